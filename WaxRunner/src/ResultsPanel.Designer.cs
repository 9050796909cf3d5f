namespace Wax.Runner
{
    partial class ResultsPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabProperties = new System.Windows.Forms.TabPage();
            this.listProperties = new System.Windows.Forms.ListView();
            this.columnPropertyName = new System.Windows.Forms.ColumnHeader();
            this.columnPropertyValue = new System.Windows.Forms.ColumnHeader();
            this.tabResults = new System.Windows.Forms.TabPage();
            this.listErrors = new System.Windows.Forms.ListView();
            this.columnTest = new System.Windows.Forms.ColumnHeader();
            this.columnCommand = new System.Windows.Forms.ColumnHeader();
            this.columnException = new System.Windows.Forms.ColumnHeader();
            this.tabControl.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.tabResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl.Controls.Add(this.tabProperties);
            this.tabControl.Controls.Add(this.tabResults);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(485, 180);
            this.tabControl.TabIndex = 1;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.listProperties);
            this.tabProperties.Location = new System.Drawing.Point(4, 4);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabProperties.Size = new System.Drawing.Size(477, 154);
            this.tabProperties.TabIndex = 0;
            this.tabProperties.Text = "Properties";
            this.tabProperties.UseVisualStyleBackColor = true;
            // 
            // listProperties
            // 
            this.listProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPropertyName,
            this.columnPropertyValue});
            this.listProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listProperties.Location = new System.Drawing.Point(3, 3);
            this.listProperties.Name = "listProperties";
            this.listProperties.Size = new System.Drawing.Size(471, 148);
            this.listProperties.TabIndex = 0;
            this.listProperties.UseCompatibleStateImageBehavior = false;
            this.listProperties.View = System.Windows.Forms.View.Details;
            // 
            // columnPropertyName
            // 
            this.columnPropertyName.Text = "Name";
            this.columnPropertyName.Width = 90;
            // 
            // columnPropertyValue
            // 
            this.columnPropertyValue.Text = "Value";
            this.columnPropertyValue.Width = 231;
            // 
            // tabResults
            // 
            this.tabResults.Controls.Add(this.listErrors);
            this.tabResults.Location = new System.Drawing.Point(4, 4);
            this.tabResults.Name = "tabResults";
            this.tabResults.Padding = new System.Windows.Forms.Padding(3);
            this.tabResults.Size = new System.Drawing.Size(477, 154);
            this.tabResults.TabIndex = 1;
            this.tabResults.Text = "Results";
            this.tabResults.UseVisualStyleBackColor = true;
            // 
            // listErrors
            // 
            this.listErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTest,
            this.columnCommand,
            this.columnException});
            this.listErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listErrors.Location = new System.Drawing.Point(3, 3);
            this.listErrors.Name = "listErrors";
            this.listErrors.Size = new System.Drawing.Size(471, 148);
            this.listErrors.TabIndex = 0;
            this.listErrors.UseCompatibleStateImageBehavior = false;
            this.listErrors.View = System.Windows.Forms.View.Details;
            this.listErrors.DoubleClick += new System.EventHandler(this.ListErrorsDoubleClick);
            this.listErrors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListErrorsKeyPress);
            // 
            // columnTest
            // 
            this.columnTest.Text = "Test";
            // 
            // columnCommand
            // 
            this.columnCommand.Text = "Command";
            this.columnCommand.Width = 72;
            // 
            // columnException
            // 
            this.columnException.Text = "Exception";
            this.columnException.Width = 181;
            // 
            // ResultsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "ResultsPanel";
            this.Size = new System.Drawing.Size(485, 180);
            this.Resize += new System.EventHandler(this.ResultsPanelResize);
            this.tabControl.ResumeLayout(false);
            this.tabProperties.ResumeLayout(false);
            this.tabResults.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabProperties;
        private System.Windows.Forms.TabPage tabResults;
        private System.Windows.Forms.ListView listErrors;
        private System.Windows.Forms.ColumnHeader columnTest;
        private System.Windows.Forms.ColumnHeader columnCommand;
        private System.Windows.Forms.ColumnHeader columnException;
        private System.Windows.Forms.ListView listProperties;
        private System.Windows.Forms.ColumnHeader columnPropertyName;
        private System.Windows.Forms.ColumnHeader columnPropertyValue;
    }
}
