/*
 * Main MDI window that loads input files with a .cid extension, runs the external analysis on them
 * and opens child windows for the results. OpenInputFile is the hub: it strips the extension to
 * get m_sInputPrefix, writes a numbered backup copy, loads the data through CA1MasterControl into
 * cande and shows it in a Form_Input child. View, run and graph handlers then build every
 * companion file name by appending a suffix to m_sInputPrefix, so a file must be opened before
 * they can find anything. SetMenus and the Paint handlers recompute which menu items are enabled
 * from the open children. A four-slot recent-file list lives in application settings, which are
 * written back when the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using CANDE_InputData_ClassLibrary;
using Microsoft.VisualBasic;

using System.Reflection;
namespace cande1
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds designer components created with it, such as imageList1, so Dispose can release
		/// them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openfToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem meshPlotToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem outputGraphsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem outputReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cANDEHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutCANDEToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		/// <summary>
		/// Shared by Open, Open Text Input and Open and Run Multiple. Each of those handlers sets
		/// Filter again before ShowDialog because another handler may have changed it.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Shared by Save As for both input and output files. The handler sets FileName and Filter
		/// each time, so the defaults come from the current file and not from the previous use.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripMenuItem openBasicStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputGeneratorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cANDE2007ToolStripMenuItem;
        /// <summary>
        /// Form1_Load sets its HelpNamespace and the Help menu handlers read it. Child windows get
        /// their own topic keyword through SetHelpKeyword before they are shown.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripMenuItem cANDEUserManualtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMultipleToolStripMenuItem;
        private ToolStripMenuItem systemManualSoultionMethodsAndFormulationsToolStripMenuItem;

        //
		// Internal Variables
		//
		private string m_sInputPrefix;
		/// <summary>
		/// Full path of the input being edited. SetInputFile sets it before startup and
		/// OpenInputFile sets it on each open; the Input Menus handler uses it to reopen the input
		/// window. A null value means no file has been opened.
		/// </summary>
		private string m_sInputFileName;
        private string m_sInputFileNameBAK;
		/// <summary>
		/// Path of the input definition XML in the program folder. It is reassigned on every open
		/// and passed to CA1MasterControl or to the text viewer together with the input path.
		/// </summary>
		private string m_sDataDefintion;
        /// <summary>
        /// The loaded input model, replaced by each OpenInputFile call. The Graphs handler treats
        /// null as the case where no model was loaded this way, for example when only Open Text
        /// Input was used. Save As and Input Menus read it directly.
        /// </summary>
        CA1MasterControl cande;
		/// <summary>
		/// Extension without the dot. It builds the dialog filters and, joined to m_sInputPrefix,
		/// rebuilds the input path; e.g. prefix C:\runs\pipe gives C:\runs\pipe.cid.
		/// </summary>
		private string m_sInputExt = "cid";
		/// <summary>
		/// The current input-menu child. OpenInputFile closes it before replacing it, and the Open
		/// handler first points it at any Form_Input child it finds.
		/// </summary>
		private Form_Input frmInput;
		/// <summary>
		/// Only SetInputFile sets this. Form1_Load reads it once to decide whether to open a file
		/// at startup.
		/// </summary>
		private bool m_bOpenFile;
        private StatusStrip statusStrip1;
        /// <summary>
        /// SetStatusLabel writes to label 1 during the run checks, and SetStatusLabel3 writes to
        /// label 3 for save notices and batch progress.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripMenuItem toolStripMenuItem_Window;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private ToolStripMenuItem tileVerticalToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem cANDELogFileToolStripMenuItem;
        /// <summary>
        /// The four recent-file items mirror the settings InputFile1 to InputFile4 in order.
        /// SetMRUFiles and InitMRUFiles set their text and visibility, and the click handlers read
        /// the setting, not the item text.
        /// </summary>
        private ToolStripMenuItem OpenItem1;
        private ToolStripMenuItem OpenItem2;
        private ToolStripMenuItem OpenItem3;
        private ToolStripMenuItem OpenItem4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tutorialsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton_CANDEOutput;
        private ToolStripButton toolStripButton_CANDELogFile;
        private ToolStripButton toolStripButton_MeshPlot;
        private ToolStripButton toolStripButton_CANDEGraphs;
        private ToolStripButton toolStripButton_ResultsGenerator;
        /// <summary>
        /// Only example 4 and the introduction have click handlers. The designer disables the other
        /// examples and hides the parent Tutorials item.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_TutorEx01;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx02;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx03;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx04;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx05;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx06;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx07;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx08;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx09;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx10;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx11;
        private ToolStripMenuItem ToolStripMenuItem_TutorEx12;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ImageList imageList1;
        private ToolStripMenuItem toolStripMenuItem_TutorIntro;
        private ToolStripButton toolStripButton_CANDEInput;
        private ToolStripMenuItem inputMenusToolStripMenuItem;
        private ToolStripMenuItem cANDE2007ToolStripMenuItem1;
		
		/// <summary>
		/// InitializeComponent must run before anything touches the controls. m_bOpenFile starts
		/// false, so nothing opens at startup unless SetInputFile is called after construction and
		/// before the Load event.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            m_bOpenFile = false;
        }

		/// <summary>
		/// The components container is released only on an explicit dispose. The base call runs on
		/// both paths, so the form's own resources are always released.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openBasicStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMultipleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cANDE2007ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputMenusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cANDELogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meshPlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputGraphsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Window = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cANDEHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cANDEUserManualtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cANDE2007ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.systemManualSoultionMethodsAndFormulationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_TutorIntro = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx01 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx02 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx03 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx04 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx05 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx06 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx07 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx08 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx09 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx10 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx11 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TutorEx12 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutCANDEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_CANDEInput = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CANDEOutput = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CANDELogFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_MeshPlot = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CANDEGraphs = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ResultsGenerator = new System.Windows.Forms.ToolStripButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.runToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem_Window,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.toolStripMenuItem_Window;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            this.menuStrip1.Click += new System.EventHandler(this.menuStrip1_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openBasicStripMenuItem,
            this.openfToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripMenuItem2,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.printToolStripMenuItem,
            this.toolStripMenuItem1,
            this.OpenItem1,
            this.OpenItem2,
            this.OpenItem3,
            this.OpenItem4,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem,
            this.openMultipleToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openBasicStripMenuItem
            // 
            this.openBasicStripMenuItem.Name = "openBasicStripMenuItem";
            this.openBasicStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.openBasicStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.openBasicStripMenuItem.Text = "Open Text Input";
            this.openBasicStripMenuItem.Click += new System.EventHandler(this.openBasicStripMenuItem_Click);
            // 
            // openfToolStripMenuItem
            // 
            this.openfToolStripMenuItem.Name = "openfToolStripMenuItem";
            this.openfToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + O";
            this.openfToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openfToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.openfToolStripMenuItem.Text = "&Open";
            this.openfToolStripMenuItem.Click += new System.EventHandler(this.openfToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.closeToolStripMenuItem_Paint);
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(200, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.saveToolStripMenuItem_Paint);
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.saveAsToolStripMenuItem_Paint);
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(200, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.printToolStripMenuItem.Text = "&Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(200, 6);
            // 
            // OpenItem1
            // 
            this.OpenItem1.Name = "OpenItem1";
            this.OpenItem1.Size = new System.Drawing.Size(203, 22);
            this.OpenItem1.Text = "&1";
            this.OpenItem1.Visible = false;
            this.OpenItem1.Click += new System.EventHandler(this.OpenItem1_Click);
            // 
            // OpenItem2
            // 
            this.OpenItem2.Name = "OpenItem2";
            this.OpenItem2.Size = new System.Drawing.Size(203, 22);
            this.OpenItem2.Text = "&2";
            this.OpenItem2.Visible = false;
            this.OpenItem2.Click += new System.EventHandler(this.OpenItem2_Click);
            // 
            // OpenItem3
            // 
            this.OpenItem3.Name = "OpenItem3";
            this.OpenItem3.Size = new System.Drawing.Size(203, 22);
            this.OpenItem3.Text = "&3";
            this.OpenItem3.Visible = false;
            this.OpenItem3.Click += new System.EventHandler(this.OpenItem3_Click);
            // 
            // OpenItem4
            // 
            this.OpenItem4.Name = "OpenItem4";
            this.OpenItem4.Size = new System.Drawing.Size(203, 22);
            this.OpenItem4.Text = "&4";
            this.OpenItem4.Visible = false;
            this.OpenItem4.Click += new System.EventHandler(this.OpenItem4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // openMultipleToolStripMenuItem
            // 
            this.openMultipleToolStripMenuItem.Name = "openMultipleToolStripMenuItem";
            this.openMultipleToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.openMultipleToolStripMenuItem.Text = "Open and Run Multiple";
            this.openMultipleToolStripMenuItem.Click += new System.EventHandler(this.openMultipleToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cANDE2007ToolStripMenuItem});
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.runToolStripMenuItem.Text = "Run";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
            // 
            // cANDE2007ToolStripMenuItem
            // 
            this.cANDE2007ToolStripMenuItem.Name = "cANDE2007ToolStripMenuItem";
            this.cANDE2007ToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.cANDE2007ToolStripMenuItem.Text = "CANDE-2007";
            this.cANDE2007ToolStripMenuItem.Click += new System.EventHandler(this.cANDE2007ToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputMenusToolStripMenuItem,
            this.outputReportToolStripMenuItem,
            this.cANDELogFileToolStripMenuItem,
            this.meshPlotToolStripMenuItem,
            this.outputGraphsToolStripMenuItem,
            this.outputGeneratorToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // inputMenusToolStripMenuItem
            // 
            this.inputMenusToolStripMenuItem.Name = "inputMenusToolStripMenuItem";
            this.inputMenusToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.inputMenusToolStripMenuItem.Text = "Input Menus";
            this.inputMenusToolStripMenuItem.Click += new System.EventHandler(this.inputMenusToolStripMenuItem_Click);
            // 
            // outputReportToolStripMenuItem
            // 
            this.outputReportToolStripMenuItem.Name = "outputReportToolStripMenuItem";
            this.outputReportToolStripMenuItem.ShowShortcutKeys = false;
            this.outputReportToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.outputReportToolStripMenuItem.Text = "Output &Report (CANDE)";
            this.outputReportToolStripMenuItem.Click += new System.EventHandler(this.outputReportToolStripMenuItem_Click);
            // 
            // cANDELogFileToolStripMenuItem
            // 
            this.cANDELogFileToolStripMenuItem.Name = "cANDELogFileToolStripMenuItem";
            this.cANDELogFileToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.cANDELogFileToolStripMenuItem.Text = "CANDE Log File";
            this.cANDELogFileToolStripMenuItem.Click += new System.EventHandler(this.cANDELogFileToolStripMenuItem_Click);
            // 
            // meshPlotToolStripMenuItem
            // 
            this.meshPlotToolStripMenuItem.Name = "meshPlotToolStripMenuItem";
            this.meshPlotToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.meshPlotToolStripMenuItem.Text = "&Mesh Plot";
            this.meshPlotToolStripMenuItem.Click += new System.EventHandler(this.meshPlotToolStripMenuItem_Click);
            // 
            // outputGraphsToolStripMenuItem
            // 
            this.outputGraphsToolStripMenuItem.Name = "outputGraphsToolStripMenuItem";
            this.outputGraphsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.outputGraphsToolStripMenuItem.Text = "&Graphs";
            this.outputGraphsToolStripMenuItem.Click += new System.EventHandler(this.outputGraphsToolStripMenuItem_Click);
            // 
            // outputGeneratorToolStripMenuItem
            // 
            this.outputGeneratorToolStripMenuItem.Name = "outputGeneratorToolStripMenuItem";
            this.outputGeneratorToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.outputGeneratorToolStripMenuItem.Text = "&Results Generator";
            this.outputGeneratorToolStripMenuItem.Click += new System.EventHandler(this.outputGeneratorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItem4.Text = "Tools";
            this.toolStripMenuItem4.Visible = false;
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // toolStripMenuItem_Window
            // 
            this.toolStripMenuItem_Window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.tileVerticalToolStripMenuItem});
            this.toolStripMenuItem_Window.Name = "toolStripMenuItem_Window";
            this.toolStripMenuItem_Window.Size = new System.Drawing.Size(57, 20);
            this.toolStripMenuItem_Window.Text = "Window";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cascadeToolStripMenuItem.Text = "&Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.tileHorizontalToolStripMenuItem.Text = "Tile &Horizontal";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.tileHorizontalToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.tileVerticalToolStripMenuItem.Text = "Tile &Vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.tileVerticalToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.cANDEHelpToolStripMenuItem,
            this.toolStripMenuItem5,
            this.cANDEUserManualtoolStripMenuItem,
            this.cANDE2007ToolStripMenuItem1,
            this.systemManualSoultionMethodsAndFormulationsToolStripMenuItem,
            this.tutorialsToolStripMenuItem,
            this.aboutCANDEToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(328, 22);
            this.toolStripMenuItem6.Text = "&Search";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // cANDEHelpToolStripMenuItem
            // 
            this.cANDEHelpToolStripMenuItem.Name = "cANDEHelpToolStripMenuItem";
            this.cANDEHelpToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.cANDEHelpToolStripMenuItem.Text = "&Contents";
            this.cANDEHelpToolStripMenuItem.Click += new System.EventHandler(this.cANDEHelpToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(328, 22);
            this.toolStripMenuItem5.Text = "&Index";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // cANDEUserManualtoolStripMenuItem
            // 
            this.cANDEUserManualtoolStripMenuItem.Name = "cANDEUserManualtoolStripMenuItem";
            this.cANDEUserManualtoolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.cANDEUserManualtoolStripMenuItem.Text = "User Manual and Guideliine";
            this.cANDEUserManualtoolStripMenuItem.Click += new System.EventHandler(this.cANDEUserManualtoolStripMenuItem_Click);
            // 
            // cANDE2007ToolStripMenuItem1
            // 
            this.cANDE2007ToolStripMenuItem1.Name = "cANDE2007ToolStripMenuItem1";
            this.cANDE2007ToolStripMenuItem1.Size = new System.Drawing.Size(328, 22);
            this.cANDE2007ToolStripMenuItem1.Text = "Tutorial of Applications ";
            this.cANDE2007ToolStripMenuItem1.Click += new System.EventHandler(this.cANDE2007ToolStripMenuItem1_Click);
            // 
            // systemManualSoultionMethodsAndFormulationsToolStripMenuItem
            // 
            this.systemManualSoultionMethodsAndFormulationsToolStripMenuItem.Name = "systemManualSoultionMethodsAndFormulationsToolStripMenuItem";
            this.systemManualSoultionMethodsAndFormulationsToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.systemManualSoultionMethodsAndFormulationsToolStripMenuItem.Text = "System Manual-Solution Methods and Formulations";
            this.systemManualSoultionMethodsAndFormulationsToolStripMenuItem.Click += new System.EventHandler(this.systemManualSoultionMethodsAndFormulationsToolStripMenuItem_Click);
            // 
            // tutorialsToolStripMenuItem
            // 
            this.tutorialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_TutorIntro,
            this.ToolStripMenuItem_TutorEx01,
            this.ToolStripMenuItem_TutorEx02,
            this.ToolStripMenuItem_TutorEx03,
            this.ToolStripMenuItem_TutorEx04,
            this.ToolStripMenuItem_TutorEx05,
            this.ToolStripMenuItem_TutorEx06,
            this.ToolStripMenuItem_TutorEx07,
            this.ToolStripMenuItem_TutorEx08,
            this.ToolStripMenuItem_TutorEx09,
            this.ToolStripMenuItem_TutorEx10,
            this.ToolStripMenuItem_TutorEx11,
            this.ToolStripMenuItem_TutorEx12});
            this.tutorialsToolStripMenuItem.Name = "tutorialsToolStripMenuItem";
            this.tutorialsToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.tutorialsToolStripMenuItem.Text = "Tutorials";
            this.tutorialsToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem_TutorIntro
            // 
            this.toolStripMenuItem_TutorIntro.Enabled = false;
            this.toolStripMenuItem_TutorIntro.Name = "toolStripMenuItem_TutorIntro";
            this.toolStripMenuItem_TutorIntro.Size = new System.Drawing.Size(231, 22);
            this.toolStripMenuItem_TutorIntro.Text = "Tutorial Introduction";
            this.toolStripMenuItem_TutorIntro.Click += new System.EventHandler(this.toolStripMenuItem_TutorIntro_Click);
            // 
            // ToolStripMenuItem_TutorEx01
            // 
            this.ToolStripMenuItem_TutorEx01.Enabled = false;
            this.ToolStripMenuItem_TutorEx01.Name = "ToolStripMenuItem_TutorEx01";
            this.ToolStripMenuItem_TutorEx01.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx01.Text = "Example 1 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx02
            // 
            this.ToolStripMenuItem_TutorEx02.Enabled = false;
            this.ToolStripMenuItem_TutorEx02.Name = "ToolStripMenuItem_TutorEx02";
            this.ToolStripMenuItem_TutorEx02.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx02.Text = "Example 2 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx03
            // 
            this.ToolStripMenuItem_TutorEx03.Enabled = false;
            this.ToolStripMenuItem_TutorEx03.Name = "ToolStripMenuItem_TutorEx03";
            this.ToolStripMenuItem_TutorEx03.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx03.Text = "Example 3 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx04
            // 
            this.ToolStripMenuItem_TutorEx04.Name = "ToolStripMenuItem_TutorEx04";
            this.ToolStripMenuItem_TutorEx04.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx04.Text = "Example 4 - Level 2-Alum pipe";
            this.ToolStripMenuItem_TutorEx04.Click += new System.EventHandler(this.ToolStripMenuItem_TutorEx04_Click);
            // 
            // ToolStripMenuItem_TutorEx05
            // 
            this.ToolStripMenuItem_TutorEx05.Enabled = false;
            this.ToolStripMenuItem_TutorEx05.Name = "ToolStripMenuItem_TutorEx05";
            this.ToolStripMenuItem_TutorEx05.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx05.Text = "Example 5 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx06
            // 
            this.ToolStripMenuItem_TutorEx06.Enabled = false;
            this.ToolStripMenuItem_TutorEx06.Name = "ToolStripMenuItem_TutorEx06";
            this.ToolStripMenuItem_TutorEx06.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx06.Text = "Example 6 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx07
            // 
            this.ToolStripMenuItem_TutorEx07.Enabled = false;
            this.ToolStripMenuItem_TutorEx07.Name = "ToolStripMenuItem_TutorEx07";
            this.ToolStripMenuItem_TutorEx07.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx07.Text = "Example 7 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx08
            // 
            this.ToolStripMenuItem_TutorEx08.Enabled = false;
            this.ToolStripMenuItem_TutorEx08.Name = "ToolStripMenuItem_TutorEx08";
            this.ToolStripMenuItem_TutorEx08.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx08.Text = "Example 8 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx09
            // 
            this.ToolStripMenuItem_TutorEx09.Enabled = false;
            this.ToolStripMenuItem_TutorEx09.Name = "ToolStripMenuItem_TutorEx09";
            this.ToolStripMenuItem_TutorEx09.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx09.Text = "Example 9 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx10
            // 
            this.ToolStripMenuItem_TutorEx10.Enabled = false;
            this.ToolStripMenuItem_TutorEx10.Name = "ToolStripMenuItem_TutorEx10";
            this.ToolStripMenuItem_TutorEx10.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx10.Text = "Example 10 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx11
            // 
            this.ToolStripMenuItem_TutorEx11.Enabled = false;
            this.ToolStripMenuItem_TutorEx11.Name = "ToolStripMenuItem_TutorEx11";
            this.ToolStripMenuItem_TutorEx11.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx11.Text = "Example 11 (not yet available)";
            // 
            // ToolStripMenuItem_TutorEx12
            // 
            this.ToolStripMenuItem_TutorEx12.Enabled = false;
            this.ToolStripMenuItem_TutorEx12.Name = "ToolStripMenuItem_TutorEx12";
            this.ToolStripMenuItem_TutorEx12.Size = new System.Drawing.Size(231, 22);
            this.ToolStripMenuItem_TutorEx12.Text = "Example 12 (not yet available)";
            // 
            // aboutCANDEToolStripMenuItem
            // 
            this.aboutCANDEToolStripMenuItem.Name = "aboutCANDEToolStripMenuItem";
            this.aboutCANDEToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.aboutCANDEToolStripMenuItem.Text = "&About CANDE";
            this.aboutCANDEToolStripMenuItem.Click += new System.EventHandler(this.aboutCANDEToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripSeparator4,
            this.toolStripButton_CANDEInput,
            this.toolStripButton_CANDEOutput,
            this.toolStripButton_CANDELogFile,
            this.toolStripButton_MeshPlot,
            this.toolStripButton_CANDEGraphs,
            this.toolStripButton_ResultsGenerator});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::cande1.Properties.Resources.NEW;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Create a new CANDE input document";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::cande1.Properties.Resources.OPEN;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Open an existing CANDE input document";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::cande1.Properties.Resources.SAVE;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.ToolTipText = "Save the current CANDE input document";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::cande1.Properties.Resources.PRINT;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "Print";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::cande1.Properties.Resources.COPY;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.ToolTipText = "Copy";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_CANDEInput
            // 
            this.toolStripButton_CANDEInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CANDEInput.Image = global::cande1.Properties.Resources.CANDEInput;
            this.toolStripButton_CANDEInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CANDEInput.Name = "toolStripButton_CANDEInput";
            this.toolStripButton_CANDEInput.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_CANDEInput.Text = "toolStripButton5";
            this.toolStripButton_CANDEInput.ToolTipText = "Open Input Menus";
            this.toolStripButton_CANDEInput.Click += new System.EventHandler(this.toolStripButton_CANDEInput_Click);
            // 
            // toolStripButton_CANDEOutput
            // 
            this.toolStripButton_CANDEOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CANDEOutput.Image = global::cande1.Properties.Resources.CANDEOutput;
            this.toolStripButton_CANDEOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CANDEOutput.Name = "toolStripButton_CANDEOutput";
            this.toolStripButton_CANDEOutput.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_CANDEOutput.Text = "toolStripButton8";
            this.toolStripButton_CANDEOutput.ToolTipText = "View CANDE output";
            this.toolStripButton_CANDEOutput.Click += new System.EventHandler(this.toolStripButton_CANDEOutput_Click);
            // 
            // toolStripButton_CANDELogFile
            // 
            this.toolStripButton_CANDELogFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CANDELogFile.Image = global::cande1.Properties.Resources.CANDELog;
            this.toolStripButton_CANDELogFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CANDELogFile.Name = "toolStripButton_CANDELogFile";
            this.toolStripButton_CANDELogFile.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_CANDELogFile.Text = "toolStripButton9";
            this.toolStripButton_CANDELogFile.ToolTipText = "View CANDE Analysis Log File";
            this.toolStripButton_CANDELogFile.Click += new System.EventHandler(this.toolStripButton_CANDELogFile_Click);
            // 
            // toolStripButton_MeshPlot
            // 
            this.toolStripButton_MeshPlot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_MeshPlot.Image = global::cande1.Properties.Resources.CANDEMesh;
            this.toolStripButton_MeshPlot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_MeshPlot.Name = "toolStripButton_MeshPlot";
            this.toolStripButton_MeshPlot.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_MeshPlot.Text = "toolStripButton10";
            this.toolStripButton_MeshPlot.ToolTipText = "View Mesh Plot";
            this.toolStripButton_MeshPlot.Click += new System.EventHandler(this.toolStripButton_MeshPlot_Click);
            // 
            // toolStripButton_CANDEGraphs
            // 
            this.toolStripButton_CANDEGraphs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CANDEGraphs.Image = global::cande1.Properties.Resources.GRAPH01;
            this.toolStripButton_CANDEGraphs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CANDEGraphs.Name = "toolStripButton_CANDEGraphs";
            this.toolStripButton_CANDEGraphs.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_CANDEGraphs.Text = "toolStripButton11";
            this.toolStripButton_CANDEGraphs.ToolTipText = "View CANDE Graphs";
            this.toolStripButton_CANDEGraphs.Click += new System.EventHandler(this.toolStripButton_CANDEGraphs_Click);
            // 
            // toolStripButton_ResultsGenerator
            // 
            this.toolStripButton_ResultsGenerator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ResultsGenerator.Image = global::cande1.Properties.Resources.CANDEResults;
            this.toolStripButton_ResultsGenerator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ResultsGenerator.Name = "toolStripButton_ResultsGenerator";
            this.toolStripButton_ResultsGenerator.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_ResultsGenerator.Text = "Start CANDE Results Generator";
            this.toolStripButton_ResultsGenerator.Click += new System.EventHandler(this.toolStripButton_ResultsGenerator_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 644);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(300, 17);
            this.toolStripStatusLabel1.Text = "Status";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(42, 17);
            this.toolStripStatusLabel2.Text = "Status";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "GRAPH01.ICO");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 666);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.helpProvider1.SetShowHelp(this, true);
            this.Text = "CANDE 2007";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        //
		// Opening input file from Main Window
		//
		public void SetInputFile(string sInputFile)
		{
			// Records a file for Form1_Load to open. It must be called before the form is shown,
			// because the flag is checked only during Load. The name is not checked here;
			// OpenInputFile validates it later.
			m_bOpenFile = true;
			m_sInputFileName = sInputFile;
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{			
			// Every later Help.ShowHelp call and every per-window help keyword relies on this
			// namespace, so it must be set before any child window opens.
			helpProvider1.HelpNamespace = "CANDE-2007.chm";
			helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			toolStripStatusLabel1.Text = "Status";

			int numberOfBackups = Properties.Settings.Default.NumberOfBackups;

			// Fills the recent-file items from stored settings before any file is opened, so the
			// list shows the previous session's entries.
			InitMRUFiles();

			// Hides the progress bar until a caller runs ProgressBarInit.
			ProgressBarClear();
            
            // The splash dialog is modal, so the startup file below opens only after it closes.
            Form_HelpAbout tempForm = new Form_HelpAbout(3000);
            tempForm.ShowDialog();

			// A startup file that fails to open stays out of the recent list, because SetMRUFiles
			// runs only on success.
			if (m_bOpenFile)
			{
				if (OpenInputFile(m_sInputFileName))
					SetMRUFiles(m_sInputFileName);
			}
		}

		/// <summary>
		/// The generator dialog is modal. Afterwards FileName() returns null when no file was
		/// produced; otherwise the new file is opened and recorded like one picked in the Open
		/// dialog.
		/// </summary>
		private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string sFileName = "";
			// The generator reads the same definition XML from the program folder that
			// OpenInputFile passes to CA1MasterControl.
			CANDENewInput.Form_InputGenMain frmInput = 
				new CANDENewInput.Form_InputGenMain(ref sFileName, Application.StartupPath + "\\CANDEInputDefinition.xml");
			frmInput.ShowDialog();
			if (frmInput.FileName() != null)
			{
				if (OpenInputFile(frmInput.FileName()))
					SetMRUFiles(frmInput.FileName());
			}
		}

		private void openfToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// check for existing input window
			foreach (Form frmChild in this.MdiChildren)
			{
				// The first Form_Input child becomes frmInput, so OpenInputFile closes that window
				// before building a new one. With none open, frmInput keeps whatever it held.
				if (frmChild is Form_Input)
				{
					frmInput = (Form_Input)frmChild;
					break;
				}
			}

			// With extension cid the filter becomes CANDE Input Files (*.cid)|*.cid, which shows
			// only .cid files.
			openFileDialog1.Filter = "CANDE Input Files (*." + m_sInputExt + ")|*." + m_sInputExt;

			DialogResult result = openFileDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				// Only a file that loaded and showed without error is pushed onto the recent list.
				if (OpenInputFile(openFileDialog1.FileName.ToString()))
					SetMRUFiles(openFileDialog1.FileName.ToString());
			}
		}

		private bool OpenInputFile(string sFileName)
		{
            // The steps run in a fixed order: validate the name, copy a backup, load the model,
            // close old windows, show the new input form, reset the menus. Each failure returns
            // false after its own message box, so callers need only the result to decide whether
            // to record the file.
            bool bResult = true;
            
			// For example, C:\runs\pipe.cid yields prefix C:\runs\pipe. A name with no dot, or
			// whose only dot is its first character, is refused before any state changes.
			if (!SetInputPrefix(sFileName))
			{
				MessageBox.Show("Invalid file name '" + sFileName + "'", "Invalid name",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// From here on the name and prefix refer to this file even if the steps below fail.
			// Later View and Run commands therefore look for this file's companion files.
			m_sInputFileName = sFileName;

			// The backup is written before the model is read, so every open leaves a numbered copy
			// of the file as it was on disk. If the file can't be read or the copy can't be
			// written, nothing is loaded.
			if (!CreateBackup(m_sInputFileName))
			{
				MessageBox.Show("Error creating backup file for '" + m_sInputFileName + "'", "Error creating backup",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

            m_sDataDefintion = Application.StartupPath + "\\CANDEInputDefinition.xml";

            // The window title shows the input path without its extension.
            this.Text = this.m_sInputPrefix;

			cande = new CA1MasterControl(sFileName.ToString(), m_sDataDefintion);
			if (cande != null)
			{
				// Old windows are closed only after the new data has loaded, so a file that fails
				// to load leaves the previous windows on screen.
				if (cande.LoadInputData())
				{
					if (frmInput != null)    // if only got error trying to save input, reset menu to undefined
						frmInput.Close();
					// CloseAll also shuts output, log and plot windows, so nothing from the
					// previous file stays open beside the new input.
					CloseAll();

					// The input form is built over the freshly loaded model, and OpenInputForm
					// then places and shows it.
					frmInput = new Form_Input(cande);

					bResult = OpenInputForm(sFileName);

                    // Called after the new child exists, so the input-window branch of SetMenus
                    // applies.
                    SetMenus();
				}
				else
				{
					MessageBox.Show("Unable to read CANDE input file!");
					bResult = false;
				}
			}
			else
			{
				MessageBox.Show("Unable to read CANDE input file!");
				bResult = false;
			}

            return bResult;
		}

		private bool OpenInputForm(string sFileName)
		{
            // Returns false only when the input form reports an open error during Show. With
            // frmInput null it shows nothing and still returns true.
            bool bResult = true;
			if (frmInput != null)
			{
				// MdiParent is set before Show so the form opens inside the main window rather
				// than as its own top-level window, and before WindowState: maximized first, Mono
				// lays the form out again and again and crashes when another child closes.
				frmInput.MdiParent = this;
				frmInput.WindowState = FormWindowState.Maximized;
				// For example, the title becomes Input Commands: C:\runs\pipe.cid.
				frmInput.Text = "Input Commands: " + sFileName.ToString();
				openBasicStripMenuItem.Enabled = true;
				
				// Show raises the form's Load event synchronously, so the wait cursor covers the
				// form's loading work and is reset once Show returns.
				this.Cursor = Cursors.WaitCursor;
				frmInput.Show();
				this.Cursor = Cursors.Default;

                // bOpenError is read after Show because the form's own loading sets it. Closing
                // the form keeps a half-built input window off the screen.
                if (frmInput.bOpenError)
                {
                    frmInput.Close();
                    bResult = false;
                }
			}
			return bResult;
		}

        //
		// Set Most Recently Used Files
		//
		private void SetMRUFiles(string sFileName)
		{
			// Moves the file to slot 1 and shifts the others down, keeping at most four entries
			// with no duplicates. With slots A,B,C,D, opening A changes nothing and opening C
			// gives C,A,B,D. Opening D or a new file E takes the last branch and gives D,A,B,C or
			// E,A,B,C, and the old slot 4 drops out.
			if (sFileName != Properties.Settings.Default.InputFile1)
			{
				if (sFileName == Properties.Settings.Default.InputFile2)
				{
					Properties.Settings.Default.InputFile2 = Properties.Settings.Default.InputFile1;
					Properties.Settings.Default.InputFile1 = sFileName;
				}
				else if (sFileName == Properties.Settings.Default.InputFile3)
				{
					Properties.Settings.Default.InputFile3 = Properties.Settings.Default.InputFile2;
					Properties.Settings.Default.InputFile2 = Properties.Settings.Default.InputFile1;
					Properties.Settings.Default.InputFile1 = sFileName;
				}
				else
				{
					Properties.Settings.Default.InputFile4 = Properties.Settings.Default.InputFile3;
					Properties.Settings.Default.InputFile3 = Properties.Settings.Default.InputFile2;
					Properties.Settings.Default.InputFile2 = Properties.Settings.Default.InputFile1;
					Properties.Settings.Default.InputFile1 = sFileName;
				}
			}

			// An empty slot holds the literal text null in settings, not a null reference, so the
			// comparison is against that string.
			OpenItem1.Visible = Properties.Settings.Default.InputFile1 != "null";
			OpenItem2.Visible = Properties.Settings.Default.InputFile2 != "null";
			OpenItem3.Visible = Properties.Settings.Default.InputFile3 != "null";
			OpenItem4.Visible = Properties.Settings.Default.InputFile4 != "null";

			// The ampersand makes the digit a keyboard mnemonic in the File menu.
			OpenItem1.Text = "&1 " + Properties.Settings.Default.InputFile1;
			OpenItem2.Text = "&2 " + Properties.Settings.Default.InputFile2;
			OpenItem3.Text = "&3 " + Properties.Settings.Default.InputFile3;
			OpenItem4.Text = "&4 " + Properties.Settings.Default.InputFile4;
		}

        //
		// Set Most Recently Used Files
		//
		private void InitMRUFiles()
		{
			// Same rule as SetMRUFiles but without reordering: a slot whose setting is the string
			// null hides its item, and any other value is shown as stored. Only Form1_Load calls
			// this, once at startup.
			if (Properties.Settings.Default.InputFile1 != "null")
			{
				OpenItem1.Text = "&1 " + Properties.Settings.Default.InputFile1;
				OpenItem1.Visible = true;
			}
			else
			{
				OpenItem1.Visible = false;
			}

			if (Properties.Settings.Default.InputFile2 != "null")
			{
				OpenItem2.Text = "&2 " + Properties.Settings.Default.InputFile2;
				OpenItem2.Visible = true;
			}
			else
			{
				OpenItem2.Visible = false;
			}

			if (Properties.Settings.Default.InputFile3 != "null")
			{
				OpenItem3.Text = "&3 " + Properties.Settings.Default.InputFile3;
				OpenItem3.Visible = true;
			}
			else
			{
				OpenItem3.Visible = false;
			}

			if (Properties.Settings.Default.InputFile4 != "null")
			{
				OpenItem4.Text = "&4 " + Properties.Settings.Default.InputFile4;
				OpenItem4.Visible = true;
			}
			else
			{
				OpenItem4.Visible = false;
			}
		}
			

		/// <summary>
		/// Create a copy of the current input file
		/// </summary>
		//
		private bool CreateBackup(string sFilename)
		{
			try
			{
                // Any exception while naming, reading or writing goes to the catch and returns
                // false, which makes OpenInputFile give up the open.
                bool iResult = true;

				// Open Input file
				string sStr = null;
				string sBackup = sFilename + ".bak";
				int icnt = 0;
                // icnt starts at 0, so the first name tried is the input name plus .bak1.
                // GetNextBackup raises the number until the name is free, so no existing backup is
                // overwritten.
                sBackup = GetNextBackup(sFilename, ref icnt);
				    StreamWriter  RichTextBox1 = new StreamWriter(sBackup);

				    // The copy goes through ReadLine and WriteLine, so each line is written with
				    // Environment.NewLine as its ending, whatever ending it had in the source.
				    using (StreamReader InputFile = new StreamReader(sFilename))
				    {
					    // Copy every line
					    while ((sStr = InputFile.ReadLine()) != null)
						    RichTextBox1.WriteLine(sStr);

					    InputFile.Close();
				        RichTextBox1.Close();
				    }
				    return iResult;
            }
			catch
			{
				return false;
			}
		}

        private string GetNextBackup(string sFilename, ref int icnt)
        {
            // Recursive, one call per existing name. With pipe.cid.bak1 and pipe.cid.bak2 on disk,
            // icnt goes 1, 2, 3 and the result is pipe.cid.bak3. If bak1 is later deleted, the
            // next call returns bak1 again, since this takes the first free number, not the
            // highest plus one.
            icnt = icnt + 1;
            string sBackup = sFilename + ".bak" + icnt.ToString();

            if (System.IO.File.Exists(sBackup))
            {
                sBackup = GetNextBackup(sFilename, ref icnt);
            }

            return sBackup;
        }
		// Save
		//
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The child is chosen by its Name string, not its type. Output and plot windows match
			// neither branch, so Save does nothing for them.
			if (ActiveMdiChild.Name == "Form_Input")
			{
				Form_Input inputForm = (Form_Input)ActiveMdiChild;
				inputForm.SaveInput();

				// The status text rebuilds the name from the prefix and extension; e.g. prefix
				// C:\runs\pipe reports C:\runs\pipe.cid.
				SetStatusLabel3("Input document '" + m_sInputPrefix + "." + m_sInputExt + "' is saved.");
			}
			else if (ActiveMdiChild.Name == "Form_InputViewer")
			{
				CANDEInputViewer.Form_InputViewer inputViewer = (CANDEInputViewer.Form_InputViewer)ActiveMdiChild;
				inputViewer.SaveInput();

				SetStatusLabel3("Input document '" + m_sInputPrefix + "." + m_sInputExt + "' is saved.");

			}

		}

        //
		// Set Input File name, remove ".cid"
		//
		private bool SetInputPrefix(string sFile)
		{
			// The last dot is used, so C:\runs\pipe.v2.cid gives C:\runs\pipe.v2. LastIndexOf
			// returns -1 when there is no dot and 0 when the dot comes first, and both are
			// rejected. A null argument throws inside the try and also returns false.
			try
			{
				// Remove extension from file name
				int ilen = sFile.LastIndexOf('.');
				if (ilen <= 0)
					return false;

				// Only the prefix field changes here, and only on success. A refused name leaves
				// the previous prefix in place.
				m_sInputPrefix = sFile.Substring(0, ilen);
				return true;
			}
			catch
			{
				return false;
			}
		}

        //
		// Save As
		//
		private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Three child kinds are handled by Name. The text viewer saves itself, the input form
			// saves the model under a new name, and the output viewer writes its text to a chosen
			// .out file. Any other child does nothing.
			if (ActiveMdiChild.Name == "Form_InputViewer")
			{
			
				CANDEInputViewer.Form_InputViewer inputViewer = (CANDEInputViewer.Form_InputViewer)ActiveMdiChild;
                inputViewer.SaveInputAs();
			}
			else if (ActiveMdiChild.Name == "Form_Input")
			{
				// display save file dialog
				saveFileDialog1.FileName = cande.GetFileName();
				saveFileDialog1.Filter = "CANDE Input Files (*." + m_sInputExt + ")|*." + m_sInputExt;

				DialogResult result = saveFileDialog1.ShowDialog();
				if (result == DialogResult.OK)
				{
					string sOldFile = cande.GetFileName();
					// The model's file name is switched before saving and restored if saving
					// fails, so a failed save leaves the model pointing at the old file.
					cande.SetFileName(saveFileDialog1.FileName.ToString());
					if (cande.SaveInputData())
					{
						// After a good save, OpenInputFile reopens the new file: it backs it up,
						// resets the prefix to the new name and rebuilds the input window. The
						// file then joins the recent list.
						if (OpenInputFile(saveFileDialog1.FileName.ToString()))
							SetMRUFiles(saveFileDialog1.FileName.ToString());
					}
					else
					{
						cande.SetFileName(sOldFile);
						MessageBox.Show("Save failed!");
					}
				}
			}
			else if (ActiveMdiChild.Name == "Form_OutputViewer")
			{
				// The default output name comes from the prefix, e.g. C:\runs\pipe.out.
				saveFileDialog1.FileName = m_sInputPrefix + ".out";
				saveFileDialog1.Filter = "CANDE output Files (*.out)|*.out";

				DialogResult result = saveFileDialog1.ShowDialog();
				if (result == DialogResult.OK)
				{
					CANDEOutputViewer.Form_OutputViewer outViewer = (CANDEOutputViewer.Form_OutputViewer)ActiveMdiChild;
                    outViewer.SaveFile(saveFileDialog1.FileName);
				}
			}

		}

        //
		// Exit Main Menu
		//
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Closing raises FormClosing, where the recent-file settings are saved.
			this.Close();
		}

        //
		// Close file choice only availa.ble if have open child windows
		//
		private void closeToolStripMenuItem_Paint(object sender, PaintEventArgs e)
		{
			// Runs each time the item is drawn, so its Enabled state tracks the current children
			// even when SetMenus set something else. Only input windows count: with just an output
			// or plot window open, Close is disabled.
			bool bOpenWindow = false;

			foreach (Form frm in this.MdiChildren)
			{
				if (frm is Form_Input || frm is CANDEInputViewer.Form_InputViewer)
				{
					bOpenWindow = true;
					break;
				}
			}
			ToolStripDropDownItem newItem = (ToolStripDropDownItem)sender;
			newItem.Enabled = bOpenWindow;
		}

        //
		// SaveOption only available if input window is current and visible
		//
		private void saveToolStripMenuItem_Paint(object sender, PaintEventArgs e)
		{
			// Same test as the Close item, and it overrides SetMenus whenever the menu is drawn.
			// For example, with an input form and a mesh plot both open, SetMenus may disable
			// Save, but drawing the menu enables it again.
			bool bOpenWindow = false;

            foreach (Form frm in this.MdiChildren)
            {
                if (frm is Form_Input || frm is CANDEInputViewer.Form_InputViewer)
                {
                    bOpenWindow = true;
                    break;
                }
            }
            ToolStripDropDownItem newItem = (ToolStripDropDownItem)sender;
            newItem.Enabled = bOpenWindow;
		}

        //
		//  SaveAs only available if input window is current and visible
		//
		private void saveAsToolStripMenuItem_Paint(object sender, PaintEventArgs e)
		{
			// Same rule again for Save As. The handler still checks the active child's Name, so
			// Save As with the output viewer active is reachable only while an input window is
			// also open.
			bool bOpenWindow = false;

			foreach (Form frm in this.MdiChildren)
			{
				if (frm is Form_Input || frm is CANDEInputViewer.Form_InputViewer)
				{
					bOpenWindow = true;
					break;
				}
			}
                ToolStripDropDownItem newItem = (ToolStripDropDownItem)sender;
                newItem.Enabled = bOpenWindow;
		}

        //
		// Load Mesh Plot
		// Check that XML files exist and are valid before load
		//
		private void meshPlotToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            // Both XML names come from the prefix, e.g. C:\runs\pipe_MeshGeom.xml and
            // C:\runs\pipe_MeshResults.xml. Geometry is required and must validate. Results are
            // optional: if missing, the plot shows geometry only with a note; if invalid, it shows
            // geometry only after an error box.
            string sMeshGeomXML = m_sInputPrefix + "_MeshGeom.xml";
            string sMeshResultsXML = m_sInputPrefix + "_MeshResults.xml";

			// Process commands
			//
			string sErrMessage = "";
            // Stays null on every path that returns or reports missing geometry. Every path that
            // reaches Show assigns it.
            CANDEGraphics.frmCANDEPlot frmPlot = null;

            // check for mesh geometry  and mesh results XML files
			if (System.IO.File.Exists(sMeshGeomXML))
			{
                // Check that the mesh geometry file is valid
				if (!IsXMLFileValid(sMeshGeomXML, ref sErrMessage))
				{
					string sMessage = "The mesh geometry XML file '" + sMeshGeomXML + "' had the following errors:" + System.Environment.NewLine + 
						sErrMessage + System.Environment.NewLine + System.Environment.NewLine;
					sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
						"CANDE mesh viewer will not open.";

					MessageBox.Show(sMessage, "Invalid mesh geometry file", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
                // if mesh results xml exists, load mesh geometry and mesh results
                if (System.IO.File.Exists(sMeshResultsXML))
                {
                    sErrMessage = "";
                    // check to make sure that mesh results is a valid xml file
                    if (!IsXMLFileValid(sMeshResultsXML, ref sErrMessage))
                    {
                        string sMessage = "The mesh results XML file '" + sMeshResultsXML + "' had the following errors:" + System.Environment.NewLine +
                           sErrMessage + System.Environment.NewLine + System.Environment.NewLine;
                        sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                            "CANDE will open with just the mesh geometry.";

                        MessageBox.Show(sMessage, "Invalid mesh results file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // load mesh geometry but not mesh results
                        frmPlot = new CANDEGraphics.frmCANDEPlot(sMeshGeomXML);
                    }
                    else// both mesh geometry and mesh results are valid.
                    {
                        frmPlot = new CANDEGraphics.frmCANDEPlot(sMeshGeomXML, sMeshResultsXML);
                    }
                }
                else // just load mesh geometry
                {
                    frmPlot = new CANDEGraphics.frmCANDEPlot(sMeshGeomXML);
                    // notify user that he needs to turn on plot option to get results
                    string sMessage = "NOTE: Mesh geometry was calculated but Mesh results were not found." +
                        System.Environment.NewLine + 
                        "To plot mesh results (e.g. deflections, strains, etc.), turn on the " + System.Environment.NewLine +
                        "'Run Program' option on the input menus and Run CANDE again.";
                    MessageBox.Show(sMessage, "CANDE Mesh Results found",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
				// Made an MDI child before it is sized and shown, so it opens inside the main
				// window.
				frmPlot.MdiParent = this;

				// Two thirds of the main window in each direction; e.g. a 900 by 600 outer size
				// gives 600 by 400.
				frmPlot.Width = 2*this.Width/3;
				frmPlot.Height = 2*this.Height/3;
				frmPlot.Text = "Mesh Plotting: " + m_sInputPrefix;

                // F1 in the plot window opens the mesh-plot topic of the help file.
                helpProvider1.SetHelpNavigator(frmPlot, System.Windows.Forms.HelpNavigator.Topic);
                string currentHelpSelection = "4_4_3_Mesh_Plot.htm";
                helpProvider1.SetHelpKeyword(frmPlot, currentHelpSelection);
				frmPlot.Show();
			}
			else
			{
				MissingMeshGeometry();
			}

		}

		private void outputGraphsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Process commands
			//
			string sMeshPlotFile = m_sInputPrefix + "_MeshGeom.xml";
            // There are three routes. With cande null or at level 1, only the beam results XML is
            // needed. At any other level the geometry XML must exist and validate, and both beam
            // and mesh results must exist, though only the beam file is validated. Every route
            // passes the same three names to the beam results form.
            string sMeshResultsPlotFile = m_sInputPrefix + "_MeshResults.xml";
            string sBeamFile = m_sInputPrefix + "_BeamResults.xml";

            string logmsg = ""; //<-- this is used to catch the error and give the user an idea of what failed

            //
            // Open frame to select graph
            //
            try
            {
                // logmsg grows step by step, so the catch below reports the last step reached. For
                // example, a failure inside the beam form at level 1 reports the level-1 heading
                // followed by Found Beam results.
                if (cande != null)
                {
                    // GetLevel reads the loaded model's level, and only level 1 skips the geometry
                    // checks.
                    if (cande.GetLevel() == 1)
                    {
                        logmsg = "Reading beam results for level 1 model:";

                        if (File.Exists(sBeamFile))
                        {
                            string sErrMessage2 = "";
                            if (!IsXMLFileValid(sBeamFile, ref sErrMessage2))
                            {
                                string sMessage = "The Beam Results XML file '" + sBeamFile + "' had the following errors:" + System.Environment.NewLine +
                                    sErrMessage2 + System.Environment.NewLine + System.Environment.NewLine;
                                sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                                    "CANDE Graphs Window will not open.";

                                MessageBox.Show(sMessage, "Invalid beam results file",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            logmsg = logmsg + Environment.NewLine + " Found Beam results:";
                            CANDEBeamResults.form_CANDEBeamResults form_Plots = new CANDEBeamResults.form_CANDEBeamResults(sMeshPlotFile, sBeamFile, m_sInputPrefix);
                            form_Plots.Left = 0;
                            form_Plots.Top = 0;
                            // The window is placed at the top left, three quarters of the main
                            // window wide and half as tall; e.g. 800 by 600 gives 600 by 300.
                            form_Plots.Width = 3 * this.Width / 4;
                            form_Plots.Height = 1 * this.Height / 2;

                            form_Plots.MdiParent = this;

                            form_Plots.Text = "Beam Results: " + m_sInputPrefix;

                            helpProvider1.SetHelpNavigator(form_Plots, System.Windows.Forms.HelpNavigator.Topic);
                            string currentHelpSelection = "4_4_4_1_Over_view_of_CANDE_Graph_Selections.htm";
                            helpProvider1.SetHelpKeyword(form_Plots, currentHelpSelection);

                            logmsg = logmsg + Environment.NewLine + " Showing beam results window:";
                            form_Plots.Show();
                        }
                        else
                            MissingBeamResults();
                    }
                    else
                    {
                        logmsg = "Reading beam results for level 2/3 model:";

                        if (File.Exists(sMeshPlotFile))
                        {
                            string sErrMessage2 = "";
                            if (!IsXMLFileValid(sMeshPlotFile, ref sErrMessage2))
                            {
                                string sMessage = "The mesh geometry XML file '" + sMeshPlotFile + "' had the following errors:" + System.Environment.NewLine +
                                    sErrMessage2 + System.Environment.NewLine + System.Environment.NewLine;
                                sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                                    "CANDE Graphs Window will not open.";

                                MessageBox.Show(sMessage, "Invalid mesh geometry file",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            logmsg = logmsg + Environment.NewLine + " Mesh Geometry XML is valid:";

                            // Both files must exist. If either is missing, only the beam-results
                            // message appears.
                            if (File.Exists(sBeamFile) && File.Exists(sMeshResultsPlotFile))
                            {
                                logmsg = logmsg + Environment.NewLine + " Beam Results XML exists:";

                                // IsXMLFileValid overwrites sErrMessage2 on each call, so text
                                // from the geometry check does not carry into this one.
                                if (!IsXMLFileValid(sBeamFile, ref sErrMessage2))
                                {
                                    string sMessage = "The Beam Results XML file '" + sBeamFile + "' had the following errors:" + System.Environment.NewLine +
                                        sErrMessage2 + System.Environment.NewLine + System.Environment.NewLine;
                                    sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                                        "CANDE Graphs Window will not open.";

                                    MessageBox.Show(sMessage, "Invalid beam results file",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                logmsg = logmsg + Environment.NewLine + " Beam Results XML is valid:";
                                CANDEBeamResults.form_CANDEBeamResults form_Plots = new CANDEBeamResults.form_CANDEBeamResults(sMeshPlotFile, sBeamFile, m_sInputPrefix);
                                form_Plots.Left = 0;
                                form_Plots.Top = 0;
                                form_Plots.Width = 3 * this.Width / 4;
                                form_Plots.Height = 1 * this.Height / 2;

                                form_Plots.MdiParent = this;

                                form_Plots.Text = "Beam Results: " + m_sInputPrefix;

                                helpProvider1.SetHelpNavigator(form_Plots, System.Windows.Forms.HelpNavigator.Topic);
                                string currentHelpSelection = "4_4_4_1_Over_view_of_CANDE_Graph_Selections.htm";
                                helpProvider1.SetHelpKeyword(form_Plots, currentHelpSelection);

                                logmsg = logmsg + Environment.NewLine + " Showing beam results window:";
                                form_Plots.Show();
                            }
                            else
                                MissingBeamResults();
                        }
                        else
                            MissingMeshGeometry();
                    }
                }
                else
                {
                    // With no model loaded the level is unknown, so only the beam file is checked,
                    // as at level 1.
                    logmsg = "Reading beam results for user input text file:";

                    // 
                    // read beam results
                    //
                    if (File.Exists(sBeamFile))
                    {
                        string sErrMessage2 = "";
                        if (!IsXMLFileValid(sBeamFile, ref sErrMessage2))
                        {
                            string sMessage = "The Beam Results XML file '" + sBeamFile + "' had the following errors:" + System.Environment.NewLine +
                                sErrMessage2 + System.Environment.NewLine + System.Environment.NewLine;
                            sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                                "CANDE Graphs Window will not open.";

                            MessageBox.Show(sMessage, "Invalid beam results file",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        logmsg = logmsg + Environment.NewLine + " Found Beam results:";
                        CANDEBeamResults.form_CANDEBeamResults form_Plots = new CANDEBeamResults.form_CANDEBeamResults(sMeshPlotFile, sBeamFile, m_sInputPrefix);
                        form_Plots.Left = 0;
                        form_Plots.Top = 0;
                        form_Plots.Width = 3 * this.Width / 4;
                        form_Plots.Height = 1 * this.Height / 2;

                        form_Plots.MdiParent = this;

                        form_Plots.Text = "Beam Results: " + m_sInputPrefix;

                        helpProvider1.SetHelpNavigator(form_Plots, System.Windows.Forms.HelpNavigator.Topic);
                        string currentHelpSelection = "4_4_4_1_Over_view_of_CANDE_Graph_Selections.htm";
                        helpProvider1.SetHelpKeyword(form_Plots, currentHelpSelection);

                        logmsg = logmsg + Environment.NewLine + " Showing beam results window:";
                        form_Plots.Show();
                    }
                }
            }
            catch
            {
                // Any exception from the checks or the form constructors lands here. The message
                // includes logmsg so the user sees which step failed.
                MessageBox.Show("Exeption while displaying beam graph. " + System.Environment.NewLine +
                "Error occurred while doing the following:" + System.Environment.NewLine +
                 logmsg, "Error in beam graph",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

		}
        
		private void outputReportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Needs both the .out report and the .ctc file from the same prefix, and the viewer is
			// given both. If either is missing, only the missing-output message appears.
			string sOutFile = m_sInputPrefix + ".out";
            string sctcFile = m_sInputPrefix + ".ctc";
            
			if (System.IO.File.Exists(sOutFile)&& System.IO.File.Exists(sctcFile))
			{

				CANDEOutputViewer.Form_OutputViewer frmOutput = new CANDEOutputViewer.Form_OutputViewer(sOutFile, sctcFile);
				frmOutput.MdiParent = this;
				// Only the width is set, to two thirds of the main window; the height stays at the
				// viewer's default.
				frmOutput.Width = 2*this.Width/3;
                frmOutput.Text = "Output Results: " + m_sInputPrefix;
                frmOutput.Show();
			}
			else
			{
				MissingOutputFile();
			}

		}

		private void runToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            
		}

        private void openBasicStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Identify input file
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "CANDE Input Files (*." + m_sInputExt + ")|*." + m_sInputExt;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // A refused name leaves all state unchanged and returns.
                if (!SetInputPrefix(openFileDialog1.FileName))
                {
                    MessageBox.Show("Invalid file name '" + openFileDialog1.FileName + "'", "Invalid name",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                m_sDataDefintion = Application.StartupPath + "\\CANDEInputDefinition.xml";
                this.Text = this.m_sInputPrefix;

                // All children, the input form included, are closed before the viewer opens.
                CloseAll();
                // The path is rebuilt from the prefix and m_sInputExt rather than taken from the
                // dialog, e.g. C:\runs\pipe.cid again.
                CANDEInputViewer.Form_InputViewer CANDEInput =
                    new CANDEInputViewer.Form_InputViewer(m_sInputPrefix + "." + m_sInputExt, m_sDataDefintion);

                CANDEInput.Text = m_sInputPrefix + "." + m_sInputExt;
                CANDEInput.Height = this.Height / 2;
                CANDEInput.MdiParent = this;

                CANDEInput.Show();
                // SetMenus now finds the text viewer and enables the input-window items.
                SetMenus();
            }
        }

        //
        // toolStrip open buttom has same functionality as openfToolStripMenuItem
        //
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // PerformClick runs the menu handler only while the menu item is enabled, so the
            // button follows the item's state. SetMenus disables Open when a beam results window
            // is the last child it examines.
            openfToolStripMenuItem.PerformClick();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The menu states are set as a click on the menu strip sets them, so that the button
            // does nothing while File > Save is disabled.
            SetMenus();
            saveToolStripMenuItem.PerformClick();
        }

        private void outputGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All three XML files must exist and validate before the generator opens. Its report
            // is written to the prefix plus _Gen.out, e.g. C:\runs\pipe_Gen.out.
            string sMeshPlotFile = m_sInputPrefix + "_MeshGeom.xml";
            string sMeshResultsFile = m_sInputPrefix + "_MeshResults.xml";
            string sBeamFile = m_sInputPrefix + "_BeamResults.xml";
            string sOutputFile = m_sInputPrefix + "_Gen.out";
            
            if (System.IO.File.Exists(sMeshPlotFile))
            {
                string sErrMessage = "";
                if (!IsXMLFileValid(sMeshPlotFile, ref sErrMessage))
                {
                        string sMessage = "The mesh geometry XML file '" + sMeshPlotFile + "' had the following errors:" + System.Environment.NewLine +
                            sErrMessage + System.Environment.NewLine + System.Environment.NewLine;
                        sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                            "CANDE Report Generator will not open.";

                        MessageBox.Show(sMessage, "Invalid mesh geometry file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
                // A missing beam or mesh results file shows both missing-file messages, whichever
                // one is absent.
                if (System.IO.File.Exists(sBeamFile) && System.IO.File.Exists(sMeshResultsFile))
                {
                    if (!IsXMLFileValid(sBeamFile, ref sErrMessage))
                    {
                        string sMessage = "The beam results XML file '" + sBeamFile + "' had the following errors:" + System.Environment.NewLine +
                            sErrMessage + System.Environment.NewLine + System.Environment.NewLine;
                        sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                            "CANDE Report Generator will not open.";

                        MessageBox.Show(sMessage, "Invalid beam results file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (!IsXMLFileValid(sMeshResultsFile, ref sErrMessage))
                    {
                        string sMessage = "The beam results XML file '" + sMeshResultsFile + "' had the following errors:" + System.Environment.NewLine +
                            sErrMessage + System.Environment.NewLine + System.Environment.NewLine;
                        sMessage = sMessage + "This may be due to an unsuccessful CANDE run." + System.Environment.NewLine +
                            "CANDE Report Generator will not open.";

                        MessageBox.Show(sMessage, "Invalid mesh results file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The generator's constructor sets bGenResult through the ref argument. If it
                    // stays false, the dialog is never shown.
                    bool bGenResult = false;

                    CANDEOutputGenerator.Form_OutputGen frmResultsType
                        = new CANDEOutputGenerator.Form_OutputGen(sMeshPlotFile, sMeshResultsFile, sBeamFile, sOutputFile, ref bGenResult);

                    if (bGenResult)
                    {
                        helpProvider1.SetHelpNavigator(frmResultsType, System.Windows.Forms.HelpNavigator.Topic);
                        string currentHelpSelection = "4_4_5_Results_generator.htm";
                        helpProvider1.SetHelpKeyword(frmResultsType, currentHelpSelection);

                        DialogResult result = frmResultsType.ShowDialog();
                        // Only an OK from the generator opens the viewer on the new report.
                        if (result == DialogResult.OK)
                        {
                            // The viewer's second file is the report name with .ctc appended, e.g.
                            // C:\runs\pipe_Gen.out.ctc. The main report instead uses the prefix
                            // plus .ctc.
                            CANDEOutputViewer.Form_OutputViewer fOutputViewer 
                                = new CANDEOutputViewer.Form_OutputViewer(sOutputFile, sOutputFile + ".ctc");
                            fOutputViewer.Left = 0;
                            fOutputViewer.Top = 0;
                            fOutputViewer.Width = 3 * this.Width / 4;
                            fOutputViewer.Height = this.Height / 2;
                            fOutputViewer.MdiParent = this;
                            fOutputViewer.Text = "Generated Output: " + sOutputFile;
                            helpProvider1.SetHelpNavigator(fOutputViewer, System.Windows.Forms.HelpNavigator.Topic);
                            currentHelpSelection = "4_4_5_Results_generator.htm";
                            helpProvider1.SetHelpKeyword(fOutputViewer, currentHelpSelection);
                            fOutputViewer.Show();
                        }
                    }
                }
                else
                {
                    MissingBeamResults();
                    MissingMeshResults();
                    return;
                }
            }
            else
            {
                MissingMeshGeometry();
            }
        }


        #region Missing files...
        /// <summary>
        /// Each of these helpers only shows an information box and changes no state; the caller
        /// decides whether to stop.
        /// </summary>
        private void MissingBeamResults()
		{
			MessageBox.Show("Can't find CANDE beam results file. Make sure you have turned on the plot file option", "CANDE Beam Results file not found",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void MissingMeshResults()
		{
            MessageBox.Show("Can't find CANDE Mesh results plot file. Make sure you have turned on the plot file option", "CANDE Mesh Results Plot file not found",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void MissingMeshGeometry()
		{
			MessageBox.Show("Can't find CANDE Mesh geometry plot file. Make sure you have turned on the plot file option", "CANDE Mesh Geometry Plot file not found",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void MissingOutputFile()
		{
			MessageBox.Show("Can't find CANDE Output file. Make sure you select the 'Run' option to generate the output file.", "CANDE Output file not found",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void MissingLogFile()
		{
			MessageBox.Show("Can't find CANDE Log file. Make sure you select the 'Run' option to generate the log file.", "CANDE Log file not found",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void MissingInputFile()
		{
			MessageBox.Show("Can't find CANDE inputfile. Make sure that the path of the intput file hasn't changed.", "CANDE input file not found",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
        #endregion

		// Check modified menus
		private void CheckForModified(Form_Input frmInput, ref string sMenus)
		{
			// Form_Input fills sMenus with the names of menus that still need attention. An empty
			// string means none.
			frmInput.GetModifiedMenus(ref sMenus);
		}

        // check for undefined commands
		private void CheckForUndefined(Form_Input frmInput, ref string sMenus)
		{
			frmInput.GetUndefinedMenus(ref sMenus);
		}

		// CANDE Analysis
		private void cANDE2007ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Walks every child before the run. An input form must report no pending menus, or the
            // run is refused. Any child other than an input form or text viewer is closed, so
            // result windows from the previous run are gone before their files are deleted.
            foreach (Form frmChild in this.MdiChildren)
            {
                if (frmChild is Form_Input)
                {
                    // Check input before run
                    string sMenus = "";
                    SetStatusLabel("Checking input before running analysis...");
                    // DoEvents lets the status label repaint before the check runs on the UI
                    // thread.
                    Application.DoEvents();

                    CheckForModified((Form_Input)frmChild, ref sMenus);
                    // Any non-empty list blocks the run. Windows stay as they were, apart from
                    // result windows already closed earlier in the loop.
                    if (sMenus != "")
                    {
                        string sMessage;
                        sMessage = "The following menus have modified input, input warnings/errors, or undefined input:" + System.Environment.NewLine +
                            System.Environment.NewLine + sMenus + System.Environment.NewLine + System.Environment.NewLine +
                            "Undefined input must be defined, errors/warnings must be corrected" + System.Environment.NewLine +
                            "and modified input must be must be accepted or canceled before the CANDE analysis can run.";

                        MessageBox.Show(sMessage, "Undefined/Error/Unaccepted Input",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        SetStatusLabel("Modify input before trying to run again.");
                        return;
                    }
                    else
                    {
                        SetStatusLabel("");
                        sMenus = "";
                    }

                }
                else if (!(frmChild is CANDEInputViewer.Form_InputViewer))
                {
                    frmChild.Close();
                }
            }
            
            // Old result files are deleted first, so files found after the run belong to this run.
            // If any delete fails, the analysis does not start.
            if (!RemoveOldFiles())
                return;
            
            // Start Process
            this.Visible = false;
            // Shell with Wait true and timeout -1 blocks until the analysis exits, and the main
            // window is hidden meanwhile. The prefix is passed in quotes, so a path with spaces
            // such as C:\my runs\pipe stays one argument.
            Interaction.Shell(Application.StartupPath + @"\CANDEAnalysisShell.exe """ + m_sInputPrefix + "\"", AppWinStyle.NormalFocus, true, -1);
            this.Visible = true;
        }

        //
		// Remove files from Previous Run
		//
		private bool RemoveOldFiles()
		{
			// Only these five prefix-based files are removed; other files sharing the prefix, such
			// as the .log and .ctc, stay. sFilename tracks the file being handled so the error box
			// names it. Files earlier in the list are already gone when a later one fails.
			string sMesh1 = m_sInputPrefix + "_MeshGeom.xml";
			string sMesh2 = m_sInputPrefix + "_MeshResults.xml";
			string sBeam = m_sInputPrefix + "_BeamResults.xml";
			string sProcess = m_sInputPrefix + "_Process_1250.csv";
            string sOutput = m_sInputPrefix + ".out";
			
			string sFilename = "";

			bool bResult = true;

			try
			{
				sFilename = sMesh1;
				// Kill is called only after File.Exists, so absent files are not errors. The
				// exception case is a file that exists but can't be deleted, for example one still
				// open elsewhere.
				if (System.IO.File.Exists(sMesh1))
					Microsoft.VisualBasic.FileSystem.Kill(sMesh1);

				sFilename = sMesh2;
				if (System.IO.File.Exists(sMesh2))
					Microsoft.VisualBasic.FileSystem.Kill(sMesh2);

				sFilename = sBeam;
				if (System.IO.File.Exists(sBeam))
					Microsoft.VisualBasic.FileSystem.Kill(sBeam);
                
				sFilename = sProcess;
				if (System.IO.File.Exists(sProcess))
					Microsoft.VisualBasic.FileSystem.Kill(sProcess);

                sFilename = sOutput;
                if (System.IO.File.Exists(sOutput))
                    Microsoft.VisualBasic.FileSystem.Kill(sOutput);
			}
			catch
			{
				MessageBox.Show("Old file '" + sFilename + "' could not be deleted. Make sure the file is closed.", "File can't be deleted",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				bResult = false;
			}


			return bResult;
		}

		// Close all child windows
		private void CloseAll()
		{
			// MdiChildren returns an array, so closing children inside the loop does not disturb
			// the iteration.
			foreach (Form frmChild in this.MdiChildren)
			{
				frmChild.Close();
			}
		}

		private void SetMenus()
		{
			// Each input window, text viewer, beam results window or mesh plot sets all fifteen
			// item states. The result therefore comes from whichever of these is last in
			// MdiChildren, not from the active one, and other child types leave the states
			// unchanged. The Paint handlers later enable Close, Save and Save As again while any
			// input window exists.
			if (this.MdiChildren.Length > 0)
			{
				foreach (Form frmChild in this.MdiChildren)
				{
					if (frmChild is Form_Input || frmChild is CANDEInputViewer.Form_InputViewer)
					{
						newToolStripMenuItem.Enabled = true;
						openBasicStripMenuItem.Enabled = true;
						openfToolStripMenuItem.Enabled = true;
						closeToolStripMenuItem.Enabled = true;
						saveToolStripMenuItem.Enabled = true;
						saveAsToolStripMenuItem.Enabled = true;
						printToolStripMenuItem.Enabled = true;
						exitToolStripMenuItem.Enabled = true;
						// Copy stays off for input windows. Only the plot and beam branches enable
						// it, matching the two window kinds that copyToolStripMenuItem_Click
						// handles.
						copyToolStripMenuItem.Enabled = false;
						runToolStripMenuItem.Enabled = true;
						meshPlotToolStripMenuItem.Enabled = true;
                        outputGraphsToolStripMenuItem.Enabled = true;
						outputReportToolStripMenuItem.Enabled = true;
                        outputGeneratorToolStripMenuItem.Enabled = true;
						helpToolStripMenuItem.Enabled = true;
					}
                    else if (frmChild is CANDEBeamResults.form_CANDEBeamResults)
                    {
                        newToolStripMenuItem.Enabled = true;
                        openBasicStripMenuItem.Enabled = true;
                        // Open is the only item this branch sets differently from the mesh-plot
                        // branch.
                        openfToolStripMenuItem.Enabled = false;
                        closeToolStripMenuItem.Enabled = true;
                        saveToolStripMenuItem.Enabled = false;
                        saveAsToolStripMenuItem.Enabled = false;
                        printToolStripMenuItem.Enabled = true;
                        exitToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        runToolStripMenuItem.Enabled = true;
                        meshPlotToolStripMenuItem.Enabled = true;
                        outputGraphsToolStripMenuItem.Enabled = true;
                        outputReportToolStripMenuItem.Enabled = true;
                        outputGeneratorToolStripMenuItem.Enabled = true;
                        helpToolStripMenuItem.Enabled = true;
                    }
                    else if (frmChild is CANDEGraphics.frmCANDEPlot)
                    {
                        newToolStripMenuItem.Enabled = true;
                        openBasicStripMenuItem.Enabled = true;
                        openfToolStripMenuItem.Enabled = true;
                        closeToolStripMenuItem.Enabled = true;
                        saveToolStripMenuItem.Enabled = false;
                        saveAsToolStripMenuItem.Enabled = false;
                        printToolStripMenuItem.Enabled = true;
                        exitToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        runToolStripMenuItem.Enabled = true;
                        meshPlotToolStripMenuItem.Enabled = true;
                        outputGraphsToolStripMenuItem.Enabled = true;
                        outputReportToolStripMenuItem.Enabled = true;
                        outputGeneratorToolStripMenuItem.Enabled = true;
                        helpToolStripMenuItem.Enabled = true;
                    }
				}
			}
			else
			{
				// With no children, only New, both Open items, Exit and Help stay usable.
				newToolStripMenuItem.Enabled = true;
				openBasicStripMenuItem.Enabled = true;
				openfToolStripMenuItem.Enabled = true;
				closeToolStripMenuItem.Enabled = false;
				saveToolStripMenuItem.Enabled = false;
                saveAsToolStripMenuItem.Enabled = false;
				printToolStripMenuItem.Enabled = false;
				exitToolStripMenuItem.Enabled = true;
				copyToolStripMenuItem.Enabled = false;
				runToolStripMenuItem.Enabled = false;
				meshPlotToolStripMenuItem.Enabled = false;
                outputGraphsToolStripMenuItem.Enabled = false;
				outputReportToolStripMenuItem.Enabled = false;
                outputGeneratorToolStripMenuItem.Enabled = false;
				helpToolStripMenuItem.Enabled = true;
			}
		}

		private void menuStrip1_Click(object sender, System.EventArgs e)
		{
			// Both strip events call SetMenus, so the states are refreshed whenever the user
			// clicks the menu bar.
			SetMenus();
		}

	
		private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Chooses by the child's Name, so only mesh plot and beam results windows copy. With
			// no active child, ActiveMdiChild is null and reading Name throws; the toolbar
			// button's empty catch absorbs that.
			if (ActiveMdiChild.Name == "frmCANDEPlot")
			{
				CANDEGraphics.frmCANDEPlot tempPlot = (CANDEGraphics.frmCANDEPlot)ActiveMdiChild;
				tempPlot.GetCopy();
			}
            else if (ActiveMdiChild.Name == "form_CANDEBeamResults")
            {
                CANDEBeamResults.form_CANDEBeamResults tempPlot = (CANDEBeamResults.form_CANDEBeamResults)ActiveMdiChild;
                tempPlot.GetCopy();
            }
		}

		private void cANDEUserManualtoolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// open pdf file
			// Need acrobat reader to view pdf file 
			try
			{

				// Process.Start opens the PDF with whatever program the system associates with it.
				// Any failure, a missing file included, ends in the same message about a PDF
				// reader.
				System.Diagnostics.Process.Start(Application.StartupPath + @"\CANDE-2007-UserManualAndGuideline.pdf");
			}
			catch
			{
				MessageBox.Show("Adobe Acrobat is required to open the CANDE PDF manuals.",
					"Can't open PDF", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			SetMenus();
		}
		/// <summary>
		/// open multiple files and run analysis without any user interference
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void openMultipleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
	
			openFileDialog1.Filter = "CANDE Input Files (*." + m_sInputExt + ")|*." + m_sInputExt;
			openFileDialog1.Multiselect = true;
			DialogResult result = openFileDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				// Files run one at a time: each is opened, its old results deleted, the analysis
				// run to completion with the CLOSE argument, and its input form closed. A file
				// that fails to open is counted and listed, and OpenInputFile shows its own error
				// box first, so the batch pauses there. For example, with three files and the
				// second refused, the status ends at File 3 of 3 processing: 1 errors.
				int iError = 0;
				string badFiles = "";
				for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
				{
					if (OpenInputFile(openFileDialog1.FileNames[i].ToString()))
					{
						
						// A file whose old results can't be deleted ends the whole batch at once,
						// without the summary of failed files.
						if (!RemoveOldFiles())
						{
							return;
						}
						// The window is disabled rather than hidden during each run, so the status
						// text stays visible while input is blocked.
						this.Enabled = false;
						SetStatusLabel3("File " + (i + 1).ToString() + " of " + openFileDialog1.FileNames.Length.ToString() + " processing: " + iError.ToString() + " errors"); ;
                            
						Application.DoEvents();
						// Same launch as the Run menu, with CLOSE added after the quoted prefix.
						// Wait true makes each run finish before the next file opens.
						Interaction.Shell(Application.StartupPath + @"\CANDEAnalysisShell.exe """ + m_sInputPrefix + "\" CLOSE", AppWinStyle.NormalFocus, true, -1);
						this.Enabled = true;
						Application.DoEvents();
						// The input form is closed after each run; the next OpenInputFile would
						// replace it anyway.
						frmInput.Close();
                            

					}
					else
					{
						iError++;
						badFiles = badFiles + openFileDialog1.FileNames[i].ToString() + System.Environment.NewLine;
					}
					SetStatusLabel3("File " + (i + 1).ToString() + " of " + openFileDialog1.FileNames.Length.ToString() + " processing: " + iError.ToString() + " errors"); ;
					Application.DoEvents();

				}
				if (iError > 0)
					MessageBox.Show("Following files had errors:" + System.Environment.NewLine + badFiles);
			}
		}
		#region ProgressBar utilities
		public void SetStatusLabel(string s1)
		{
            toolStripStatusLabel1.Text = s1;
        }
        public void SetStatusLabel2(string s1)
		{
            toolStripStatusLabel2.Text = s1;
        }
        public void SetStatusLabel3(string s1)
		{
            toolStripStatusLabel3.Text = s1;
		}

		/// <summary>
		/// There is no bound check: once Value reaches Maximum, another call makes the setter
		/// throw. Callers need ProgressBarInit with a bound at least equal to the number of
		/// updates; e.g. ProgressBarInit(10) allows exactly ten calls.
		/// </summary>
		public void ProgressBarUpdate()
		{
			toolStripProgressBar1.Value += 1;
		}
		
		public void ProgressBarInit(int ibound)
		{
			// Maximum is set before Value is reset, and the bar becomes visible, undoing
			// ProgressBarClear.
			toolStripProgressBar1.Maximum = ibound;
			toolStripProgressBar1.Value = 0;
			toolStripProgressBar1.Visible = true;
		}

		public void ProgressBarClear()
		{
			toolStripProgressBar1.Value = 0;
			toolStripProgressBar1.Visible = false;
		}
		#endregion

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closes whichever child is active, of any type, though the Paint handler enables this
			// item only while an input window exists.
			this.ActiveMdiChild.Close();
		}

		private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
		}

		private void tileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
		}

		private void tileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
		}

		private bool IsXMLFileValid(string sXMLFile, ref string errMessage)
		{
			// Validation happens in the CValidateXML constructor. The file counts as valid only
			// when GetErrorMsg returns an empty string, so any text, or a null message, means
			// invalid. errMessage is always overwritten.
			bool bResult = true;

			CANDE_XML_ClassLibrary.CValidateXML xmlValidate = new CANDE_XML_ClassLibrary.CValidateXML(sXMLFile);
			errMessage = xmlValidate.GetErrorMsg();
			if (errMessage == "")
				bResult = true;
			else
				bResult = false;

			return bResult;
		}

		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// PerformClick runs New only while that menu item is enabled.
			newToolStripMenuItem.PerformClick();
		}

		private void helpToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void cANDELogFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Needs only the prefix plus .log, e.g. C:\runs\pipe.log, and uses the viewer
			// constructor that takes a single file.
			string sLogFile = m_sInputPrefix + ".log";
            if (System.IO.File.Exists(sLogFile))
			{
				CANDEOutputViewer.Form_OutputViewer frmLog = new CANDEOutputViewer.Form_OutputViewer(sLogFile);
				frmLog.MdiParent = this;
				frmLog.Width = 2*this.Width/3;
				frmLog.Text = "Log Results: " + m_sInputPrefix;
				frmLog.Show();
			}
			else
			{
				MissingLogFile();
			}

		}

		private void OpenItem1_Click(object sender, EventArgs e)
		{
			// The path is checked before opening, so a moved or deleted recent file gives a
			// message instead of a failed load. Reopening from this list leaves the list order as
			// it is, since SetMRUFiles is not called here.
			if (System.IO.File.Exists(Properties.Settings.Default.InputFile1))
			{
				OpenInputFile(Properties.Settings.Default.InputFile1);
			}
			else
			{
				MissingInputFile();
			}
		}

		private void OpenItem2_Click(object sender, EventArgs e)
		{
			// Same as OpenItem1_Click, for slot 2.
			if (System.IO.File.Exists(Properties.Settings.Default.InputFile2))
			{
				OpenInputFile(Properties.Settings.Default.InputFile2);
			}
			else
			{
				MissingInputFile();
			}
		}

		private void OpenItem3_Click(object sender, EventArgs e)
		{
			// Same as OpenItem1_Click, for slot 3.
			if (System.IO.File.Exists(Properties.Settings.Default.InputFile3))
			{
				OpenInputFile(Properties.Settings.Default.InputFile3);
			}
			else
			{
				MissingInputFile();
			}
		}

		private void OpenItem4_Click(object sender, EventArgs e)
		{
			// Same as OpenItem1_Click, for slot 4.
			if (System.IO.File.Exists(Properties.Settings.Default.InputFile4))
			{
				OpenInputFile(Properties.Settings.Default.InputFile4);
			}
			else
			{
				MissingInputFile();
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Writes back to user settings the recent-file slots that SetMRUFiles changed. Without
			// this, the list would come back as it was at startup.
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Get Help about CANDE
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void aboutCANDEToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The parameterless constructor gives the About box. Form1_Load uses the constructor
			// that takes a number for the startup splash.
			Form_HelpAbout dialog = new Form_HelpAbout();
			dialog.ShowDialog();
		}

		/// <summary>
		/// The three Help handlers open the help file set in Form1_Load at its contents, index or
		/// search page.
		/// </summary>
		private void cANDEHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// open help file contents
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.TableOfContents);
        }

        //
		// Opens Help Index
		//
		private void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Index);
        }

        //
		// Opens Help Search (Find)
		//
		private void toolStripMenuItem6_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Find, "");
		}

		private void toolStripButton_CANDEOutput_Click(object sender, EventArgs e)
		{
            // Toolbar buttons like this one call the menu handlers directly with null arguments.
            // They therefore work even when SetMenus has disabled the matching menu item, unlike
            // the buttons that use PerformClick.
            outputReportToolStripMenuItem_Click(null, null);
		}


        private void toolStripButton_CANDELogFile_Click(object sender, EventArgs e)
		{
            cANDELogFileToolStripMenuItem_Click(null, null);
		}

		private void toolStripButton_MeshPlot_Click(object sender, EventArgs e)
		{
            meshPlotToolStripMenuItem_Click(null, null);
		}

		private void toolStripButton_CANDEGraphs_Click(object sender, EventArgs e)
		{
            outputGraphsToolStripMenuItem_Click(null, null);
		}

		private void toolStripButton_ResultsGenerator_Click(object sender, EventArgs e)
		{
            outputGeneratorToolStripMenuItem_Click(null, null);
		}

		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Chooses by Name among the text viewer, output viewer and mesh plot. Any failure,
            // including having no active child, is swallowed and nothing happens. Input forms and
            // beam results windows are not printed here.
            try
            {
                if (ActiveMdiChild.Name == "Form_InputViewer")
                {
                    CANDEInputViewer.Form_InputViewer childForm = (CANDEInputViewer.Form_InputViewer)ActiveMdiChild;
                    childForm.PrintFile();
                }
                else if (ActiveMdiChild.Name == "Form_OutputViewer")
                {
                    CANDEOutputViewer.Form_OutputViewer childForm = (CANDEOutputViewer.Form_OutputViewer)ActiveMdiChild;
                    childForm.PrintFile();
                }
                else if (ActiveMdiChild.Name == "frmCANDEPlot")
                {
                    CANDEGraphics.frmCANDEPlot tempPlot = (CANDEGraphics.frmCANDEPlot)ActiveMdiChild;

                    tempPlot.PrintCopy();
                }
            }
            catch
            {
            }
		}

		private void toolStripButton4_Click(object sender, EventArgs e)
		{
            // Called directly, so it runs even when the Print menu item is disabled.
            printToolStripMenuItem_Click(null, null);
		}

		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			try
			{
                // The empty catch absorbs the exception raised when there is no active child.
                copyToolStripMenuItem_Click(null, null);
			}
			catch 
			{
			}
		}

        private void ToolStripMenuItem_TutorEx04_Click(object sender, EventArgs e)
        {
            // Opens a separate top-level window, not an MDI child, sized like the main window and
            // pointed at a PDF under help\Tutorials. Its menu parent is hidden in the designer.
            Form_WebBrowser webForm = new Form_WebBrowser();

            webForm.Width = this.Width;
            webForm.Height = this.Height;
            webForm.Text = "CANDE Tutorial Example 4";

            webForm.SetWebURL(Application.StartupPath + "\\help\\Tutorials\\CANDE Tutorial Problem 4_1.pdf");
            webForm.Show();
        }

        private void toolStripMenuItem_TutorIntro_Click(object sender, EventArgs e)
        {
            // Same pattern for the introduction PDF; the designer disables its menu item.
            Form_WebBrowser webForm = new Form_WebBrowser();

            webForm.Width = this.Width;
            webForm.Height = this.Height;
            webForm.Text = "CANDE Tutorial Introduction";

            webForm.SetWebURL(Application.StartupPath + "\\help\\Tutorials\\CANDE Tutorial Introduction.pdf");
            webForm.Show();
        }

        private void toolStripButton_CANDEInput_Click(object sender, EventArgs e)
        {
            // Called directly, so the button works whether or not the View item is enabled.
            inputMenusToolStripMenuItem_Click(null, null);
        }

        private void inputMenusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Nothing to do if the input menus are already open
            foreach (Form frmChild in this.MdiChildren)
            {
                if (frmChild is Form_Input)
                {
                    return;
                }
            }

            //Open the input menus if they were closed.
            if (!(m_sInputFileName == null))
            {
                // Rebuilds the input form from the model already in memory instead of reading the
                // file again, then shows it through OpenInputForm. A null m_sInputFileName means
                // nothing was opened, and nothing happens.
                frmInput = new Form_Input(cande);
                OpenInputForm(m_sInputFileName);
            }
            
        }

        private void cANDE2007ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {

                // Same pattern as the user manual handler, for the tutorial PDF.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\CANDE-2007-Tutorial_of_Applications.pdf");
            }
            catch
            {
                MessageBox.Show("Adobe Acrobat is required to open the CANDE PDF manuals.",
                    "Can't open PDF", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void systemManualSoultionMethodsAndFormulationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Same pattern as the user manual handler, for the solution methods PDF.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\CANDE-2007_Solution_Methods_and_Formulations.pdf");
            }
            catch
            {
                MessageBox.Show("Adobe Acrobat is required to open the CANDE PDF manuals.",
                    "Can't open PDF", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        
    }
}
