/*
 * Unit tests for the journal reader, the colour and width preferences and their XML round trip,
 * partnership naming, and the list-view column sorter. Journals are written from the shared
 * Journal text into the directory that Start returns.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;
using static ESJImporter.Tests.Sandbox;

namespace ESJImporter.Tests
{
    public class JournalTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Start runs once per test.
        /// </summary>
        readonly string dir = Start();

        [Fact]
        public void JournalReadsTheSamePagesFromEsjAndXmlAndRejectsOtherFiles()
        {
            // The same content is written under an .esj and an .xml name, and both must load to
            // identical pages.
            ESJournal esj = new ESJournal(WriteJournal(dir, "week.esj"));
            ESJournal xml = new ESJournal(WriteJournal(dir, "week.xml"));
            foreach (ESJournal journal in new[] { esj, xml })
            {
                ESJournalPage[] pages = journal.edgejournalpages.Cast<ESJournalPage>().ToArray();
                Assert.Equal(new[] { "", "Tab", "Next" }, pages.Select(p => p.tabname));
                // Strokes stay XElements, and their Value is the raw coordinate string.
                Assert.Equal("5 5 60.5 60", ((XElement)pages[1].pagestrokes[0]).Value);
                // getpage hands back the very object held in edgejournalpages, and null for an
                // unknown name.
                Assert.Same(pages[2], journal.getpage(pages[2].pagename));
            }
            Assert.Null(esj.getpage("no such page"));
            File.WriteAllText(Path.Combine(dir, "week.txt"), Journal);
            // Any other extension is refused with a plain Exception, even when the content is a
            // valid journal.
            Assert.Equal("unknown file format", Assert.Throws<Exception>(() => new ESJournal(Path.Combine(dir, "week.txt"))).Message);
            File.WriteAllText(Path.Combine(dir, "week.txt"), "");
        }

        [Fact]
        public void PreferencesGiveColoursAndWidthsByTheJournalsNames()
        {
            Preferences settings = new Preferences();
            Assert.Equal(Color.LightGray.ToArgb(), settings.getColor("White").ToArgb());
            // The order is black, red, blue, yellow, white; the first colour also serves any
            // unknown name, as "green" shows.
            settings.setColours(Color.Black, Color.Red, Color.Blue, Color.Yellow, Color.White);
            settings.setWidths(1, 2, 3);
            Assert.Equal(new[] { Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Black, Color.Black },
                new[] { "red", "blue", "yellow", "white", "black", "green" }.Select(settings.getColor));
            // Pen widths arrive as strings: 0.85, 1.41 and 2.26 map to the three set widths, and
            // any other value, such as 5, falls back to the first.
            Assert.Equal(new[] { 1f, 2f, 3f, 1f }, new[] { "0.85", "1.41", "2.26", "5" }.Select(settings.getWidth));
        }

        [Fact]
        public void PreferencesKeepColoursAndPartnershipsThroughXml()
        {
            Preferences settings = new Preferences();
            // Alpha values 1 and 5 must survive the round trip, so colours are compared by full
            // ARGB.
            settings.setColours(Color.FromArgb(1, 2, 3, 4), Color.Red, Color.Blue, Color.Yellow, Color.FromArgb(5, 6, 7, 8));
            settings.partnerships.Add(new PartnerShip(@"C:\journals\week.esj", "{PAGE}"));
            XmlSerializer serializer = new XmlSerializer(typeof(Preferences));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, settings);
            Preferences read = (Preferences)serializer.Deserialize(new StringReader(text.ToString()));
            Assert.Equal(settings.StrokeColour.Select(c => c.ToArgb()), read.StrokeColour.Select(c => c.ToArgb()));
            PartnerShip partner = (PartnerShip)read.partnerships.Cast<object>().Single();
            // str_ESJName "week" is never set by the test; it comes from the file path and is
            // still there after reading back.
            Assert.Equal(new[] { @"C:\journals\week.esj", "week", "{PAGE}" }, new[] { partner.str_ESJFile, partner.str_ESJName, partner.str_ONEID });
        }

        [Fact]
        public void PartnershipIsNamedAfterTheJournalFile()
        {
            // The name is the file name without its directory or extension, with inner spaces
            // kept.
            Assert.Equal("week 1", new PartnerShip(@"C:\Users\me\Edge\week 1.esj", "{PAGE}").str_ESJName);
        }

        [Fact]
        public void ColumnSorterComparesByNameDateOrNumber()
        {
            ListViewItem a = new ListViewItem(new[] { "alpha", "2011-01-02", "12 KB" });
            ListViewItem b = new ListViewItem(new[] { "Beta", "2010-05-01", "9 KB" });
            ListViewItem bad = new ListViewItem(new[] { "ALPHA", "someday", "many" });
            ListViewColumnSorter sorter = new ListViewColumnSorter();
            sorter.Order = SortOrder.Ascending;
            // Columns are name, date and size. Names compare case-insensitively, so alpha comes
            // before Beta; the later date sorts after; sizes compare as numbers, so 12 KB beats 9
            // KB, where a string comparison would not.
            Assert.Equal(new[] { -1, 1, 1 }, Enumerable.Range(0, 3).Select(c => { sorter.SortColumn = c; return Math.Sign(sorter.Compare(a, b)); }));
            // Names that differ only in case give 0, and an unparseable date or size also gives 0
            // instead of throwing.
            Assert.Equal(new[] { 0, 0, 0 }, Enumerable.Range(0, 3).Select(c => { sorter.SortColumn = c; return sorter.Compare(a, bad); }));
            sorter.SortColumn = 0;
            sorter.Order = SortOrder.Descending;
            // Descending flips the sign, and SortOrder.None makes every pair equal.
            Assert.True(sorter.Compare(a, b) > 0);
            sorter.Order = SortOrder.None;
            Assert.Equal(0, sorter.Compare(a, b));
        }
    }
}
