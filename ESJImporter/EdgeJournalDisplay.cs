/*
 * Shows an Edge journal's pages in a checkable tree, draws the selected page's ink strokes on a
 * panel, and renders the journal XML as indented text with the selected page highlighted. The
 * constructor loads the journal into DisplayJournal, which every later handler reads. Tree node
 * names hold the journal's page names, so painting, highlighting and conversion all find pages
 * through TreeNode.Name. Checked leaf pages can be sent to OneNote: each becomes a stroke
 * collection, then OneNote page XML, then an UpdatePageContent call, optionally on newly created
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Ink;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Interop.OneNote;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace ESJImporter
{
    public partial class EdgeJournalDisplay : Form
    {
        //globals
        ESJournal DisplayJournal;

        /// <summary>
        /// Supplies the pen width and color for each stroke's width and color attribute strings,
        /// and is passed on to the OneNote conversion.
        /// </summary>
        Preferences pref_Settings;
        // constructor- loads the journal and fills the views
        public EdgeJournalDisplay(string journalname, Preferences prefs)
        {
            InitializeComponent();
            pref_Settings = prefs;
            showXmlView(false);
            // Must run before displayXML, because it creates the DisplayJournal whose XML is
            // rendered next.
            readEdgeFile(journalname);
            displayXML(rtb_ESJXML, DisplayJournal.esjxmldoc);
        }

        private void readEdgeFile(string filename)
        {
            DisplayJournal = new ESJournal(filename);

            // now fill the treeview to contain all pages
            tree_ESJXML.Nodes.Clear();
            TreeNodeCollection tree = tree_ESJXML.Nodes;
            for (int p = 0; p < DisplayJournal.edgejournalpages.Count; p++)
            {
                // A page with a tab name opens a new top-level tab node; it and the following
                // untitled pages go under that tab until the next tab. Pages before the first tab
                // stay top-level.
                if (((ESJournalPage)DisplayJournal.edgejournalpages[p]).tabname != "")
                {
                    TreeNode t = tree_ESJXML.Nodes.Add(((ESJournalPage)DisplayJournal.edgejournalpages[p]).tabname, ((ESJournalPage)DisplayJournal.edgejournalpages[p]).tabname);
                    tree = t.Nodes;
                }

                // Key is the page name used by getpage; the visible text is the page element's
                // name plus its index, e.g. "page3", and later becomes the OneNote page title.
                tree.Add(((ESJournalPage)DisplayJournal.edgejournalpages[p]).pagename, ((ESJournalPage)DisplayJournal.edgejournalpages[p]).pagecontent.Name.ToString() + p.ToString());
            }
            tree_ESJXML.ExpandAll();
            // The first node may be a tab, in which case the paint handler draws only the blank
            // background.
            if (tree_ESJXML.Nodes.Count > 0) tree_ESJXML.SelectedNode = tree_ESJXML.Nodes[0];
        }


        #region general display functions

        private void showXmlView(bool show)
        {
            // Hidden means the XML pane collapses and only the narrow strip on the right stays,
            // with its show button.
            split_Main.Panel2Collapsed = !show;
            panel_XMLHidden.Visible = !show;
            panel_XMLVisible.Visible = show;
        }
        #endregion

        #region event handlers
        private void label_HideXMLView_Click(object sender, System.EventArgs e)
        {
            showXmlView(false);
        }

        private void label_ShowXMLView_Click(object sender, EventArgs e)
        {
            showXmlView(true);
        }

        private void tree_ESJXML_AfterSelect(object sender, TreeViewEventArgs e)
        {
            panel_Drawing.Invalidate();
        }

        private void panel_Drawing_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            // find the selected page from the journal
            TreeNode n = tree_ESJXML.SelectedNode;
            if (n == null) return;
            // Tab nodes have no strokes of their own, so only leaf pages are drawn.
            if (n.Nodes.Count > 0) return;
            ESJournalPage p = DisplayJournal.getpage(n.Name);

            // Keeps the XML view in step with the drawn page.
            highlightPage(n.Name);

            // draw the strokes from the page
            for (int i = 0; i < p.pagestrokes.Count; i++)
            {
                drawStroke((XElement)p.pagestrokes[i]);
            }
        }

        public void drawStroke(XElement xstroke)
        {

            // draw element strukture here.
            Graphics g = panel_Drawing.CreateGraphics();
            System.Drawing.Pen pn = new Pen(Color.Black, 1);

            // Missing width or color attributes make Attribute return null and this throws.
            string width = xstroke.Attribute("width").Value;
            pn.Width = pref_Settings.getWidth(width);

            string col = xstroke.Attribute("color").Value;
            pn.Color = pref_Settings.getColor(col);

            char[] sep = { ' ' };
            // The element value is a flat list "x1 y1 x2 y2 ..." separated by single spaces.
            string[] coordlist = xstroke.Value.Split(sep);

            // Invariant culture keeps '.' as the decimal separator whatever the user's locale.
            double startX = double.Parse(coordlist[0], CultureInfo.InvariantCulture);
            double startY = double.Parse(coordlist[1], CultureInfo.InvariantCulture);

            // Each step joins the previous point to the current one; i < Length - 1 keeps i + 1 in
            // range. For "0 0 10 0 10 10" it draws (0,0)-(10,0) and (10,0)-(10,10), then stops at
            // i = 6. A trailing odd value is ignored.
            for (int i = 2; i < coordlist.Length - 1; i += 2)
            {
                g.DrawLine(pn, float.Parse(coordlist[i - 2], CultureInfo.InvariantCulture), float.Parse(coordlist[i - 1], CultureInfo.InvariantCulture), float.Parse(coordlist[i], CultureInfo.InvariantCulture), float.Parse(coordlist[i + 1], CultureInfo.InvariantCulture));
            }
            pn.Dispose();
            g.Dispose();

        }

        // create formatted texts
        private void displayXML(RichTextBox rtb_xml, XElement xml_display)
        {
            rtb_xml.Clear();
            displayXMLNode(rtb_xml, xml_display, "");

        }

        private void displayXMLNode(RichTextBox rtb_xml, XNode xml_node, string indent)
        {
            // Recursive printer: each nesting level adds two spaces of indent, and node types
            // other than elements and text are skipped.
            if (xml_node.NodeType == System.Xml.XmlNodeType.Element)
            {
                XElement xe = (XElement)xml_node;

                rtb_xml.Text += indent + "<";
                rtb_xml.Text += xe.Name.LocalName;
                // attributes
                foreach (XAttribute xa in xe.Attributes())
                {
                    rtb_xml.Text = rtb_xml.Text + " " + xa.Name + "=" + "\"" + xa.Value + "\"";
                }
                // if no child nodes and no value, close right away
                if ((xe.Nodes().Count() == 0) && (xe.Value.Replace("\n", "") == ""))
                {
                    rtb_xml.Text += "/";
                }
                rtb_xml.Text += ">" + Environment.NewLine;
                if (xe.Nodes().Count() > 0)
                {
                    foreach (XNode xn in xe.Nodes())
                    {
                        displayXMLNode(rtb_xml, xn, indent + "  ");
                    }
                }

                if (xe.Nodes().Count() > 0) rtb_xml.Text = rtb_xml.Text + indent + "</" + xe.Name + ">" + Environment.NewLine;
            }
            if (xml_node.NodeType == System.Xml.XmlNodeType.Text)
            {
                // Newlines are removed so each text node is printed on a single indented line, and
                // text that is only newlines prints nothing.
                string t = ((XText)xml_node).Value.Replace("\n", "");
                if (t != "") rtb_xml.Text = rtb_xml.Text + indent + t + Environment.NewLine;
            }

        }

        private void highlightPage(string pageid)
        {
            // getPageNumber is zero-based, so page counts how many "<page" tags to step over to
            // reach this one.
            int page = getPageNumber(tree_ESJXML.Nodes, pageid) + 1;

            rtb_ESJXML.SelectAll();
            rtb_ESJXML.SelectionBackColor = Control.DefaultBackColor;
            rtb_ESJXML.SelectionColor = Control.DefaultForeColor;
            int start = 0;
            for (int i = 0; i < page; i++)
            {
                // Each search starts one past the last hit, so the n-th loop finds the n-th
                // "<page"; for page 2 the loop stops on the second tag.
                start = rtb_ESJXML.Find("<page", start + 1, RichTextBoxFinds.WholeWord);
            }
            int end = rtb_ESJXML.Find("<page", start + 1, RichTextBoxFinds.WholeWord);
            // The last page has no following "<page", so the closing root tag ends the range.
            if (end == -1) end = rtb_ESJXML.Find("</xournal", start + 1, RichTextBoxFinds.None) + 1;
            // Page elements are children of the root and carry two spaces of indent, so start - 2
            // includes that indent. The length ends the selection just before the next page's
            // indent.
            rtb_ESJXML.Select(start - 2, end - start);
            rtb_ESJXML.SelectionBackColor = Color.DarkGray;
            rtb_ESJXML.SelectionColor = Color.White;

        }

        /// <summary>
        /// Returns the page's position in display order, counting only pages: a tab adds its child
        /// count, not itself. For [pageA, Tab{p1, p2}, pageB], pageB is 3. An unknown key returns
        /// the total page count.
        /// </summary>
        private int getPageNumber(TreeNodeCollection tree, string key)
        {
            int j = 0;
            for (int i = 0; i < tree.Count; i++)
            {
                if (tree[i].Name == key) return j;

                if (tree[i].Nodes.Count > 0)
                {
                    // Only direct children are searched, since tabs hold pages one level deep.
                    if (tree[i].Nodes.Find(key, false).Count() > 0) return j + getPageNumber(tree[i].Nodes, key);
                    j += tree[i].Nodes.Count - 1;
                }

                j++;

            }
            return j;
        }

        // returns a flat array with only the checked entries
        private TreeNode[] checkedNodesFlat(TreeNodeCollection tree)
        {
            // A throwaway node serves as a growable TreeNodeCollection to gather results.
            TreeNode flat = new TreeNode();

            for (int i = 0; i < tree.Count; i++)
            {
                if (tree[i].Nodes.Count > 0)
                {
                    flat.Nodes.AddRange(checkedNodesFlat(tree[i].Nodes));
                }
                else
                {
                    if (tree[i].Checked)
                    {
                        // Cloned so the original stays in the displayed tree; only checked leaf
                        // pages are collected, in display order.
                        flat.Nodes.Add((TreeNode)tree[i].Clone());
                    }
                }

            }
            TreeNode[] flatarray = new TreeNode[flat.Nodes.Count];
            flat.Nodes.CopyTo(flatarray, 0);
            return flatarray;
        }
        #endregion

        private void tree_ESJXML_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking or unchecking a tab applies to all its pages. Each child raises AfterCheck
            // in turn, but has no children, so it stops there.
            if (e.Node.Nodes.Count > 0)
            {
                foreach (TreeNode n in e.Node.Nodes)
                    n.Checked = e.Node.Checked;
            }
        }

        private void cb_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TreeNode n in tree_ESJXML.Nodes)
            {
                // Sets only top-level nodes; tabs pass the state down through AfterCheck.
                n.Checked = cb_SelectAll.Checked;
            }
        }

        private void convertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DirectConverter converterForm = new DirectConverter();
            // Several checked items cannot share one destination page, so creating new pages is
            // forced. The count includes tabs, so one checked tab with one page already counts 2.
            if (countCheckedNodes(tree_ESJXML.Nodes) > 1)
            {
                converterForm.cb_CreateNewPages.Checked = true;
                converterForm.cb_CreateNewPages.Enabled = false;
            }
            if (converterForm.ShowDialog() == DialogResult.OK)
            {
                string selOneNoteNodeKey = converterForm.tree_OneNoteHierarchy.SelectedNode.Name;
                string destinationParent = selOneNoteNodeKey;
                string destinationPage = "";

                // check whether content id is a page or something else

                string pages;
                Microsoft.Office.Interop.OneNote.Application oneNoteApp = new Microsoft.Office.Interop.OneNote.Application();
                oneNoteApp.GetPageContent(selOneNoteNodeKey, out pages, PageInfo.piBinaryDataSelection);
                XElement onePage;
                onePage = XElement.Parse(pages);

                // The root element name of the returned XML tells whether the selected OneNote
                // item is a page.
                if (onePage.Name.LocalName == "Page")
                {
                    destinationPage = selOneNoteNodeKey;
                    // New pages go beside the selected page, under its parent in the hierarchy.
                    if (converterForm.cb_CreateNewPages.Checked) destinationParent = converterForm.tree_OneNoteHierarchy.SelectedNode.Parent.Name;

                }
                else
                {
                    // can't drop only to the parent node if don't want to CreatePages
                    if (!converterForm.cb_CreateNewPages.Checked)
                    {
                        MessageBox.Show("you need to select a destination PAGE, if you don't want to create a new page for your entry");
                        return;
                    }
                }

                TreeNode[] checkflat = checkedNodesFlat(tree_ESJXML.Nodes);
                foreach (TreeNode c in checkflat)
                {
                    string pagename = c.Text;

                    if (converterForm.cb_CreateNewPages.Checked)
                        destinationPage = OneNoteFunctions.CreatePage(destinationParent, pagename, false);

                    StrokeCollection s = EdgeJournalFunctions.createStrokeCollectionFromPage(DisplayJournal.getpage(c.Name), pref_Settings);

                    // create One Note XML to add to the page
                    XElement XOneNote = OneNoteFunctions.buildOneNoteXML(destinationPage, s, pref_Settings);

                    // write to OneNote API
                    oneNoteApp.UpdatePageContent(XOneNote.ToString(), System.DateTime.MinValue);

                }
            }
            // Leaves this form's DialogResult at None, so a modal showing of it is not closed by
            // the conversion. The early return above skips this.
            DialogResult = DialogResult.None;
        }

        private int countCheckedNodes(TreeNodeCollection nodes)
        {
            int i = 0;
            foreach (TreeNode n in nodes)
            {
                if (n.Checked) i++;
                // Counts checked nodes at every level, tabs included.
                if (n.Nodes.Count > 0) i += countCheckedNodes(n.Nodes);
            }
            return i;
        }

        private void ctx_Journal_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            convertToolStripMenuItem.Enabled = true;
            if (countCheckedNodes(tree_ESJXML.Nodes) == 0)
            {
                // if no checkmarks are set, take the item under the cursor and check it
                TreeNode n = tree_ESJXML.GetNodeAt(tree_ESJXML.PointToClient(Control.MousePosition));
                // With nothing checked and no node under the cursor there is nothing to convert,
                // so the item is disabled. Checking a tab here also checks its pages through
                // AfterCheck.
                if (n == null)
                {
                    convertToolStripMenuItem.Enabled = false;
                }
                else n.Checked = true;
            }
        }
    }
}
