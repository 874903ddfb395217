using System;
using System.Windows.Forms;

namespace cande1
{
	/// <summary>
	/// Shows a document or web address (the help menu's manuals and tutorials) in a WebBrowser,
	/// in a window of its own.
	/// </summary>
	public class Form_WebBrowser : Form
	{
		private WebBrowser webBrowser1;

		public Form_WebBrowser()
		{
			this.webBrowser1 = new WebBrowser();
			this.SuspendLayout();
			this.webBrowser1.Dock = DockStyle.Fill;
			this.webBrowser1.Name = "webBrowser1";
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.webBrowser1);
			this.Name = "Form_WebBrowser";
			this.ResumeLayout(false);
		}

		public void SetWebURL(string sURL)
		{
			webBrowser1.Navigate(sURL);
		}
	}
}
