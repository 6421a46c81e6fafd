// The editor's stand-in: the base of every settings page that a driver hands the editor, and the
// interface the editor holds a page by.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	public interface IDriverControl
	{
		uint DoDataExchange(bool bSave);
	}

	public class DriverControl : UserControl, IDriverControl
	{
		protected DriverAPI m_api;
		// Key to title, in the order the page titles them.
		protected OrderedDictionary m_TitleTbl = new OrderedDictionary();
		// Key to the controls that its DDX calls bind.
		private Hashtable m_ShowTbl = new Hashtable();

		public event EventHandler Closed;

		public string Group { get; set; }

		public DriverAPI DriverAPIs
		{
			get { return m_api; }
			set { m_api = value; }
		}

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		public Control ControlGet(string name)
		{
			return Controls[name];
		}

		public void PerformClosed(object sender, EventArgs e)
		{
			if (Closed != null)	Closed(sender, e);
		}

		private void Bind(string strKey, Control ctrl)
		{
			ArrayList list = (ArrayList)m_ShowTbl[strKey];
			if (list == null)	m_ShowTbl[strKey] = list = new ArrayList();
			if (!list.Contains(ctrl))	list.Add(ctrl);
		}

		private string Setting(string strKey)
		{
			return Convert.ToString(m_api[strKey]);
		}

		// The combo's index i stands for values[i].
		protected void DDX_Combo(bool bSave, string strControl, string strKey, string[] values)
		{
			ComboBox Combo = (ComboBox)ControlGet(strControl);
			Bind(strKey, Combo);
			if (!bSave)
				Combo.SelectedIndex = Array.IndexOf(values, Setting(strKey));
			else if (Combo.SelectedIndex >= 0)
				m_api[strKey] = values[Combo.SelectedIndex];
		}

		protected void DDX_Check(bool bSave, CheckBox Check, string strKey)
		{
			Bind(strKey, Check);
			if (bSave)
				m_api[strKey] = Check.Checked ? "1" : "0";
			else
				Check.Checked = Setting(strKey) == "1";
		}

		protected void DDX_Text(bool bSave, Control ctrl, string strKey)
		{
			Bind(strKey, ctrl);
			NumericUpDown UpDown = ctrl as NumericUpDown;
			if (bSave)
				m_api[strKey] = ctrl.Text;
			else if (UpDown == null)
				ctrl.Text = Setting(strKey);
			else
				// Mono's NumericUpDown can keep its old value under a new text, so the text's
				// value is set, kept within the control's range as Windows keeps it.
				UpDown.Value = Math.Min(UpDown.Maximum, Math.Max(UpDown.Minimum, Convert.ToDecimal(Setting(strKey))));
		}

		protected void DDX_Radio(bool bSave, RadioButton Radio, string strKey, string strValue)
		{
			Bind(strKey, Radio);
			if (!bSave)
				Radio.Checked = Setting(strKey) == strValue;
			else if (Radio.Checked)
				m_api[strKey] = strValue;
		}

		// The controls show the defaults; the settings change only when the page is saved.
		public void SetDefaultValue(bool bUpdate)
		{
			DriverAPI api = m_api;
			m_api = new DriverAPI(api.Defaults);
			DoDataExchange(false);
			m_api = api;
		}

		public object GetSummary()
		{
			DoDataExchange(false);
			StringBuilder sb = new StringBuilder();
			foreach (DictionaryEntry Entry in m_TitleTbl)
			{
				string strShown = "";
				foreach (Control ctrl in (ArrayList)m_ShowTbl[Entry.Key] ?? new ArrayList())
				{
					if (!(ctrl is RadioButton) || ((RadioButton)ctrl).Checked)
					{
						strShown = ctrl.Text;
						break;
					}
				}
				sb.AppendFormat("{0}: {1}", Entry.Value, strShown).AppendLine();
			}
			return sb.ToString();
		}
	}
}
