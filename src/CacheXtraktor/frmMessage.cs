using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CacheXtraktor
{
    public enum eMsgType
    {
        Information,
        Error,
        Warning
    }

    public class frmMessage : Form
    {
        IContainer components;
        PictureBox picIcon;
        Label lblMessage;
        Button btnOK;

        public frmMessage(string msg, eMsgType type)
        {
            InitializeComponent();
            lblMessage.Text = msg;
            switch (type) {
                case eMsgType.Error:
                    this.Text = "CacheXtraktor - Error";
                    picIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case eMsgType.Warning:
                    this.Text = "CacheXtraktor - Warning";
                    picIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                default:
                    this.Text = "CacheXtraktor - Message";
                    picIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // clean up components
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            // pass disposing to base
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(12, 12);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(56, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(300, 72);
            this.lblMessage.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(144, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // frmMessage
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 128);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
