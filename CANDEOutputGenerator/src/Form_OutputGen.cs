/*
 * Lets the user choose which CANDE mesh and beam result tables to put in a text report, then
 * writes the report and shows it in a preview tab. The constructor parses the geometry, mesh
 * result and beam result XML files into one CMeshGeom and fills the load-step list. The Load
 * handler then counts beam nodes by pipe type and mesh elements by kind, and uses those counts to
 * enable or disable the option groups. Each click on Generate opens fresh report and
 * table-of-contents streams and wraps them in a new COutputClassWrite. A fixed sequence of Build
 * methods turns the check boxes into columns, rows and print flags on that writer, and WriteAll
 * then writes the result. The OK button stays disabled until one report has been generated.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using CANDE_XML_ClassLibrary;
using CANDEOutputClass;

namespace CANDEOutputGenerator
{
	public partial class Form_OutputGen : System.Windows.Forms.Form
	{
        /// <summary>
        /// Paths of the three XML inputs; they are read only once, in the constructor.
        /// </summary>
        private string m_XMLMeshGeomFile;
        private string m_XMLMeshResultsFile;
        private string m_XMLBeamResultsFile;

        private RichTextBox rtWork = new RichTextBox();

        private int m_iWidth = 80;

        /// <summary>
        /// Holds every parsed table: the constructor fills it, and SetGroupBoxes and the Build
        /// methods only read from it.
        /// </summary>
        private CMeshGeom m_meshInfo = new CMeshGeom();

        private COutputClassWrite m_Output;

        /// <summary>
        /// Report path, plus the table-of-contents path formed by appending ".ctc", e.g. "run.out"
        /// gives "run.out.ctc". Both are assigned only when the geometry file loads.
        /// </summary>
        private string m_sOutputFile;
        private string m_sOutputFileTOC;
        /// <summary>
        /// Column separator handed to each table through SetSpacing. It is one space until
        /// SetSepChar replaces it from the combo box.
        /// </summary>
        private string m_sSeparator = " ";

        /// <summary>
        /// Number of construction increments in the control record, which is also the number of
        /// items in chkListLoads, so loops bounded by it index that list in range.
        /// </summary>
        private int m_iNumConst;

        /// <summary>
        /// Beam result nodes per pipe type, summed in SetGroupBoxes. Only the aluminum, concrete,
        /// steel and plastic counts decide which groups are enabled.
        /// </summary>
        private int m_iNumAluminum;
        private int m_iNumConcrete;
        private int m_iNumSteel;
        private int m_iNumPlastic;
        private int m_iNumBasic;
        private int m_iUser;

        /// <summary>
        /// Mesh element counts by type; SetGroupBoxes resets them to zero and then recounts.
        /// </summary>
        private int m_iNumQuad;
        private int m_iNumTri;
        private int m_iNumBeam;
        private int m_iNumInterface;

        /// <summary>
        /// Set in the constructor from the two result readers. SetGroupBoxes uses them to enable
        /// the beam output page and to show the mesh page.
        /// </summary>
        private bool m_bMeshResultsFound;
        private bool m_bBeamResultsFound;

        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage_General;
        private TabPage tabPage_BeamOutput;
        private SplitContainer splitContainer1;
        private TabPage tabPage_OutputPreview;
        private CheckBox checkBox_ShowModel;
        private GroupBox groupBox_SelectElementList;
        private Button button_Generate;
        private TextBox textBox_ElementList;
        private CheckedListBox checkedListBox2;
        private GroupBox groupBox_Aluminum;
        private GroupBox groupBox_Steel;
        private GroupBox groupBox_Concrete;
        private GroupBox groupBox_Plastic;
        private GroupBox groupBox_MeshInformation;
        private GroupBox groupBox_AllBeam;
        private RichTextBox richTextBox1;
        private RichTextBoxEx richTextBoxEx1;
        private CheckBox checkBox_BoundaryCond;
        private CheckBox checkBox_ElementConn;
        private CheckBox checkBox_NodeCoord;
        private CheckBox checkBox_PrintMeshInfo;
        private GroupBox groupBox_LoadSteps;
        private Button button_Clear;
        private Button button_SelectAll;
        private CheckedListBox chkListLoads;
        private CheckBox checkBox_PrintNodeInfo;
        private CheckBox checkBox_NodeThrustIncr;
        private CheckBox checkBox_NodeMomentIncr;
        private CheckBox checkBox_NodeTangPres;
        private CheckBox checkBox_NodeNormalPres;
        private CheckBox checkBox_NodeShear;
        private CheckBox checkBox_NodeThrust;
        private CheckBox checkBox_NodeMoment;
        private CheckBox checkBox_NodeDisplace;
        private GroupBox groupBox_BeamGroups;
        private CheckedListBox checkedListBox_BeamGroups;
        private GroupBox groupBox_Interface;
        private GroupBox groupBox_Beam;
        private GroupBox groupBox_QuadTri;
        private Button button_Ok;
        private CheckBox checkBox_AlumStrainRatio;
        private CheckBox checkBox_AlumBendStress;
        private CheckBox checkBox_AlumNA;
        private CheckBox checkBox_AlumPI;
        private CheckBox checkBox_AlumPA;
        private CheckBox checkBox_AlumWallYield;
        private CheckBox checkBox_AlumShearStress;
        private CheckBox checkBox_AlumThrustStress;
        private CheckBox checkBox_AlumMaxFiberStress;
        private CheckBox checkBox_PrintNodePlastic;
        private CheckBox checkBox_PrintNodeAlum;
        private CheckBox checkBox_PrintNodeSteel;
        private CheckBox checkBox_SteelStrainRatio;
        private CheckBox checkBox_SteelBendStress;
        private CheckBox checkBox_SteelNA;
        private CheckBox checkBox_SteelPI;
        private CheckBox checkBox_SteelPA;
        private CheckBox checkBox_SteelWallYield;
        private CheckBox checkBox_SteelShearStress;
        private CheckBox checkBox_SteelThrustStress;
        private CheckBox checkBox_SteelMaxFiberStress;
        private CheckBox checkBox_PrintNodeConcrete;
        private CheckBox checkBox_ConcreteCrackDepth;
        private CheckBox checkBox_ConcreteCrackWidth;
        private CheckBox checkBox_ConcreteNA;
        private CheckBox checkBox_ConcretePI;
        private CheckBox checkBox_ConcretePA;
        private CheckBox checkBox_ConcreteShearStress;
        private CheckBox checkBox_ConcreteMaxCompr;
        private CheckBox checkBox_ConcreteOuterCage;
        private CheckBox checkBox_ConcreteInnerCage;
        private Label label1;
        private GroupBox groupBox1;
        private ComboBox comboBox1;
        private CheckBox checkBox_AllExpon;
        private CheckBox checkBox_PlasticPercentArea;
        private CheckBox checkBox_PlasticMaxStrain;
        private CheckBox checkBox_PlasticNA;
        private CheckBox checkBox_PlasticPI;
        private CheckBox checkBox_PlasticPA;
        private CheckBox checkBox_PlasticWallYield;
        private CheckBox checkBox_PlasticShearStress;
        private CheckBox checkBox_PlasticThrustStress;
        private CheckBox checkBox_PlasticMaxFiberStress;
        private GroupBox groupBox_MeshNode;
        private CheckBox checkBox_MeshNode;
        private CheckBox checkBox_MeshBeamMomentI;
        private CheckBox checkBox_MeshBeamShearI;
        private CheckBox checkBox_MeshBeamThrustI;
        private CheckBox checkBox_MeshBeamMomentJ;
        private CheckBox checkBox_MeshBeamShearJ;
        private CheckBox checkBox_MeshBeamThrustJ;
        private CheckBox checkBox_MeshPrintNodeDisp;
        private CheckBox checkBox_MeshPrintBeam;
        private CheckBox checkBox_MeshInterfaceYdisp;
        private CheckBox checkBox_MeshInterfaceXdisp;
        private CheckBox checkBox_MeshInterfaceShearIncr;
        private CheckBox checkBox_MeshInterfaceNormalIncr;
        private CheckBox checkBox_MeshInterfaceShear;
        private CheckBox checkBox_MeshInterfaceNormalForce;
        private CheckBox checkBox_MeshPrintInterface;
        private CheckBox checkBox_MeshPrintQuadTri;
        private CheckBox checkBox_MeshQuadTriShearStress;
        private CheckBox checkBox_MeshQuadTriHorizStress;
        private CheckBox checkBox_MeshQuadTriVerticalStess;
        private CheckBox checkBox_MeshQuadTriShearStrain;
        private CheckBox checkBox_MeshQuadTriHorizStrain;
        private CheckBox checkBox_MeshQuadTriVerticalStrain;
        private Button button_Cancel;
        private RadioButton radioButton_SIUnits;
        private RadioButton radioButton_USunits;
        private Label label2;
        private CheckBox checkBox_CSV;
        private WebBrowser webBrowser1;

		/// <summary>
		/// Results are read only after the geometry file loads. On failure the user gets a message,
		/// bOpen becomes false, and the constructor returns before the output paths are set or the
		/// load list is filled, so the caller learns through bOpen whether the form is usable.
		/// </summary>
		public Form_OutputGen(string XMLMeshGeomFile, string XMLMeshResultsFile, string XMLBeamResultsFile, string sOutputFile, ref bool bOpen)
		{
			InitializeComponent();

            m_XMLMeshGeomFile = XMLMeshGeomFile;
            m_XMLMeshResultsFile = XMLMeshResultsFile;
            m_XMLBeamResultsFile = XMLBeamResultsFile;

            if (m_meshInfo.ReadXMLMeshGeom(m_XMLMeshGeomFile)) 
            {
                // The two result reads are independent. Either may fail while the other succeeds,
                // and each flag then governs only its own part of the form.
                m_bMeshResultsFound = m_meshInfo.ReadXMLMeshResults(m_XMLMeshResultsFile);
                m_bBeamResultsFound = m_meshInfo.ReadXMLBeamResults(m_XMLBeamResultsFile);
                bOpen = true;
            }
            else
            {
                MessageBox.Show("7020-Can't open CANDE mesh geometry results.", "CANDE Output error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bOpen = false;
                return;
            }

            m_sOutputFile = sOutputFile;
            m_sOutputFileTOC = sOutputFile + ".ctc";
            m_iNumConst = m_meshInfo.m_cCtrl.GetNumConstIncr();

            groupBox_LoadSteps.Enabled = true;
            // Adds one checked entry per increment, labelled from 1; for example, three increments
            // give "Load step 1" through "Load step 3". Item index i stays equal to increment
            // index i, and BuildMeshNodeDisplOutputTable relies on that.
            for (int i = 0; i != m_iNumConst; i++)
            {
                chkListLoads.Items.Add("Load step " + (i+1).ToString(), true);
            }
            chkListLoads.Visible = true;
		}

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        private string WriteTitle(string sTitle)
        {
            return sTitle;
        }

        private void Form_OutputGen_Load(object sender, System.EventArgs e)
        {
            // OK stays disabled until button_Generate_Click finishes a report. SetGroupBoxes runs
            // here because it needs the flags and parsed lists the constructor prepared.
            button_Ok.Enabled = false;
            SetGroupBoxes();
            SetSepChar();
            SetBeamOutputTab();
            SetCheckBoxes();

            webBrowser1.Navigate(Application.StartupPath + ".\\help\\ReportGenerator.htm");
        }
        /// <summary>
        /// Only the text before the first space in the combo box counts. A digit from 1 to 4
        /// becomes that many spaces, so "3 spaces" gives three spaces. Any other first token is
        /// used as it stands, so ", comma" gives ",".
        /// </summary>
        private void SetSepChar()
        {
            string sSep = comboBox1.Text;
            string[] Parsed = sSep.Split(' ');

            switch (Parsed[0])
            {
                case "1":
                    m_sSeparator = " ";
                    break;
                case "2":
                    m_sSeparator = "  ";
                    break;
                case "3":
                    m_sSeparator = "   ";
                    break;
                case "4":
                    m_sSeparator = "    ";
                    break;
                default:
                    m_sSeparator = Parsed[0];
                    break;
            }
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The bound m_iNumConst equals the number of items the constructor added, so every index
        /// passed to SetItemChecked exists.
        /// </summary>
        private void button_SelectAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i != m_iNumConst; i++)
            {
                chkListLoads.SetItemChecked(i, true);
            }

        }

        private void button_Clear_Click(object sender, System.EventArgs e)
        {
            // Same bound as Select All, clearing every load step.
            for (int i = 0; i != m_iNumConst; i++)
            {
                chkListLoads.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Runs once from the Load handler. The beam part labels each beam group and counts its
        /// nodes by pipe type. The mesh part counts element types. Both parts then enable the
        /// matching groups and print boxes and put the counts into the group titles.
        /// </summary>
        private void SetGroupBoxes()
        {
            if (m_bBeamResultsFound)
	        {
		        int i;
                int j = 0;
                // Adds one checked list entry per beam group, in the order of m_listBeamGroup,
                // numbered from 1.
                for (i = 0; i < m_meshInfo.m_listBeamGroup.Count; i++)
                {
                    CBeamGroup cBeam = (CBeamGroup)m_meshInfo.m_listBeamGroup.GetByIndex(i);
                    string sName = "Beam Group " + (i+1).ToString();
                    int iPipeCode = cBeam.GetPipeCode();
                    
                    // Codes 1 to 6 add a material suffix, so code 3 on the second group gives
                    // "Beam Group 2 (Concrete)". Any other code leaves the plain name.
                    switch(iPipeCode)
                    {
                        case 1:
                            sName = sName + " (Steel)";
                            break;
                        case 2:
                            sName = sName + " (Alum)";
                            break;
                        case 3:
                            sName = sName + " (Concrete)";
                            break;
                        case 4:
                            sName = sName + " (Plastic)";
                            break;
                        case 5:
                            sName = sName + " (Basic)";
                            break;
                        case 6:
                            sName = sName + " (User)";
                            break;
                    }

                    checkedListBox_BeamGroups.Items.Add(sName, true);

                    SortedList cBeamNodesList = cBeam.GetNodesList();
                    // Materials are counted from each node's result at the last beam construction
                    // increment, index iNumResults - 1; with two increments that is index 1. Zero
                    // increments would make the index -1, which SortedList.GetByIndex rejects with
                    // an exception.
                    int iNumResults = m_meshInfo.m_cBeamCtrl.GetNumConstIncr();
                    for (int pp = 0; pp < cBeamNodesList.Count; pp++)
                    {
                        SortedList cResultsList = (SortedList)cBeamNodesList.GetByIndex(pp);
                        CBeamResults cResult = (CBeamResults)cResultsList.GetByIndex(iNumResults - 1);
                        int iNodeType = cResult.GetPipeType();
                        // Pipe types use the same 1 to 6 mapping as the group labels. A node with
                        // an unknown type adds to no material count, but j still counts it.
                        switch(iNodeType)
                        {
                            case 1:
                                m_iNumSteel++;
                                break;
                            case 2:
                                m_iNumAluminum++;
                                break;
                            case 3:
                                m_iNumConcrete++;
                                break;
                            case 4:
                                m_iNumPlastic++;
                                break;
                            case 5:
                                m_iNumBasic++;
                                break;
                            case 6:
                                m_iUser++;
                                break;
                        }
                        // j counts every node across all groups and feeds the "All Elem." title.
                        j++;
                    }
                }

                // The titles say elements but show the node counts from the loop above, so two
                // steel groups of 10 nodes show "Steel (20 elements)". The basic and user counts
                // appear in no title.
                groupBox_Aluminum.Text = "Aluminum (" + m_iNumAluminum.ToString()  + " elements)";
                groupBox_Concrete.Text = "Concrete (" + m_iNumConcrete.ToString() + " elements)";
                groupBox_Steel.Text = "Steel (" + m_iNumSteel.ToString() + " elements)";
                groupBox_Plastic.Text = "Plastic (" + m_iNumPlastic.ToString() + " elements)";
                groupBox_AllBeam.Text = "All Elem.(" + j.ToString() + " elements)";

                // Each material group and its print box are enabled only when at least one node of
                // that material was counted.
                if (m_iNumPlastic > 0)
                {
                    groupBox_Plastic.Enabled = true;
                    checkBox_PrintNodePlastic.Enabled = true;
                }
                else
                {
                    groupBox_Plastic.Enabled = false;
                    checkBox_PrintNodePlastic.Enabled = false;
                }

                if (m_iNumSteel > 0)
                {
                    groupBox_Steel.Enabled = true;
                    checkBox_PrintNodeSteel.Enabled = true;
                }
                else
                {
                    groupBox_Steel.Enabled = false;
                    checkBox_PrintNodeSteel.Enabled = false;
                }

                if (m_iNumAluminum > 0)
                {
                    groupBox_Aluminum.Enabled = true;
                    checkBox_PrintNodeAlum.Enabled = true;
                }
                else
                {
                    groupBox_Aluminum.Enabled = false;
                    checkBox_PrintNodeAlum.Enabled = false;
                }

                if (m_iNumConcrete > 0)
                {
                    groupBox_Concrete.Enabled = true;
                    checkBox_PrintNodeConcrete.Enabled = true;
                }
                else
                {
                    groupBox_Concrete.Enabled = false;
                    checkBox_PrintNodeConcrete.Enabled = false;
                }

                // Tab index 1 is the beam output page (index 2, the preview, is selected by
                // button_Generate_Click). Show() would leave the page drawn over the selected one
                // under Mono, so the page is enabled instead.
                this.tabControl1.TabPages[1].Enabled = true;
	        }
            else
            {
                // Without beam results the beam output page is disabled rather than hidden.
                this.tabControl1.TabPages[1].Enabled = false;
            }

            if (m_bMeshResultsFound)
	        {
		        int i;
                // Counts start from zero here, so they reflect only the current element list.
                m_iNumQuad = 0;
                m_iNumTri = 0;
                m_iNumBeam = 0;
                m_iNumInterface = 0;

                // Type strings are compared after ToUpper, so "quad" counts as QUAD. Types other
                // than QUAD, TRIA, BEAM and INTF are not counted.
                for (i = 0; i < m_meshInfo.m_listElemConn.Count; i++)
                {
                    CElemConn cCon = (CElemConn)m_meshInfo.m_listElemConn.GetByIndex(i);
                    string sValue = cCon.GetElemType();
                    if (sValue.ToUpper() == "QUAD")  
                    {
                        m_iNumQuad++;
                    }
                    else if (sValue.ToUpper() == "TRIA")  
                    {
                        m_iNumTri++;
                    }
                    else if (sValue.ToUpper() == "BEAM")  
                    {
                        m_iNumBeam++;
                    }
                    else if (sValue.ToUpper() == "INTF")  
                    {
                        m_iNumInterface++;
                    }
                }

                // Quads and triangles share one group, so either kind alone enables it, e.g. 0
                // quads and 12 triangles gives "Quad/Tri (12 elements)".
                if (m_iNumQuad + m_iNumTri > 0)
                {
                    groupBox_QuadTri.Enabled = true;
                    checkBox_MeshPrintQuadTri.Enabled = true;
                }
                else
                {
                    groupBox_QuadTri.Enabled = false;
                    checkBox_MeshPrintQuadTri.Enabled = false;
                }

                if (m_iNumBeam > 0)
                {
                    groupBox_Beam.Enabled = true;
                    checkBox_MeshPrintBeam.Enabled = true;
                }
                else
                {
                    groupBox_Beam.Enabled = false;
                    checkBox_MeshPrintBeam.Enabled = false;
                }

                if (m_iNumInterface > 0)
                {
                    groupBox_Interface.Enabled = true;
                    checkBox_MeshPrintInterface.Enabled = true;
                }
                else
                {
                    groupBox_Interface.Enabled = false;
                    checkBox_MeshPrintInterface.Enabled = false;
                }

                groupBox_QuadTri.Text = "Quad/Tri (" + (m_iNumQuad + m_iNumTri).ToString() + " elements)";
                groupBox_Beam.Text = "Beam (" + m_iNumBeam.ToString() + " elements)";
                groupBox_Interface.Text = "Interface (" + m_iNumInterface.ToString() + " elements)";

                // The general page is shown or hidden here, while the beam page above is enabled
                // or disabled instead.
                this.tabControl1.TabPages[0].Show();
	        }
            else
            {
                this.tabControl1.TabPages[0].Hide();
            }
        }

        /// <summary>
        /// Each click opens the files with FileMode.Create, replacing any earlier report and table
        /// of contents. It also builds a new COutputClassWrite, so no table settings carry over
        /// from a previous click.
        /// </summary>
        private void button_Generate_Click(object sender, System.EventArgs e)
        {
            string sOutputFile = m_sOutputFile;
            // CSV output goes to the stored name plus ".csv", e.g. "run.out.csv". The table of
            // contents keeps its ".ctc" name either way.
            if (checkBox_CSV.Checked == true)
            {
                // The ".csv" suffix goes on a copy of the stored name, so each click writes the
                // same "out.csv".
                sOutputFile = m_sOutputFile + ".csv";
            }
            // Both files are opened before any table is built. If either cannot be created, the
            // FileStream constructor throws and the click ends before anything is written.
            FileStream fsGeneralStream = new FileStream(sOutputFile, FileMode.Create, FileAccess.Write);
            FileStream fsTocStream = new FileStream(m_sOutputFileTOC, FileMode.Create, FileAccess.Write);
            StreamWriter swGeneralStream = new StreamWriter(fsGeneralStream);
            StreamWriter swTocStream = new StreamWriter(fsTocStream);

            int iLevel = m_meshInfo.m_cCtrl.GetLevel();
            string sHeading = m_meshInfo.m_cCtrl.GetHeading();

            // The writer receives both stream writers, the parsed mesh, the heading and level from
            // the control record, and the all-exponent choice. Units and CSV mode are set right
            // after, before any Build method reads unit labels or conversion factors from it.
            COutputClassWrite cOutput = new COutputClassWrite(swGeneralStream, swTocStream, m_meshInfo, sHeading, iLevel, checkBox_AllExpon.Checked);
            cOutput.SetUnits(radioButton_USunits.Checked);
            cOutput.SetCSV(checkBox_CSV.Checked);

            // The Build methods only configure the tables on cOutput. Nothing reaches the files
            // until WriteAll, so WriteAll has to come after all of them.
            BuildMeshGeomOutputTables(cOutput);
            BuildMeshNodeDisplOutputTable(cOutput);
            BuildMeshBeamOutputTable(cOutput);
            BuildMeshQuadTriOutputTable(cOutput);
            BuildMeshInterOutputTable(cOutput);

            BuildNodeElementOutputTables(cOutput);        
            BuildSteelOutputTable(cOutput);

            BuildAlumOutputTable(cOutput);
            BuildConcOutputTable(cOutput);
            BuildPlasticOutputTable(cOutput);

            cOutput.WriteAll();

            // The files are closed only after WriteAll, so the preview loads the finished report.
            fsGeneralStream.Flush();
            fsGeneralStream.Close();

            fsTocStream.Close();


            // The preview reads the same path that was just written, so CSV output is shown as
            // plain text too. Tab index 2 is the preview page.
            richTextBoxEx1.LoadFile(sOutputFile,RichTextBoxStreamType.PlainText);
            this.tabControl1.SelectTab(2);
            button_Ok.Enabled = true;
        }

        private void tabPage_ElementOutput_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Each table is printed only when both its own box and the master mesh-info box are
        /// checked. Columns are added first, and values are then added by column index in AddColumn
        /// order, so adding or removing a column means renumbering the later AddValue indices.
        /// </summary>
        public void BuildMeshGeomOutputTables(COutputClassWrite cOt)
        {
            int i;

            if (checkBox_PrintMeshInfo.Checked)
            {
                if (checkBox_NodeCoord.Checked)
                {
                    // Floating columns take their unit label and conversion factor from cOt, which
                    // SetUnits configured before this builder runs.
                    cOt.MGNodeOutTable.bPrintOutput = true;
                    cOt.MGNodeOutTable.SetSpacing(m_sSeparator);
                    string sNormalFormat = "##0.00";
                    cOt.MGNodeOutTable.AddColumn("Node", "N4", "", 1, (int)4, COutputColumn.ValueType.Integer);
                    cOt.MGNodeOutTable.AddColumn("X Coord.", sNormalFormat, cOt.sUnitsLenIn, cOt.dConvLenIn, (int)10, COutputColumn.ValueType.Floating);
                    cOt.MGNodeOutTable.AddColumn("Y Coord.", sNormalFormat, cOt.sUnitsLenIn, cOt.dConvLenIn, (int)10, COutputColumn.ValueType.Floating);
                    // One row per node, in m_listNodeCoord order, filling columns 0, 1 and 2.
                    for (i = 0; i < m_meshInfo.m_listNodeCoord.Count; i++)
                    {
                        CNodeCoord cNode = (CNodeCoord)m_meshInfo.m_listNodeCoord.GetByIndex(i);
                        cOt.MGNodeOutTable.AddValue(0, cNode.GetNodeNumber());
                        cOt.MGNodeOutTable.AddValue(1, cNode.GetXCoord());
                        cOt.MGNodeOutTable.AddValue(2, cNode.GetYCoord());
                    }
                }
                else
                {
                    cOt.MGNodeOutTable.bPrintOutput = false;
                }

                // This flag is set straight from its box, and columns and rows are added only when
                // it is on.
                cOt.MGElemOutTable.bPrintOutput = checkBox_ElementConn.Checked;
                if (checkBox_ElementConn.Checked)
                {
                    cOt.MGElemOutTable.SetSpacing(m_sSeparator);
                    cOt.MGElemOutTable.AddColumn("Elem Num", "N4", "", 1, (int)6, COutputColumn.ValueType.Integer);
                    cOt.MGElemOutTable.AddColumn("Node-1", "N6", "", 1, (int)6, COutputColumn.ValueType.Integer);
                    cOt.MGElemOutTable.AddColumn("Node-2", "N6", "", 1, (int)6, COutputColumn.ValueType.Integer);
                    cOt.MGElemOutTable.AddColumn("Node-3", "N6", "", 1, (int)6, COutputColumn.ValueType.Integer);
                    cOt.MGElemOutTable.AddColumn("Node-4", "N6", "", 1, (int)6, COutputColumn.ValueType.Integer);
                    cOt.MGElemOutTable.AddColumn("Mat Num", "N6", "", 1, (int)6, COutputColumn.ValueType.Integer);
                    cOt.MGElemOutTable.AddColumn("Const Incr.", "N6", "", 1, (int)7, COutputColumn.ValueType.Integer);
                    cOt.MGElemOutTable.AddColumn("Type", "N6", "", 1, (int)6, COutputColumn.ValueType.String);
                    // Indices 0 to 7 match the eight columns above, with the element type string
                    // in the last column.
                    for (i = 0; i < m_meshInfo.m_listElemConn.Count; i++)
                    {
                        CElemConn cElem = (CElemConn)m_meshInfo.m_listElemConn.GetByIndex(i);
                        cOt.MGElemOutTable.AddValue(0, cElem.GetElemNumber());
                        cOt.MGElemOutTable.AddValue(1, cElem.GetElemNode1());
                        cOt.MGElemOutTable.AddValue(2, cElem.GetElemNode2());
                        cOt.MGElemOutTable.AddValue(3, cElem.GetElemNode3());
                        cOt.MGElemOutTable.AddValue(4, cElem.GetElemNode4());
                        cOt.MGElemOutTable.AddValue(5, cElem.GetElemMatNum());
                        cOt.MGElemOutTable.AddValue(6, cElem.GetElemConstrIncr());
                        cOt.MGElemOutTable.AddValue(7, cElem.GetElemType());
                    }
                }

                cOt.MGBoundaryOutTable.bPrintOutput = checkBox_BoundaryCond.Checked;
                if (checkBox_BoundaryCond.Checked)
                {
                    cOt.MGBoundaryOutTable.SetSpacing(m_sSeparator);
                    string sNormalFormat = "##0.00";
                    cOt.MGBoundaryOutTable.AddColumn("Bound Num", "N4", "", 1, (int)5, COutputColumn.ValueType.Integer);
                    cOt.MGBoundaryOutTable.AddColumn("Node", "N6", "", 1, (int)4, COutputColumn.ValueType.Integer);
                    cOt.MGBoundaryOutTable.AddColumn("Const Incr", "N6", "", 1, (int)6, COutputColumn.ValueType.Integer);
                    cOt.MGBoundaryOutTable.AddColumn("X Code", "N6", "", 1, (int)4, COutputColumn.ValueType.Integer);
                    cOt.MGBoundaryOutTable.AddColumn("Y Code", "N6", "", 1, (int)4, COutputColumn.ValueType.Integer);
                    cOt.MGBoundaryOutTable.AddColumn("X Force", sNormalFormat, cOt.sUnitsForce, cOt.dConvForce, (int)10, COutputColumn.ValueType.Floating);
                    cOt.MGBoundaryOutTable.AddColumn("Y Force", sNormalFormat, cOt.sUnitsForce, cOt.dConvForce, (int)10, COutputColumn.ValueType.Floating);
                    // The rotation angle has no unit label and a factor of 1, so it is written
                    // without conversion.
                    cOt.MGBoundaryOutTable.AddColumn("Rot Angle", sNormalFormat, "", 1, (int)8, COutputColumn.ValueType.Floating);
                    for (i = 0; i < m_meshInfo.m_listBoundary.Count; i++)
                    {
                        // One row per boundary record, filling all eight columns in order.
                        CBoundary cBoundary = (CBoundary)m_meshInfo.m_listBoundary.GetByIndex(i);
                        cOt.MGBoundaryOutTable.AddValue(0, cBoundary.GetBoundNumber());
                        cOt.MGBoundaryOutTable.AddValue(1, cBoundary.GetBoundNode());
                        cOt.MGBoundaryOutTable.AddValue(2, cBoundary.GetBoundConstrIncr());
                        cOt.MGBoundaryOutTable.AddValue(3, cBoundary.GetBoundXCode());
                        cOt.MGBoundaryOutTable.AddValue(4, cBoundary.GetBoundYCode());
                        cOt.MGBoundaryOutTable.AddValue(5, cBoundary.GetBoundXForce());
                        cOt.MGBoundaryOutTable.AddValue(6, cBoundary.GetBoundYForce());
                        cOt.MGBoundaryOutTable.AddValue(7, cBoundary.GetBoundRotAngle());
                    }
                }
            }
            else
            {
                // With the master box off, all three geometry tables are turned off whatever their
                // own boxes say.
                cOt.MGNodeOutTable.bPrintOutput = false;
                cOt.MGBoundaryOutTable.bPrintOutput = false;
                cOt.MGElemOutTable.bPrintOutput = false;
            }
        }

        /// <summary>
        /// There is one displacement table per construction increment, indexed like chkListLoads.
        /// Only the checked load steps are configured. When the displacement box or a step is
        /// unchecked, its table is left untouched.
        /// </summary>
        public void BuildMeshNodeDisplOutputTable(COutputClassWrite cOt)
        {

            int j;

            // Node displacement tables depend on the node displacement box, also used for
            // bPrintOutput below.
            if (checkBox_MeshPrintNodeDisp.Checked)
            {
                string sNormalFormat = "";
                // The bound is re-read from the control record. It equals the number of items in
                // chkListLoads, so GetItemChecked(j) stays in range.
                for (j = 0; j < m_meshInfo.m_cCtrl.GetNumConstIncr(); j++)
                {
                    if (chkListLoads.GetItemChecked(j))
                    {
                        cOt.ELEMNodeDispInfOutTable[j].bPrintOutput = checkBox_MeshPrintNodeDisp.Checked;
                        cOt.ELEMNodeDispInfOutTable[j].SetSpacing(m_sSeparator);
                        // The node number column is always added. The X and Y columns come only
                        // with checkBox_MeshNode, so a table can hold node numbers alone.
                        cOt.ELEMNodeDispInfOutTable[j].AddColumn("Node Number", "N6", "", 1, (int)6, COutputColumn.ValueType.Integer);
                        sNormalFormat = "#0.00";
                        if (checkBox_MeshNode.Checked == true)
                        {
                            cOt.ELEMNodeDispInfOutTable[j].AddColumn("Node X Displ.", sNormalFormat, cOt.sUnitsLenIn, cOt.dConvLenIn, (int)10, COutputColumn.ValueType.Floating);
                            cOt.ELEMNodeDispInfOutTable[j].AddColumn("Node Y Displ.", sNormalFormat, cOt.sUnitsLenIn, cOt.dConvLenIn, (int)10, COutputColumn.ValueType.Floating);
                        }

                        for(int i = 0; i < m_meshInfo.m_listNodeCoord.Count; i ++)
                        {
                            CNodeCoord cNode = (CNodeCoord)m_meshInfo.m_listNodeCoord.GetByIndex(i);
                            SortedList lResults = cNode.GetNodeDispList();
                            // Index j is taken as increment j in every node's displacement list. A
                            // node with fewer results than increments makes GetByIndex throw.
                            CNodeResults cRes = (CNodeResults)lResults.GetByIndex(j);

                            // k tracks the next column, so values line up with whichever columns
                            // were added above.
                            int k = 0;
                            cOt.ELEMNodeDispInfOutTable[j].AddValue(k, cNode.GetNodeNumber()); k++;
                            if (checkBox_MeshNode.Checked == true)
                            {
                                cOt.ELEMNodeDispInfOutTable[j].AddValue(k, cRes.GetNodeXDisp()); k++;
                                cOt.ELEMNodeDispInfOutTable[j].AddValue(k, cRes.GetNodeYDisp()); k++;
                            }
                        }
                    }
                }
            }
        }
	}
}
