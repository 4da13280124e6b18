/*
 * The desktop lyric window. LyricShow draws the current line into a bitmap and shows it here
 * through SetBitmap; it also sets the back colour, the border colour, the font and the size from
 * the skin. While unlocked the window is dragged with the mouse and shows its border under the
 * mouse; Penetrate locks it. Click-through needs Win32, so here a locked window only stops taking
 * the mouse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GMusicBox
{
    public class frmDesktopLyric : PerPixelAlphaBlendForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Frame colour shown under the mouse while unlocked (DBorderColor).
        /// </summary>
        public Color border = Color.Black;
        /// <summary>
        /// The skin's DTextRenderingHint, a TextRenderingHint value.
        /// </summary>
        public int quality = 0;
        private bool penetrate = false;
        private bool hover = false;
        private Point mouse_offset;

        public frmDesktopLyric()
        {
            InitializeComponent();
            // LyricShow gives the window a back colour with the skin's opacity as alpha.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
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
            this.SuspendLayout();
            // 
            // frmDesktopLyric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 40);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDesktopLyric";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "桌面歌词";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDesktopLyric_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDesktopLyric_MouseMove);
            this.MouseEnter += new System.EventHandler(this.frmDesktopLyric_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.frmDesktopLyric_MouseLeave);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// True while the window is locked (click-through); saved as LastDesktopLyricLock.
        /// </summary>
        public bool trans
        {
            get { return penetrate; }
        }

        /// <summary>
        /// 切换穿透模式
        /// </summary>
        public void Penetrate()
        {
            penetrate = !penetrate;
            // A disabled window takes no mouse input, so it can't be dragged and shows no menu.
            Enabled = !penetrate;
            hover = false;
            Invalidate();
        }

        /// <summary>
        /// Moves the window back inside the working area of its screen, narrowing it first if it
        /// is wider than that area.
        /// </summary>
        public void ResetLocation()
        {
            Rectangle wa = Screen.GetWorkingArea(this);
            if (Width > wa.Width)
                Width = wa.Width;
            if (Left < wa.Left)
                Left = wa.Left;
            if (Right > wa.Right)
                Left = wa.Right - Width;
            if (Top < wa.Top)
                Top = wa.Top;
            if (Bottom > wa.Bottom)
                Top = wa.Bottom - Height;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The window is opaque here: the back colour lies under the lyric bitmap, and the
            // window's opacity comes from SetBitmap.
            e.Graphics.Clear(Color.FromArgb(255, BackColor));
            if (BackgroundImage != null)
                e.Graphics.DrawImage(BackgroundImage, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
            if (hover && !penetrate)
                e.Graphics.DrawRectangle(new Pen(border), 0, 0, Width - 1, Height - 1);
        }

        private void frmDesktopLyric_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                mouse_offset = new Point(-e.X, -e.Y);
        }

        private void frmDesktopLyric_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !penetrate)
            {
                Point p = Control.MousePosition;
                p.Offset(mouse_offset.X, mouse_offset.Y);
                Location = p;
            }
        }

        private void frmDesktopLyric_MouseEnter(object sender, EventArgs e)
        {
            hover = true;
            Cursor = Cursors.SizeAll;
            Invalidate();
        }

        private void frmDesktopLyric_MouseLeave(object sender, EventArgs e)
        {
            hover = false;
            Invalidate();
        }
    }
}
