using System;
using System.Threading;
using System.Windows.Forms;

namespace Wax.Runner
{
    /// <summary>
    /// The main window: opens a spreadsheet, shows its tests and runs them.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Members (11)
        // Private Fields (1) 

        private readonly TestRunner testRunner = new TestRunner();

        // Public Constructors (1) 

        /// <summary>
        /// Initialises a new instance of MainForm.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            InitializeControls();
        }

        // Public Methods (1) 

        /// <summary>
        /// Loads the tests of a spreadsheet into the window.
        /// </summary>
        /// <param name="fileName">Spreadsheet to load.</param>
        public void OpenFile(string fileName)
        {
            testRunner.FileName = fileName;
            testRunner.Load();
            Text = "WaxRunner - " + fileName;
            runMenuItem.Enabled = true;
        }

        // Private Methods (8) 

        private void InitializeControls()
        {
            openFileDialog.Filter = "Test spreadsheets|*" + string.Join(";*", testRunner.AllowedFileExtensions);
            testGrid.ItemSelected += TestGridItemSelected;
            testRunner.Progress += TestRunnerProgress;
            testRunner.ExecutionCompleted += TestRunnerExecutionCompleted;
        }

        #region Event handlers

        private void OpenMenuItemClick(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    OpenFile(openFileDialog.FileName);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void RunMenuItemClick(object sender, EventArgs e)
        {
            // The run goes on a background thread so the window stays live; the runner's events
            // are marshalled back by their handlers.
            runMenuItem.Enabled = false;
            openMenuItem.Enabled = false;
            progressBar.Value = 0;
            new Thread(testRunner.Execute) { IsBackground = true }.Start();
        }

        private void ExitMenuItemClick(object sender, EventArgs e)
        {
            Close();
        }

        private void AboutMenuItemClick(object sender, EventArgs e)
        {
            using (var about = new AboutWaxRunner())
            {
                about.ShowDialog(this);
            }
        }

        private void TestGridItemSelected(object sender, EventArgs e)
        {
            // The sender is the selected node's Test or Command.
            var test = sender as Test;
            if (test != null)
            {
                resultsPanel.DisplayTestItem(test);
            }
            var command = sender as Command;
            if (command != null)
            {
                resultsPanel.DisplayCommandItem(command);
            }
        }

        private void TestRunnerProgress(object sender, TestProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<TestProgressEventArgs>(TestRunnerProgress), new object[] { sender, e });
                return;
            }
            progressBar.Value = e.PercentComplete;
        }

        private void TestRunnerExecutionCompleted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(TestRunnerExecutionCompleted), new object[] { sender, e });
                return;
            }
            runMenuItem.Enabled = true;
            openMenuItem.Enabled = true;
        }

        #endregion

        #endregion
    }
}
