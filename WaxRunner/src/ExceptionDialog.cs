using System.Windows.Forms;

namespace Wax.Runner
{
    /// <summary>
    /// Shows the details of a <see cref="TestError"/>.
    /// </summary>
    public partial class ExceptionDialog : Form
    {
        #region Members (2)
        // Public Constructors (1) 

        /// <summary>
        /// Initialises a new instance of ExceptionDialog.
        /// </summary>
        /// <param name="error"><see cref="TestError"/> to show.</param>
        public ExceptionDialog(TestError error)
        {
            InitializeComponent();
            TestLabel.Text = error.Test.Id;
            CommandLabel.Text = error.Command.Id;
            ExceptionText.Text = error.Exception.ToString();
        }

        // Private Methods (1) 

        private void OKButtonClick(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
