/*
 * Lets the user edit the player's options and writes them back to two XML settings files,
 * Config.xml and LyricShow.xml, under Settings.SettingSavePath. The constructor reads both files
 * into the controls, and btnOK_Click reads the controls back, encoding colours, fonts, hotkeys,
 * the gradient mode and a packed Performance flag list as plain strings. Some values live only in
 * controls or fields between those two points: picture box back colours hold the chosen colours,
 * two hidden labels hold the chosen fonts, and the hotkeys array holds one encoded hotkey per list
 * row. One background worker sums the size of the three cache folders when the dialog opens, and a
 * second deletes their contents behind a modal loading form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace GMusicBox {
	/// <summary>
	/// A modal options dialog whose OK button (DialogResult.OK) saves every setting, while Cancel
	/// closes it without writing anything.
	/// </summary>
	public class frmConfig : Form {
		# region Windows Interface
		/// <summary>
		/// Container for designer components, which Dispose releases when it is not null.
		/// </summary>
		IContainer components = null;

		/// <summary>
		/// Holds the list returned by the import dialog when it closes with OK; it stays null
		/// otherwise, and it is internal so other code in the assembly can read it after this
		/// dialog closes.
		/// </summary>
		internal MusicListInfo imported = null;

		/// <summary>
		/// Releases the designer components only on an explicit dispose, then lets the base form
		/// release its own handles.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, their layout and event wiring; the seven hotkey rows created here
		/// are the same default scheme that linkLabel4_Click rebuilds.
		/// </summary>
		void InitializeComponent() {
			ListViewItem listViewItem1 = new ListViewItem(new string[] {
					"显示/隐藏窗体",
					"Ctrl + Alt + X"}, -1);
			ListViewItem listViewItem2 = new ListViewItem(new string[] {
					"播放/暂停",
					"Ctrl + Alt + F5"}, -1);
			ListViewItem listViewItem3 = new ListViewItem(new string[] {
					"上一首",
					"Ctrl + Alt + Left"}, -1);
			ListViewItem listViewItem4 = new ListViewItem(new string[] {
					"下一首",
					"Ctrl + Alt + Right"}, -1);
			ListViewItem listViewItem5 = new ListViewItem(new string[] {
					"音量开关",
					"Ctrl + Alt + S"}, -1);
			ListViewItem listViewItem6 = new ListViewItem(new string[] {
					"增大音量",
					"Ctrl + Alt + Up"}, -1);
			ListViewItem listViewItem7 = new ListViewItem(new string[] {
					"减小音量",
					"Ctrl + Alt + Down"}, -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GMusicBox.frmConfig));
			this.chkTopMost = new System.Windows.Forms.CheckBox();
			this.chkSubtitle = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cboCloseEvent = new System.Windows.Forms.ComboBox();
			this.chkAutoStart = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cboSearchCount = new System.Windows.Forms.ComboBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.cboDLinearMode = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.label23 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label20 = new System.Windows.Forms.Label();
			this.cboDOpacity = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.cdg = new System.Windows.Forms.ColorDialog();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.cboConfigPath = new System.Windows.Forms.ComboBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.cboLoadingMode = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.chkPerformance1 = new System.Windows.Forms.CheckBox();
			this.chkShowWelcome = new System.Windows.Forms.CheckBox();
			this.chkAd = new System.Windows.Forms.CheckBox();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.chkShowNowPlaying = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.nudDownloadThreads = new System.Windows.Forms.NumericUpDown();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.chkPerformance4 = new System.Windows.Forms.CheckBox();
			this.chkPerformance2 = new System.Windows.Forms.CheckBox();
			this.label28 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.chkLFade = new System.Windows.Forms.CheckBox();
			this.chkDKalaOK = new System.Windows.Forms.CheckBox();
			this.chkDShadow = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.picLBackColor = new System.Windows.Forms.PictureBox();
			this.picLHTextColor = new System.Windows.Forms.PictureBox();
			this.picDTextColor = new System.Windows.Forms.PictureBox();
			this.picLTextColor = new System.Windows.Forms.PictureBox();
			this.picDHTextColor = new System.Windows.Forms.PictureBox();
			this.picDBackColor = new System.Windows.Forms.PictureBox();
			this.picDBorderColor = new System.Windows.Forms.PictureBox();
			this.picDTextColor1 = new System.Windows.Forms.PictureBox();
			this.picDHTextColor1 = new System.Windows.Forms.PictureBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.btnLyricsCache = new System.Windows.Forms.Button();
			this.txtLyricsCache = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnThumbnailsCache = new System.Windows.Forms.Button();
			this.txtThumbnailsCache = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnMusicCache = new System.Windows.Forms.Button();
			this.txtMusicCache = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnOpenThumbnailsCache = new System.Windows.Forms.Button();
			this.btnOpenLyricCache = new System.Windows.Forms.Button();
			this.btnOpenMusicCache = new System.Windows.Forms.Button();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.chkMediaKB = new System.Windows.Forms.CheckBox();
			this.chkHotKey = new System.Windows.Forms.CheckBox();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.btnHotKeyApply = new System.Windows.Forms.Button();
			this.hotKeyTextBox1 = new GMusicBox.HotKeyTextBox();
			this.listView1 = new ListView();
			this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.contextMenu2 = new System.Windows.Forms.ContextMenu();
			this.mnuDefault = new System.Windows.Forms.MenuItem();
			this.mnuImport = new System.Windows.Forms.MenuItem();
			this.btnMore = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label30 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDownloadThreads)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLBackColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLHTextColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDTextColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLTextColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDHTextColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDBackColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDBorderColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDTextColor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDHTextColor1)).BeginInit();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.tabPage7.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkTopMost
			// 
			this.chkTopMost.AutoSize = true;
			this.chkTopMost.Location = new System.Drawing.Point(11, 11);
			this.chkTopMost.Name = "chkTopMost";
			this.chkTopMost.Size = new System.Drawing.Size(120, 16);
			this.chkTopMost.TabIndex = 0;
			this.chkTopMost.Text = "使主窗口始终顶置";
			this.chkTopMost.UseVisualStyleBackColor = true;
			// 
			// chkSubtitle
			// 
			this.chkSubtitle.AutoSize = true;
			this.chkSubtitle.Checked = true;
			this.chkSubtitle.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSubtitle.Location = new System.Drawing.Point(11, 33);
			this.chkSubtitle.Name = "chkSubtitle";
			this.chkSubtitle.Size = new System.Drawing.Size(168, 16);
			this.chkSubtitle.TabIndex = 2;
			this.chkSubtitle.Text = "开启播放时的标题滚动功能";
			this.chkSubtitle.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(57, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 12);
			this.label2.TabIndex = 7;
			this.label2.Text = "关闭主窗口时：";
			// 
			// cboCloseEvent
			// 
			this.cboCloseEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCloseEvent.FormattingEnabled = true;
			this.cboCloseEvent.Items.AddRange(new object[] {
            "询问",
            "最小化至托盘",
            "退出程序"});
			this.cboCloseEvent.Location = new System.Drawing.Point(150, 131);
			this.cboCloseEvent.Name = "cboCloseEvent";
			this.cboCloseEvent.Size = new System.Drawing.Size(174, 20);
			this.cboCloseEvent.TabIndex = 8;
			// 
			// chkAutoStart
			// 
			this.chkAutoStart.AutoSize = true;
			this.chkAutoStart.Location = new System.Drawing.Point(188, 11);
			this.chkAutoStart.Name = "chkAutoStart";
			this.chkAutoStart.Size = new System.Drawing.Size(108, 16);
			this.chkAutoStart.TabIndex = 1;
			this.chkAutoStart.Text = "启动时自动播放";
			this.chkAutoStart.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(45, 110);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(101, 12);
			this.label5.TabIndex = 5;
			this.label5.Text = "每次搜索曲目数：";
			// 
			// cboSearchCount
			// 
			this.cboSearchCount.FormattingEnabled = true;
			this.cboSearchCount.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "200",
            "500",
            "1000"});
			this.cboSearchCount.Location = new System.Drawing.Point(150, 105);
			this.cboSearchCount.Name = "cboSearchCount";
			this.cboSearchCount.Size = new System.Drawing.Size(174, 20);
			this.cboSearchCount.TabIndex = 6;
			this.cboSearchCount.Text = "50";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(284, 325);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(203, 325);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// cboDLinearMode
			// 
			this.cboDLinearMode.FormattingEnabled = true;
			this.cboDLinearMode.Items.AddRange(new object[] {
            "不使用渐变",
            "从上到下",
            "从左到右",
            "从左上到右下",
            "从右上到左下",
            "在此框中输入度数"});
			this.cboDLinearMode.Location = new System.Drawing.Point(237, 207);
			this.cboDLinearMode.Name = "cboDLinearMode";
			this.cboDLinearMode.Size = new System.Drawing.Size(74, 20);
			this.cboDLinearMode.TabIndex = 17;
			this.cboDLinearMode.Text = "从上到下";
			this.cboDLinearMode.SelectedIndexChanged += new System.EventHandler(this.cboDLinearMode_SelectedIndexChanged);
			this.cboDLinearMode.TextChanged += new System.EventHandler(this.cboDLinearMode_TextChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(166, 210);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(65, 12);
			this.label25.TabIndex = 16;
			this.label25.Text = "渐变模式：";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(166, 186);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(65, 12);
			this.label24.TabIndex = 13;
			this.label24.Text = "边框颜色：";
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(213, 95);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(71, 12);
			this.linkLabel2.TabIndex = 6;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "选择字体...";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(166, 95);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(41, 12);
			this.label23.TabIndex = 5;
			this.label23.Text = "字体：";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(79, 235);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(71, 12);
			this.linkLabel1.TabIndex = 19;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "选择字体...";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(32, 235);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(41, 12);
			this.label20.TabIndex = 18;
			this.label20.Text = "字体：";
			// 
			// cboDOpacity
			// 
			this.cboDOpacity.FormattingEnabled = true;
			this.cboDOpacity.Items.AddRange(new object[] {
            "5%",
            "10%",
            "15%",
            "20%",
            "30%",
            "50%",
            "70%",
            "80%",
            "90%",
            "95%",
            "100%"});
			this.cboDOpacity.Location = new System.Drawing.Point(79, 207);
			this.cboDOpacity.Name = "cboDOpacity";
			this.cboDOpacity.Size = new System.Drawing.Size(74, 20);
			this.cboDOpacity.TabIndex = 15;
			this.cboDOpacity.Text = "100%";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(20, 211);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 14;
			this.label17.Text = "透明度：";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(166, 162);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(89, 12);
			this.label15.TabIndex = 11;
			this.label15.Text = "高亮文本颜色：";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 140);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 12);
			this.label13.TabIndex = 7;
			this.label13.Text = "桌面歌词";
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(67, 140);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(240, 8);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 95);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 12);
			this.label12.TabIndex = 4;
			this.label12.Text = "背景颜色：";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(166, 74);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(89, 12);
			this.label11.TabIndex = 3;
			this.label11.Text = "高亮文本颜色：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 74);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 12);
			this.label10.TabIndex = 2;
			this.label10.Text = "文本颜色：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 55);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(41, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "歌词秀";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(55, 55);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(267, 8);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button1.Location = new System.Drawing.Point(12, 325);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(103, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "恢复默认设置";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label21.Location = new System.Drawing.Point(574, 484);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(47, 48);
			this.label21.TabIndex = 6;
			this.label21.Text = "字体123abc";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("宋体", 9F);
			this.label22.Location = new System.Drawing.Point(553, 484);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(15, 13);
			this.label22.TabIndex = 5;
			this.label22.Text = "字体123abc";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(57, 162);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(89, 12);
			this.label26.TabIndex = 9;
			this.label26.Text = "配置文件位置：";
			// 
			// cboConfigPath
			// 
			this.cboConfigPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConfigPath.FormattingEnabled = true;
			this.cboConfigPath.Items.AddRange(new object[] {
            "应用程序配置文件夹下",
            "应用程序目录下"});
			this.cboConfigPath.Location = new System.Drawing.Point(150, 157);
			this.cboConfigPath.Name = "cboConfigPath";
			this.cboConfigPath.Size = new System.Drawing.Size(174, 20);
			this.cboConfigPath.TabIndex = 10;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(348, 305);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.cboConfigPath);
			this.tabPage1.Controls.Add(this.linkLabel7);
			this.tabPage1.Controls.Add(this.cboLoadingMode);
			this.tabPage1.Controls.Add(this.label29);
			this.tabPage1.Controls.Add(this.chkPerformance1);
			this.tabPage1.Controls.Add(this.chkShowWelcome);
			this.tabPage1.Controls.Add(this.chkAd);
			this.tabPage1.Controls.Add(this.linkLabel6);
			this.tabPage1.Controls.Add(this.chkShowNowPlaying);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.nudDownloadThreads);
			this.tabPage1.Controls.Add(this.chkTopMost);
			this.tabPage1.Controls.Add(this.cboCloseEvent);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.chkAutoStart);
			this.tabPage1.Controls.Add(this.chkSubtitle);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.cboSearchCount);
			this.tabPage1.Controls.Add(this.label26);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(340, 279);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "常规";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// linkLabel7
			// 
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.Location = new System.Drawing.Point(298, 162);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(29, 12);
			this.linkLabel7.TabIndex = 19;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "打开";
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
			// 
			// cboLoadingMode
			// 
			this.cboLoadingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLoadingMode.FormattingEnabled = true;
			this.cboLoadingMode.Items.AddRange(new object[] {
            "不显示加载进度",
            "在桌面歌词中显示百分比",
            "在桌面歌词中直接显示进度"});
			this.cboLoadingMode.Location = new System.Drawing.Point(150, 183);
			this.cboLoadingMode.Name = "cboLoadingMode";
			this.cboLoadingMode.Size = new System.Drawing.Size(174, 20);
			this.cboLoadingMode.TabIndex = 18;
			this.cboLoadingMode.Visible = false;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(33, 187);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(113, 12);
			this.label29.TabIndex = 17;
			this.label29.Text = "加载进度显示模式：";
			this.label29.Visible = false;
			// 
			// chkPerformance1
			// 
			this.chkPerformance1.AutoSize = true;
			this.chkPerformance1.Location = new System.Drawing.Point(188, 55);
			this.chkPerformance1.Name = "chkPerformance1";
			this.chkPerformance1.Size = new System.Drawing.Size(120, 16);
			this.chkPerformance1.TabIndex = 16;
			this.chkPerformance1.Text = "动画处理列表区域";
			this.chkPerformance1.UseVisualStyleBackColor = true;
			// 
			// chkShowWelcome
			// 
			this.chkShowWelcome.AutoSize = true;
			this.chkShowWelcome.Checked = true;
			this.chkShowWelcome.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowWelcome.Location = new System.Drawing.Point(188, 33);
			this.chkShowWelcome.Name = "chkShowWelcome";
			this.chkShowWelcome.Size = new System.Drawing.Size(96, 16);
			this.chkShowWelcome.TabIndex = 15;
			this.chkShowWelcome.Text = "显示欢迎屏幕";
			this.chkShowWelcome.UseVisualStyleBackColor = true;
			// 
			// chkAd
			// 
			this.chkAd.AutoSize = true;
			this.chkAd.Checked = true;
			this.chkAd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAd.Location = new System.Drawing.Point(11, 77);
			this.chkAd.Name = "chkAd";
			this.chkAd.Size = new System.Drawing.Size(84, 16);
			this.chkAd.TabIndex = 4;
			this.chkAd.Text = "显示广告栏";
			this.chkAd.UseVisualStyleBackColor = true;
			// 
			// linkLabel6
			// 
			this.linkLabel6.AutoSize = true;
			this.linkLabel6.Location = new System.Drawing.Point(9, 255);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(185, 12);
			this.linkLabel6.TabIndex = 14;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "导入谷歌音乐盒2.x版本的配置...";
			this.linkLabel6.Visible = false;
			this.linkLabel6.Click += new System.EventHandler(this.linkLabel6_Click);
			// 
			// chkShowNowPlaying
			// 
			this.chkShowNowPlaying.AutoSize = true;
			this.chkShowNowPlaying.Checked = true;
			this.chkShowNowPlaying.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowNowPlaying.Location = new System.Drawing.Point(11, 55);
			this.chkShowNowPlaying.Name = "chkShowNowPlaying";
			this.chkShowNowPlaying.Size = new System.Drawing.Size(144, 16);
			this.chkShowNowPlaying.TabIndex = 3;
			this.chkShowNowPlaying.Text = "显示“正在播放”窗口";
			this.chkShowNowPlaying.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.Gray;
			this.label8.Location = new System.Drawing.Point(9, 213);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(263, 24);
			this.label8.TabIndex = 13;
			this.label8.Text = "（如果超过CPU核心数，有可能无法下载的问题；\r\n  该选项需要重新启动应用程序才能生效。）";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 187);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(137, 12);
			this.label7.TabIndex = 11;
			this.label7.Text = "允许同时下载的任务数：";
			// 
			// nudDownloadThreads
			// 
			this.nudDownloadThreads.Location = new System.Drawing.Point(150, 183);
			this.nudDownloadThreads.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.nudDownloadThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudDownloadThreads.Name = "nudDownloadThreads";
			this.nudDownloadThreads.Size = new System.Drawing.Size(174, 21);
			this.nudDownloadThreads.TabIndex = 12;
			this.nudDownloadThreads.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.chkPerformance4);
			this.tabPage2.Controls.Add(this.chkPerformance2);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Controls.Add(this.chkLFade);
			this.tabPage2.Controls.Add(this.chkDKalaOK);
			this.tabPage2.Controls.Add(this.chkDShadow);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.cboDOpacity);
			this.tabPage2.Controls.Add(this.cboDLinearMode);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.linkLabel1);
			this.tabPage2.Controls.Add(this.label23);
			this.tabPage2.Controls.Add(this.linkLabel2);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Controls.Add(this.picLBackColor);
			this.tabPage2.Controls.Add(this.picLHTextColor);
			this.tabPage2.Controls.Add(this.picDTextColor);
			this.tabPage2.Controls.Add(this.picLTextColor);
			this.tabPage2.Controls.Add(this.picDHTextColor);
			this.tabPage2.Controls.Add(this.picDBackColor);
			this.tabPage2.Controls.Add(this.picDBorderColor);
			this.tabPage2.Controls.Add(this.picDTextColor1);
			this.tabPage2.Controls.Add(this.picDHTextColor1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(340, 279);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "歌词秀";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// chkPerformance4
			// 
			this.chkPerformance4.AutoSize = true;
			this.chkPerformance4.Checked = true;
			this.chkPerformance4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPerformance4.Location = new System.Drawing.Point(168, 33);
			this.chkPerformance4.Name = "chkPerformance4";
			this.chkPerformance4.Size = new System.Drawing.Size(120, 16);
			this.chkPerformance4.TabIndex = 38;
			this.chkPerformance4.Text = "高速重绘歌词区域";
			this.chkPerformance4.UseVisualStyleBackColor = true;
			// 
			// chkPerformance2
			// 
			this.chkPerformance2.AutoSize = true;
			this.chkPerformance2.Checked = true;
			this.chkPerformance2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPerformance2.Location = new System.Drawing.Point(10, 33);
			this.chkPerformance2.Name = "chkPerformance2";
			this.chkPerformance2.Size = new System.Drawing.Size(108, 16);
			this.chkPerformance2.TabIndex = 37;
			this.chkPerformance2.Text = "启用高质量绘图";
			this.chkPerformance2.UseVisualStyleBackColor = true;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(8, 13);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(29, 12);
			this.label28.TabIndex = 35;
			this.label28.Text = "常规";
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(43, 13);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(279, 8);
			this.groupBox6.TabIndex = 36;
			this.groupBox6.TabStop = false;
			// 
			// chkLFade
			// 
			this.chkLFade.AutoSize = true;
			this.chkLFade.Checked = true;
			this.chkLFade.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLFade.Location = new System.Drawing.Point(10, 116);
			this.chkLFade.Name = "chkLFade";
			this.chkLFade.Size = new System.Drawing.Size(120, 16);
			this.chkLFade.TabIndex = 34;
			this.chkLFade.Text = "开启淡入淡出效果";
			this.chkLFade.UseVisualStyleBackColor = true;
			// 
			// chkDKalaOK
			// 
			this.chkDKalaOK.AutoSize = true;
			this.chkDKalaOK.Checked = true;
			this.chkDKalaOK.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDKalaOK.Location = new System.Drawing.Point(222, 234);
			this.chkDKalaOK.Name = "chkDKalaOK";
			this.chkDKalaOK.Size = new System.Drawing.Size(84, 16);
			this.chkDKalaOK.TabIndex = 21;
			this.chkDKalaOK.Text = "卡拉OK效果";
			this.chkDKalaOK.UseVisualStyleBackColor = true;
			// 
			// chkDShadow
			// 
			this.chkDShadow.AutoSize = true;
			this.chkDShadow.Checked = true;
			this.chkDShadow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDShadow.Location = new System.Drawing.Point(168, 234);
			this.chkDShadow.Name = "chkDShadow";
			this.chkDShadow.Size = new System.Drawing.Size(48, 16);
			this.chkDShadow.TabIndex = 20;
			this.chkDShadow.Text = "阴影";
			this.chkDShadow.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(67, 140);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(255, 8);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(8, 162);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 12);
			this.label16.TabIndex = 10;
			this.label16.Text = "文本颜色：";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(8, 186);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(65, 12);
			this.label14.TabIndex = 12;
			this.label14.Text = "背景颜色：";
			// 
			// picLBackColor
			// 
			this.picLBackColor.BackColor = System.Drawing.Color.White;
			this.picLBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picLBackColor.Location = new System.Drawing.Point(79, 93);
			this.picLBackColor.Name = "picLBackColor";
			this.picLBackColor.Size = new System.Drawing.Size(16, 16);
			this.picLBackColor.TabIndex = 11;
			this.picLBackColor.TabStop = false;
			this.picLBackColor.Click += new System.EventHandler(this.SetColor);
			// 
			// picLHTextColor
			// 
			this.picLHTextColor.BackColor = System.Drawing.Color.Black;
			this.picLHTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picLHTextColor.Location = new System.Drawing.Point(262, 72);
			this.picLHTextColor.Name = "picLHTextColor";
			this.picLHTextColor.Size = new System.Drawing.Size(16, 16);
			this.picLHTextColor.TabIndex = 9;
			this.picLHTextColor.TabStop = false;
			this.picLHTextColor.Click += new System.EventHandler(this.SetColor);
			// 
			// picDTextColor
			// 
			this.picDTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(210)))), ((int)(((byte)(248)))));
			this.picDTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDTextColor.Location = new System.Drawing.Point(79, 160);
			this.picDTextColor.Name = "picDTextColor";
			this.picDTextColor.Size = new System.Drawing.Size(16, 16);
			this.picDTextColor.TabIndex = 15;
			this.picDTextColor.TabStop = false;
			this.picDTextColor.Click += new System.EventHandler(this.SetColor);
			// 
			// picLTextColor
			// 
			this.picLTextColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.picLTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picLTextColor.Location = new System.Drawing.Point(79, 72);
			this.picLTextColor.Name = "picLTextColor";
			this.picLTextColor.Size = new System.Drawing.Size(16, 16);
			this.picLTextColor.TabIndex = 7;
			this.picLTextColor.TabStop = false;
			this.picLTextColor.Click += new System.EventHandler(this.SetColor);
			// 
			// picDHTextColor
			// 
			this.picDHTextColor.BackColor = System.Drawing.Color.Yellow;
			this.picDHTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDHTextColor.Location = new System.Drawing.Point(262, 160);
			this.picDHTextColor.Name = "picDHTextColor";
			this.picDHTextColor.Size = new System.Drawing.Size(16, 16);
			this.picDHTextColor.TabIndex = 17;
			this.picDHTextColor.TabStop = false;
			this.picDHTextColor.Click += new System.EventHandler(this.SetColor);
			// 
			// picDBackColor
			// 
			this.picDBackColor.BackColor = System.Drawing.Color.Gray;
			this.picDBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDBackColor.Location = new System.Drawing.Point(79, 184);
			this.picDBackColor.Name = "picDBackColor";
			this.picDBackColor.Size = new System.Drawing.Size(16, 16);
			this.picDBackColor.TabIndex = 19;
			this.picDBackColor.TabStop = false;
			this.picDBackColor.Click += new System.EventHandler(this.SetColor);
			// 
			// picDBorderColor
			// 
			this.picDBorderColor.BackColor = System.Drawing.Color.Black;
			this.picDBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDBorderColor.Location = new System.Drawing.Point(237, 184);
			this.picDBorderColor.Name = "picDBorderColor";
			this.picDBorderColor.Size = new System.Drawing.Size(16, 16);
			this.picDBorderColor.TabIndex = 33;
			this.picDBorderColor.TabStop = false;
			this.picDBorderColor.Click += new System.EventHandler(this.SetColor);
			// 
			// picDTextColor1
			// 
			this.picDTextColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(137)))), ((int)(((byte)(221)))));
			this.picDTextColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDTextColor1.Location = new System.Drawing.Point(101, 160);
			this.picDTextColor1.Name = "picDTextColor1";
			this.picDTextColor1.Size = new System.Drawing.Size(16, 16);
			this.picDTextColor1.TabIndex = 30;
			this.picDTextColor1.TabStop = false;
			this.picDTextColor1.Click += new System.EventHandler(this.SetColor);
			// 
			// picDHTextColor1
			// 
			this.picDHTextColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(232)))), ((int)(((byte)(137)))));
			this.picDHTextColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picDHTextColor1.Location = new System.Drawing.Point(285, 160);
			this.picDHTextColor1.Name = "picDHTextColor1";
			this.picDHTextColor1.Size = new System.Drawing.Size(16, 16);
			this.picDHTextColor1.TabIndex = 31;
			this.picDHTextColor1.TabStop = false;
			this.picDHTextColor1.Click += new System.EventHandler(this.SetColor);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.groupBox7);
			this.tabPage5.Controls.Add(this.label30);
			this.tabPage5.Controls.Add(this.label19);
			this.tabPage5.Controls.Add(this.numericUpDown1);
			this.tabPage5.Controls.Add(this.label18);
			this.tabPage5.Controls.Add(this.linkLabel5);
			this.tabPage5.Controls.Add(this.label35);
			this.tabPage5.Controls.Add(this.label34);
			this.tabPage5.Controls.Add(this.groupBox3);
			this.tabPage5.Controls.Add(this.label27);
			this.tabPage5.Controls.Add(this.btnLyricsCache);
			this.tabPage5.Controls.Add(this.txtLyricsCache);
			this.tabPage5.Controls.Add(this.label6);
			this.tabPage5.Controls.Add(this.groupBox1);
			this.tabPage5.Controls.Add(this.label4);
			this.tabPage5.Controls.Add(this.btnThumbnailsCache);
			this.tabPage5.Controls.Add(this.txtThumbnailsCache);
			this.tabPage5.Controls.Add(this.label3);
			this.tabPage5.Controls.Add(this.btnMusicCache);
			this.tabPage5.Controls.Add(this.txtMusicCache);
			this.tabPage5.Controls.Add(this.label1);
			this.tabPage5.Controls.Add(this.btnOpenThumbnailsCache);
			this.tabPage5.Controls.Add(this.btnOpenLyricCache);
			this.tabPage5.Controls.Add(this.btnOpenMusicCache);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(340, 279);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "网络";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.Gray;
			this.label19.Location = new System.Drawing.Point(10, 62);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(317, 12);
			this.label19.TabIndex = 3;
			this.label19.Text = "（缓存文件夹超过大小限制，将自动删除播放最少的歌曲）";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(141, 34);
			this.numericUpDown1.Maximum = new decimal(new int[] {
            10240,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(57, 21);
			this.numericUpDown1.TabIndex = 2;
			this.numericUpDown1.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(10, 39);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(209, 12);
			this.label18.TabIndex = 1;
			this.label18.Text = "缓存文件夹大小限制：            MB";
			// 
			// linkLabel5
			// 
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Location = new System.Drawing.Point(292, 244);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(29, 12);
			this.linkLabel5.TabIndex = 21;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "清空";
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(147, 244);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(95, 12);
			this.label35.TabIndex = 20;
			this.label35.Text = "（正在计算...）";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(10, 244);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(137, 12);
			this.label34.TabIndex = 19;
			this.label34.Text = "当前缓存文件夹已使用：";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(12, 227);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(309, 8);
			this.groupBox3.TabIndex = 18;
			this.groupBox3.TabStop = false;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ForeColor = System.Drawing.Color.Gray;
			this.label27.Location = new System.Drawing.Point(13, 194);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(275, 24);
			this.label27.TabIndex = 17;
			this.label27.Text = "（保存位置若以“\\”开头，则将使用“常规”中的\r\n“配置文件目录”作为根目录）";
			// 
			// btnLyricsCache
			// 
			this.btnLyricsCache.Location = new System.Drawing.Point(290, 135);
			this.btnLyricsCache.Name = "btnLyricsCache";
			this.btnLyricsCache.Size = new System.Drawing.Size(31, 21);
			this.btnLyricsCache.TabIndex = 13;
			this.btnLyricsCache.Text = "...";
			this.btnLyricsCache.UseVisualStyleBackColor = true;
			this.btnLyricsCache.Click += new System.EventHandler(this.btnLyricsCache_Click);
			// 
			// txtLyricsCache
			// 
			this.txtLyricsCache.Location = new System.Drawing.Point(81, 136);
			this.txtLyricsCache.Name = "txtLyricsCache";
			this.txtLyricsCache.Size = new System.Drawing.Size(203, 21);
			this.txtLyricsCache.TabIndex = 12;
			this.txtLyricsCache.Text = "\\Cache\\Lyrics\\";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 140);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 11;
			this.label6.Text = "歌词：";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(117, 89);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(204, 8);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 89);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(101, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "试听歌曲保存位置";
			// 
			// btnThumbnailsCache
			// 
			this.btnThumbnailsCache.Location = new System.Drawing.Point(290, 163);
			this.btnThumbnailsCache.Name = "btnThumbnailsCache";
			this.btnThumbnailsCache.Size = new System.Drawing.Size(31, 21);
			this.btnThumbnailsCache.TabIndex = 16;
			this.btnThumbnailsCache.Text = "...";
			this.btnThumbnailsCache.UseVisualStyleBackColor = true;
			this.btnThumbnailsCache.Click += new System.EventHandler(this.btnThumbnailsCache_Click);
			// 
			// txtThumbnailsCache
			// 
			this.txtThumbnailsCache.Location = new System.Drawing.Point(81, 163);
			this.txtThumbnailsCache.Name = "txtThumbnailsCache";
			this.txtThumbnailsCache.Size = new System.Drawing.Size(203, 21);
			this.txtThumbnailsCache.TabIndex = 15;
			this.txtThumbnailsCache.Text = "\\Cache\\Thumbnails\\";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 167);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 14;
			this.label3.Text = "专辑封面：";
			// 
			// btnMusicCache
			// 
			this.btnMusicCache.Location = new System.Drawing.Point(290, 107);
			this.btnMusicCache.Name = "btnMusicCache";
			this.btnMusicCache.Size = new System.Drawing.Size(31, 21);
			this.btnMusicCache.TabIndex = 10;
			this.btnMusicCache.Text = "...";
			this.btnMusicCache.UseVisualStyleBackColor = true;
			this.btnMusicCache.Click += new System.EventHandler(this.btnMusicCache_Click);
			// 
			// txtMusicCache
			// 
			this.txtMusicCache.Location = new System.Drawing.Point(81, 108);
			this.txtMusicCache.Name = "txtMusicCache";
			this.txtMusicCache.Size = new System.Drawing.Size(203, 21);
			this.txtMusicCache.TabIndex = 9;
			this.txtMusicCache.Text = "\\Cache\\";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 112);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "歌曲：";
			// 
			// btnOpenThumbnailsCache
			// 
			this.btnOpenThumbnailsCache.Location = new System.Drawing.Point(246, 163);
			this.btnOpenThumbnailsCache.Name = "btnOpenThumbnailsCache";
			this.btnOpenThumbnailsCache.Size = new System.Drawing.Size(38, 21);
			this.btnOpenThumbnailsCache.TabIndex = 23;
			this.btnOpenThumbnailsCache.Text = "打开";
			this.btnOpenThumbnailsCache.UseVisualStyleBackColor = true;
			this.btnOpenThumbnailsCache.Click += new System.EventHandler(this.btnOpenThumbnailsCache_Click);
			// 
			// btnOpenLyricCache
			// 
			this.btnOpenLyricCache.Location = new System.Drawing.Point(246, 136);
			this.btnOpenLyricCache.Name = "btnOpenLyricCache";
			this.btnOpenLyricCache.Size = new System.Drawing.Size(38, 21);
			this.btnOpenLyricCache.TabIndex = 23;
			this.btnOpenLyricCache.Text = "打开";
			this.btnOpenLyricCache.UseVisualStyleBackColor = true;
			this.btnOpenLyricCache.Click += new System.EventHandler(this.btnOpenLyricCache_Click);
			// 
			// btnOpenMusicCache
			// 
			this.btnOpenMusicCache.Location = new System.Drawing.Point(246, 108);
			this.btnOpenMusicCache.Name = "btnOpenMusicCache";
			this.btnOpenMusicCache.Size = new System.Drawing.Size(38, 21);
			this.btnOpenMusicCache.TabIndex = 22;
			this.btnOpenMusicCache.Text = "打开";
			this.btnOpenMusicCache.UseVisualStyleBackColor = true;
			this.btnOpenMusicCache.Click += new System.EventHandler(this.btnOpenMusicCache_Click);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.chkMediaKB);
			this.tabPage7.Controls.Add(this.chkHotKey);
			this.tabPage7.Controls.Add(this.linkLabel4);
			this.tabPage7.Controls.Add(this.linkLabel3);
			this.tabPage7.Controls.Add(this.btnHotKeyApply);
			this.tabPage7.Controls.Add(this.hotKeyTextBox1);
			this.tabPage7.Controls.Add(this.listView1);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(340, 279);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "热键 ";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// chkMediaKB
			// 
			this.chkMediaKB.AutoSize = true;
			this.chkMediaKB.Checked = true;
			this.chkMediaKB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMediaKB.Location = new System.Drawing.Point(94, 11);
			this.chkMediaKB.Name = "chkMediaKB";
			this.chkMediaKB.Size = new System.Drawing.Size(132, 16);
			this.chkMediaKB.TabIndex = 1;
			this.chkMediaKB.Text = "启用多媒体键盘控制";
			this.chkMediaKB.UseVisualStyleBackColor = true;
			// 
			// chkHotKey
			// 
			this.chkHotKey.AutoSize = true;
			this.chkHotKey.Checked = true;
			this.chkHotKey.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHotKey.Location = new System.Drawing.Point(16, 11);
			this.chkHotKey.Name = "chkHotKey";
			this.chkHotKey.Size = new System.Drawing.Size(72, 16);
			this.chkHotKey.TabIndex = 0;
			this.chkHotKey.Text = "启用热键";
			this.chkHotKey.UseVisualStyleBackColor = true;
			// 
			// linkLabel4
			// 
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Location = new System.Drawing.Point(221, 254);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(101, 12);
			this.linkLabel4.TabIndex = 6;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "恢复默认热键方案";
			this.linkLabel4.Click += new System.EventHandler(this.linkLabel4_Click);
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Image = ((System.Drawing.Image)(res.arrow));
			this.linkLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel3.Location = new System.Drawing.Point(14, 254);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(65, 12);
			this.linkLabel3.TabIndex = 5;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "预设方案  ";
			this.linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);
			// 
			// btnHotKeyApply
			// 
			this.btnHotKeyApply.Location = new System.Drawing.Point(269, 220);
			this.btnHotKeyApply.Name = "btnHotKeyApply";
			this.btnHotKeyApply.Size = new System.Drawing.Size(54, 21);
			this.btnHotKeyApply.TabIndex = 4;
			this.btnHotKeyApply.Text = "提交";
			this.btnHotKeyApply.UseVisualStyleBackColor = true;
			this.btnHotKeyApply.Click += new System.EventHandler(this.btnHotKeyApply_Click);
			// 
			// hotKeyTextBox1
			// 
			this.hotKeyTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.hotKeyTextBox1.Location = new System.Drawing.Point(16, 220);
			this.hotKeyTextBox1.Name = "hotKeyTextBox1";
			this.hotKeyTextBox1.ReadOnly = true;
			this.hotKeyTextBox1.Size = new System.Drawing.Size(247, 21);
			this.hotKeyTextBox1.TabIndex = 3;
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7});
			this.listView1.FullRowSelect = true;
			this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
			this.listView1.Location = new System.Drawing.Point(16, 33);
			this.listView1.Name = "listView1";
			this.listView1.NeverShowHScrollBar = false;
			this.listView1.Size = new System.Drawing.Size(306, 178);
			this.listView1.TabIndex = 2;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "命令";
			this.columnHeader6.Width = 150;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "热键";
			this.columnHeader7.Width = 150;
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// backgroundWorker2
			// 
			this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
			this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem1});
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "谷歌音乐盒&3 风格";
			this.menuItem2.Click += new System.EventHandler(this.linkLabel4_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "谷歌音乐盒&2.x风格";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// contextMenu2
			// 
			this.contextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuDefault,
            this.mnuImport});
			// 
			// mnuDefault
			// 
			this.mnuDefault.Index = 0;
			this.mnuDefault.Text = "恢复默认设置(&D)";
			this.mnuDefault.Click += new System.EventHandler(this.button1_Click);
			// 
			// mnuImport
			// 
			this.mnuImport.Index = 1;
			this.mnuImport.Text = "导入谷歌音乐盒&2.x版的配置...";
			this.mnuImport.Click += new System.EventHandler(this.linkLabel6_Click);
			// 
			// btnMore
			// 
			this.btnMore.Image = ((System.Drawing.Image)(resources.GetObject("btnMore.Image")));
			this.btnMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMore.Location = new System.Drawing.Point(12, 325);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(103, 23);
			this.btnMore.TabIndex = 7;
			this.btnMore.Text = "更多选项  ";
			this.btnMore.UseVisualStyleBackColor = true;
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Location = new System.Drawing.Point(45, 14);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(276, 8);
			this.groupBox7.TabIndex = 25;
			this.groupBox7.TabStop = false;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(10, 14);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(29, 12);
			this.label30.TabIndex = 24;
			this.label30.Text = "常规";
			// 
			// frmConfig
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(371, 358);
			this.Controls.Add(this.btnMore);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "";
			this.Text = "选项";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDownloadThreads)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLBackColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLHTextColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDTextColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLTextColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDHTextColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDBackColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDBorderColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDTextColor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDHTextColor1)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.TabControl tabControl1;
		System.Windows.Forms.CheckBox chkTopMost;
		System.Windows.Forms.CheckBox chkSubtitle;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.ComboBox cboCloseEvent;
		System.Windows.Forms.CheckBox chkAutoStart;
		System.Windows.Forms.Label label5;
		System.Windows.Forms.ComboBox cboSearchCount;
		System.Windows.Forms.Button btnCancel;
		System.Windows.Forms.Button btnOK;
		System.Windows.Forms.Button button1;
		System.Windows.Forms.PictureBox picLTextColor;
		System.Windows.Forms.Label label10;
		System.Windows.Forms.Label label9;
		System.Windows.Forms.GroupBox groupBox4;
		System.Windows.Forms.Label label17;
		System.Windows.Forms.PictureBox picDHTextColor;
		System.Windows.Forms.Label label15;
		System.Windows.Forms.Label label13;
		System.Windows.Forms.GroupBox groupBox5;
		System.Windows.Forms.PictureBox picLBackColor;
		System.Windows.Forms.Label label12;
		System.Windows.Forms.PictureBox picLHTextColor;
		System.Windows.Forms.Label label11;
		/// <summary>
		/// One shared colour dialog for every swatch; because it keeps its last Color, each opening
		/// starts from the previously picked colour.
		/// </summary>
		System.Windows.Forms.ColorDialog cdg;
		System.Windows.Forms.ComboBox cboDOpacity;
		/// <summary>
		/// Shows the desktop lyrics font sample; it and label22 sit beyond the 371×358 client area,
		/// so they are not seen, and their Font properties carry the chosen fonts to btnOK_Click.
		/// </summary>
		System.Windows.Forms.Label label21;
		System.Windows.Forms.LinkLabel linkLabel1;
		System.Windows.Forms.Label label20;
		System.Windows.Forms.LinkLabel linkLabel2;
		System.Windows.Forms.Label label23;
		System.Windows.Forms.Label label22;
		System.Windows.Forms.PictureBox picDBorderColor;
		System.Windows.Forms.Label label24;
		System.Windows.Forms.PictureBox picDHTextColor1;
		System.Windows.Forms.ComboBox cboDLinearMode;
		System.Windows.Forms.Label label25;
		System.Windows.Forms.Label label26;
		System.Windows.Forms.ComboBox cboConfigPath;
		System.Windows.Forms.TabPage tabPage1;
		System.Windows.Forms.TabPage tabPage2;
		System.Windows.Forms.TabPage tabPage5;
		System.Windows.Forms.Label label27;
		System.Windows.Forms.Button btnLyricsCache;
		System.Windows.Forms.TextBox txtLyricsCache;
		System.Windows.Forms.Label label6;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.Label label4;
		System.Windows.Forms.Button btnThumbnailsCache;
		System.Windows.Forms.TextBox txtThumbnailsCache;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Button btnMusicCache;
		System.Windows.Forms.TextBox txtMusicCache;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.TabPage tabPage7;
		ListView listView1;
		System.Windows.Forms.ColumnHeader columnHeader6;
		System.Windows.Forms.ColumnHeader columnHeader7;
		System.Windows.Forms.Button btnHotKeyApply;
		HotKeyTextBox hotKeyTextBox1;
		System.Windows.Forms.GroupBox groupBox2;
		System.Windows.Forms.Label label7;
		/// <summary>
		/// Shares its location with cboLoadingMode, so the constructor moves it down when that
		/// combo is made visible.
		/// </summary>
		System.Windows.Forms.NumericUpDown nudDownloadThreads;
		System.Windows.Forms.Label label8;
		System.Windows.Forms.Label label35;
		System.Windows.Forms.Label label34;
		System.Windows.Forms.GroupBox groupBox3;
		System.ComponentModel.BackgroundWorker backgroundWorker1;
		System.Windows.Forms.LinkLabel linkLabel5;
		System.Windows.Forms.CheckBox chkShowNowPlaying;
		System.Windows.Forms.LinkLabel linkLabel6;
		System.ComponentModel.BackgroundWorker backgroundWorker2;
		System.Windows.Forms.CheckBox chkDKalaOK;
		System.Windows.Forms.CheckBox chkDShadow;
		System.Windows.Forms.Label label16;
		System.Windows.Forms.Label label14;
		System.Windows.Forms.PictureBox picDTextColor;
		System.Windows.Forms.PictureBox picDBackColor;
		System.Windows.Forms.PictureBox picDTextColor1;
		System.Windows.Forms.CheckBox chkAd;
		System.Windows.Forms.LinkLabel linkLabel4;
		System.Windows.Forms.LinkLabel linkLabel3;
		System.Windows.Forms.ContextMenu contextMenu1;
		System.Windows.Forms.MenuItem menuItem2;
		System.Windows.Forms.MenuItem menuItem1;
		System.Windows.Forms.CheckBox chkHotKey;
		System.Windows.Forms.CheckBox chkMediaKB;
		System.Windows.Forms.Label label19;
		System.Windows.Forms.NumericUpDown numericUpDown1;
		System.Windows.Forms.Label label18;
		System.Windows.Forms.CheckBox chkShowWelcome;
		System.Windows.Forms.CheckBox chkLFade;
		System.Windows.Forms.CheckBox chkPerformance1;
		System.Windows.Forms.CheckBox chkPerformance2;
		System.Windows.Forms.Label label28;
		System.Windows.Forms.GroupBox groupBox6;
		System.Windows.Forms.CheckBox chkPerformance4;
		System.Windows.Forms.ComboBox cboLoadingMode;
		System.Windows.Forms.Label label29;
		System.Windows.Forms.ContextMenu contextMenu2;
		System.Windows.Forms.MenuItem mnuDefault;
		System.Windows.Forms.MenuItem mnuImport;
		System.Windows.Forms.Button btnMore;
		/// <summary>
		/// One encoded hotkey per listView1 row, in row order, each as "Ctrl,Shift,Alt,keycode"
		/// with the key code as the integer value of a Keys member; btnOK_Click joins them with
		/// '|'.
		/// </summary>
		private string[] hotkeys;
		System.Windows.Forms.LinkLabel linkLabel7;
		System.Windows.Forms.Button btnOpenThumbnailsCache;
		System.Windows.Forms.Button btnOpenLyricCache;
		System.Windows.Forms.Button btnOpenMusicCache;
		System.Windows.Forms.GroupBox groupBox7;
		System.Windows.Forms.Label label30;
		# endregion

		/// <summary>
		/// Starts from Program.devmode, but the constructor overwrites it with its own argument.
		/// </summary>
		bool devmode = Program.devmode;
		public frmConfig (bool devmode) {
			InitializeComponent();
			// Starts the cache size count at once so it runs while the settings below are read;
			// its result replaces the "calculating" text in label35.
			this.backgroundWorker1.RunWorkerAsync();
			// Reads the main settings file; the same variable is later reused for LyricShow.xml.
			Settings s = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
			this.devmode = devmode;
			// In dev mode btnMore, which opens a menu with defaults and import, takes button1's
			// place; the loading mode combo is shown; the thread counter and its two labels move
			// down to make room; and the cache path boxes narrow.
			if (devmode) {
				this.btnMore.Visible = true;
				this.button1.Visible = false;
				this.cboConfigPath.Width = 142;
				this.cboLoadingMode.Visible = true;
				this.label7.Top = 213;
				this.label8.Top = 236;
				this.label29.Visible = true;
				this.linkLabel6.Visible = false;
				this.txtLyricsCache.Width = 159;
				this.txtMusicCache.Width = 159;
				this.txtThumbnailsCache.Width = 159;
				this.nudDownloadThreads.Top = 209;
			}
			// These parses throw if a key is missing or malformed, since nothing here catches the
			// error.
			this.cboLoadingMode.SelectedIndex = int.Parse(s["LoadingMode"]);
			this.chkTopMost.Checked = Convert.ToBoolean(s["TopMost"]);
			this.chkSubtitle.Checked = Convert.ToBoolean(s["Subtitle"]);
			this.cboCloseEvent.SelectedIndex = int.Parse(s["CloseEvent"]);
			this.chkAutoStart.Checked = Convert.ToBoolean(s["AutoStart"]);
			this.chkShowNowPlaying.Checked = Convert.ToBoolean(s["ShowNowPlaying"]);
			this.chkShowWelcome.Checked = Convert.ToBoolean(s["ShowWelcome"]);
			this.chkAd.Checked = Convert.ToBoolean(s["ShowAd"]);
			this.cboSearchCount.Text = s["SearchCount"];
			this.nudDownloadThreads.Value = decimal.Parse(s["DownloadThreadCount"]);
			this.txtMusicCache.Text = s["MusicCache"];
			this.txtLyricsCache.Text = s["SaveLyric"];
			this.txtThumbnailsCache.Text = s["SaveThumbnails"];
			this.numericUpDown1.Value = decimal.Parse(s["CacheMax"]);
			// Performance is a comma list of five booleans, for example
			// "False,True,True,True,False": index 0 is not read here, 1, 2 and 4 map to the three
			// checkboxes, and 3 says whether the desktop lyric gradient is in use.
			string[] FPSs = s["Performance"].Split(',');
			this.chkPerformance1.Checked = Convert.ToBoolean(FPSs[1]);
			this.chkPerformance2.Checked = Convert.ToBoolean(FPSs[2]);
			this.chkPerformance4.Checked = Convert.ToBoolean(FPSs[4]);
			// Entry i fills row i of the command list, so the stored order must match the row
			// order built in InitializeComponent.
			this.hotkeys = s["HotKeys"].Split('|');
			for (int i = 0; i < this.hotkeys.Length; i++) {
				this.listView1.Items[i].SubItems[1].Text = HotKey.GetHotKeyString(this.hotkeys[i]);
			}
			this.chkHotKey.Checked = Convert.ToBoolean(s["HotKey"]);
			this.chkMediaKB.Checked = Convert.ToBoolean(s["MultimediaKeyboard"]);
			// Switches to the lyric display file for the colours, fonts and effects below.
			s = new Settings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
			// Colours are stored as "R,G,B" and rebuilt by FromStringToColor.
			this.picLTextColor.BackColor = FromStringToColor(s["LTextColor"]);
			this.picLHTextColor.BackColor = FromStringToColor(s["LHTextColor"]);
			this.picLBackColor.BackColor = FromStringToColor(s["LBackColor"]);
			this.chkLFade.Checked = Convert.ToBoolean(s["LFade"]);
			this.picDTextColor.BackColor = FromStringToColor(s["DTextColor"]);
			this.picDTextColor1.BackColor = FromStringToColor(s["DTextColor1"]);
			this.picDHTextColor.BackColor = FromStringToColor(s["DHTextColor"]);
			this.picDHTextColor1.BackColor = FromStringToColor(s["DHTextColor1"]);
			this.picDBackColor.BackColor = FromStringToColor(s["DBackColor"]);
			this.picDBorderColor.BackColor = FromStringToColor(s["DBorderColor"]);
			this.cboDOpacity.Text = s["DOpacity"];
			// Fonts are stored as "name,size,style" with the style as the integer value of
			// FontStyle, the format btnOK_Click writes.
			string[] temp = s["DFont"].Split(',');
			this.label21.Font = new Font(temp[0], float.Parse(temp[1]), (FontStyle)int.Parse(temp[2]));
			temp = s["LFont"].Split(',');
			this.label22.Font = new Font(temp[0], float.Parse(temp[1]), (FontStyle)int.Parse(temp[2]));
			this.chkDKalaOK.Checked = Convert.ToBoolean(s["DKalaOK"]);
			this.chkDShadow.Checked = Convert.ToBoolean(s["DShadow"]);
			// The stored gradient mode is either 'a' followed by a typed angle, or a preset number
			// that is one less than the combo index (for example "1" selects index 2).
			this.cboDLinearMode.Text = s["DLinearMode"];
			// When Performance flag 3 is false the gradient is off, so index 0 ("no gradient")
			// wins whatever mode was stored.
			if (!Convert.ToBoolean(FPSs[3])) this.cboDLinearMode.SelectedIndex = 0; else {
				// A leading 'a' marks a typed angle, and the rest of the stored value replaces the
				// whole box text with no item selected, which btnOK_Click saves as an angle again.
				if (s["DLinearMode"].StartsWith("a")) {
					this.cboDLinearMode.SelectedIndex = -1;
					this.cboDLinearMode.SelectAll();
					this.cboDLinearMode.SelectedText = s["DLinearMode"].Substring(1);
				} else this.cboDLinearMode.SelectedIndex = int.Parse(s["DLinearMode"]) + 1;
			}
			// The location choice is stored only as whether a file named "true" exists in the
			// user's GMusicBox application data folder: present selects index 0, absent selects
			// index 1.
			if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true"))
				this.cboConfigPath.SelectedIndex = 0;
			else this.cboConfigPath.SelectedIndex = 1;
			// Makes this dialog topmost when the main-window topmost option is on.
			this.TopMost = this.chkTopMost.Checked;
		}
		/// <summary>
		/// Drops alpha, so a colour is saved as three numbers; for example Color.Gray becomes
		/// "128,128,128".
		/// </summary>
		string FromColorToString (Color c) {
			return c.R.ToString() + ',' + c.G.ToString() + ',' + c.B.ToString();
		}
		/// <summary>
		/// Inverse of FromColorToString; it expects at least three comma-separated integers and
		/// returns an opaque colour.
		/// </summary>
		Color FromStringToColor (string s) {
			string[] temps = s.Split(',');
			return Color.FromArgb(int.Parse(temps[0]), int.Parse(temps[1]), int.Parse(temps[2]));
		}
		/// <summary>
		/// Wired to btnOK, whose DialogResult is OK, so the form closes once this handler returns.
		/// </summary>
		void btnOK_Click (object sender, EventArgs e) {
			// Both files are loaded here, before the try block below deletes them, so their
			// current values are kept in memory and written back further down.
			Settings s = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml"), s1 = new Settings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
			string downloads = Settings.SettingSavePath + @"\Config\Downloads.xml", PlayListPath = Settings.SettingSavePath + @"\Config\PlayLists\", ConfigPath = Settings.SettingSavePath + @"\Config\Configs";
			// Index 0 makes sure the marker file exists and index 1 removes it; this marker is the
			// only place the location choice is stored, and the constructor reads it back.
			if (this.cboConfigPath.SelectedIndex == 0) {
				if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true"))
					Program.CreatHiddenProfile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true");
			}
			if (this.cboConfigPath.SelectedIndex == 1) {
				if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true"))
					File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GMusicBox\true");
			}
			// The files are moved only when the location changed. Any exception in this
			// file-moving block is swallowed by the empty catch, so the settings below are still
			// updated and written.
			if (downloads != Settings.SettingSavePath + @"\Config\Downloads.xml") try {
				Directory.CreateDirectory(Settings.SettingSavePath + @"\Config\Configs");
				Directory.CreateDirectory(Settings.SettingSavePath + @"\Config\PlayLists");
				if (File.Exists(Settings.SettingSavePath + @"\Config\Downloads.xml"))
					File.Delete(Settings.SettingSavePath + @"\Config\Downloads.xml");
				File.Move(downloads, Settings.SettingSavePath + @"\Config\Downloads.xml");
				if (Directory.Exists(PlayListPath)) {
					string[] playlists = Directory.GetFiles(PlayListPath);
					for (int i = 0; i < playlists.Length; i++) {
						string a = playlists[i];
						if (File.Exists(Settings.SettingSavePath + @"\Config\PlayLists\" + Path.GetFileName(a)))
							File.Delete(Settings.SettingSavePath + @"\Config\PlayLists\" + Path.GetFileName(a));
						File.Move(a, Settings.SettingSavePath + @"\Config\PlayLists\" + Path.GetFileName(a));
					}
					if (Directory.GetFiles(PlayListPath).Length == 0 && Directory.GetDirectories(PlayListPath).Length == 0)
						Directory.Delete(PlayListPath);
				}
				// The three settings files are removed here and written again from the in-memory
				// settings at the end of this method.
				File.Delete(ConfigPath + @"\Main.xml");
				File.Delete(ConfigPath + @"\LyricShow.xml");
				File.Delete(ConfigPath + @"\Config.xml");
                if (Directory.GetFiles(ConfigPath).Length == 0 && Directory.GetDirectories(ConfigPath).Length == 0)
                    Directory.Delete(ConfigPath);
            }
            catch { }
			// Booleans are stored with bool.ToString ("True"/"False"), which Convert.ToBoolean in
			// the constructor reads back.
			s.Update("TopMost", this.chkTopMost.Checked.ToString());
			s.Update("Subtitle", this.chkSubtitle.Checked.ToString());
			s.Update("CloseEvent", this.cboCloseEvent.SelectedIndex.ToString());
			s.Update("AutoStart", this.chkAutoStart.Checked.ToString());
			s.Update("SearchCount", this.cboSearchCount.Text);
			s.Update("LoadingMode", this.cboLoadingMode.SelectedIndex.ToString());
			s.Update("DownloadThreadCount", this.nudDownloadThreads.Value.ToString());
			s.Update("ShowNowPlaying", this.chkShowNowPlaying.Checked.ToString());
			s.Update("ShowWelcome", this.chkShowWelcome.Checked.ToString());
			s.Update("ShowAd", this.chkAd.Checked.ToString());
			s.Update("CacheMax", this.numericUpDown1.Value.ToString());
			// Folder settings always end with a backslash; a path beginning with "\" is later
			// treated as relative to Settings.SettingSavePath, while a folder picked by browsing
			// is absolute and used as it is.
			if (!this.txtMusicCache.Text.EndsWith(@"\")) this.txtMusicCache.Text += @"\";
			if (!this.txtLyricsCache.Text.EndsWith(@"\")) this.txtLyricsCache.Text += @"\";
			if (!this.txtThumbnailsCache.Text.EndsWith(@"\")) this.txtThumbnailsCache.Text += @"\";
			s.Update("MusicCache", this.txtMusicCache.Text);
			s.Update("SaveLyric", this.txtLyricsCache.Text);
			s.Update("SaveThumbnails", this.txtThumbnailsCache.Text);
			// Slot 0 is always written as False, and slot 3 is derived from the gradient combo
			// rather than from a checkbox: it is true unless "no gradient" (index 0) is selected.
			string FPS = @"False," + this.chkPerformance1.Checked.ToString() + ',' + this.chkPerformance2.Checked.ToString() + ',' + (this.cboDLinearMode.SelectedIndex != 0).ToString() + ',' + this.chkPerformance4.Checked.ToString();
			s.Update("Performance", FPS);
			// Joins the seven encoded hotkeys with '|', then the substring drops the trailing
			// separator; for example "a|b|" becomes "a|b".
			string ths = "";
			for (int i = 0; i < this.listView1.Items.Count; i++) {
				ths += this.hotkeys[i] + '|';
			}
			ths = ths.Substring(0, ths.Length - 1);
			s.Update("HotKeys", ths);
			s.Update("HotKey", this.chkHotKey.Checked.ToString());
			s.Update("MultimediaKeyboard", this.chkMediaKB.Checked.ToString());
			// Config.xml is written before LyricShow.xml, and both are written before
			// Program.CheckConfig runs.
			s.WriteAllSettings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
			s1.Update("LTextColor", FromColorToString(this.picLTextColor.BackColor));
			s1.Update("LHTextColor", FromColorToString(this.picLHTextColor.BackColor));
			s1.Update("LBackColor", FromColorToString(this.picLBackColor.BackColor));
			s1.Update("LFont", this.label22.Font.Name + "," + this.label22.Font.Size + "," + (int)this.label22.Font.Style);
			s1.Update("LFade", this.chkLFade.Checked.ToString());
			s1.Update("DTextColor", FromColorToString(this.picDTextColor.BackColor));
			s1.Update("DTextColor1", FromColorToString(this.picDTextColor1.BackColor));
			s1.Update("DHTextColor", FromColorToString(this.picDHTextColor.BackColor));
			s1.Update("DHTextColor1", FromColorToString(this.picDHTextColor1.BackColor));
			s1.Update("DBackColor", FromColorToString(this.picDBackColor.BackColor));
			s1.Update("DBorderColor", FromColorToString(this.picDBorderColor.BackColor));
			// Index -1 means the user typed an angle, saved as "a" plus the text (for example
			// "a45"); otherwise the preset is saved as its index minus one, with index 0 kept as
			// "0".
			if (cboDLinearMode.SelectedIndex == -1) s1.Update("DLinearMode", 'a' + cboDLinearMode.Text);
			else s1.Update("DLinearMode", cboDLinearMode.SelectedIndex == 0 ? "0" : (cboDLinearMode.SelectedIndex - 1).ToString());
			s1.Update("DOpacity", this.cboDOpacity.Text);
			s1.Update("DFont", this.label21.Font.Name + "," + this.label21.Font.Size + "," + (int)this.label21.Font.Style);
			s1.Update("DShadow", this.chkDShadow.Checked.ToString());
			s1.Update("DKalaOK", this.chkDKalaOK.Checked.ToString());
			s1.Update("Performance", FPS);
			// Performance is written to both files, so each file carries the same flag list.
			s1.WriteAllSettings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml");
			Program.CheckConfig();
		}

		/// <summary>
		/// Resets every control to its default, matching the designer defaults for colours and
		/// cache paths, but saves nothing until OK is pressed; the hotkey scheme and the config
		/// location are left as they are.
		/// </summary>
		void button1_Click (object sender, EventArgs e) {
			chkTopMost.Checked = false;
			chkSubtitle.Checked = false;
			chkShowNowPlaying.Checked = true;
			chkAd.Checked = true;
			chkAutoStart.Checked = false;
			chkShowWelcome.Checked = true;
			chkPerformance1.Checked = true;
			cboCloseEvent.SelectedIndex = 0;
			cboSearchCount.Text = "50";
			cboLoadingMode.SelectedIndex = 1;
            nudDownloadThreads.Value = 2;
			chkPerformance2.Checked = true;
			chkPerformance4.Checked = true;
			chkLFade.Checked = true;
			chkDShadow.Checked = true;
			chkDKalaOK.Checked = true;
			// The font labels, not separate fields, hold the default fonts that btnOK_Click will
			// save.
			label21.Font = new Font("幼圆", 25F);
			label22.Font = new Font("宋体", 9F);
			cboDLinearMode.SelectedIndex = 1;
			cboDOpacity.Text = "100%";
			picDBackColor.BackColor = Color.Gray;
			picDBorderColor.BackColor = Color.Black;
			picDHTextColor.BackColor = Color.Yellow;
			picDHTextColor1.BackColor = Color.FromArgb(255, 232, 137);
			picDTextColor.BackColor = Color.FromArgb(144, 210, 248);
			picDTextColor1.BackColor = Color.FromArgb(55, 137, 221);
			picLBackColor.BackColor = Color.White;
			picLHTextColor.BackColor = Color.Black;
			picLTextColor.BackColor = Color.FromArgb(153, 153, 153);
			numericUpDown1.Value = 1024;
			txtLyricsCache.Text = @"\Cache\Lyrics\";
			txtMusicCache.Text = @"\Cache\";
			txtThumbnailsCache.Text = @"\Cache\Thumbnails\";
			chkHotKey.Checked = true;
			chkMediaKB.Checked = true;
		}
		# region 各种方法
		/// <summary>
		/// Shared by all colour swatches: the clicked PictureBox is the sender, and its BackColor
		/// is the value btnOK_Click saves.
		/// </summary>
		void SetColor (object sender, EventArgs e) {
			if (cdg.ShowDialog() == DialogResult.OK)
				((PictureBox)sender).BackColor = cdg.Color;
		}

		/// <summary>
		/// Chooses the desktop lyrics font; an error while the dialog runs or applies the font is
		/// reported with a task dialog when one is available, or a message box otherwise.
		/// </summary>
		void linkLabel1_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e) {
			try {
				FontDialog fdg = new FontDialog();
				// Starting the dialog from label21's font lets the user adjust the current choice.
				fdg.Font = this.label21.Font;
				if (fdg.ShowDialog() == DialogResult.OK) this.label21.Font = fdg.Font;
				fdg.Dispose();
			}
			catch (Exception ex) {
				if (VTaskDialog.CanUseTankDialog())
					VTaskDialog.ShowTaskDialog(ex.Message, "提示", "无法应用字体", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Stop);
				else MessageBox.Show(ex.Message, "无法应用字体", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} 
		}
		/// <summary>
		/// Same as linkLabel1_LinkClicked, but for the lyric show font held by label22.
		/// </summary>
		void linkLabel2_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e) {
			try {
				FontDialog fdg = new FontDialog();
				fdg.Font = this.label22.Font;
				if (fdg.ShowDialog() == DialogResult.OK) this.label22.Font = fdg.Font;
				fdg.Dispose();
			}
			catch (Exception ex) {
				if (VTaskDialog.CanUseTankDialog())
					VTaskDialog.ShowTaskDialog(ex.Message, "提示", "无法应用字体", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Stop);
				else MessageBox.Show(ex.Message, "无法应用字体", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Keeps the typed gradient angle a whole number from -180 to 180 with at most four
		/// characters; each assignment to Text raises TextChanged again, so the handler re-runs on
		/// the corrected text.
		/// </summary>
		void cboDLinearMode_TextChanged (object sender, EventArgs e) {
			// Only free text (index -1) or the "enter degrees" item (index 5) is filtered; the
			// named presets are left alone.
			if (cboDLinearMode.SelectedIndex != -1 && cboDLinearMode.SelectedIndex != 5) return;
			// An emptied box becomes "0" with the caret after it, so int.Parse below always has a
			// number to parse.
			if (cboDLinearMode.Text == "") {
				cboDLinearMode.Text = "0";
				cboDLinearMode.SelectionStart = 1;
				return;
			}
			// Four characters is enough for "-180"; longer input is cut, for example "12345"
			// becomes "1234", which the clamp below later turns into "180".
			if (cboDLinearMode.Text.Length > 4) {
				cboDLinearMode.Text = cboDLinearMode.Text.Substring(0, 4);
				cboDLinearMode.SelectionStart = 4;
				return;
			}
			// A lone minus sign is allowed while the user is still typing a negative number.
			if (cboDLinearMode.Text == "-") return;
			// Removes any character that is not a digit, and any minus sign that is not first; for
			// example "1a5" loses the 'a'. Removing a character can leave i past the end, and the
			// resulting exception ends the loop.
			for (int i = 0; i < cboDLinearMode.Text.Length; i++) {
				try {
					if (!(cboDLinearMode.Text[i] == '0' || cboDLinearMode.Text[i] == '1' || cboDLinearMode.Text[i] == '2' || cboDLinearMode.Text[i] == '3' || cboDLinearMode.Text[i] == '4' || cboDLinearMode.Text[i] == '5' || cboDLinearMode.Text[i] == '6' || cboDLinearMode.Text[i] == '7' || cboDLinearMode.Text[i] == '8' || cboDLinearMode.Text[i] == '9' || cboDLinearMode.Text[i] == '-')) {
						cboDLinearMode.Text = cboDLinearMode.Text.Remove(i, 1);
						cboDLinearMode.SelectionStart = i;
					}
					if (cboDLinearMode.Text[i] == '-' && i != 0) {
						cboDLinearMode.Text = cboDLinearMode.Text.Remove(i, 1);
						cboDLinearMode.SelectionStart = i;
					}
				}
				catch { break; }
			}
			// Clamps to the range, for example 250 becomes "180" and -999 becomes "-180".
			if (int.Parse(cboDLinearMode.Text) > 180) {
				cboDLinearMode.Text = "180";
				cboDLinearMode.SelectionStart = 4;
			}
			if (int.Parse(cboDLinearMode.Text) < -180) {
				cboDLinearMode.Text = "-180";
				cboDLinearMode.SelectionStart = 4;
			}
			// Removes leading zeros through int.Parse and moves the caret left by the number of
			// characters dropped; for example "007" with the caret at 3 becomes "7" with the caret
			// at 1.
			string oldText = cboDLinearMode.Text;
			int oldIndex = cboDLinearMode.SelectionStart;
			cboDLinearMode.Text = int.Parse(cboDLinearMode.Text).ToString();
			if (cboDLinearMode.Text.Length < oldText.Length) cboDLinearMode.SelectionStart = oldIndex - (oldText.Length - cboDLinearMode.Text.Length);
			else if (cboDLinearMode.Text == oldText) cboDLinearMode.SelectionStart = oldIndex;
		}

		/// <summary>
		/// Choosing "enter degrees" starts the typed angle at 0, which TextChanged then accepts.
		/// </summary>
		void cboDLinearMode_SelectedIndexChanged (object sender, EventArgs e) {
			if (cboDLinearMode.SelectedIndex == 5) cboDLinearMode.Text = "0";
		}

		/// <summary>
		/// A picked folder replaces the text with an absolute path; btnOK_Click adds the trailing
		/// backslash.
		/// </summary>
		void btnMusicCache_Click (object sender, EventArgs e) {
			FolderBrowserDialog fdg = new FolderBrowserDialog();
			fdg.ShowNewFolderButton = true;
			if (fdg.ShowDialog() == DialogResult.OK)
				txtMusicCache.Text = fdg.SelectedPath;
			fdg.Dispose();
		}
		void btnLyricsCache_Click (object sender, EventArgs e) {
			FolderBrowserDialog fdg = new FolderBrowserDialog();
			fdg.ShowNewFolderButton = true;
			if (fdg.ShowDialog() == DialogResult.OK)
				txtLyricsCache.Text = fdg.SelectedPath;
			fdg.Dispose();
		}
		void btnThumbnailsCache_Click (object sender, EventArgs e) {
			FolderBrowserDialog fdg = new FolderBrowserDialog();
			fdg.ShowNewFolderButton = true;
			if (fdg.ShowDialog() == DialogResult.OK)
				txtThumbnailsCache.Text = fdg.SelectedPath;
			fdg.Dispose();
		}

		/// <summary>
		/// Loads the selected row's encoded hotkey into the capture box so it can be edited.
		/// </summary>
		void listView1_SelectedIndexChanged (object sender, EventArgs e) {
			if (listView1.SelectedItems.Count == 0) return;
			this.hotKeyTextBox1.SetKey(this.hotkeys[this.listView1.SelectedItems[0].Index]);
		}

		/// <summary>
		/// Writes the captured key into both the hotkeys array and the visible row; nothing reaches
		/// the settings file until OK is pressed.
		/// </summary>
		void btnHotKeyApply_Click (object sender, EventArgs e) {
			if (listView1.SelectedItems.Count == 0) {
				if (VTaskDialog.CanUseTankDialog())
					VTaskDialog.ShowTaskDialog("您还没有选中一个需要更改的热键，请选选择一个需要修改的热键。", "提示", "无法更改热键", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
				else MessageBox.Show("您还没有选中一个需要更改的热键，请选选择一个需要修改的热键。", "无法更改热键", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else {
				// Builds the same "Ctrl,Shift,Alt,keycode" form that the constructor and
				// btnOK_Click use.
				string temp = "";
				temp += this.hotKeyTextBox1.Ctrl.ToString() + ',';
				temp += this.hotKeyTextBox1.Shift.ToString() + ',';
				temp += this.hotKeyTextBox1.Alt.ToString() + ',';
				temp += ((int)this.hotKeyTextBox1.Key).ToString();
				this.hotkeys[this.listView1.SelectedItems[0].Index] = temp;
				this.listView1.SelectedItems[0].SubItems[1].Text = this.hotKeyTextBox1.Text;
			}
		}
		
		/// <summary>
		/// Runs on a worker thread and reads the saved folder paths rather than the text boxes, so
		/// edits not yet saved are not counted.
		/// </summary>
		void backgroundWorker1_DoWork (object sender, DoWorkEventArgs e) {
			Settings s = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
			double size = 0;
			string temp;
			// A path starting with "\" is made absolute by prefixing Settings.SettingSavePath;
			// folders that do not exist add nothing.
			temp = s["SaveThumbnails"];
			if (temp.StartsWith(@"\"))
				temp = temp.Insert(0, Settings.SettingSavePath);
			if (Directory.Exists(temp))
				size += GetSize(temp);
			temp = s["MusicCache"];
			if (temp.StartsWith(@"\"))
				temp = temp.Insert(0, Settings.SettingSavePath);
			if (Directory.Exists(temp))
				size += GetSize(temp);
			temp = s["SaveLyric"];
			if (temp.StartsWith(@"\"))
				temp = temp.Insert(0, Settings.SettingSavePath);
			if (Directory.Exists(temp))
				size += GetSize(temp);
			// Divides by 1024 while the size is at least 1024, up to GB; for example 5,242,880
			// bytes becomes 5120 KB, then "5 MB".
			string unit = "Bytes";
			if (size >= 1024) {
				size /= 1024;
				unit = "KB";
				if (size >= 1024) {
					size /= 1024;
					unit = "MB";
					if (size >= 1024) {
						size /= 1024;
						unit = "GB";
					}
				}
			}
			e.Result = Math.Round(size, 2).ToString() + ' ' + unit;
		}

		/// <summary>
		/// Runs back on the UI thread and shows the formatted size.
		/// </summary>
		void backgroundWorker1_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e) {
			this.label35.Text = e.Result.ToString();
		}

		/// <summary>
		/// Adds the lengths of all files below the path, recursing into every subfolder; a missing
		/// folder counts as 0.
		/// </summary>
		long GetSize (string path) {
			DirectoryInfo d = new DirectoryInfo(path);
			if (!d.Exists) return 0;
			long rtn = 0;
			FileInfo[] fis = d.GetFiles();
			foreach (FileInfo fi in fis) {
				rtn += fi.Length;
			}
			DirectoryInfo[] dis = d.GetDirectories();
			foreach (DirectoryInfo di in dis) {
				rtn += GetSize(di.FullName);
			}
			return rtn;
		}

		/// <summary>
		/// Clears the cache only after a Yes on the confirmation prompt, using a task dialog when
		/// one is available and a message box otherwise.
		/// </summary>
		void linkLabel5_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e) {
			bool flag = false;
			if (VTaskDialog.CanUseTankDialog()) {
				if (VTaskDialog.ShowTaskDialog("清空缓存后将无法恢复，您确定要继续吗？", "提示", "您真的要清空缓存吗？", VTaskDialog.TaskDialogButton.Yes | VTaskDialog.TaskDialogButton.No, VTaskDialog.TaskDialogIcon.Warning) == VTaskDialog.TaskDialogResult.Yes)
					flag = true;
			}
			else {
				if (MessageBox.Show("清空缓存后将无法恢复，您确定要继续吗？", "您真的要清空缓存吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					flag = true;
			}
			// The worker is started before ShowDialog, so the modal loading form blocks input
			// until the completed handler closes it; the form is passed as the argument and handed
			// back as the result.
			if (flag) {
				frmLoading frm = new frmLoading();
				this.backgroundWorker2.RunWorkerAsync(frm);
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Resolves the three saved cache folders as backgroundWorker1_DoWork does, then empties
		/// each one that exists.
		/// </summary>
		void backgroundWorker2_DoWork (object sender, DoWorkEventArgs e) {
			Settings s = new Settings(Settings.SettingSavePath + @"\Config\Configs\Config.xml");
			string temp;
			temp = s["SaveThumbnails"];
			if (temp.StartsWith(@"\"))
				temp = temp.Insert(0, Settings.SettingSavePath);
			if (Directory.Exists(temp))
				DeleteDirectoryAndFiles(temp);
			temp = s["MusicCache"];
			if (temp.StartsWith(@"\"))
				temp = temp.Insert(0, Settings.SettingSavePath);
			if (Directory.Exists(temp))
				DeleteDirectoryAndFiles(temp);
			temp = s["SaveLyric"];
			if (temp.StartsWith(@"\"))
				temp = temp.Insert(0, Settings.SettingSavePath);
			if (Directory.Exists(temp))
				DeleteDirectoryAndFiles(temp);
			// Returns the loading form so the completed handler can close it.
			e.Result = e.Argument;
		}

		/// <summary>
		/// Shows the cleared size and closes the loading form, which releases the modal wait in
		/// linkLabel5_LinkClicked.
		/// </summary>
		void backgroundWorker2_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e) {
			// The space reported is label35's text, the size computed when the dialog opened.
			if (VTaskDialog.CanUseTankDialog()) {
				VTaskDialog.ShowTaskDialog("已成功清空缓存，为您节省了" + this.label35.Text + "的空间。", "提示", "操作已完成", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Information);
			}
			else MessageBox.Show("已成功清空缓存，为您节省了" + this.label35.Text + "的空间。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.label35.Text = "0 Bytes";
			((frmLoading)e.Result).Close();
		}

		/// <summary>
		/// 删除指定文件夹和文件下面所有的文件和文件夹
		/// </summary>
		/// <param name="path">文件夹路径</param>
		private void DeleteDirectoryAndFiles (string path) {
			// Keeps the folder at path itself: it deletes its files, recurses into each subfolder,
			// and removes a subfolder only if it ends up empty.
			DirectoryInfo di = new DirectoryInfo(path);
			FileInfo[] fis = di.GetFiles();
			if (fis.Length > 0) DeleteFiles(path);
			DirectoryInfo[] dis = di.GetDirectories();
			if (dis.Length > 0) {
				foreach (DirectoryInfo d in dis) {
					DeleteDirectoryAndFiles(d.FullName);
					// A subfolder that still holds a file which could not be deleted is left in
					// place.
					if (d.GetFiles().Length < 1 && d.GetDirectories().Length < 1)
						d.Delete();
				}
			}
		}
		/// <summary>
		/// 删除文件夹中的文件
		/// </summary>
		/// <param name="path">文件夹路径</param>
		private void DeleteFiles (string path) {
			// Each delete has its own try, so one file that cannot be removed does not stop the
			// rest.
			DirectoryInfo di = new DirectoryInfo(path);
			FileInfo[] fis = di.GetFiles();
			foreach (FileInfo fi in fis) {
				try {
					fi.Delete();
				} catch { }
			}
		}

		/// <summary>
		/// Restores the default scheme shown in the designer; every default is Ctrl + Alt + key, so
		/// the encoding is "True,False,True," followed by the key code.
		/// </summary>
		void linkLabel4_Click (object sender, EventArgs e) {
			this.listView1.Items.Clear();
			ListViewItem listViewItem1 = new ListViewItem(new string[] {
					"显示/隐藏窗体",
					"Ctrl + Alt + X"}, -1);
			ListViewItem listViewItem2 = new ListViewItem(new string[] {
					"播放/暂停",
					"Ctrl + Alt + F5"}, -1);
			ListViewItem listViewItem3 = new ListViewItem(new string[] {
					"上一首",
					"Ctrl + Alt + Left"}, -1);
			ListViewItem listViewItem4 = new ListViewItem(new string[] {
					"下一首",
					"Ctrl + Alt + Right"}, -1);
			ListViewItem listViewItem5 = new ListViewItem(new string[] {
					"音量开关",
					"Ctrl + Alt + S"}, -1);
			ListViewItem listViewItem6 = new ListViewItem(new string[] {
					"增大音量",
					"Ctrl + Alt + Up"}, -1);
			ListViewItem listViewItem7 = new ListViewItem(new string[] {
					"减小音量",
					"Ctrl + Alt + Down"}, -1);
			this.listView1.Items.AddRange(new ListViewItem[] { listViewItem1, listViewItem2, listViewItem3, listViewItem4, listViewItem5, listViewItem6, listViewItem7 });
			for (int i = 0; i < this.listView1.Items.Count; i++) {
				// The key name is the third '+' segment, for example "Ctrl + Alt + Left" gives
				// "Left", which Enum.Parse turns into a Keys value.
				string hotkey = "True,False,True,";
				hotkey += (int)Enum.Parse(typeof(Keys), this.listView1.Items[i].SubItems[1].Text.Split('+')[2].Trim());
				this.hotkeys[i] = hotkey;
			}
		}

		/// <summary>
		/// Loads the alternative preset from the preset menu in the same way as linkLabel4_Click,
		/// with different key names and modifiers.
		/// </summary>
		void menuItem1_Click (object sender, EventArgs e) {
			this.listView1.Items.Clear();
			ListViewItem listViewItem1 = new ListViewItem(new string[] {
					"显示/隐藏窗体",
					"Ctrl + D1"}, -1);
			ListViewItem listViewItem2 = new ListViewItem(new string[] {
					"播放/暂停",
					"Ctrl + Alt + P"}, -1);
			ListViewItem listViewItem3 = new ListViewItem(new string[] {
					"上一首",
					"Ctrl + Left"}, -1);
			ListViewItem listViewItem4 = new ListViewItem(new string[] {
					"下一首",
					"Ctrl + Right"}, -1);
			ListViewItem listViewItem5 = new ListViewItem(new string[] {
					"音量开关",
					"Ctrl + Alt + M"}, -1);
			ListViewItem listViewItem6 = new ListViewItem(new string[] {
					"增大音量",
					"Ctrl + Alt + Up"}, -1);
			ListViewItem listViewItem7 = new ListViewItem(new string[] {
					"减小音量",
					"Ctrl + Alt + Down"}, -1);
			this.listView1.Items.AddRange(new ListViewItem[] { listViewItem1, listViewItem2, listViewItem3, listViewItem4, listViewItem5, listViewItem6, listViewItem7 });
			for (int i = 0; i < this.listView1.Items.Count; i++) {
				// The modifiers are the ones the row names, for example "Ctrl + D1" gives
				// "True,False,False,".
				string text = this.listView1.Items[i].SubItems[1].Text;
				string hotkey = text.Contains("Ctrl").ToString() + ',' + text.Contains("Shift").ToString() + ',' + text.Contains("Alt").ToString() + ',';
				// Takes the last '+' segment because some entries have only two parts, for example
				// "Ctrl + D1" gives "D1".
				hotkey += (int)Enum.Parse(typeof(Keys), this.listView1.Items[i].SubItems[1].Text.Split('+')[this.listView1.Items[i].SubItems[1].Text.Split('+').Length - 1].Trim());
				this.hotkeys[i] = hotkey;
			}
		}
		# endregion

		/// <summary>
		/// Opens the preset menu just below the link.
		/// </summary>
		void linkLabel3_Click (object sender, EventArgs e) {
			this.contextMenu1.Show(this.linkLabel3, new System.Drawing.Point(0, this.linkLabel3.Height));
		}

		/// <summary>
		/// Stores the imported list only when the import dialog returns OK, so a cancelled import
		/// leaves any earlier result in place.
		/// </summary>
		void linkLabel6_Click (object sender, EventArgs e) {
			frmImportConfig frm = new frmImportConfig();
			if (frm.ShowDialog() == DialogResult.OK) {
				imported = frm.mbi;
			}
		}

		/// <summary>
		/// Opens the extra menu just below the button shown in dev mode.
		/// </summary>
		void btnMore_Click (object sender, EventArgs e) {
			this.contextMenu2.Show(this.btnMore, new System.Drawing.Point(0, this.btnMore.Height));
		}

		/// <summary>
		/// Opens the settings root folder through the shell.
		/// </summary>
		void linkLabel7_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e) {
			Process.Start(Settings.SettingSavePath);
		}

		/// <summary>
		/// Opens the cache folder in the shell, prefixing Settings.SettingSavePath when the text
		/// starts with "\"; the two handlers below do the same for lyrics and covers.
		/// </summary>
		void btnOpenMusicCache_Click (object sender, EventArgs e) {
			Process.Start(txtMusicCache.Text.StartsWith(@"\") ? (Settings.SettingSavePath + txtMusicCache.Text) : txtMusicCache.Text);
		}

		void btnOpenLyricCache_Click (object sender, EventArgs e) {
			Process.Start(txtLyricsCache.Text.StartsWith(@"\") ? (Settings.SettingSavePath + txtLyricsCache.Text) : txtLyricsCache.Text);
		}

		void btnOpenThumbnailsCache_Click (object sender, EventArgs e) {
			Process.Start(txtThumbnailsCache.Text.StartsWith(@"\") ? (Settings.SettingSavePath + txtThumbnailsCache.Text) : txtThumbnailsCache.Text);
		}
	}
}
