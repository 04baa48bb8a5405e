/*
 * Integration tests for OneNoteFunctions run against a OneNote Application. They cover page and
 * section creation with and without replacement, full names, text styling, page clearing, and the
 * hierarchy tree that DirectConverter shows. The constructor picks the first notebook and its
 * first section, and helpers read hierarchy and page content back as XElements for the assertions.
 * Two tests edit the notebook store file named by ONENOTE_NOTEBOOKS directly, adding elements that
 * the code under test then has to keep or skip.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Interop.OneNote;
using Xunit;
using static ESJImporter.Tests.Sandbox;

namespace ESJImporter.Tests
{
    public class OneNoteFunctionsTests
    {
        /// <summary>
        /// This is the OneNote 2007 schema namespace used by both the hierarchy XML and the page
        /// XML.
        /// </summary>
        static readonly XNamespace one = "http://schemas.microsoft.com/office/onenote/2007/onenote";
        readonly string dir = Start();
        readonly Application oneNote = new Application();
        readonly string notebook, section;

        public OneNoteFunctionsTests()
        {
            // The first notebook and its first section; every page these tests create goes into
            // that section.
            notebook = (string)Hierarchy(null).Element(one + "Notebook").Attribute("ID");
            section = (string)Hierarchy(notebook).Element(one + "Section").Attribute("ID");
        }

        /// <summary>
        /// Returns the hierarchy below id down to page level; null starts at the root, which lists
        /// the notebooks.
        /// </summary>
        XElement Hierarchy(string id)
        {
            string xml;
            oneNote.GetHierarchy(id, HierarchyScope.hsPages, out xml);
            return XElement.Parse(xml);
        }

        /// <summary>
        /// Returns the full page content, with piAll asking for everything, binary data included.
        /// </summary>
        XElement Content(string id)
        {
            string xml;
            oneNote.GetPageContent(id, out xml, PageInfo.piAll);
            return XElement.Parse(xml);
        }

        /// <summary>
        /// Returns the IDs of the section's pages in hierarchy order.
        /// </summary>
        string[] PageIDs()
        {
            return Hierarchy(section).Elements().Select(p => (string)p.Attribute("ID")).ToArray();
        }

        [Fact]
        public void CreatePageWithClearIfExistsReplacesThePageAndItsSubPages()
        {
            string week = OneNoteFunctions.CreatePage(section, "Week", false);
            string monday = OneNoteFunctions.CreatePage(section, "Monday", false);
            // MakePageSub takes the page's hierarchy element, not its ID.
            OneNoteFunctions.MakePageSub(Hierarchy(monday));
            Assert.Equal(OneNoteFunctions.OneNoteTypes.SubPage, OneNoteFunctions.GetTypeFromXML(Content(monday)));
            string notes = OneNoteFunctions.CreatePage(section, "Notes", false);

            // The lowercase "week" still matches Week. Replacing it removes Week and its subpage
            // Monday, and the new page, keeping the spelling given here, lands after Notes.
            string again = OneNoteFunctions.CreatePage(section, "week", true);
            Assert.Equal(new[] { notes, again }, PageIDs());
            Assert.Equal("week", OneNoteFunctions.GetName(again));
            Assert.Equal("week", Content(again).Element(one + "Title").Value);
        }

        [Fact]
        public void CreateSectionOpensOrReplacesTheNamedSection()
        {
            string imports = OneNoteFunctions.CreateSection(notebook, "Imports", false);
            Assert.Equal("Imports", OneNoteFunctions.GetName(imports));
            Assert.Equal(OneNoteFunctions.OneNoteTypes.Section, OneNoteFunctions.GetType(imports));
            // Without replacement the existing section's ID comes back; with replacement a new ID
            // does, and only one Imports remains, after General.
            Assert.Equal(imports, OneNoteFunctions.CreateSection(notebook, "Imports", false));
            string replaced = OneNoteFunctions.CreateSection(notebook, "Imports", true);
            Assert.NotEqual(imports, replaced);
            Assert.Equal(new[] { "General", "Imports" }, Hierarchy(notebook).Elements().Select(s => (string)s.Attribute("name")));
        }

        [Fact]
        public void FullNameGoesFromTheNotebookToThePage()
        {
            string page = OneNoteFunctions.CreatePage(section, "Week", false);
            // The full name is the notebook name, then ":\", then the section and page names
            // separated by backslashes.
            Assert.Equal(@"Personal:\General\Week", OneNoteFunctions.GetFullName(page));
            Assert.Equal(OneNoteFunctions.OneNoteTypes.Page, OneNoteFunctions.GetType(page));
            // An unknown ID gives an empty string rather than an exception.
            Assert.Equal("", OneNoteFunctions.GetFullName("{no such ID}"));
        }

        [Fact]
        public void AddTextWritesTheStyleAndClearPageKeepsTheTitleAndStyleDefinitions()
        {
            string page = OneNoteFunctions.CreatePage(section, "Text", false);
            Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold | FontStyle.Underline);
            OneNoteFunctions.AddText(page, 10, 20, "hello", font);
            OneNoteFunctions.AddText(page, 10, 40, "plain", new Font(FontFamily.GenericSansSerif, 9));
            XElement[] texts = Content(page).Elements(one + "Outline").Descendants(one + "OE").ToArray();
            // The font family and the size in points go into the OE style, while bold and
            // underline go into the span inside T; a plain font gives an empty span style.
            Assert.Equal("font-family:" + font.FontFamily.Name + ";font-size:12pt", (string)texts[0].Attribute("style"));
            Assert.Equal(new[] { "<span style='font-weight:bold;text-decoration:underline;'>hello</span>", "<span style=''>plain</span>" },
                texts.Select(t => t.Element(one + "T").Value));

            // A QuickStyleDef is inserted straight into the stored page, so ClearPage has a style
            // definition to keep.
            string store = Environment.GetEnvironmentVariable("ONENOTE_NOTEBOOKS");
            XElement notebooks = XElement.Load(store);
            notebooks.Descendants(one + "Page").Single(p => (string)p.Attribute("ID") == page).AddFirst(new XElement(one + "QuickStyleDef", new XAttribute("index", 0)));
            notebooks.Save(store);

            OneNoteFunctions.ClearPage(page);
            // ClearPage drops the outlines but keeps QuickStyleDef and Title, in that order.
            Assert.Equal(new[] { "QuickStyleDef", "Title" }, Content(page).Elements().Select(e => e.Name.LocalName));
        }

        [Fact]
        public void HierarchyTreeIndentsSubPagesAndSkipsUnknownElements()
        {
            OneNoteFunctions.CreatePage(section, "Week", false);
            OneNoteFunctions.MakePageSub(Hierarchy(OneNoteFunctions.CreatePage(section, "Monday", false)));
            string store = Environment.GetEnvironmentVariable("ONENOTE_NOTEBOOKS");
            XElement notebooks = XElement.Load(store);
            // An UnfiledNotes element under the notebook must be skipped, so General stays the
            // only child.
            notebooks.Element(one + "Notebook").Add(new XElement(one + "UnfiledNotes", new XAttribute("ID", "{U}"), new XAttribute("name", "Unfiled")));
            notebooks.Save(store);

            using (DirectConverter converter = new DirectConverter())
            {
                // DirectConverter fills its tree in its Load handler, which showing the form
                // triggers.
                converter.Show();
                System.Windows.Forms.TreeNode personal = converter.tree_OneNoteHierarchy.Nodes.Cast<System.Windows.Forms.TreeNode>().Single();
                Assert.Equal("General", personal.Nodes.Cast<System.Windows.Forms.TreeNode>().Single().Text);
                // A subpage is shown with three leading spaces in front of its title.
                Assert.Equal(new[] { "Week", "   Monday" }, personal.Nodes[0].Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text));
            }
        }
    }
}
