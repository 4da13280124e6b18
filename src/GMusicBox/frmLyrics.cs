/*
 * Shows the lines of one Lyric, one a row, in a read-only text box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GMusicBox
{
    public class frmLyrics : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;

        /// <summary>
        /// Entry 0 of Texts, the line at time 0, is left out: the lyric view writes the
        /// now-playing caption there. Texts ends with the blank end marker, so the joined text is
        /// trimmed. A .txt lyric has no tags, so Lyric holds none of its lines: its file is shown
        /// as it is, as LyricShow reads it.
        /// </summary>
        public frmLyrics(Lyric lrc)
        {
            InitializeComponent();
            if (Path.GetExtension(lrc.path).ToLower() == ".txt")
                textBox1.Text = File.ReadAllText(lrc.path).Trim();
            else
                textBox1.Text = string.Join("\r\n", lrc.Texts.ToArray(), 1, lrc.Texts.Count - 1).Trim();
            textBox1.Select(0, 0);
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

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(300, 400);
            this.textBox1.TabIndex = 0;
            // 
            // frmLyrics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.textBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLyrics";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "歌词";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
