/*
 * Entry point that runs the main importer form and sends unhandled UI-thread exceptions to the
 * standard exception dialog.
 */
using System;
using System.Windows.Forms;

namespace ESJImporter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.ThreadException += (sender, e) =>
            {
                // Choosing Abort quits; any other choice lets the application carry on.
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit();
            };
            Application.Run(new ESJImporterForm());
        }
    }
}
