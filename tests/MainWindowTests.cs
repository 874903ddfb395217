using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using cande1;
using CANDE_InputData_ClassLibrary;
using Xunit;

// The main window (cande1 Form1) as a person uses it.
public class MainWindowTests
{
    // Help > About names the program, not the input file whose prefix the main window's title
    // shows once a file is opened.
    [Fact]
    public void AboutKeepsTheProgramNameAfterAFileIsOpened()
    {
        string sDir = Path.Combine(Path.GetTempPath(), "mainwin" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(sDir);
        string sFile = Path.Combine(sDir, "pipe.cid");
        File.WriteAllLines(sFile, new[] { "STOP" });

        typeof(Form_HelpAbout).GetField("s_sProgramName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        List<string> listAbout = new List<string>();
        Timer t = new Timer();
        t.Interval = 100;
        t.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
                if (f.Modal)
                {
                    if (f is Form_HelpAbout) listAbout.Add(f.Controls.Find("labelName", true)[0].Text);
                    f.Close();
                    return;
                }
        };
        t.Start();
        Form1 frmMain = new Form1();
        frmMain.Show();
        string sStartTitle = frmMain.Text;
        // File > Open as the menu does it; the title takes the prefix whether or not the data loads
        typeof(Form1).GetMethod("OpenInputFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frmMain, new object[] { sFile });
        Assert.Equal(Path.Combine(sDir, "pipe"), frmMain.Text);
        ((ToolStripMenuItem)typeof(Form1).GetField("aboutCANDEToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(frmMain)).PerformClick();
        t.Stop();
        frmMain.Close();
        Directory.Delete(sDir, true);
        Assert.Equal(new[] { sStartTitle, sStartTitle }, listAbout);
    }

    // The toolbar's Save button does what File > Save does: nothing with no input open, and
    // with the input menus open it writes the file.
    [Fact]
    public void SaveButtonFollowsFileSave()
    {
        string sDir = Path.Combine(Path.GetTempPath(), "mainwin" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(sDir);
        string sFile = Path.Combine(sDir, "pipe.cid");
        File.WriteAllText(sFile, FormBasicTests.ALUM.Replace("\n", Environment.NewLine));
        string sDef = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANDEInputDefinition.xml");
        CA1MasterControl cMaster = new CA1MasterControl(sFile, sDef);
        Assert.True(cMaster.LoadInputData());
        File.Delete(sFile);

        Form1 frmMain = new Form1();
        frmMain.Show();
        ToolStripButton btnSave = (ToolStripButton)typeof(Form1).GetField("toolStripButton3", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmMain);
        btnSave.PerformClick();
        Form_Input frmInput = new Form_Input(cMaster);
        frmInput.MdiParent = frmMain;
        frmInput.Show();
        Application.DoEvents();
        btnSave.PerformClick();
        frmMain.Close();
        Assert.True(File.Exists(sFile));
        Directory.Delete(sDir, true);
    }
}
