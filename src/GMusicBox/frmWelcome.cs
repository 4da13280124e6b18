/*
 * Shows a borderless, topmost splash through per-pixel alpha: Load fades it in, a 1500 ms timer
 * closes it, and FormClosing fades it out before setting close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Text;

namespace GMusicBox
{
    public class frmWelcome : PerPixelAlphaBlendForm
    {
        private Bitmap bg;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Becomes true only after the fade-out in FormClosing ends.
        /// </summary>
        public bool close = false;
        private System.Windows.Forms.Timer timerClose;
        private bool devmode = Program.devmode;
        public frmWelcome()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            Show();
            bg = res.welcome;
            // In developer mode a notice is drawn onto the splash bitmap before the fade.
            if (devmode)
            {
                using (Graphics g = Graphics.FromImage(bg))
                using (Font font = new Font("微软雅黑", 12))
                {
                    g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                    g.DrawString("GMusicBox 开发模式（3.0.2.0）", font, Brushes.Black, new PointF(30, 160));
                }
            }
            // Alpha rises in 0.1 steps of 255, 25 ms each, blocking the UI thread; Refresh
            // repaints between steps.
            for (double i = 0.0; i <= 1.0; i += 0.1)
            {
                SetBitmap(bg, (byte)(255 * i));
                Refresh();
                Thread.Sleep(25);
            }
            timerClose.Enabled = true;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Close raises FormClosing, which performs the fade-out.
            Close();
            timerClose.Enabled = false;
        }

        private void frmWelcome_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Same steps reversed down to transparent.
            for (double i = 1.0; i >= 0.0; i -= 0.1)
            {
                SetBitmap(bg, (byte)(255 * i));
                Thread.Sleep(25);
            }
            close = true;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerClose
            // 
            this.timerClose.Interval = 1500;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // frmWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWelcome";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "欢迎使用谷歌音乐盒";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWelcome_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
