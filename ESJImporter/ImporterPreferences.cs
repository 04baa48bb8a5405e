/*
 * A preferences dialog holding only a debug-view checkbox, which is public so callers can read it.
 */
using System;
using System.Windows.Forms;

namespace ESJImporter
{
    public partial class ImporterPreferences : Form
    {
        public ImporterPreferences()
        {
            InitializeComponent();
        }
    }
}
