/*
 * Loads a journal file into an XElement tree, reading it as plain XML or gzip-compressed XML
 * according to its extension. Each "page" element found anywhere in the tree is wrapped as an
 * ESJournalPage, which stores its "tabname" attribute and its "stroke" descendants in document
 * order. getpage finds a page by pagename.
 */
namespace ESJImporter
{
	using System;
    using System.Linq;
	using System.Collections;
	using System.Xml.Linq;
	using System.IO;
	using System.IO.Compression;
	using System.Xml;
	using System.Windows.Ink;
	using Microsoft.Office.Interop.OneNote;

	
	public class ESJournal
	{
        public XElement esjxmldoc;
        public ArrayList edgejournalpages;

        private void init()
        {
            edgejournalpages = new ArrayList();
        }

        public ESJournal()
        {
            init();
        }

        public ESJournal(String filename)
        {
            init();
            loadfile(filename);        
        }

        /// <summary>
        /// Calling this again on the same object replaces esjxmldoc but appends the new pages to
        /// those already in edgejournalpages.
        /// </summary>
        public void loadfile(String filename)
        {
            XmlTextReader xmlreader;
            GZipStream gzipstream;
            XmlTextReader reader;
			// If loading throws, esjxmldoc is left as this empty root rather than an earlier
			// file's tree.
			esjxmldoc = new XElement("root");
			
			FileInfo info = new FileInfo(filename);
			Stream inputStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
			try {
			// The match ignores case, so "a.ESJ" is read as compressed; any other extension
			// throws, and the finally block still closes the file.
			switch (info.Extension.ToLower()) {
                case ".xml":
                	xmlreader = new XmlTextReader(inputStream);
					// With no resolver, the reader does not fetch external DTDs or entities.
					xmlreader.XmlResolver = null;
					esjxmldoc = XElement.Load(xmlreader);
					xmlreader.Close();
					break;
                case ".esj":
					// leaveOpen is true, so closing gzipstream leaves the file stream for the
					// finally block to close.
					gzipstream = new GZipStream(inputStream, CompressionMode.Decompress, true);
					reader = new XmlTextReader(gzipstream);
					reader.XmlResolver = null;
					esjxmldoc = XElement.Load(reader);
					gzipstream.Close();
					break;
                default:
                    throw new Exception("unknown file format");
            }
			} finally {
			inputStream.Close();
			}

            var pagelist = from pages in esjxmldoc.Descendants("page")
                            select pages;
            ESJournalPage esjpage;
            foreach (XElement page in pagelist)
            {
                esjpage = new ESJournalPage(page);
                edgejournalpages.Add(esjpage);
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive match; returns null when no page has the name.
        /// </summary>
        public ESJournalPage getpage(String pageid) {
            foreach (ESJournalPage page in edgejournalpages) {
                if (pageid == page.pagename) return page;
            }
            return null;
        }
	}
	
	public class ESJournalPage
	{
		public ArrayList pagestrokes;
		public XElement pagecontent;
		public String pagename;
		public String tabname;
		
		private void init() {
			pagestrokes = new ArrayList();
			// Each page gets a new random GUID as its name, and the XML constructor keeps it.
			pagename = Guid.NewGuid().ToString();
			tabname = "";
		}
		
		public ESJournalPage() {
			init();
		}
		
		public ESJournalPage(XElement content) {
			init();
			pagecontent = content;
			
			
			// Throws NullReferenceException when the page element has no tabname attribute.
			tabname = content.Attribute("tabname").Value;
			
			var strokelist = from strokes in content.Descendants("stroke")
							select strokes;

			foreach(XElement pagestroke in strokelist) {
				pagestrokes.Add(pagestroke);
			}
		}
	}
}
