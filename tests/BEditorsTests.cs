using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using cande1;
using Xunit;

// The pipe-material editors of the B statements (cande1), each hosted in a Form_Input as its
// DisplayMenu hosts them, on a model read from a small level 1 input file.
public class BEditorsTests : IDisposable
{
    static readonly string Def = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANDEInputDefinition.xml");
    readonly string m_sDir = Path.Combine(Path.GetTempPath(), "bed" + Guid.NewGuid().ToString("N"));
    readonly string m_sFile;
    readonly List<string> m_listMessages = new List<string>();
    Form1 m_frmMain;
    Form_Input m_frmInput;
    readonly Timer m_timer = new Timer();

    public BEditorsTests() { Directory.CreateDirectory(m_sDir); m_sFile = Path.Combine(m_sDir, "t.cid"); }
    public void Dispose()
    {
        m_timer.Dispose();
        if (m_frmMain != null) m_frmMain.Dispose();
        Directory.Delete(m_sDir, true);
    }

    // One card as the writer makes it: line code right-aligned in 25 columns, "!!", the fields.
    static string L(string code, string body) { return code.PadLeft(25) + "!!" + body; }
    static string S(string v, int w) { return v.PadRight(w); }
    static string I(params int[] v) { string s = ""; foreach (int i in v) s += i.ToString().PadLeft(5); return s; }
    static string D(params double[] v) { string s = ""; foreach (double d in v) s += d.ToString().PadLeft(10); return s; }

    // A level 1 file of one pipe group, the given B lines, two load steps (and a load
    // factor line with LRFD), STOP.
    CA1MasterControl Model(string xmode, int lrfd, string ptype, params string[] b)
    {
        List<string> lines = new List<string>();
        lines.Add(L("A-1.Master Control", S(xmode, 10) + I(1, lrfd, 1) + S("Test", 60) + I(30) + "0".PadLeft(10) + "0".PadLeft(10) + "0".PadLeft(10)));
        lines.Add(L("A-2.Pipe Type", S(ptype, 10)));
        lines.AddRange(b);
        lines.Add(L("C-1.L1.Pipe-Soil", D(60, 120) + I(2, 0)));
        lines.Add(L("C-2.L1.Load Step", D(10, 1000, 0.3)));
        lines.Add(L("C-2.L1.Load Step", D(20, 1000, 0.3)));
        if (lrfd == 1)
            lines.Add(L("C-3.L1.Load Factor", I(1, 2) + D(1.5) + S("dead", 60)));
        lines.Add("STOP");
        File.WriteAllText(m_sFile, string.Join(Environment.NewLine, lines) + Environment.NewLine);
        return Reload();
    }

    CA1MasterControl Reload()
    {
        CA1MasterControl m = new CA1MasterControl(m_sFile, Def);
        Assert.True(m.LoadInputData());
        return m;
    }

