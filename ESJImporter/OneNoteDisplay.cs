/*
 * Shows one of two XML trees as read-only text in a dialog: the basic tree when the form first
 * appears, and the extended tree while the "extended view" box is ticked.
 */
using System;
using System.Windows.Forms;

namespace ESJImporter
{
    public partial class OneNoteDisplay : Form
    {
        /// <summary>
        /// Both trees must be set before the form is shown, because the handlers call ToString on
        /// them without a null check.
        /// </summary>
        public System.Xml.Linq.XElement basicOneNoteData = null;
        public System.Xml.Linq.XElement extendedOneNoteData = null;
        public OneNoteDisplay()
        {
            InitializeComponent();
        }

        private void OneNoteDisplay_Shown(object sender, EventArgs e)
        {
            tb_OneNoteXMLView.Text = basicOneNoteData.ToString();
            cb_ShowBinaryContent.Checked = false;
        }

         private void cb_ShowBinaryContent_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_ShowBinaryContent.Checked) tb_OneNoteXMLView.Text = extendedOneNoteData.ToString();
            else tb_OneNoteXMLView.Text = basicOneNoteData.ToString();
        }
    }
}
