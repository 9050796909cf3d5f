/*
 * Shows an about dialog: its version label is filled from the running assembly's version when the
 * form is built, the OK button closes it, and its link labels share one click handler.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Wax.Runner
{
    /// <summary>
    /// Displays application licence etc.
    /// </summary>
    public partial class AboutWaxRunner : Form
    {
        #region Members (5)
        // Public Constructors (1) 

        /// <summary>
        /// Initialises a new instance of AboutWaxRunner.
        /// </summary>
        public AboutWaxRunner()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because InitializeComponent creates
            // VersionLabel.
            InitializeFields();
        }

        // Private Methods (4) 

        private void InitializeFields()
        {
            InitializeVersion();
        }

        private void InitializeVersion()
        {
            VersionLabel.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void OKButtonClick(object sender, System.EventArgs e)
        {
            Close();
        }

        private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var link = sender as LinkLabel;
            if (link != null)
            {
                // The label's displayed text is passed to Process.Start as it is, so changing a
                // link's text changes what gets opened.
                Process.Start(link.Text);
            }
        }

        #endregion
    }
}
