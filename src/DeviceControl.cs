/*
 * Edits a device address for one device group through a combo box of device prefixes and a text
 * box holding the rest of the address. ControlInitialize must run first: it fills the combo and
 * m_Tbl, which maps each device code to its prefix. DoDataExchange then either builds the address
 * from the controls and stores it under "dev,address", or reads that stored address back into the
 * controls. In both directions the text is parsed into a device item, re-formatted, and split at
 * the prefix that m_Tbl gives for the item's code.
 */
using System;
using System.Windows.Forms;

namespace ComSystem.Drivers.TORREZO
{
	public class DeviceControl : ComSystem.BaseClasses.EditDriver.DeviceControl
	{
		/// <summary> 
		/// 設計担当者の設定に必要な変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DeviceControl()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナに必要です。
			InitializeComponent();

			// Stays empty until ControlInitialize gets a known group, and DoDataExchange fails
			// while it is empty.
			m_Tbl = new System.Collections.Hashtable();
			SetSeparator(".");
		}


		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region コンポーネント デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComSystem.Drivers.TORREZO.DeviceControl));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion

		public override void ControlInitialize(string strGroup, UInt16 usModel, string strAddress)
		{
			ComboBox	Combo = (ComboBox)ControlGet("ComboDeviceType");

			// The same code can name different prefixes per group, for example 0x80 is X for bit
			// devices but WX for word devices; any other group adds nothing.
			switch (strGroup)
			{
				case "guidsystemdevice":
					Combo.Items.Add("DT"); m_Tbl[0] = "DT";
					break;
				case "guibitdevice":
					Combo.Items.Add("X");  m_Tbl[0x80] = "X";
					Combo.Items.Add("Y");  m_Tbl[0x81] = "Y";
					Combo.Items.Add("R");  m_Tbl[0x82] = "R";
					Combo.Items.Add("R9"); m_Tbl[0x83] = "R9";
					Combo.Items.Add("L");  m_Tbl[0x84] = "L";
					Combo.Items.Add("T");  m_Tbl[0xE0] = "T";
					Combo.Items.Add("C");  m_Tbl[0xE1] = "C";
					Combo.Items.Add("DT"); m_Tbl[0x00] = "DT";
					Combo.Items.Add("DT9");m_Tbl[0x01] = "DT9";
					Combo.Items.Add("FL"); m_Tbl[0x10] = "FL";
					Combo.Items.Add("LD"); m_Tbl[0x02] = "LD";
					break;
				case "guiworddevice":
					Combo.Items.Add("DT"); m_Tbl[0x00] = "DT";
					Combo.Items.Add("DT9");m_Tbl[0x01] = "DT9";
					Combo.Items.Add("FL"); m_Tbl[0x10] = "FL";
					Combo.Items.Add("LD"); m_Tbl[0x02] = "LD";
					Combo.Items.Add("EV"); m_Tbl[0x61] = "EV";
					Combo.Items.Add("SV"); m_Tbl[0x60] = "SV";
					Combo.Items.Add("WX"); m_Tbl[0x80] = "WX";
					Combo.Items.Add("WY"); m_Tbl[0x81] = "WY";
					Combo.Items.Add("WR"); m_Tbl[0x82] = "WR";
					Combo.Items.Add("WR9");m_Tbl[0x83] = "WR9";
					Combo.Items.Add("WL"); m_Tbl[0x84] = "WL";
					break;
				default:
					return;
			}
		}

		public override UInt32 DoDataExchange(bool bSave)
		{
			ComboBox	Combo = (ComboBox)ControlGet("ComboDeviceType");
			TextBox		Edit  = (TextBox)ControlGet("EditAddress");

			if(m_Tbl.Count == 0)	return 0xFFFFFFFF;

			ushort usModel = Convert.ToUInt16(m_api["dev,model"]);

			string	strText;
			string	strDigitPad = "00000";

			if (bSave)
			{
				// These three prefixes get five zeros before the typed number, so DT9 with "12"
				// becomes "DT90000012".
				if(Combo.Text == "DT9" || Combo.Text == "WR9" || Combo.Text == "R9")
					strText = Combo.Text + strDigitPad + Edit.Text;
				else
					strText = Combo.Text + Edit.Text;

				bool bIsBit = false;
				if(this.Group == "guibitdevice")   bIsBit = true;

				byte[] DeviceItem = null;
				// Both the parse and the re-format must return 0, and the re-formatted text then
				// replaces what was typed.
				if(m_api.StringToDeviceItem(usModel, strText, ref DeviceItem, bIsBit) == 0)
				if(m_api.DeviceItemToString(usModel, DeviceItem, ref strText, bIsBit) == 0)
				{
					// Bytes 2 and 3 form the device code, low byte first, so 0x83 and 0x00 give
					// 0x83, which looks up R9 or WR9.
					UInt16 usCode = DeviceItem[2];
					usCode |= (UInt16)(DeviceItem[3] << 8);

					string strDeviceType = (string)m_Tbl[(int)usCode];
					if ((strDeviceType != null) && (strDeviceType != ""))
					{
						Combo.Text = strDeviceType;
						// The edit box keeps only the text after the prefix, so a normalized
						// address is shown back to the user.
						Edit.Text = strText.Substring(strDeviceType.Length);

						m_api["dev,address"] = strText;
						return (0);
					}
				}
			}
			else
			{
				// Selects which default address is requested below: 0 for system, 1 for bit, 2 for
				// word devices.
				byte   type = 3;
				if (this.Group == "guidsystemdevice")
					type = 0;
				else if (this.Group == "guibitdevice")
					type = 1;
				else
					type = 2;

				strText = (string)m_api["dev,address"];

				bool bIsBit = false;
				if(this.Group == "guibitdevice")   bIsBit = true;

				byte[] DeviceItem = null;
				if(m_api.StringToDeviceItem(usModel, strText, ref DeviceItem, bIsBit) == 0)
				{
					m_api.DeviceItemToString(usModel, DeviceItem, ref strText, bIsBit);

					UInt16 usCode = DeviceItem[2];
					usCode |= (UInt16)(DeviceItem[3] << 8);

					string strDeviceType = (string)m_Tbl[(int)usCode];
					if ((strDeviceType != null) && (strDeviceType != ""))
					{
						Combo.Text = strDeviceType;
						Edit.Text = strText.Substring(strDeviceType.Length);
						return (0);
					}
				}

				// Reached when the stored address does not parse or its code has no prefix here;
				// the default is stored and the call repeats to load it through the branch above.
				m_api.GetDefaultAddress(usModel, type, ref DeviceItem);
				m_api.DeviceItemToString(usModel, DeviceItem, ref strText, bIsBit);

				m_api["dev,address"] = strText;

				return DoDataExchange(bSave);
			}

			// A save that fails to parse or to map its code leaves "dev,address" unchanged.
			return 0xFFFFFFFF;
		}
	}
}
