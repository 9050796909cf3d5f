namespace Wax.Runner
{
    partial class AboutWaxRunner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.AuthorsLabel = new System.Windows.Forms.Label();
            this.AuthorsTitle = new System.Windows.Forms.Label();
            this.AuthorsLink = new System.Windows.Forms.LinkLabel();
            this.VersionTitle = new System.Windows.Forms.Label();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.LicenceTitle = new System.Windows.Forms.Label();
            this.LicenceLink = new System.Windows.Forms.LinkLabel();
            this.ProjectLink = new System.Windows.Forms.LinkLabel();
            this.ProjectTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // AuthorsLabel
            // 
            this.AuthorsLabel.AutoSize = true;
            this.AuthorsLabel.Location = new System.Drawing.Point(64, 67);
            this.AuthorsLabel.Name = "AuthorsLabel";
            this.AuthorsLabel.Size = new System.Drawing.Size(73, 13);
            this.AuthorsLabel.TabIndex = 0;
            this.AuthorsLabel.Text = "Jordan Sample";
            // 
            // AuthorsTitle
            // 
            this.AuthorsTitle.AutoSize = true;
            this.AuthorsTitle.Location = new System.Drawing.Point(12, 67);
            this.AuthorsTitle.Name = "AuthorsTitle";
            this.AuthorsTitle.Size = new System.Drawing.Size(46, 13);
            this.AuthorsTitle.TabIndex = 1;
            this.AuthorsTitle.Text = "Authors:";
            // 
            // AuthorsLink
            // 
            this.AuthorsLink.AutoSize = true;
            this.AuthorsLink.LinkColor = System.Drawing.Color.Green;
            this.AuthorsLink.Location = new System.Drawing.Point(143, 67);
            this.AuthorsLink.Name = "AuthorsLink";
            this.AuthorsLink.Size = new System.Drawing.Size(194, 13);
            this.AuthorsLink.TabIndex = 2;
            this.AuthorsLink.TabStop = true;
            this.AuthorsLink.Text = "http://blogs.example/jsample";
            this.AuthorsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
            // 
            // VersionTitle
            // 
            this.VersionTitle.AutoSize = true;
            this.VersionTitle.Location = new System.Drawing.Point(12, 92);
            this.VersionTitle.Name = "VersionTitle";
            this.VersionTitle.Size = new System.Drawing.Size(45, 13);
            this.VersionTitle.TabIndex = 3;
            this.VersionTitle.Text = "Version:";
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(64, 92);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(42, 13);
            this.VersionLabel.TabIndex = 4;
            this.VersionLabel.Text = "Version";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(262, 173);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // LicenceTitle
            // 
            this.LicenceTitle.AutoSize = true;
            this.LicenceTitle.Location = new System.Drawing.Point(12, 117);
            this.LicenceTitle.Name = "LicenceTitle";
            this.LicenceTitle.Size = new System.Drawing.Size(48, 13);
            this.LicenceTitle.TabIndex = 6;
            this.LicenceTitle.Text = "Licence:";
            // 
            // LicenceLink
            // 
            this.LicenceLink.AutoSize = true;
            this.LicenceLink.LinkColor = System.Drawing.Color.Green;
            this.LicenceLink.Location = new System.Drawing.Point(66, 117);
            this.LicenceLink.Name = "LicenceLink";
            this.LicenceLink.Size = new System.Drawing.Size(260, 13);
            this.LicenceLink.TabIndex = 7;
            this.LicenceLink.TabStop = true;
            this.LicenceLink.Text = "http://www.codeplex.com/wax/Project/License.aspx";
            this.LicenceLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
            // 
            // ProjectLink
            // 
            this.ProjectLink.AutoSize = true;
            this.ProjectLink.LinkColor = System.Drawing.Color.Green;
            this.ProjectLink.Location = new System.Drawing.Point(66, 142);
            this.ProjectLink.Name = "ProjectLink";
            this.ProjectLink.Size = new System.Drawing.Size(155, 13);
            this.ProjectLink.TabIndex = 9;
            this.ProjectLink.TabStop = true;
            this.ProjectLink.Text = "http://www.codeplex.com/wax";
            this.ProjectLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkClicked);
            // 
            // ProjectTitle
            // 
            this.ProjectTitle.AutoSize = true;
            this.ProjectTitle.Location = new System.Drawing.Point(12, 142);
            this.ProjectTitle.Name = "ProjectTitle";
            this.ProjectTitle.Size = new System.Drawing.Size(43, 13);
            this.ProjectTitle.TabIndex = 8;
            this.ProjectTitle.Text = "Project:";
            // 
            // AboutWaxRunner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 208);
            this.Controls.Add(this.ProjectLink);
            this.Controls.Add(this.ProjectTitle);
            this.Controls.Add(this.LicenceLink);
            this.Controls.Add(this.LicenceTitle);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.VersionTitle);
            this.Controls.Add(this.AuthorsLink);
            this.Controls.Add(this.AuthorsTitle);
            this.Controls.Add(this.AuthorsLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutWaxRunner";
            this.ShowInTaskbar = false;
            this.Text = "AboutWaxRunner";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label AuthorsLabel;
        private System.Windows.Forms.Label AuthorsTitle;
        private System.Windows.Forms.LinkLabel AuthorsLink;
        private System.Windows.Forms.Label VersionTitle;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label LicenceTitle;
        private System.Windows.Forms.LinkLabel LicenceLink;
        private System.Windows.Forms.LinkLabel ProjectLink;
        private System.Windows.Forms.Label ProjectTitle;
    }
}
