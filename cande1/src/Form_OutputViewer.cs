using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace CANDEOutputViewer
{
	/// <summary>
	/// Shows a report (.out) with its contents list (.ctc, one "level|title" line per heading,
	/// as COutputClassWrite writes it), or a text file alone such as the log. Picking a heading
	/// in the list scrolls the report to it.
	/// </summary>
	public class Form_OutputViewer : Form
	{
		private SplitContainer splitContainer1;
		private TreeView treeViewContents;
		private RichTextBox richTextBoxOutput;

		// Character position in the report of each heading of the contents list
		private ArrayList m_listHeadingPos = new ArrayList();

		public Form_OutputViewer(string sFile)
		{
			InitializeComponent();
			LoadText(sFile);
			splitContainer1.Panel1Collapsed = true;
		}

		public Form_OutputViewer(string sOutFile, string sCtcFile)
		{
			InitializeComponent();
			LoadText(sOutFile);
			LoadContents(sCtcFile);
		}

		private void InitializeComponent()
		{
			this.splitContainer1 = new SplitContainer();
			this.treeViewContents = new TreeView();
			this.richTextBoxOutput = new RichTextBox();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			//
			// splitContainer1
			//
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.treeViewContents);
			this.splitContainer1.Panel2.Controls.Add(this.richTextBoxOutput);
			this.splitContainer1.Size = new Size(800, 500);
			this.splitContainer1.SplitterDistance = 220;
			//
			// treeViewContents
			//
			this.treeViewContents.Dock = DockStyle.Fill;
			this.treeViewContents.HideSelection = false;
			this.treeViewContents.Name = "treeViewContents";
			this.treeViewContents.AfterSelect += new TreeViewEventHandler(this.treeViewContents_AfterSelect);
			//
			// richTextBoxOutput
			//
			this.richTextBoxOutput.Dock = DockStyle.Fill;
			this.richTextBoxOutput.Font = new Font("Courier New", 9F);
			this.richTextBoxOutput.HideSelection = false;
			this.richTextBoxOutput.Name = "richTextBoxOutput";
			this.richTextBoxOutput.ReadOnly = true;
			this.richTextBoxOutput.WordWrap = false;
			//
			// Form_OutputViewer
			//
			this.ClientSize = new Size(800, 500);
			this.Controls.Add(this.splitContainer1);
			this.Name = "Form_OutputViewer";
			this.Text = "Output";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void LoadText(string sFile)
		{
			richTextBoxOutput.Text = File.ReadAllText(sFile);
		}

		//
		// LoadContents - one node per .ctc line (levels from 1), nested under the last node of
		// the level above.
		// Each heading is looked up in the report after the previous one, so repeated titles
		// find their own place.
		//
		private void LoadContents(string sCtcFile)
		{
			string sText = richTextBoxOutput.Text;
			ArrayList listParents = new ArrayList();
			int iSearchFrom = 0;

			foreach (string sLine in File.ReadAllLines(sCtcFile))
			{
				int iBar = sLine.IndexOf('|');
				if (iBar < 0)
					continue;
				int iLevel;
				if (!Int32.TryParse(sLine.Substring(0, iBar), out iLevel))
					iLevel = 0;
				string sTitle = sLine.Substring(iBar + 1);

				int iPos = sText.IndexOf(sTitle.Trim(), iSearchFrom);
				if (iPos < 0)
					iPos = sText.IndexOf(sTitle.Trim());
				if (iPos >= 0)
					iSearchFrom = iPos + 1;

				TreeNode node = new TreeNode(sTitle.Trim());
				node.Tag = m_listHeadingPos.Count;
				m_listHeadingPos.Add(iPos);

				while (listParents.Count > 0 && listParents.Count >= iLevel)
					listParents.RemoveAt(listParents.Count - 1);
				if (listParents.Count == 0)
					treeViewContents.Nodes.Add(node);
				else
					((TreeNode)listParents[listParents.Count - 1]).Nodes.Add(node);
				listParents.Add(node);
			}
			treeViewContents.ExpandAll();
		}

		private void treeViewContents_AfterSelect(object sender, TreeViewEventArgs e)
		{
			int iPos = (int)m_listHeadingPos[(int)e.Node.Tag];
			if (iPos < 0)
				return;
			// Scroll to the end first, so the heading comes up to the top of the box
			richTextBoxOutput.Select(richTextBoxOutput.TextLength, 0);
			richTextBoxOutput.ScrollToCaret();
			richTextBoxOutput.Select(iPos, 0);
			richTextBoxOutput.ScrollToCaret();
		}

		public void SaveFile(string sFile)
		{
			File.WriteAllText(sFile, richTextBoxOutput.Text);
		}

		public void PrintFile()
		{
			PrintText(richTextBoxOutput.Text, this.Text);
		}

		//
		// PrintText - prints the lines of a text in the text boxes' font, page after page.
		//
		internal static void PrintText(string sText, string sDocumentName)
		{
			string[] sLines = sText.Replace("\r", "").Split('\n');
			int iLine = 0;
			using (Font printFont = new Font("Courier New", 8F))
			using (PrintDocument printDoc = new PrintDocument())
			{
				printDoc.DocumentName = sDocumentName;
				printDoc.PrintPage += delegate(object sender, PrintPageEventArgs e)
				{
					float fLineHeight = printFont.GetHeight(e.Graphics);
					float fY = e.MarginBounds.Top;
					while (iLine < sLines.Length && fY + fLineHeight <= e.MarginBounds.Bottom)
					{
						e.Graphics.DrawString(sLines[iLine++], printFont, Brushes.Black, e.MarginBounds.Left, fY);
						fY += fLineHeight;
					}
					e.HasMorePages = iLine < sLines.Length;
				};
				printDoc.Print();
			}
		}
	}
}
