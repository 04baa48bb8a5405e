/*
 * Static helpers that drive the OneNote desktop application over COM interop. Each public method
 * makes its own Application instance, reads hierarchy or page XML, parses it with LINQ to XML and
 * writes changes back as XML, so nothing is shared between calls. Reading the hierarchy fills a
 * TreeView through a recursive walk, create and clear methods optionally delete matching items
 * before adding new ones, and builder methods produce Page fragments addressed by page ID.
 * GetTypeFromXML classifies elements for both the tree walk and the removal of a page's subpages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Windows.Ink;
using System.IO;
using System.Windows;

using Microsoft.Office.Interop.OneNote;

namespace ESJImporter
{
    class OneNoteFunctions
    {
        /// <summary>
        /// Any element whose name is not notebook, section group, section or page maps to unknown.
        /// </summary>
        public enum OneNoteTypes
        {
            unknown = -1,
            Notebook = 0,
            Section = 1,
            SectionGroup = 2,
            Page = 3,
            SubPage = 4
        }

        /// <summary>
        /// Adds one root node per Notebook, keyed by its ID with its name as text, and builds each
        /// notebook's children with readSubNodes; the tree is cleared first, so repeated calls do
        /// not pile up nodes.
        /// </summary>
        public static void readONHierarchy(TreeView tv)
        {
            string xml;
            tv.Nodes.Clear();
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            // A null start ID with hsPages returns every open notebook down to page level.
            oOneNoteApp.GetHierarchy(null, HierarchyScope.hsPages, out xml);
            XDocument Hierarchy = XDocument.Parse(xml);
            // The namespace is taken from the returned root, so the Notebook lookup matches
            // whatever schema namespace OneNote answers with.
            XNamespace OneNoteNs = Hierarchy.Root.Name.Namespace;

            foreach (XElement top in Hierarchy.Descendants(OneNoteNs + "Notebook"))
            {
                TreeNode t = tv.Nodes.Add(top.Attribute("ID").Value, top.Attribute("name").Value);
                foreach (XElement sub in top.Nodes())
                {
                    TreeNode result = readSubNodes(sub);
                    if (result != null) t.Nodes.Add(result);
                }
            }
        }

        /// <summary>
        /// Returns null for elements without both a name and an ID, or of unknown type, and the
        /// caller then skips them. The node's Name holds the ID, so nodes can be found by key, and
        /// its Text holds the display name. Pages and subpages are leaves; sections and section
        /// groups recurse into their children.
        /// </summary>
        private static TreeNode readSubNodes(XElement onenoteelems)
        {
            if (onenoteelems.Attribute("name") == null || onenoteelems.Attribute("ID") == null) return null;
            TreeNode t = new TreeNode(onenoteelems.Attribute("name").Value);
            t.Name = onenoteelems.Attribute("ID").Value;
            // CreatePage treats subpages as the pages that follow their parent in sequence, so
            // here they are only indented with three spaces rather than nested.
            if (GetTypeFromXML(onenoteelems) == OneNoteTypes.SubPage) t.Text = "   " + t.Text;
            if (GetTypeFromXML(onenoteelems) == OneNoteTypes.unknown) return null;
            if (GetTypeFromXML(onenoteelems) != OneNoteTypes.Page && GetTypeFromXML(onenoteelems) != OneNoteTypes.SubPage)
                foreach (XElement elems in onenoteelems.Nodes())
                {
                    TreeNode result = readSubNodes(elems);
                    if (result != null) t.Nodes.Add(result);
                }
            return t;
        }

        public static void InterpretStrokes()
        {
            InkAnalyzer analyzer = new InkAnalyzer();
        }

        /// <summary>
        /// Builds, but does not send, a Page element for pgID. When strokes exist it adds one
        /// InkDrawing whose Position is the strokes' bounding box corner shifted by the offsets in
        /// settings (Left 100 with xOffset 20 gives x="120"), whose Size is the box's width and
        /// height, and whose Data is the base64 of the saved stroke collection. An empty collection
        /// yields a Page carrying only its ID.
        /// </summary>
        public static XElement buildOneNoteXML(string pgID, StrokeCollection strokes, Preferences settings)
        {
            XNamespace ns = "http://schemas.microsoft.com/office/onenote/2007/onenote";
            XElement output = new XElement(ns + "Page",
                    new XAttribute(XNamespace.Xmlns + "one", ns));
            output.Add(new XAttribute("ID", pgID));
            if (strokes.Count() > 0)
            {
                XElement drawing = new XElement(ns + "InkDrawing");
                output.Add(drawing);
                XElement position = new XElement(ns + "Position");
                position.Add(new XAttribute("x", strokes.GetBounds().Left + settings.xOffset));
                position.Add(new XAttribute("y", strokes.GetBounds().Top + settings.yOffset));
                position.Add(new XAttribute("z", 0));
                drawing.Add(position);
                XElement size = new XElement(ns + "Size");
                size.Add(new XAttribute("width", strokes.GetBounds().Width));
                size.Add(new XAttribute("height", strokes.GetBounds().Height));
                drawing.Add(size);
                XElement data = new XElement(ns + "Data");
                drawing.Add(data);
                using (MemoryStream strmBase64 = new MemoryStream())
                {
                    // StrokeCollection.Save writes the strokes in Ink Serialized Format.
                    strokes.Save(strmBase64);
                    Byte[] arrBase64 = strmBase64.ToArray();
                    data.SetValue(Convert.ToBase64String(arrBase64));
                }
            }
            return output;
        }

        /// <summary>
        /// Deletes, when clearifexists is set, every section anywhere under the notebook whose name
        /// matches exactly (case-sensitive), then opens notebookpath\sectionname.one as a section.
        /// OpenHierarchy with cftSection creates the file if it does not exist and returns the
        /// section's ID.
        /// </summary>
        public static String CreateSection(String notebookid, String sectionname, bool clearifexists)
        {
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            String xml;
            oOneNoteApp.GetHierarchy(notebookid, HierarchyScope.hsPages, out xml);
            XDocument Hierarchy = XDocument.Parse(xml);
            XNamespace OneNoteNs = Hierarchy.Root.Name.Namespace;

            // The root Notebook element's path attribute is its folder on disk, which the new
            // section file is placed in.
            String notebookpath = Hierarchy.Root.Attribute("path").Value;

            String sectionid = "";
            foreach (XElement section in Hierarchy.Descendants(OneNoteNs + "Section"))
            {
                if (section.Attribute("name").Value == sectionname)
                {
                    if (clearifexists) oOneNoteApp.DeleteHierarchy(section.Attribute("ID").Value);
                }
            }

            oOneNoteApp.OpenHierarchy(notebookpath + "\\" + sectionname + ".one", String.Empty, out sectionid, CreateFileType.cftSection);
            return sectionid;
        }

        /// <summary>
        /// Adds a page titled pageName at the end of the section and returns its new ID. With
        /// clearifexists, only the first page matching the name case-insensitively is removed,
        /// together with its subpages. Example: pages [A, A1 (sub), A2 (sub), B] and pageName "a"
        /// give i=0, delete A1 and A2, stop at B, then delete A.
        /// </summary>
        public static String CreatePage(String sectionID, String pageName, bool clearifexists)
        {
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            String pageID = "";
            String xml;
            oOneNoteApp.GetHierarchy(sectionID, HierarchyScope.hsPages, out xml);
            XDocument Hierarchy = XDocument.Parse(xml);
            XNamespace OneNoteNs = Hierarchy.Root.Name.Namespace;

            if (clearifexists)
            {
                IEnumerable<XElement> nodes = Hierarchy.Descendants(OneNoteNs + "Page");
                // Count and ElementAt re-run the lazy query each time, but deletions go to OneNote
                // and not to the parsed document, so indexes stay valid.
                for (int i = 0; i < nodes.Count(); i++)
                {
                    if (nodes.ElementAt(i).Attribute("name").Value.ToLower() == pageName.ToLower())
                    {
                        for (int c = i + 1; c < nodes.Count(); c++)
                        {
                            // The subpages removed are only the unbroken run right after the
                            // matching page; the first ordinary page ends it.
                            if (GetTypeFromXML(nodes.ElementAt(c)) != OneNoteTypes.SubPage) break;
                            oOneNoteApp.DeleteHierarchy(nodes.ElementAt(c).Attribute("ID").Value);
                        }
                        // The parent is deleted after its subpages.
                        oOneNoteApp.DeleteHierarchy(nodes.ElementAt(i).Attribute("ID").Value);
                        break;
                    }
                }
            }

            oOneNoteApp.CreateNewPage(sectionID, out pageID, NewPageStyle.npsDefault);

            XNamespace ns = "http://schemas.microsoft.com/office/onenote/2007/onenote";
            XElement output = new XElement(ns + "Page",
                    new XAttribute(XNamespace.Xmlns + "one", ns));
            output.Add(new XAttribute("ID", pageID));
            output.Add(new XAttribute("name", pageName));
            XElement title = new XElement(ns + "Title");
            output.Add(title);
            XElement OE = new XElement(ns + "OE");
            title.Add(OE);
            OE.Add(new XAttribute("author", "OneNoteSyncer"));
            // The "o" format writes an ISO 8601 round-trip timestamp.
            OE.Add(new XAttribute("creationTime", DateTime.Now.ToString("o")));
            XElement T = new XElement(ns + "T");
            OE.Add(T);
            T.Add(new XCData(pageName));
            // DateTime.MinValue is passed as the expected last-modified time, so the update is not
            // gated on the page's modification time.
            oOneNoteApp.UpdatePageContent(output.ToString(), DateTime.MinValue);

            return pageID;
        }

        /// <summary>
        /// Changes the caller's element in place by adding isSubPage="true" and sends it through
        /// UpdateHierarchy. The element must carry the page's ID; if it already has an isSubPage
        /// attribute, XElement.Add throws InvalidOperationException.
        /// </summary>
        public static void MakePageSub(XElement xPage)
        {
            xPage.Add(new XAttribute("isSubPage", "true"));
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            oOneNoteApp.UpdateHierarchy(xPage.ToString());
        }

        /// <summary>
        /// Returns the ancestor names joined by backslashes, with a colon inserted before the first
        /// backslash, or an empty string when the ID is not found. Ancestors without a name are
        /// skipped. Example: notebook Work, section Notes, page Day1 give "Work\Notes\Day1", then
        /// "Work:\Notes\Day1"; a notebook ID alone has no backslash and gets no colon.
        /// </summary>
        public static String GetFullName(String ID)
        {
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            String output = "";
            String xml;
            oOneNoteApp.GetHierarchy(null, HierarchyScope.hsPages, out xml);
            XDocument Hierarchy = XDocument.Parse(xml);
            XElement xPage = findEntry(Hierarchy.Root, ID);
            if (xPage == null) return "";
            output = xPage.Attribute("name").Value;
            while (xPage.Parent != null)
            {
                xPage = xPage.Parent;
                if (xPage.Attribute("name") != null) output = xPage.Attribute("name").Value + "\\" + output;
            }
            int insertpoint = output.IndexOf("\\");
            if (insertpoint >= 0) output = output.Insert(insertpoint, ":");
            return output;
        }

        /// <summary>
        /// Depth-first, document-order search of the descendants (not the starting element itself)
        /// for the first element whose ID equals id; returns null when none matches.
        /// </summary>
        private static XElement findEntry(XElement hierarchy, String id)
        {
            foreach (XElement e in hierarchy.Elements())
            {
                if (e.Attribute("ID") != null)
                {
                    if(e.Attribute("ID").Value == id)
                    {
                        return e;
                    }
                }
                if (e.HasElements)
                {
                    XElement n = findEntry(e, id);
                    if (n != null) return n;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses GetPageContent, so ID must be a page ID; the name comes from the Page root's name
        /// attribute.
        /// </summary>
        public static string GetName(String ID)
        {
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            string xml;
            oOneNoteApp.GetPageContent(ID, out xml, PageInfo.piAll);
            XElement pageSettings = XElement.Parse(xml);
            return pageSettings.Attribute("name").Value;
        }

        /// <summary>
        /// Reads page content, so for a page ID the result is Page or SubPage.
        /// </summary>
        public static OneNoteTypes GetType(String ID)
        {
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            string xml;
            oOneNoteApp.GetPageContent(ID, out xml, PageInfo.piAll);
            XElement pageSettings = XElement.Parse(xml);
            return GetTypeFromXML(pageSettings);
        }

        /// <summary>
        /// Matches on the lowercased local name, ignoring namespace. A page counts as a subpage
        /// only when isSubPage equals "true" in any letter case; a missing attribute or any other
        /// value gives Page.
        /// </summary>
        public static OneNoteTypes GetTypeFromXML(XElement xpage)
        {
            switch (xpage.Name.LocalName.ToLower())
            {
                case "notebook":
                    return OneNoteTypes.Notebook;
                case "sectiongroup":
                    return OneNoteTypes.SectionGroup;
                case "section":
                    return OneNoteTypes.Section;
                case "page":
                    if (xpage.Attribute("isSubPage") != null)
                        if (xpage.Attribute("isSubPage").Value.ToLower() == "true") return OneNoteTypes.SubPage;
                    return OneNoteTypes.Page;
                default:
                    return OneNoteTypes.unknown;
            }
        }

        /// <summary>
        /// Deletes each direct child of the page that has an objectID, except PageSettings and
        /// Title, so the title survives while outlines and drawings go. Children without an
        /// objectID stay.
        /// </summary>
        public static void ClearPage(String pageID)
        {
            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            String xml;
            oOneNoteApp.GetPageContent(pageID, out xml, PageInfo.piAll);
            XElement page = XElement.Parse(xml);
            foreach (XElement child in page.Nodes())
            {
                // Removing objects in OneNote does not change the parsed copy, so iterating it
                // while deleting is stable.
                if (child.Name.LocalName != "PageSettings" && child.Name.LocalName != "Title" && child.Attribute("objectID") != null)
                {
                    oOneNoteApp.DeletePageContent(pageID, child.Attribute("objectID").Value, DateTime.MinValue);
                }

            }
        }

        /// <summary>
        /// Adds one new outline at (x, y) with a single left-aligned paragraph in the given font,
        /// then sends it, so each call adds another outline rather than replacing text. Only bold
        /// and underline are carried into the span; other font styles are dropped. Example: Arial
        /// 12pt bold with "Hi" gives style "font-family:Arial;font-size:12pt" and CDATA "&lt;span
        /// style='font-weight:bold;'&gt;Hi&lt;/span&gt;".
        /// </summary>
        public static void AddText(String pageID, Double x, Double y, String text, System.Drawing.Font textformat)
        {
            XNamespace ns = "http://schemas.microsoft.com/office/onenote/2007/onenote";
            XElement output = new XElement(ns + "Page",
                    new XAttribute(XNamespace.Xmlns + "one", ns));
            output.Add(new XAttribute("ID", pageID));
            XElement outline = new XElement(ns + "Outline");
            output.Add(outline);
            XElement position = new XElement(ns + "Position");
            position.Add(new XAttribute("x", x));
            position.Add(new XAttribute("y", y));
            position.Add(new XAttribute("z", 0));
            outline.Add(position);
            XElement children = new XElement(ns + "OEChildren");
            outline.Add(children);
            XElement oe = new XElement(ns + "OE");
            children.Add(oe);
            oe.Add(new XAttribute("alignment", "left"));

            // The invariant culture keeps a decimal point in sizes such as "10.5pt" whatever the
            // machine's locale.
            string style = "font-family:" + textformat.FontFamily.Name + ";font-size:" + textformat.SizeInPoints.ToString(System.Globalization.CultureInfo.InvariantCulture) + "pt";
            oe.Add(new XAttribute("style", style));
            XElement t = new XElement(ns + "T");
            oe.Add(t);
            string txt = "<span style='";
            if (textformat.Bold)
            {
                txt += "font-weight:bold;";
            }
            if (textformat.Underline)
            {
                txt += "text-decoration:underline;";
            }
            txt += "'>";
            // text is placed inside the span unescaped.
            t.Add(new XCData(txt + text + "</span>"));

            Microsoft.Office.Interop.OneNote.Application oOneNoteApp = new Microsoft.Office.Interop.OneNote.ApplicationClass();
            oOneNoteApp.UpdatePageContent(output.ToString(), DateTime.MinValue);
        }
    }
}