    // Opens the input menus as the main window does (Form_Input, an MDI child of Form1); its Load
    // walks every statement, opening each editor once. From here on a message box is closed and
    // its caption kept.
    void Open(CA1MasterControl m)
    {
        m_timer.Interval = 100;
        m_timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
                if (f != m_frmMain && f != m_frmInput && f.Modal) { m_listMessages.Add(f.Text); f.Close(); return; }
        };
        m_timer.Start();
        m_frmMain = new Form1();
        m_frmMain.IsMdiContainer = true;
        m_frmMain.Show();
        m_frmInput = new Form_Input(m);
        m_frmInput.MdiParent = m_frmMain;
        m_frmInput.Show();
        Application.DoEvents();
        Assert.False(m_frmInput.bOpenError);
        m_listMessages.Clear();     // the main window's splash
    }

    Control.ControlCollection Panel
    {
        get { return ((SplitContainer)m_frmInput.Controls.Find("splitContainer2", true)[0]).Panel1.Controls; }
    }

    // Selects the statement of pipe group 1 in the tree; DisplayMenu puts its editor in the panel.
    Form_Basic Select(string sNode)
    {
        TreeView tree = (TreeView)m_frmInput.Controls.Find("treeView1", true)[0];
        foreach (TreeNode node in tree.Nodes[1].Nodes[0].Nodes)
            if (node.Text == sNode)
                tree.SelectedNode = node;
        Assert.Equal(sNode, tree.SelectedNode.Text);
        Application.DoEvents();
        return (Form_Basic)Panel[0];
    }

    static string Text(Form frm, string name) { return frm.Controls.Find(name, true)[0].Text; }
    static void Type(Form frm, string name, string text) { frm.Controls.Find(name, true)[0].Text = text; }

    static void Accept(Form frm)
    {
        ((Button)frm.Controls.Find("btnAccept", true)[0]).PerformClick();
        Application.DoEvents();
    }

    // Accepting a bad number shows an error and leaves the file as it was.
    void AssertRefused(Form frm, string box)
    {
        string sBefore = File.ReadAllText(m_sFile);
        Type(frm, box, "1..5");
        Accept(frm);
        Assert.Equal(new[] { "Input Error" }, m_listMessages.ToArray());
        Assert.Equal(sBefore, File.ReadAllText(m_sFile));
        m_listMessages.Clear();
    }

    [Fact]
    public void AluminumDesignLrfdWeights()
    {
        Open(Model("DESIGN", 1, "ALUMINUM",
            L("B-1.Alum", D(10000000, 0.33, 24000, 24000, 0.0000975, 10000000) + I(1, 0)),
            L("B-2.Alum.Design.LRFD", D(1, 0.9, 1, 1, 1)),
            L("B-3.Alum.LRFD", D(1, 1, 1, 0.85, 5))));
        Form_Basic frm = Select("Aluminum Design Weights Factors (LRFD)");
        Assert.IsType<Form_AlumB2_D_LRFD>(frm);
        Assert.Equal("0.9", Text(frm, "textBoxWLRFD2"));

        Type(frm, "textBoxWLRFD2", "0.75");
        Accept(frm);
        Assert.Empty(m_listMessages);
        Assert.Equal(0.75, ((CPTypeDef_AlumB2_D_LRFD)Reload().m_cLevel_1_2.GetPipeDef()[2]).GetWLRFD2());

        AssertRefused(frm, "textBoxWLRFD5");
    }

    [Fact]
    public void ConcreteDesignWsdReinforcementAndWall()
    {
        Open(Model("DESIGN", 0, "CONCRETE",
            L("B-1.Concrete", D(4000, 3600000, 0.17, 1) + I(1)),
            L("B-2.Concrete", D(0.0001, 0.0005, 0.002, 150, 0) + I(0)),
            L("B-3.Concrete", S("STAND", 10) + D(60000, 29000000, 0.3, 2, 2) + I(1, 1, 2, 1)),
            L("B-4.Concrete.Design.WSD", D(6, 1.8, 1.25, 1.65, 1.5, 0.01, 1, 0.75))));
        // B-3: the shape is shown but not edited; the whole-number fields go back as integers.
        Form_Basic frm = Select("Concrete Reinforcing Steel Properties");
        Assert.Equal("STAND", Text(frm, "textBoxRSHAPE"));
        Type(frm, "textBoxNC1", "3");
        Accept(frm);
        CPTypeDef_ConcreteB3 b3 = (CPTypeDef_ConcreteB3)Reload().m_cLevel_1_2.GetPipeDef()[3];
        Assert.Equal(3, b3.GetNC1());
        Assert.Equal("STAND", b3.GetRSHAPE().Trim());

        frm = Select("Concrete Wall Thickness and Safety Factors");
        Assert.IsType<Form_ConcreteB4_Case4>(frm);
        Assert.Equal("1.65", Text(frm, "textBoxPFS3"));
        Type(frm, "textBoxPFS3", "1.4");
        Accept(frm);
        Assert.Equal(1.4, ((CPTypeDef_ConcreteB4_Case4)Reload().m_cLevel_1_2.GetPipeDef()[4]).GetPFS3());
        AssertRefused(frm, "textBoxTBI");
    }

    [Fact]
    public void PlasticAnalysisLrfdSmoothWall()
    {
        Open(Model("ANALYS", 1, "PLASTIC",
            L("B-1.Plastic", S("SMOOTH", 10) + S("HDPE", 10) + I(1, 0)),
            L("B-2.Plastic", D(110000, 3000, 22000, 900, 0.4, 0.0000347)),
            L("B-3.Plastic.Smooth", D(0.5, 0.5, 0.0104, 0.25)),
            L("B-4.Plastic.LRFD", D(1, 1, 1, 5, 0.05))));
        Form_Basic frm = Select("Plastic Resistance Factors for the LRFD Limit States");
        Assert.Equal("0.05", Text(frm, "textBoxTSTRN"));
        Type(frm, "textBoxTSTRN", "0.04");
        Accept(frm);
        Assert.Equal(0.04, ((CPTypeDef_PlasticB4)Reload().m_cLevel_1_2.GetPipeDef()[4]).GetTSTRN());

        frm = Select("Cross-sectional Properties of Plastic Wall");
        Assert.IsType<Form_PlasticB3_A_Smooth>(frm);
        Assert.Equal("0.0104", Text(frm, "textBoxPI"));
        Type(frm, "textBoxPI", "0.02");
        Accept(frm);
        Assert.Equal(0.02, ((CPTypeDef_PlasticB3_A_Smooth)Reload().m_cLevel_1_2.GetPipeDef()[3]).GetPI());
        AssertRefused(frm, "textBoxPT");
    }

    [Fact]
    public void PlasticProfileMoreHorizontalElements()
    {
        // Raising NHEL from 2 to 3 keeps the two B-3b lines and saves a third after them.
        Open(Model("ANALYS", 0, "PLASTIC",
            L("B-1.Plastic", S("PROFILE", 10) + S("HDPE", 10) + I(1, 0)),
            L("B-2.Plastic", D(110000, 3000, 22000, 900, 0.4, 0.0000347)),
            L("B-3.Plastic.Profile", D(2, 1.5, 60, 0.2, 4) + I(2, 1)),
            L("B-3b.Plastic.Profile", I(1) + D(1.1, 0.21, 4)),
            L("B-3b.Plastic.Profile", I(2) + D(1.2, 0.22, 0.43))));
        Form_Basic frm = Select("Plastic Profile Element Properties (1)");
        ((ComboBox)frm.Controls.Find("comboBoxNHEL", true)[0]).SelectedIndex = 3;
        Accept(frm);
        Assert.Empty(m_listMessages);
        CPTypeDef_PlasticB3_A_Profile b3 = (CPTypeDef_PlasticB3_A_Profile)Reload().m_cLevel_1_2.GetPipeDef()[3];
        Assert.Equal(3, b3.m_listHorizElem.Count);
        Assert.Equal(0.43, ((CPTypeDef_PlasticB3b_A_Profile)b3.m_listHorizElem[2]).GetEDGEK());
    }

    [Fact]
    public void SteelDesignLrfdFactorsAndJoints()
    {
        // Without joints the B-3 line (key 4) is the third entry of the pipe definition.
        CA1MasterControl m = Model("DESIGN", 1, "STEEL",
            L("B-1.Steel", D(29000000, 0.3, 33000, 33000, 0.283, 29000000) + I(0, 0, 1)),
            L("B-2.Steel.Design.LRFD", D(1, 1, 1, 1, 1)),
            L("B-3.Steel.LRFD", D(1, 1, 1, 0.85, 5)));
        Open(m);
        Form_Basic frm = Select("Steel Resistance Factors (LRFD)");
        Assert.Equal("0.85", Text(frm, "textBoxPHI4"));
        Type(frm, "textBoxPHI4", "0.9");
        Accept(frm);
        Assert.Equal(0.9, ((CPTypeDef_SteelB3_AD_LRFD)Reload().m_cLevel_1_2.GetPipeDef()[4]).GetPHI4());
        AssertRefused(frm, "textBoxDISP");

        // Joint locations (levels 2 and 3 only, so hosted here directly): a joint not stored yet
        // is added, a stored one is changed in place.
        CPTypeDef_SteelB2bcd_Joint joint = new CPTypeDef_SteelB2bcd_Joint(m, 0);
        joint.SetNUMJ(2);
        joint.SetJSLTLR(1);
        joint.SetJLOC(1, 3);
        Panel.Clear();
        Form_SteelB2cd_Joint frmJ = new Form_SteelB2cd_Joint(joint);
        Panel.Add(frmJ);
        frmJ.Show();
        DataGridView grid = (DataGridView)frmJ.Controls.Find("dataGridView1", true)[0];
        Assert.Equal(new object[] { "3", "2" }, new[] { grid.Rows[0].Cells[0].Value, grid.Rows[1].Cells[0].Value });
        grid.Rows[0].Cells[0].Value = "4";
        grid.Rows[1].Cells[0].Value = "7";
        grid.Rows[1].Cells[1].Value = "2.5";
        Accept(frmJ);
        Accept(frmJ);
        Assert.Empty(m_listMessages);
        Assert.Equal(new object[] { 4, 7 }, new[] { joint.GetJointLocations()[1], joint.GetJointLocations()[2] });
        Assert.Equal(2.5, joint.GetSlotLengths()[2]);
    }

    [Fact]
    public void BasicAnalysisMode()
    {
        Open(Model("ANALYS", 0, "BASIC",
            L("B-1.Basic", I(1, 10) + D(29000000, 0.3, 0.1, 0.01, 0.5)),
            L("B-2.Basic", I(1))));
        Form_Basic frm = Select("Basic Large Deformation Control");
        Assert.True(((RadioButton)frm.Controls.Find("radioLargeDef", true)[0]).Checked);
        ((RadioButton)frm.Controls.Find("radioLargeDefBuck", true)[0]).Checked = true;
        Accept(frm);
        Assert.Equal(2, ((CPTypeDef_BasicB2)Reload().m_cLevel_1_2.GetPipeDef()[2]).GetIBUCK());
    }
}
