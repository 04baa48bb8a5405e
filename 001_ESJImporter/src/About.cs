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

		private void About_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void About_Load(System.Object sender, System.EventArgs e)
		{
			label_update.Text = "Version " + version + " - checking for updates";
			updatecheck = new System.Threading.Thread(new System.Threading.ThreadStart(this.CheckHttp));
			updatecheck.Start();			
		}
		
		private void About_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}
		
		private void CheckHttp() {
			try {
				System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)(System.Net.WebRequest.Create("http://updates.example/releases"));
				req.AllowAutoRedirect = false;
				System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)(req.GetResponse());
				resp.Close();
				if (resp.StatusCode == System.Net.HttpStatusCode.Found) {
					string url = resp.Headers["Location"];
					string Retval = url.Substring(url.LastIndexOf("/") + 1);
	                if (Retval == versionnr) label_update.Text = "Version " + version + " - you are running the latest version";
	                else label_update.Text = "Version " + version + " - an update is available; click here";
				} else  label_update.Text = "Version " + version + " - update check failed"; 
			} catch (System.Net.WebException) {
				label_update.Text = "Version " + version + " - update check failed";
			}
		}

		private void label_Update_Click(System.Object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://updates.example/releases");
		}
	}
}
