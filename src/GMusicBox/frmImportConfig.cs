/*
 * The dev-mode import of a list file. The file has the list*.xml layout that frmMain writes on
 * exit and through mnuListOutput: one <listname> before the <song> elements, each song's child
 * elements naming its fields. OK reads the chosen file into mbi, which frmConfig takes as the
 * imported list.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace GMusicBox
{
    public class frmImportConfig : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// The list read from the file; set only when OK has read it.
        /// </summary>
        internal MusicListInfo mbi;

        public frmImportConfig()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            // The filter shows only .xml files, but textBox1 can also be typed into, so
            // btnOK_Click loads whatever path is there.
            d.Filter = "列表文件(*.xml)|*.xml";
            if (d.ShowDialog() == DialogResult.OK)
                textBox1.Text = d.FileName;
            d.Dispose();
        }

        /// <summary>
        /// Reads the file as ReadAllPlayList does: the listname text creates the list, each song
        /// element adds a song, and the elements inside a song fill its fields.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, Load fetches no external DTD or entity that the file refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(textBox1.Text);
            XmlNodeReader reader = new XmlNodeReader(xmlDoc);
            // opensong stays true once the first song starts, so every later element other than
            // song or listname is taken as a field of the latest song. opensongind starts at -1 so
            // the first song gets index 0.
            bool opensong = false;
            bool openlistname = false;
            int opensongind = -1;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "song")
                    {
                        opensong = true;
                        opensongind++;
                        // This adds to the list that the listname text created, so listname must
                        // come before the first song.
                        mbi.MusicBasicInfos.Add(new MusicBasicInfo());
                    }
                    else if (reader.Name == "listname")
                        openlistname = true;
                    else if (opensong)
                        mbi.MusicBasicInfos[opensongind].BeginWrite(reader.Name.Trim());
                }
                else if (reader.NodeType == XmlNodeType.Text)
                {
                    if (opensong)
                        mbi.MusicBasicInfos[opensongind].WriteBegan(reader.Value.Trim());
                    // Each listname text replaces mbi with a new, empty list. Clearing the flag
                    // means only the first text node after the element names it.
                    if (openlistname)
                    {
                        mbi = new MusicListInfo(reader.Value.Trim());
                        openlistname = false;
                    }
                }
            }
            reader.Close();
            // btnOK has no DialogResult of its own, so setting it here is what closes the dialog,
            // and only after the whole file has been read.
            DialogResult = DialogResult.OK;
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "列表文件：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(83, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(246, 21);
            this.textBox1.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(335, 11);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(254, 46);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "导入";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(335, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmImportConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(422, 81);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入列表";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
