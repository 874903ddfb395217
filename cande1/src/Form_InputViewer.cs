using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;

namespace CANDEInputViewer
{
	/// <summary>
	/// Edits the text of an input file (.cid). The help pane names the field under the cursor:
	/// the line code before "!!" and the column after it are looked up in the input definition.
	/// </summary>
	public class Form_InputViewer : Form
	{
		private SplitContainer splitContainer1;
		private RichTextBox richTextBoxInput;
		private TextBox textBoxHelp;

		private string m_sFileName;
		private CInputDefinition m_cDataDef = new CInputDefinition();

		public Form_InputViewer(string sInputFile, string sDefinitionFile)
		{
			InitializeComponent();
			if (File.Exists(sDefinitionFile))
				m_cDataDef.ReadXML(sDefinitionFile);
			LoadFile(sInputFile);
		}

		private void InitializeComponent()
		{
			this.splitContainer1 = new SplitContainer();
			this.richTextBoxInput = new RichTextBox();
			this.textBoxHelp = new TextBox();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			//
			// splitContainer1
			//
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.richTextBoxInput);
			this.splitContainer1.Panel2.Controls.Add(this.textBoxHelp);
			this.splitContainer1.Size = new Size(800, 450);
			this.splitContainer1.SplitterDistance = 330;
			//
			// richTextBoxInput
			//
			this.richTextBoxInput.Dock = DockStyle.Fill;
			this.richTextBoxInput.Font = new Font("Courier New", 9F);
			this.richTextBoxInput.HideSelection = false;
			this.richTextBoxInput.Name = "richTextBoxInput";
			this.richTextBoxInput.WordWrap = false;
			this.richTextBoxInput.SelectionChanged += new EventHandler(this.richTextBoxInput_SelectionChanged);
			//
			// textBoxHelp
			//
			this.textBoxHelp.Dock = DockStyle.Fill;
			this.textBoxHelp.Multiline = true;
			this.textBoxHelp.Name = "textBoxHelp";
			this.textBoxHelp.ReadOnly = true;
			//
			// Form_InputViewer
			//
			this.ClientSize = new Size(800, 450);
			this.Controls.Add(this.splitContainer1);
			this.Name = "Form_InputViewer";
			this.Text = "Input";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public void LoadFile(string sFile)
		{
			m_sFileName = sFile;
			richTextBoxInput.Text = File.ReadAllText(sFile);
		}

		public void ShowHelp(bool bShow)
		{
			splitContainer1.Panel2Collapsed = !bShow;
		}

		public void SaveInput()
		{
			File.WriteAllText(m_sFileName, richTextBoxInput.Text);
		}

		public void SaveInputAs()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.FileName = m_sFileName;
			saveFileDialog1.Filter = "CANDE Input Files (*.cid)|*.cid";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				m_sFileName = saveFileDialog1.FileName;
				SaveInput();
				this.Text = m_sFileName;
			}
		}

		public void PrintFile()
		{
			CANDEOutputViewer.Form_OutputViewer.PrintText(richTextBoxInput.Text, this.Text);
		}

		private void richTextBoxInput_SelectionChanged(object sender, EventArgs e)
		{
			int iPos = richTextBoxInput.SelectionStart;
			int iLine = richTextBoxInput.GetLineFromCharIndex(iPos);
			if (iLine < 0 || iLine >= richTextBoxInput.Lines.Length)
				return;
			textBoxHelp.Text = GetFieldHelp(richTextBoxInput.Lines[iLine],
				iPos - richTextBoxInput.GetFirstCharIndexFromLine(iLine));
		}

		//
		// GetFieldHelp - name and description of the field at a column of an input line. The line
		// code before "!!" is the short name of the line's first field; the line's fields follow it
		// in the definition up to the next field with a short name (a statement may have two lines).
		//
		private string GetFieldHelp(string sLine, int iColumn)
		{
			int iMarker = sLine.IndexOf("!!");
			if (iMarker < 0)
				return "";
			string sCode = sLine.Substring(0, iMarker).Trim();
			// 1-based column within the data after the marker
			int iDataColumn = iColumn - (iMarker + 2) + 1;

			string sHelp = "";
			bool bInLine = false;
			foreach (CInputDefinition.InputParam field in m_cDataDef.m_InputData)
			{
				if (!String.IsNullOrEmpty(field.ShortInputName))
					bInLine = (field.ShortInputName == sCode);
				if (bInLine && iDataColumn >= field.inputColumnStart
					&& iDataColumn < field.inputColumnStart + field.inputLength)
				{
					sHelp = sCode + " " + field.CANDEVariableName + ": " + field.shortDescription
						+ Environment.NewLine + field.longDescription + Environment.NewLine;
					break;
				}
			}
			return sHelp;
		}
	}
}
