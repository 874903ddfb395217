/*
 * Asks the user, through three chained file dialogs, for a mesh geometry XML file, a mesh results
 * XML file and a beam results XML file, then runs Form_OutputGen with the chosen paths and a fixed
 * output path. Each later dialog appears only after the earlier one returns OK, so cancelling any
 * of them ends the program without opening the form.
 */
using System;
using System.Windows.Forms;

namespace CANDEOutputGenerator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            OpenFileDialog fd_Geom = new OpenFileDialog();
            fd_Geom.Title = "Select Mesh Geometry XML-File";
            fd_Geom.Filter = "xml files (*.xml)|*.xml";
            fd_Geom.RestoreDirectory = true;

            // Passed by ref into the form's constructor; Main never reads it again after the form
            // closes.
            bool run_in_silent_mode = false;

            if (fd_Geom.ShowDialog() == DialogResult.OK)
            {
                OpenFileDialog fd_Res = new OpenFileDialog();
                fd_Res.Title = "Select Mesh Results XML-File";
                fd_Res.Filter = "xml files (*.xml)|*.xml";
                fd_Res.RestoreDirectory = true;

                if (fd_Res.ShowDialog() == DialogResult.OK)
                {
                    OpenFileDialog fd_Beam_Res = new OpenFileDialog();
                    fd_Beam_Res.Title = "Select Beam Results XML-File";
                    fd_Beam_Res.Filter = "xml files (*.xml)|*.xml";
                    fd_Beam_Res.RestoreDirectory = true;

                    if (fd_Beam_Res.ShowDialog() == DialogResult.OK)
                    {
                        Application.EnableVisualStyles();
                        // Application.Run blocks until this form closes, and then Main returns;
                        // the output path is hard-coded rather than chosen by the user.
                        Application.Run(new Form_OutputGen(fd_Geom.FileName, fd_Res.FileName, fd_Beam_Res.FileName, "c:\\temp\\CANDE.out", ref run_in_silent_mode));
                    }
                }
            }
        }
    }
}
