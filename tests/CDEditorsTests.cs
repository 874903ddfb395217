/*
 * Drives the cande1 solution and soil statement editors end to end. Each test builds a
 * fixed-column input file from the helper strings and loads it with CA1MasterControl, then opens
 * Form_Input under a new Form1. It selects a tree node, edits the editor's text boxes or grid,
 * clicks Accept, and checks the result by loading the file from disk again. Every UI step goes
 * through Run, whose timer closes any modal box and records its caption in m_listMessages, so an
 * unexpected message fails the next Open, Accept or AssertRefused check. Each test instance works
 * in its own temporary directory, which Dispose removes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using cande1;
using Xunit;

// The solution (C) and soil (D) statement editors of cande1, each opened from Form_Input's tree as
// the main window opens them, on a small input file read with the definition file.
public class CDEditorsTests : IDisposable
{
    /// <summary>
    /// The definition file is looked up in the test run's base directory, so it must be present in
    /// the output folder.
    /// </summary>
    static readonly string Def = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANDEInputDefinition.xml");
    /// <summary>
    /// A GUID in the directory name keeps test instances from sharing files.
    /// </summary>
    readonly string m_sDir = Path.Combine(Path.GetTempPath(), "cde" + Guid.NewGuid().ToString("N"));
    readonly string m_sFile;
    /// <summary>
    /// Captions of the modal boxes Run closed. Open and Accept require the list to be empty, and
    /// AssertRefused clears it after its check.
    /// </summary>
    readonly List<string> m_listMessages = new List<string>();
    /// <summary>
    /// Dispose releases only the window held here, so a test that calls Open twice disposes the
    /// first window itself before reopening.
    /// </summary>
    Form1 m_frmMain;
    Form_Input m_frmInput;

    /// <summary>
    /// Every test writes the same file name, t.cid, inside its own directory.
    /// </summary>
    public CDEditorsTests() { Directory.CreateDirectory(m_sDir); m_sFile = Path.Combine(m_sDir, "t.cid"); }
    public void Dispose()
    {
        if (m_frmMain != null) m_frmMain.Dispose();
        // A failed delete, such as one on a file still held open, is ignored so that cleanup never
        // fails a test.
        try { Directory.Delete(m_sDir, true); } catch { }
    }

    static string S(string v, int w) { return v.PadRight(w); }
    static string I(params int[] v) { string s = ""; foreach (int i in v) s += i.ToString().PadLeft(5); return s; }
    static string D(params double[] v) { string s = ""; foreach (double d in v) s += d.ToString().PadLeft(10); return s; }
    /// <summary>
    /// The second integer is 1 only for level 1, so A1(2, "x") gives "ANALYS" padded to 10, then "
    /// 2    0    1", the heading padded to 60, and "   30".
    /// </summary>
    static string A1(int level, string head) { return S("ANALYS", 10) + I(level, level == 1 ? 1 : 0, 1) + S(head, 60) + I(30); }
    // A Basic pipe group of NPMATX materials: one B-1 line for all of them and the B-2 line.
    static string[] Basic(int npmatx) { return new[] { I(1, npmatx) + D(29000000, 0.3, 0.05, 0.001, 0.1), I(0) }; }

    // Level 1 LRFD: two load steps but a single C-3 line.
    static readonly string[] Level1 = Join(new[] { A1(1, "L1"), S("BASIC", 10) }, Basic(10), new[] {
        D(60, 120) + I(2, 0), D(10, 1000, 0.3), D(20, 1500, 0.3), I(1, 2) + D(1.5) + S("dead", 60) });

    // Level 2 pipe mesh with mesh changes (MOD), an isotropic and a USER overburden soil.
    static readonly string[] Pipe = Join(new[] { A1(2, "L2 pipe"), S("BASIC", 10) + I(1) }, Basic(10), new[] {
        S("EMBA", 4) + S("pipe title", 60) + S("", 4) + S("MOD", 4), D(60, 300, 10, 120), I(2, 3, 1, 1), I(0),
        I(1, 1, 1), I(5) + S("", 5) + D(1.5, 2.5), I(7, 1, 2, 3, 4, 5, 6), I(9, 1) + D(0.5) + I(0) + D(0, 0) + I(1),
        " " + I(1, 1) + D(120) + S("", 20), D(3000, 0.3),
        "L" + I(2, 4) + D(120) + S("USER", 20) + I(2), D(24, 1000, 0.3), D(48, 2000, 0.35), "".PadLeft(30) + "END" });

    /// <summary>
    /// Level 2 box input: a TREN control line, its geometry line and one soil, with the Basic group
    /// given 14 materials.
    /// </summary>
    static readonly string[] Box = Join(new[] { A1(2, "L2 box"), S("BASIC", 10) + I(2) }, Basic(14), new[] {
        S("TREN", 4) + S("box title", 60) + S("", 4), I(3, 1, 1, 2) + D(12, 12, 10, 120, 0, 0),
        "L" + I(1, 1) + D(120) + S("", 20), D(3000, 0.3) });

    // Level 3: three elements counted on C-2 but only two element lines in the file.
    static readonly string[] Level3 = Join(new[] { A1(3, "L3"), S("BASIC", 10) + I(1) }, Basic(1), new[] {
        S("PREP", 5) + S("mesh", 60), I(1, 1, 0, 3, 1, 3, 3, 1, 1, 0, 0),
        " " + I(1, 0, 0, 0) + D(0, 0), " " + I(2, 0, 0, 0) + D(10, 0), "L" + I(3, 0, 0, 0) + D(10, 10),
        " " + I(1, 1, 2, 0, 0, 1, 1), "L" + I(2, 2, 3, 0, 0, 1, 1),
        "L" + I(1, 1) + D(0) + I(1) + D(0, 0, 0) + I(1),
        "L" + I(1, 1) + D(120) + S("", 20), D(3000, 0.3) });

    /// <summary>
    /// Concatenates the line groups in order and appends STOP, so every fixture ends with that
    /// line.
    /// </summary>
    static string[] Join(params string[][] parts)
    {
        List<string> lines = new List<string>();
        foreach (string[] part in parts) lines.AddRange(part);
        lines.Add("STOP");
        return lines.ToArray();
    }

    // Reads the file and opens the input menus in the main window; the walk over every statement
    // opens each editor once.
    void Open(string[] lines)
    {
        // Lines are joined with the platform newline and a trailing newline is added, so STOP ends
        // like every other line.
        File.WriteAllText(m_sFile, string.Join(Environment.NewLine, lines) + Environment.NewLine);
        // The data is loaded outside Run and handed to Form_Input; Reload's assertion fails the
        // test first if loading does not succeed.
        CA1MasterControl m = Reload();
        // Windows are created inside Run so that a modal box raised while Form1 starts or
        // Form_Input builds its tree is closed instead of blocking the test.
        Run(delegate
        {
            m_frmMain = new Form1();
            m_frmMain.Show();
            m_frmInput = new Form_Input(m);
            m_frmInput.MdiParent = m_frmMain;
            m_frmInput.Show();
            // Pumps pending messages so the tree and the first editor exist before the checks
            // below.
            Application.DoEvents();
        });
        Assert.Empty(m_listMessages);
        Assert.False(m_frmInput.bOpenError);
    }

    /// <summary>
    /// Reading the saved file into a fresh CA1MasterControl is how the tests prove an accepted edit
    /// reached the disk, not just the open editor.
    /// </summary>
    CA1MasterControl Reload()
    {
        CA1MasterControl m = new CA1MasterControl(m_sFile, Def);
        Assert.True(m.LoadInputData());
        return m;
    }

    // Runs an action; a modal box it raises is closed and its caption kept (the main window's
    // start-up splash is only closed).
    void Run(Action action)
    {
        // This is the Windows Forms timer, so Tick runs on this thread's message loop, including
        // the nested loop a modal dialog runs. That is what lets it close a box while action() is
        // still blocked inside it.
        Timer t = new Timer();
        t.Interval = 100;
        t.Tick += delegate
        {
            // OpenForms is copied first because closing a form changes that collection during
            // enumeration.
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            foreach (Form f in forms)
                if (f.Modal) { if (!(f is Form_HelpAbout)) m_listMessages.Add(f.Text); f.Close(); }
        };
        t.Start();
        action();
        // The timer is stopped as soon as the action returns, so boxes raised later are not
        // closed; the DoEvents call then lets pending closes finish.
        t.Stop();
        Application.DoEvents();
    }

    /// <summary>
    /// A pre-order, depth-first search in which a node is checked before its children. The first
    /// exact match in tree order wins, and the method returns null when no text matches.
    /// </summary>
    static TreeNode Find(TreeNodeCollection nodes, string text)
    {
        foreach (TreeNode n in nodes)
        {
            if (n.Text == text) return n;
            TreeNode found = Find(n.Nodes, text);
            if (found != null) return found;
        }
        return null;
    }

    // Selects the statement in the tree and returns the editor Form_Input shows for it.
    Form_Basic Select(string node)
    {
        // Controls.Find searches nested controls by name, and indexing [0] throws if no control
        // has that name.
        TreeView tree = (TreeView)m_frmInput.Controls.Find("treeView1", true)[0];
        // The selection goes through Run because showing the editor may raise a modal box.
        Run(delegate { tree.SelectedNode = Find(tree.Nodes, node); });
        SplitContainer split = (SplitContainer)m_frmInput.Controls.Find("splitContainer2", true)[0];
        // The editor is taken as the first control in splitContainer2's left panel, where
        // Form_Input places the statement's Form_Basic.
        return (Form_Basic)split.Panel1.Controls[0];
    }

    static Control Get(Form frm, string name) { return frm.Controls.Find(name, true)[0]; }
    static DataGridView Grid(Form frm) { return (DataGridView)Get(frm, "dataGridView1"); }
    static string[] Row(Form frm, int row)
    {
        List<string> cells = new List<string>();
        // Convert.ToString turns a null cell value into an empty string, so blank cells compare as
        // "".
        foreach (DataGridViewCell c in Grid(frm).Rows[row].Cells) cells.Add(Convert.ToString(c.Value));
        return cells.ToArray();
    }

    void Accept(Form frm)
    {
        // Accept requires that no box appears, so a value that is refused in a test expecting
        // success fails right here.
        Run(delegate { ((Button)Get(frm, "btnAccept")).PerformClick(); });
        Assert.Empty(m_listMessages);
    }

    // A bad value is refused with an error box, and the file is left as it was.
    void AssertRefused(Form frm, Action edit)
    {
        // The file text is captured before the edit so the check below can show that nothing was
        // written.
        string before = File.ReadAllText(m_sFile);
        edit();
        Run(delegate { ((Button)Get(frm, "btnAccept")).PerformClick(); });
        // Exactly one box, captioned Input Error, must have appeared; a second box or any other
        // caption fails.
        Assert.Equal(new[] { "Input Error" }, m_listMessages.ToArray());
        Assert.Equal(before, File.ReadAllText(m_sFile));
        // The list is cleared so later Accept calls in the same test start from empty.
        m_listMessages.Clear();
    }

    /// <summary>
    /// Keys are statement numbers. A value is either a single statement object, as for the Level 2
    /// C-1 or C-2, or a SortedList of lines keyed from 1; key 5 holds a SortedList of such lists.
    /// </summary>
    static SortedList Solution(CA1MasterControl m) { return m.m_cLevel_1_2.GetSolutionStatements(); }

    [Fact]
    public void Level1LoadStepsAndLoadFactors()
    {
        Open(Level1);
        Form_Basic frm = Select("Fill Heights and Soil Properties (Level 1)");
        Assert.Equal(new[] { "10", "1000", "0.3" }, Row(frm, 0));
        Assert.Equal(new[] { "20", "1500", "0.3" }, Row(frm, 1));
        Grid(frm).Rows[1].Cells[0].Value = "25";
        Accept(frm);
        // Line keys start at 1, so c2[2] is the second fill-height row: it now reads 25, while the
        // first row still reads 10.
        SortedList c2 = (SortedList)Solution(Reload())[2];
        Assert.Equal(25, ((CSolutionLevel1_C2)c2[2]).GetHT());
        Assert.Equal(10, ((CSolutionLevel1_C2)c2[1]).GetHT());

        // One C-3 line for two load steps: the grid gets a row for step 2.
        frm = Select("Beginning and Ending Load Step (Level 1)");
        Assert.Equal(2, Grid(frm).RowCount);
        Assert.Equal(new[] { "1", "2", "1.5", "dead" }, Array.ConvertAll(Row(frm, 0), s => s.Trim()));
        // The added row's begin and end load steps are both 2.
        Assert.Equal(new[] { "2", "2" }, new[] { Row(frm, 1)[0], Row(frm, 1)[1] });
        Grid(frm).Rows[1].Cells[2].Value = "1.25";
        Accept(frm);
        SortedList c3 = (SortedList)Solution(Reload())[3];
        Assert.Equal(2, c3.Count);
        Assert.Equal(1.25, ((CSolutionLevel1_C3)c3[2]).GetFACTOR());
        // The file had no line for step 2, so the new line's comment is generated from its step
        // number.
        Assert.Equal("Factor for load step #2", ((CSolutionLevel1_C3)c3[2]).GetCOMMENT().Trim());

        // Text in a numeric column must be refused, and the file must not change.
        AssertRefused(frm, delegate { Grid(frm).Rows[0].Cells[1].Value = "two"; });
    }

    [Fact]
    public void Level2PipeAndBoxControlStatements()
    {
        Open(Pipe);
        Form_Basic frm = Select("Major Geometry and Loading Parameters (Level 2-Pipe)");
        Assert.Equal("300", Get(frm, "textBoxRDIA").Text);
        Assert.Equal("10", Get(frm, "textBoxHTCOVR").Text);
        Get(frm, "textBoxHTCOVR").Text = "12.5";
        Accept(frm);
        Assert.Equal(12.5, ((CSolutionLevel2_PipeC2)Solution(Reload())[2]).GetHTCOVR());
        frm = Select("Major Geometry and Loading Parameters (Level 2-Pipe)");
        AssertRefused(frm, delegate { Get(frm, "textBoxDENSTY").Text = "heavy"; });
        // The first window is disposed before Open replaces m_frmMain, because Dispose only
        // releases the last one.
        m_frmMain.Dispose();

        Open(Box);
        frm = Select("Control Parameters (Level 2-Box)");
        Assert.True(((RadioButton)Get(frm, "radioTrench")).Checked);
        Assert.False(((CheckBox)Get(frm, "checkBoxWORD1")).Checked);
        Assert.Equal("box title", Get(frm, "textBoxTITLE").Text.Trim());
        Get(frm, "textBoxTITLE").Text = "new box title";
        Accept(frm);
        CSolutionLevel2_BoxC1 c1 = (CSolutionLevel2_BoxC1)Solution(Reload())[1];
        Assert.Equal("new box title", c1.GetTITLE().Trim());
        // Editing the title writes TREN back unchanged.
        Assert.Equal("TREN", c1.GetWORD().Trim());
    }

    [Fact]
    public void Level2MeshChangeGrids()
    {
        Open(Pipe);
        Form_Basic frm = Select("Nodal Point Changes");
        // The row mirrors the X-2 line I(5) + blank + D(1.5, 2.5): the node number first, then its
        // two coordinates.
        Assert.Equal(new[] { "5", "1.5", "2.5" }, Row(frm, 0));
        Grid(frm).Rows[0].Cells[2].Value = "3.5";
        Accept(frm);

        frm = Select("Elements Changes");
        Assert.Equal(new[] { "7", "1", "2", "3", "4", "5", "6" }, Row(frm, 0));
        Grid(frm).Rows[0].Cells[6].Value = "2";
        Accept(frm);

        frm = Select("Boundary Condition Changes");
        Assert.Equal(new[] { "9", "1", "0.5", "0", "0", "0", "1" }, Row(frm, 0));
        Grid(frm).Rows[0].Cells[5].Value = "45";
        Accept(frm);
        // The load step is a whole number.
        AssertRefused(frm, delegate { Grid(frm).Rows[0].Cells[6].Value = "1.5"; });

        // Key 5 holds the node, element and boundary-condition change lists under keys 2, 3 and 4,
        // each with its lines keyed from 1.
        SortedList cx = (SortedList)Solution(Reload())[5];
        Assert.Equal(3.5, ((CSolutionLevel2_CX2)((SortedList)cx[2])[1]).GetYCOORD());
        Assert.Equal(2, ((CSolutionLevel2_CX3)((SortedList)cx[3])[1]).GetNP6());
        Assert.Equal(45, ((CSolutionLevel2_CX4)((SortedList)cx[4])[1]).GetBV3());
    }

    [Fact]
    public void Level3ElementAndBoundaryLines()
    {
        Open(Level3);
        // NELEM is 3 but the file has two element lines: a third row is added and takes the L.
        Form_Basic frm = Select("Element Input (Level 3)");
        // The count comes from NELEM on the C-2 line, not from the number of lines in the file.
        Assert.Equal(3, Grid(frm).RowCount);
        Assert.Equal(new[] { "-", "1", "1", "2", "0", "0", "1", "1" }, new List<string>(Row(frm, 0)).GetRange(0, 8).ToArray());
        Assert.Equal("-", Row(frm, 1)[0]);
        Assert.Equal(new[] { "L", "3" }, new[] { Row(frm, 2)[0], Row(frm, 2)[1] });
        Grid(frm).Rows[2].Cells[2].Value = "3";
        Grid(frm).Rows[2].Cells[3].Value = "4";
        Accept(frm);
        SortedList c4 = (SortedList)Reload().m_listMeshData_L3[4];
        Assert.Equal(3, c4.Count);
        // PadRight(1) keeps Substring from throwing if LIMIT comes back empty; the second element
        // line keeps its blank LIMIT.
        Assert.Equal(" ", ((CSolutionLevel3_C4)c4[2]).GetLIMIT().PadRight(1).Substring(0, 1));
        Assert.Equal("L", ((CSolutionLevel3_C4)c4[3]).GetLIMIT().Trim());
        // IX2 of the added third element is the 4 typed into its fourth cell.
        Assert.Equal(4, ((CSolutionLevel3_C4)c4[3]).GetIX2());

        frm = Select("Boundary Condition Input (Level 3)");
        Assert.Equal(new[] { "L", "1", "1", "0", "1", "0", "0" }, new List<string>(Row(frm, 0)).GetRange(0, 7).ToArray());
        Grid(frm).Rows[0].Cells[5].Value = "-0.25";
        Accept(frm);
        Assert.Equal(-0.25, ((CSolutionLevel3_C5)((SortedList)Reload().m_listMeshData_L3[5])[1]).GetBIVD2());
        AssertRefused(frm, delegate { Grid(frm).Rows[0].Cells[1].Value = "first"; });
    }

    [Fact]
    public void Level3NodesPaddedToTheCountEndWithOneLimit()
    {
        // NPT is 4 but the file has three node lines: a fourth row is added and only it takes the L.
        string[] lines = (string[])Level3.Clone();
        // Clone makes a separate array, so the shared static Level3 stays unchanged for other
        // tests; the sixth value of the C-2 line goes from 3 to 4.
        lines[Array.IndexOf(lines, I(1, 1, 0, 3, 1, 3, 3, 1, 1, 0, 0))] = I(1, 1, 0, 3, 1, 4, 3, 1, 1, 0, 0);
        Open(lines);
        Form_Basic frm = Select("Node Input (Level 3)");
        Assert.Equal(new[] { "-", "-", "-", "L" }, new[] { Row(frm, 0)[0], Row(frm, 1)[0], Row(frm, 2)[0], Row(frm, 3)[0] });
        Accept(frm);
        SortedList c3 = (SortedList)Reload().m_listMeshData_L3[3];
        Assert.Equal(4, c3.Count);
        // The L moves to the added fourth node.
        Assert.Equal("L", ((CSolutionLevel3_C3)c3[4]).GetLIMIT().Trim());
    }

    [Fact]
    public void SoilIsotropicAndOverburdenParameters()
    {
        Open(Pipe);
        Form_Basic frm = Select("Isotropic Linear Elastic Parameters");
        Assert.Equal("3000", Get(frm, "textBoxE").Text);
        Assert.Equal("0.3", Get(frm, "textBoxGNU").Text);
        Get(frm, "textBoxE").Text = "3500";
        Accept(frm);
        // Soils are keyed under 2, and the isotropic soil is the first entry.
        SortedList soils = (SortedList)Reload().m_listSoilModelProp_L2_3[2];
        Assert.Equal(3500, ((CSoilModel_IsoD2)soils[1]).GetE());

        frm = Select("Overburden Model Parameters");
        Assert.Equal(new[] { "24", "1000", "0.3" }, Row(frm, 0));
        Assert.Equal(new[] { "48", "2000", "0.35" }, Row(frm, 1));
        Grid(frm).Rows[1].Cells[1].Value = "2500";
        Accept(frm);
        // The overburden soil is the second soil entry, which is itself a SortedList of layer
        // lines keyed from 1.
        SortedList layers = (SortedList)((SortedList)Reload().m_listSoilModelProp_L2_3[2])[2];
        Assert.Equal(2, layers.Count);
        Assert.Equal(2500, ((CSoilModel_OverD2)layers[2]).GetE());
        // The layer's H is still 48, so only E changed.
        Assert.Equal(48, ((CSoilModel_OverD2)layers[2]).GetH());
        AssertRefused(frm, delegate { Grid(frm).Rows[0].Cells[2].Value = "x"; });
    }
}
