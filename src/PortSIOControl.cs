/*
 * A serial port settings page: four drop-down lists bound to the node's "[sio]" settings, plus a
 * Default button. The constructor builds the controls and records each setting's title from its
 * label; the summary lists the titles in the order they are recorded. DoDataExchange loads each
 * list from a setting or saves the selection back. A list's item position selects the value from a
 * parallel array, so those arrays must stay in step with the items. Disposing the page raises
 * Closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.TORREZO
{
	/// <summary>
	/// PORT-SIO 設定ページ
	/// </summary>
	public class PortSIOControl : DriverControl
	{
		private System.Windows.Forms.Label lbBaudRate;
		/// <summary>
		/// DoDataExchange finds the lists by the Name strings set in InitializeComponent, not
		/// through these fields, so a rename must change both.
		/// </summary>
		private System.Windows.Forms.ComboBox cbBaudRate;
		private System.Windows.Forms.Label lbDataLength;
		private System.Windows.Forms.ComboBox cbDataLength;
		private System.Windows.Forms.Label lbParity;
		private System.Windows.Forms.ComboBox cbParity;
		private System.Windows.Forms.Label lbStopBit;
		private System.Windows.Forms.ComboBox cbStopBit;
		private System.Windows.Forms.Button bnDefault;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PortSIOControl()
		{
			// This must run before the titles are read, since the titles come from the labels'
			// text.
			InitializeComponent();

			Group = "guiportsio";
			// The keys must match those in DoDataExchange exactly. The order of these lines is the
			// order of the summary: Baud rate, Data length, Parity, Stop bit.
			m_TitleTbl[ string.Format("[sio],{0}","BaudRate") ] = lbBaudRate.Text;
			m_TitleTbl[ string.Format("[sio],{0}","DataLength") ] = lbDataLength.Text;
			m_TitleTbl[ string.Format("[sio],{0}","Parity") ] = lbParity.Text;
			m_TitleTbl[ string.Format("[sio],{0}","StopBit") ] = lbStopBit.Text;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// Closed is raised on every call, after the base has released the control.
			PerformClosed( this, new EventArgs() );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.lbBaudRate = new System.Windows.Forms.Label();
			this.cbBaudRate = new System.Windows.Forms.ComboBox();
			this.lbDataLength = new System.Windows.Forms.Label();
			this.cbDataLength = new System.Windows.Forms.ComboBox();
			this.lbParity = new System.Windows.Forms.Label();
			this.cbParity = new System.Windows.Forms.ComboBox();
			this.lbStopBit = new System.Windows.Forms.Label();
			this.cbStopBit = new System.Windows.Forms.ComboBox();
			this.bnDefault = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbBaudRate
			// 
			this.lbBaudRate.Location = new System.Drawing.Point(8, 11);
			this.lbBaudRate.Name = "lbBaudRate";
			this.lbBaudRate.Size = new System.Drawing.Size(96, 16);
			this.lbBaudRate.TabIndex = 0;
			this.lbBaudRate.Text = "Baud rate";
			// 
			// cbBaudRate
			// 
			this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBaudRate.Items.AddRange(new object[] {
			"2400",
			"4800",
			"9600",
			"19200",
			"38400",
			"57600",
			"115200"});
			this.cbBaudRate.Location = new System.Drawing.Point(112, 8);
			this.cbBaudRate.Name = "cbBaudRate";
			this.cbBaudRate.Size = new System.Drawing.Size(96, 21);
			this.cbBaudRate.TabIndex = 1;
			// 
			// lbDataLength
			// 
			this.lbDataLength.Location = new System.Drawing.Point(8, 39);
			this.lbDataLength.Name = "lbDataLength";
			this.lbDataLength.Size = new System.Drawing.Size(96, 16);
			this.lbDataLength.TabIndex = 2;
			this.lbDataLength.Text = "Data length";
			// 
			// cbDataLength
			// 
			this.cbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDataLength.Items.AddRange(new object[] {
			"7",
			"8"});
			this.cbDataLength.Location = new System.Drawing.Point(112, 36);
			this.cbDataLength.Name = "cbDataLength";
			this.cbDataLength.Size = new System.Drawing.Size(96, 21);
			this.cbDataLength.TabIndex = 3;
			// 
			// lbParity
			// 
			this.lbParity.Location = new System.Drawing.Point(8, 67);
			this.lbParity.Name = "lbParity";
			this.lbParity.Size = new System.Drawing.Size(96, 16);
			this.lbParity.TabIndex = 4;
			this.lbParity.Text = "Parity";
			// 
			// cbParity
			// 
			this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbParity.Items.AddRange(new object[] {
			"None",
			"Odd",
			"Even"});
			this.cbParity.Location = new System.Drawing.Point(112, 64);
			this.cbParity.Name = "cbParity";
			this.cbParity.Size = new System.Drawing.Size(96, 21);
			this.cbParity.TabIndex = 5;
			// 
			// lbStopBit
			// 
			this.lbStopBit.Location = new System.Drawing.Point(8, 95);
			this.lbStopBit.Name = "lbStopBit";
			this.lbStopBit.Size = new System.Drawing.Size(96, 16);
			this.lbStopBit.TabIndex = 6;
			this.lbStopBit.Text = "Stop bit";
			// 
			// cbStopBit
			// 
			this.cbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStopBit.Items.AddRange(new object[] {
			"1",
			"2"});
			this.cbStopBit.Location = new System.Drawing.Point(112, 92);
			this.cbStopBit.Name = "cbStopBit";
			this.cbStopBit.Size = new System.Drawing.Size(96, 21);
			this.cbStopBit.TabIndex = 7;
			// 
			// bnDefault
			// 
			this.bnDefault.Location = new System.Drawing.Point(245, 117);
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.Size = new System.Drawing.Size(75, 23);
			this.bnDefault.TabIndex = 8;
			this.bnDefault.Text = "Default";
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// PortSIOControl
			// 
			this.Controls.Add(this.bnDefault);
			this.Controls.Add(this.cbStopBit);
			this.Controls.Add(this.lbStopBit);
			this.Controls.Add(this.cbParity);
			this.Controls.Add(this.lbParity);
			this.Controls.Add(this.cbDataLength);
			this.Controls.Add(this.lbDataLength);
			this.Controls.Add(this.cbBaudRate);
			this.Controls.Add(this.lbBaudRate);
			this.Name = "PortSIOControl";
			this.Size = new System.Drawing.Size(320, 140);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// ダイアログデータエクスチェンジ
		/// </summary>
		/// <param name="bSave">true時は格納、false時は復帰</param>
		public override uint DoDataExchange( bool bSave )
		{
			// Each array parallels its list's items, so the stored value is the item's own text;
			// "19200" is position 3 in both.
			DDX_Combo( bSave, "cbBaudRate", string.Format("[sio],{0}","BaudRate"), new string[]{"2400","4800","9600","19200","38400","57600","115200"});
			DDX_Combo( bSave, "cbDataLength", string.Format("[sio],{0}","DataLength"), new string[]{"7","8"});
			// Parity stores the position rather than the text: "0" None, "1" Odd, "2" Even. The
			// default "1" therefore selects Odd.
			DDX_Combo( bSave, "cbParity", string.Format("[sio],{0}","Parity"), new string[]{"0","1","2"});
			DDX_Combo( bSave, "cbStopBit", string.Format("[sio],{0}","StopBit"), new string[]{"1","2"});
			// The result is always 0. DropDownList lists allow only their own items, so nothing
			// here is rejected.
			return 0;
		}

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			// The lists show the defaults, but the settings change only when the page is next
			// saved.
			SetDefaultValue( true );
		}
	}
}
