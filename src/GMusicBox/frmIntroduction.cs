/*
 * The introduction shown on a run where a config file was missing, before the main window. It
 * tells in a few lines what the program does; its button closes it, which lets Program go on to
 * the main window.
 */
using System;
using System.Windows.Forms;

namespace GMusicBox
{
    public class frmIntroduction : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnStart;

        public frmIntroduction()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Close ends the form. Shown through ShowDialog, it reports Cancel, since nothing sets
            // DialogResult.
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
        /// btnStart is the AcceptButton, so Enter also closes the form. There is no CancelButton,
        /// so Esc does nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 150);
            this.label1.TabIndex = 0;
            this.label1.Text = "欢迎使用！\r\n\r\n" +
                "· 在搜索框中输入歌曲名、艺术家或专辑，即可搜索并试听在线音乐。\r\n" +
                "· 浏览音乐榜单和专题列表，双击歌曲即可播放。\r\n" +
                "· 将喜欢的歌曲添加到播放列表，列表可以导入和导出。\r\n" +
                "· 下载歌曲和歌词，在下载管理器中查看进度。\r\n" +
                "· 播放时可以打开桌面歌词，或切换到迷你模式。\r\n\r\n" +
                "您可以随时在“系统设置”中更改这些功能的选项。";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(293, 170);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(95, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "开始使用";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // frmIntroduction
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 205);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIntroduction";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "简介";
            this.ResumeLayout(false);
        }
    }
}
