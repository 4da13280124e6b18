/*
 * The now-playing tip: a small topmost window in the lower right corner of the screen showing the
 * song's name, artist and album. It closes itself when timerClose fires; frmMain closes the tip of
 * the previous song itself when a new one starts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMusicBox
{
    public class frmPlayTip : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblArtist;
        private System.Windows.Forms.Label lblAlbum;
        private System.Windows.Forms.Timer timerClose;

        /// <summary>
        /// Copies the song's name, artist and album into the labels only here, so the tip never
        /// changes after it is built and each new song needs a new tip.
        /// </summary>
        internal frmPlayTip(MusicBasicInfo mbi)
        {
            InitializeComponent();
            lblName.Text = mbi.name;
            // Artist names joined by "|" are shown with spaces, as in the song lists.
            lblArtist.Text = "艺术家：" + mbi.artist.Replace("|", " ").Trim();
            lblAlbum.Text = "专辑：" + mbi.album;
        }

        /// <summary>
        /// The tip does not take the focus from the window the user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void frmPlayTip_Load(object sender, EventArgs e)
        {
            // WorkingArea leaves out the taskbar, so the tip sits just above or beside it rather
            // than under it.
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            // Width and Height are the outer size including the tool-window border, not the 250x86
            // client size; StartPosition is Manual, so this location is kept.
            Location = new Point(r.Right - Width, r.Bottom - Height);
            // The 5000 ms countdown starts only after loading, so the tip stays about five seconds
            // from when it appears.
            timerClose.Enabled = true;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Stopping the timer before Close keeps it from ticking again.
            timerClose.Enabled = false;
            Close();
        }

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
        /// UseMnemonic is false so an ampersand in a song name shows as written, and AutoEllipsis
        /// cuts long text at the 226-pixel label width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.lblArtist = new System.Windows.Forms.Label();
            this.lblAlbum = new System.Windows.Forms.Label();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(226, 16);
            this.lblName.UseMnemonic = false;
            this.lblName.TabIndex = 0;
            // 
            // lblArtist
            // 
            this.lblArtist.AutoEllipsis = true;
            this.lblArtist.Location = new System.Drawing.Point(12, 36);
            this.lblArtist.Name = "lblArtist";
            this.lblArtist.Size = new System.Drawing.Size(226, 16);
            this.lblArtist.UseMnemonic = false;
            this.lblArtist.TabIndex = 1;
            // 
            // lblAlbum
            // 
            this.lblAlbum.AutoEllipsis = true;
            this.lblAlbum.Location = new System.Drawing.Point(12, 58);
            this.lblAlbum.Name = "lblAlbum";
            this.lblAlbum.Size = new System.Drawing.Size(226, 16);
            this.lblAlbum.UseMnemonic = false;
            this.lblAlbum.TabIndex = 2;
            // 
            // timerClose
            // 
            this.timerClose.Interval = 5000;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // frmPlayTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(250, 86);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblArtist);
            this.Controls.Add(this.lblAlbum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlayTip";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "正在播放";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmPlayTip_Load);
            this.ResumeLayout(false);
        }
    }
}
