// The editor's stand-in: the editor's interface to one node, its settings and its device addresses.
using System;
using System.Collections;
using System.Globalization;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DriverAPI
	{
		private static readonly string[] s_BitNames  = { "X", "Y", "R", "R9", "L", "T", "C", "DT", "DT9", "FL", "LD" };
		private static readonly int[]    s_BitCodes  = { 0x80, 0x81, 0x82, 0x83, 0x84, 0xE0, 0xE1, 0x00, 0x01, 0x10, 0x02 };
		private static readonly string[] s_WordNames = { "DT", "DT9", "FL", "LD", "EV", "SV", "WX", "WY", "WR", "WR9", "WL" };
		private static readonly int[]    s_WordCodes = { 0x00, 0x01, 0x10, 0x02, 0x61, 0x60, 0x80, 0x81, 0x82, 0x83, 0x84 };

		private Hashtable m_Defaults;
		private Hashtable m_Settings;

		public DriverAPI(Hashtable Defaults)
		{
			m_Defaults = Defaults;
			m_Settings = (Hashtable)Defaults.Clone();
		}

		public Hashtable Defaults
		{
			get { return m_Defaults; }
		}

		public ICollection Keys
		{
			get { return m_Settings.Keys; }
		}

		// A device's model is its node's.
		public object this[string key]
		{
			get { return m_Settings[key == "dev,model" ? "[node],model" : key]; }
			set { m_Settings[key] = value; }
		}

		// A name ending in 9 is followed by "00000" before the number.
		private static string Head(string strName)
		{
			return strName.EndsWith("9") ? strName + "00000" : strName;
		}

		public int StringToDeviceItem(ushort usModel, string strText, ref byte[] DeviceItem, bool bIsBit)
		{
			if (strText == null)	return -1;
			string[] Names = bIsBit ? s_BitNames : s_WordNames;
			int iFound = -1;
			for (int i = 0; i < Names.Length; i++)
			{
				if (strText.StartsWith(Head(Names[i]), StringComparison.Ordinal) && (iFound < 0 || Names[i].Length > Names[iFound].Length))
					iFound = i;
			}
			uint uiNumber;
			if (iFound < 0 || !uint.TryParse(strText.Substring(Head(Names[iFound]).Length), NumberStyles.None, CultureInfo.InvariantCulture, out uiNumber))
				return -1;

			ulong ulItem = usModel | ((ulong)(bIsBit ? s_BitCodes : s_WordCodes)[iFound] << 16) | ((ulong)uiNumber << 32);
			DeviceItem = new byte[8];
			for (int i = 0; i < 8; i++)
				DeviceItem[i] = (byte)(ulItem >> (8 * i));
			return 0;
		}

		public int DeviceItemToString(ushort usModel, byte[] DeviceItem, ref string strText, bool bIsBit)
		{
			int iIndex = Array.IndexOf(bIsBit ? s_BitCodes : s_WordCodes, DeviceItem[2] | (DeviceItem[3] << 8));
			if (iIndex < 0)	return -1;
			uint uiNumber = (uint)(DeviceItem[4] | (DeviceItem[5] << 8) | (DeviceItem[6] << 16) | (DeviceItem[7] << 24));
			strText = Head((bIsBit ? s_BitNames : s_WordNames)[iIndex]) + uiNumber.ToString(CultureInfo.InvariantCulture);
			return 0;
		}

		// type 1 is a bit device, 0 a system and 2 a word device.
		public int GetDefaultAddress(ushort usModel, byte type, ref byte[] DeviceItem)
		{
			if (type > 2)	return -1;
			return StringToDeviceItem(usModel, type == 1 ? "X0" : "DT0", ref DeviceItem, type == 1);
		}
	}
}
