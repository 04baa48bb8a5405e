/*
 * A dialog that fills its OneNote hierarchy tree through OneNoteFunctions.readONHierarchy when it
 * loads, and exposes that tree and its checkbox as public fields.
 */
using System;
using System.Windows.Forms;

namespace ESJImporter
{
    public partial class DirectConverter : Form
    {
        public DirectConverter()
        {
            InitializeComponent();
        }

        private void DirectConverter_Load(object sender, EventArgs e)
        {
            OneNoteFunctions.readONHierarchy(tree_OneNoteHierarchy);
        }
    }
}
