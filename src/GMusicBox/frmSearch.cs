/*
 * Runs a keyword song search on a background worker and lists each hit's name, artist and album in
 * a checkable list view. The chosen songs are handed back to the owning main window through three
 * fields: the songs, a command word and, for adds, the target playlist row. After filling them,
 * the form sets DialogResult to OK. Download requests and ringtone links are handled here directly
 * instead. Actions work on either the checked rows (bottom buttons) or the selected rows (context
 * menu), and each looks its songs up in mbi by the row's Index.
 */
#region;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
#endregion
namespace GMusicBox
{
    public class frmSearch : Form
    {
        /// <summary>
        /// X position of the last mouse press in the list, recorded by listView1_MouseDown and read
        /// by contextMenu1_Popup to find the clicked column.
        /// </summary>
        int lcx = 0;
        /// <summary>
        /// The latest search result array; every action reads its songs from here.
        /// </summary>
        MusicBasicInfo[] mbi;
        /// <summary>
        /// Output for the caller: the songs picked, the action ("addtolist" or "trylisten") and,
        /// for a chosen playlist, the main window's list row that is the target.
        /// </summary>
        internal MusicBasicInfo[] results;
        internal string resultcmd;
        internal ListViewItem rltaddto;
        /// <summary>
        /// Main window whose search text seeds this form and whose lvwLists rows supply the
        /// playlist menu entries.
        /// </summary>
        frmMain fm;
        public frmSearch(frmMain f)
        {
            InitializeComponent();
            fm = f;
       textBox1.Text = fm.txtSearch.Text;
            // The saved TopMost setting from Config.xml replaces the designer's TopMost = true.
            TopMost = Convert.ToBoolean(Settings.ReadSetting(Settings.SettingSavePath + @"\Config\Configs\Config.xml", "TopMost"));
            buttonX1.Text = "试听选中歌曲";
            buttonX2.Text = "下载";
            btnAddTo.Text = "添加到";
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The form is shown first, then the initial search starts with the text copied from
            // the main window.
            this.Show();
            button1_Click(btnSearch, new EventArgs());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // a second search is refused with a warning instead.
            if (this.backgroundWorker1.IsBusy)
                if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("当前正在执行另一项搜索，请等待当前搜索任务完成后再执行搜索操作。", "谷歌音乐盒", "无法执行搜索", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else MessageBox.Show("当前正在执行另一项搜索，请等待当前搜索任务完成后再执行搜索操作。", "谷歌音乐盒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                if (this.textBox1.Text == "")
                    if (VTaskDialog.CanUseTankDialog())
                        VTaskDialog.ShowTaskDialog("请先输入搜索关键字再进行搜索。", "提示", "无法进行搜索", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                    else MessageBox.Show("请先输入搜索关键字再进行搜索。", "无法进行搜索", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    // The keyword is passed as the argument, so DoWork never reads the text box
                    // from the worker thread.
                    this.backgroundWorker1.RunWorkerAsync(this.textBox1.Text);
                    this.label1.Text = "与“" + this.textBox1.Text + "”有关的搜索结果：";
                    this.label2.Visible = true;
                }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread; the array travels through e.Result to the completed handler.
            e.Result = MusicInfoGetter.Search(e.Argument);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
         try
         {

                // Reading e.Result rethrows any exception raised in Search; the catch then hides
                // the "searching" label over the old rows and says that the search failed.
                mbi = ((MusicBasicInfo[])e.Result);
                if (mbi != null)
                {
                    listView1.Items.Clear();
                    this.label2.Visible = false;
                    for (int i = 0; i < mbi.Length; i++)
                    {
                        if (mbi[i] == null) continue;
                        //读入内容
                        string[] s = new string[3];
                        s[0] = mbi[i].name;
                        // Artist names joined by "|" are shown with spaces, e.g. "A|B" becomes "A
                        // B" and "A|" becomes "A".
                        s[1] = mbi[i].artist.Replace("|", " ").Trim();
                        s[2] = mbi[i].album;
                        ListViewItem lvi = new ListViewItem(s);
                        this.listView1.Items.Add(lvi);
                    }
                }
            }
            catch
            {
                this.label2.Visible = false;
                if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("搜索时出现错误，请检查网络连接后再试。", "提示", "搜索失败", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else MessageBox.Show("搜索时出现错误，请检查网络连接后再试。", "搜索失败", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Setting Checked on each row raises ItemChecked for it, which keeps the bottom buttons'
        /// Enabled state in step.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                this.listView1.Items[i].Checked = this.checkBox1.Checked;
            }
        }

        /// <summary>
        /// Builds a new menu on every click from the main window's current playlists and drops it
        /// below the button; each entry's Tag holds its playlist row.
        /// </summary>
        private void btnAddTo_Click(object sender, EventArgs e)
        {
            ContextMenu cm = new ContextMenu();
            for (int i = 0; i < this.fm.lvwLists.Items.Count; i++)
            {
                MenuItem fi = new MenuItem(this.fm.lvwLists.Items[i].Text);
                fi.Tag = this.fm.lvwLists.Items[i];
                fi.Click += new EventHandler(this.AddToListFromMenu);
                cm.MenuItems.Add(fi);
            }
            cm.Show(this.btnAddTo, new System.Drawing.Point(0, this.btnAddTo.Height));
        }

        private void AddToListFromMenu(object sender, EventArgs e)
        {
            // Uses the checked rows. The three output fields are filled before DialogResult is
            // set, so they are complete once the form reports OK.
            if (listView1.CheckedItems.Count == 0) return;
            List<MusicBasicInfo> t = new List<MusicBasicInfo>();
            for (int i = 0; i < listView1.CheckedItems.Count; i++)
                t.Add(mbi[listView1.CheckedItems[i].Index]);
            this.resultcmd = "addtolist";
            this.results = t.ToArray();
            this.rltaddto = (ListViewItem)((MenuItem)sender).Tag;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (listView1.CheckedItems.Count == 0) return;
            List<MusicBasicInfo> t = new List<MusicBasicInfo>();
            for (int i = 0; i < listView1.CheckedItems.Count; i++)
                t.Add(mbi[listView1.CheckedItems[i].Index]);
            this.resultcmd = "trylisten";
            this.results = t.ToArray();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// menuItem3 is a blank designer child that gives mnuAddTo a submenu to open; when rows are
        /// selected it is cleared and replaced by one entry per playlist. With nothing selected the
        /// placeholder stays and a warning is shown.
        /// </summary>
        private void mnuAddTo_Popup(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                this.mnuAddTo.MenuItems.Clear();
                for (int i = 0; i < this.fm.lvwLists.Items.Count; i++)
                {
                    MenuItem fi = new MenuItem(this.fm.lvwLists.Items[i].Text);
                    fi.Tag = this.fm.lvwLists.Items[i];
                    fi.Click += new EventHandler(this.AddToListFromContextMenu);
                    this.mnuAddTo.MenuItems.Add(fi);
                }
            }
            else
                if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("您还没有选中一个需要进行添加的结果，请先选中一个搜索结果之后再进行添加。", "提示", "无法进行添加", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else MessageBox.Show("您还没有选中一个需要进行添加的结果，请先选中一个搜索结果之后再进行添加。", "无法进行添加", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Same as AddToListFromMenu, but it takes the selected rows rather than the checked ones.
        /// </summary>
        private void AddToListFromContextMenu(object sender, EventArgs e)
        {
            List<MusicBasicInfo> t = new List<MusicBasicInfo>();
            for (int i = 0; i < this.listView1.SelectedItems.Count; i++) t.Add(this.mbi[this.listView1.SelectedItems[i].Index]);
            this.resultcmd = "addtolist";
            this.results = t.ToArray();
            this.rltaddto = (ListViewItem)((MenuItem)sender).Tag;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Preview through the context menu, using the selected rows rather than the checked ones.
        /// </summary>
        private void mnuTryListen_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                List<MusicBasicInfo> t = new List<MusicBasicInfo>();
                for (int i = 0; i < this.listView1.SelectedItems.Count; i++)
                    t.Add(this.mbi[this.listView1.SelectedItems[i].Index]);
                this.resultcmd = "trylisten";
                this.results = t.ToArray();
                this.DialogResult = DialogResult.OK;
            }
            else
                if (VTaskDialog.CanUseTankDialog())
                    VTaskDialog.ShowTaskDialog("您还没有选中一个需要进行试听的结果，请先选中一个搜索结果之后再进行试听。", "提示", "无法进行试听", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else MessageBox.Show("您还没有选中一个需要进行试听的结果，请先选中一个搜索结果之后再进行试听。", "无法进行试听", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void mnuDownload_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                // The options last used for a download (lyrics flag, naming rule, save folder) are
                // loaded from Main.xml as defaults.
                Settings stgs = new Settings(Settings.SettingSavePath + @"\Config\Configs\Main.xml");
                bool isOk = false;
                bool isCL = Convert.ToBoolean(stgs["LastDownloadLyric"]);
                string rr = stgs["LastDownloadNameRules"];
                string path = stgs["LastDownloadSavePath"];
                // Until AddTask returns true, each song goes through the ref overload, which can
                // change the three options. After that, the plain overload reuses them. Example:
                // with three rows, if the first call returns true, rows two and three take the
                // same options. Songs not marked downloadable are skipped, as buttonX2_Click does.
                for (int i = 0; i < this.listView1.SelectedItems.Count; i++)
                    if (!bool.TryParse(this.mbi[this.listView1.SelectedItems[i].Index].canBeDownloaded, out bool a) || !a) continue;
                    else if (isOk) Program.AddTask(this.mbi[this.listView1.SelectedItems[i].Index], isCL, rr, path);
                    else isOk = Program.AddTask(this.mbi[this.listView1.SelectedItems[i].Index], ref isCL, ref rr, ref path);
            }
            else
                if (VTaskDialog.CanUseTankDialog())
                VTaskDialog.ShowTaskDialog("您还没有选中一个需要进行下载的结果，请先选中一个搜索结果之后再进行下载。", "提示", "无法进行下载", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                else MessageBox.Show("您还没有选中一个需要进行下载的结果，请先选中一个搜索结果之后再进行下载。", "无法进行下载", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void mnuRing_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                Uri ringUri;
                if (mbi[listView1.SelectedItems[0].Index].ringtoneUrl == null || mbi[listView1.SelectedItems[0].Index].ringtoneUrl.Trim() == ""
                    || !Uri.TryCreate(mbi[listView1.SelectedItems[0].Index].ringtoneUrl.Trim(), UriKind.Absolute, out ringUri)
                    || (ringUri.Scheme != Uri.UriSchemeHttp && ringUri.Scheme != Uri.UriSchemeHttps))
                    if (VTaskDialog.CanUseTankDialog()) VTaskDialog.ShowTaskDialog("对不起，无法找到歌曲“" + mbi[listView1.SelectedItems[0].Index].name + "”的彩铃，您可以尝试从其他网站中寻找。", "提示", "不存在彩铃", VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                    else MessageBox.Show("对不起，无法找到歌曲“" + mbi[listView1.SelectedItems[0].Index].name + "”的彩铃，您可以尝试从其他网站中寻找。", "不存在彩铃", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else Process.Start(ringUri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Adds the first selected song with no playlist target. A direct double-click counts only
        /// with the left button.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (sender == this.listView1 && e.Button != MouseButtons.Left) return;
            if (listView1.SelectedItems.Count == 0) return;
            this.results = new MusicBasicInfo[] { mbi[this.listView1.SelectedItems[0].Index] };
            this.resultcmd = "addtolist";
            this.DialogResult = DialogResult.OK;
        }

        private void mnuAddToCurrntList_Click(object sender, EventArgs e)
        {
            // Sends a synthetic left-button event so the button check in the double-click handler
            // passes.
            listView1_MouseDoubleClick(this.listView1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Only checked songs whose canBeDownloaded text parses as true ("True" or "true") are
        /// queued; other checked rows are skipped without a message. Queuing follows the same
        /// ref-then-plain AddTask pattern as mnuDownload_Click.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (this.listView1.CheckedItems.Count > 0)
            {
                Settings stgs = new Settings(Settings.SettingSavePath + @"\Config\Configs\Main.xml");
                bool isOk = false;
                bool isCL = Convert.ToBoolean(stgs["LastDownloadLyric"]);
                string rr = stgs["LastDownloadNameRules"];
                string path = stgs["LastDownloadSavePath"];
                List<int> outList = new List<int>();

                for (int i = 0; i < this.listView1.CheckedItems.Count; i++)
                    if (bool.TryParse(this.mbi[listView1.CheckedItems[i].Index].canBeDownloaded, out bool a) && a) outList.Add(this.listView1.CheckedItems[i].Index);

                for (int i = 0; i < outList.Count; i++)
                    if (isOk) Program.AddTask(this.mbi[outList[i]], isCL, rr, path);
                    else isOk = Program.AddTask(this.mbi[outList[i]], ref isCL, ref rr, ref path);
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box starts the same search as the search button.
            if (e.KeyCode == Keys.Return) button1_Click(btnSearch, new System.EventArgs());
        }

        /// <summary>
        /// With exactly one selected row, Download is enabled only if that song's flag parses as
        /// true. The cell under the last mouse press, found from lcx and the row's Y, becomes the
        /// "search again" entry, and its text is stored in the Tag.
        /// </summary>
        private void contextMenu1_Popup(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
            {
                if (bool.TryParse(this.mbi[listView1.SelectedItems[0].Index].canBeDownloaded, out bool a) && a)
                    mnuDownload.Enabled = true;
                else mnuDownload.Enabled = false;

                ListViewItem.ListViewSubItem l = listView1.SelectedItems[0].GetSubItemAt(lcx, listView1.SelectedItems[0].Position.Y);
                // Right of the last column there is no cell, and so no "search again" entry.
                mnuSearchMusic.Visible = l != null;
                if (l == null) return;
                mnuSearchMusic.Text = "搜索“" + l.Text + "”(&S)";
                mnuSearchMusic.Tag = l.Text;
            }
            else mnuSearchMusic.Visible = false;
        }

        /// <summary>
        /// All three bottom buttons are enabled only while at least one row is checked.
        /// </summary>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.buttonX1.Enabled = this.listView1.CheckedItems.Count > 0;
            this.buttonX2.Enabled = this.listView1.CheckedItems.Count > 0;
            this.btnAddTo.Enabled = this.listView1.CheckedItems.Count > 0;
        }

        private void mnuSearch_Click(object sender, EventArgs e)
        {
            // Puts the clicked cell's text into the search box and runs a new search; the null
            // EventArgs is never read.
            this.textBox1.Text = ((MenuItem)sender).Tag.ToString();
            this.button1_Click(this.btnSearch, null);
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse press comes before the context menu pops up, so lcx is current when
            // contextMenu1_Popup reads it.
            lcx = e.X;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. label2 and listView1 both fill the middle area; label2 is added first,
        /// so it sits in front and covers the list until a result arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new ButtonX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonX2 = new GButton();
            this.buttonX1 = new GButton();
            this.btnAddTo = new GButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuAddToCurrntList = new System.Windows.Forms.MenuItem();
            this.mnuAddTo = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.mnuTryListen = new System.Windows.Forms.MenuItem();
            this.mnuDownload = new System.Windows.Forms.MenuItem();
            this.mnuRing = new System.Windows.Forms.MenuItem();
            this.listView1 = new ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.mnuSearchMusic = new System.Windows.Forms.MenuItem();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(554, 63);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "与“”有关的搜索结果：";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = res.Search;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearch.DowningImage = res.Search;
            this.btnSearch.EnterImage = res.Search_1;
            this.btnSearch.Image = res.Search;
            this.btnSearch.Location = new System.Drawing.Point(522, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = res.Search;
            this.btnSearch.Size = new System.Drawing.Size(13, 13);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "buttonX2";
            this.btnSearch.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(530, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.buttonX2);
            this.panel3.Controls.Add(this.buttonX1);
            this.panel3.Controls.Add(this.btnAddTo);
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 420);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(554, 32);
            this.panel3.TabIndex = 2;
            // 
            // buttonX2
            // 
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.Enabled = false;
            this.buttonX2.Image = null;
            this.buttonX2.Location = new System.Drawing.Point(163, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.ShowArrow = false;
            this.buttonX2.Size = new System.Drawing.Size(50, 23);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Tag = "";
            this.buttonX2.TextOffset = new System.Drawing.Point(0, 0);
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.Enabled = false;
            this.buttonX1.Image = null;
            this.buttonX1.Location = new System.Drawing.Point(72, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.ShowArrow = false;
            this.buttonX1.Size = new System.Drawing.Size(85, 23);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.TextOffset = new System.Drawing.Point(0, 0);
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnAddTo
            // 
            this.btnAddTo.BackColor = System.Drawing.Color.Transparent;
            this.btnAddTo.Enabled = false;
            this.btnAddTo.Image = null;
            this.btnAddTo.Location = new System.Drawing.Point(219, 5);
            this.btnAddTo.Name = "btnAddTo";
            this.btnAddTo.ShowArrow = true;
            this.btnAddTo.Size = new System.Drawing.Size(65, 23);
            this.btnAddTo.TabIndex = 3;
            this.btnAddTo.TextOffset = new System.Drawing.Point(-4, 0);
            this.btnAddTo.Click += new System.EventHandler(this.btnAddTo_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(554, 357);
            this.label2.TabIndex = 1;
            this.label2.Text = "搜索中，请稍候...";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuAddToCurrntList,
            this.mnuAddTo,
            this.menuItem4,
            this.mnuTryListen,
            this.mnuDownload,
            this.mnuRing,
            this.mnuSearchMusic});
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // mnuAddToCurrntList
            // 
            this.mnuAddToCurrntList.Index = 0;
            this.mnuAddToCurrntList.Text = "添加到当前列表(&A)";
            this.mnuAddToCurrntList.Click += new System.EventHandler(this.mnuAddToCurrntList_Click);
            // 
            // mnuAddTo
            // 
            this.mnuAddTo.Index = 1;
            this.mnuAddTo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3});
            this.mnuAddTo.Text = "添加到";
            this.mnuAddTo.Popup += new System.EventHandler(this.mnuAddTo_Popup);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.Text = " ";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // mnuTryListen
            // 
            this.mnuTryListen.Index = 3;
            this.mnuTryListen.Text = "试听(&T)";
            this.mnuTryListen.Click += new System.EventHandler(this.mnuTryListen_Click);
            // 
            // mnuDownload
            // 
            this.mnuDownload.Index = 4;
            this.mnuDownload.Text = "下载(&D)";
            this.mnuDownload.Click += new System.EventHandler(this.mnuDownload_Click);
            // 
            // mnuRing
            // 
            this.mnuRing.Index = 5;
            this.mnuRing.Text = "彩铃(&R)";
            this.mnuRing.Click += new System.EventHandler(this.mnuRing_Click);
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.ContextMenu = this.contextMenu1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(0, 63);
            this.listView1.Name = "listView1";
            this.listView1.NeverShowHScrollBar = false;
            this.listView1.Size = new System.Drawing.Size(554, 357);
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "歌曲名";
            this.columnHeader2.Width = 260;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "艺术家";
            this.columnHeader3.Width = 130;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "专辑";
            this.columnHeader4.Width = 130;
            // 
            // mnuSearchMusic
            // 
            this.mnuSearchMusic.Index = 6;
            this.mnuSearchMusic.Text = "搜索“”(&S)...";
            this.mnuSearchMusic.Click += new System.EventHandler(this.mnuSearch_Click);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 452);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "搜索音乐";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private ButtonX btnSearch;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Runs one search at a time; button1_Click refuses to start another while it is busy.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private GButton buttonX1;
        private ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem mnuAddToCurrntList;
        private System.Windows.Forms.MenuItem mnuAddTo;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mnuTryListen;
        private System.Windows.Forms.MenuItem mnuDownload;
        private System.Windows.Forms.MenuItem mnuRing;
        private GButton btnAddTo;
        private GButton buttonX2;
        private System.Windows.Forms.MenuItem mnuSearchMusic;
    }
}
