/*
 * UI tests that build the main importer form over a OneNote application and drive its trees,
 * context menus and toolbar buttons. Shown writes the esjimporter.cfg folder list before it
 * constructs the form, so each test controls which folders are watched. Dialogs that a click opens
 * are handled by callbacks registered with Answer before the click, and the values they capture
 * are checked after the click returns. The About test points the default web proxy at a one-shot
 * loopback listener, so the update check's request lands there.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Interop.OneNote;
using OneNoteApplication = Microsoft.Office.Interop.OneNote.Application;
using Xunit;
using static ESJImporter.Tests.Sandbox;

namespace ESJImporter.Tests
{
    public class MainWindowTests
    {
        readonly string dir = Start();
        /// <summary>
        /// This folder holds week.esj and is the only watched folder unless Shown is given others.
        /// </summary>
        readonly string journals;

        public MainWindowTests()
        {
            journals = Folder(dir, "journals");
            WriteJournal(journals, "week.esj");
        }

        ESJImporterForm Shown(params string[] folders)
        {
            // The list is written before the form is created, so the form starts with exactly
            // these folders, one path per line.
            File.WriteAllLines(Path.Combine(dir, "esjimporter.cfg"), folders.Length > 0 ? folders : new[] { journals });
            ESJImporterForm form = new ESJImporterForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Gives the node texts in tree order, so a whole level can be compared at once.
        /// </summary>
        static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Returns the ID of the first Section anywhere in the page-level hierarchy, matched by
        /// local name so the OneNote namespace need not be spelled out.
        /// </summary>
        static string FirstSection()
        {
            string xml;
            new OneNoteApplication().GetHierarchy(null, HierarchyScope.hsPages, out xml);
            return XElement.Parse(xml).Descendants().First(e => e.Name.LocalName == "Section").Attribute("ID").Value;
        }

        [Fact]
        public void StartListsNotebooksAndWatchedJournalsAndWritesTheConfigBack()
        {
            string cfg = Path.Combine(dir, "esjimporter.cfg");
            // With no config present, merely constructing the form writes one holding the user's
            // Personal special folder, even though the form is never shown.
            using (new ESJImporterForm())
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), File.ReadAllText(cfg).Trim());
            string page = OneNoteFunctions.CreatePage(FirstSection(), "Notes", false);

            using (ESJImporterForm form = Shown())
            {
                TreeNode notebook = Find<TreeView>(form, "tree_OneNoteHierarchy").Nodes[0];
                Assert.Equal("Personal", notebook.Text);
                Assert.Equal("General", notebook.Nodes[0].Text);
                // Page nodes carry the OneNote page ID as their Name.
                Assert.Equal(page, notebook.Nodes[0].Nodes[0].Name);
                TreeNode folder = Find<TreeView>(form, "tree_typicalsources").Nodes[0];
                // Folder nodes carry their full path as Name, and file nodes show the file name as
                // Text.
                Assert.Equal(journals, folder.Name);
                Assert.Equal(new[] { "week.esj" }, Texts(folder.Nodes));
                // Deleting the config before Close shows that closing writes it again from the
                // form's current folder list.
                File.Delete(cfg);
                form.Close();
            }
            Assert.Equal(journals, File.ReadAllText(cfg).Trim());
        }

        [Fact]
        public void WatchedFoldersListOnlyTheirJournalsAndCanBeRefreshedAndRemoved()
        {
            string other = Folder(dir, "other");
            // A non-journal file in a watched folder must not be listed.
            File.WriteAllText(Path.Combine(journals, "notes.txt"), "");
            // "gone" is never created; a missing folder still gets a node, with no children and no
            // error.
            string gone = Path.Combine(dir, "gone");
            using (ESJImporterForm form = Shown(journals, other, gone))
            {
                TreeView files = Find<TreeView>(form, "tree_typicalsources");
                Assert.Equal(new[] { "week.esj" }, Texts(files.Nodes[0].Nodes));
                Assert.Empty(files.Nodes[1].Nodes);
                Assert.Empty(files.Nodes[2].Nodes);

                // A journal added after startup appears only once the Refresh menu item has read
                // the folders again.
                WriteJournal(other, "month.esj");
                files.ContextMenuStrip.Items["ctxfiles_refresh"].PerformClick();
                Assert.Equal(new[] { "month.esj" }, Texts(files.Nodes[1].Nodes));

                files.SelectedNode = files.Nodes[0];
                // Removing a folder asks for confirmation, so the OK answer is registered before
                // the click that opens the box.
                Answer<Form>(box => box.DialogResult = DialogResult.OK);
                files.ContextMenuStrip.Items["ctxfiles_removefolder"].PerformClick();
                // Only the selected folder node is removed, and the others keep their order.
                Assert.Equal(new[] { other, gone }, files.Nodes.Cast<TreeNode>().Select(n => n.Name));
            }
        }

        [Fact]
        public void SelectingAJournalListsItsPages()
        {
            using (ESJImporterForm form = Shown())
            {
                TreeView files = Find<TreeView>(form, "tree_typicalsources");
                // Selecting a file node, without double-clicking, fills tree_ESJXML with pages
                // named by their index.
                files.SelectedNode = files.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "page0", "page1", "page2" }, Texts(Find<TreeView>(form, "tree_ESJXML").Nodes));
            }
        }

        [Fact]
        public void SelectingAPageShowsItsXml()
        {
            using (ESJImporterForm form = Shown())
            {
                TreeView files = Find<TreeView>(form, "tree_typicalsources");
                files.SelectedNode = files.Nodes[0].Nodes[0];
                TreeView pages = Find<TreeView>(form, "tree_ESJXML");
                pages.SelectedNode = pages.Nodes[1];
                // The text box shows the second page element exactly as XElement.ToString formats
                // it.
                Assert.Equal(XElement.Parse(Journal).Elements().ElementAt(1).ToString(), Find<TextBox>(form, "tb_ESJxmlView").Text);
            }
        }

        [Fact]
        public void SelectingAnotherJournalAfterAPageListsItsPages()
        {
            // year.esj holds a single page, so a list left over from week.esj would show three.
            string year = WriteJournal(journals, "year.esj", "<xournal><page tabname=\"\"><layer/></page></xournal>");
            using (ESJImporterForm form = Shown())
            {
                TreeView files = Find<TreeView>(form, "tree_typicalsources");
                // Nodes[key] matches on Name, which for file nodes is the full path.
                files.SelectedNode = files.Nodes[0].Nodes[Path.Combine(journals, "week.esj")];
                TreeView pages = Find<TreeView>(form, "tree_ESJXML");
                // A page is selected first, so the second file selection happens while a page is
                // on display.
                pages.SelectedNode = pages.Nodes[1];
                files.SelectedNode = files.Nodes[0].Nodes[year];
                Assert.Equal(new[] { "page0" }, Texts(pages.Nodes));
            }
        }

        [Fact]
        public void SelectingAOneNoteNodeShowsItsXml()
        {
            string page = OneNoteFunctions.CreatePage(FirstSection(), "Notes", false);
            using (ESJImporterForm form = Shown())
            {
                TreeView tree = Find<TreeView>(form, "tree_OneNoteHierarchy");
                // Notebook, then section, then page: this is the first page of the first section.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                // tb_View holds the page's XML; its ID and its first child, the title, identify
                // the page.
                XElement shown = XElement.Parse(Find<TextBox>(form, "tb_View").Text);
                Assert.Equal(page, shown.Attribute("ID").Value);
                Assert.Equal("Notes", shown.Elements().First().Value);
            }
        }

        [Fact]
        public void PreferencesDebugViewShowsAndHidesTheDebugTabs()
        {
            using (ESJImporterForm form = Shown())
            {
                ToolStripItem preferences = Find<ToolStrip>(form, "tstrip_main").Items["bt_preferences"];
                SplitContainer split = Find<SplitContainer>(form, "split_main");
                // Checking debug view must uncollapse the second panel of split_main, and
                // unchecking it must collapse that panel again.
                Answer<ImporterPreferences>(dialog => dialog.cb_debugview.Checked = true);
                preferences.PerformClick();
                Assert.False(split.Panel2Collapsed);
                Answer<ImporterPreferences>(dialog => dialog.cb_debugview.Checked = false);
                preferences.PerformClick();
                Assert.True(split.Panel2Collapsed);
            }
        }

        [Fact]
        public void JournalViewerGroupsPagesUnderTabsAndHighlightsTheSelectedPage()
        {
            using (ESJImporterForm form = Shown())
            {
                TreeView files = Find<TreeView>(form, "tree_typicalsources");
                string[] tabs = null, highlighted = new string[2];
                // The viewer opens on a double-click, so everything is read inside its callback
                // while the viewer is open.
                Answer<EdgeJournalDisplay>(viewer =>
                {
                    TreeView pages = Find<TreeView>(viewer, "tree_ESJXML");
                    // Each tab becomes "Text(children)", so a page without a tab name turns into a
                    // childless top-level node.
                    tabs = pages.Nodes.Cast<TreeNode>().Select(n => n.Text + "(" + string.Join(",", Texts(n.Nodes)) + ")").ToArray();
                    for (int i = 0; i < 2; i++)
                    {
                        // Nodes[0] is the untabbed page0, so i + 1 picks the Tab and Next nodes
                        // and their single page.
                        pages.SelectedNode = pages.Nodes[i + 1].Nodes[0];
                        // The drawing panel is forced to repaint before the highlighted text is
                        // read.
                        Find<Panel>(viewer, "panel_Drawing").Refresh();
                        highlighted[i] = Find<RichTextBox>(viewer, "rtb_ESJXML").SelectedText;
                    }
                });
                DoubleClick(files, files.Nodes[0].Nodes[0]);
                Assert.Equal(new[] { "page0()", "Tab(page1)", "Next(page2)" }, tabs);
                // The highlight covers exactly one page element, indented two spaces as in the
                // formatted XML: page1 holds the stroke 5 5 60.5 60 and page2 holds 1 2 3 4.
                Assert.StartsWith("  <page tabname=\"Tab\">", highlighted[0]);
                Assert.Contains("5 5 60.5 60", highlighted[0]);
                Assert.DoesNotContain("1 2 3 4", highlighted[0]);
                Assert.StartsWith("  <page tabname=\"Next\">", highlighted[1]);
                Assert.Contains("1 2 3 4", highlighted[1]);
            }
        }

        [Fact]
        public void OneNoteViewerShowsBinaryDataOnlyInTheExtendedView()
        {
            // The page gets an InkDrawing whose Data carries a short string, which shows whether
            // binary content is displayed.
            string page = OneNoteFunctions.CreatePage(FirstSection(), "Ink", false);
            new OneNoteApplication().UpdatePageContent("<one:Page xmlns:one=\"http://schemas.microsoft.com/office/onenote/2007/onenote\" ID=\"" + page +
                "\"><one:InkDrawing><one:Data>QUJD</one:Data></one:InkDrawing></one:Page>", DateTime.MinValue);
            using (ESJImporterForm form = Shown())
            {
                TreeView tree = Find<TreeView>(form, "tree_OneNoteHierarchy");
                string basic = null, extended = null;
                Answer<OneNoteDisplay>(display =>
                {
                    // The basic view keeps the InkDrawing element but leaves out the Data text;
                    // checking cb_ShowBinaryContent redraws the view with the Data text included.
                    basic = display.tb_OneNoteXMLView.Text;
                    Find<CheckBox>(display, "cb_ShowBinaryContent").Checked = true;
                    extended = display.tb_OneNoteXMLView.Text;
                });
                DoubleClick(tree, tree.Nodes[0].Nodes[0].Nodes[0]);
                Assert.Contains("InkDrawing", basic);
                Assert.DoesNotContain("QUJD", basic);
                Assert.Contains("<one:Data>QUJD</one:Data>", extended);
            }
        }

        // the About box's update check, against a releases server on loopback that answers once
        // ("" leaves the Location out; null: no server)
        [Theory]
        [InlineData("65108", "Version 0.5.2 - you are running the latest version")]
        [InlineData("65200", "Version 0.5.2 - an update is available; click here")]
        [InlineData("", "Version 0.5.2 - update check failed")]
        [InlineData(null, "Version 0.5.2 - update check failed")]
        public void AboutChecksForUpdates(string newest, string expected)
        {
            // Port 0 lets the system choose a free loopback port, which is read back from
            // LocalEndpoint for the proxy address.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            string request = null;
            Task answer = Task.Run(() =>
            {
                // With newest null nothing is accepted, and the listener is stopped below, so the
                // connection through the proxy is refused.
                if (newest == null) return;
                using (TcpClient client = server.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()))
                {
                    request = reader.ReadLine();
                    // Header lines are skipped up to the blank line that ends the request, so the
                    // reply goes out only after the whole request has been read.
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    // This is a 302 whose Location names the newest release; when newest is empty
                    // the Location header is left out, and the form reports that as a failed
                    // check.
                    writer.Write("HTTP/1.1 302 Found\r\n" + (newest == "" ? "" : "Location: http://updates.example/releases/" + newest + "\r\n") + "Content-Length: 0\r\nConnection: close\r\n\r\n");
                }
            });
            if (newest == null) server.Stop();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Requests that use the default proxy now go to the loopback listener, in proxy form.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
            try
            {
                using (ESJImporterForm form = Shown())
                {
                    string shown = null;
                    // The label is captured only once it no longer ends with "checking for
                    // updates", so shown holds the finished result.
                    Answer<About>(about => shown = Find<Label>(about, "label_update").Text, about => !Find<Label>(about, "label_update").Text.EndsWith("checking for updates"));
                    Find<ToolStrip>(form, "tstrip_main").Items["bt_about"].PerformClick();
                    Assert.Equal(expected, shown);
                    // Through a proxy, the request line carries the absolute address of the
                    // releases list, followed by the HTTP version.
                    if (newest != null) Assert.StartsWith("GET http://updates.example/releases ", request);
                }
            }
            finally
            {
                // The default proxy is process-wide, so it is restored even when an assertion
                // fails.
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
            }
        }
    }
}
