/*
 * Starts the application by asking for a CANDE input file path, then runs the input generator form
 * on that path with the definition XML from the startup folder, and finally reports the file name
 * the form returns. Cancelling the dialog ends the program without opening the form.
 */
using System;
using System.Windows.Forms;


namespace CANDENewInput
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            OpenFileDialog OpenNewFileDialog = new OpenFileDialog();
            OpenNewFileDialog.Title = "Select New CANDE Input file";
            OpenNewFileDialog.Filter = "dat files (*.dat)|*.dat";
            // Existence is not checked, so a new file name can be typed in.
            OpenNewFileDialog.CheckFileExists = false;
            OpenNewFileDialog.RestoreDirectory = true;


            if (OpenNewFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sNewFileAndPath = OpenNewFileDialog.FileName;
                Form_InputGenMain frmInputGen = new Form_InputGenMain(ref sNewFileAndPath, Application.StartupPath + "\\" + "CANDEInputDefinition.xml");
                Application.Run(frmInputGen);
                MessageBox.Show("Returned file name '" + frmInputGen.FileName() + "'");
            }
        }
    }

}
