using System;
using System.Windows.Forms;

namespace Wax.Runner
{
    /// <summary>
    /// Program entry point.
    /// </summary>
    public static class Program
    {
        #region Members (1)

        // Private Methods (1) 

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Both calls must come before the first window is created.
            // SetCompatibleTextRenderingDefault throws InvalidOperationException otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        #endregion
    }
}
