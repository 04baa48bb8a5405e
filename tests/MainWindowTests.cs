using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ESJImporter.Tests
{
    public class MainWindowTests
    {
        readonly string dir = Sandbox.Start();

        static TreeView Tree(Form form, string name)
        {
            return (TreeView)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartListsNotebooksAndWatchedJournalsAndWritesTheConfigBack()
        {
            string cfg = Path.Combine(dir, "esjimporter.cfg");
            using (var first = new ESJImporterForm())
            {
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), File.ReadAllText(cfg).Trim());
            }
            string folder = Directory.CreateDirectory(Path.Combine(dir, "journals")).FullName;
            Sandbox.WriteJournal(folder, "a.esj");
            File.WriteAllText(cfg, folder + Environment.NewLine);
            string page = OneNoteFunctions.CreatePage(FirstSection(), "Notes", false);

            using (var form = new ESJImporterForm())
            {
                form.Show();
                TreeNode notebook = Tree(form, "tree_OneNoteHierarchy").Nodes[0];
                Assert.Equal("Personal", notebook.Text);
                Assert.Equal("General", notebook.Nodes[0].Text);
                Assert.Equal(page, notebook.Nodes[0].Nodes[0].Name);
                TreeNode files = Tree(form, "tree_typicalsources").Nodes[0];
                Assert.Equal(folder, files.Name);
                Assert.Equal("a.esj", files.Nodes[0].Text);
                File.Delete(cfg);
                form.Close();
            }
            Assert.Equal(folder, File.ReadAllText(cfg).Trim());
        }

        static string FirstSection()
        {
            string xml;
            new Microsoft.Office.Interop.OneNote.Application().GetHierarchy(null, Microsoft.Office.Interop.OneNote.HierarchyScope.hsPages, out xml);
            return System.Xml.Linq.XElement.Parse(xml).Descendants().First(e => e.Name.LocalName == "Section").Attribute("ID").Value;
        }
    }
}
