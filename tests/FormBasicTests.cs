/*
 * Exercises Form_Basic's shared load, accept and cancel behaviour through the Aluminum and Basic
 * editors. Open writes the ALUM or BASIC text to a temporary file, loads it with CA1MasterControl,
 * and shows Form_Input under a new Form1. Select then picks a tree node, and Click presses an
 * editor button while a timer closes any message box and keeps its caption in m_sLastBox. The
 * tests check the text boxes or grid, the node's image index, the in-memory pipe definition and
 * the saved file's fixed columns. Opening runs without a dialog-closing timer, so any box raised
 * there would block the test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using cande1;
using CANDE_InputData_ClassLibrary;
using Xunit;

/// <summary>
/// The statement editors' base Form_Basic, through editors hosted in Form_Input (an MDI child of
/// the main window) on a small level 1 input file read with the definition file.
/// </summary>
public class FormBasicTests : IDisposable
{
    private readonly string m_sDir = Path.Combine(Path.GetTempPath(), "FormBasicTests_" + Guid.NewGuid().ToString("N"));
    private string m_sFile;
    private Form1 m_frmMain;
    private Form_Input m_frmInput;
    /// <summary>
    /// The data behind the open editors; the tests read its pipe definition directly to see whether
    /// Accept changed memory or left it as it was.
    /// </summary>
    private CA1MasterControl m_cMaster;
    /// <summary>
    /// Each Click resets this to null, so null afterwards means no box appeared.
    /// </summary>
    private string m_sLastBox;

    /// <summary>
    /// Internal so that MainWindowTests can reuse this input. Lines are separated by "\n", and Open
    /// converts them to the platform newline.
    /// </summary>
    internal const string ALUM =
        "ANALYS        1    0    1Aluminum test\n" +
        "ALUMINUM  \n" +
        "  10000000      0.33     24000       100      0.12              2    0\n" +
        "      0.05      0.01       0.1\n" +
        "        60       120    1    0\n" +
        "        10       120       0.5\n" +
        "STOP\n";

    /// <summary>
    /// Two material lines with different properties; the grid test reads and edits cells from both.
    /// </summary>
    private const string BASIC =
        "ANALYS        1    0    1Basic test\n" +
        "BASIC     \n" +
        "    1    4  29000000       0.3      0.05     0.001       0.1\n" +
        "    5   10  30000000       0.3      0.06     0.002       0.1\n" +
        "    0\n" +
        "        60       120    1    0\n" +
        "        10       120       0.5\n" +
        "STOP\n";

    public FormBasicTests()
    {
        Directory.CreateDirectory(m_sDir);
    }

    public void Dispose()
    {
        if (m_frmMain != null)
        {
            m_frmMain.Dispose();
        }
        // A failed delete is ignored so that cleanup never fails a test.
        try { Directory.Delete(m_sDir, true); } catch { }
    }

    /// <summary>
    /// Loads the file and opens the input menus as the main window does; the walk over every
    /// statement marks the tree.
    /// </summary>
    private void Open(string sText)
    {
        // Every Open uses the same name, so reopening overwrites the earlier file.
        m_sFile = Path.Combine(m_sDir, "test.cid");
        File.WriteAllText(m_sFile, sText.Replace("\n", Environment.NewLine));
        // The definition file is found beside the assembly containing CA1MasterControl, whose
        // CodeBase URI is converted to a local path.
        string sDef = Path.Combine(Path.GetDirectoryName(new Uri(typeof(CA1MasterControl).Assembly.CodeBase).LocalPath), "CANDEInputDefinition.xml");
        m_cMaster = new CA1MasterControl(m_sFile, sDef);
        Assert.True(m_cMaster.LoadInputData());
        m_frmMain = new Form1();
        m_frmMain.Show();
        m_frmInput = new Form_Input(m_cMaster);
        m_frmInput.MdiParent = m_frmMain;
        m_frmInput.Show();
        Application.DoEvents();
        Assert.False(m_frmInput.bOpenError);
    }

    /// <summary>
    /// The tree is looked up on each use, so it always follows the Form_Input that Open created
    /// last.
    /// </summary>
    private TreeView Tree
    {
        get { return (TreeView)m_frmInput.Controls.Find("treeView1", true)[0]; }
    }

    private TreeNode FindNode(TreeNodeCollection cNodes, string sText)
    {
        foreach (TreeNode cNode in cNodes)
        {
            if (cNode.Text == sText)
                return cNode;
            TreeNode cFound = FindNode(cNode.Nodes, sText);
            if (cFound != null)
                return cFound;
        }
        return null;
    }

    /// <summary>
    /// Selects a statement in the tree and returns the editor Form_Input shows for it.
    /// </summary>
    private Form_Basic Select(string sNode)
    {
        // The selection is made directly, and DoEvents gives Form_Input the chance to show the
        // editor before it is read from the panel.
        Tree.SelectedNode = FindNode(Tree.Nodes, sNode);
        Application.DoEvents();
        SplitContainer cSplit = (SplitContainer)m_frmInput.Controls.Find("splitContainer2", true)[0];
        return (Form_Basic)cSplit.Panel1.Controls[0];
    }

    private static T Get<T>(Control cForm, string sName) where T : Control
    {
        // Throws if no control has the name, or if the control found is not a T.
        return (T)cForm.Controls.Find(sName, true)[0];
    }

    /// <summary>
    /// Clicks a button; a message box it raises is closed and its caption kept.
    /// </summary>
    private void Click(Control cForm, string sButton)
    {
        m_sLastBox = null;
        // A Windows Forms timer, so its Tick also runs inside the modal loop a message box starts,
        // while PerformClick is still blocked.
        Timer cTimer = new Timer();
        cTimer.Interval = 200;
        cTimer.Tick += delegate
        {
            foreach (Form cOpen in Application.OpenForms)
            {
                // Only the first modal form that is neither window opened here is closed;
                // returning right away avoids enumerating OpenForms after Close has changed it.
                if (cOpen != m_frmMain && cOpen != m_frmInput && cOpen.Modal)
                {
                    m_sLastBox = cOpen.Text;
                    cOpen.Close();
                    return;
                }
            }
        };
        cTimer.Start();
        Get<Button>(cForm, sButton).PerformClick();
        cTimer.Stop();
        Application.DoEvents();
    }

    /// <summary>
    /// A line of the saved file without its line code ("code!!data").
    /// </summary>
    private string Line(int iLine)
    {
        // ReadAllLines is zero-based, so Line(2) is the file's third line.
        string sLine = File.ReadAllLines(m_sFile)[iLine];
        int iMark = sLine.IndexOf("!!");
        // Everything after the first "!!" is returned, and a line without the mark is returned
        // whole.
        return (iMark < 0) ? sLine : sLine.Substring(iMark + 2);
    }

    [Fact]
    public void LoadShowsStoredValuesAndAcceptWritesTheEdits()
    {
        Open(ALUM);
        Form_Basic frm = Select("Aluminum");
        TreeNode cNode = Tree.SelectedNode;
        Assert.Equal("10000000", Get<TextBox>(frm, "textBoxPE").Text);
        Assert.Equal("0.33", Get<TextBox>(frm, "textBoxPNU").Text);
        Assert.True(Get<RadioButton>(frm, "radioBilinear").Checked);
        // PE2 is blank in the file and has no default: shown as undefined, node marked so.
        Assert.Equal("Undefined", Get<TextBox>(frm, "textBoxPE2").Text);
        // The warning image comes from the undefined PE2.
        Assert.Equal(Form_Input.CON_TREEINDEX_WARNING, cNode.ImageIndex);

        Get<TextBox>(frm, "textBoxPE").Text = "25000000";
        // The node is marked revised as soon as a field changes, before Accept.
        Assert.Equal(Form_Input.CON_TREEINDEX_REVISED, cNode.ImageIndex);
        Get<TextBox>(frm, "textBoxPE2").Text = "500000";
        Click(frm, "btnAccept");

        Assert.Null(m_sLastBox);
        CPTypeDef_AlumB1 cAlum = (CPTypeDef_AlumB1)m_cMaster.m_cLevel_1_2.GetPipeDef().GetByIndex(0);
        Assert.Equal(25000000.0, cAlum.GetPE());
        Assert.Equal(500000.0, cAlum.GetPE2());
        // In the third saved line, PE fills the first 10 columns and PE2 fills columns 50 to 59.
        Assert.Equal("25000000", Line(2).Substring(0, 10).Trim());
        Assert.Equal("500000", Line(2).Substring(50, 10).Trim());
        Assert.Equal(Form_Input.CON_TREEINDEX_ACCEPTED, cNode.ImageIndex);

        // Reopened, the saved file shows the accepted values.
        string sSaved = File.ReadAllText(m_sFile);
        // The first window is disposed before Open creates another.
        m_frmMain.Dispose();
        Open(sSaved);
        frm = Select("Aluminum");
        Assert.Equal("25000000", Get<TextBox>(frm, "textBoxPE").Text);
        Assert.Equal("500000", Get<TextBox>(frm, "textBoxPE2").Text);
        // The accepted mark comes back from the saved file, because PE2 is now defined.
        Assert.Equal(Form_Input.CON_TREEINDEX_ACCEPTED, Tree.SelectedNode.ImageIndex);
    }

    [Fact]
    public void BadNumberIsRefusedAndCancelRestores()
    {
        Open(ALUM);
        Form_Basic frm = Select("Aluminum");
        string sBefore = File.ReadAllText(m_sFile);

        // "0,3x" is not a number, so the whole accept is refused and the valid PE edit is not
        // stored either.
        Get<TextBox>(frm, "textBoxPNU").Text = "0,3x";
        Get<TextBox>(frm, "textBoxPE").Text = "20000000";
        Click(frm, "btnAccept");
        Assert.Equal("Input Error", m_sLastBox);
        Assert.Equal(0.33, ((CPTypeDef_AlumB1)m_cMaster.m_cLevel_1_2.GetPipeDef().GetByIndex(0)).GetPNU());
        Assert.Equal(10000000.0, ((CPTypeDef_AlumB1)m_cMaster.m_cLevel_1_2.GetPipeDef().GetByIndex(0)).GetPE());
        Assert.Equal(sBefore, File.ReadAllText(m_sFile));
        // The refused edit leaves the node marked revised.
        Assert.Equal(Form_Input.CON_TREEINDEX_REVISED, Tree.SelectedNode.ImageIndex);

        Get<RadioButton>(frm, "radioLinear").Checked = true;
        // Cancel restores the stored values to every control, including the radio choice, and the
        // node goes back to warning because PE2 is still blank.
        Click(frm, "btnCancel");
        Assert.True(Get<RadioButton>(frm, "radioBilinear").Checked);
        Assert.Equal("0.33", Get<TextBox>(frm, "textBoxPNU").Text);
        Assert.Equal("10000000", Get<TextBox>(frm, "textBoxPE").Text);
        Assert.Equal(Form_Input.CON_TREEINDEX_WARNING, Tree.SelectedNode.ImageIndex);
        Assert.Equal(sBefore, File.ReadAllText(m_sFile));
    }

    [Fact]
    public void GridEditorChecksCellsAndWritesRows()
    {
        Open(BASIC);
        Form_Basic frm = Select("Basic Sequence Intervals and Properties");
        DataGridView cGrid = Get<DataGridView>(frm, "dataGridView1");
        Assert.Equal(10, cGrid.RowCount);
        // Grid cells hold strings, not numbers.
        Assert.Equal("4", cGrid.Rows[0].Cells[1].Value);
        Assert.Equal("30000000", cGrid.Rows[1].Cells[2].Value);
        Assert.Equal(Form_Input.CON_TREEINDEX_ACCEPTED, Tree.SelectedNode.ImageIndex);
        string sBefore = File.ReadAllText(m_sFile);

        // A fraction in a whole-number column is refused, and so is a bad number.
        cGrid.Rows[0].Cells[1].Value = "4.5";
        Click(frm, "btnAccept");
        Assert.Equal("Input Error", m_sLastBox);
        // The offending cell is given error text as well as the box.
        Assert.NotEqual("", cGrid.Rows[0].Cells[1].ErrorText);
        cGrid.Rows[0].Cells[1].Value = "4";
        cGrid.Rows[1].Cells[3].Value = "abc";
        Click(frm, "btnAccept");
        Assert.Equal("Input Error", m_sLastBox);
        Assert.Equal(sBefore, File.ReadAllText(m_sFile));

        cGrid.Rows[1].Cells[3].Value = "0.25";
        cGrid.Rows[0].Cells[2].Value = "28000000";
        Click(frm, "btnAccept");
        Assert.Null(m_sLastBox);
        Assert.Equal("28000000", Line(2).Substring(10, 10).Trim());
        Assert.Equal("0.25", Line(3).Substring(20, 10).Trim());
        Assert.Equal(Form_Input.CON_TREEINDEX_ACCEPTED, Tree.SelectedNode.ImageIndex);
    }
}
