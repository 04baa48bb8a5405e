/*
 * Connects journal files to OneNote. A folder tree lists .esj files from folders kept in a
 * per-user config file, and selecting one parses it into ESJournal pages that fill a checkable
 * tree and can be previewed on a panel. Checked pages are turned into ink and written into OneNote
 * pages. The folder list is read from the config file in the constructor and written back on
 * closing, so changes in between live only in list_selectedfolders. Tree node keys hold either
 * OneNote object IDs or file paths, and every OneNote and file call takes its target from them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Ink;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Office.Interop.OneNote;
    


namespace ESJImporter
{
    public partial class ESJImporterForm : Form
    {
        /// <summary>
        /// OneNote COM application, created in ESJImporterForm_Load; every hierarchy and page call
        /// in this form goes through it, so none may run before Load.
        /// </summary>
        private Microsoft.Office.Interop.OneNote.Application onenoteApp;
        /// <summary>
        /// Journal loaded by readEdgeFile; it stays null until a file is opened, and the ESJ tree
        /// is empty until then.
        /// </summary>
        private ESJournal EdgeJournal;
        private ImporterPreferences dlg_preferences;
        /// <summary>
        /// Passed unchanged to each EdgeJournalDisplay opened by a double-click in the file tree.
        /// </summary>
        private Preferences settings = new Preferences();
        /// <summary>
        /// Folder paths as strings, one per config line; readFolderStructure builds the file tree
        /// from it, and duplicates are not rejected.
        /// </summary>
        private ArrayList list_selectedfolders;
        /// <summary>
        /// Path of esjimporter.cfg in the user's local application data folder, used for both the
        /// read at startup and the write at closing.
        /// </summary>
        private string conffile;

        public ESJImporterForm()
        {
            InitializeComponent();
            dlg_preferences = new ImporterPreferences();
            list_selectedfolders = new ArrayList();
            
            conffile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "esjimporter.cfg");

            //create if non-existent (add path to Documents)
            if (!File.Exists(conffile))
            {
                TextWriter tw = new StreamWriter(conffile);
                    tw.WriteLine(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                   

                tw.Close();

            }
            //read and fillin list of directories
              TextReader tr = new StreamReader(conffile);

            String strline = tr.ReadLine();
            // Each non-null line becomes one folder entry; an empty line is added as an empty
            // path.
            while (strline != null)
            {
                list_selectedfolders.Add(strline);
                strline = tr.ReadLine();
            }
            tr.Close();
            // The debug tabs stay hidden until the preferences dialog turns the debug view on.
            split_main.Panel2Collapsed = true;

        }

        private void ESJImporterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Overwrites the config with the current list, one path per line, so removals and
            // additions made during the session persist.
            TextWriter tw = new StreamWriter(conffile);
            foreach (string pathstring in list_selectedfolders)
            {
                tw.WriteLine(pathstring);
            }

            tw.Close();
        }

        private void ESJImporterForm_Load(object sender, EventArgs e)
        {
            // Stays disabled until readEdgeFile has loaded a journal.
            bt_serializemin.Enabled = false;
            onenoteApp = new Microsoft.Office.Interop.OneNote.Application();
            // The COM object must exist before either tree is filled.
            readONHierarchy();
            readFolderStructure();
        }

        //read OneNote hierarchy: sections, pages and get the OIDs.
        //Update the list of opened NBs
        private void readONHierarchy()
        {
            
            string xmlHierarchy;
            // A null start ID asks for every open notebook, and hsPages takes the hierarchy down
            // to page level.
            onenoteApp.GetHierarchy(null, HierarchyScope.hsPages, out xmlHierarchy);
            tree_OneNoteHierarchy.Nodes.Clear();

            XDocument HierarchyDocument = XDocument.Parse(xmlHierarchy);
            // The namespace is taken from the returned root instead of being fixed, so element
            // lookups match whatever namespace OneNote returns.
            XNamespace OneNoteNs = HierarchyDocument.Root.Name.Namespace;
            foreach (var nb in HierarchyDocument.Descendants(OneNoteNs + "Notebook"))
            {
                // Each node's key is the OneNote ID, which later handlers read back through
                // SelectedNode.Name to address the object.
                TreeNode nbNode = tree_OneNoteHierarchy.Nodes.Add(nb.Attribute("ID").Value, nb.Attribute("name").Value);

                // Descendants also finds sections nested inside section groups, and they are
                // listed flat under the notebook.
                foreach (var section in nb.Descendants(OneNoteNs + "Section"))
                {
                    TreeNode sNode = nbNode.Nodes.Add(section.Attribute("ID").Value, section.Attribute("name").Value);

                    foreach (var page in section.Descendants(OneNoteNs + "Page"))
                    {
                        sNode.Nodes.Add(page.Attribute("ID").Value, page.Attribute("name").Value);

                    }
                }

            }

        }

        private void bt_ReadJournalXML_Click_1(object sender, EventArgs e)
        {

            OpenFileDialog opendialog1 = new OpenFileDialog();
            opendialog1.Filter = "edge journal files (*.esj)|*.esj|xml files (*.xml)|*.xml|All files (*.*)|*.*";
            opendialog1.Title = "Select a file";

            // Cancelling the dialog leaves the current journal and tree untouched.
            if (opendialog1.ShowDialog() != DialogResult.OK) return;

            readEdgeFile(opendialog1.FileName);

        }

        private void readEdgeFile(string filename)
        {
            

            // Replaces any previously loaded journal.
            EdgeJournal = new ESJournal(filename);

            
            
            //read the pages of the journal file into a TreeView
            tree_ESJXML.AfterSelect -= this.tree_ESJXML_AfterSelect; //Mono raises AfterSelect while clearing
            tree_ESJXML.Nodes.Clear();
            tree_ESJXML.AfterSelect += this.tree_ESJXML_AfterSelect;
            for (int i = 0; i < EdgeJournal.edgejournalpages.Count; i++)
            {
                // The key is the page name that getpage looks up later. The label is the page
                // element's name plus its index, so pages with the same element name stay
                // distinct, e.g. index 2 gets "…2".
                tree_ESJXML.Nodes.Add(((ESJournalPage)EdgeJournal.edgejournalpages[i]).pagename, ((ESJournalPage)EdgeJournal.edgejournalpages[i]).pagecontent.Name.ToString()+i.ToString());
            }
            // From here on the serialise button can run, since EdgeJournal and the page tree are
            // filled.
            bt_serializemin.Enabled = true;
        }


        

        
        //display the corresponding paths in Panel_Drawing
        private void tree_ESJXML_AfterSelect(object sender, TreeViewEventArgs e)
        {
           

            // Wipes the previous preview before drawing the newly selected page.
            Graphics panelGraf = panel_Drawing.CreateGraphics();
            panelGraf.Clear(Color.White);
            panelGraf.Dispose();
            
            TreeNode tn = tree_ESJXML.SelectedNode;
            // Climbs to the top-level node, because only top-level nodes carry page names as keys.
            if(tn.Parent!=null)
                tn = tn.Parent;
            ESJournalPage ejpg = EdgeJournal.getpage(tn.Name);
            tb_ESJxmlView.Text = ejpg.pagecontent.ToString();
            for (int i = 0; i < ejpg.pagestrokes.Count; i++)
            {
                // Each stroke is drawn in black at one pixel width, whatever its colour attribute
                // says.
                using (Pen strokepen = new Pen(Color.Black, 1.0f)) drawStroke((XElement)ejpg.pagestrokes[i], strokepen);
            }
            // Clears the serialised output so it never shows text from another page.
            tb_Serialized.Clear();
        }

        //read stroke element from ESJ and draw rendering according to graphic code
        public void drawStroke(XElement xstroke, Pen strokepen)
        {
            
            // Drawing goes straight onto the panel's surface, not through a Paint handler, so it
            // lasts until the panel is next repainted.
            Graphics panelGraf = panel_Drawing.CreateGraphics();
            
            
            
            
            
            //draw it
            char[] s = { ' ' };
            // Coordinates must be separated by single spaces; an empty entry from a doubled space
            // would make the parse calls throw.
            String[] coordlist = xstroke.Value.Split(s);
            double startX = Double.Parse(coordlist[0], CultureInfo.InvariantCulture);
            double startY = Double.Parse(coordlist[1], CultureInfo.InvariantCulture);

            // Draws a segment between each pair of neighbouring points. With "10 20 30 40 50 60",
            // i=2 draws (10,20)-(30,40), i=4 draws (30,40)-(50,60), and i=6 ends the loop; an odd
            // trailing value is ignored.
            for (int i = 2; i < coordlist.Length - 1; i += 2)
            {
                panelGraf.DrawLine(strokepen, float.Parse(coordlist[i - 2], CultureInfo.InvariantCulture), float.Parse(coordlist[i - 1], CultureInfo.InvariantCulture), float.Parse(coordlist[i], CultureInfo.InvariantCulture), float.Parse(coordlist[i + 1], CultureInfo.InvariantCulture));
            }
            panelGraf.Dispose();

        }

        //Build and send a serialized OneNote object to construct the page in OneNote
        private void bt_SerializePage_Click(object sender, EventArgs e)
        {
            // An empty tree means no journal has been loaded yet.
            if (tree_ESJXML.Nodes.Count == 0)
            {
                MessageBox.Show("you don't have a valid ESJ file");
                return;

            }

            // A selected node alone is enough: it is checked on the user's behalf below.
            if (tree_ESJXML.SelectedNode == null && countCheckedNodes(tree_ESJXML) == 0)
            {
                MessageBox.Show("you have to select a page to serialise first");
                return;
            }

            // Checking the node fires tree_ESJXML_AfterCheck, which also reselects it and updates
            // cb_AddNewPages before the loop reads that box.
            if (countCheckedNodes(tree_ESJXML) == 0)
                tree_ESJXML.SelectedNode.Checked = true;



            // Only top-level nodes are visited, and each checked one is sent to OneNote in tree
            // order.
            foreach (TreeNode tn in tree_ESJXML.Nodes)
            {
                //serialize all checked page (test)
                if (tn.Checked)
                {
                    tb_Serialized.AppendText("Serializing page: " + tn.Text + Environment.NewLine);

                    string pageID = "";
                    

                    //if serializing into a new page, create the target page first


                    if (cb_AddNewPages.Checked)
                    {
                        //a page is selected: create the new page in its section
                        string parentID = tree_OneNoteHierarchy.SelectedNode.Name;
                        string selectedContent;
                        // Fetching the selected node's content shows whether it is a page. A page
                        // is then swapped for its parent section, so the new page lands beside it.
                        onenoteApp.GetPageContent(parentID, out selectedContent, PageInfo.piBinaryDataSelection);
                        XElement selectedElement = XElement.Parse(selectedContent);
                        if (selectedElement.Name.LocalName == "Page")
                        {
                            parentID = tree_OneNoteHierarchy.SelectedNode.Parent.Name;
                        }

                        // CreateNewPage returns the new page's ID, and the title is set by a
                        // second update to that ID.
                        this.onenoteApp.CreateNewPage(parentID, out pageID, NewPageStyle.npsDefault);

                        XNamespace OneNoteNs = "http://schemas.microsoft.com/office/onenote/2007/onenote";
                        XElement root = new XElement(OneNoteNs + "Page", new XAttribute(XNamespace.Xmlns + "one", OneNoteNs));
                        root.Add(new XAttribute("ID", pageID));
                        root.Add(new XAttribute("name", "ESJ_"+tn.Text));

                        XElement title = new XElement(OneNoteNs + "Title");
                        root.Add(title);
                        XElement oe = new XElement(OneNoteNs + "OE");
                        title.Add(oe);
                        oe.Add(new XAttribute("author", "EdgeJournalImporter"));
                        // The "o" format writes the local time as an ISO 8601 round-trip string.
                        oe.Add(new XAttribute("creationTime", DateTime.Now.ToString("o")));
                        XElement t = new XElement(OneNoteNs + "T");
                        oe.Add(t);
                        t.Add(new XCData("ESJ_" + tn.Text));

                        // DateTime.MinValue gives no expected last-modified time, so OneNote does
                        // not compare it with the page's current one.
                        onenoteApp.UpdatePageContent(root.ToString(), DateTime.MinValue);
                    }
                    else
                    {
                        // Without new pages, every checked journal page goes into the one selected
                        // OneNote page.
                        pageID = tree_OneNoteHierarchy.SelectedNode.Name;
                        //check that the destination is a page
                        string existingPage;
                        onenoteApp.GetPageContent(pageID, out existingPage, PageInfo.piBinaryDataSelection);
                        XElement page = XElement.Parse(existingPage);
                        if (page.Name.LocalName != "Page")
                        {
                            MessageBox.Show("you must select a destination page first or check 'create new page'");
                            // Returning here ends the whole loop, so no later checked page is sent
                            // either.
                            return;
                        }
                    }
                    if (pageID == "")
                    {
                        MessageBox.Show("page failure");
                        return;
                    }


                    tb_Serialized.AppendText(pageID + Environment.NewLine);
                    // The key of the checked node is the page name written by readEdgeFile.
                    ESJournalPage ejpage = EdgeJournal.getpage(tn.Name);

                    StrokeCollection scollection = createStrokeCollection(ejpage);
                    XElement onenotedata = buildXML(pageID,scollection);

                    // Adds the ink drawing to the target page; the full XML is echoed into the
                    // debug tab afterwards.
                    onenoteApp.UpdatePageContent(onenotedata.ToString(), DateTime.MinValue);


                    tb_Serialized.AppendText(onenotedata.ToString());

                }
            }
        }

        XElement buildXML(string pgID, StrokeCollection strokes)
        {



            XNamespace OneNoteNs = "http://schemas.microsoft.com/office/onenote/2007/onenote";

            // Only the page ID and one InkDrawing child are sent, so the update adds the drawing
            // to an existing page rather than rebuilding it.
            XElement root = new XElement(OneNoteNs + "Page", new XAttribute(XNamespace.Xmlns + "one", OneNoteNs));
            root.Add(new XAttribute("ID", pgID));
            XElement inkdrw = new XElement(OneNoteNs + "InkDrawing");
            root.Add(inkdrw);

            XElement pos = new XElement(OneNoteNs + "Position");
            // Places the drawing from the ink's own bounds, 10 units left and 50 units lower.
            // Bounds starting at (15, 30) give x=5 and y=80.
            pos.Add(new XAttribute("x", strokes.GetBounds().Left - 10.0));
            pos.Add(new XAttribute("y", strokes.GetBounds().Top + 50.0));
            pos.Add(new XAttribute("z", 0));
            inkdrw.Add(pos);

            XElement size = new XElement(OneNoteNs + "Size");
            size.Add(new XAttribute("width", strokes.GetBounds().Width));
            size.Add(new XAttribute("height", strokes.GetBounds().Height));
            inkdrw.Add(size);

            XElement data = new XElement(OneNoteNs + "Data");
            inkdrw.Add(data);


            using (MemoryStream ms = new MemoryStream())


            {

                // StrokeCollection.Save writes the strokes in Ink Serialized Format, and the bytes
                // go into Data as base64 text.
                strokes.Save(ms);

                byte[] blob = ms.ToArray();

                data.SetValue(Convert.ToBase64String(blob));

            }
            return root;

        }

        StrokeCollection createStrokeCollection(ESJournalPage esjpage)
        {
            StrokeCollection ink = new StrokeCollection();
            // The running bounds start at 999 and 0 and only shrink or grow with each point.
            double x0 = 999.0, y0 = 999.0, x1 = 0, y1 = 0;

            foreach (XElement xstroke in esjpage.pagestrokes)
            {
                System.Windows.Input.StylusPointCollection stylusPoints = new System.Windows.Input.StylusPointCollection();


                char[] s = { ' ' };
                string[] coordlist = xstroke.Value.Split(s);



                //take some distances as the spacing in OneNote is different
                for (int i = 0; i < coordlist.Length - 1; i += 2)
                {
                    double cx = 1.5 * float.Parse(coordlist[i], CultureInfo.InvariantCulture), cy = 1.5 * float.Parse(coordlist[i + 1], CultureInfo.InvariantCulture);
                    stylusPoints.Add(new System.Windows.Input.StylusPoint(cx, cy));
                    x0 = Math.Min(cx, x0);
                    y0 = Math.Min(cy, y0);
                    x1 = Math.Max(cx, x1);
                    y1 = Math.Max(cy, y1);

                }

                //set the stroke colorwidth


                DrawingAttributes drawingAttributes = new DrawingAttributes();
                // Every stroke element must carry color and width attributes. Red, blue and yellow
                // keep their colour, white becomes light grey, and any other value becomes black.
                String esjcolor = xstroke.Attribute("color").Value;
                switch (esjcolor)
                {
                    case "red":
                        drawingAttributes.Color = System.Windows.Media.Colors.Red;
                        break;
                    case "blue":
                        drawingAttributes.Color = System.Windows.Media.Colors.Blue;
                        break;
                    case "yellow":
                        drawingAttributes.Color = System.Windows.Media.Colors.Yellow;
                        break;
                    case "white":
                        drawingAttributes.Color = System.Windows.Media.Colors.LightGray;
                        break;
                    default:
                        drawingAttributes.Color = System.Windows.Media.Colors.Black;
                        break;
                }

                string esjwidth = xstroke.Attribute("width").Value;

                // The width is taken as-is in WPF units, without the 1.5 scaling used for the
                // points.
                drawingAttributes.Width = Double.Parse(esjwidth, CultureInfo.InvariantCulture);


                ink.Add(new System.Windows.Ink.Stroke(stylusPoints, drawingAttributes));



            }

            return ink;
        }


        private void tree_OneNoteHierarchy_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string currentPgID = tree_OneNoteHierarchy.SelectedNode.Name;
            string existingPageByID;

            // Works for any hierarchy node, since the node key is the OneNote ID; the raw XML of
            // notebooks and sections shows up too.
            this.onenoteApp.GetPageContent(currentPgID, out existingPageByID, PageInfo.piBinaryDataSelection);

            XElement existingPage = XElement.Parse(existingPageByID);
            tb_View.Text = existingPage.ToString();


        }

        private void tree_ESJXML_AfterCheck(object sender, TreeViewEventArgs e)
        {
            

            if (e.Node.Parent != null)
            {
                // Setting the parent fires this handler again for the parent, which then pushes
                // the state back down to its children.
                e.Node.Parent.Checked = e.Node.Checked;
            }
            else
            {
                tree_ESJXML.AfterCheck -= this.tree_ESJXML_AfterCheck; //to prevent recursive event
                foreach (TreeNode tn in e.Node.Nodes)
                {
                    // With the handler detached, children change silently and do not climb back up
                    // to this node.
                    tn.Checked = e.Node.Checked;
                }
                tree_ESJXML.AfterCheck += this.tree_ESJXML_AfterCheck;

            }
            
            //if more than 1 node is checked, you must create a new page!
            if (countCheckedNodes(tree_ESJXML) > 1)
            {
                cb_AddNewPages.Checked = true;
                cb_AddNewPages.Enabled = false;
            }
            else
            {
                cb_AddNewPages.Enabled = true;
            }

            // Selecting the node fires AfterSelect, so the preview follows the last checked or
            // unchecked page.
            tree_ESJXML.SelectedNode = e.Node;
        }

        /// <summary>
        /// Counts checked nodes at the top level only; child nodes are never counted.
        /// </summary>
        private int countCheckedNodes(TreeView tv)
        {
            int count = 0;
            foreach (TreeNode tn in tv.Nodes)
            {
                if (tn.Checked) count++;
            }
            return count;
        }

        private void bt_UpdateONHierarchy_Click(object sender, EventArgs e)
        {
            readONHierarchy();
        }

        private void cb_selectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Each change fires AfterCheck, so the preview ends on the last page and new-page mode
            // is forced once more than one page is checked.
            foreach (TreeNode tn in tree_ESJXML.Nodes)
            {
                tn.Checked = cb_selectAll.Checked;
            }
        }




        private void cb_AddNewPages_CheckedChanged(object sender, EventArgs e)
        {
        }

        public void readFolderStructure()
        {
            tree_typicalsources.Nodes.Clear();
            //reading personal and edge documents
            
            foreach (string s in list_selectedfolders)
            {
                    DirectoryInfo di = new DirectoryInfo(s);
                    // The label is the part after the last backslash: "D:\Journals" shows
                    // "Journals". A root such as "D:\" gives an empty part, so the full path is
                    // shown instead.
                    string sn = s.Substring(s.LastIndexOf("\\")+1);
                    if (sn == "")
                    {
                        sn = s;
                    }
                    // The folder node's key is its full path, which ctxfiles_removefolder uses to
                    // find the entry in the list.
                    TreeNode tn = tree_typicalsources.Nodes.Add(s, sn);
                    FileInfo[] fif = di.Exists ? di.GetFiles("*.esj") : new FileInfo[0]; //a folder may be gone since it was added

                    foreach (FileInfo fi in fif)
                    {
                        // Only .esj files directly inside the folder are listed, keyed by full
                        // path for readEdgeFile.
                        tn.Nodes.Add(fi.FullName, fi.Name);

                    }
                
            }

            tree_typicalsources.ExpandAll();
        }

        private void bt_addfolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            

            if (fbd.ShowDialog() != DialogResult.OK) return;
            // The new folder is saved to the config only when the form closes.
            list_selectedfolders.Add(fbd.SelectedPath);
            readFolderStructure();

        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readFolderStructure();
        }

        private void ctxfiles_removefolder_Click(object sender, EventArgs e)
        {
            //confirm removal of this item
            if (tree_typicalsources.SelectedNode.Parent != null) return;
            // Only folder nodes reach this prompt; for file nodes the handler has already
            // returned.
            if (MessageBox.Show("Are you sure you want to remove this folder: "+Environment.NewLine+tree_typicalsources.SelectedNode.Name+Environment.NewLine+"(it can be added again later)?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // ArrayList.Remove drops the first entry equal to the node's key, so one of two
                // duplicate folders survives.
                list_selectedfolders.Remove(tree_typicalsources.SelectedNode.Name);
                readFolderStructure();
            }

        }

        private void tree_typicalsources_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode tn = tree_typicalsources.SelectedNode;

            // Only file nodes, which have a folder parent, load a journal; folder nodes are
            // ignored.
            if ( tn != null && tn.Parent != null)
            {
                readEdgeFile(tn.Name);
            }


        }

        private void bt_preferences_Click(object sender, EventArgs e)
        {
            // The same dialog instance is reused, so its settings carry over between openings.
            dlg_preferences.ShowDialog();
            // The debug tabs are shown exactly when the dialog's debug checkbox is checked.
            split_main.Panel2Collapsed = !dlg_preferences.cb_debugview.Checked;
            
        }

        private void bt_about_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        private void tree_typicalsources_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Opens only for file nodes, passing the file path from the node key.
            if (e.Node.Parent != null) new EdgeJournalDisplay(e.Node.Name, settings).ShowDialog();
        }

        private void tree_OneNoteHierarchy_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            string basicContent, extendedContent;
            // The same node is read twice, with piBasic and with piAll, and both results are
            // handed to the display.
            onenoteApp.GetPageContent(e.Node.Name, out basicContent, PageInfo.piBasic);
            onenoteApp.GetPageContent(e.Node.Name, out extendedContent, PageInfo.piAll);
            OneNoteDisplay display = new OneNoteDisplay();
            display.basicOneNoteData = XElement.Parse(basicContent);
            display.extendedOneNoteData = XElement.Parse(extendedContent);
            display.ShowDialog();
        }
    }
}
