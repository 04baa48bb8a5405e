using System;

namespace ESJImporter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new ESJImporterForm());
        }
    }
}
