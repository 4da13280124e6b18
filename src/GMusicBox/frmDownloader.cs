/*
 * Runs the download list window. Each task is a Downloader control kept in dwr and, at the same
 * position, in panel2.Controls, so an index into one is used for the other. startedIndex is a
 * fixed set of slots, one per allowed concurrent download, and each holds -1 or a task index.
 * RefreshTasks runs a background worker that gives free slots to unfinished tasks, resolves their
 * URLs and starts those that are ready. Completing, deleting, clearing and restarting tasks free
 * or shift slots and then call RefreshTasks again, while a one-second timer totals the speed of
 * slotted tasks.
 */
using System;
using Microsoft.Win32;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace GMusicBox
{
    public class frmDownloader : Form
    {
        /// <summary>
        /// Parallel to panel2.Controls: every add or remove changes both lists at the same
        /// position, and startedIndex values point into it.
        /// </summary>
        public List<Downloader> dwr = new List<Downloader>();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuItem mnuStartPause;
        private System.ComponentModel.BackgroundWorker bgwPerpare;
        private System.Windows.Forms.MenuItem mnuDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private GButton btnClearDone;
        private System.Windows.Forms.Panel panel2;
        private GButton btnOpenFile;
        private GButton btnStartPause;
        private GButton btnDelete;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private GButton btnSelectAll;
        private GButton btnOpenFolder;
        private MenuItem mnuRestartDownload;
        private MenuItem menuItem4;
        internal ContextMenu contextMenu1;
        internal MenuItem mnuAddToCurrentList;
        internal MenuItem mnuAddTo;
        private MenuItem menuItem5;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownloader));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuStartPause = new System.Windows.Forms.MenuItem();
            this.mnuRestartDownload = new System.Windows.Forms.MenuItem();
            this.mnuDelete = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuAddToCurrentList = new System.Windows.Forms.MenuItem();
            this.mnuAddTo = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.bgwPerpare = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOpenFolder = new GButton();
            this.btnSelectAll = new GButton();
            this.btnDelete = new GButton();
            this.btnStartPause = new GButton();
            this.btnOpenFile = new GButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClearDone = new GButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();

            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuStartPause,
            this.mnuRestartDownload,
            this.mnuDelete,
            this.menuItem1,
            this.mnuAddToCurrentList,
            this.mnuAddTo,
            this.menuItem4,
            this.menuItem2,
            this.menuItem3});
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // mnuStartPause
            // 
            this.mnuStartPause.Index = 0;
            this.mnuStartPause.Text = "开始/暂停下载(&S)";
            this.mnuStartPause.Click += new System.EventHandler(this.mnuStartPause_Click);
            // 
            // mnuRestartDownload
            // 
            this.mnuRestartDownload.Index = 1;
            this.mnuRestartDownload.Text = "重新下载(&R)";
            this.mnuRestartDownload.Click += new System.EventHandler(this.mnuRestartDownload_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Index = 2;
            this.mnuDelete.Text = "删除(&D)";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            this.menuItem1.Visible = false;
            // 
            // mnuAddToCurrentList
            // 
            this.mnuAddToCurrentList.Index = 4;
            this.mnuAddToCurrentList.Text = "添加至当前播放列表(&A)";
            this.mnuAddToCurrentList.Visible = false;
            // 
            // mnuAddTo
            // 
            this.mnuAddTo.Index = 5;
            this.mnuAddTo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem5});
            this.mnuAddTo.Text = "添加到";
            this.mnuAddTo.Visible = false;
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 0;
            this.menuItem5.Text = " ";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 6;
            this.menuItem4.Text = "-";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 7;
            this.menuItem2.Text = "打开文件(&O)";
            this.menuItem2.Click += new System.EventHandler(this.mnuOpenFile_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 8;
            this.menuItem3.Text = "打开文件夹(&F)";
            this.menuItem3.Click += new System.EventHandler(this.mnuOpenFolder_Click);
            // 
            // bgwPerpare
            // 
            this.bgwPerpare.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPerpare_DoWork);
            this.bgwPerpare.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPerpare_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOpenFolder);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnStartPause);
            this.panel1.Controls.Add(this.btnOpenFile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnClearDone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 228);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 47);
            this.panel1.TabIndex = 0;
            this.panel1.Click += new System.EventHandler(this.panel2_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnOpenFolder.Enabled = false;
            this.btnOpenFolder.Image = null;
            this.btnOpenFolder.Location = new System.Drawing.Point(362, 12);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.ShowArrow = false;
            this.btnOpenFolder.Size = new System.Drawing.Size(85, 23);
            this.btnOpenFolder.TabIndex = 7;
            this.btnOpenFolder.TextOffset = new System.Drawing.Point(0, 0);
            this.btnOpenFolder.Click += new System.EventHandler(this.mnuOpenFolder_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSelectAll.Enabled = false;
            this.btnSelectAll.Image = null;
            this.btnSelectAll.Location = new System.Drawing.Point(113, 12);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ShowArrow = false;
            this.btnSelectAll.Size = new System.Drawing.Size(50, 23);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.TextOffset = new System.Drawing.Point(0, 0);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = null;
            this.btnDelete.Location = new System.Drawing.Point(250, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowArrow = false;
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.TextOffset = new System.Drawing.Point(0, 0);
            this.btnDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // btnStartPause
            // 
            this.btnStartPause.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnStartPause.Enabled = false;
            this.btnStartPause.Image = null;
            this.btnStartPause.Location = new System.Drawing.Point(169, 12);
            this.btnStartPause.Name = "btnStartPause";
            this.btnStartPause.ShowArrow = false;
            this.btnStartPause.Size = new System.Drawing.Size(75, 23);
            this.btnStartPause.TabIndex = 1;
            this.btnStartPause.TextOffset = new System.Drawing.Point(0, 0);
            this.btnStartPause.Click += new System.EventHandler(this.mnuStartPause_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnOpenFile.Enabled = false;
            this.btnOpenFile.Image = null;
            this.btnOpenFile.Location = new System.Drawing.Point(306, 12);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.ShowArrow = false;
            this.btnOpenFile.Size = new System.Drawing.Size(50, 23);
            this.btnOpenFile.TabIndex = 2;
            this.btnOpenFile.TextOffset = new System.Drawing.Point(0, 0);
            this.btnOpenFile.Click += new System.EventHandler(this.mnuOpenFile_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "0 KB/s";
            // 
            // btnClearDone
            // 
            this.btnClearDone.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnClearDone.Enabled = false;
            this.btnClearDone.Image = null;
            this.btnClearDone.Location = new System.Drawing.Point(453, 12);
            this.btnClearDone.Name = "btnClearDone";
            this.btnClearDone.ShowArrow = false;
            this.btnClearDone.Size = new System.Drawing.Size(85, 23);
            this.btnClearDone.TabIndex = 4;
            this.btnClearDone.TextOffset = new System.Drawing.Point(0, 0);
            this.btnClearDone.Click += new System.EventHandler(this.btnClearDone_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 228);
            this.panel2.TabIndex = 1;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            this.panel2.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panel2_ControlAdded);
            this.panel2.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panel2_ControlRemoved);
            // 
            // frmDownloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 275);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDownloader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载管理器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDownloader_FormClosing);
            this.Click += new System.EventHandler(this.panel2_Click);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public frmDownloader()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            TopMost = Convert.ToBoolean(Settings.ReadSetting(Settings.SettingSavePath + @"\Config\Configs\Config.xml", "TopMost"));

            btnClearDone.Text = "清除已完成";
            btnOpenFile.Text = "打开";
            btnSelectAll.Text = "全选";
            btnStartPause.Text = "开始/暂停";
            btnOpenFolder.Text = "打开文件夹";
            btnDelete.Text = "删除";

            // The designed size becomes the smallest size the user can shrink the window to.
            MinimumSize = Size;
            // There is one slot per allowed concurrent download; with DownloadThreadCount 3 the
            // array becomes {-1, -1, -1}, where -1 marks a free slot.
            startedIndex = new int[int.Parse(Settings.ReadSetting(Settings.SettingSavePath + @"\Config\Configs\Config.xml", "DownloadThreadCount"))];
            for (int i = 0; i < startedIndex.Length; i++)
            {
                startedIndex[i] = -1;
            }

            // read history downloads
            if (File.Exists(Settings.SettingSavePath + @"\Config\Downloads.xml"))
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(Settings.SettingSavePath + @"\Config\Downloads.xml");
                XmlNodeList downloads = xd.SelectSingleNode("Downloads").SelectNodes("download");
                for (int i = 0; i < downloads.Count; i++)
                {
                    Downloader dr = new Downloader();
                    dr.ID = downloads[i].SelectSingleNode("id").InnerText;
                    dr.SavePath = downloads[i].SelectSingleNode("saveto").InnerText;
                    // The downloaded byte count is restored only when the OS major version is 6 or
                    // higher; on older systems it keeps its initial value, but the total size is
                    // still restored.
                    if (Environment.OSVersion.Version.Major >= 6) dr.md.DownloadedSize = long.Parse(downloads[i].SelectSingleNode("downloadedSize").InnerText);
                    dr.md.TotalSize = long.Parse(downloads[i].SelectSingleNode("totalSize").InnerText);
                    // Entries saved as complete are marked finished before their state is
                    // refreshed, so PrepareDownload skips them.
                    if (Convert.ToBoolean(downloads[i].SelectSingleNode("iscomplete").InnerText)) dr.CompleteDownload();

                    // A missing or unparsable completeDate falls back to 1/1/0001, the same value
                    // new tasks get in AddTask.
                    try
                    {
                        dr.CompletedDate = DateTime.Parse(downloads[i].SelectSingleNode("completeDate").InnerText);
                    }
                    catch
                    {
                        dr.CompletedDate = DateTime.MinValue;
                    }
                    // Restored tasks are wired like new ones in AddTask and appended to panel2 and
                    // dwr together, keeping the two lists aligned.
                    dr.DownloadComplete += d_DownloadComplete;
                    dr.RefreshState();
                    dr.Dock = DockStyle.Top;
                    dr.ContextMenu = contextMenu1;
                    dr.HighlightChanged += d_HighlightChanged;
                    panel2.Controls.Add(dr);
                    dwr.Add(dr);
                }
            }

            RefreshTasks();
        }

        private int CompletedCount
        {
            get
            {
                int rtn = 0;
                for (int i = 0; i < dwr.Count; i++)
                {
                    if (dwr[i].DownloadCompleted)
                        rtn++;
                }
                return rtn;
            }
        }

        // 为了让已经下载完的任务永远则前面，于是下载的任务就不能只依据上次索引值
        private int GetIndex(int i)
        {
            int completeCount = CompletedCount;
            if (i < completeCount)
                return 0;
            else
                return i - completeCount;
        }

        /// <summary>
        /// Slot table: each entry is -1 (free) or the dwr/panel2.Controls index of the task holding
        /// that slot. Every removal from the list must free or decrement these values so they keep
        /// pointing at the same tasks.
        /// </summary>
        private int[] startedIndex = null;

        private void d_DownloadComplete(object sender, EventArgs e)
        {
            // The finished control's position in panel2 is used as its dwr index, which relies on
            // the lists staying aligned. Its slot is freed so that RefreshTasks can hand it to the
            // next waiting task.
            int index = panel2.Controls.IndexOf((Control)sender);
            for (int i = 0; i < startedIndex.Length; i++)
            {
                if (startedIndex[i] == index)
                {
                    startedIndex[i] = -1;
                    break;
                }
            }

            dwr[index].CompletedDate = DateTime.Now;
            dwr[index].Invalidate();
            RefreshTasks();
        }

        private void d_HighlightChanged(object sender, EventArgs e)
        {
            // Called with null arguments after deletes and clears to re-sync the per-selection
            // buttons, which stay enabled only while at least one task is highlighted.
            int[] index;
            Downloader[] ds = FindHighlight(out index);

            bool hasSelectedItem = (ds.Length != 0);
            btnDelete.Enabled = hasSelectedItem;
            btnOpenFile.Enabled = hasSelectedItem;
            btnOpenFolder.Enabled = hasSelectedItem;
            btnStartPause.Enabled = hasSelectedItem;
        }

        #region BGWorker
        // 为每个Downloader对象获取下载地址
        private void PrepareDownload()
        {
            // Quick exit when every slot is taken: with three slots holding {0, 2, 4}, i reaches 3
            // and nothing is prepared.
            int i = 0;
            for (i = 0; i < startedIndex.Length; i++)
            {
                if (startedIndex[i] == -1)
                    break;
            }
            if (i == startedIndex.Length)
                return;

            for (int w = 0; w < dwr.Count; w++)
            {
                // Finished tasks, started tasks and tasks whose Status is 无效 never take a slot.
                if (dwr[w].DownloadCompleted || dwr[w].StartedDownload || dwr[w].Status == "无效")
                    continue;
                // Each eligible task takes the first free slot; once none are left the pass ends,
                // and later tasks wait for the next RefreshTasks.
                int ss;
                for (ss = 0; ss < startedIndex.Length; ss++)
                {
                    if (startedIndex[ss] == -1)
                        break;
                }
                if (ss == startedIndex.Length)
                    return;
                startedIndex[ss] = w;
                // The task is held in d: a delete or clear on the UI thread during the lookups
                // below shifts dwr, and dwr[w] would then be another task.
                Downloader d = dwr[w];
                // A lyric task is recognised only by its .lrc save path and shares the song's ID,
                // so its URL is the lyricsUrl from the XML lookup rather than the song's web
                // lookup.
                if (System.IO.Path.GetExtension(d.SavePath).ToLower() == ".lrc")
                {
                    MusicBasicInfo mbi = new MusicBasicInfo();
                    mbi.id = d.ID;
                    // A failed lookup (null) leaves Url null, which makes the task invalid.
                    d.Url = MusicInfoGetter.GetDownloadUrlFromXML(mbi)?.lyricsUrl;
                }
                else
                    d.Url = MusicInfoGetter.GetDownloadUrlFromWeb(d.ID);


                // This runs only after Url is set; CheckCanDownload starts the task once its
                // BeginDownload flag is set.
                d.PerpareDownload();
            }
        }

        // 检查可用下载
        private void CheckCanDownload()
        {
            // Runs on the worker right after PrepareDownload. It starts each slotted task that
            // reports BeginDownload and has not started yet, and skips free slots.
            for (int i = 0; i < startedIndex.Length; i++)
            {
                if (startedIndex[i] == -1)
                    continue;
                if (dwr[startedIndex[i]].BeginDownload && !dwr[startedIndex[i]].StartedDownload)
                    dwr[startedIndex[i]].Start();

            }
        }
        #endregion

        /// <summary>
        /// Appends a song task, plus a lyric task when lrc is set and the song has full lyrics,
        /// then triggers slot assignment. If an entry with the same ID exists, the user either
        /// agrees and it is removed along with its file, or the whole add is abandoned.
        /// </summary>
        internal void AddTask(MusicDownloadTask mdt, bool lrc)
        {
            // 清除同一首已下载的文件
            for (int i = 0; i < dwr.Count; i++)
            {
                if (dwr[i].ID == mdt.id)
                {
                    bool confirm = VTaskDialog.CanUseTankDialog() ? VTaskDialog.ShowTaskDialog("歌曲“" + mdt.MusicInfo.name + "”已存在列表中，您要重新下载吗？", "提示", "下载项已存在", VTaskDialog.TaskDialogButton.No | VTaskDialog.TaskDialogButton.Yes, VTaskDialog.TaskDialogIcon.Information) == VTaskDialog.TaskDialogResult.Yes
                        : MessageBox.Show("歌曲“" + mdt.MusicInfo.name + "”已存在列表中，您要重新下载吗？", "下载项已存在", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    if (confirm)
                    {
                        // 停掉相应下载任务
                        for (int j = 0; j < startedIndex.Length; j++)
                        {
                            if (startedIndex[j] == i)
                            {
                                dwr[startedIndex[j]].Stop();
                                startedIndex[j] = -1;
                            }
                            else if (startedIndex[j] > i)
                                startedIndex[j]--;
                        }

                        try
                        {
                            // Delete errors such as a locked file are ignored, so the entry is
                            // still removed.
                            File.Delete(dwr[i].SavePath);
                        }
                        catch { }

                        panel2.Controls.Remove(dwr[i]);
                        dwr.RemoveAt(i--);
                    }
                    else
                        return;
                }
            }
            
            Downloader d = new Downloader();
            d.ID = mdt.id;
            d.SavePath = mdt.saveto;
            d.CompletedDate = DateTime.MinValue;
            d.DownloadComplete += d_DownloadComplete;
            d.Dock = DockStyle.Top;
            d.ContextMenu = contextMenu1;
            d.HighlightChanged += d_HighlightChanged;
            panel2.Controls.Add(d);
            dwr.Add(d);
            // The lyric task is saved beside the song with its extension swapped, so song.mp3
            // becomes song.lrc.
            if (lrc && Convert.ToBoolean(mdt.MusicInfo.hasFullLyrics)) // 歌词
            {
                d = new Downloader();
                d.ID = mdt.id;
                d.SavePath = mdt.saveto.Replace(Path.GetExtension(mdt.saveto), ".lrc");
                d.CompletedDate = DateTime.MinValue;
                d.DownloadComplete += d_DownloadComplete;
                d.Dock = DockStyle.Top;
                d.ContextMenu = contextMenu1;
                d.HighlightChanged += d_HighlightChanged;
                panel2.Controls.Add(d);
                dwr.Add(d);
            }
            RefreshTasks();
        }

        private bool refreshAgain = false;

        public void RefreshTasks()
        {
            // RunWorkerAsync throws while the worker is still busy. A call made during a running
            // pass (a task finishing in it frees its slot) is kept and runs once that pass ends.
            try
            {
                bgwPerpare.RunWorkerAsync();
            }
            catch
            {
                refreshAgain = true;
            }
        }

        private void bgwPerpare_DoWork(object sender, DoWorkEventArgs e)
        {
            PrepareDownload();
            CheckCanDownload();
        }

        private void bgwPerpare_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (refreshAgain)
            {
                refreshAgain = false;
                RefreshTasks();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // refresh
            double speed = 0;
            // Each tick counts free slots and adds up the speeds of slotted tasks, repainting them
            // as it goes. The label hides when every slot is free; otherwise it shows the sum
            // rounded to two decimals, so 120.5 and 30.256 give 150.76 KB/s.
            int freeSlots = 0;
            for (int i = 0; i < startedIndex.Length; i++)
            {
                if (startedIndex[i] == -1)
                    freeSlots++;
                else
                {
                    speed += dwr[startedIndex[i]].Speed;
                    dwr[startedIndex[i]].Invalidate();
                }
            }

            label1.Visible = (freeSlots != startedIndex.Length);
            label1.Text = Math.Round(speed, 2).ToString() + " KB/s";
        }

        private void frmDownloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the window is hidden, so the form, its task list and its
            // running downloads survive and the window can be shown again.
            e.Cancel = true;
            // 不要关闭啊，要隐藏
            Hide();
        }

        /// <summary>
        /// Stops every task, slotted or not, but leaves startedIndex unchanged.
        /// </summary>
        public void StopAllDownloads()
        {
            for (int i = 0; i < dwr.Count; i++)
            {
                dwr[i].Stop();
            }
        }

        internal Downloader[] FindHighlight(out int[] index)
        {
            // Collects the highlighted Downloaders and their positions in panel2.Controls in
            // ascending order; callers use those positions as dwr indexes too.
            List<Downloader> p = new List<Downloader>();
            List<int> li = new List<int>();
            for (int i = 0; i < panel2.Controls.Count; i++)
            {
                Control c = panel2.Controls[i];
                if (c is Downloader && ((Downloader)c).Highlight == true)
                {
                    p.Add((Downloader)c);
                    li.Add(i);
                }
            }

            index = li.ToArray();
            return p.ToArray();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            int[] i;
            Downloader[] ds = FindHighlight(out i);
            if (ds.Length == 0)
                return;

            // The dialog's checkBox1 decides whether the files on disk are deleted too, and its
            // label switches to the plural question when several tasks are selected.
            using (frmQuestionDelete f = new frmQuestionDelete())
            {
                if (ds.Length > 1)
                    f.label1.Text = "您真的要删除这些任务吗？";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Indexes are handled in ascending order against the current list: the removed
                    // task's slot is stopped and freed, and slots pointing past it drop by one.
                    for (int j = 0; j < i.Length; j++)
                    {
                        for (int k = 0; k < startedIndex.Length; k++)
                        {
                            if (startedIndex[k] == i[j])
                            {
                                dwr[startedIndex[k]].Stop();
                                startedIndex[k] = -1;
                            }
                            else if (startedIndex[k] > i[j])
                            {
                                startedIndex[k]--;
                            }
                        }

                        try
                        {
                            if (f.checkBox1.Checked && File.Exists(ds[j].SavePath))
                                File.Delete(ds[j].SavePath);
                        }
                        catch { }

                        dwr.RemoveAt(i[j]);
                        panel2.Controls.RemoveAt(i[j]);
                        // Removing one entry shifts every later selected index down by one: with
                        // selection {2, 5}, once 2 is gone the second task sits at 4.
                        for (int m = j + 1; m < i.Length; m++)
                            i[m]--;
                    }
                    RefreshTasks();
                }

                // Re-syncs the selection buttons after the list changes, including when the dialog
                // is cancelled.
                d_HighlightChanged(null, null);
            }
        }

        private void mnuStartPause_Click(object sender, EventArgs e)
        {
            int[] i;
            Downloader[] ds = FindHighlight(out i);
            if (ds.Length == 0)
                return;

            // Each selected task handles Pause itself, and the repaint shows its new state at
            // once.
            for (int j = 0; j < i.Length; j++)
            {
                ds[j].Pause();
                ds[j].Invalidate();
            }
        }

        private void mnuOpenFile_Click(object sender, EventArgs e)
        {
            int[] i;
            Downloader[] ds = FindHighlight(out i);
            if (ds.Length == 0)
                return;

            for (int j = 0; j < i.Length; j++)
            {
                string path = ds[j].SavePath;
                // Opens the file with its associated program; a missing file gets a warning, shown
                // in a task dialog when one is available and in a message box otherwise.
                if (File.Exists(path))  // 打开路径
                    Process.Start(path);
                else
                    if (VTaskDialog.CanUseTankDialog())
                        VTaskDialog.ShowTaskDialog("找不到文件'" + path + "'。", "提示", "文件不存在",
                            VTaskDialog.TaskDialogButton.OK, VTaskDialog.TaskDialogIcon.Warning);
                    else
                        MessageBox.Show("找不到文件'" + path + "'。", "文件不存在",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuOpenFolder_Click(object sender, EventArgs e)
        {
            int[] i;
            Downloader[] ds = FindHighlight(out i);
            if (ds.Length == 0)
                return;

            for (int j = 0; j < i.Length; j++)
            {
                // Opens one Explorer window per selected task with the file selected; quotes are
                // stripped so the path stays a single quoted argument.
                Process.Start("explorer", "/select,\"" + ds[j].SavePath.Replace("\"", "") + "\"");
            }
        }

        private void btnClearDone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < panel2.Controls.Count; i++)
            {
                // A completed entry is removed from both lists at position i, and slots pointing
                // past i drop by one. Then i steps back so the entry that moved into position i is
                // checked too. Completion is read from md here.
                if (panel2.Controls[i] is Downloader && ((Downloader)(panel2.Controls[i])).md.DownloadCompleted)
                {
                    dwr.RemoveAt(i);
                    panel2.Controls.RemoveAt(i);
                    for (int j = 0; j < startedIndex.Length; j++)
                        if (startedIndex[j] > i)
                            startedIndex[j]--;
                    i--;
                }
            }
            d_HighlightChanged(null, null);
        }

        /// <summary>
        /// Also handles clicks on panel1 and on the form itself, so clicking outside the tasks
        /// clears every highlight.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            int[] i;
            Downloader[] ds = FindHighlight(out i);
            if (ds.Length == 0)
                return;

            for (int j = 0; j < i.Length; j++)
            {
                ds[j].Highlight = false;
            }
        }

        private void panel2_ControlAdded(object sender, ControlEventArgs e)
        {
            // The list-wide buttons stay enabled while panel2 has any control and are disabled
            // once it is empty.
            btnClearDone.Enabled = true;
            btnSelectAll.Enabled = true;
        }

        private void panel2_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (panel2.Controls.Count == 0)
            {
                btnClearDone.Enabled = false;
                btnSelectAll.Enabled = false;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < panel2.Controls.Count; i++)
            {
                if (panel2.Controls[i] is Downloader)
                {
                    ((Downloader)(panel2.Controls[i])).Highlight = true;
                }
            }
        }

        private void mnuRestartDownload_Click(object sender, EventArgs e)
        {
            // Confirms before looking at the selection. Then it stops each selected task that holds
            // a slot and frees the slot, deletes its file and resets the sizes and the started,
            // completed and paused flags on both the Downloader and its md, so the following
            // RefreshTasks treats the task as waiting again.
            bool t = VTaskDialog.CanUseTankDialog() ? 
                VTaskDialog.ShowTaskDialog("", "提示", "重新下载将会删除已下载的文件，您确定要重新下载吗？", VTaskDialog.TaskDialogButton.No | VTaskDialog.TaskDialogButton.Yes, VTaskDialog.TaskDialogIcon.Information)
                    == VTaskDialog.TaskDialogResult.Yes
                : MessageBox.Show("重新下载将会删除已下载的文件，您确定要重新下载吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            if (!t)
                return;

            int[] i;
            Downloader[] ds = FindHighlight(out i);
            if (ds.Length == 0)
                return;

            for (int j = 0; j < ds.Length; j++)
            {
                for (int k = 0; k < startedIndex.Length; k++)
                    if (startedIndex[k] == i[j])
                    {
                        ds[j].Stop();
                        startedIndex[k] = -1;
                    }
                try
                {
                    File.Delete(ds[j].SavePath);
                }
                catch { }
                ds[j].md.DownloadedSize = 0;
                ds[j].md.TotalSize = 0;
                ds[j].md.DownloadCompleted = false;
                ds[j].md.StartedDownload = false;
                ds[j].md.paused = false;
                ds[j].StartedDownload = false;
                ds[j].BeginDownload = false;
                ds[j].Invalidate();
            }

            RefreshTasks();
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {
            // The items that add the tasks' songs to a playlist (wired by frmMain) start hidden.
            menuItem1.Visible = mnuAddToCurrentList.Visible = mnuAddTo.Visible = true;
        }
    }
}
