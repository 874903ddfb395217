using System;
using System.IO;
using System.Windows.Forms;
using CANDEInputViewer;
using CANDEOutputViewer;
using Xunit;

// The main window's text viewers of cande1: the report with its contents list (.ctc) and the text
// editor of an input file (.cid) with its help pane.
public class ViewerTests : IDisposable
{
    static readonly string Def = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANDEInputDefinition.xml");
    readonly string m_sDir = Path.Combine(Path.GetTempPath(), "vw" + Guid.NewGuid().ToString("N"));

    public ViewerTests() { Directory.CreateDirectory(m_sDir); }
    public void Dispose() { try { Directory.Delete(m_sDir, true); } catch { } }

    string Write(string sName, params string[] lines)
    {
        string sFile = Path.Combine(m_sDir, sName);
        File.WriteAllText(sFile, string.Join("\n", lines) + "\n");
        return sFile;
    }

    static T Find<T>(Form frm, string sName) where T : Control { return (T)frm.Controls.Find(sName, true)[0]; }

    [Fact]
    public void OutputViewerListsTheHeadingsAndJumpsToThePickedOne()
    {
        // "Results" stands under both load steps: each entry finds its own place in the report.
        string sOut = Write("t.out", "INPUT ECHO", "  line", "STEP 1", "  Results", "  x 1", "STEP 2", "  Results", "  x 2");
        string sCtc = Write("t.ctc", "1|INPUT ECHO", "1|STEP 1", "2|  Results", "1|STEP 2", "2|  Results");
        using (Form_OutputViewer frm = new Form_OutputViewer(sOut, sCtc))
        {
            frm.Show();
            Application.DoEvents();
            TreeView tree = Find<TreeView>(frm, "treeViewContents");
            RichTextBox box = Find<RichTextBox>(frm, "richTextBoxOutput");
            Assert.Equal(new[] { "INPUT ECHO", "STEP 1", "STEP 2" },
                new[] { tree.Nodes[0].Text, tree.Nodes[1].Text, tree.Nodes[2].Text });
            Assert.Equal("Results", tree.Nodes[2].Nodes[0].Text);

            tree.SelectedNode = tree.Nodes[2].Nodes[0];
            Assert.Equal(box.Text.LastIndexOf("Results"), box.SelectionStart);
            tree.SelectedNode = tree.Nodes[1];
            Assert.Equal(box.Text.IndexOf("STEP 1"), box.SelectionStart);

            // File > Save As of the main window
            string sSaved = Path.Combine(m_sDir, "copy.out");
            frm.SaveFile(sSaved);
            Assert.Equal(File.ReadAllText(sOut), File.ReadAllText(sSaved));
        }
    }

    [Fact]
    public void InputViewerSavesAnEditAndNamesTheFieldUnderTheCursor()
    {
        // Lines as CA1MasterControl writes them: the line code right-aligned in 25 columns, "!!".
        string sA1 = "A-1.Master Control".PadLeft(25) + "!!" + "ANALYS".PadRight(10) + "    1    0    1" + "Box".PadRight(60);
        string sB4b = "B-4b.Concrete.Box".PadLeft(25) + "!!" + "0.1".PadLeft(10) + "0.2".PadLeft(10);
        string sFile = Write("t.cid", sA1, sB4b, "STOP");
        using (Form_InputViewer frm = new Form_InputViewer(sFile, Def))
        {
            frm.Show();
            Application.DoEvents();
            RichTextBox box = Find<RichTextBox>(frm, "richTextBoxInput");
            TextBox help = Find<TextBox>(frm, "textBoxHelp");

            // Column 13 after the marker is in LEVEL (columns 11-15).
            box.Select(27 + 12, 0);
            Assert.StartsWith("A-1.Master Control LEVEL: Solution level", help.Text);
            // The second line of a two-line statement: columns 11-20 are AS2, not B-4's PTT.
            box.Select(box.GetFirstCharIndexFromLine(1) + 27 + 12, 0);
            Assert.StartsWith("B-4b.Concrete.Box AS2: Steel area for inner wall of top slab", help.Text);

            // File > Save of the main window
            box.Select(box.Text.IndexOf("Box"), 3);
            box.SelectedText = "Culvert";
            frm.SaveInput();
            Assert.Equal(new[] { sA1.Replace("Box", "Culvert"), sB4b, "STOP" }, File.ReadAllLines(sFile));
        }
    }
}
