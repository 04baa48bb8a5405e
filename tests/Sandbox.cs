using System;
using System.IO;
using System.IO.Compression;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ESJImporter.Tests
{
    // Points the OneNote stand-in's store and the local application-data folder at a fresh temp
    // folder, so that no test touches the user's files, and writes small journals.
    static class Sandbox
    {
        public static string Start()
        {
            string dir = Path.Combine(Path.GetTempPath(), "esjtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            Environment.SetEnvironmentVariable("ONENOTE_NOTEBOOKS", Path.Combine(dir, "notebooks.xml"));
            return dir;
        }

        public const string Journal =
            "<xournal><page tabname=\"\"><layer><stroke color=\"red\" width=\"1.41\">10 10 50 50 90 20</stroke></layer></page>" +
            "<page tabname=\"Tab\"><layer><stroke color=\"blue\" width=\"0.85\">5 5 60 60</stroke></layer></page></xournal>";

        public static string WriteJournal(string dir, string name)
        {
            string file = Path.Combine(dir, name);
            if (name.EndsWith(".esj"))
                using (var gzip = new GZipStream(File.Create(file), CompressionMode.Compress))
                using (var writer = new StreamWriter(gzip)) writer.Write(Journal);
            else File.WriteAllText(file, Journal);
            return file;
        }
    }
}
