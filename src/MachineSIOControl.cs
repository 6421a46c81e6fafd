/*
 * Edits the node settings of an SIO connection: series, station number, command header and a
 * MonReg flag. DoDataExchange moves each control to or from a "[node],..." key and then makes the
 * header choice and station range match the selected series. The series combo's change handler
 * applies the same rules while the user edits. The constructor fills the series list from embedded
 * resources and registers label texts as titles for the same keys.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using ComSystem.BaseClasses.EditDriver;
using System.Reflection;
using System.Resources;

namespace ComSystem.Drivers.TORREZO
{
	/// <summary>
	/// MachineSIOControl に関する概要の説明です。
	/// </summary>
	public class MachineSIOControl : DriverControl
    {
        private System.Windows.Forms.CheckBox chMonReg;
        private System.Windows.Forms.Label lbStaNo;
        private System.Windows.Forms.NumericUpDown udStaNo;
        private System.Windows.Forms.Button bnDefault;
        private System.Windows.Forms.Label lbComHeader;
        private System.Windows.Forms.RadioButton rbShort;
        private System.Windows.Forms.RadioButton rbLong;
        private System.Windows.Forms.Label lbSeries;
        private System.Windows.Forms.ComboBox cbSeries;
        private System.Windows.Forms.RadioButton rbFp7;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public MachineSIOControl()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			Group = "guimachinesio";
            string strFileName = string.Format("{0}.String", this.GetType().Namespace);
            ResourceManager rm = new ResourceManager(strFileName, Assembly.GetExecutingAssembly());
            // Series0 must stay first and Series1 second, because DoDataExchange maps combo index
            // 0 and 1 to the stored model values "0" and "1".
            cbSeries.Items.Add( rm.GetString("Series0") );
            cbSeries.Items.Add( rm.GetString("Series1") );

            // These keys match the ones used in DoDataExchange, so the model, station and header
            // settings take their titles from the on-screen label text.
            m_TitleTbl[ string.Format("[node],{0}","model") ] = lbSeries.Text;
            m_TitleTbl[ string.Format("[node],{0}","StaNo") ] = lbStaNo.Text;
            m_TitleTbl[ string.Format("[node],{0}","ComHeader") ] = lbComHeader.Text;
            // This runs after InitializeComponent so that the sizes loaded from resources are
            // known, and it pins the button to the bottom-right corner.
            bnDefault.Location = new Point( this.Size.Width - bnDefault.Size.Width, this.Size.Height - bnDefault.Size.Height );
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
            // The closed notification is raised after base disposal and whatever the value of
            // disposing, so it also fires when GetPropertySummary's using block disposes this
            // control.
            PerformClosed( this, new EventArgs() );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineSIOControl));
            this.chMonReg = new System.Windows.Forms.CheckBox();
            this.lbStaNo = new System.Windows.Forms.Label();
            this.udStaNo = new System.Windows.Forms.NumericUpDown();
            this.bnDefault = new System.Windows.Forms.Button();
            this.lbComHeader = new System.Windows.Forms.Label();
            this.rbShort = new System.Windows.Forms.RadioButton();
            this.rbLong = new System.Windows.Forms.RadioButton();
            this.lbSeries = new System.Windows.Forms.Label();
            this.cbSeries = new System.Windows.Forms.ComboBox();
            this.rbFp7 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.udStaNo)).BeginInit();
            this.SuspendLayout();
            // 
            // chMonReg
            // 
            this.chMonReg.AccessibleDescription = resources.GetString("chMonReg.AccessibleDescription");
            this.chMonReg.AccessibleName = resources.GetString("chMonReg.AccessibleName");
            this.chMonReg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chMonReg.Anchor")));
            this.chMonReg.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chMonReg.Appearance")));
            this.chMonReg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chMonReg.BackgroundImage")));
            this.chMonReg.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMonReg.CheckAlign")));
            this.chMonReg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chMonReg.Dock")));
            this.chMonReg.Enabled = ((bool)(resources.GetObject("chMonReg.Enabled")));
            this.chMonReg.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chMonReg.FlatStyle")));
            this.chMonReg.Font = ((System.Drawing.Font)(resources.GetObject("chMonReg.Font")));
            this.chMonReg.Image = ((System.Drawing.Image)(resources.GetObject("chMonReg.Image")));
            this.chMonReg.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMonReg.ImageAlign")));
            this.chMonReg.ImageIndex = ((int)(resources.GetObject("chMonReg.ImageIndex")));
            this.chMonReg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chMonReg.ImeMode")));
            this.chMonReg.Location = ((System.Drawing.Point)(resources.GetObject("chMonReg.Location")));
            this.chMonReg.Name = "chMonReg";
            this.chMonReg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chMonReg.RightToLeft")));
            this.chMonReg.Size = ((System.Drawing.Size)(resources.GetObject("chMonReg.Size")));
            this.chMonReg.TabIndex = ((int)(resources.GetObject("chMonReg.TabIndex")));
            this.chMonReg.Text = resources.GetString("chMonReg.Text");
            this.chMonReg.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMonReg.TextAlign")));
            this.chMonReg.Visible = ((bool)(resources.GetObject("chMonReg.Visible")));
            // 
            // lbStaNo
            // 
            this.lbStaNo.AccessibleDescription = resources.GetString("lbStaNo.AccessibleDescription");
            this.lbStaNo.AccessibleName = resources.GetString("lbStaNo.AccessibleName");
            this.lbStaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbStaNo.Anchor")));
            this.lbStaNo.AutoSize = ((bool)(resources.GetObject("lbStaNo.AutoSize")));
            this.lbStaNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbStaNo.Dock")));
            this.lbStaNo.Enabled = ((bool)(resources.GetObject("lbStaNo.Enabled")));
            this.lbStaNo.Font = ((System.Drawing.Font)(resources.GetObject("lbStaNo.Font")));
            this.lbStaNo.Image = ((System.Drawing.Image)(resources.GetObject("lbStaNo.Image")));
            this.lbStaNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStaNo.ImageAlign")));
            this.lbStaNo.ImageIndex = ((int)(resources.GetObject("lbStaNo.ImageIndex")));
            this.lbStaNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbStaNo.ImeMode")));
            this.lbStaNo.Location = ((System.Drawing.Point)(resources.GetObject("lbStaNo.Location")));
            this.lbStaNo.Name = "lbStaNo";
            this.lbStaNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbStaNo.RightToLeft")));
            this.lbStaNo.Size = ((System.Drawing.Size)(resources.GetObject("lbStaNo.Size")));
            this.lbStaNo.TabIndex = ((int)(resources.GetObject("lbStaNo.TabIndex")));
            this.lbStaNo.Text = resources.GetString("lbStaNo.Text");
            this.lbStaNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStaNo.TextAlign")));
            this.lbStaNo.Visible = ((bool)(resources.GetObject("lbStaNo.Visible")));
            // 
            // udStaNo
            // 
            this.udStaNo.AccessibleDescription = resources.GetString("udStaNo.AccessibleDescription");
            this.udStaNo.AccessibleName = resources.GetString("udStaNo.AccessibleName");
            this.udStaNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udStaNo.Anchor")));
            this.udStaNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udStaNo.Dock")));
            this.udStaNo.Enabled = ((bool)(resources.GetObject("udStaNo.Enabled")));
            this.udStaNo.Font = ((System.Drawing.Font)(resources.GetObject("udStaNo.Font")));
            this.udStaNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udStaNo.ImeMode")));
            this.udStaNo.Location = ((System.Drawing.Point)(resources.GetObject("udStaNo.Location")));
            this.udStaNo.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udStaNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udStaNo.Name = "udStaNo";
            this.udStaNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udStaNo.RightToLeft")));
            this.udStaNo.Size = ((System.Drawing.Size)(resources.GetObject("udStaNo.Size")));
            this.udStaNo.TabIndex = ((int)(resources.GetObject("udStaNo.TabIndex")));
            this.udStaNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udStaNo.TextAlign")));
            this.udStaNo.ThousandsSeparator = ((bool)(resources.GetObject("udStaNo.ThousandsSeparator")));
            this.udStaNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udStaNo.UpDownAlign")));
            this.udStaNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udStaNo.Visible = ((bool)(resources.GetObject("udStaNo.Visible")));
            // 
            // bnDefault
            // 
            this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
            this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
            this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
            this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
            this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
            this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
            this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
            this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
            this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
            this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
            this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
            this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
            this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
            this.bnDefault.Name = "bnDefault";
            this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
            this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
            this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
            this.bnDefault.Text = resources.GetString("bnDefault.Text");
            this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
            this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // lbComHeader
            // 
            this.lbComHeader.AccessibleDescription = resources.GetString("lbComHeader.AccessibleDescription");
            this.lbComHeader.AccessibleName = resources.GetString("lbComHeader.AccessibleName");
            this.lbComHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbComHeader.Anchor")));
            this.lbComHeader.AutoSize = ((bool)(resources.GetObject("lbComHeader.AutoSize")));
            this.lbComHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbComHeader.Dock")));
            this.lbComHeader.Enabled = ((bool)(resources.GetObject("lbComHeader.Enabled")));
            this.lbComHeader.Font = ((System.Drawing.Font)(resources.GetObject("lbComHeader.Font")));
            this.lbComHeader.Image = ((System.Drawing.Image)(resources.GetObject("lbComHeader.Image")));
            this.lbComHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbComHeader.ImageAlign")));
            this.lbComHeader.ImageIndex = ((int)(resources.GetObject("lbComHeader.ImageIndex")));
            this.lbComHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbComHeader.ImeMode")));
            this.lbComHeader.Location = ((System.Drawing.Point)(resources.GetObject("lbComHeader.Location")));
            this.lbComHeader.Name = "lbComHeader";
            this.lbComHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbComHeader.RightToLeft")));
            this.lbComHeader.Size = ((System.Drawing.Size)(resources.GetObject("lbComHeader.Size")));
            this.lbComHeader.TabIndex = ((int)(resources.GetObject("lbComHeader.TabIndex")));
            this.lbComHeader.Text = resources.GetString("lbComHeader.Text");
            this.lbComHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbComHeader.TextAlign")));
            this.lbComHeader.Visible = ((bool)(resources.GetObject("lbComHeader.Visible")));
            // 
            // rbShort
            // 
            this.rbShort.AccessibleDescription = resources.GetString("rbShort.AccessibleDescription");
            this.rbShort.AccessibleName = resources.GetString("rbShort.AccessibleName");
            this.rbShort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbShort.Anchor")));
            this.rbShort.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbShort.Appearance")));
            this.rbShort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbShort.BackgroundImage")));
            this.rbShort.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbShort.CheckAlign")));
            this.rbShort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbShort.Dock")));
            this.rbShort.Enabled = ((bool)(resources.GetObject("rbShort.Enabled")));
            this.rbShort.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbShort.FlatStyle")));
            this.rbShort.Font = ((System.Drawing.Font)(resources.GetObject("rbShort.Font")));
            this.rbShort.Image = ((System.Drawing.Image)(resources.GetObject("rbShort.Image")));
            this.rbShort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbShort.ImageAlign")));
            this.rbShort.ImageIndex = ((int)(resources.GetObject("rbShort.ImageIndex")));
            this.rbShort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbShort.ImeMode")));
            this.rbShort.Location = ((System.Drawing.Point)(resources.GetObject("rbShort.Location")));
            this.rbShort.Name = "rbShort";
            this.rbShort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbShort.RightToLeft")));
            this.rbShort.Size = ((System.Drawing.Size)(resources.GetObject("rbShort.Size")));
            this.rbShort.TabIndex = ((int)(resources.GetObject("rbShort.TabIndex")));
            this.rbShort.Text = resources.GetString("rbShort.Text");
            this.rbShort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbShort.TextAlign")));
            this.rbShort.Visible = ((bool)(resources.GetObject("rbShort.Visible")));
            // 
            // rbLong
            // 
            this.rbLong.AccessibleDescription = resources.GetString("rbLong.AccessibleDescription");
            this.rbLong.AccessibleName = resources.GetString("rbLong.AccessibleName");
            this.rbLong.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbLong.Anchor")));
            this.rbLong.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbLong.Appearance")));
            this.rbLong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbLong.BackgroundImage")));
            this.rbLong.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbLong.CheckAlign")));
            this.rbLong.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbLong.Dock")));
            this.rbLong.Enabled = ((bool)(resources.GetObject("rbLong.Enabled")));
            this.rbLong.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbLong.FlatStyle")));
            this.rbLong.Font = ((System.Drawing.Font)(resources.GetObject("rbLong.Font")));
            this.rbLong.Image = ((System.Drawing.Image)(resources.GetObject("rbLong.Image")));
            this.rbLong.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbLong.ImageAlign")));
            this.rbLong.ImageIndex = ((int)(resources.GetObject("rbLong.ImageIndex")));
            this.rbLong.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbLong.ImeMode")));
            this.rbLong.Location = ((System.Drawing.Point)(resources.GetObject("rbLong.Location")));
            this.rbLong.Name = "rbLong";
            this.rbLong.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbLong.RightToLeft")));
            this.rbLong.Size = ((System.Drawing.Size)(resources.GetObject("rbLong.Size")));
            this.rbLong.TabIndex = ((int)(resources.GetObject("rbLong.TabIndex")));
            this.rbLong.Text = resources.GetString("rbLong.Text");
            this.rbLong.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbLong.TextAlign")));
            this.rbLong.Visible = ((bool)(resources.GetObject("rbLong.Visible")));
            // 
            // lbSeries
            // 
            this.lbSeries.AccessibleDescription = resources.GetString("lbSeries.AccessibleDescription");
            this.lbSeries.AccessibleName = resources.GetString("lbSeries.AccessibleName");
            this.lbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSeries.Anchor")));
            this.lbSeries.AutoSize = ((bool)(resources.GetObject("lbSeries.AutoSize")));
            this.lbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSeries.Dock")));
            this.lbSeries.Enabled = ((bool)(resources.GetObject("lbSeries.Enabled")));
            this.lbSeries.Font = ((System.Drawing.Font)(resources.GetObject("lbSeries.Font")));
            this.lbSeries.Image = ((System.Drawing.Image)(resources.GetObject("lbSeries.Image")));
            this.lbSeries.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.ImageAlign")));
            this.lbSeries.ImageIndex = ((int)(resources.GetObject("lbSeries.ImageIndex")));
            this.lbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSeries.ImeMode")));
            this.lbSeries.Location = ((System.Drawing.Point)(resources.GetObject("lbSeries.Location")));
            this.lbSeries.Name = "lbSeries";
            this.lbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSeries.RightToLeft")));
            this.lbSeries.Size = ((System.Drawing.Size)(resources.GetObject("lbSeries.Size")));
            this.lbSeries.TabIndex = ((int)(resources.GetObject("lbSeries.TabIndex")));
            this.lbSeries.Text = resources.GetString("lbSeries.Text");
            this.lbSeries.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.TextAlign")));
            this.lbSeries.Visible = ((bool)(resources.GetObject("lbSeries.Visible")));
            // 
            // cbSeries
            // 
            this.cbSeries.AccessibleDescription = resources.GetString("cbSeries.AccessibleDescription");
            this.cbSeries.AccessibleName = resources.GetString("cbSeries.AccessibleName");
            this.cbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSeries.Anchor")));
            this.cbSeries.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbSeries.BackgroundImage")));
            this.cbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSeries.Dock")));
            this.cbSeries.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSeries.Enabled = ((bool)(resources.GetObject("cbSeries.Enabled")));
            this.cbSeries.Font = ((System.Drawing.Font)(resources.GetObject("cbSeries.Font")));
            this.cbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSeries.ImeMode")));
            this.cbSeries.IntegralHeight = ((bool)(resources.GetObject("cbSeries.IntegralHeight")));
            this.cbSeries.ItemHeight = ((int)(resources.GetObject("cbSeries.ItemHeight")));
            this.cbSeries.Location = ((System.Drawing.Point)(resources.GetObject("cbSeries.Location")));
            this.cbSeries.MaxDropDownItems = ((int)(resources.GetObject("cbSeries.MaxDropDownItems")));
            this.cbSeries.MaxLength = ((int)(resources.GetObject("cbSeries.MaxLength")));
            this.cbSeries.Name = "cbSeries";
            this.cbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSeries.RightToLeft")));
            this.cbSeries.Size = ((System.Drawing.Size)(resources.GetObject("cbSeries.Size")));
            this.cbSeries.TabIndex = ((int)(resources.GetObject("cbSeries.TabIndex")));
            this.cbSeries.Text = resources.GetString("cbSeries.Text");
            this.cbSeries.Visible = ((bool)(resources.GetObject("cbSeries.Visible")));
            this.cbSeries.SelectedIndexChanged += new System.EventHandler(this.cbSeries_SelectedIndexChanged);
            // 
            // rbFp7
            // 
            this.rbFp7.AccessibleDescription = resources.GetString("rbFp7.AccessibleDescription");
            this.rbFp7.AccessibleName = resources.GetString("rbFp7.AccessibleName");
            this.rbFp7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbFp7.Anchor")));
            this.rbFp7.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbFp7.Appearance")));
            this.rbFp7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbFp7.BackgroundImage")));
            this.rbFp7.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbFp7.CheckAlign")));
            this.rbFp7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbFp7.Dock")));
            this.rbFp7.Enabled = ((bool)(resources.GetObject("rbFp7.Enabled")));
            this.rbFp7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbFp7.FlatStyle")));
            this.rbFp7.Font = ((System.Drawing.Font)(resources.GetObject("rbFp7.Font")));
            this.rbFp7.Image = ((System.Drawing.Image)(resources.GetObject("rbFp7.Image")));
            this.rbFp7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbFp7.ImageAlign")));
            this.rbFp7.ImageIndex = ((int)(resources.GetObject("rbFp7.ImageIndex")));
            this.rbFp7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbFp7.ImeMode")));
            this.rbFp7.Location = ((System.Drawing.Point)(resources.GetObject("rbFp7.Location")));
            this.rbFp7.Name = "rbFp7";
            this.rbFp7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbFp7.RightToLeft")));
            this.rbFp7.Size = ((System.Drawing.Size)(resources.GetObject("rbFp7.Size")));
            this.rbFp7.TabIndex = ((int)(resources.GetObject("rbFp7.TabIndex")));
            this.rbFp7.Text = resources.GetString("rbFp7.Text");
            this.rbFp7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbFp7.TextAlign")));
            this.rbFp7.Visible = ((bool)(resources.GetObject("rbFp7.Visible")));
            // 
            // MachineSIOControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.rbFp7);
            this.Controls.Add(this.cbSeries);
            this.Controls.Add(this.lbSeries);
            this.Controls.Add(this.rbLong);
            this.Controls.Add(this.rbShort);
            this.Controls.Add(this.lbComHeader);
            this.Controls.Add(this.bnDefault);
            this.Controls.Add(this.udStaNo);
            this.Controls.Add(this.lbStaNo);
            this.Controls.Add(this.chMonReg);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineSIOControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.udStaNo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// ダイアログデータエクスチェンジ
        /// </summary>
        /// <param name="bSave">true時は格納、false時は復帰</param>
        public override uint DoDataExchange( bool bSave )
        {
            // コンボボックス
            DDX_Combo( bSave, "cbSeries", string.Format("[node],{0}","model"), new string[]{"0","1"});
            DDX_Check( bSave, chMonReg, string.Format("[node],{0}","MonReg") );
            DDX_Text( bSave, udStaNo, string.Format("[node],{0}","StaNo") );
            // All three header buttons share the ComHeader key: long is stored as "1", short as
            // "0" and the FP7 header as "2".
            DDX_Radio( bSave, rbLong, string.Format("[node],{0}","ComHeader"), "1" );
            DDX_Radio( bSave, rbShort, string.Format("[node],{0}","ComHeader"), "0" );
            DDX_Radio( bSave, rbFp7, string.Format("[node],{0}","ComHeader"), "2" );
            // These rules run after the exchange in both directions. Any SelectedIndex other than
            // 0, including -1 when nothing is selected, takes the else branch, which forces the
            // FP7 header and allows station numbers up to 999.
            if( cbSeries.SelectedIndex == 0 ){
                rbShort.Enabled = true;
                rbLong.Enabled = true;
                rbFp7.Enabled = false;
                if( rbFp7.Checked == true ){
                    rbShort.Checked = true;
                    rbLong.Checked = false;
                    rbFp7.Checked = false;
                }
                // The value is reset before Maximum drops to 99, because lowering Maximum below
                // Value makes NumericUpDown clamp it; for example, station 250 becomes 1, not 99.
                if( udStaNo.Value > 99 ){
                    udStaNo.Value = 1;
                }
                udStaNo.Maximum = 99;
            }else{
                rbShort.Enabled = false;
                rbLong.Enabled = false;
                rbFp7.Enabled = true;
                rbShort.Checked = false;
                rbLong.Checked = false;
                rbFp7.Checked = true;
                udStaNo.Maximum = 999;
            }
            return 0;
        }

        private void bnDefault_Click(object sender, System.EventArgs e)
        {
            SetDefaultValue( true );
        }

        /// <summary>
        /// コンボボックス選択変更通知
        /// </summary>
        private void cbSeries_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Unlike DoDataExchange, choosing series 0 here always resets the header to short,
            // even if long was selected before.
            if( cbSeries.SelectedIndex == 0 ){
                rbShort.Enabled = true;
                rbLong.Enabled = true;
                rbFp7.Enabled = false;
                rbShort.Checked = true;
                rbLong.Checked = false;
                rbFp7.Checked = false;
                if( udStaNo.Value > 99 ){
                    udStaNo.Value = 1;
                }
                udStaNo.Maximum = 99;
            }else{
                rbShort.Enabled = false;
                rbLong.Enabled = false;
                rbFp7.Enabled = true;
                rbShort.Checked = false;
                rbLong.Checked = false;
                rbFp7.Checked = true;
                udStaNo.Maximum = 999;
            }
        }
    }
}
