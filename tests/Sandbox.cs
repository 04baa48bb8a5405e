using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ESJImporter.Tests
{
    // Points the OneNote stand-in's store and the local application-data folder at a fresh temp
    // folder, so that no test touches the user's files, under a locale whose decimal separator is
    // a comma; writes small journals; answers dialogs.
    static class Sandbox
    {
        static Sandbox()
        {
            // Makes exceptions thrown in UI event handlers, such as the timer tick in Answer,
            // propagate to the caller instead of going to the thread-exception dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            // Any control access from a thread other than its creator then throws
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = true;
        }

        public static string Start()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets its own
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "esjtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            Environment.SetEnvironmentVariable("ONENOTE_NOTEBOOKS", Path.Combine(dir, "notebooks.xml"));
            // With a comma separator, widths such as "1.41" in Journal show up any number parsing
            // that follows the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            return dir;
        }

        public static string Folder(string dir, string name)
        {
            return Directory.CreateDirectory(Path.Combine(dir, name)).FullName;
        }

        public const string Journal =
            "<xournal><page tabname=\"\"><layer><stroke color=\"red\" width=\"1.41\">10 10 50 50 90 20</stroke></layer></page>" +
            "<page tabname=\"Tab\"><layer><stroke color=\"blue\" width=\"0.85\">5 5 60.5 60</stroke></layer></page>" +
            "<page tabname=\"Next\"><layer><stroke color=\"black\" width=\"2.26\">1 2 3 4</stroke></layer></page></xournal>";

        public static string WriteJournal(string dir, string name, string journal = Journal)
        {
            string file = Path.Combine(dir, name);
            // Names ending in ".esj" are written gzip-compressed and all others as plain text;
            // disposing the writer flushes and closes the gzip stream.
            if (name.EndsWith(".esj"))
                using (var gzip = new GZipStream(File.Create(file), CompressionMode.Compress))
                using (var writer = new StreamWriter(gzip)) writer.Write(journal);
            else File.WriteAllText(file, journal);
            return file;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match; throws if none is found or the
            // control is not a T.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void DoubleClick(TreeView tree, TreeNode node)
        {
            // Calls the protected handler by reflection to raise NodeMouseDoubleClick with a
            // left-button, two-click event at (0, 0).
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
        }

        // Answers the next modal dialog of type T: once ready(dialog) holds (or after ten seconds),
        // act(dialog) runs and the dialog is closed.
        public static void Answer<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            // The deadline counts from this call, not from when the dialog appears.
            DateTime deadline = DateTime.Now.AddSeconds(10);
            // A Windows Forms timer ticks on the UI thread, so a modal dialog's message loop keeps
            // it running; call Answer before showing the dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                // Polls again while no dialog is open, or while ready is false and the deadline
                // has not passed.
                if (dialog == null || (ready != null && !ready(dialog) && DateTime.Now < deadline)) return;
                // Disposing stops the timer, so act runs only once.
                timer.Dispose();
                try { act(dialog); }
                finally { dialog.Close(); }
            };
            timer.Start();
        }
    }
}
