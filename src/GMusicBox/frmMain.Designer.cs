namespace GMusicBox
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("华语新歌");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("欧美新歌");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("华语热歌");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("欧美热歌");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("日韩热歌");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("流行热歌");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("摇滚热歌");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("嘻哈热歌");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("影视热歌");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("民族热歌");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("拉丁热歌");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("R&B热歌");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("乡村热歌");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("民谣热歌");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("灵歌热歌");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("轻音乐热歌");
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("爵士蓝调热歌");
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.spliter2 = new System.Windows.Forms.PictureBox();
            this.spliter1 = new System.Windows.Forms.PictureBox();
            this.lnkMusicArtist = new System.Windows.Forms.LinkLabel();
            this.lblMusicName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblMusicCount = new System.Windows.Forms.Label();
            this.lblListName = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lnkAddList = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.wmp = new AxWMPLib.AxWindowsMediaPlayer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.mnuMusic = new System.Windows.Forms.ContextMenu();
            this.mnuMusicPlay = new System.Windows.Forms.MenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.MenuItem();
            this.mnuMusicAddTo = new System.Windows.Forms.MenuItem();
            this.mnuSort = new System.Windows.Forms.MenuItem();
            this.mnuMoveToTop = new System.Windows.Forms.MenuItem();
            this.mnuMoveUp = new System.Windows.Forms.MenuItem();
            this.mnuMoveDown = new System.Windows.Forms.MenuItem();
            this.mnuMoveToEnd = new System.Windows.Forms.MenuItem();
            this.mnuMusicDelete = new System.Windows.Forms.MenuItem();
            this.mnuSeparator2 = new System.Windows.Forms.MenuItem();
            this.mnuMusicDownload = new System.Windows.Forms.MenuItem();
            this.mnuMusicLyrics = new System.Windows.Forms.MenuItem();
            this.mnuMusicRing = new System.Windows.Forms.MenuItem();
            this.mnuSearchMusic = new System.Windows.Forms.MenuItem();
            this.mnuList = new System.Windows.Forms.ContextMenu();
            this.mnuAddList = new System.Windows.Forms.MenuItem();
            this.mnuSeparator3 = new System.Windows.Forms.MenuItem();
            this.mnuMoveInList = new System.Windows.Forms.MenuItem();
            this.mnuLMoveToTop = new System.Windows.Forms.MenuItem();
            this.mnuLMoveUp = new System.Windows.Forms.MenuItem();
            this.mnuLMoveDown = new System.Windows.Forms.MenuItem();
            this.mnuLMoveToEnd = new System.Windows.Forms.MenuItem();
            this.mnuListRename = new System.Windows.Forms.MenuItem();
            this.mnuListDelete = new System.Windows.Forms.MenuItem();
            this.mnuSeparator4 = new System.Windows.Forms.MenuItem();
            this.mnuListOutput = new System.Windows.Forms.MenuItem();
            this.mnuListInput = new System.Windows.Forms.MenuItem();
            this.nfyMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuNotify = new System.Windows.Forms.ContextMenu();
            this.mnuMainVisible = new System.Windows.Forms.MenuItem();
            this.mnuPlayControl = new System.Windows.Forms.MenuItem();
            this.mnuPlayPause = new System.Windows.Forms.MenuItem();
            this.mnuStop = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.mnuFR5 = new System.Windows.Forms.MenuItem();
            this.mnuFF5 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.mnuPrevious = new System.Windows.Forms.MenuItem();
            this.mnuNext = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuVolumeControl = new System.Windows.Forms.MenuItem();
            this.mnuVolumeAdd = new System.Windows.Forms.MenuItem();
            this.mnuVolumeDecrease = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.mnuMute = new System.Windows.Forms.MenuItem();
            this.mnuPlayMode = new System.Windows.Forms.MenuItem();
            this.mnuRandomPlay = new System.Windows.Forms.MenuItem();
            this.mnuForall = new System.Windows.Forms.MenuItem();
            this.mnuaFor = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.mnuConfig = new System.Windows.Forms.MenuItem();
            this.mnuDesktopLyric = new System.Windows.Forms.MenuItem();
            this.mnuDesktopLyricConfig = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuDLyricTransparent = new System.Windows.Forms.MenuItem();
            this.mnuDLTransparentOptions = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.mnuDefaultSkin = new System.Windows.Forms.MenuItem();
            this.mnuDefaultSkin1 = new System.Windows.Forms.MenuItem();
            this.mnuDefaultSkin2 = new System.Windows.Forms.MenuItem();
            this.mnuDefaultSkin3 = new System.Windows.Forms.MenuItem();
            this.mnuQuickConfig = new System.Windows.Forms.MenuItem();
            this.mnuShowShadow = new System.Windows.Forms.MenuItem();
            this.mnuKalaOK = new System.Windows.Forms.MenuItem();
            this.mnuLockDesktopLyric = new System.Windows.Forms.MenuItem();
            this.mnuShowOrHideDesktopLyric = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.mnuUpdate = new System.Windows.Forms.MenuItem();
            this.mnuFeedback = new System.Windows.Forms.MenuItem();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.mnuAbout = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnShowHideDesktopLyric = new GMusicBox.GButton();
            this.btnGotoMiniMode = new GMusicBox.GButton();
            this.lyricShow1 = new GMusicBox.LyricShow();
            this.btnConfig = new GMusicBox.GButton();
            this.btnDownloads = new GMusicBox.GButton();
            this.btnDelete = new GMusicBox.GButton();
            this.btnAddTo = new GMusicBox.GButton();
            this.lvwMusics = new GMusicBox.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.expLists = new GMusicBox.Expander();
            this.expTopiclistingdir = new GMusicBox.Expander();
            this.expChart = new GMusicBox.Expander();
            this.lvwTopiclistingdir = new GMusicBox.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.lvwSongList = new GMusicBox.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.lvwLists = new GMusicBox.ListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.btnSearch = new GMusicBox.ButtonX();
            this.btnaFor = new GMusicBox.ButtonX();
            this.btnforAll = new GMusicBox.ButtonX();
            this.btnRandom = new GMusicBox.ButtonX();
            this.btnLyrics = new GMusicBox.ButtonX();
            this.btnRing = new GMusicBox.ButtonX();
            this.btnDownload = new GMusicBox.ButtonX();
            this.panProgress = new GMusicBox.PaintPanel();
            this.pictureBox2 = new GMusicBox.PaintPanel();
            this.btnVolume = new GMusicBox.ButtonX();
            this.btnMute = new GMusicBox.ButtonX();
            this.btnNext = new GMusicBox.ButtonX();
            this.btnPlayPause = new GMusicBox.ButtonX();
            this.btnPrevious = new GMusicBox.ButtonX();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spliter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expTopiclistingdir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnaFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnforAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRandom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLyrics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownload)).BeginInit();
            this.pictureBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlayPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.btnaFor);
            this.panel1.Controls.Add(this.btnforAll);
            this.panel1.Controls.Add(this.btnRandom);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.spliter2);
            this.panel1.Controls.Add(this.spliter1);
            this.panel1.Controls.Add(this.btnLyrics);
            this.panel1.Controls.Add(this.btnRing);
            this.panel1.Controls.Add(this.btnDownload);
            this.panel1.Controls.Add(this.panProgress);
            this.panel1.Controls.Add(this.lnkMusicArtist);
            this.panel1.Controls.Add(this.lblMusicName);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.btnMute);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPlayPause);
            this.panel1.Controls.Add(this.btnPrevious);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 90);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(411, -5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(72, 27);
            this.panel3.TabIndex = 31;
            this.panel3.Visible = false;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(0, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 22);
            this.label4.TabIndex = 0;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(534, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "/ 00:00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(489, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "00:00";
            // 
            // spliter2
            // 
            this.spliter2.Image = ((System.Drawing.Image)(resources.GetObject("spliter2.Image")));
            this.spliter2.Location = new System.Drawing.Point(268, 57);
            this.spliter2.Name = "spliter2";
            this.spliter2.Size = new System.Drawing.Size(2, 12);
            this.spliter2.TabIndex = 25;
            this.spliter2.TabStop = false;
            // 
            // spliter1
            // 
            this.spliter1.Image = ((System.Drawing.Image)(resources.GetObject("spliter1.Image")));
            this.spliter1.Location = new System.Drawing.Point(212, 57);
            this.spliter1.Name = "spliter1";
            this.spliter1.Size = new System.Drawing.Size(2, 12);
            this.spliter1.TabIndex = 24;
            this.spliter1.TabStop = false;
            // 
            // lnkMusicArtist
            // 
            this.lnkMusicArtist.AutoSize = true;
            this.lnkMusicArtist.BackColor = System.Drawing.Color.White;
            this.lnkMusicArtist.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.lnkMusicArtist.Location = new System.Drawing.Point(262, 15);
            this.lnkMusicArtist.Name = "lnkMusicArtist";
            this.lnkMusicArtist.Size = new System.Drawing.Size(0, 17);
            this.lnkMusicArtist.TabIndex = 11;
            this.lnkMusicArtist.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMusicArtist_LinkClicked);
            // 
            // lblMusicName
            // 
            this.lblMusicName.AutoSize = true;
            this.lblMusicName.BackColor = System.Drawing.Color.White;
            this.lblMusicName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMusicName.Location = new System.Drawing.Point(175, 15);
            this.lblMusicName.Name = "lblMusicName";
            this.lblMusicName.Size = new System.Drawing.Size(158, 17);
            this.lblMusicName.TabIndex = 10;
            this.lblMusicName.Tag = "";
            this.lblMusicName.Text = "欢迎使用谷歌音乐盒！";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(163, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(6, 13);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(14, 93);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(132, 34);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.ForeColor = System.Drawing.Color.Silver;
            this.txtSearch.Location = new System.Drawing.Point(164, 103);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(399, 21);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.Text = "输入歌手、专辑、歌曲名称或歌词";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.lvwMusics);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.lnkAddList);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(0, 135);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(740, 330);
            this.panel2.TabIndex = 7;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Controls.Add(this.lyricShow1);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Location = new System.Drawing.Point(563, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(169, 319);
            this.panel7.TabIndex = 16;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.pictureBox4);
            this.panel8.Location = new System.Drawing.Point(31, 11);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(104, 97);
            this.panel8.TabIndex = 0;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(11, 4);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(90, 90);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox4_LoadCompleted);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel5.Controls.Add(this.btnConfig);
            this.panel5.Controls.Add(this.btnDownloads);
            this.panel5.Controls.Add(this.btnDelete);
            this.panel5.Controls.Add(this.btnAddTo);
            this.panel5.Controls.Add(this.chkSelectAll);
            this.panel5.Location = new System.Drawing.Point(164, 288);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(398, 35);
            this.panel5.TabIndex = 15;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(10, 11);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(48, 16);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "全选";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow.png");
            this.imageList1.Images.SetKeyName(1, "noarrow.png");
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Controls.Add(this.lblMusicCount);
            this.panel4.Controls.Add(this.lblListName);
            this.panel4.Location = new System.Drawing.Point(163, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(400, 29);
            this.panel4.TabIndex = 12;
            // 
            // lblMusicCount
            // 
            this.lblMusicCount.BackColor = System.Drawing.Color.Transparent;
            this.lblMusicCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMusicCount.Location = new System.Drawing.Point(286, 0);
            this.lblMusicCount.Name = "lblMusicCount";
            this.lblMusicCount.Size = new System.Drawing.Size(114, 29);
            this.lblMusicCount.TabIndex = 1;
            this.lblMusicCount.Text = "共 0 首歌曲 ";
            this.lblMusicCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblListName
            // 
            this.lblListName.AutoSize = true;
            this.lblListName.BackColor = System.Drawing.Color.Transparent;
            this.lblListName.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblListName.Location = new System.Drawing.Point(8, 8);
            this.lblListName.Name = "lblListName";
            this.lblListName.Size = new System.Drawing.Size(63, 13);
            this.lblListName.TabIndex = 0;
            this.lblListName.Text = "默认列表";
            this.lblListName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.expLists);
            this.panel9.Controls.Add(this.expTopiclistingdir);
            this.panel9.Controls.Add(this.expChart);
            this.panel9.Controls.Add(this.lvwTopiclistingdir);
            this.panel9.Controls.Add(this.lvwSongList);
            this.panel9.Controls.Add(this.lvwLists);
            this.panel9.Location = new System.Drawing.Point(4, 33);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(159, 289);
            this.panel9.TabIndex = 11;
            // 
            // lnkAddList
            // 
            this.lnkAddList.AutoSize = true;
            this.lnkAddList.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddList.Location = new System.Drawing.Point(101, 14);
            this.lnkAddList.Name = "lnkAddList";
            this.lnkAddList.Size = new System.Drawing.Size(53, 12);
            this.lnkAddList.TabIndex = 3;
            this.lnkAddList.TabStop = true;
            this.lnkAddList.Text = "添加列表";
            this.lnkAddList.Click += new System.EventHandler(this.lnkAddList_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label3.Location = new System.Drawing.Point(29, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "我的列表";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 159;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 141;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 159;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 159;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 141;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 159;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 159;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 141;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 159;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 473);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(740, 95);
            this.webBrowser1.TabIndex = 17;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // wmp
            // 
            this.wmp.Enabled = true;
            this.wmp.Location = new System.Drawing.Point(458, 494);
            this.wmp.Name = "wmp";
            this.wmp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmp.OcxState")));
            this.wmp.Size = new System.Drawing.Size(75, 23);
            this.wmp.TabIndex = 18;
            this.wmp.Visible = false;
            this.wmp.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.wmp_PlayStateChange);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 200;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // mnuMusic
            // 
            this.mnuMusic.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuMusicPlay,
            this.mnuSeparator1,
            this.mnuMusicAddTo,
            this.mnuSort,
            this.mnuMusicDelete,
            this.mnuSeparator2,
            this.mnuMusicDownload,
            this.mnuMusicLyrics,
            this.mnuMusicRing,
            this.mnuSearchMusic});
            this.mnuMusic.Popup += new System.EventHandler(this.mnuMusic_Popup);
            // 
            // mnuMusicPlay
            // 
            this.mnuMusicPlay.DefaultItem = true;
            this.mnuMusicPlay.Index = 0;
            this.mnuMusicPlay.Text = "播放(&P)";
            this.mnuMusicPlay.Click += new System.EventHandler(this.mnuMusicPlay_Click);
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Index = 1;
            this.mnuSeparator1.Text = "-";
            // 
            // mnuMusicAddTo
            // 
            this.mnuMusicAddTo.Index = 2;
            this.mnuMusicAddTo.Text = "添加到(&A)";
            // 
            // mnuSort
            // 
            this.mnuSort.Index = 3;
            this.mnuSort.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuMoveToTop,
            this.mnuMoveUp,
            this.mnuMoveDown,
            this.mnuMoveToEnd});
            this.mnuSort.Text = "调整顺序(&M)";
            // 
            // mnuMoveToTop
            // 
            this.mnuMoveToTop.Index = 0;
            this.mnuMoveToTop.Text = "移至顶部(&T)";
            this.mnuMoveToTop.Click += new System.EventHandler(this.mnuMoveToTop_Click);
            // 
            // mnuMoveUp
            // 
            this.mnuMoveUp.Index = 1;
            this.mnuMoveUp.Text = "上移(&U)";
            this.mnuMoveUp.Click += new System.EventHandler(this.mnuMoveUp_Click);
            // 
            // mnuMoveDown
            // 
            this.mnuMoveDown.Index = 2;
            this.mnuMoveDown.Text = "下移(&D)";
            this.mnuMoveDown.Click += new System.EventHandler(this.mnuMoveDown_Click);
            // 
            // mnuMoveToEnd
            // 
            this.mnuMoveToEnd.Index = 3;
            this.mnuMoveToEnd.Text = "移至底部(&E)";
            this.mnuMoveToEnd.Click += new System.EventHandler(this.mnuMoveToEnd_Click);
            // 
            // mnuMusicDelete
            // 
            this.mnuMusicDelete.Index = 4;
            this.mnuMusicDelete.Text = "删除(&D)";
            this.mnuMusicDelete.Click += new System.EventHandler(this.mnuMusicDelete_Click);
            // 
            // mnuSeparator2
            // 
            this.mnuSeparator2.Index = 5;
            this.mnuSeparator2.Text = "-";
            // 
            // mnuMusicDownload
            // 
            this.mnuMusicDownload.Index = 6;
            this.mnuMusicDownload.Text = "下载(&O)";
            this.mnuMusicDownload.Click += new System.EventHandler(this.mnuMusicDownload_Click);
            // 
            // mnuMusicLyrics
            // 
            this.mnuMusicLyrics.Index = 7;
            this.mnuMusicLyrics.Text = "查看歌词(&L)";
            this.mnuMusicLyrics.Click += new System.EventHandler(this.mnuMusicLyrics_Click);
            // 
            // mnuMusicRing
            // 
            this.mnuMusicRing.Index = 8;
            this.mnuMusicRing.Text = "彩铃(&R)";
            this.mnuMusicRing.Click += new System.EventHandler(this.mnuMusicRing_Click);
            // 
            // mnuSearchMusic
            // 
            this.mnuSearchMusic.Index = 9;
            this.mnuSearchMusic.Text = "搜索“”(&S)...";
            this.mnuSearchMusic.Click += new System.EventHandler(this.mnuSearchMusic_Click);
            // 
            // mnuList
            // 
            this.mnuList.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuAddList,
            this.mnuSeparator3,
            this.mnuMoveInList,
            this.mnuListRename,
            this.mnuListDelete,
            this.mnuSeparator4,
            this.mnuListOutput,
            this.mnuListInput});
            this.mnuList.Popup += new System.EventHandler(this.mnuList_Popup);
            // 
            // mnuAddList
            // 
            this.mnuAddList.Index = 0;
            this.mnuAddList.Text = "添加列表(&A)";
            this.mnuAddList.Click += new System.EventHandler(this.lnkAddList_Click);
            // 
            // mnuSeparator3
            // 
            this.mnuSeparator3.Index = 1;
            this.mnuSeparator3.Text = "-";
            // 
            // mnuMoveInList
            // 
            this.mnuMoveInList.Index = 2;
            this.mnuMoveInList.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuLMoveToTop,
            this.mnuLMoveUp,
            this.mnuLMoveDown,
            this.mnuLMoveToEnd});
            this.mnuMoveInList.Text = "调整顺序(&M)";
            // 
            // mnuLMoveToTop
            // 
            this.mnuLMoveToTop.Index = 0;
            this.mnuLMoveToTop.Text = "移至顶部(&T)";
            this.mnuLMoveToTop.Click += new System.EventHandler(this.mnuLMoveToTop_Click);
            // 
            // mnuLMoveUp
            // 
            this.mnuLMoveUp.Index = 1;
            this.mnuLMoveUp.Text = "上移(&U)";
            this.mnuLMoveUp.Click += new System.EventHandler(this.mnuLMoveUp_Click);
            // 
            // mnuLMoveDown
            // 
            this.mnuLMoveDown.Index = 2;
            this.mnuLMoveDown.Text = "下移(&D)";
            this.mnuLMoveDown.Click += new System.EventHandler(this.mnuLMoveDown_Click);
            // 
            // mnuLMoveToEnd
            // 
            this.mnuLMoveToEnd.Index = 3;
            this.mnuLMoveToEnd.Text = "移至底部(&E)";
            this.mnuLMoveToEnd.Click += new System.EventHandler(this.mnuLMoveToEnd_Click);
            // 
            // mnuListRename
            // 
            this.mnuListRename.Index = 3;
            this.mnuListRename.Text = "重命名(&R)";
            this.mnuListRename.Click += new System.EventHandler(this.mnuListRename_Click);
            // 
            // mnuListDelete
            // 
            this.mnuListDelete.Index = 4;
            this.mnuListDelete.Text = "删除列表(&D)";
            this.mnuListDelete.Click += new System.EventHandler(this.mnuListDelete_Click);
            // 
            // mnuSeparator4
            // 
            this.mnuSeparator4.Index = 5;
            this.mnuSeparator4.Text = "-";
            // 
            // mnuListOutput
            // 
            this.mnuListOutput.Index = 6;
            this.mnuListOutput.Text = "导出列表(&O)...";
            this.mnuListOutput.Click += new System.EventHandler(this.mnuListOutput_Click);
            // 
            // mnuListInput
            // 
            this.mnuListInput.Index = 7;
            this.mnuListInput.Text = "从文件中导入(&I)...";
            this.mnuListInput.Click += new System.EventHandler(this.mnuListInput_Click);
            // 
            // nfyMain
            // 
            this.nfyMain.ContextMenu = this.mnuNotify;
            this.nfyMain.Icon = ((System.Drawing.Icon)(resources.GetObject("nfyMain.Icon")));
            this.nfyMain.Text = "谷歌音乐盒";
            this.nfyMain.Visible = true;
            this.nfyMain.DoubleClick += new System.EventHandler(this.nfyMain_DoubleClick);
            // 
            // mnuNotify
            // 
            this.mnuNotify.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuMainVisible,
            this.mnuPlayControl,
            this.menuItem2,
            this.mnuVolumeControl,
            this.mnuPlayMode,
            this.menuItem21,
            this.mnuConfig,
            this.mnuDesktopLyric,
            this.menuItem23,
            this.mnuUpdate,
            this.mnuFeedback,
            this.mnuHelp,
            this.mnuAbout,
            this.menuItem27,
            this.mnuExit});
            // 
            // mnuMainVisible
            // 
            this.mnuMainVisible.Index = 0;
            this.mnuMainVisible.Text = "显示/隐藏主窗口(&V)";
            this.mnuMainVisible.Click += new System.EventHandler(this.nfyMain_DoubleClick);
            // 
            // mnuPlayControl
            // 
            this.mnuPlayControl.Index = 1;
            this.mnuPlayControl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuPlayPause,
            this.mnuStop,
            this.menuItem6,
            this.mnuFR5,
            this.mnuFF5,
            this.menuItem9,
            this.mnuPrevious,
            this.mnuNext});
            this.mnuPlayControl.Text = "播放控制(&C)";
            // 
            // mnuPlayPause
            // 
            this.mnuPlayPause.Index = 0;
            this.mnuPlayPause.Text = "播放/暂停(&P)";
            this.mnuPlayPause.Click += new System.EventHandler(this.btnPlayPause_Click);
            // 
            // mnuStop
            // 
            this.mnuStop.Index = 1;
            this.mnuStop.Text = "停止(&S)";
            this.mnuStop.Click += new System.EventHandler(this.mnuStop_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 2;
            this.menuItem6.Text = "-";
            // 
            // mnuFR5
            // 
            this.mnuFR5.Index = 3;
            this.mnuFR5.Text = "快退5秒(&B)";
            this.mnuFR5.Click += new System.EventHandler(this.mnuFR5_Click);
            // 
            // mnuFF5
            // 
            this.mnuFF5.Index = 4;
            this.mnuFF5.Text = "快进5秒(&F)";
            this.mnuFF5.Click += new System.EventHandler(this.mnuFF5_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 5;
            this.menuItem9.Text = "-";
            // 
            // mnuPrevious
            // 
            this.mnuPrevious.Index = 6;
            this.mnuPrevious.Text = "上一首(&R)";
            this.mnuPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // mnuNext
            // 
            this.mnuNext.Index = 7;
            this.mnuNext.Text = "下一首(&N)";
            this.mnuNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 2;
            this.menuItem2.Text = "-";
            // 
            // mnuVolumeControl
            // 
            this.mnuVolumeControl.Index = 3;
            this.mnuVolumeControl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuVolumeAdd,
            this.mnuVolumeDecrease,
            this.menuItem15,
            this.mnuMute});
            this.mnuVolumeControl.Text = "音量控制(&O)";
            this.mnuVolumeControl.Popup += new System.EventHandler(this.mnuVolumeControl_Popup);
            // 
            // mnuVolumeAdd
            // 
            this.mnuVolumeAdd.Index = 0;
            this.mnuVolumeAdd.Text = "增大(&A)";
            this.mnuVolumeAdd.Click += new System.EventHandler(this.mnuVolumeAdd_Click);
            // 
            // mnuVolumeDecrease
            // 
            this.mnuVolumeDecrease.Index = 1;
            this.mnuVolumeDecrease.Text = "减小(&D)";
            this.mnuVolumeDecrease.Click += new System.EventHandler(this.munVolumeDecrease_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 2;
            this.menuItem15.Text = "-";
            // 
            // mnuMute
            // 
            this.mnuMute.Index = 3;
            this.mnuMute.Text = "静音(&M)";
            this.mnuMute.Click += new System.EventHandler(this.btnMute_Click);
            // 
            // mnuPlayMode
            // 
            this.mnuPlayMode.Index = 4;
            this.mnuPlayMode.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuRandomPlay,
            this.mnuForall,
            this.mnuaFor});
            this.mnuPlayMode.Text = "播放模式(&M)";
            this.mnuPlayMode.Popup += new System.EventHandler(this.mnuPlayMode_Popup);
            // 
            // mnuRandomPlay
            // 
            this.mnuRandomPlay.Index = 0;
            this.mnuRandomPlay.RadioCheck = true;
            this.mnuRandomPlay.Text = "随机播放(&R)";
            this.mnuRandomPlay.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // mnuForall
            // 
            this.mnuForall.Index = 1;
            this.mnuForall.RadioCheck = true;
            this.mnuForall.Text = "列表循环(&L)";
            this.mnuForall.Click += new System.EventHandler(this.btnforAll_Click);
            // 
            // mnuaFor
            // 
            this.mnuaFor.Index = 2;
            this.mnuaFor.RadioCheck = true;
            this.mnuaFor.Text = "单曲循环(&I)";
            this.mnuaFor.Click += new System.EventHandler(this.btnaFor_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 5;
            this.menuItem21.Text = "-";
            // 
            // mnuConfig
            // 
            this.mnuConfig.Index = 6;
            this.mnuConfig.Text = "系统设置(&S)";
            this.mnuConfig.Click += new System.EventHandler(this.mnuConfig_Click);
            // 
            // mnuDesktopLyric
            // 
            this.mnuDesktopLyric.Index = 7;
            this.mnuDesktopLyric.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuDesktopLyricConfig,
            this.menuItem1,
            this.mnuDLyricTransparent,
            this.mnuDefaultSkin,
            this.mnuQuickConfig,
            this.mnuLockDesktopLyric,
            this.mnuShowOrHideDesktopLyric});
            this.mnuDesktopLyric.Text = "桌面歌词(&D)";
            // 
            // mnuDesktopLyricConfig
            // 
            this.mnuDesktopLyricConfig.Index = 0;
            this.mnuDesktopLyricConfig.Text = "配置桌面歌词(&C)";
            this.mnuDesktopLyricConfig.Click += new System.EventHandler(this.mnuDesktopLyricConfig_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            this.menuItem1.Text = "-";
            // 
            // mnuDLyricTransparent
            // 
            this.mnuDLyricTransparent.Index = 2;
            this.mnuDLyricTransparent.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuDLTransparentOptions,
            this.menuItem3,
            this.menuItem4,
            this.menuItem5,
            this.menuItem7,
            this.menuItem8,
            this.menuItem10,
            this.menuItem11,
            this.menuItem12,
            this.menuItem13,
            this.menuItem14,
            this.menuItem16});
            this.mnuDLyricTransparent.Text = "透明度(&T)";
            this.mnuDLyricTransparent.Popup += new System.EventHandler(this.mnuDLyricTransparent_Popup);
            // 
            // mnuDLTransparentOptions
            // 
            this.mnuDLTransparentOptions.Index = 0;
            this.mnuDLTransparentOptions.Text = "详细设置(&O)";
            this.mnuDLTransparentOptions.Click += new System.EventHandler(this.mnuDesktopLyricConfig_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 1;
            this.menuItem3.Text = "-";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "1&00%";
            this.menuItem4.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 3;
            this.menuItem5.Text = "&90%";
            this.menuItem5.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 4;
            this.menuItem7.Text = "&80%";
            this.menuItem7.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 5;
            this.menuItem8.Text = "&70%";
            this.menuItem8.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 6;
            this.menuItem10.Text = "&60%";
            this.menuItem10.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 7;
            this.menuItem11.Text = "&50%";
            this.menuItem11.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 8;
            this.menuItem12.Text = "&40%";
            this.menuItem12.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 9;
            this.menuItem13.Text = "&30%";
            this.menuItem13.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 10;
            this.menuItem14.Text = "&20%";
            this.menuItem14.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 11;
            this.menuItem16.Text = "&10%";
            this.menuItem16.Click += new System.EventHandler(this.QuickSetDLTransparent);
            // 
            // mnuDefaultSkin
            // 
            this.mnuDefaultSkin.Index = 3;
            this.mnuDefaultSkin.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuDefaultSkin1,
            this.mnuDefaultSkin2,
            this.mnuDefaultSkin3});
            this.mnuDefaultSkin.Text = "预设方案(&D)";
            this.mnuDefaultSkin.Popup += new System.EventHandler(this.mnuDefaultSkin_Popup);
            // 
            // mnuDefaultSkin1
            // 
            this.mnuDefaultSkin1.Index = 0;
            this.mnuDefaultSkin1.Text = "蓝色天空(&1)";
            this.mnuDefaultSkin1.Click += new System.EventHandler(this.mnuDefaultSkin1_Click);
            // 
            // mnuDefaultSkin2
            // 
            this.mnuDefaultSkin2.Index = 1;
            this.mnuDefaultSkin2.Text = "深秋物语(&2)";
            this.mnuDefaultSkin2.Click += new System.EventHandler(this.mnuDefaultSkin2_Click);
            // 
            // mnuDefaultSkin3
            // 
            this.mnuDefaultSkin3.Index = 2;
            this.mnuDefaultSkin3.Text = "桃花盛开(&3)";
            this.mnuDefaultSkin3.Click += new System.EventHandler(this.mnuDefaultSkin3_Click);
            // 
            // mnuQuickConfig
            // 
            this.mnuQuickConfig.Index = 4;
            this.mnuQuickConfig.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuShowShadow,
            this.mnuKalaOK});
            this.mnuQuickConfig.Text = "快速配置(&P)";
            this.mnuQuickConfig.Popup += new System.EventHandler(this.mnuQuickConfig_Popup);
            // 
            // mnuShowShadow
            // 
            this.mnuShowShadow.Index = 0;
            this.mnuShowShadow.Text = "显示阴影(&S)";
            this.mnuShowShadow.Click += new System.EventHandler(this.mnuShowShadow_Click);
            // 
            // mnuKalaOK
            // 
            this.mnuKalaOK.Index = 1;
            this.mnuKalaOK.Text = "卡拉O&K效果";
            this.mnuKalaOK.Click += new System.EventHandler(this.mnuKalaOK_Click);
            // 
            // mnuLockDesktopLyric
            // 
            this.mnuLockDesktopLyric.Index = 5;
            this.mnuLockDesktopLyric.Text = "锁定/解锁桌面歌词(&L)";
            this.mnuLockDesktopLyric.Click += new System.EventHandler(this.mnuLockDesktopLyric_Click);
            // 
            // mnuShowOrHideDesktopLyric
            // 
            this.mnuShowOrHideDesktopLyric.Index = 6;
            this.mnuShowOrHideDesktopLyric.Text = "显示/隐藏桌面歌词(&S)";
            this.mnuShowOrHideDesktopLyric.Click += new System.EventHandler(this.mnuShowOrHideDesktopLyric_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.Index = 8;
            this.menuItem23.Text = "-";
            // 
            // mnuUpdate
            // 
            this.mnuUpdate.Index = 9;
            this.mnuUpdate.Text = "检查更新((&U)";
            this.mnuUpdate.Visible = false;
            this.mnuUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
            // 
            // mnuFeedback
            // 
            this.mnuFeedback.Index = 10;
            this.mnuFeedback.Text = "意见反馈(&F)";
            this.mnuFeedback.Click += new System.EventHandler(this.mnuFeedback_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = 11;
            this.mnuHelp.Text = "帮助(&H)";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Index = 12;
            this.mnuAbout.Text = "关于(&A)";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // menuItem27
            // 
            this.menuItem27.Index = 13;
            this.menuItem27.Text = "-";
            // 
            // mnuExit
            // 
            this.mnuExit.Index = 14;
            this.mnuExit.Text = "退出(&E)";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // timer4
            // 
            this.timer4.Interval = 1;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 5000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "arrow.png");
            this.imageList2.Images.SetKeyName(1, "noarrow.png");
            // 
            // btnShowHideDesktopLyric
            // 
            this.btnShowHideDesktopLyric.Image = res.DesktopLyric;
            this.btnShowHideDesktopLyric.Location = new System.Drawing.Point(674, 101);
            this.btnShowHideDesktopLyric.Name = "btnShowHideDesktopLyric";
            this.btnShowHideDesktopLyric.ShowArrow = false;
            this.btnShowHideDesktopLyric.Size = new System.Drawing.Size(24, 24);
            this.btnShowHideDesktopLyric.TabIndex = 20;
            this.btnShowHideDesktopLyric.TextOffset = new System.Drawing.Point(0, 0);
            this.btnShowHideDesktopLyric.Visible = false;
            this.btnShowHideDesktopLyric.Click += new System.EventHandler(this.mnuShowOrHideDesktopLyric_Click);
            // 
            // btnGotoMiniMode
            // 
            this.btnGotoMiniMode.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnGotoMiniMode.Image")));
            this.btnGotoMiniMode.Location = new System.Drawing.Point(704, 101);
            this.btnGotoMiniMode.Name = "btnGotoMiniMode";
            this.btnGotoMiniMode.ShowArrow = false;
            this.btnGotoMiniMode.Size = new System.Drawing.Size(24, 24);
            this.btnGotoMiniMode.TabIndex = 19;
            this.btnGotoMiniMode.TextOffset = new System.Drawing.Point(0, 0);
            this.btnGotoMiniMode.Visible = false;
            this.btnGotoMiniMode.Click += new System.EventHandler(this.btnGotoMiniMode_Click);
            // 
            // lyricShow1
            // 
            this.lyricShow1.AutoRefresh = true;
            this.lyricShow1.CurrentProgress = 0;
            this.lyricShow1.DContextMenu = null;
            this.lyricShow1.DLocation = "0,0";
            this.lyricShow1.Duration = 0;
            this.lyricShow1.DWidth = 10;
            this.lyricShow1.Horizontal = false;
            this.lyricShow1.Location = new System.Drawing.Point(6, 114);
            this.lyricShow1.LyricPath = null;
            this.lyricShow1.Name = "lyricShow1";
            this.lyricShow1.Size = new System.Drawing.Size(157, 199);
            this.lyricShow1.TabIndex = 1;
            this.lyricShow1.Text = "lyricShow1";
            this.lyricShow1.ProcessChangedFromDrag += new System.EventHandler(this.lyricShow1_ProcessChangedFromDrag);
            this.lyricShow1.PreLyricDrag += new System.ComponentModel.CancelEventHandler(this.lyricShow1_PreLyricDrag);
            this.lyricShow1.PreDraggingLyric += new System.ComponentModel.CancelEventHandler(this.lyricShow1_PreDraggingLyric);
            this.lyricShow1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lyricShow1_MouseMove);
            this.lyricShow1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lyricShow1_MouseUp);
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = System.Drawing.Color.Transparent;
            this.btnConfig.Image = null;
            this.btnConfig.Location = new System.Drawing.Point(262, 6);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.ShowArrow = false;
            this.btnConfig.Size = new System.Drawing.Size(50, 23);
            this.btnConfig.TabIndex = 8;
            this.btnConfig.TextOffset = new System.Drawing.Point(0, 0);
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnDownloads
            // 
            this.btnDownloads.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloads.Image = null;
            this.btnDownloads.Location = new System.Drawing.Point(318, 6);
            this.btnDownloads.Name = "btnDownloads";
            this.btnDownloads.ShowArrow = false;
            this.btnDownloads.Size = new System.Drawing.Size(75, 23);
            this.btnDownloads.TabIndex = 7;
            this.btnDownloads.TextOffset = new System.Drawing.Point(0, 0);
            this.btnDownloads.Click += new System.EventHandler(this.btnDownloader_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = null;
            this.btnDelete.Location = new System.Drawing.Point(135, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowArrow = false;
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.TextOffset = new System.Drawing.Point(0, 0);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddTo
            // 
            this.btnAddTo.BackColor = System.Drawing.Color.Transparent;
            this.btnAddTo.Enabled = false;
            this.btnAddTo.Image = null;
            this.btnAddTo.Location = new System.Drawing.Point(64, 6);
            this.btnAddTo.Name = "btnAddTo";
            this.btnAddTo.ShowArrow = true;
            this.btnAddTo.Size = new System.Drawing.Size(65, 23);
            this.btnAddTo.TabIndex = 5;
            this.btnAddTo.TextOffset = new System.Drawing.Point(-4, 0);
            this.btnAddTo.Click += new System.EventHandler(this.btnAddTo_Click);
            // 
            // lvwMusics
            // 
            this.lvwMusics.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwMusics.CheckBoxes = true;
            this.lvwMusics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
            this.lvwMusics.Font = new System.Drawing.Font("宋体", 9F);
            this.lvwMusics.FullRowSelect = true;
            this.lvwMusics.Location = new System.Drawing.Point(164, 34);
            this.lvwMusics.Name = "lvwMusics";
            this.lvwMusics.NeverShowHScrollBar = false;
            this.lvwMusics.Size = new System.Drawing.Size(398, 253);
            this.lvwMusics.SmallImageList = this.imageList1;
            this.lvwMusics.TabIndex = 14;
            this.lvwMusics.UseCompatibleStateImageBehavior = false;
            this.lvwMusics.View = System.Windows.Forms.View.Details;
            this.lvwMusics.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwMusics_ItemChecked);
            this.lvwMusics.DoubleClick += new System.EventHandler(this.lvwMusics_DoubleClick);
            this.lvwMusics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwMusics_MouseDown);
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "歌曲名";
            this.columnHeader13.Width = 134;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "艺术家";
            this.columnHeader14.Width = 85;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "专辑";
            this.columnHeader15.Width = 90;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "总时长";
            // 
            // expLists
            // 
            this.expLists.BackColor = System.Drawing.Color.White;
            this.expLists.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("expLists.BackgroundImage")));
            this.expLists.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.expLists.DowningImage = ((System.Drawing.Image)(resources.GetObject("expLists.DowningImage")));
            this.expLists.EnterImage = ((System.Drawing.Image)(resources.GetObject("expLists.EnterImage")));
            this.expLists.Expanded = true;
            this.expLists.Image = ((System.Drawing.Image)(resources.GetObject("expLists.Image")));
            this.expLists.Location = new System.Drawing.Point(0, 0);
            this.expLists.Name = "expLists";
            this.expLists.NormalImage = ((System.Drawing.Image)(resources.GetObject("expLists.NormalImage")));
            this.expLists.Size = new System.Drawing.Size(159, 24);
            this.expLists.TabIndex = 14;
            this.expLists.TabStop = false;
            this.expLists.Text = "我的列表";
            this.expLists.ExpandedChanged += new System.EventHandler(this.expLists_ExpandedChanged);
            // 
            // expTopiclistingdir
            // 
            this.expTopiclistingdir.BackColor = System.Drawing.Color.White;
            this.expTopiclistingdir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("expTopiclistingdir.BackgroundImage")));
            this.expTopiclistingdir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.expTopiclistingdir.DowningImage = ((System.Drawing.Image)(resources.GetObject("expTopiclistingdir.DowningImage")));
            this.expTopiclistingdir.EnterImage = ((System.Drawing.Image)(resources.GetObject("expTopiclistingdir.EnterImage")));
            this.expTopiclistingdir.Expanded = false;
            this.expTopiclistingdir.Image = ((System.Drawing.Image)(resources.GetObject("expTopiclistingdir.Image")));
            this.expTopiclistingdir.Location = new System.Drawing.Point(0, 266);
            this.expTopiclistingdir.Name = "expTopiclistingdir";
            this.expTopiclistingdir.NormalImage = ((System.Drawing.Image)(resources.GetObject("expTopiclistingdir.NormalImage")));
            this.expTopiclistingdir.Size = new System.Drawing.Size(159, 24);
            this.expTopiclistingdir.TabIndex = 12;
            this.expTopiclistingdir.TabStop = false;
            this.expTopiclistingdir.Text = "专题列表";
            this.expTopiclistingdir.ExpandedChanged += new System.EventHandler(this.expTopiclistingdir_ExpandedChanged);
            // 
            // expChart
            // 
            this.expChart.BackColor = System.Drawing.Color.White;
            this.expChart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("expChart.BackgroundImage")));
            this.expChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.expChart.DowningImage = ((System.Drawing.Image)(resources.GetObject("expChart.DowningImage")));
            this.expChart.EnterImage = ((System.Drawing.Image)(resources.GetObject("expChart.EnterImage")));
            this.expChart.Expanded = false;
            this.expChart.Image = ((System.Drawing.Image)(resources.GetObject("expChart.Image")));
            this.expChart.Location = new System.Drawing.Point(0, 243);
            this.expChart.Name = "expChart";
            this.expChart.NormalImage = ((System.Drawing.Image)(resources.GetObject("expChart.NormalImage")));
            this.expChart.Size = new System.Drawing.Size(159, 24);
            this.expChart.TabIndex = 13;
            this.expChart.TabStop = false;
            this.expChart.Text = "音乐榜单";
            this.expChart.ExpandedChanged += new System.EventHandler(this.expChart_ExpandedChanged);
            // 
            // lvwTopiclistingdir
            // 
            this.lvwTopiclistingdir.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwTopiclistingdir.BackColor = System.Drawing.Color.White;
            this.lvwTopiclistingdir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwTopiclistingdir.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10});
            this.lvwTopiclistingdir.Font = new System.Drawing.Font("宋体", 9F);
            this.lvwTopiclistingdir.FullRowSelect = true;
            this.lvwTopiclistingdir.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwTopiclistingdir.LabelEdit = true;
            this.lvwTopiclistingdir.Location = new System.Drawing.Point(0, 70);
            this.lvwTopiclistingdir.MultiSelect = false;
            this.lvwTopiclistingdir.Name = "lvwTopiclistingdir";
            this.lvwTopiclistingdir.NeverShowHScrollBar = false;
            this.lvwTopiclistingdir.Size = new System.Drawing.Size(159, 217);
            this.lvwTopiclistingdir.SmallImageList = this.imageList1;
            this.lvwTopiclistingdir.TabIndex = 15;
            this.lvwTopiclistingdir.UseCompatibleStateImageBehavior = false;
            this.lvwTopiclistingdir.View = System.Windows.Forms.View.Details;
            this.lvwTopiclistingdir.Visible = false;
            this.lvwTopiclistingdir.SelectedIndexChanged += new System.EventHandler(this.lvwTopiclistingdir_SelectedIndexChanged);
            this.lvwTopiclistingdir.Click += new System.EventHandler(this.lvwTopiclistingdir_Click);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 159;
            // 
            // lvwSongList
            // 
            this.lvwSongList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwSongList.BackColor = System.Drawing.Color.White;
            this.lvwSongList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwSongList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11});
            this.lvwSongList.Font = new System.Drawing.Font("宋体", 9F);
            this.lvwSongList.FullRowSelect = true;
            this.lvwSongList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Tag = "chinese_new_songs_cn";
            listViewItem1.ToolTipText = "-1";
            listViewItem2.Tag = "ea_new_songs_cn";
            listViewItem2.ToolTipText = "-1";
            listViewItem3.Tag = "chinese_songs_cn";
            listViewItem3.ToolTipText = "-1";
            listViewItem4.Tag = "ea_songs_cn";
            listViewItem4.ToolTipText = "-1";
            listViewItem5.Tag = "jk_songs_cn";
            listViewItem5.ToolTipText = "-1";
            listViewItem6.Tag = "pop_songs_cn";
            listViewItem6.ToolTipText = "-1";
            listViewItem7.Tag = "rock_songs_cn";
            listViewItem7.ToolTipText = "-1";
            listViewItem8.Tag = "hip-hop_songs_cn";
            listViewItem8.ToolTipText = "-1";
            listViewItem9.Tag = "soundtrack_songs_cn";
            listViewItem9.ToolTipText = "-1";
            listViewItem10.Tag = "ethnic_songs_cn";
            listViewItem10.ToolTipText = "-1";
            listViewItem11.Tag = "latin_songs_cn";
            listViewItem11.ToolTipText = "-1";
            listViewItem12.Tag = "rnb_songs_cn";
            listViewItem12.ToolTipText = "-1";
            listViewItem13.Tag = "country_songs_cn";
            listViewItem13.ToolTipText = "-1";
            listViewItem14.Tag = "folk_songs_cn";
            listViewItem14.ToolTipText = "-1";
            listViewItem15.Tag = "soul_songs_cn";
            listViewItem15.ToolTipText = "-1";
            listViewItem16.Tag = "easy-listening_songs_cn";
            listViewItem16.ToolTipText = "-1";
            listViewItem17.Tag = "jnb_songs_cn";
            listViewItem17.ToolTipText = "-1";
            this.lvwSongList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17});
            this.lvwSongList.Location = new System.Drawing.Point(0, 48);
            this.lvwSongList.MultiSelect = false;
            this.lvwSongList.Name = "lvwSongList";
            this.lvwSongList.NeverShowHScrollBar = false;
            this.lvwSongList.Size = new System.Drawing.Size(159, 218);
            this.lvwSongList.SmallImageList = this.imageList1;
            this.lvwSongList.TabIndex = 11;
            this.lvwSongList.UseCompatibleStateImageBehavior = false;
            this.lvwSongList.View = System.Windows.Forms.View.Details;
            this.lvwSongList.Visible = false;
            this.lvwSongList.SelectedIndexChanged += new System.EventHandler(this.lvwSongList_SelectedIndexChanged);
            this.lvwSongList.Click += new System.EventHandler(this.lvwSongList_Click);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 141;
            // 
            // lvwLists
            // 
            this.lvwLists.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwLists.BackColor = System.Drawing.Color.White;
            this.lvwLists.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwLists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12});
            this.lvwLists.Font = new System.Drawing.Font("宋体", 9F);
            this.lvwLists.FullRowSelect = true;
            this.lvwLists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwLists.LabelEdit = true;
            this.lvwLists.Location = new System.Drawing.Point(0, 26);
            this.lvwLists.MultiSelect = false;
            this.lvwLists.Name = "lvwLists";
            this.lvwLists.NeverShowHScrollBar = false;
            this.lvwLists.Size = new System.Drawing.Size(159, 217);
            this.lvwLists.SmallImageList = this.imageList1;
            this.lvwLists.TabIndex = 10;
            this.lvwLists.UseCompatibleStateImageBehavior = false;
            this.lvwLists.View = System.Windows.Forms.View.Details;
            this.lvwLists.SelectedIndexChanged += new System.EventHandler(this.lvwLists_SelectedIndexChanged);
            this.lvwLists.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvwLists_AfterLabelEdit);
            this.lvwLists.Click += new System.EventHandler(this.lvwLists_Click);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Width = 159;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearch.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DowningImage")));
            this.btnSearch.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.EnterImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(546, 107);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(13, 13);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.TabStop = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnaFor
            // 
            this.btnaFor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnaFor.BackgroundImage")));
            this.btnaFor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnaFor.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnaFor.DowningImage")));
            this.btnaFor.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnaFor.EnterImage")));
            this.btnaFor.Image = ((System.Drawing.Image)(resources.GetObject("btnaFor.Image")));
            this.btnaFor.Location = new System.Drawing.Point(649, 35);
            this.btnaFor.Name = "btnaFor";
            this.btnaFor.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnaFor.NormalImage")));
            this.btnaFor.Size = new System.Drawing.Size(23, 16);
            this.btnaFor.TabIndex = 30;
            this.btnaFor.TabStop = false;
            this.btnaFor.Text = "buttonX3";
            this.btnaFor.Click += new System.EventHandler(this.btnaFor_Click);
            // 
            // btnforAll
            // 
            this.btnforAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnforAll.BackgroundImage")));
            this.btnforAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnforAll.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnforAll.DowningImage")));
            this.btnforAll.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnforAll.EnterImage")));
            this.btnforAll.Image = ((System.Drawing.Image)(resources.GetObject("btnforAll.Image")));
            this.btnforAll.Location = new System.Drawing.Point(621, 35);
            this.btnforAll.Name = "btnforAll";
            this.btnforAll.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnforAll.NormalImage")));
            this.btnforAll.Size = new System.Drawing.Size(22, 16);
            this.btnforAll.TabIndex = 29;
            this.btnforAll.TabStop = false;
            this.btnforAll.Text = "buttonX2";
            this.btnforAll.Click += new System.EventHandler(this.btnforAll_Click);
            // 
            // btnRandom
            // 
            this.btnRandom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRandom.BackgroundImage")));
            this.btnRandom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRandom.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnRandom.DowningImage")));
            this.btnRandom.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnRandom.EnterImage")));
            this.btnRandom.Image = ((System.Drawing.Image)(resources.GetObject("btnRandom.Image")));
            this.btnRandom.Location = new System.Drawing.Point(593, 35);
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRandom.NormalImage")));
            this.btnRandom.Size = new System.Drawing.Size(22, 16);
            this.btnRandom.TabIndex = 28;
            this.btnRandom.TabStop = false;
            this.btnRandom.Text = "buttonX1";
            this.btnRandom.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // btnLyrics
            // 
            this.btnLyrics.BackColor = System.Drawing.Color.Transparent;
            this.btnLyrics.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLyrics.BackgroundImage")));
            this.btnLyrics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLyrics.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnLyrics.DowningImage")));
            this.btnLyrics.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnLyrics.EnterImage")));
            this.btnLyrics.Image = ((System.Drawing.Image)(resources.GetObject("btnLyrics.Image")));
            this.btnLyrics.Location = new System.Drawing.Point(220, 55);
            this.btnLyrics.Name = "btnLyrics";
            this.btnLyrics.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLyrics.NormalImage")));
            this.btnLyrics.Size = new System.Drawing.Size(42, 16);
            this.btnLyrics.TabIndex = 23;
            this.btnLyrics.TabStop = false;
            this.btnLyrics.Text = "buttonX4";
            this.btnLyrics.Click += new System.EventHandler(this.btnLyrics_Click);
            // 
            // btnRing
            // 
            this.btnRing.BackColor = System.Drawing.Color.Transparent;
            this.btnRing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRing.BackgroundImage")));
            this.btnRing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRing.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnRing.DowningImage")));
            this.btnRing.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnRing.EnterImage")));
            this.btnRing.Image = ((System.Drawing.Image)(resources.GetObject("btnRing.Image")));
            this.btnRing.Location = new System.Drawing.Point(276, 55);
            this.btnRing.Name = "btnRing";
            this.btnRing.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRing.NormalImage")));
            this.btnRing.Size = new System.Drawing.Size(42, 16);
            this.btnRing.TabIndex = 22;
            this.btnRing.TabStop = false;
            this.btnRing.Text = "buttonX4";
            this.btnRing.Click += new System.EventHandler(this.btnRing_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.Transparent;
            this.btnDownload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDownload.BackgroundImage")));
            this.btnDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDownload.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnDownload.DowningImage")));
            this.btnDownload.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnDownload.EnterImage")));
            this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.Image")));
            this.btnDownload.Location = new System.Drawing.Point(164, 55);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDownload.NormalImage")));
            this.btnDownload.Size = new System.Drawing.Size(42, 16);
            this.btnDownload.TabIndex = 21;
            this.btnDownload.TabStop = false;
            this.btnDownload.Text = "buttonX4";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // panProgress
            // 
            this.panProgress.BackColor = System.Drawing.Color.White;
            this.panProgress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panProgress.BackgroundImage")));
            this.panProgress.Location = new System.Drawing.Point(164, 41);
            this.panProgress.Name = "panProgress";
            this.panProgress.Size = new System.Drawing.Size(319, 6);
            this.panProgress.TabIndex = 20;
            this.panProgress.Paint += new System.Windows.Forms.PaintEventHandler(this.panProgress_Paint);
            this.panProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panProgress_MouseDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Controls.Add(this.btnVolume);
            this.pictureBox2.Location = new System.Drawing.Point(54, 60);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(59, 16);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseDown);
            // 
            // btnVolume
            // 
            this.btnVolume.BackColor = System.Drawing.Color.Transparent;
            this.btnVolume.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.BackgroundImage")));
            this.btnVolume.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnVolume.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.DowningImage")));
            this.btnVolume.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.EnterImage")));
            this.btnVolume.Image = ((System.Drawing.Image)(resources.GetObject("btnVolume.Image")));
            this.btnVolume.Location = new System.Drawing.Point(25, -1);
            this.btnVolume.Name = "btnVolume";
            this.btnVolume.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.NormalImage")));
            this.btnVolume.Size = new System.Drawing.Size(15, 15);
            this.btnVolume.TabIndex = 18;
            this.btnVolume.TabStop = false;
            this.btnVolume.Text = "buttonX1";
            this.btnVolume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnVolume_MouseDown);
            this.btnVolume.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnVolume_MouseMove);
            this.btnVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnVolume_MouseUp);
            // 
            // btnMute
            // 
            this.btnMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMute.DowningImage = null;
            this.btnMute.EnterImage = null;
            this.btnMute.Location = new System.Drawing.Point(34, 60);
            this.btnMute.Name = "btnMute";
            this.btnMute.NormalImage = null;
            this.btnMute.Size = new System.Drawing.Size(14, 11);
            this.btnMute.TabIndex = 3;
            this.btnMute.TabStop = false;
            this.btnMute.Click += new System.EventHandler(this.btnMute_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNext.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnNext.DowningImage")));
            this.btnNext.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnNext.EnterImage")));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(93, 11);
            this.btnNext.Name = "btnNext";
            this.btnNext.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnNext.NormalImage")));
            this.btnNext.Size = new System.Drawing.Size(29, 45);
            this.btnNext.TabIndex = 2;
            this.btnNext.TabStop = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPlayPause
            // 
            this.btnPlayPause.BackgroundImage = res.play_normal;
            this.btnPlayPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPlayPause.DowningImage = res.play_enter;
            this.btnPlayPause.EnterImage = res.play_enter;
            this.btnPlayPause.Image = res.play_normal;
            this.btnPlayPause.Location = new System.Drawing.Point(52, 11);
            this.btnPlayPause.Name = "btnPlayPause";
            this.btnPlayPause.NormalImage = res.play_normal;
            this.btnPlayPause.Size = new System.Drawing.Size(42, 45);
            this.btnPlayPause.TabIndex = 1;
            this.btnPlayPause.TabStop = false;
            this.btnPlayPause.Click += new System.EventHandler(this.btnPlayPause_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.BackgroundImage")));
            this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrevious.DowningImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.DowningImage")));
            this.btnPrevious.EnterImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.EnterImage")));
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Location = new System.Drawing.Point(24, 11);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.NormalImage")));
            this.btnPrevious.Size = new System.Drawing.Size(29, 45);
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.TabStop = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(740, 507);
            this.Controls.Add(this.btnShowHideDesktopLyric);
            this.Controls.Add(this.btnGotoMiniMode);
            this.Controls.Add(this.wmp);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "谷歌音乐盒";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.TextChanged += new System.EventHandler(this.frmMain_TextChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spliter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expTopiclistingdir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnaFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnforAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRandom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLyrics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownload)).EndInit();
            this.pictureBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlayPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
