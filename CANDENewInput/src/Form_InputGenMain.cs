/*
 * Runs a step-by-step wizard that builds a new CANDE input file. One shared cCANDEInput object
 * holds all the data: the constructor fills it with defaults, and it is passed by ref to the page
 * controls shown in the upper panel of the split container. Prev and Next move the index
 * m_iCurrent between m_iMinMenu and m_iMaxMenu, and SetMenu builds the page sequence for the
 * current analysis level and shows the page at that index. Finish asks for a file name, writes the
 * file from the shared object and closes the form. FileName then returns the saved path, or null
 * when nothing was saved.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using CANDENewInput.Properties;

namespace CANDENewInput
{
    public partial class Form_InputGenMain : Form
    {

        /// <summary>
        /// The shared input model that every page edits. It is created while the fields are
        /// initialized, before the constructor body runs, from a definition file expected beside
        /// the executable.
        /// </summary>
        cCANDEInput cInp = new cCANDEInput(
            Application.StartupPath + "\\CANDEInputDefinition.xml");

        private const string sCON_MAIN = "Main Menu";
        private const string sCON_MATER = "Material Menu";
        private const string sCON_SOIL = "Soil Menu";

        /// <summary>
        /// Stays null unless a file is written successfully. Cancel, a failed generation and a
        /// declined save dialog all reset it to null, so FileName tells the caller whether a file
        /// exists.
        /// </summary>
        private string m_sInputFile = null;
        private string m_sCandeDefinition;

        private Boolean m_bUpdate = true;

        private Form_InputGenControl Form_General;
        private Form_InputGenMatLevel Form_Level_Mat ;

        private List<Form_InputGenControl> inputGenForms = new List<Form_InputGenControl>();

        private List<Form_InputGenMatLevel> FormMaterMenus = new List<Form_InputGenMatLevel>();

        /// <summary>
        /// Zero-based position in the page sequence that SetMenu builds; 0 is always the control
        /// page.
        /// </summary>
        private int m_iCurrent;
        private int m_iMaterial;
        private int m_iMinMenu;
        /// <summary>
        /// Starts at 1 so Next is enabled on the first page. Each Next click recomputes it from the
        /// current level and group count.
        /// </summary>
        private int m_iMaxMenu = 1;

        public Form_InputGenMain( ref string sInput,string sCandeDefinition )
        {
            InitializeComponent();

            m_sInputFile = null;
            m_sCandeDefinition = sCandeDefinition;

            // The master control gets a null input file name here, because no file has been chosen
            // yet, together with the definition path supplied by the caller.
            cInp.m_Master = new CANDE_InputData_ClassLibrary.CA1MasterControl(m_sInputFile, m_sCandeDefinition);

            // Default main-control values for a fresh file: level 1, LRFD, one material group, an
            // "EMBA" mesh pattern and analysis mode.
            cInp.A1_List.iIPLOT = 3;
            cInp.A1_List.iLevel = 1;
            cInp.A1_List.iLRFD = 1;
            cInp.A1_List.iMOD_NEWBD = 0;
            cInp.A1_List.iMOD_NEWEL = 0;
            cInp.A1_List.iMOD_NEWXY = 0;
            cInp.A1_List.iNINC = 1;
            cInp.A1_List.iNPCAN = 2;
            cInp.A1_List.iNPGRPS = 1;
            cInp.A1_List.sHED = " New input file: " + DateTime.Today;
            cInp.A1_List.sMeshPattern = "EMBA";
            cInp.A1_List.sMOD = "MOD";
            cInp.A1_List.sSLIP = "SLIP";
            cInp.Level2_3FE.sImportFileName = "None";
            cInp.Level2_3FE.bFromImport = false;
            cInp.A1_List.sXMODE = "ANALYS";

            m_iMinMenu = 0;
            // Seeds the first ten material-group entries with concrete defaults. A2_List must hold
            // at least ten elements or this indexing throws.
            for (int i = 0; i < 10 ; i++)
            {
                cInp.A2_List[i].sPTYPE = "CONCRETE";
                cInp.A2_List[i].sRSHAPE = "STAND";
                cInp.A2_List[i].sWTYPE = "SMOOTH";
                cInp.A2_List[i].iJOINT = 0;
                cInp.A2_List[i].iNHEL = 0;
                cInp.A2_List[i].iNPMAT = 0;
                cInp.A2_List[i].iNPMATX = 0;
                cInp.A2_List[i].iNPPT = 0;
                cInp.A2_List[i].iNUMJ = 0;
            }

            // Likewise seeds the first ten soil property entries as type 1 with no layers and an
            // empty name. SoilProp must also hold at least ten elements.
            for (int i = 0; i < 10; i++)
            {
                cInp.SoilProp[i].iTYP = 1;
                cInp.SoilProp[i].iNumLayers = 0;
                cInp.SoilProp[i].sMATNAM = "";
            }

            // This heading is the value that remains, since it replaces the date-stamped sHED set
            // above.
            cInp.A1_List.sHED = "New Input file";

        }

        /// <summary>
        /// Points F1 help at the wizard topic in the CHM file, disables Finish and shows the first
        /// page. The level and group count may still change on that first page.
        /// </summary>
        private void Form_InputGenMain_Load(object sender, EventArgs e)
        {
            // set up the help 
            helpProvider1.HelpNamespace = "CANDE-2007.chm";
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider1.SetHelpKeyword( this, "4_2_1_Creating_a_new_CANDE_input_data_file_CANDE_Input_Wizard.htm");

            button_Finish.Enabled = false;
            m_iCurrent = 0;
            
            SetMenu();

        }

        /// <summary>
        /// Picks the page from m_iCurrent with arithmetic on iNPGRPS instead of a name table. Index
        /// 0 is the control page, 1..iNPGRPS are material groups, and the pages after them depend
        /// on the level.
        /// </summary>
        private void SetMenuOLD()
        {
            for (int i = 0; i < splitContainer1.Panel1.Controls.Count; i++)
            {
                splitContainer1.Panel1.Controls[i].Dispose();
            }

            splitContainer1.Panel1.Controls.Clear();

            // Prev is disabled on the first page, and Next is disabled once the index reaches the
            // last page computed by the latest Next click.
            button_Prev.Enabled = m_iCurrent == m_iMinMenu ? false : true;
            button_Next.Enabled = m_iCurrent < m_iMaxMenu ? true : false;

            splitContainer1.Panel1.Controls.Clear();

            if( m_iCurrent == 0 )
            {

                Form_InputGenControl Form_General = new Form_InputGenControl(ref cInp);
                splitContainer1.Panel1.Controls.Add(Form_General);

                this.Text = "Main Input Control Parameters";

                Form_General.Show();
                Form_General.Focus();
            }

            // if it is running one of the material menus
            else if( m_iCurrent >= 1 && m_iCurrent <= cInp.A1_List.iNPGRPS)
            {
                Form_InputGenMatLevel Form_Level = new Form_InputGenMatLevel(ref cInp, (int)m_iCurrent -1);
                splitContainer1.Panel1.Controls.Add(Form_Level);
                Form_Level.Show();
                Form_Level.Focus();
            }
            else if( m_iCurrent >= cInp.A1_List.iNPGRPS + 1 )
            {
                if (cInp.A1_List.iLevel == 1)
                {
                      Form_Finished form_finished = new Form_Finished();
                      splitContainer1.Panel1.Controls.Add(form_finished);

                      this.Text = "Input complete";

                      form_finished.Show();
                      form_finished.Focus();
                }
                else if (cInp.A1_List.iLevel == 2)
                {                    
                    // On level 2 the first page after the material groups is soil, and any later
                    // index shows the finished page.
                    if (m_iCurrent == cInp.A1_List.iNPGRPS + 1)             // first deal with soil soil types, some might be set from import file?
                    {
                        Form_SoilProp form_Level2_Soil = new Form_SoilProp(ref cInp);

                        splitContainer1.Panel1.Controls.Add(form_Level2_Soil);

                        this.Text = "Enter the soil material information";

                        form_Level2_Soil.Show();
                        form_Level2_Soil.Focus();                        
                    }
                    else // now finish
                    {
                        Form_Finished form_finished = new Form_Finished();
                        splitContainer1.Panel1.Controls.Add(form_finished);

                        this.Text = "Input complete";

                        form_finished.Show();
                        form_finished.Focus();
                    }
                }
                else if (cInp.A1_List.iLevel == 3)
                {

                    // On level 3 the pages after the material groups are Level 3, then soil, then
                    // finished, at offsets 1, 2 and 3 past iNPGRPS.
                    if (m_iCurrent == cInp.A1_List.iNPGRPS + 1)             // the level 3 section now
                    {
                        Form_Level3 form_Level3 = new Form_Level3(ref cInp);
                        splitContainer1.Panel1.Controls.Add(form_Level3);

                        this.Text = "Level 3 input";

                        form_Level3.Show();
                        form_Level3.Focus();                        
                    }
                    else if (m_iCurrent == cInp.A1_List.iNPGRPS + 2)             // next deal with soil soil types, some might be set from import file?
                    {
                        Form_SoilProp form_Level2_Soil = new Form_SoilProp(ref cInp);

                        splitContainer1.Panel1.Controls.Add(form_Level2_Soil);

                        this.Text = "Enter the soil material information";

                        form_Level2_Soil.Show();
                        form_Level2_Soil.Focus();                        
                    }
                    else if (m_iCurrent == cInp.A1_List.iNPGRPS + 3) // now finish
                    {
                        Form_Finished form_finished = new Form_Finished();
                        splitContainer1.Panel1.Controls.Add(form_finished);

                        this.Text = "Input complete";

                        form_finished.Show();
                        form_finished.Show();
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds the page shown for m_iCurrent. It lists page names for the current level in
        /// sControls, uses JIndex to record which material group each "Material" slot edits, and
        /// creates the matching control. For example, level 3 with iNPGRPS = 2 gives Control,
        /// Level3, Material(0), Material(1), Soil, Finish at indexes 0 to 5, and Next sets
        /// m_iMaxMenu = 2 + 3 = 5, so the last index reaches Finish.
        /// </summary>
        private void SetMenu()
        {
            int i, j;
            // Old page controls are disposed and the panel is cleared before the new page is
            // added, so only one page is hosted at a time.
            for (i = 0; i < splitContainer1.Panel1.Controls.Count; i++)
            {
                splitContainer1.Panel1.Controls[i].Dispose();
            }

            splitContainer1.Panel1.Controls.Clear();

            button_Prev.Enabled = m_iCurrent == m_iMinMenu ? false : true;
            button_Next.Enabled = m_iCurrent < m_iMaxMenu ? true : false;

            splitContainer1.Panel1.Controls.Clear();

            // Forty slots bound the sequence. Level 3 uses iNPGRPS + 4 of them, so the group count
            // must stay below 37.
            string[] sControls = new string[40];

            int[] JIndex = new int[40];

            // Levels 1 and 2 list one material page only, and it edits group 0 regardless of
            // iNPGRPS.
            if (cInp.A1_List.iLevel == 1)
            {
                // always the same setup
                sControls[0] = "Control";
                sControls[1] = "Material";
                JIndex[1] = 0;
                sControls[2] = "Finish";
            }
            else if (cInp.A1_List.iLevel == 2)
            {
                // always the same setup
                sControls[0] = "Control";
                sControls[1] = "Material";
                JIndex[1] = 0;
                sControls[2] = "Soil";
                sControls[3] = "Finish";
            }
            else if (cInp.A1_List.iLevel == 3)
            {
                sControls[0] = "Control";
                sControls[1] = "Level3";
                j = 2;
                for (i = 0; i < cInp.A1_List.iNPGRPS; i++ )     // material needs one for each of the levels
                {
                    sControls[ j ] = "Material";
                    JIndex[j] = i;
                    j++;
                }
                sControls[j] = "Soil";
                sControls[j + 1] = "Finish";
            }

            // The switch is keyed by the page name at the current index. A slot that was never
            // assigned is null and matches no case, so the panel is left empty.
            switch (sControls[m_iCurrent])
            {
                case "Control":
                    Form_InputGenControl Form_General = new Form_InputGenControl(ref cInp);
                    splitContainer1.Panel1.Controls.Add(Form_General);

                    this.Text = "Main Input Control Parameters";

                    Form_General.Show();
                    Form_General.Focus();

                    break;
                case "Level3":
                    Form_Level3 form_Level3 = new Form_Level3(ref cInp);
                    splitContainer1.Panel1.Controls.Add( form_Level3 );

                    this.Text = "Level 3 input";

                    form_Level3.Show();
                    form_Level3.Focus();

                    break;

                case "Material":

                    // JIndex turns the wizard position into the zero-based material group the page
                    // edits, e.g. position 3 on level 3 maps to group 1.
                    Form_InputGenMatLevel Form_Level = new Form_InputGenMatLevel(ref cInp, JIndex[m_iCurrent]);
                    splitContainer1.Panel1.Controls.Add(Form_Level);

                    Form_Level.Show();
                    Form_Level.Focus();

                    break;

                // The soil page appears on both levels 2 and 3 and edits the soil properties in
                // the shared model.
                case "Soil": // this is also the level 3 case
                    Form_SoilProp form_Level2_Soil = new Form_SoilProp(ref cInp);

                    splitContainer1.Panel1.Controls.Add(form_Level2_Soil);

                    this.Text = "Enter the soil material information";

                    form_Level2_Soil.Show();
                    form_Level2_Soil.Focus();

                    break;
                case "Finish":
                    Form_Finished form_finished = new Form_Finished();
                    splitContainer1.Panel1.Controls.Add(form_finished);

                    this.Text = "Input complete";

                    form_finished.Show();
                    form_finished.Focus();
                    break;

               
            }

        }



        /// <summary>
        /// Recomputes the last index from the level and group count, because the control page may
        /// have just changed them. It clamps the index to that last page, enables Finish only
        /// there, and redraws. Example: level 2 with iNPGRPS = 1 gives m_iMaxMenu = 3, matching
        /// Control, Material, Soil and Finish at indexes 0 to 3.
        /// </summary>
        private void button_Next_Click(object sender, EventArgs e)
        {
            m_iCurrent++;
            if (cInp.A1_List.iLevel == 1)
            {
                m_iMaxMenu = cInp.A1_List.iNPGRPS + 1; // need enough for last menu entry (Finished)
            }
            if (cInp.A1_List.iLevel == 2)
            {
                m_iMaxMenu = cInp.A1_List.iNPGRPS + 2; // need enough for last menu entry (Finished)
            }
            if (cInp.A1_List.iLevel == 3)
            {
                m_iMaxMenu = cInp.A1_List.iNPGRPS + 3; // need enough for last menu entry (Finished)
            }

            m_iCurrent = Math.Min(m_iMaxMenu, m_iCurrent);

            button_Finish.Enabled = (m_iCurrent == m_iMaxMenu);

            SetMenu();
        }

        /// <summary>
        /// Steps back, clamped at the first page. m_iMaxMenu is not recomputed here, so Finish is
        /// enabled only while the index equals the value set by the last Next.
        /// </summary>
        private void button_Prev_Click(object sender, EventArgs e)
        {
            m_iCurrent--;
            m_iCurrent = Math.Max(m_iMinMenu, m_iCurrent);

            button_Finish.Enabled = (m_iCurrent == m_iMaxMenu);

            SetMenu();
       }

        private void button_Finish_Click(object sender, EventArgs e)
        {
            // ask them for the file name 
            // write the file

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // The personal documents folder is used only while the stored setting still holds the
            // literal "null". After a save it becomes "set", and the dialog then picks its own
            // starting folder.
            if (Settings.Default.sInitialDirectory == "null")
            {
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(
                   System.Environment.SpecialFolder.Personal);
            }

            // The suggested name comes from the main-control values and the first material group
            // only.
            saveFileDialog1.FileName = BuildName(
                cInp.A1_List.iLevel,
                cInp.A1_List.sXMODE,
                cInp.A1_List.iLRFD,
                cInp.A1_List.iNPCAN,
                cInp.A1_List.sMeshPattern,
                cInp.A2_List[0].sPTYPE,
                cInp.A2_List[0].sRSHAPE,
                cInp.A2_List[0].sWTYPE);

            //  saves the file as a file of text
            saveFileDialog1.Filter = "CANDE Input Files (*.cid)|*.cid";
            saveFileDialog1.DefaultExt = "cid";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                m_sInputFile = saveFileDialog1.FileName;

                Settings.Default.sInitialDirectory = "set";
                Settings.Default.Save();

                // FileMode.Create truncates an existing file of the same name. FileShare.None
                // keeps other processes from opening it while it is written.
                System.IO.FileStream g_fIN_File = new System.IO.FileStream(
                    m_sInputFile, 
                    System.IO.FileMode.Create, 
                    System.IO.FileAccess.Write, 
                    System.IO.FileShare.None 
                    );

                //                                      I N P U T   F I L E 
                System.IO.StreamWriter g_fwInFile = new System.IO.StreamWriter(g_fIN_File);
                g_fwInFile.AutoFlush = true;

                // The input definition is loaded before generating, because GenerateInputStrucutre
                // writes the file from the shared model.
                cInp.m_Master.LoadInputDefiniton();

                // 'generate output stuff'
                Boolean breakCode = cInp.GenerateInputStrucutre(g_fwInFile);
                // A false result means generation failed. The writer is closed before the partly
                // written file is deleted, the path is reset to null, and the wizard closes.
                if (breakCode == false)
                {
                    string sError;
                    sError = "Encounterd the following errors when generating file '" + m_sInputFile + "'" +
                        Environment.NewLine + cInp.GetErrorList() + Environment.NewLine + "File will be deleted.";
                    MessageBox.Show(sError,
                        "Error generating input file",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                    g_fwInFile.Close();
                    System.IO.File.Delete(m_sInputFile);

                    m_sInputFile = null; // to kill further loading

                    this.Close();
                    return;
                }

                g_fwInFile.Close();
                this.Close();
            }
            else
            {
                // Declining the save dialog leaves the wizard open on the finished page, so the
                // user can press Finish again or move back.
                MessageBox.Show("Input file not saved." + Environment.NewLine,
                    "File not saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_sInputFile = null; // to kill further loading
            }

        }


        /// <summary>
        /// Builds the suggested file name from the main-control and material values. Example: level
        /// 2, "ANALYS", LRFD flag 1, NPCAN 2, mesh "EMBA", material "CONCRETE" gives
        /// "Level2-ANALYS-LRFD-EMBA-Box-CONCRETE.cid". The mesh pattern and shape are added only on
        /// level 2, and the wall type only for PLASTIC.
        /// </summary>
        private string BuildName( int ilev, string sAorD, int iLrfd, int iNPCAN, 
            string sMeshPattern, string sMaterial, string sRShape, string sWtype)
        {
            string sreturn = "";
            sreturn += "Level" + ilev.ToString();
            sreturn += "-" + sAorD;
            // Any LRFD flag other than 0 is labelled LRFD.
            if (iLrfd == 0) sreturn += "-WSD";
            else { sreturn += "-LRFD"; };
            if (ilev == 2)
            {
                sreturn += "-" + sMeshPattern;
                // An NPCAN value other than 1, 2 or 3 adds no shape part.
                if (iNPCAN == 1) { sreturn += "-Pipe"; }
                else if (iNPCAN == 2) { sreturn += "-Box"; }
                else if (iNPCAN == 3) { sreturn += "-Arch"; }
            }

            sreturn += "-" + sMaterial;
            if(sMaterial == "PLASTIC") sreturn += "-" +  sWtype;
            sreturn += ".cid";
            return sreturn;
        }

        /// <summary>
        /// Clears the path so the caller's FileName sees that nothing was saved, then closes the
        /// wizard.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            m_sInputFile = null;
            this.Close();
        }

        /// <summary>
        /// Returns the abosolute file name associated with the new input genertaor
        /// </summary>
        /// <returns></returns>
        public string FileName() { return m_sInputFile; }

        private void eventLog1_EntryWritten(object sender, EntryWrittenEventArgs e)
        {

        }


    }
}
