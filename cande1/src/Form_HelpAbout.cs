using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace cande1
{
	/// <summary>
	/// Help > About, and the start-up splash: with a time in milliseconds the form closes
	/// itself after that time. Shows the program's name (the main window's title) and the
	/// assembly's version.
	/// </summary>
	public class Form_HelpAbout : Form
	{
		private Label labelName;
		private Label labelVersion;
		private Button btnOK;
		private Timer timerClose;

		public Form_HelpAbout()
		{
			InitializeComponent();
		}

		public Form_HelpAbout(int iMilliseconds)
		{
			InitializeComponent();
			btnOK.Visible = false;
			timerClose.Interval = iMilliseconds;
			timerClose.Start();
		}

		private void InitializeComponent()
		{
			this.labelName = new Label();
			this.labelVersion = new Label();
			this.btnOK = new Button();
			this.timerClose = new Timer();
			this.SuspendLayout();
			//
			// labelName
			//
			this.labelName.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
			this.labelName.Location = new Point(12, 20);
			this.labelName.Name = "labelName";
			this.labelName.Size = new Size(336, 30);
			this.labelName.TextAlign = ContentAlignment.MiddleCenter;
			this.labelName.Text = GetProgramName();
			//
			// labelVersion
			//
			this.labelVersion.Location = new Point(12, 60);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new Size(336, 20);
			this.labelVersion.TextAlign = ContentAlignment.MiddleCenter;
			this.labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
			//
			// btnOK
			//
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(142, 100);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			//
			// timerClose
			//
			this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
			//
			// Form_HelpAbout
			//
			this.AcceptButton = this.btnOK;
			this.ClientSize = new Size(360, 140);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_HelpAbout";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "About";
			this.ResumeLayout(false);
		}

		// The main window's title when first seen (the start-up splash): an opened input file
		// later replaces that title with its prefix.
		private static string s_sProgramName;

		//
		// GetProgramName - the title of the main (MDI) window
		//
		private static string GetProgramName()
		{
			if (s_sProgramName != null)
				return s_sProgramName;
			foreach (Form frm in Application.OpenForms)
			{
				if (frm.IsMdiContainer)
					return s_sProgramName = frm.Text;
			}
			return Application.ProductName;
		}

		private void timerClose_Tick(object sender, EventArgs e)
		{
			timerClose.Stop();
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				timerClose.Dispose();
			base.Dispose(disposing);
		}
	}
}
