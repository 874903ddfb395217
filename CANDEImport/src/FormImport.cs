/*
 * Converts a user-chosen mesh file into a CANDE mesh-geometry XML file, or accepts an existing
 * CANDE XML file unchanged. The radio buttons pick the input type, and SetFileOptions turns that
 * into a file-dialog filter. Browse picks the input and derives the output path, then ConvertToXML
 * runs ReadP1File or ReadNASTRANFile, which fill the shared ImportPlotClass instance xpx, and
 * WriteXML writes that model out. Progress goes through WriteRTFLine, which also pumps window
 * messages so a Cancel click can clear m_bOK and stop a read loop. OK is enabled only after a
 * successful conversion, and the caller then reads FileMeshGeom and GetOKStatus.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CANDEImport
{
    public partial class FormImport : Form
    {
        /// <summary>
        /// Path picked in the file dialog. Both readers open it, the NASTRAN reader saves its log
        /// next to it as FileImport + ".log", and the review button opens that same log path.
        /// </summary>
        public string FileImport;
        /// <summary>
        /// Path of the XML the caller should use, copied from label1 after Browse. WriteXML creates
        /// this file for P1 and NASTRAN imports; for an XML import nothing is written to it.
        /// </summary>
        public string FileMeshGeom;

        /// <summary>
        /// This is the cancel flag during reads; the caller's result is the OK button's DialogResult.
        /// It also gates logging in WriteRTFLine.
        /// </summary>
        private bool m_bOK;
        /// <summary>
        /// Model shared by both readers and WriteXML. Each read calls Reset first, then fills
        /// arrays indexed directly by node and element numbers, so one import's data lasts only
        /// until the next Browse.
        /// </summary>
        ImportPlotClass xpx = new ImportPlotClass();
        /// <summary>
        /// Input path with its extension removed, used to build the output name; empty when the
        /// path has no '.' or starts with one.
        /// </summary>
        string m_sInputPrefix = "";
        /// <summary>
        /// Filters use OpenFileDialog's "description|pattern" form; the XML filter lists only files
        /// whose names end in MeshGeom.XML.
        /// </summary>
        private const string sXMLFilter = "CANDE Input Files (*MeshGeom.XML)|*MeshGeom.XML";
        private const string sNASTRANFilter = "All Files (*.*)|*.*";
        private const string sCANDE89Filter = "CANDE-89 Plot Files (*.P1)|*.P1";
        string sFileFilter = "";
        string sFileType = "";

        /// <summary>
        /// Form width in pixels: the narrow width is used while the log panel is collapsed, and the
        /// full width once ConvertToXML shows the log for P1 or NASTRAN reads.
        /// </summary>
        private const int iWidth = 350;
        private const int iWidthFull = 700;

        /// <summary>
        /// Count of CGAP cards read so far, which is also the next free cGap slot. ReadNASTRANFile
        /// resets it and fills it; NASTRANProcessCGAP loops over it and also stores it as the
        /// interface material count.
        /// </summary>
        int NumInterface = 0;
        private static int MAXINTER = 999;
        /// <summary>
        /// One CGAP card held until the whole file is read, so that when NASTRANProcessCGAP runs,
        /// Xsav holds the coordinates of both gap nodes wherever their GRID lines sit in the file.
        /// </summary>
        private struct CGAPStructure
        {
            public int elementID;
            public int propertyID;
            public int startID;
            public int endID;
        }
        /// <summary>
        /// Fixed-size store of MAXINTER slots, indexed by NumInterface in the order the CGAP lines
        /// appear.
        /// </summary>
        CGAPStructure[] cGap = new CGAPStructure[FormImport.MAXINTER];

        public FormImport()
        {
            // SetFileOptions runs here so the filter already matches the default choice (XML is
            // checked in the designer) before Load runs it again.
            InitializeComponent();
            SetFileOptions();
        }

        private void FormImport_Load(object sender, EventArgs e)
        {

            // The labels start blank and the log panel collapsed, and OK stays disabled until
            // Browse finishes a successful conversion.
            label1.Text = "";
            label2.Text = "";
            label2.ForeColor = Color.Black;
            splitContainer1.Panel2Collapsed = true;
            this.Width = iWidth;
            buttonOK.Enabled = false;
            SetFileOptions();
        }

        /// <summary>
        /// Handles the whole import: picks the input, derives FileMeshGeom, runs the conversion and
        /// reports the result in label2.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();

            fd.Filter = sFileFilter;
            fd.Title = "Select " + sFileType;

            // OK is disabled before the dialog opens, so canceling the dialog, or a failed
            // conversion, leaves OK off even after an earlier success.
            buttonOK.Enabled = false;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                FileImport = fd.FileName;
                // Example: "C:\m\pipe.P1" gives prefix "C:\m\pipe"; a name with no dot, or with
                // its only dot at index 0, gives an empty prefix.
                int i = FileImport.LastIndexOf('.');
                if (i <= 0)
                {
                    m_sInputPrefix = "";
                }
                else
                {
                    m_sInputPrefix = FileImport.Substring(0, i);
                }
                label1.Text = m_sInputPrefix;
                // Output naming: P1 and NASTRAN inputs get "_MeshGeom.xml", so "C:\m\pipe.P1"
                // becomes "C:\m\pipe_MeshGeom.xml"; an XML input "C:\m\a_MeshGeom.XML" maps back
                // to "C:\m\a_MeshGeom.xml".
                if (!radioButtonXML.Checked)
                {
                    label1.Text += "_MeshGeom.xml";
                }
                else
                {
                    label1.Text += ".xml";
                }

                // The output path is read from the label text, so label1 must hold the full file
                // name at this point.
                FileMeshGeom = label1.Text;
                // label2 shows the result in red on failure and black on success; OK follows the
                // same outcome.
                if (ConvertToXML() == false)
                {
                    label2.Text = "Unsuccessful conversion.";
                    label2.ForeColor = Color.Red;
                    buttonOK.Enabled = false;
                    return;
                }
                else
                {
                    label2.Text = "Successful conversion!";
                    label2.ForeColor = Color.Black;
                    buttonOK.Enabled = true;
                }
            }
            return;

        }

        /// <summary>
        /// Sets the filter and the dialog title from whichever radio button is checked. The review
        /// button is enabled only for NASTRAN, because only ReadNASTRANFile saves the .log file
        /// that the review reads.
        /// </summary>
        private void SetFileOptions()
        {

            if (radioButtonCANDE89_P1.Checked == true)
            {
                sFileFilter = sCANDE89Filter;
                sFileType = "CANDE plot file";
                buttonReview.Enabled = false;
            }
            else if (radioButtonNASTRAN.Checked == true)
            {
                sFileFilter = sNASTRANFilter;
                sFileType = "NASTRAN file";
                buttonReview.Enabled = true;
            }
            else if (radioButtonXML.Checked == true)
            {
                sFileFilter = sXMLFilter;
                sFileType = "CANDE mesh geometry file";
                buttonReview.Enabled = false;
            }

        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set, so
        /// SetFileOptions may run twice per switch; it only reads the current checked state, so the
        /// repeat changes nothing.
        /// </summary>
        private void radioButtonXML_CheckedChanged(object sender, EventArgs e)
        {
            SetFileOptions();
        }

        private void radioButtonCANDE89_P1_CheckedChanged(object sender, EventArgs e)
        {
            SetFileOptions();
        }

        private void radioButtonNASTRAN_CheckedChanged(object sender, EventArgs e)
        {
            SetFileOptions();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult here is what lets GetOKStatus return true.
            m_bOK = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs the reader for the checked type and writes the XML only if that read returned true.
        /// The log panel opens and the form widens before reading so progress lines are visible.
        /// The XML choice returns true without reading or writing anything.
        /// </summary>
        private bool ConvertToXML()
        {
            bool bSuccess = false;
            if (radioButtonCANDE89_P1.Checked == true)
            {
                splitContainer1.Panel2Collapsed = false;
                this.Width = iWidthFull;
                if (ReadP1File() == true)
                {
                    bSuccess = WriteXML();
                }
                else
                {
                    bSuccess = false; // Read failed or user canceled.
                }
            }
            else if (radioButtonNASTRAN.Checked == true)
            {
                this.Width = iWidthFull;
                splitContainer1.Panel2Collapsed = false;
                if (ReadNASTRANFile() == true)
                {
                    bSuccess = WriteXML();
                }
                else
                {
                    bSuccess = false; // Read failed or user canceled.
                }
            }
            else if (radioButtonXML.Checked == true)
            {
                bSuccess = true;
            }

            return bSuccess;
        }

        /// <summary>
        /// Reads a CANDE-89 plot file: a title line, a control line of six comma-separated
        /// integers, then NumNodes lines "K,X,Y" and NumElements lines "K,n1,n2,n3,n4,mat,incr".
        /// Any parse error, missing field, early end of file or out-of-range index ends up in the
        /// catch and returns false.
        /// </summary>
        bool ReadP1File()
        {
            string sLine = "";
            string sError = "Reading Title Line";
            int K;
            double dX, dY;

            xpx.Reset();

            try
            {
                // m_bOK must be true before the first WriteRTFLine call, or that call would show
                // the cancel box instead of logging.
                m_bOK = true;
                richTextBox1.Text = "";
                K = 0;
                dX = 0;
                dY = 0;
                sError = "Reading Title Line...";
                WriteRTFLine(sError);
                StreamReader sr = new StreamReader(FileImport);
                sLine = sr.ReadLine();
                xpx.Title = sLine;

                sError = "Reading Control Statement...";
                WriteRTFLine(sError);
                sLine = sr.ReadLine();
                string[] sBreak;
                // The control line supplies the counts that drive the two loops below; with fewer
                // than six fields, indexing sBreak throws and the read fails.
                sBreak = sLine.Split(',');
                xpx.NumNodes = int.Parse(sBreak[0]);
                xpx.NumElements = int.Parse(sBreak[1]);
                xpx.NumMaterials = int.Parse(sBreak[2]);
                xpx.InputCheck = int.Parse(sBreak[3]);
                xpx.NumBound = int.Parse(sBreak[4]);
                xpx.NumConstIncr = int.Parse(sBreak[5]);
                // The bounds start at opposite extremes so the first node replaces both: with X
                // values 2 and 5, MaxX becomes 2 and then 5 while MinX stays 2.
                xpx.MaxElem = 0;
                xpx.MaxX = -9E30;
                xpx.MinX = 9E30;
                xpx.MaxY = -9E30;
                xpx.MinY = 9E30;

                int iNode;
                for (iNode = 0; iNode < xpx.NumNodes; iNode++)
                {
                    sError = "Reading Node line # " + iNode.ToString();
                    WriteRTFLine(sError);
                    sLine = sr.ReadLine();
                    sError = "";
                    string[] sBreak1;
                    sBreak1 = sLine.Split(',');
                    // The node number K is used directly as the array index, so node lines may
                    // come in any order; MaxNode keeps the highest K, which WriteXML uses as its
                    // loop limit.
                    K = int.Parse(sBreak1[0]);
                    dX = double.Parse(sBreak1[1]);
                    dY = double.Parse(sBreak1[2]);
                    xpx.MaxX = Math.Max(xpx.MaxX, dX);
                    xpx.MinX = Math.Min(xpx.MinX, dX);
                    xpx.MaxY = Math.Max(xpx.MaxY, dY);
                    xpx.MinY = Math.Min(xpx.MinY, dY);
                    xpx.MaxNode = Math.Max(xpx.MaxNode, K);
                    xpx.Xsav[K] = dX;
                    xpx.Ysav[K] = dY;
                    xpx.NodeSet[K] = true;
                    // Checked after each line, so a Cancel processed during WriteRTFLine stops the
                    // read after the line in progress.
                    if (m_bOK == false) { return false; }
                }

                int iElem;
                for (iElem = 0; iElem < xpx.NumElements; iElem++)
                {

                    sError = "Reading Element line # " + iElem.ToString();
                    WriteRTFLine(sError);
                    sLine = sr.ReadLine();
                    string[] sBreak1;
                    sBreak1 = sLine.Split(',');
                    // Element number K indexes every element array; the node slots are 1-based, so
                    // slot 0 of Elem is not used here.
                    K = int.Parse(sBreak1[0]);
                    xpx.Elem[1, K] = int.Parse(sBreak1[1]);
                    xpx.Elem[2, K] = int.Parse(sBreak1[2]);
                    xpx.Elem[3, K] = int.Parse(sBreak1[3]);
                    xpx.Elem[4, K] = int.Parse(sBreak1[4]);
                    xpx.ElemMat[K] = int.Parse(sBreak1[5]);
                    xpx.ElemConstrIncr[K] = int.Parse(sBreak1[6]);
                    xpx.ElemSet[K] = true;
                    xpx.MaxElem = Math.Max(xpx.MaxElem, K);
                    xpx.ElemSet[K] = true;
                    // MatSet is indexed by the element's material number, marking each material
                    // some element uses.
                    xpx.MatSet[xpx.ElemMat[K]] = true;
                    // Element type comes from repeated nodes: 4,7,9,9 is a triangle (node 4
                    // repeats node 3), 4,7,7,7 is a beam (nodes 2 to 4 equal), and 4,7,9,11 is a
                    // quad; the NASTRAN reader uses the same repetition for beams and triangles.
                    if (xpx.Elem[4, K] == xpx.Elem[3, K])
                    {
                        if (xpx.Elem[3, K] == xpx.Elem[2, K])
                        {
                            xpx.ElemType[K] = ImportPlotClass.ElementType.BeamElement;
                        }
                        else
                        {
                            xpx.ElemType[K] = ImportPlotClass.ElementType.TriElement;
                        }
                    }
                    else
                    {
                        xpx.ElemType[K] = ImportPlotClass.ElementType.QuadElement;
                    }
                    if (m_bOK == false) { return false; }
                }
                WriteRTFLine ("");
                WriteRTFLine("Completely read CANDE plot file!");
                return true;
            }
            catch
            {
                // Returning false makes ConvertToXML skip WriteXML, and Browse reports the failure
                // in label2.
                string SExceptionError = "Error reading P1 file: '" + sError + "'" + Environment.NewLine + "Last Line Read: '" + sLine + "'";
                WriteRTFLine(sError);
                return false;
            }
        }

        /// <summary>
        /// Appends one line to the log and scrolls to it while m_bOK is true; after a cancel it
        /// shows an information box instead. Any exception from these UI calls is swallowed so
        /// logging never ends a read.
        /// </summary>
        private void WriteRTFLine(string sString)
        {
            try
            {
                if (m_bOK)
                {
                    richTextBox1.AppendText(sString + Environment.NewLine);
                    richTextBox1.ScrollToCaret();
                }
                else
                {
                    MessageBox.Show("Canceling import", "Import Cancel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Pumping messages here keeps the form responsive during long reads and lets a
                // Cancel click run between lines, which is how the read loops see m_bOK turn
                // false.
                Application.DoEvents();

            }
            catch
            {
            }

        }

        /// <summary>
        /// Reads fixed-format NASTRAN bulk data line by line. GRID, CBAR, CTRIA3, CQUAD4, PSHELL,
        /// CGAP, SPC and FORCE lines are turned into nodes, elements, materials, gaps and boundary
        /// records, and every other line is logged as ignored and counted. Afterward the CGAP cards
        /// become interface elements, a summary is logged, and the log is saved; a parse failure
        /// returns false without saving the log.
        /// </summary>
        bool ReadNASTRANFile()
        {

            string sLine = "";
            int iLineNum = 0;
            string sError = "Reading Title Line";

            bool bValue;
            xpx.Reset();
            // The gap count must start at zero for each read, because xpx.Reset does not cover the
            // form's own cGap store.
            NumInterface = 0;
            try
            {
                int ID = 0;

                double X = 0;
                double Y = 0;

                int NumGrid = 0;
                int NumCBAR = 0;
                int NumCTRIA3 = 0;
                int NumCQUAD4 = 0;
                int NumPSHELL = 0;
                int NumCGAP = 0;
                int NumSPC = 0;
                int NumFORCE = 0;
                int NumCommends = 0;
                string[] sData = new string[10];

                xpx.MaxX = -9E30;
                xpx.MinX = 9E30;
                xpx.MaxY = -9E30;
                xpx.MinY = 9E30;
                xpx.MaxNode = 0;
                xpx.MaxElem = 0;
                m_bOK = true;
                StreamReader sr = new StreamReader(FileImport);

                // Every element, boundary and gap from this reader is given construction increment
                // 1, which matches this single increment.
                xpx.NumConstIncr = 1; // Always should be 1 for NASTRAN imports.

                // The loop ends at end of file, or as soon as m_bOK is false after a cancel.
                while (((sLine = sr.ReadLine()) != null) && (m_bOK == true))
                {
                    iLineNum++;
                    sError = "Reading Line";
                    int i;
                    // Fixed-format bulk data has ten 8-character fields, with field i in
                    // columns i*8 to i*8+7. Field numbers in the messages below are 1-based,
                    // so "field 4" is sData[3]. The line is padded to 80 columns first, so a
                    // field past the end of a short line is blank, not the previous line's.
                    for (i = 0; i < 10; i++)
                    {
                        sData[i] = sLine.PadRight(80).Substring(i * 8, 8).Trim();
                    }
                    // Keywords are matched case-insensitively after trimming, so "grid" matches. A
                    // comma-separated free-field line has no keyword alone in its first 8 columns,
                    // so it falls through to the ignored branch.
                    sData[0] = sData[0].ToUpper();

                    // ** Read Grid Points ** Read Grid Points ** Read Grid Points ** Read Grid Points ** //
                    if (sData[0] == "GRID")
                    {
                        sError = "              Reading Nodes: ";
                        WriteRTFLine(sError + sLine);
                        sError = "Parsing ID (Grid point ID) (field 2) of GRID:";
                        // Field 3 of GRID is skipped and Z in field 6 is not read, so only X and Y
                        // reach the mesh. The grid ID indexes the node arrays, and a repeated ID
                        // overwrites its coordinates while NumNodes still counts both lines.
                        ID = int.Parse(sData[1]);
                        sError = "Parsing X (X-coordinate) (field 4) of GRID:";
                        X = double.Parse(sData[3]);
                        sError = "Parsing Y (Y-coordinate) (field 5) of GRID:";
                        Y = double.Parse(sData[4]);
                        xpx.MaxX = Math.Max(xpx.MaxX, X);
                        xpx.MinX = Math.Min(xpx.MinX, X);
                        xpx.MaxY = Math.Max(xpx.MaxY, Y);
                        xpx.MinY = Math.Min(xpx.MinY, Y);
                        xpx.MaxNode = Math.Max(xpx.MaxNode, ID);
                        xpx.NodeSet[ID] = true;
                        xpx.Xsav[ID] = X;
                        xpx.Ysav[ID] = Y;
                        xpx.NumNodes = xpx.NumNodes + 1;
                        NumGrid++;
                    }
                    // ** Read Beam CBAR Commands ** Read Beam CBAR  Commands ** Read Beam CBAR  Commands **//
                    else if (sData[0] == "CBAR")
                    {
                        sError = "       Reading Beam Element: ";
                        WriteRTFLine(sError + sLine);
                        sError = "Parsing EID (Element ID) (field 2) of CBAR:";
                        ID = int.Parse(sData[1]);
                        sError = "Parsing GA (Grid point 1) (field 4) of CBAR:";
                        xpx.Elem[1, ID] = int.Parse(sData[3]);
                        sError = "Parsing GB (Grid point 2) (field 5) of CBAR:";
                        xpx.Elem[2, ID] = int.Parse(sData[4]);
                        // Node slots 3 and 4 repeat GB, the same pattern ReadP1File uses to
                        // recognise a beam.
                        xpx.Elem[3, ID] = xpx.Elem[2, ID];
                        xpx.Elem[4, ID] = xpx.Elem[2, ID];
                        // Field 3 is the PID. It is kept as the element's material number and used
                        // to index MatSet; node slots 3 and 4 repeat node 2 for a beam.
                        xpx.ElemMat[ID] = int.Parse(sData[2]);
                        xpx.ElemConstrIncr[ID] = 1;
                        xpx.ElemType[ID] = ImportPlotClass.ElementType.BeamElement;
                        xpx.MaxElem = Math.Max(xpx.MaxElem, ID);
                        xpx.ElemSet[ID] = true;
                        xpx.MatSet[xpx.ElemMat[ID]] = true;
                        xpx.NumElements++;
                        NumCBAR++;
                    }
                    // ** Read Triangle CTRIA3 Commands ** Read Triangle CTRIA3 Commands ** Read Triangle CTRIA3 Commands ** //
                    else if (sData[0] == "CTRIA3")
                    {
                        sError = "   Reading Triangle Element: ";
                        WriteRTFLine(sError + sLine);
                        sError = "Parsing EID (Element ID) (field 2) of CTRIA3:";
                        ID = int.Parse(sData[1]);
                        sError = "Parsing G1 (Grid point 1) (field 4) of CTRIA3:";
                        xpx.Elem[1, ID] = int.Parse(sData[3]);
                        sError = "Parsing G2 (Grid point 2) (field 5) of CTRIA3:";
                        xpx.Elem[2, ID] = int.Parse(sData[4]);
                        sError = "Parsing G3 (Grid point 3) (field 6) of CTRIA3:";
                        xpx.Elem[3, ID] = int.Parse(sData[5]);
                        // G3 is repeated in slot 4 to mark a triangle, matching the P1 convention.
                        xpx.Elem[4, ID] = xpx.Elem[3, ID];
                        sError = "Parsing PID (Property ID) (field 3) of CTRIA3:";
                        xpx.ElemMat[ID] = int.Parse(sData[2]);
                        xpx.ElemConstrIncr[ID] = 1;
                        xpx.ElemType[ID] = ImportPlotClass.ElementType.TriElement;
                        xpx.ElemSet[ID] = true;
                        xpx.MatSet[xpx.ElemMat[ID]] = true;
                        xpx.MaxElem = Math.Max(xpx.MaxElem, ID);
                        xpx.NumElements++;
                        NumCTRIA3++;
                    }
                    // ** Read Quad CQUAD4 Commands ** Read Quad CQUAD4 Commands ** Read Quad CQUAD4 Commands ** Read Quad CQUAD4 Commands //
                    else if (sData[0] == "CQUAD4")
                    {
                        sError = "       Reading Quad Element: ";
                        WriteRTFLine(sError + sLine);
                        sError = "Parsing EID (Element ID) (field 2) of CQUAD4:";
                        ID = int.Parse(sData[1]);
                        sError = "Parsing G1 (Grid point 1) (field 4) of CQUAD4:";
                        xpx.Elem[1, ID] = int.Parse(sData[3]);
                        sError = "Parsing G2 (Grid point 2) (field 5) of CQUAD4:";
                        xpx.Elem[2, ID] = int.Parse(sData[4]);
                        sError = "Parsing G3 (Grid point 3) (field 6) of CQUAD4:";
                        xpx.Elem[3, ID] = int.Parse(sData[5]);
                        sError = "Parsing G4 (Grid point 4) (field 7) of CQUAD4:";
                        xpx.Elem[4, ID] = int.Parse(sData[6]);
                        sError = "Parsing PID (Property ID) (field 3) of CQUAD4:";
                        xpx.ElemMat[ID] = int.Parse(sData[2]);
                        xpx.ElemConstrIncr[ID] = 1;
                        xpx.ElemType[ID] = ImportPlotClass.ElementType.QuadElement;
                        xpx.MatSet[xpx.ElemMat[ID]] = true;
                        xpx.ElemSet[ID] = true;
                        xpx.MaxElem = Math.Max(xpx.MaxElem, ID);
                        xpx.NumElements++;
                        NumCQUAD4++;
                    }
                    // ** Read PSHELL Commands ** Read PSHELL Commands ** Read PSHELL Commands ** Read PSHELL Commands ** //
                    else if (sData[0] == "PSHELL")
                    {
                        sError = "     Reading PSHELL Element: ";
                        WriteRTFLine(sError + sLine);
                        // The count goes up before the store, so MatID is filled from index 1,
                        // which is where WriteXML starts reading it.
                        xpx.NumMaterials++;
                        sError = "Parsing PID (Property ID) (field 2) of PSHELL:";
                        xpx.MatID[xpx.NumMaterials] = int.Parse(sData[1]);
                        NumPSHELL++;
                    }
                    // ** Read CGAP (Interface Elements) Commands ** Read CGAP (Interface Elements) Commands ** //
                    // ** Read CGAP (Interface Elements) Commands ** Read CGAP (Interface Elements) Commands ** //
                    else if (sData[0] == "CGAP")
                    {
                        sError = "    Reading Interface(CGAP): ";
                        WriteRTFLine(sError + sLine);
                        // Gap property numbers run 1, 2, 3 in card order, and NASTRANProcessCGAP
                        // later uses the same i + 1 numbering as each gap's interface material
                        // number.
                        cGap[NumInterface].propertyID = NumInterface + 1;
                        sError = "Parsing EID (Element ID) (field 2) of CGAP:";
                        cGap[NumInterface].elementID = int.Parse(sData[1]);
                        sError = "Parsing GA (Grid point 1) (field 4) of CGAP:";
                        cGap[NumInterface].startID = int.Parse(sData[3]);
                        sError = "Parsing GB (Grid point 2) (field 5) of CGAP:";
                        cGap[NumInterface].endID = int.Parse(sData[4]);
                        NumInterface++;
                        NumCGAP++;
                    }
                    // ** Read SPC Commands (Boundary Conditions) ** Read SPC Commands (Boundary Conditions) ** //
                    // ** Read SPC Commands (Boundary Conditions) ** Read SPC Commands (Boundary Conditions) ** //
                    else if (sData[0] == "SPC")
                    {
                        sError = "    Reading Boundary Conditions(SPC): ";
                        WriteRTFLine(sError + sLine);
                        bool bX = false;
                        bool bY = false;
                        bool bTheta = false;
                        // The component field is scanned for digits, so "12" constrains X and Y
                        // and "126" also sets bTheta; any other digits are not looked at.
                        if (sData[3].IndexOf('1') >= 0)
                        {
                            bX = true;
                        }
                        if (sData[3].IndexOf('2') >= 0)
                        {
                            bY = true;
                        }
                        if (sData[3].IndexOf('6') >= 0)
                        {
                            bTheta = true;
                        }
                        // A field with none of 1, 2 or 6, such as "3", is logged and skipped. Its
                        // node field is still parsed for the message, so a non-numeric node throws
                        // here.
                        if ((bX == false) && (bY == false) && (bTheta == false))
                        {
                            sError = "    ************Ignoring Boundary Condition: " + int.Parse(sData[2]) + Environment.NewLine;
                            sError += "                Boundary code must be 1, 2, or 6";
                            WriteRTFLine(sError);
                        }
                        else
                        {
                            // NumBound goes up before the record is filled, so Boundary is used
                            // from index 1, matching WriteXML's 1-based loop.
                            xpx.NumBound++;
                            sError = "    Saving Boundary Conditions(SPC): " + int.Parse(sData[2]);
                            WriteRTFLine(sError);
                            sError = "Parsing G (Node) (field 3) of SPC:";
                            xpx.Boundary[xpx.NumBound].iboundNode = int.Parse(sData[2]);
                            xpx.Boundary[xpx.NumBound].iboundNumber = xpx.NumBound;
                            xpx.Boundary[xpx.NumBound].iboundConstrIncr = 1;
                            // Code mapping: a constrained direction gets code 2 when component 6
                            // is absent and code 1 when it is present, and an unconstrained
                            // direction gets 0; component 6 alone falls to the final else and
                            // gives 0 for both.
                            if ((bX == true) && (bY == false) && (bTheta == false))
                            {
                                xpx.Boundary[xpx.NumBound].iboundXCode = 2;
                                xpx.Boundary[xpx.NumBound].iboundYCode = 0;
                            }
                            else if ((bX == false) && (bY == true) && (bTheta == false))
                            {
                                xpx.Boundary[xpx.NumBound].iboundXCode = 0;
                                xpx.Boundary[xpx.NumBound].iboundYCode = 2;
                            }
                            else if ((bX == true) && (bY == true) && (bTheta == false))
                            {
                                xpx.Boundary[xpx.NumBound].iboundXCode = 2;
                                xpx.Boundary[xpx.NumBound].iboundYCode = 2;
                            }
                            else if ((bX == true) && (bY == false) && (bTheta == true))
                            {
                                xpx.Boundary[xpx.NumBound].iboundXCode = 1;
                                xpx.Boundary[xpx.NumBound].iboundYCode = 0;
                            }
                            else if ((bX == false) && (bY == true) && (bTheta == true))
                            {
                                xpx.Boundary[xpx.NumBound].iboundXCode = 0;
                                xpx.Boundary[xpx.NumBound].iboundYCode = 1;
                            }
                            else if ((bX == true) && (bY == true) && (bTheta == true))
                            {
                                xpx.Boundary[xpx.NumBound].iboundXCode = 1;
                                xpx.Boundary[xpx.NumBound].iboundYCode = 1;
                            }
                            else
                            {
                                xpx.Boundary[xpx.NumBound].iboundXCode = 0;
                                xpx.Boundary[xpx.NumBound].iboundYCode = 0;
                            }
                        }
                        NumSPC++;
                    }
                    // ** Read FORCE Commands (Boundary Conditions) ** Read FORCE Commands (Boundary Conditions) ** //
                    // ** Read FORCE Commands (Boundary Conditions) ** Read FORCE Commands (Boundary Conditions) ** //
                    else if (sData[0] == "FORCE")
                    {
                        // A FORCE card becomes a boundary record with both codes 0 that carries
                        // only loads; field 4 is not read.
                        xpx.NumBound++;
                        sError = "    Reading FORCE command (FORCE): ";
                        WriteRTFLine(sError + sLine);
                        sError = "Parsing G (Node) (field 3) of FORCE:";
                        xpx.Boundary[xpx.NumBound].iboundNode = int.Parse(sData[2]);
                        xpx.Boundary[xpx.NumBound].iboundNumber = xpx.NumBound;
                        xpx.Boundary[xpx.NumBound].iboundConstrIncr = 1;
                        xpx.Boundary[xpx.NumBound].iboundXCode = 0;
                        xpx.Boundary[xpx.NumBound].iboundYCode = 0;
                        sError = "Parsing F (Factor) (field 5) of FORCE:";
                        // The loads are the scale factor times the vector parts: F = 2.0 with N1 =
                        // 0.5 and N2 = -1.0 gives X force 1.0 and Y force -2.0.
                        double dFactor = double.Parse(sData[4]);
                        sError = "Parsing N1 (Xforce) (field 6) of FORCE:";
                        xpx.Boundary[xpx.NumBound].dboundXForce = dFactor * double.Parse(sData[5]);
                        sError = "Parsing N2 (Yforce) (field 7) of FORCE:";
                        xpx.Boundary[xpx.NumBound].dboundYForce = dFactor * double.Parse(sData[6]);
                        xpx.Boundary[xpx.NumBound].iboundNumber = xpx.NumBound;
                        xpx.Boundary[xpx.NumBound].iboundConstrIncr = 1;
                        NumFORCE++;
                    }
                    else
                    {
                        sError = "             Ingnoring Line: ";
                        WriteRTFLine(sError + sLine);
                        NumCommends++;
                    }

                    // A cancel seen during this line's logging ends the read here with false,
                    // before the CGAP processing and before the log is saved.
                    if (m_bOK == false)
                    {
                        bValue = false;
                        return bValue;
                    }
                }
                // Raising a zero count to 1 means WriteXML always emits at least one boundary
                // entry for a NASTRAN import, taken from Boundary[1].
                if (xpx.NumBound == 0)
                {
                    xpx.NumBound = 1;
                }
                if (xpx.NumConstIncr == 0)
                {
                    xpx.NumConstIncr = 1;
                }
                sError = "    Converting CGAP info.: ";
                WriteRTFLine(sError + sLine);
                // Gaps are converted only after every GRID line is read, and this result becomes
                // the method's return value.
                bValue = NASTRANProcessCGAP();
                WriteRTFLine("");
                WriteRTFLine("Completely read NASTRAN file!");
                WriteRTFLine("--------------------------------");
                WriteRTFLine("CANDE import of NASTRAN statistics:");
                WriteRTFLine("");
                WriteRTFLine("     Total number of lines read = " + iLineNum.ToString());
                WriteRTFLine("   Number of GRID commands read = " + NumGrid.ToString());
                WriteRTFLine("   Number of CBAR commands read = " + NumCBAR.ToString());
                WriteRTFLine(" Number of CTRIA3 commands read = " + NumCTRIA3.ToString());
                WriteRTFLine(" Number of CQUAD4 commands read = " + NumCQUAD4.ToString());
                WriteRTFLine(" Number of PSHELL commands read = " + NumPSHELL.ToString());
                WriteRTFLine("   Number of CGAP commands read = " + NumCGAP.ToString());
                WriteRTFLine("    Number of SPC commands read = " + NumSPC.ToString());
                WriteRTFLine("  Number of FORCE commands read = " + NumFORCE.ToString());
                WriteRTFLine(" ");
                WriteRTFLine("Number of UNKNOWN commands read = " + NumCommends.ToString());
                // The log is saved as plain text to the path the review button opens; this happens
                // only when the loop reaches its end.
                richTextBox1.SaveFile(FileImport + ".log", RichTextBoxStreamType.PlainText);
                return bValue;
            }
            catch
            {
                // The failing step in sError is written to the log; the log file is not saved on
                // this path.
                bool IsError = false;
                string SExceptionError = "Error reading NASTRAN file: '" + sError + "'" + Environment.NewLine + "Error on line #" + iLineNum.ToString() + "Last Line Read: '" + sLine + "'";
                WriteRTFLine(sError);
                return IsError;
            }
        }

        /// <summary>
        /// Turns each stored CGAP card into a two-node interface element plus a new third node, and
        /// gives each gap its own interface material numbered i + 1. New nodes and elements take
        /// numbers above the current maximums, so this must run after all GRID and element lines
        /// are read.
        /// </summary>
        bool NASTRANProcessCGAP()
        {
            string sError = "";
            int iStart, iEnd;
            double dX1, dY1, dX2, dY2, dXlength, dYlength, dTolerance;
            int iNode, iElem;

            try
            {
                iStart = 0;
                iEnd = 0;
                dX1 = 0;
                dY1 = 0;
                dX2 = 0;
                dY2 = 0;
                dXlength = 0;
                dYlength = 0;
                // Gap nodes whose X and Y differ by less than this are treated as coincident.
                dTolerance = 0.00001;

                xpx.NumInterMaterials = NumInterface;
                sError = "Reading/generating elements";
                int i;
                for (i = 0; i < NumInterface; i++)
                {
                    sError = "Adding Interface Element #" + i.ToString();
                    xpx.Interface[i].MatId = i + 1;
                    xpx.Interface[i].MatName = "Interface #" + i.ToString();
                    xpx.Interface[i].coeffFriction = 0;
                    xpx.Interface[i].tensileForce = 0;
                    iStart = cGap[i].startID;
                    iEnd = cGap[i].endID;
                    dX1 = xpx.Xsav[iStart];
                    dY1 = xpx.Ysav[iStart];
                    dX2 = xpx.Xsav[iEnd];
                    dY2 = xpx.Ysav[iEnd];
                    dXlength = Math.Abs(dX1 - dX2);
                    dYlength = Math.Abs(dY1 - dY2);
                    // Coincident nodes give no direction, so the angle is left at 0 and the
                    // material name asks the user to set it.
                    if ((dXlength < dTolerance) && (dYlength < dTolerance))
                    {
                        xpx.Interface[i].MatName = "User must set angle";
                        xpx.Interface[i].angle = 0;
                    }
                    else
                    {
                        // Angle in degrees from the absolute offsets, so it falls between 0 and
                        // 90: start (0,0) and end (3,3) give 45. The end node is then moved onto
                        // the start node's coordinates, so both gap nodes coincide.
                        xpx.Interface[i].angle = Math.Atan2(dYlength, dXlength) * 180 / Math.PI;
                        xpx.Xsav[iEnd] = xpx.Xsav[iStart];
                        xpx.Ysav[iEnd] = xpx.Ysav[iStart];
                    }
                    xpx.NumNodes = xpx.NumNodes + 1;
                    // The extra node takes the next number above MaxNode, so successive gaps get
                    // consecutive new nodes, and it sits at the end node's position, which now
                    // equals the start node's when the end node was moved.
                    iNode = xpx.MaxNode + 1;
                    xpx.MaxNode = Math.Max(xpx.MaxNode, iNode);
                    xpx.NodeSet[iNode] = true;
                    xpx.Xsav[iNode] = xpx.Xsav[iEnd];
                    xpx.Ysav[iNode] = xpx.Ysav[iEnd];
                    xpx.NumElements = xpx.NumElements + 1;
                    // The interface element gets the next number above MaxElem with connectivity
                    // start, end, new, new; ElemMat i + 1 links it to Interface[i].
                    iElem = xpx.MaxElem + 1;
                    xpx.Elem[1, iElem] = iStart;
                    xpx.Elem[2, iElem] = iEnd;
                    xpx.Elem[3, iElem] = iNode;
                    xpx.Elem[4, iElem] = iNode;
                    xpx.ElemMat[iElem] = i + 1;
                    xpx.ElemConstrIncr[iElem] = 1;
                    xpx.ElemType[iElem] = ImportPlotClass.ElementType.InterfaceElement;
                    xpx.MaxElem = Math.Max(xpx.MaxElem, iElem);
                    xpx.ElemSet[iElem] = true;
                    xpx.MatSet[xpx.ElemMat[iElem]] = true;
                    WriteRTFLine("   Adding interface element: " + iElem.ToString());
                    WriteRTFLine("                Nodes i,j,k: " + iStart.ToString() + "," + iEnd.ToString() + "," + iNode.ToString());
                }
                return true;
            }
            catch
            {
                MessageBox.Show("Import stopped during '" + sError + "'", "Import stopped", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

        }

        /// <summary>
        /// Writes the model in xpx as CANDE mesh XML: control counts, nodes, elements, boundaries,
        /// soil materials, then interface materials. Any exception shows which step was running,
        /// taken from sLine, and returns false.
        /// </summary>
        bool WriteXML()
        {
            string sLine = "";

            try
            {
                sLine = "Opening file '" + FileMeshGeom + "'";

                StreamWriter sw = new StreamWriter(FileMeshGeom);
                sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                sw.WriteLine("<CANDEMeshGeom>");
                sw.WriteLine("   <Control>");
                // numNodes is written as the highest node number, not as NumNodes; the two match
                // when nodes run 1..N without gaps.
                sw.WriteLine("      <numNodes>" + xpx.MaxNode.ToString() + "</numNodes>");
                sw.WriteLine("      <numElements>" + xpx.NumElements.ToString() + "</numElements>");
                sw.WriteLine("      <numSoilMaterials>" + xpx.NumMaterials.ToString() + "</numSoilMaterials>");
                sw.WriteLine("      <numInterfaceMaterials>" + xpx.NumInterMaterials.ToString() + "</numInterfaceMaterials>");
                sw.WriteLine("      <inputCheck>" + xpx.InputCheck.ToString() + "</inputCheck>");
                sw.WriteLine("      <numBoundCond>" + xpx.NumBound.ToString() + "</numBoundCond>");
                sw.WriteLine("      <numConstIncr>" + xpx.NumConstIncr.ToString() + "</numConstIncr>");
                // Level, heading and mesh title are fixed values, not taken from the input file.
                sw.WriteLine("      <LevelNum>3</LevelNum>");
                sw.WriteLine("      <Heading>Generated from</Heading>");
                sw.WriteLine("      <meshTitle>mesh</meshTitle>");
                sw.WriteLine("   </Control>");

                sw.WriteLine("   <nodeData>");
                sLine = "Writing XML Node Data";
                // Nodes keep their input numbers and are written in ascending order, skipping
                // unset slots.
                for (int i = 1; i <= xpx.MaxNode; i++)
                {
                    if (xpx.NodeSet[i])
                    {
                        sLine = "Writing XML Node Data: Node #" + i.ToString();
                        sw.WriteLine("      <nodeCoord>");
                        sw.WriteLine("         <nodeNumber>" + i + "</nodeNumber>");
                        sw.WriteLine("         <nodeXCoord>" + xpx.Xsav[i].ToString() + "</nodeXCoord>");
                        sw.WriteLine("         <nodeYCoord>" + xpx.Ysav[i].ToString() + "</nodeYCoord>");
                        sw.WriteLine("      </nodeCoord>");
                    }
                }
                sw.WriteLine("   </nodeData>");

                sLine = "Writing XML Element Data";
                sw.WriteLine("   <elementData>");
                int iElemNum = 0;
                // Elements are renumbered 1, 2, 3 in ascending input order (input elements 5 and 9
                // become 1 and 2), while their node references keep the original node numbers.
                for (int i = 1; i <= xpx.MaxElem; i++)
                {
                    if (xpx.ElemSet[i])
                    {
                        iElemNum++;
                        sLine = "Writing XML Element Data: Element #" + iElemNum.ToString();
                        sw.WriteLine("      <elemConn>");
                        sw.WriteLine("         <elemNumber>" + iElemNum.ToString() + "</elemNumber>");
                        sw.WriteLine("         <elemNode1>" + xpx.Elem[1, i].ToString() + "</elemNode1>");
                        sw.WriteLine("         <elemNode2>" + xpx.Elem[2, i].ToString() + "</elemNode2>");
                        sw.WriteLine("         <elemNode3>" + xpx.Elem[3, i].ToString() + "</elemNode3>");
                        sw.WriteLine("         <elemNode4>" + xpx.Elem[4, i].ToString() + "</elemNode4>");
                        // Any type other than beam, triangle or interface is written as QUAD.
                        if (xpx.ElemType[i] == ImportPlotClass.ElementType.BeamElement)
                        {
                            sw.WriteLine("         <elemType>BEAM</elemType>");
                            sw.WriteLine("         <elemMatNum>" + xpx.ElemMat[i].ToString() + "</elemMatNum>");
                            sw.WriteLine("         <elemConstrIncr>" + xpx.ElemConstrIncr[i].ToString() + "</elemConstrIncr>");
                        }
                        else if (xpx.ElemType[i] == ImportPlotClass.ElementType.TriElement)
                        {
                            sw.WriteLine("         <elemType>TRIA</elemType>");
                            sw.WriteLine("         <elemMatNum>" + xpx.ElemMat[i].ToString() + "</elemMatNum>");
                            sw.WriteLine("         <elemConstrIncr>" + xpx.ElemConstrIncr[i].ToString() + "</elemConstrIncr>");
                        }
                        else if (xpx.ElemType[i] == ImportPlotClass.ElementType.InterfaceElement)
                        {
                            sw.WriteLine("         <elemType>INTF</elemType>");
                            sw.WriteLine("         <elemMatNum>" + xpx.ElemMat[i].ToString() + "</elemMatNum>");
                            sw.WriteLine("         <elemConstrIncr>" + xpx.ElemConstrIncr[i].ToString() + "</elemConstrIncr>");
                        }
                        else
                        {
                            sw.WriteLine("         <elemType>QUAD</elemType>");
                            sw.WriteLine("         <elemMatNum>" + xpx.ElemMat[i].ToString() + "</elemMatNum>");
                            sw.WriteLine("         <elemConstrIncr>" + xpx.ElemConstrIncr[i].ToString() + "</elemConstrIncr>");
                        }
                        sw.WriteLine("      </elemConn>");
                    }
                }
                sw.WriteLine("   </elementData>");

                sLine = "Writing XML Boundary Data";
                sw.WriteLine("   <boundaryData>");
                // Construction increment and rotation angle are written as fixed values, so the
                // stored increment of each boundary record is not used here.
                for (int i = 1; i <= xpx.NumBound; i++)
                {
                    sLine = "Writing XML Boundary Data: Boundary #" + i.ToString();
                    sw.WriteLine("      <boundary>");
                    sw.WriteLine("         <boundNumber>" + i.ToString() + "</boundNumber>");
                    sw.WriteLine("         <boundNode>" + xpx.Boundary[i].iboundNode.ToString() + "</boundNode>");
                    sw.WriteLine("         <boundConstrIncr>1</boundConstrIncr>");
                    sw.WriteLine("         <boundXCode>" + xpx.Boundary[i].iboundXCode.ToString() + "</boundXCode>");
                    sw.WriteLine("         <boundYCode>" + xpx.Boundary[i].iboundYCode.ToString() + "</boundYCode>");
                    sw.WriteLine("         <boundXForce>" + xpx.Boundary[i].dboundXForce.ToString() + "</boundXForce>");
                    sw.WriteLine("         <boundYForce>" + xpx.Boundary[i].dboundYForce.ToString() + "</boundYForce>");
                    sw.WriteLine("         <boundRotAngle>0</boundRotAngle>");
                    sw.WriteLine("      </boundary>");
                }
                sw.WriteLine("   </boundaryData>");

                sw.WriteLine("   <soilData>");
                for (int i = 1; i <= xpx.NumMaterials; i++)
                {
                    sLine = "Writing XML Soil Data: Soil #" + i.ToString();
                    sw.WriteLine("      <soil>");
                    int iMat = 0;
                    // The material ID comes from MatID when it is set and falls back to the
                    // position otherwise: MatID[1] = 7 writes 7, and MatID[2] = 0 writes 2.
                    if (xpx.MatID[i] == 0)
                    {
                        iMat = i;
                    }
                    else
                    {
                        iMat = xpx.MatID[i];
                    }
                    sw.WriteLine("         <matID>" + iMat.ToString() + "</matID>");
                    sw.WriteLine("         <iTYP>1</iTYP>");
                    sw.WriteLine("         <density>1</density>");
                    sw.WriteLine("         <matName>aa</matName>");
                    sw.WriteLine("      </soil>");
                }
                sw.WriteLine("   </soilData>");

                sw.WriteLine("   <interfaceData>");
                // matID runs from 1 while Interface is filled from index 0, so entry i is
                // Interface[i - 1], the same i + 1 numbering given to the interface elements.
                for (int i = 1; i <= xpx.NumInterMaterials; i++)
                {
                    sLine = "Writing XML Interface Data: Interface #" + i.ToString();
                    sw.WriteLine("      <interface>");
                    sw.WriteLine("         <matID>" + i.ToString() + "</matID>");
                    sw.WriteLine("         <matName>" + xpx.Interface[i - 1].MatName + "</matName>");
                    sw.WriteLine("         <angle>" + xpx.Interface[i - 1].angle.ToString() + "</angle>");
                    sw.WriteLine("         <coeffFriction>" + xpx.Interface[i - 1].coeffFriction.ToString() + "</coeffFriction>");
                    sw.WriteLine("         <tensileForce>" + xpx.Interface[i - 1].tensileForce.ToString() + "</tensileForce>");
                    sw.WriteLine("      </interface>");
                }
                sw.WriteLine("   </interfaceData>");

                sw.WriteLine("</CANDEMeshGeom>");
                // Closing the writer flushes the XML to disk before success is reported.
                sw.Close();
                return true;
            }
            catch
            {
                MessageBox.Show("Import stopped during '" + sLine + "'", "Import stopped", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Besides closing, clearing the flag stops a read in progress at its next m_bOK check,
            // and any WriteRTFLine call after that shows the cancel message instead of logging.
            m_bOK = false;
            this.Close();
        }
        /// <summary>
        /// True after OK and false after Cancel or the window's close box; the caller reads it once
        /// the dialog closes.
        /// </summary>
        public bool GetOKStatus()
        {
            return this.DialogResult == DialogResult.OK;
        }

        private void buttonReview_Click(object sender, EventArgs e)
        {
            // Opens the log that ReadNASTRANFile saved next to the input; the button is enabled
            // only for NASTRAN.
            string sPathName = FileImport + ".log";
            Form_LogReview frmRV = new Form_LogReview(sPathName);
            frmRV.ShowDialog();
        }
    }
}
