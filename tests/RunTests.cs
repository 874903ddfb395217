using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using cande1;
using Xunit;

// Run > analysis of the main window (cande1 Form1): the input menus are checked, the old results
// deleted and CANDEAnalysisShell.exe (the stand-in) started on the input's prefix.
public class RunTests : IDisposable
{
    readonly string m_sDir = Path.Combine(Path.GetTempPath(), "run" + Guid.NewGuid().ToString("N"));

    public RunTests() { Directory.CreateDirectory(m_sDir); }
    public void Dispose() { try { Directory.Delete(m_sDir, true); } catch { } }

    static string L(string code, string body) { return code.PadLeft(25) + "!!" + body; }
    static string D(params double?[] v) { string s = ""; foreach (double? d in v) s += (d == null ? "" : d.ToString()).PadLeft(10); return s; }

    // A level 1 steel pipe; seh is the second load step's soil modulus (null leaves it undefined).
    string Write(double? seh)
    {
        string sFile = Path.Combine(m_sDir, "pipe.cid");
        File.WriteAllLines(sFile, new[] {
            L("A-1.Master Control", "ANALYS".PadRight(10) + "    1    0    1" + "Run test".PadRight(60) + "   30" + "0".PadLeft(10) + "0".PadLeft(10) + "0".PadLeft(10)),
            L("A-2.Pipe Type", "STEEL".PadRight(10)),
            L("B-1.Steel", D(29000000, 0.3, 33000, 33000, 0, 29000000) + "    0    0    1"),
            L("B-2.Steel.Analysis", D(0.0796, 0.0085, 0.0174)),
            L("C-1.L1.Pipe-Soil", D(60, 120) + "    2    0"),
            L("C-2.L1.Load Step", D(10, 1000, 0.3)),
            L("C-2.L1.Load Step", D(20, seh, 0.3)),
            "STOP" });
        return sFile;
    }

    // Form1 finds the definition file and the analysis program in Application.StartupPath, the
    // folder of the process's program (under Mono: of its first command-line argument), so the main
    // window runs in a child process whose program is a small one written beside the input, which
    // calls Drive; the assemblies are found through MONO_PATH.
    List<string> OpenAndRun(string sFile) { return InChild("Drive", sFile); }

    List<string> InChild(string sMethod, string sFile)
    {
        string sBin = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string sName in new[] { "CANDEInputDefinition.xml", "CANDEAnalysisShell.exe" })
            File.Copy(Path.Combine(sBin, sName), Path.Combine(m_sDir, sName));
        AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(
            new AssemblyName("RunDriver"), AssemblyBuilderAccess.Save, m_sDir);
        TypeBuilder tb = ab.DefineDynamicModule("RunDriver", "RunDriver.exe").DefineType("RunDriver");
        MethodBuilder main = tb.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static,
            typeof(void), new[] { typeof(string[]) });
        ILGenerator il = main.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Call, typeof(RunTests).GetMethod(sMethod));
        il.Emit(OpCodes.Ret);
        tb.CreateType();
        ab.SetEntryPoint(main);
        ab.Save("RunDriver.exe");

        ProcessStartInfo start = new ProcessStartInfo("mono", "RunDriver.exe \"" + sFile + "\"");
        start.WorkingDirectory = m_sDir;
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.EnvironmentVariables["MONO_PATH"] = sBin;
        using (Process p = Process.Start(start))
        {
            string sOut = p.StandardOutput.ReadToEnd();
            Assert.True(p.WaitForExit(120000));
            List<string> listLines = new List<string>();
            foreach (string sLine in sOut.Split('\n'))
                if (sLine.StartsWith("> ")) listLines.Add(sLine.Substring(2).Trim());
            return listLines;
        }
    }

    // In the child: opens the file in the main window as the command line does, then picks
    // Run > analysis. Writes the caption of each modal box it closes (the start-up splash is only
    // closed) and whether the main window is shown again.
    public static void Drive(string[] args)
    {
        Form1 frmMain = new Form1();
        frmMain.SetInputFile(args[0]);
        Timer t = new Timer();
        t.Interval = 100;
        t.Tick += delegate
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            foreach (Form f in forms)
                if (f.Modal) { if (!(f is Form_HelpAbout)) Console.WriteLine("> " + f.Text); f.Close(); }
        };
        t.Start();
        frmMain.Show();
        Application.DoEvents();
        ToolStripMenuItem item = (ToolStripMenuItem)typeof(Form1)
            .GetField("cANDE2007ToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmMain);
        item.PerformClick();
        Console.WriteLine("> visible " + frmMain.Visible);
    }

    // In the child: the program's own start with the file on its command line; once the main
    // window has loaded and shows, writes the input menus' statement tree and closes the window.
    public static void Start(string[] args)
    {
        Timer t = new Timer();
        t.Interval = 100;
        t.Tick += delegate
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            foreach (Form f in forms)
            {
                if (f.Modal) f.Close();
                Form1 frmMain = f as Form1;
                if (frmMain == null || frmMain.Tag != null) continue;
                frmMain.Tag = "watched";
                frmMain.Shown += delegate
                {
                    foreach (Form child in frmMain.MdiChildren)
                        if (child is Form_Input)
                            foreach (TreeNode node in ((TreeView)child.Controls.Find("treeView1", true)[0]).Nodes)
                            {
                                Console.WriteLine("> " + node.Text);
                                foreach (TreeNode sub in node.Nodes) Console.WriteLine("> " + sub.Text);
                            }
                    frmMain.BeginInvoke(new MethodInvoker(frmMain.Close));
                };
            }
        };
        t.Start();
        typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { args });
    }

    [Fact]
    public void ProgramStartOpensTheFileOfTheCommandLine()
    {
        List<string> listTree = InChild("Start", Write(1500));
        Assert.Equal(new[] { "Master Control - A", "Master Control 1", "Pipe Definition - B", "Pipe Definition 1",
            "Solution Level Statements - C" }, listTree.GetRange(0, 5));
        Assert.Contains("Fill Heights and Soil Properties (Level 1)", listTree);
    }

    [Fact]
    public void RunWritesTheLogAndReportBesideTheInput()
    {
        string sPrefix = Path.Combine(m_sDir, "pipe");
        File.WriteAllText(sPrefix + ".out", "old report");
        File.WriteAllText(sPrefix + "_MeshGeom.xml", "old mesh");
        Assert.Equal(new[] { "visible True" }, OpenAndRun(Write(1500)));
        Assert.False(File.Exists(sPrefix + "_MeshGeom.xml"));
        Assert.Contains("stand-in", File.ReadAllText(sPrefix + ".log"));
        string[] sOut = File.ReadAllLines(sPrefix + ".out");
        Assert.Equal(File.ReadAllLines(sPrefix + ".cid"), new List<string>(sOut).GetRange(2, sOut.Length - 2));
        Assert.Equal("1|" + sOut[0], File.ReadAllText(sPrefix + ".ctc").Trim());
    }

    [Fact]
    public void RunIsRefusedWhileAStatementIsUndefined()
    {
        Assert.Equal(new[] { "Undefined/Error/Unaccepted Input", "visible True" }, OpenAndRun(Write(null)));
        Assert.False(File.Exists(Path.Combine(m_sDir, "pipe.log")));
    }
}
