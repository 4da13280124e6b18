/*
 * The mini window. Its nine buttons are kept by a BlindButtonManager; frmMain wires their clicks:
 * 0 previous, 1 play/pause, 2 next, 3 mute, 4 desktop lyric, 5 list, 6 back to the main window,
 * 7 minimise, 8 close. lrcs is a hidden LyricShow that frmMain feeds with the current lyric, and
 * RefreshScreen draws the window's bitmap from the background, lrcs and the buttons; timer1
 * repeats it while the window is shown. The volume knob vbx on the bar vpb mirrors frmMain's
 * btnVolume. The window is dragged with the mouse and the right button opens the tray menu.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMusicBox
{
    public class frmMini : PerPixelAlphaBlendForm
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Timer timer1;
        internal LyricShow lrcs;
        internal System.Windows.Forms.PictureBox vpb;
        internal ButtonX vbx;
        internal BlindButtonManager bbm;
        /// <summary>
        /// The main window: its wmp and btnVolume for the volume knob, mnuNotify for the right
        /// button, and mhid, which is set while the mini window is hidden.
        /// </summary>
        private frmMain main;
        private Point mouse_offset;

        public frmMini(frmMain f)
        {
            InitializeComponent();
            main = f;
            Icon = f.Icon;
            ContextMenu = f.mnuNotify;
            lrcs.SetSkin(new Settings(Settings.SettingSavePath + @"\Config\Configs\LyricShow.xml"), true);

            vbx.NormalImage = f.btnVolume.NormalImage;
            vbx.EnterImage = f.btnVolume.EnterImage;
            vbx.DowningImage = f.btnVolume.DowningImage;
            vbx.Left = f.btnVolume.Left;

            // res holds pictures only for play/pause, mute and the desktop lyric; the other
            // buttons get a drawn sign.
            bbm = new BlindButtonManager(this);
            bbm.AddButton("btnPrevious", new Point(10, 34), Sign("«", 0), Sign("«", 1), Sign("«", 2));
            bbm.AddButton("btnPlayPause", new Point(30, 30), res.m_play, res.m_play_enter, res.m_play_down);
            bbm.AddButton("btnNext", new Point(58, 34), Sign("»", 0), Sign("»", 1), Sign("»", 2));
            if (f.wmp.settings.mute)
                bbm.AddButton("btnMute", new Point(84, 34), res.muted1, res.muted_enter1, res.muted_down1);
            else
                bbm.AddButton("btnMute", new Point(84, 34), res.mute1, res.mute_enter1, res.mute_down1);
            bbm.AddButton("btnDesktopLyric", new Point(172, 34), res.DesktopLyric, res.DesktopLyric, res.DesktopLyric);
            bbm.AddButton("btnList", new Point(194, 34), Sign("≡", 0), Sign("≡", 1), Sign("≡", 2));
            bbm.AddButton("btnReturnMain", new Point(214, 6), Sign("□", 0), Sign("□", 1), Sign("□", 2));
            bbm.AddButton("btnMin", new Point(234, 6), Sign("_", 0), Sign("_", 1), Sign("_", 2));
            bbm.AddButton("btnClose", new Point(254, 6), Sign("×", 0), Sign("×", 1), Sign("×", 2));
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

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lrcs = new GMusicBox.LyricShow();
            this.vpb = new System.Windows.Forms.PictureBox();
            this.vbx = new GMusicBox.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.vpb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vbx)).BeginInit();
            this.vpb.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.RefreshScreen);
            // 
            // lrcs
            // 
            this.lrcs.AutoRefresh = false;
            this.lrcs.Horizontal = true;
            this.lrcs.Location = new System.Drawing.Point(10, 6);
            this.lrcs.Name = "lrcs";
            this.lrcs.Size = new System.Drawing.Size(196, 20);
            this.lrcs.TabIndex = 0;
            this.lrcs.Text = "lrcs";
            this.lrcs.Visible = false;
            // 
            // vpb
            // 
            this.vpb.BackColor = System.Drawing.Color.Transparent;
            this.vpb.Controls.Add(this.vbx);
            this.vpb.Location = new System.Drawing.Point(106, 38);
            this.vpb.Name = "vpb";
            this.vpb.Size = new System.Drawing.Size(59, 16);
            this.vpb.TabIndex = 1;
            this.vpb.TabStop = false;
            this.vpb.Paint += new System.Windows.Forms.PaintEventHandler(this.vpb_Paint);
            // 
            // vbx
            // 
            this.vbx.BackColor = System.Drawing.Color.Transparent;
            this.vbx.Location = new System.Drawing.Point(25, -1);
            this.vbx.Name = "vbx";
            this.vbx.Size = new System.Drawing.Size(15, 15);
            this.vbx.TabIndex = 0;
            this.vbx.TabStop = false;
            this.vbx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vbx_MouseDown);
            this.vbx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.vbx_MouseMove);
            this.vbx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vbx_MouseUp);
            // 
            // frmMini
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(280, 60);
            this.Controls.Add(this.vpb);
            this.Controls.Add(this.lrcs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmMini";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "谷歌音乐盒";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMini_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMini_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMini_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.vpb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vbx)).EndInit();
            this.vpb.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Draws the window's bitmap: the background, the current lyric line, the volume bar and
        /// the buttons. Nothing is drawn while frmMain's mhid says the window is hidden.
        /// </summary>
        public void RefreshScreen(object sender, EventArgs e)
        {
            if (main.mhid)
                return;
            Bitmap b = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(b);
            g.FillRectangle(new LinearGradientBrush(new Rectangle(0, 0, Width, Height), Color.White, Color.FromArgb(214, 230, 252), 90.0f), 0, 0, Width, Height);
            g.DrawRectangle(new Pen(Color.FromArgb(102, 148, 227)), 0, 0, Width - 1, Height - 1);
            g.SetClip(lrcs.Bounds);
            g.TranslateTransform(lrcs.Left, lrcs.Top);
            lrcs.PaintControl(g);
            g.ResetTransform();
            g.ResetClip();
            g.Dispose();
            bbm.DrawAllButtons(b);

            Image old = BackgroundImage;
            SetBitmap(b);
            if (old != null)
                old.Dispose();
            vpb.Invalidate(true);
        }

        /// <summary>
        /// 按钮上的符号
        /// </summary>
        /// <param name="state">0 normal, 1 under the mouse, 2 pressed</param>
        private static Bitmap Sign(string s, int state)
        {
            Color[] colors = { Color.FromArgb(80, 110, 160), Color.FromArgb(40, 110, 230), Color.FromArgb(20, 60, 140) };
            Bitmap b = new Bitmap(16, 16);
            Graphics g = Graphics.FromImage(b);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            g.DrawString(s, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(colors[state]), new RectangleF(0, 0, 16, 16), sf);
            g.Dispose();
            return b;
        }

        private void vpb_Paint(object sender, PaintEventArgs e)
        {
            // Drawn as frmMain draws its volume bar, on a grey track.
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(220, 220, 220)), new Rectangle(1, 5, vpb.Width - 2, 2));
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(180, 210, 241)),
                new Rectangle(1, 5, vbx.Left + 8, 2));
            e.Graphics.DrawLine(new Pen(Color.FromArgb(102, 148, 227)), new Point(1, 7), new Point(vbx.Left + 8, 7));
        }

        private void vbx_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);
        }

        private void vbx_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The same rule as frmMain's btnVolume: the knob's left edge over the free width
                // of the bar gives the volume.
                Point p = Control.MousePosition;
                p.Offset(mouse_offset.X, -e.Y);
                vbx.Location = vpb.PointToClient(p);
                if (vbx.Left < 0) vbx.Left = 0;
                if (vbx.Left > vpb.Width - 13) vbx.Left = vpb.Width - 13;
                main.wmp.settings.volume = (int)((100.00 / (vpb.Width - vbx.Width)) * vbx.Left);
                vbx.Top = -1;
                main.btnVolume.Left = vbx.Left;
                RefreshScreen(vpb, null);
            }
        }

        private void vbx_MouseUp(object sender, MouseEventArgs e)
        {
            RefreshScreen(vbx, null);
        }

        private void frmMini_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                mouse_offset = new Point(-e.X, -e.Y);
        }

        private void frmMini_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point p = Control.MousePosition;
                p.Offset(mouse_offset.X, mouse_offset.Y);
                Location = p;
            }
        }

        private void frmMini_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Back to the main window hides the mini window, so it can be shown again; frmMain's
            // own handler brings the main window back.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
