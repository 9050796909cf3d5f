using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Wax.Runner;

namespace WaxRunnerTest
{
	/// <summary>
	/// NUnit tests for the MainForm window.
	/// </summary>
	[TestFixture]
	public class MainFormTest
	{
		/// <summary>
		/// Opening a spreadsheet shows one tree node per test.
		/// </summary>
		[Test]
		public void OpenFileShowsTests()
		{
			using (MainForm form = new MainForm())
			{
				form.OpenFile(Path.Combine(Environment.CurrentDirectory, @"exampletest.xlsx"));
				TreeView tree = (TreeView)form.Controls.Find("treeView", true)[0];
				Assert.AreEqual(2, tree.Nodes.Count, "Incorrect number of tests shown");
				Assert.AreEqual("test1 (2 tests)", tree.Nodes[0].Text);
			}
		}
	}
}
