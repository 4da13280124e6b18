/*
 * One task row of the download list window. The row draws the file name, the state, a progress
 * bar and the speed from its MusicDownloader md, and a click highlights it. frmDownloader gives
 * each row a slot: it sets Url, calls PerpareDownload, and calls Start once BeginDownload is set.
 * DownloadComplete tells the window that the task no longer needs its slot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GMusicBox
{
    public class Downloader : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The song's ID; a lyric task shares it with its song.
        /// </summary>
        public string ID;
        /// <summary>
        /// The file the task downloads to; a path ending in .lrc marks a lyric task.
        /// </summary>
        public string SavePath;
        /// <summary>
        /// Set to DateTime.Now by frmDownloader when the task finishes and kept in Downloads.xml.
        /// </summary>
        public DateTime CompletedDate;
        internal MusicDownloader md = new MusicDownloader();
        /// <summary>
        /// Raised with the Downloader as sender when the download finishes, and also when the task
        /// becomes invalid, so that frmDownloader frees the slot it holds.
        /// </summary>
        public event EventHandler DownloadComplete;
        public event EventHandler HighlightChanged;

        private string url = null;
        private bool invalid = false;
        private bool highlight = false;
        private double speed = 0;
        private long lastSize = 0;
        private DateTime lastTime = DateTime.Now;

        public Downloader()
        {
            InitializeComponent();
            md.DownloadComplete += new EventHandler(md_DownloadComplete);
            md.ConnectionFailed += new EventHandler(md_ConnectionFailed);
        }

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

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Downloader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.DoubleBuffered = true;
            this.Name = "Downloader";
            this.Size = new System.Drawing.Size(550, 46);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Downloader_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Downloader_MouseDown);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The download address, set by frmDownloader before PerpareDownload; null when the lookup
        /// failed.
        /// </summary>
        public string Url
        {
            set { url = value; }
        }

        /// <summary>
        /// Set when the download has started, cleared by a restart.
        /// </summary>
        public bool StartedDownload { get; set; }

        /// <summary>
        /// Set by PerpareDownload when the task can start, cleared by a restart.
        /// </summary>
        public bool BeginDownload { get; set; }

        /// <summary>
        /// Completion is md's flag, so a restart that clears md.DownloadCompleted also clears it.
        /// </summary>
        public bool DownloadCompleted
        {
            get { return md.DownloadCompleted; }
        }

        /// <summary>
        /// The state shown in the row; "无效" marks a task without an address or whose connection
        /// failed, and such a task never gets a slot again.
        /// </summary>
        public string Status
        {
            get
            {
                if (invalid)
                    return "无效";
                if (DownloadCompleted)
                    return "已完成";
                if (md.paused)
                    return "已暂停";
                if (StartedDownload)
                    return "正在下载";
                if (BeginDownload)
                    return "正在连接";
                return "等待下载";
            }
        }

        /// <summary>
        /// KB/s over the time since the last reading, read once a second by frmDownloader's timer;
        /// readings closer together than half a second return the previous value.
        /// </summary>
        public double Speed
        {
            get
            {
                if (!StartedDownload || DownloadCompleted || md.paused)
                {
                    speed = 0;
                    lastSize = md.DownloadedSize;
                    lastTime = DateTime.Now;
                    return speed;
                }
                double seconds = (DateTime.Now - lastTime).TotalSeconds;
                if (seconds >= 0.5)
                {
                    speed = Math.Max(0, (md.DownloadedSize - lastSize) / 1024.0 / seconds);
                    lastSize = md.DownloadedSize;
                    lastTime = DateTime.Now;
                }
                return speed;
            }
        }

        public bool Highlight
        {
            get { return highlight; }
            set
            {
                if (highlight == value)
                    return;
                highlight = value;
                BackColor = highlight ? Color.FromArgb(214, 230, 252) : Color.White;
                Invalidate();
                if (HighlightChanged != null)
                    HighlightChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Marks the task finished, as for a task read back from Downloads.xml as complete.
        /// </summary>
        public void CompleteDownload()
        {
            md.DownloadCompleted = true;
            md.DownloadedSize = md.TotalSize;
        }

        /// <summary>
        /// Redraws the row from the task's current state.
        /// </summary>
        public void RefreshState()
        {
            Invalidate();
        }

        /// <summary>
        /// Runs on frmDownloader's worker after Url is set: hands the address to md and reads the
        /// file size. A task without an address, or whose size can't be read, becomes invalid;
        /// otherwise it is ready to start.
        /// </summary>
        public void PerpareDownload()
        {
            if (url == null)
            {
                SetInvalid();
                return;
            }
            md.DownloadFrom = url;
            md.PerpareDownload();
            if (!invalid)
                BeginDownload = true;
        }

        /// <summary>
        /// Downloads Url to SavePath, resuming a partial file.
        /// </summary>
        public void Start()
        {
            StartedDownload = true;
            md.Start(url, SavePath, false);
        }

        public void Stop()
        {
            md.Stop();
        }

        /// <summary>
        /// Toggles between paused and running.
        /// </summary>
        public void Pause()
        {
            md.Pause();
        }

        /// <summary>
        /// The entry for Downloads.xml, with the elements frmDownloader's constructor reads back.
        /// </summary>
        public string ToXML(int indent)
        {
            string r = "";
            string str = "";
            for (int i = 0; i < indent; i++)
                r += "\t";
            str += r + "<download>\r\n";
            r += "\t";
            str += string.Format("{0}<id>{1}</id>\r\n", r, ID);
            str += string.Format("{0}<saveto>{1}</saveto>\r\n", r, SavePath.Replace("&", "&amp;"));
            str += string.Format("{0}<iscomplete>{1}</iscomplete>\r\n", r, DownloadCompleted);
            str += string.Format("{0}<completeDate>{1}</completeDate>\r\n", r, CompletedDate.ToString());
            str += string.Format("{0}<downloadedSize>{1}</downloadedSize>\r\n", r, md.DownloadedSize);
            str += string.Format("{0}<totalSize>{1}</totalSize>\r\n", r, md.TotalSize);
            str = str + r.Substring(0, r.Length - 1) + "</download>\r\n";
            return str;
        }

        private void SetInvalid()
        {
            invalid = true;
            if (DownloadComplete != null)
                DownloadComplete(this, new EventArgs());
        }

        private void md_DownloadComplete(object sender, EventArgs e)
        {
            CompleteDownload();
            if (DownloadComplete != null)
                DownloadComplete(this, new EventArgs());
        }

        private void md_ConnectionFailed(object sender, EventArgs e)
        {
            SetInvalid();
        }

        private void Downloader_MouseDown(object sender, MouseEventArgs e)
        {
            // Ctrl+click toggles this row; a plain click highlights it alone, except that a right
            // click on a highlighted row keeps the selection for the context menu.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                Highlight = !Highlight;
                return;
            }
            if (e.Button == MouseButtons.Right && Highlight)
                return;
            foreach (Control c in Parent.Controls)
            {
                if (c is Downloader && c != this)
                    ((Downloader)c).Highlight = false;
            }
            Highlight = true;
        }

        private void Downloader_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            double percent = md.TotalSize > 0 ? Math.Min(1.0, (double)md.DownloadedSize / md.TotalSize) : 0;
            if (DownloadCompleted)
                percent = 1;

            g.DrawString(Path.GetFileName(SavePath), Font, Brushes.Black, 8, 6);
            string state = Status;
            if (StartedDownload && !DownloadCompleted && !invalid && !md.paused)
                state += "  " + Math.Round(Speed, 2).ToString() + " KB/s";
            SizeF sz = g.MeasureString(state, Font);
            g.DrawString(state, Font, Brushes.DimGray, Width - sz.Width - 8, 6);

            Rectangle bar = new Rectangle(8, 26, Width - 150, 8);
            g.FillRectangle(new SolidBrush(Color.FromArgb(230, 230, 230)), bar);
            g.FillRectangle(new SolidBrush(Color.FromArgb(102, 148, 227)), new Rectangle(bar.X, bar.Y, (int)(bar.Width * percent), bar.Height));
            g.DrawRectangle(new Pen(Color.FromArgb(180, 180, 180)), bar);
            string size = Math.Round(md.DownloadedSize / 1048576.0, 2).ToString() + " MB / " + Math.Round(md.TotalSize / 1048576.0, 2).ToString() + " MB";
            sz = g.MeasureString(size, Font);
            g.DrawString(size, Font, Brushes.DimGray, Width - sz.Width - 8, 24);

            g.DrawLine(new Pen(Color.FromArgb(230, 230, 230)), 0, Height - 1, Width, Height - 1);
        }
    }
}
