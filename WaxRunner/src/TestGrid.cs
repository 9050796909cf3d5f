/*
 * Shows a TestRunner's tests as a tree, with one node per test and a child node per command, each
 * node's Tag holding its Test or Command. On load, the tree and a Test-to-node dictionary are
 * rebuilt from testRunner.Tests. The test started and completed handlers use that dictionary to
 * add and remove an executing suffix on the node text. Selecting a node raises ItemSelected with
 * the node's Tag as sender. The runner handlers move to the UI thread with Invoke before touching
 * the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Wax;
using Wax.Runner;

namespace Wax.Runner
{
    /// <summary>
    /// <see cref="UserControl"/> which allows users
    /// to interact with <see cref="Test"/> definitions.
    /// </summary>
    public partial class TestGrid : UserControl
    {
        #region Members (5)

        private readonly TestRunner testRunner;
        /// <summary>
        /// This is rebuilt on every load and read by the start and completion handlers. It is null
        /// until the first load.
        /// </summary>
        private Dictionary<Test, TreeNode> testNodeLookup;

        // Events (1) 
        /// <summary>
        /// Raised when an item is selected in the grid.
        /// </summary>
        public event EventHandler ItemSelected;

        // Public Constructors (1) 

        /// <summary>
        /// Initialises a new instance of TestGrid.
        /// </summary>
        /// <param name="testRunner"><see cref="TestRunner"/> to use.</param>
        public TestGrid(TestRunner testRunner)
        {
            this.testRunner = testRunner;
            this.testRunner.LoadComplete += TestRunnerLoadComplete;
            this.testRunner.TestStarted += TestRunnerTestStarted;
            this.testRunner.TestCompleted += TestRunnerTestCompleted;
            InitializeComponent();
            InitializeControls();
        }

        // Private Methods (5) 

        #region Internal method

        private void InitializeControls()
        {
            treeView.AfterSelect += TreeViewAfterSelect;
        }

        #endregion

        #region Event handlers

        private void TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (ItemSelected != null)
            {
                // The selected object is passed as the sender instead of this control, so
                // subscribers cast sender to Test or Command.
                ItemSelected(e.Node.Tag, EventArgs.Empty);
            }
        }

        private void TestRunnerLoadComplete(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new EventHandler(TestRunnerLoadComplete),
                    new object[]
                        {
                            sender,
                            e
                        });
                return;
            }
            this.treeView.BeginUpdate();
            this.treeView.Nodes.Clear();
            // A fresh dictionary drops the nodes from the previous load, which were just removed
            // from the tree as well.
            testNodeLookup = new Dictionary<Test, TreeNode>();
            foreach (Test test in testRunner.Tests)
            {
                AddTestNode(test);
            }
            this.treeView.EndUpdate();
        }

        #endregion

        private void AddTestNode(Test test)
        {
            var testNode = new TreeNode();
            testNode.Tag = test;
            // Dictionary.Add throws if the same Test instance appears twice in testRunner.Tests.
            testNodeLookup.Add(test, testNode);
            string noun = test.Commands.Count == 1 ? "test" : "tests";
            // For a test with id "Login" and three commands, the text reads "Login (3 tests)".
            testNode.Text = string.Format("{0} ({1} {2})", test.Id, test.Commands.Count, noun);
            foreach (Command command in test.Commands)
            {
                AddCommandNode(testNode, command);
            }
            this.treeView.Nodes.Add(testNode);
        }

        private void AddCommandNode(TreeNode testNode, Command command)
        {
            var commandNode = new TreeNode();
            commandNode.Text = command.Id;
            commandNode.Tag = command;
            testNode.Nodes.Add(commandNode);
        }

        private void TestRunnerTestCompleted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new EventHandler(TestRunnerTestCompleted),
                    new object[]
                    {
                        sender,
                        e
                    });
                return;
            }

            // The runner passes the Test as sender, and any sender that is not a Test is ignored.
            var test = sender as Test;
            if (test != null)
            {
                TreeNode testNode = testNodeLookup[test];
                // Removes the space and suffix added when the test started. A test missing from
                // the lookup throws KeyNotFoundException.
                testNode.Text = testNode.Text.Replace(" " + Resource.TestNodeExecutingSuffix, string.Empty);
            }
        }

        private void TestRunnerTestStarted(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new EventHandler(TestRunnerTestStarted),
                    new object[]
                    {
                        sender,
                        e
                    });
                return;
            }

            var test = sender as Test;
            if (test != null)
            {
                TreeNode testNode = testNodeLookup[test];
                // The suffix is added on start and stripped on completion, so the text goes back
                // to how it looked at load.
                testNode.Text += " " + Resource.TestNodeExecutingSuffix;
            }
        }

        #endregion
    }
}
