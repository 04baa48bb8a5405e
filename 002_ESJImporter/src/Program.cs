using System;

namespace ESJImporter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.ThreadException += (sender, e) => new System.Windows.Forms.ThreadExceptionDialog(e.Exception).ShowDialog();
            System.Windows.Forms.Application.Run(new ESJImporterForm());
        }
    }
}
