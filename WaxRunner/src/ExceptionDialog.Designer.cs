namespace Wax.Runner
{
    partial class ExceptionDialog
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
            this.TestTitle = new System.Windows.Forms.Label();
            this.TestLabel = new System.Windows.Forms.Label();
            this.CommandTitle = new System.Windows.Forms.Label();
            this.CommandLabel = new System.Windows.Forms.Label();
            this.ExceptionText = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TestTitle
            // 
            this.TestTitle.AutoSize = true;
            this.TestTitle.Location = new System.Drawing.Point(12, 12);
            this.TestTitle.Name = "TestTitle";
            this.TestTitle.Text = "Test:";
            // 
            // TestLabel
            // 
            this.TestLabel.AutoSize = true;
            this.TestLabel.Location = new System.Drawing.Point(80, 12);
            this.TestLabel.Name = "TestLabel";
            // 
            // CommandTitle
            // 
            this.CommandTitle.AutoSize = true;
            this.CommandTitle.Location = new System.Drawing.Point(12, 34);
            this.CommandTitle.Name = "CommandTitle";
            this.CommandTitle.Text = "Command:";
            // 
            // CommandLabel
            // 
            this.CommandLabel.AutoSize = true;
            this.CommandLabel.Location = new System.Drawing.Point(80, 34);
            this.CommandLabel.Name = "CommandLabel";
            // 
            // ExceptionText
            // 
            this.ExceptionText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExceptionText.Location = new System.Drawing.Point(12, 58);
            this.ExceptionText.Multiline = true;
            this.ExceptionText.Name = "ExceptionText";
            this.ExceptionText.ReadOnly = true;
            this.ExceptionText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ExceptionText.Size = new System.Drawing.Size(460, 200);
            this.ExceptionText.TabIndex = 1;
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Location = new System.Drawing.Point(397, 266);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // ExceptionDialog
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 301);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ExceptionText);
            this.Controls.Add(this.CommandLabel);
            this.Controls.Add(this.CommandTitle);
            this.Controls.Add(this.TestLabel);
            this.Controls.Add(this.TestTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExceptionDialog";
            this.ShowInTaskbar = false;
            this.Text = "Error details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label TestTitle;
        private System.Windows.Forms.Label TestLabel;
        private System.Windows.Forms.Label CommandTitle;
        private System.Windows.Forms.Label CommandLabel;
        private System.Windows.Forms.TextBox ExceptionText;
        private System.Windows.Forms.Button OKButton;
    }
}
