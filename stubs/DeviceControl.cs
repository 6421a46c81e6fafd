// The editor's stand-in: the base of a driver's device address page, a type list and an address box.
using System;
using System.Collections;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DeviceControl : DriverControl
	{
		// Device code to type name, set by the page.
		protected Hashtable m_Tbl;
		private string m_strSeparator;

		public DeviceControl()
		{
			ComboBox Combo = new ComboBox();
			Combo.Name = "ComboDeviceType";
			Combo.DropDownStyle = ComboBoxStyle.DropDownList;
			Combo.SetBounds(8, 8, 72, 21);
			TextBox Edit = new TextBox();
			Edit.Name = "EditAddress";
			Edit.SetBounds(88, 8, 120, 21);
			Controls.Add(Combo);
			Controls.Add(Edit);
		}

		public void SetSeparator(string strSeparator)
		{
			m_strSeparator = strSeparator;
		}

		// The editor calls this before it loads a device page.
		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}
	}
}
