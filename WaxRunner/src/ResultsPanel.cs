/*
 * Shows a properties list for a selected test or command, and a results list of errors reported by
 * a TestRunner. Load and execution start clear the error list. Each reported error adds a row that
 * keeps the error in its Tag. Completion switches to the Results tab only when there are rows.
 * Double-click or Enter on a row opens an ExceptionDialog for that error.
 */
using System;
using System.Windows.Forms;
using Wax;
using Wax.Runner;

namespace Wax.Runner
{
    /// <summary>
    /// <see cref="UserControl"/> which shows results and properties.
    /// </summary>
    public partial class ResultsPanel : UserControl
    {
        #region Members (5)
        // Private Fields (1) 

        private readonly TestRunner testRunner;

        // Public Constructors (1) 

        /// <summary>
        /// Initialises a new ResultsPane.
        /// </summary>
        /// <param name="testRunner"><see cref="TestRunner"/> instance.</param>
        public ResultsPanel(TestRunner testRunner)
        {
            this.testRunner = testRunner;
            this.testRunner.LoadComplete += TestRunnerLoadComplete;
            this.testRunner.ExecutionStarted += TestRunnerExecutionStarted;
            this.testRunner.ExecutionCompleted += TestRunnerExecutionCompleted;
            this.testRunner.TestErrorOccured += TestRunnerTestErrorOccured;
            InitializeComponent();
        }

        // Public Methods (2) 

        /// <summary>
        /// Displays <see cref="Test"/> properties.
        /// </summary>
        /// <param name="test"><see cref="Test"/> to display.</param>
        public void DisplayTestItem(Test test)
        {
            // BeginUpdate and EndUpdate hold off repainting so the clear and the refill draw once.
            // The list ends with exactly two rows.
            listProperties.BeginUpdate();
            listProperties.Items.Clear();
            listProperties.Items.Add(new ListViewItem(new[] {"Test Id", test.Id}));
            listProperties.Items.Add(new ListViewItem(new[] {"No. of commands", test.Commands.Count.ToString()}));
            listProperties.EndUpdate();
        }

        /// <summary>
        /// Displays <see cref="Command"/> properties.
        /// </summary>
        /// <param name="command"><see cref="Command"/> to display.</param>
        public void DisplayCommandItem(Command command)
        {
            listProperties.BeginUpdate();
            listProperties.Items.Clear();
            listProperties.Items.Add(new ListViewItem(new[] { "Command Id", command.Id }));
            listProperties.Items.Add(new ListViewItem(new[] {"Command type", command.Type.ToString()}));
            // GetCommandArgs joins the arguments with ", ", and an empty list shows as an empty
            // value.
            listProperties.Items.Add(new ListViewItem(new[] { "Command arguments", GetCommandArgs(command.Arguments) }));
            listProperties.Items.Add(new ListViewItem(new[] {"Find method", command.FindMethod.Type.ToString()}));
            listProperties.Items.Add(new ListViewItem(new[] {"Find arguments", GetCommandArgs(command.FindMethod.Arguments)}));
            listProperties.EndUpdate();
        }

        // Private Methods (5) 

        #region Helper methods

        private static string GetCommandArgs(System.Collections.ObjectModel.Collection<string> arguments)
        {
            // This adds "arg, " for every entry and then drops the last two characters. For
            // ["a","b"] the string grows to "a, b, " and is cut to "a, b". An empty collection
            // leaves the string empty, so nothing is cut.
            string argsString = string.Empty;
            foreach (string arg in arguments)
            {
                argsString += arg + ", ";
            }
            if (!string.IsNullOrEmpty(argsString))
            {
                argsString = argsString.Substring(0, argsString.Length - 2);
            }
            return argsString;
        }

        #endregion

        #region Event handlers

        private void ResultsPanelResize(object sender, EventArgs e)
        {
            // Gives the Exception column the width the other two columns leave, minus 20 pixels.
            // For example, a 485-pixel panel with columns of 60 and 72 gives 333.
            columnException.Width = this.Width - columnTest.Width - columnCommand.Width - 20;
        }

        private void ListErrorsDoubleClick(object sender, EventArgs e)
        {
            ShowExceptionDialog();
        }

        private void ListErrorsKeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports Enter as '\r', so Enter acts like a double-click.
            if (e.KeyChar == '\r')
            {
                ShowExceptionDialog();
            }
        }

        private void TestRunnerExecutionCompleted(object sender, EventArgs e)
        {
            // If the event arrives off the UI thread, Invoke runs this handler again on the UI
            // thread with the same arguments. The return keeps the calling thread away from the
            // controls.
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new EventHandler(TestRunnerExecutionCompleted),
                    new object[]
                    {
                        sender,
                        e
                    });
                return;
            }
            // Tabs switch only when errors arrived, so a run with no errors leaves the current tab
            // showing.
            if (listErrors.Items.Count > 0)
            {
                tabControl.SelectedTab = tabResults;
            }
        }

        private void TestRunnerTestErrorOccured(object sender, TestErrorEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new EventHandler<TestErrorEventArgs>(TestRunnerTestErrorOccured),
                    new object[]
                    {
                        sender,
                        e
                    });
                return;
            }

            // Each error becomes one row: the test id, then the command id, then the full
            // exception text. The TestError goes in Tag for ShowExceptionDialog.
            var li = new ListViewItem();
            li.Text = e.Error.Test.Id;
            li.SubItems.Add(e.Error.Command.Id);
            li.SubItems.Add(e.Error.Exception.ToString());
            li.Tag = e.Error;
            listErrors.Items.Add(li);
        }

        private void TestRunnerLoadComplete(object sender, EventArgs e)
        {
            // A new load empties the earlier errors and goes back to the Properties tab.
            listErrors.BeginUpdate();
            listErrors.Items.Clear();
            listErrors.EndUpdate();
            tabControl.SelectedTab = tabProperties;
        }

        private void TestRunnerExecutionStarted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new EventHandler(TestRunnerExecutionStarted),
                    new object[]
                    {
                        sender,
                        e
                    });
                return;
            }

            // Each execution starts with an empty error list, so the completion check counts only
            // this run's errors.
            listErrors.Items.Clear();
        }

        #endregion

        private void ShowExceptionDialog()
        {
            // Only the first selected row is used. Nothing happens when no row is selected or its
            // Tag is not a TestError.
            if (listErrors.SelectedItems.Count > 0)
            {
                var error = listErrors.SelectedItems[0].Tag as TestError;
                if (error != null)
                {
                    using var exceptionDialog = new ExceptionDialog(error);
                    // Modal, with this panel as owner. The call blocks until the dialog closes; the
                    // dialog is then disposed.
                    exceptionDialog.ShowDialog(this);
                }
            }
        }

        #endregion
    }
}
