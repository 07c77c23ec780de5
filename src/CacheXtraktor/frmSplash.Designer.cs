using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App;

namespace CacheXtraktor
{
    public partial class frmSplash : Form
    {
        IContainer components;
        alyxGroup.alyxGroup grpMain;
        PictureBox picTitle;
        Label lblVersion;
        Label lblVote;
        LinkLabel lnkWebsite;
        Timer tmrClose;
        Label lblCopyright;
        private int secondsLeft = splashSeconds;
        private static int splashSeconds = 3; 

        private void frmSplash_Load(object sender, EventArgs e) 
        {
            lnkWebsite.Text = clsGlobal.m_uHom;
            lnkWebsite.Links.Add(0, clsGlobal.m_uHom.Length, clsGlobal.m_uHom);
            tmrClose.Start();
        }

        private void frmSplash_FormClosing(object sender, FormClosingEventArgs e) 
        {
            if (secondsLeft > 0) {
                e.Cancel = true;
            }
        }
     
        private void tmrClose_Tick(object sender, EventArgs e) 
        {
            if (--secondsLeft < 0) {
                tmrClose.Stop();
                this.Close();
            }
        }

        private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) 
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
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

        /// <summary>
        /// Provides support for Windows forms generated code
        /// Do not edit the contents of this method
        /// with the source code editor. Use the forms editor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpMain = new alyxGroup.alyxGroup();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblVote = new System.Windows.Forms.Label();
            this.lnkWebsite = new System.Windows.Forms.LinkLabel();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.BackgroundColor = System.Drawing.Color.SteelBlue;
            this.grpMain.BackgroundGradientColor = System.Drawing.Color.Black;
            this.grpMain.BackgroundGradientMode = alyxGroup.alyxGroup.GroupBoxGradientMode.Vertical;
            this.grpMain.BorderColor = System.Drawing.Color.Black;
            this.grpMain.BorderThickness = 1F;
            this.grpMain.Controls.Add(this.lblCopyright);
            this.grpMain.Controls.Add(this.picTitle);
            this.grpMain.Controls.Add(this.lblVersion);
            this.grpMain.Controls.Add(this.lblVote);
            this.grpMain.Controls.Add(this.lnkWebsite);
            this.grpMain.CustomGroupBoxColor = System.Drawing.Color.Orange;
            this.grpMain.CustomGroupBoxGradientColor = System.Drawing.Color.Gold;
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.GroupImage = null;
            this.grpMain.GroupImageSize = alyxGroup.alyxGroup.GroupTitleImageSize.Size16x16;
            this.grpMain.GroupTitle = "";
            this.grpMain.GroupTitleRoundCorners = 16;
            this.grpMain.GroupTitleShadowControl = false;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Padding = new System.Windows.Forms.Padding(20);
            this.grpMain.PaintGroupBox = false;
            this.grpMain.RoundCorners = 1;
            this.grpMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpMain.ShadowControl = false;
            this.grpMain.ShadowThickness = 1;
            this.grpMain.Size = new System.Drawing.Size(295, 164);
            this.grpMain.Style = 2;
            this.grpMain.TabIndex = 35;
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.ForeColor = System.Drawing.Color.Red;
            this.lblCopyright.Location = new System.Drawing.Point(5, 95);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(285, 13);
            this.lblCopyright.TabIndex = 33;
            this.lblCopyright.Text = "© 2006-2010 ALYX Team - All rights reserved";
            // 
            // picTitle
            // 
            this.picTitle.Image = global::App.ImageResources.CacheXtraktorTitle_280x32;
            this.picTitle.Location = new System.Drawing.Point(3, 16);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(287, 43);
            this.picTitle.TabIndex = 0;
            this.picTitle.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(39, 38);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(207, 13);
            this.lblVersion.TabIndex = 31;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVote
            // 
            this.lblVote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVote.ForeColor = System.Drawing.Color.Yellow;
            this.lblVote.Location = new System.Drawing.Point(5, 61);
            this.lblVote.Name = "lblVote";
            this.lblVote.Size = new System.Drawing.Size(288, 21);
            this.lblVote.TabIndex = 31;
            this.lblVote.Text = "Do you like CacheXtraktor?  Help our work & vote for our software.";
            this.lblVote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkWebsite.LinkColor = System.Drawing.Color.White;
            this.lnkWebsite.Location = new System.Drawing.Point(16, 129);
            this.lnkWebsite.Name = "lnkWebsite";
            this.lnkWebsite.Size = new System.Drawing.Size(268, 16);
            this.lnkWebsite.TabIndex = 32;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = "Click here to open CacheXtraktor website";
            this.lnkWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 1000;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // frmSplash
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 164);
            this.ControlBox = false;
            this.Controls.Add(this.grpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSplash_FormClosing);
            this.Load += new System.EventHandler(this.frmSplash_Load);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
