/*
 * Asks what closing the main window does: exit (rdoClose) or hide to the tray (rdoNotify). The
 * caller preselects the last choice, and after an OK reads the radio buttons and chkNotAgain,
 * which makes the choice permanent.
 */
using System;
using System.Windows.Forms;

namespace GMusicBox
{
    public class frmCloseEvent : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.RadioButton rdoNotify;
        internal System.Windows.Forms.RadioButton rdoClose;
        internal System.Windows.Forms.CheckBox chkNotAgain;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public frmCloseEvent()
        {
            InitializeComponent();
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
            this.rdoNotify = new System.Windows.Forms.RadioButton();
            this.rdoClose = new System.Windows.Forms.RadioButton();
            this.chkNotAgain = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "关闭主窗口时，您希望：";
            // 
            // rdoNotify
            // 
            this.rdoNotify.AutoSize = true;
            this.rdoNotify.Checked = true;
            this.rdoNotify.Location = new System.Drawing.Point(24, 36);
            this.rdoNotify.Name = "rdoNotify";
            this.rdoNotify.Size = new System.Drawing.Size(155, 16);
            this.rdoNotify.TabIndex = 1;
            this.rdoNotify.TabStop = true;
            this.rdoNotify.Text = "最小化到系统托盘区";
            this.rdoNotify.UseVisualStyleBackColor = true;
            // 
            // rdoClose
            // 
            this.rdoClose.AutoSize = true;
            this.rdoClose.Location = new System.Drawing.Point(24, 60);
            this.rdoClose.Name = "rdoClose";
            this.rdoClose.Size = new System.Drawing.Size(71, 16);
            this.rdoClose.TabIndex = 2;
            this.rdoClose.Text = "退出程序";
            this.rdoClose.UseVisualStyleBackColor = true;
            // 
            // chkNotAgain
            // 
            this.chkNotAgain.AutoSize = true;
            this.chkNotAgain.Location = new System.Drawing.Point(14, 92);
            this.chkNotAgain.Name = "chkNotAgain";
            this.chkNotAgain.Size = new System.Drawing.Size(72, 16);
            this.chkNotAgain.TabIndex = 3;
            this.chkNotAgain.Text = "不再询问";
            this.chkNotAgain.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(126, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(207, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmCloseEvent
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 153);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rdoNotify);
            this.Controls.Add(this.rdoClose);
            this.Controls.Add(this.chkNotAgain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCloseEvent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关闭";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
