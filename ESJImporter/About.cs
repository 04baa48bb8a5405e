/*
 * Shows a borderless, always-on-top about window and checks for a newer release on a worker thread
 * while it is open. CheckHttp reads the redirect target of a release address, compares its last
 * path segment with versionnr, and passes the resulting text to showUpdate, which updates the
 * label on the window's thread.
 */
namespace ESJImporter
{
	using System;
	using System.Windows.Forms;
	
	public partial class About: Form
	{
		const string versionnr = "65108";
		const string version = "0.5.2";
		System.Threading.Thread updatecheck = null;
		
		public About()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Wired to Click, Deactivate and Leave, so a click on the form or switching away dismisses
		/// it with an OK result.
		/// </summary>
		private void About_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void About_Load(System.Object sender, System.EventArgs e)
		{
			label_update.Text = "Version " + version + " - checking for updates";
			// The request runs on its own thread so the window stays responsive while it waits.
			updatecheck = new System.Threading.Thread(new System.Threading.ThreadStart(this.CheckHttp));
			updatecheck.Start();			
		}
		
		private void About_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}
		
		private void CheckHttp() {
			try {
				System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)(System.Net.WebRequest.Create("http://updates.example/releases"));
				// Redirects are turned off so the 302 response and its Location header are seen
				// instead of the followed page.
				req.AllowAutoRedirect = false;
				System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)(req.GetResponse());
				if (resp.StatusCode == System.Net.HttpStatusCode.Found) {
					string url = resp.Headers["Location"];
					// Takes the text after the last slash; e.g. a Location ending in "/r/12345"
					// gives "12345".
					string newest = url.Substring(url.LastIndexOf("/") + 1);
	                if (newest == versionnr) showUpdate("Version " + version + " - you are running the latest version");
	                else showUpdate("Version " + version + " - an update is available; click here");
				} else  showUpdate("Version " + version + " - update check failed"); 
				resp.Close();
			} catch (System.Exception) {
				showUpdate("Version " + version + " - update check failed");
			}
		}

		// the label belongs to the window's thread, and the window may be closed before the answer comes
		private void showUpdate(string text) {
			try {
				this.BeginInvoke(new MethodInvoker(delegate { label_update.Text = text; }));
			} catch (System.InvalidOperationException) {
			}
		}

		private void label_Update_Click(System.Object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://updates.example/releases");
		}
	}
}
