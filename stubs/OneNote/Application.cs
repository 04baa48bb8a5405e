// Stand-in for Microsoft OneNote and its COM interop (Microsoft.Office.Interop.OneNote), which
// can't be had on this machine: only the members that ESJ Importer calls. It keeps the notebooks
// as one XML document in OneNote's namespace, in the file that ONENOTE_NOTEBOOKS names (else
// OneNote/notebooks.xml in the local application-data folder), read at each call and written
// after each change, so that every instance and every run see the same notebooks.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.OneNote
{
    /// <summary>
    /// Keeps a notebook hierarchy as XML and answers interop calls from it: each public method
    /// loads the whole store, finds elements by their ID attribute, reads a copy or changes the
    /// loaded tree, and saves that tree back before returning when it has changed.
    /// </summary>
    public enum HierarchyScope { hsSelf, hsChildren, hsNotebooks, hsSections, hsPages }

    public enum PageInfo { piBasic = 0, piBinaryData = 1, piBinaryDataSelection = 3, piAll = 7 }

    public enum NewPageStyle { npsDefault }

    public enum CreateFileType { cftNone, cftNotebook, cftFolder, cftSection }

    public class ApplicationClass : Application
    {
    }

    public class Application
    {
        static readonly XNamespace one = "http://schemas.microsoft.com/office/onenote/2007/onenote";

        static string StoreFile()
        {
            string file = Environment.GetEnvironmentVariable("ONENOTE_NOTEBOOKS");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OneNote", "notebooks.xml");
            return file;
        }

        // the notebooks; on the first run one notebook with one empty section, as OneNote starts
        static XElement Load()
        {
            if (File.Exists(StoreFile())) return XElement.Load(StoreFile());
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "OneNote Notebooks", "Personal");
            XElement store = new XElement(one + "Notebooks", new XAttribute(XNamespace.Xmlns + "one", one),
                new XElement(one + "Notebook", new XAttribute("ID", NewID()), new XAttribute("name", "Personal"), new XAttribute("path", path),
                    new XElement(one + "Section", new XAttribute("ID", NewID()), new XAttribute("name", "General"), new XAttribute("path", path + "\\General.one"))));
            Save(store);
            return store;
        }

        static void Save(XElement store)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(StoreFile())));
            store.Save(StoreFile());
        }

        static string NewID()
        {
            return "{" + Guid.NewGuid().ToString().ToUpper() + "}";
        }

        static string Now()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.000Z");
        }

        static XElement Find(XElement scope, string id, string attribute = "ID")
        {
            XElement found = scope.Descendants().FirstOrDefault(e => (string)e.Attribute(attribute) == id);
            if (found == null) throw new COMException("The object does not exist: " + id, unchecked((int)0x80042014));
            return found;
        }

        // a copy's text, with the namespace declared on it
        static string Text(XElement copy)
        {
            copy.SetAttributeValue(XNamespace.Xmlns + "one", one);
            return copy.ToString();
        }

        // sets the attributes of changes on the element with their ID, and gives that element
        static XElement Apply(XElement store, XElement changes)
        {
            XElement element = Find(store, (string)changes.Attribute("ID"));
            foreach (XAttribute attribute in changes.Attributes().Where(a => !a.IsNamespaceDeclaration))
                element.SetAttributeValue(attribute.Name, attribute.Value);
            return element;
        }

        // an element with the pages' content left out
        static string WithoutContent(XElement element)
        {
            XElement copy = new XElement(element);
            foreach (XElement page in copy.DescendantsAndSelf(one + "Page")) page.RemoveNodes();
            return Text(copy);
        }

        public void GetHierarchy(string bstrStartNodeID, HierarchyScope hsScope, out string pbstrHierarchyXmlOut)
        {
            XElement store = Load();
            // OneNote limits the returned depth by hsScope; this stub ignores hsScope and always
            // returns the whole subtree, with page content left out.
            pbstrHierarchyXmlOut = WithoutContent(string.IsNullOrEmpty(bstrStartNodeID) ? store : Find(store, bstrStartNodeID));
        }

        public void GetPageContent(string bstrPageID, out string pbstrPageXmlOut, PageInfo pageInfoToExport)
        {
            XElement element = Find(Load(), bstrPageID);
            if (element.Name != one + "Page")
            {
                pbstrPageXmlOut = WithoutContent(element);
                return;
            }
            XElement page = new XElement(element);
            if (pageInfoToExport == PageInfo.piBasic) page.Descendants(one + "InkDrawing").Elements(one + "Data").Remove();
            pbstrPageXmlOut = Text(page);
        }

        public void UpdatePageContent(string bstrPageChangesXmlIn, DateTime dateExpectedLastModified)
        {
            // dateExpectedLastModified is ignored here, whereas OneNote refuses the update if the
            // page was changed after that time.
            XElement store = Load();
            XElement changes = XElement.Parse(bstrPageChangesXmlIn);
            XElement page = Apply(store, changes);
            foreach (XElement child in changes.Elements())
            {
                XElement old = child.Name == one + "Title" ? page.Element(one + "Title")
                    : page.Elements().FirstOrDefault(e => child.Attribute("objectID") != null && (string)e.Attribute("objectID") == (string)child.Attribute("objectID"));
                if (child.Attribute("objectID") == null) child.SetAttributeValue("objectID", old == null ? NewID() : (string)old.Attribute("objectID"));
                if (old != null) old.ReplaceWith(child);
                else if (child.Name == one + "Title") page.AddFirst(child);
                else page.Add(child);
            }
            page.SetAttributeValue("lastModifiedTime", Now());
            Save(store);
        }

        public void CreateNewPage(string bstrSectionID, out string pbstrPageID, NewPageStyle npsNewPageStyle)
        {
            XElement store = Load();
            XElement section = Find(store, bstrSectionID);
            if (section.Name != one + "Section") throw new COMException("Not a section: " + bstrSectionID, unchecked((int)0x80042014));
            pbstrPageID = NewID();
            section.Add(new XElement(one + "Page", new XAttribute("ID", pbstrPageID), new XAttribute("name", ""),
                new XAttribute("dateTime", Now()), new XAttribute("lastModifiedTime", Now())));
            Save(store);
        }

        public void DeleteHierarchy(string bstrObjectID)
        {
            XElement store = Load();
            Find(store, bstrObjectID).Remove();
            Save(store);
        }

        // the section with that path; where there is none, a new one in the notebook of the path's folder
        public void OpenHierarchy(string bstrPath, string bstrRelativeToObjectID, out string pbstrObjectID, CreateFileType cftIfNotExist)
        {
            XElement store = Load();
            XElement section = store.Descendants(one + "Section").FirstOrDefault(s => (string)s.Attribute("path") == bstrPath);
            // cftIfNotExist is ignored: a missing section is created even for cftNone, where
            // OneNote would fail instead.
            if (section == null)
            {
                string folder = bstrPath.Substring(0, Math.Max(bstrPath.LastIndexOf('\\'), 0));
                XElement notebook = store.Elements(one + "Notebook").FirstOrDefault(n => (string)n.Attribute("path") == folder);
                if (notebook == null) throw new COMException("No notebook at " + folder, unchecked((int)0x80042014));
                string name = bstrPath.Substring(bstrPath.LastIndexOf('\\') + 1);
                section = new XElement(one + "Section", new XAttribute("ID", NewID()), new XAttribute("name", Path.GetFileNameWithoutExtension(name)), new XAttribute("path", bstrPath));
                notebook.Add(section);
                Save(store);
            }
            pbstrObjectID = (string)section.Attribute("ID");
        }

        public void UpdateHierarchy(string bstrChangesXmlIn)
        {
            XElement store = Load();
            Apply(store, XElement.Parse(bstrChangesXmlIn));
            Save(store);
        }

        public void DeletePageContent(string bstrPageID, string bstrObjectID, DateTime dateExpectedLastModified)
        {
            XElement store = Load();
            Find(Find(store, bstrPageID), bstrObjectID, "objectID").Remove();
            Save(store);
        }
    }
}
