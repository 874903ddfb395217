/*
 * Runs the input-editing window. A menu tree on the left is built from the loaded master-control
 * data, an editor panel shows one editor for the selected menu, and a lower pane shows either HTML
 * help or an embedded viewer of the input file. BuildTree derives the menus from the solution
 * level, pipe types, analysis type and method, mesh choices and soil models. Selecting a node
 * raises AfterSelect, and DisplayMenu chooses the editor by the node's text and, for per-group
 * menus, by its parent's index. Editors raise NotifyParentFormToUpdateTree to rebuild and re-walk
 * the tree, or NotifyParentFormToUpdateHelp to show HTML, and the Set*Node methods mark the
 * selected node's icon for later walks that collect nodes by icon. Load must run first, because it
 * stores the MDI parent used for status and progress reporting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;




namespace cande1
{
    public partial class Form_Input : Form
    {
        //Define static strings for menu choices

        public bool bDisplayMenuOnWalk = true;

        //Define static constants 
        public const int CON_TREEINDEX_BLANK = 0;
        /// <summary>
        /// Image-list positions for node icons. Each Set*Node method writes one of these to both
        /// ImageIndex and SelectedImageIndex of the selected node, and the collecting walks compare
        /// ImageIndex against WARNING and REVISED. Index 0 is also the default image set on the
        /// tree view.
        /// </summary>
        public const int CON_TREEINDEX_ACCEPTED = 1;
        public const int CON_TREEINDEX_WARNING = 2;
        public const int CON_TREEINDEX_REVISED = 3;


        //Define member variables
        public CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1;  
        /// <summary>
        /// Mirrors checkBox_ShowHelp at the end of each of its CheckedChanged runs; GetHelp reads
        /// the checkbox itself rather than this field.
        /// </summary>
        public bool bHelpOn = false;
        /// <summary>
        /// Set by Pause and cleared by timer1_Tick; Pause spins on it with DoEvents until the timer
        /// fires.
        /// </summary>
        public bool bWait = false;
        /// <summary>
        /// False while DisplayMenu swaps editors and while StepThroughMenus walks the tree; true
        /// once a new editor is in place and after a walk ends.
        /// </summary>
        public bool bEditMode = false;
        /// <summary>
        /// Set only when Load throws. The exception is shown and then swallowed, so a caller learns
        /// that loading failed only by reading this flag.
        /// </summary>
        public bool bOpenError = false;

        
        /// <summary>
        /// Embedded input-file viewer, created on first use by LoadRichTextBox and reused
        /// afterwards. It shares splitContainer2.Panel2 with webBrowser1, so the two checkbox
        /// handlers hide one when they show the other.
        /// </summary>
        private CANDEInputViewer.Form_InputViewer frmInpView;
        /// <summary>
        /// MDI parent, assigned in Load. The status and progress calls that go through it need Load
        /// to have run first.
        /// </summary>
        private Form1 frm1;
   
        //Define static member variables for static strings
        const string A_COMMANDS = "Master Control - A";
        /// <summary>
        /// Menu titles double as dispatch keys. BuildTree adds nodes with these texts, and
        /// DisplayMenu compares the selected node's Text with them using exact, case-sensitive
        /// Equals, so changing a title here changes both sides together. Each title must differ
        /// from every other, because DisplayMenu takes the first branch that matches.
        /// </summary>
        const string A1_MASTER = "Master Control 1";
        /// <summary>
        /// Added as a child of the Master Control 1 node, not as its sibling, so it sits at tree
        /// position 0-0-0. DisplayMenu chooses its editor by solution level.
        /// </summary>
        const string A2_LEVEL_1_2_3 = "Master Control 2";
       
        /// <summary>
        /// Aluminum titles go under each aluminum pipe group. BuildTree adds the section, WSD and
        /// LRFD entries according to the analysis type and method.
        /// </summary>
        const string B1_ALUM = "Aluminum";
        const string B2_ALUM_A = "Aluminum Section Properties";
        const string B2_ALUM_D_WSD = "Aluminum Design Safety Factors (WSD)";
        const string B2_ALUM_D_LRFD = "Aluminum Design Weights Factors (LRFD)";
        const string B3_ALUM_AD_LRFD = "Aluminum Resistance Factors (LRFD)";

        /// <summary>
        /// Both basic titles are added only under the ANALYS analysis type. A basic group with any
        /// other type gets no child menus.
        /// </summary>
        const string B1_BASIC = "Basic Sequence Intervals and Properties";
        const string B2_BASIC = "Basic Large Deformation Control";

        const string B1_CONCRETE = "Concrete Material and Strength Properties";
        const string B2_CONCRETE = "Concrete Material Properties 2";
        const string B3_CONCRETE = "Concrete Reinforcing Steel Properties";
        const string B4_CONCRETE_CASE1 = "Concrete Wall Thickness and Reinforcement Properties";
        /// <summary>
        /// Added only for the ARBIT reinforcement shape under ANALYS at level 2 or 3. At level 1
        /// that shape gets no B4 menu.
        /// </summary>
        const string B4_CONCRETE_CASE2 = "Concrete Wall Thickness and Reinforcement Properties (Arbitrary Shape)";
        /// <summary>
        /// The BOXES shape gets this wall entry together with B4B_CONCRETE_CASE3, so it contributes
        /// two nodes.
        /// </summary>
        const string B4_CONCRETE_CASE3 = "Concrete Wall Thickness (Box Shape)";
        const string B4B_CONCRETE_CASE3 = "Concrete Reinforcement Properties (Box Shape)";
        const string B4_CONCRETE_CASE4 = "Concrete Wall Thickness and Safety Factors";
        const string B4_CONCRETE_CASE5 = "Concrete Design Weights for LRFD";
        const string B5_CONCRETE = "Concrete Resistance Factors for LRFD Limit States";
        
        const string B1_PLASTIC = "Plastic Load Controls";
        const string B2_PLASTIC = "Plastic Material Properties";
        const string B3_PLASTIC_A_PROFILE = "Plastic Profile Element Properties (1)";
        /// <summary>
        /// Added after the first profile entry only when the profile definition's NHEL is above
        /// zero.
        /// </summary>
        const string B3B_PLASTIC_A_PROFILE = "Plastic Profile Element Properties (2)";
        const string B3_PLASTIC_A_SMOOTH = "Cross-sectional Properties of Plastic Wall";
        const string B3_PLASTIC_D_WSD_SMOOTH = "Plastic Working Stress Safety Factors";
        const string B3_PLASTIC_D_LRFD_SMOOTH = "Plastic Design Weights for the LRFD Limit States";
        const string B4_PLASTIC = "Plastic Resistance Factors for the LRFD Limit States";
        
        const string B1_STEEL = "Steel Material and Control Parameters";
        const string B2_STEEL_A = "Steel Section Properties";
        const string B2_STEEL_D_LRFD = "Steel Design Weights (LRFD)";
        const string B2_STEEL_D_WSD = "Steel Design Safety Factors (Working Stress)";
        const string B2B_STEEL_JOINT = "Steel Joint Properties";
        /// <summary>
        /// Added after B2B_STEEL_JOINT only at levels 2 and 3, which is why the lookup for its
        /// editor handles only those two levels.
        /// </summary>
        const string B2CD_STEEL_JOINT = "Steel Joint Properties (2)";
        const string B3_STEEL_AD_LRFD = "Steel Resistance Factors (LRFD)";

        const string C1_L1 = "Control Parameters (Level 1)";
        const string C2_L1 = "Fill Heights and Soil Properties (Level 1)";
        const string C3_L1 = "Beginning and Ending Load Step (Level 1)";

        const string C1_L2_PIPE = "Control Parameters (Level 2-Pipe)";
        const string C2_L2_PIPE = "Major Geometry and Loading Parameters (Level 2-Pipe)";
        const string C3_L2_PIPE = "Control Variables (Level 2-Pipe)";
        const string C4_L2_PIPE = "Backpacking for Embankment Mesh/Trench Dimensions for Trench Mesh (Level 2-Pipe)";
        const string C1_L2_BOX = "Control Parameters (Level 2-Box)";
        const string C2_L2_BOX = "Control Variables and Installation Dimensions (Level 2-Box)";
        const string C1_L2_ARCH = "Control Parameters (Level 2-Arch)";
        const string C2_L2_ARCH = "Plot and Print Control (Level 2-Arch)";
        const string C3_L2_ARCH = "Arch and Footing Dimensions (Level 2-Arch)";
        const string C4_L2_ARCH = "Arch Segments and Angles (Level 2-Arch)";
        /// <summary>
        /// The CX titles appear only at level 2, when the mesh word read from the C1 statement is
        /// MOD. CX2 to CX4 each depend on a count held in the CX1 statement.
        /// </summary>
        const string CX1_L2 = "Control Parameters for Changes to Nodes, Elements and Boundary Conditions";
        const string CX2_L2 = "Nodal Point Changes";
        const string CX3_L2 = "Elements Changes";
        const string CX4_L2 = "Boundary Condition Changes";

        const string C1_L3 = "Control Parameters (Level 3)";
        /// <summary>
        /// Level 3 has no separate C2 title. The editor for the C1_L3 node receives the whole
        /// level-3 mesh data list.
        /// </summary>
        const string C3_L3 = "Node Input (Level 3)";
        const string C4_L3 = "Element Input (Level 3)";
        const string C5_L3 = "Boundary Condition Input (Level 3)";
                          
        /// <summary>
        /// Matched by prefix in DisplayMenu, because BuildTree appends the material number to this
        /// text.
        /// </summary>
        const string D1_L2_MAT = "Material Control Parameters";
        const string D2_L2_ISO = "Isotropic Linear Elastic Parameters";
        const string D2_L2_ORTHO = "Orthotropic Linear Elastic Model Parameters";
        const string D2_L2_DUNCAN = "Duncan and Duncan/Selig Model Parameters";
        const string D3_L2_DUNCAN = "Duncan and Duncan/Selig Model Parameters (User)";
        const string D4_L2_DUNCAN = "Duncan and Duncan/Selig Model Parameters (2) (User)";
        const string D2_L2_OVER = "Overburden Model Parameters";
        const string D2_L2_HARDIN = "Extended Hardin Soil Model Parameters (Gran/Mixed/Cohesive)";
        const string D2_L2_HARDIN_TRIA = "Extended Hardin Soil Model Parameters (TRIA)";
        const string D2_L2_INTERFACE = "Interface Angles";

        /// <summary>
        /// Added under its own top-level node only at levels 2 and 3 with analysis method 1.
        /// </summary>
        const string E_1_LRFD = "LRFD Load Factors";

        /********************************************************************/

        //************************************************************
        // Constructors and initialization

        //Default Constructor -should never need
        public Form_Input()
        {
            // Leaves refMasterA1 null, so Load skips BuildTree and the tree starts empty.
            InitializeComponent();
        }

        /// <summary>
        /// Stores a reference to the master-control object, which BuildTree reads and the editors
        /// receive; the object is shared, not copied.
        /// </summary>
        public Form_Input(CANDE_InputData_ClassLibrary.CA1MasterControl cande)
        {
            InitializeComponent();
            refMasterA1 = cande;
     

        }

 


        /// <summary>
        /// The load sequence builds the tree, collapses the help pane, reports status, walks every
        /// menu once so each editor is created, selects the first master menu and then registers
        /// the F1 help topics.
        /// </summary>
        private void Form_Input_Load(object sender, EventArgs e)
        {
            // Any exception in the sequence is shown in a message box and recorded in bOpenError
            // instead of propagating to whatever code shows the form.
            try
            {
                if (refMasterA1 != null)
                {
                    BuildTree();
                }

                // Setting Checked to false raises no CheckedChanged when the box is already
                // unchecked, so the handler is called directly to collapse the help pane and hide
                // the browser.
                checkBox_ShowHelp.Checked = false;
                checkBox_ShowHelp_CheckedChanged(this, EventArgs.Empty);

  

                // Set status bar message
                frm1 = (Form1)this.MdiParent;
                // frm1 must be assigned before StepThroughMenus, which reports progress through
                // it. DoEvents lets the status text paint before the long walk begins.
                frm1.SetStatusLabel2("Loading input file");
                Application.DoEvents();

                //Display all menus to get blue/red check marks 
                StepThroughMenus();

                //Set selected menu tree to first statement
                treeView1.SelectedNode = treeView1.Nodes[0]; //Master A to toggle display
                // Selecting the root first guarantees that this second assignment changes the
                // selection. AfterSelect therefore fires and the Master Control 1 editor is shown,
                // even if that node was selected already.
                treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];//Display after toggle

                // Resets the status and progress display after the walk; StepThroughMenus also
                // clears the progress bar itself.
                frm1.SetStatusLabel2("Done");
                frm1.ProgressBarClear();

                //Initialize Help provider
                helpProvider1.HelpNamespace = "CANDE-2007.chm";
                // Pressing F1 opens the topic keyed to the focused control. The form gets an
                // overview topic, and each checkbox gets its own topic below.
                helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                String sHelp =  "4_2_4_1_Menu_input_overview.htm";
                helpProvider1.SetHelpKeyword(this, sHelp);

                helpProvider1.SetHelpNavigator(checkBox_ShowHelp , HelpNavigator.Topic);
                sHelp = "4_2_4_3_Show_Help_checkbox.htm";
                helpProvider1.SetHelpKeyword(checkBox_ShowHelp, sHelp);

                helpProvider1.SetHelpNavigator(checkBox_ShowInput, HelpNavigator.Topic);
                sHelp = "4_2_4_4_Show_Input_checkbox.htm";
                helpProvider1.SetHelpKeyword(checkBox_ShowInput, sHelp);

                
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Error Loading input file: Exception: " + Ex.Message);
                bOpenError = true;
            }

           

        }

  

        /// <summary>
        /// Runs on every selection change, including those made in code by BuildTree, the walks,
        /// UpNode and DownNode. Each run rebuilds the editor panel for the new node.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DisplayMenu(bDisplayMenuOnWalk);
            Form1 refForm = (Form1)this.ParentForm;
            refForm.SetStatusLabel("Menu Selected: " + treeView1.SelectedNode.Text);

            // Returns keyboard focus to the tree after the new editor has been added to the panel.
            treeView1.Focus();
        }

        /// <summary>
        /// Replaces the editor panel's content with the editor for the selected node. Most menus
        /// are found by exact text. Per-group menus also pass refNode.Parent.Index, the zero-based
        /// position of their pipe or material group; for example, a menu under Pipe Definition 3
        /// passes 2. Some editors subscribe to NotifyParentFormToUpdateTree, and some to
        /// NotifyParentFormToUpdateHelp.
        /// </summary>
        private void DisplayMenu(bool bShow)
        {
            TreeNode refNode = treeView1.SelectedNode;
            // Kept false until the new editor is in place at the end of the method.
            bEditMode = false;


            //Clean up old controls on the panel
            for (int i = 0; i < splitContainer2.Panel1.Controls.Count; i++)
            {
                // Old editors are disposed and the panel is cleared, so that the panel hosts only
                // the editor created below.
                splitContainer2.Panel1.Controls[i].Dispose();
            }

            splitContainer2.Panel1.Controls.Clear();

            // The master editor receives this form as well as the data. It subscribes to
            // tree-rebuild notifications, which rerun BuildTree and a full walk.
            if (refNode.Text.Equals(A1_MASTER))
            {

                Form_MasterControlA1 frmA1 = new Form_MasterControlA1(this, refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmA1);
                frmA1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmA1.Show();

            }
            else if (refNode.Text.Equals(A2_LEVEL_1_2_3))
            {
                // Levels 1 and 2 share one A2 editor, and level 3 uses a different editor docked
                // to fill the panel. Any other level leaves the panel empty.
                if ((refMasterA1.GetLevel() == 1) || (refMasterA1.GetLevel() == 2))
                {
                    Form_MasterControlA2 frmA2 = new Form_MasterControlA2(this,refMasterA1);
                    splitContainer2.Panel1.Controls.Add(frmA2);
                    frmA2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                    frmA2.Show();
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    Form_MasterControlA2Level3 frmA2 = new Form_MasterControlA2Level3(refMasterA1);
                    splitContainer2.Panel1.Controls.Add(frmA2);
                    frmA2.Dock = DockStyle.Fill;
                    frmA2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                    frmA2.Show();
                }
            }

            else if (refNode.Text.Equals(B1_ALUM))
            {
                // Group-indexed editors receive the master object plus refNode.Parent.Index. For a
                // node under Pipe Definition 3 that index is 2, which matches the i - 1 used in
                // BuildTree.
                Form_AlumB1 frmB1 = new Form_AlumB1(refMasterA1, refNode.Parent.Index);
                frmB1.NotifyParentFormToUpdateHelp += new System.EventHandler(this.chForm_NotifyParentFormToUpdateHelp);
                splitContainer2.Panel1.Controls.Add(frmB1);
                frmB1.Show();

            }
            else if (refNode.Text.Equals(B2_ALUM_A))
            {
                Form_AlumB2_A frmB2 = new Form_AlumB2_A(refMasterA1, refNode.Parent.Index);
                frmB2.NotifyParentFormToUpdateHelp += new System.EventHandler(this.chForm_NotifyParentFormToUpdateHelp);
                splitContainer2.Panel1.Controls.Add(frmB2);
                frmB2.Show();
            }
            else if (refNode.Text.Equals(B2_ALUM_D_WSD))
            {
                Form_AlumB2_D_WSD frmBD = new Form_AlumB2_D_WSD(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmBD);
                frmBD.Show();
            }
            else if (refNode.Text.Equals(B2_ALUM_D_LRFD))
            {
                Form_AlumB2_D_LRFD frmBD = new Form_AlumB2_D_LRFD(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmBD);
                frmBD.Show();
            }

            else if (refNode.Text.Equals(B3_ALUM_AD_LRFD))
            {
                Form_AlumB3_AD_LRFD frmB3_AD_LRFD = new Form_AlumB3_AD_LRFD(refMasterA1,refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB3_AD_LRFD);
                frmB3_AD_LRFD.Show();
            }

            else if (refNode.Text.Equals(B1_BASIC))
            {
                Form_BasicB1 frmB1 = new Form_BasicB1(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB1);
                frmB1.Show();

            }
            else if (refNode.Text.Equals(B2_BASIC))
            {
                // Editors that take a definition object get it here. Levels 1 and 2 read the
                // single shared pipe definition list in m_cLevel_1_2, and level 3 reads the list
                // of the group at the parent's index. The GetByIndex position decides which
                // definition is edited; here it is position 1.
                CPTypeDef_BasicB2 defB2 = null;

                if ((refMasterA1.GetLevel() == 1) || (refMasterA1.GetLevel() == 2))
                {
                    defB2 = (CPTypeDef_BasicB2)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB2 = (CPTypeDef_BasicB2)refCtrlPipe.GetPipeDef().GetByIndex(1);
                }



                Form_BasicB2 frmB2 = new Form_BasicB2(defB2);
                splitContainer2.Panel1.Controls.Add(frmB2);
                frmB2.Show();
            }
            else if (refNode.Text.Equals(B1_CONCRETE))
            {
                // Position 0 of the pipe definition list is cast to the concrete B1 definition,
                // position 1 below to B2 and position 2 to B3. BuildTree reads the same position 2
                // to choose the B4 menus.
                CPTypeDef_ConcreteB1 defB1 = null;
                if ((refMasterA1.GetLevel() == 1)
                               || (refMasterA1.GetLevel() == 2))
                {
                    defB1 = (CPTypeDef_ConcreteB1)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(0);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB1 = (CPTypeDef_ConcreteB1)refCtrlPipe.GetPipeDef().GetByIndex(0);
                }


                Form_ConcreteB1 frmB1 = new Form_ConcreteB1(defB1);
                splitContainer2.Panel1.Controls.Add(frmB1);
                frmB1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmB1.Show();
            }

            else if (refNode.Text.Equals(B2_CONCRETE))
            {
                CPTypeDef_ConcreteB2 defB2 = null;
                if ((refMasterA1.GetLevel() == 1)
                               || (refMasterA1.GetLevel() == 2))
                {
                    defB2 = (CPTypeDef_ConcreteB2)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB2 = (CPTypeDef_ConcreteB2)refCtrlPipe.GetPipeDef().GetByIndex(1);

                }

                Form_ConcreteB2 frmB2 = new Form_ConcreteB2(defB2);
                splitContainer2.Panel1.Controls.Add(frmB2);
                frmB2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmB2.Show();
            }
            else if (refNode.Text.Equals(B3_CONCRETE))
            {
                // BuildTree reads this same definition's RSHAPE to decide which B4 menu follows.
                CPTypeDef_ConcreteB3 defB3 = null;
                if ((refMasterA1.GetLevel() == 1)
                               || (refMasterA1.GetLevel() == 2))
                {
                    defB3 = (CPTypeDef_ConcreteB3)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB3 = (CPTypeDef_ConcreteB3)refCtrlPipe.GetPipeDef().GetByIndex(2);
                }

                Form_ConcreteB3 frmB3 = new Form_ConcreteB3(defB3);
                splitContainer2.Panel1.Controls.Add(frmB3);
                frmB3.Show();

            }
            else if (refNode.Text.Equals(B4_CONCRETE_CASE1))
            {
                // The B4 and B5 concrete editors work from the master object and the group index
                // instead of a preselected definition.
                Form_ConcreteB4_Case1 frmB4C1 = new Form_ConcreteB4_Case1(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB4C1);
                frmB4C1.Show();
            }
            else if (refNode.Text.Equals(B4_CONCRETE_CASE2))
            {
                Form_ConcreteB4_Case2 frmB4C2 = new Form_ConcreteB4_Case2(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB4C2);
                frmB4C2.Show();
            }
            else if (refNode.Text.Equals(B4_CONCRETE_CASE3))
            {
                Form_ConcreteB4_Case3_Wall frmB4Wall = new Form_ConcreteB4_Case3_Wall(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB4Wall);
                frmB4Wall.Show();
            }
            else if (refNode.Text.Equals(B4B_CONCRETE_CASE3))
            {
                Form_ConcreteB4_Case3_Reinf frmB4Reinf = new Form_ConcreteB4_Case3_Reinf(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB4Reinf);
                frmB4Reinf.Show();
            }
            else if (refNode.Text.Equals(B4_CONCRETE_CASE4))
            {
                Form_ConcreteB4_Case4 frmB4C4 = new Form_ConcreteB4_Case4(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB4C4);
                frmB4C4.Show();
            }
            else if (refNode.Text.Equals(B4_CONCRETE_CASE5))
            {
                Form_ConcreteB4_Case5 frmB4C5 = new Form_ConcreteB4_Case5(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB4C5);
                frmB4C5.Show();
            }
            else if (refNode.Text.Equals(B5_CONCRETE))
            {
                Form_ConcreteB5 frmB5C5 = new Form_ConcreteB5(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB5C5);
                frmB5C5.Show();
            }
            else if (refNode.Text.Equals(B1_PLASTIC))
            {
                Form_PlasticB1 frmB1 = new Form_PlasticB1(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB1);
                frmB1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmB1.Show();
            }
            else if (refNode.Text.Equals(B2_PLASTIC))
            {
                Form_PlasticB2 frmB2 = new Form_PlasticB2(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB2);
                frmB2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmB2.Show();

            }
            else if (refNode.Text.Equals(B3_PLASTIC_A_PROFILE))
            {
                Form_PlasticB3_A_Profile frmB3A = new Form_PlasticB3_A_Profile(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB3A);
                frmB3A.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmB3A.Show();
            }
            else if (refNode.Text.Equals(B3B_PLASTIC_A_PROFILE))
            {
                Form_PlasticB3b_A_Profile frmB3bA = new Form_PlasticB3b_A_Profile(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB3bA);
                frmB3bA.Show();
            }
            else if (refNode.Text.Equals(B3_PLASTIC_A_SMOOTH))
            {
                Form_PlasticB3_A_Smooth frmB3A = new Form_PlasticB3_A_Smooth(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB3A);
                frmB3A.Show();
            }
            else if (refNode.Text.Equals(B3_PLASTIC_D_LRFD_SMOOTH))
            {
                Form_PlasticB3_D_LRFD frmB3D = new Form_PlasticB3_D_LRFD(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmB3D);
                frmB3D.Show();
            }
            else if (refNode.Text.Equals(B3_PLASTIC_D_WSD_SMOOTH))
            {
                // Unlike its LRFD sibling, this editor receives no group index.
                Form_PlasticB3_D_WSD frmPlastB3 = new Form_PlasticB3_D_WSD(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmPlastB3);
                frmPlastB3.Show();
            }
            else if (refNode.Text.Equals(B4_PLASTIC))
            {
                Form_PlasticB4 frmPlastB4 = new Form_PlasticB4(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmPlastB4);
                frmPlastB4.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmPlastB4.Show();

            }
            else if (refNode.Text.Equals(B1_STEEL))
            {
                // The steel B1 editor also receives this form and subscribes to both tree and help
                // notifications. BuildTree reads this definition's JOINT value to add the joint
                // menus.
                CPTypeDef_SteelB1 defB1 = null;
                if ((refMasterA1.GetLevel() == 1)
                              || (refMasterA1.GetLevel() == 2))
                {
                    defB1 = (CPTypeDef_SteelB1)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(0);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB1 = (CPTypeDef_SteelB1)refCtrlPipe.GetPipeDef().GetByIndex(0);
                }

                Form_SteelB1 frmSteelB1 = new Form_SteelB1(this, defB1);
                splitContainer2.Panel1.Controls.Add(frmSteelB1);
                frmSteelB1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmSteelB1.NotifyParentFormToUpdateHelp += new System.EventHandler(this.chForm_NotifyParentFormToUpdateHelp);
                frmSteelB1.Show();
            }
            else if (refNode.Text.Equals(B2_STEEL_A))
            {
                CPTypeDef_SteelB2_A defB2A = null;
                if ((refMasterA1.GetLevel() == 1)
                              || (refMasterA1.GetLevel() == 2))
                {
                    defB2A = (CPTypeDef_SteelB2_A)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB2A = (CPTypeDef_SteelB2_A)refCtrlPipe.GetPipeDef().GetByIndex(1);
                }

                Form_SteelB2_A frmSteelB2 = new Form_SteelB2_A(defB2A);
                splitContainer2.Panel1.Controls.Add(frmSteelB2);
                frmSteelB2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmSteelB2.Show();
            }
            else if (refNode.Text.Equals(B2_STEEL_D_LRFD))
            {
                // Receives only the master object, so no group index reaches this editor.
                Form_SteelB2_D_LRFD frmSteelB2 = new Form_SteelB2_D_LRFD(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmSteelB2);
                frmSteelB2.Show();
            }
            else if (refNode.Text.Equals(B2_STEEL_D_WSD))
            {
                Form_SteelB2_D_WSD frmSteelB2 = new Form_SteelB2_D_WSD(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmSteelB2);
                frmSteelB2.Show();
            }
            else if (refNode.Text.Equals(B2B_STEEL_JOINT))
            {
                CPTypeDef_SteelB2bcd_Joint defB2B = null;
                if ((refMasterA1.GetLevel() == 1)
                               || (refMasterA1.GetLevel() == 2))
                {
                    defB2B = (CPTypeDef_SteelB2bcd_Joint)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB2B = (CPTypeDef_SteelB2bcd_Joint)refCtrlPipe.GetPipeDef().GetByIndex(2);
                }

                Form_SteelB2b_Joint frmSteelB2B = new Form_SteelB2b_Joint(defB2B);
                splitContainer2.Panel1.Controls.Add(frmSteelB2B);
                frmSteelB2B.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmSteelB2B.Show();
            }
            else if (refNode.Text.Equals(B2CD_STEEL_JOINT))
            {
                CPTypeDef_SteelB2bcd_Joint defB2B = null;
                // Only level 2 is tested for the shared definition, so at level 1 defB2B stays
                // null. BuildTree, however, adds this menu only at levels 2 and 3.
                if ((refMasterA1.GetLevel() == 2))
                {
                    defB2B = (CPTypeDef_SteelB2bcd_Joint)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(refNode.Parent.Index);
                    defB2B = (CPTypeDef_SteelB2bcd_Joint)refCtrlPipe.GetPipeDef().GetByIndex(2);
                }

                Form_SteelB2cd_Joint frmSteelB2CD = new Form_SteelB2cd_Joint(defB2B);
                splitContainer2.Panel1.Controls.Add(frmSteelB2CD);
                frmSteelB2CD.Show();
            }
            else if (refNode.Text.Equals(B3_STEEL_AD_LRFD))
            {
                Form_SteelB3_AD_LRFD frmSteelB3_AD_LRFD = new Form_SteelB3_AD_LRFD(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmSteelB3_AD_LRFD);
                frmSteelB3_AD_LRFD.Show();
            }



            else if (refNode.Text.Equals(C1_L1))
            {
                // Level 1 editors take the master object; the C1 and C2 editors also subscribe to
                // tree rebuilds.
                Form_Level1_C1 frmL1C1 = new Form_Level1_C1(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL1C1);
                frmL1C1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL1C1.Show();
            }
            else if (refNode.Text.Equals(C2_L1))
            {
                Form_Level1_C2 frmL1C2 = new Form_Level1_C2(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL1C2);
                frmL1C2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL1C2.Show();
            }
            else if (refNode.Text.Equals(C3_L1))
            {
                Form_Level1_C3 frmL1C3 = new Form_Level1_C3(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL1C3);
                frmL1C3.Show();
            }

            else if (refNode.Text.Equals(C1_L2_ARCH))
            {
                // Arch editors take the master object; C1 and C2 subscribe to tree rebuilds, while
                // C3 and C4 do not.
                Form_Level2_ArchC1 frmL2Arch = new Form_Level2_ArchC1(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2Arch);
                frmL2Arch.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2Arch.Show();
            }
            else if (refNode.Text.Equals(C2_L2_ARCH))
            {
                Form_Level2_ArchC2 frmL2Arch = new Form_Level2_ArchC2(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2Arch);
                frmL2Arch.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2Arch.Show();
            }
            else if (refNode.Text.Equals(C3_L2_ARCH))
            {
                Form_Level2_ArchC3 frmL2Arch = new Form_Level2_ArchC3(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2Arch);
                frmL2Arch.Show();
            }
            else if (refNode.Text.Equals(C4_L2_ARCH))
            {
                Form_Level2_ArchC4 frmL2Arch = new Form_Level2_ArchC4(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2Arch);
                frmL2Arch.Show();
            }
            else if (refNode.Text.Equals(C1_L2_PIPE))
            {

                CSolutionLevel2_PipeC1 refC1 = null;
                // Position 0 of the level 1-2 solution statements holds the first C statement, and
                // its type depends on the canned mesh. BuildTree adds the pipe titles only for
                // canned mesh 1, and there it reads this same entry as CSolutionLevel2_PipeC1.
                refC1 = (CSolutionLevel2_PipeC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);

                Form_Level2_PipeC1 frmL2C1 = new Form_Level2_PipeC1(refC1);
                splitContainer2.Panel1.Controls.Add(frmL2C1);
                frmL2C1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2C1.Show();
            }
            else if (refNode.Text.Equals(C2_L2_PIPE))
            {
                CSolutionLevel2_PipeC2 refC2 = null;
                refC2 = (CSolutionLevel2_PipeC2)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(1);

                Form_Level2_PipeC2 frmL2C2 = new Form_Level2_PipeC2(refC2);
                splitContainer2.Panel1.Controls.Add(frmL2C2);
                frmL2C2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2C2.Show();
            }
            else if (refNode.Text.Equals(C3_L2_PIPE))
            {
                CSolutionLevel2_PipeC3 refC3 = null;
                refC3 = (CSolutionLevel2_PipeC3)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(2);

                Form_Level2_PipeC3 frmL2C3 = new Form_Level2_PipeC3(refC3, refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2C3);
                frmL2C3.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2C3.Show();
            }

            else if (refNode.Text.Equals(C4_L2_PIPE))
            {
                // The C4 editor receives the C1 statement at position 0 alongside the C4 statement
                // at position 3.
                CSolutionLevel2_PipeC1 refC1 = null;
                refC1 = (CSolutionLevel2_PipeC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);

                CSolutionLevel2_PipeC4 refC4 = null;
                refC4 = (CSolutionLevel2_PipeC4)(refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(3));

                Form_Level2_PipeC4 frmL2C1 = new Form_Level2_PipeC4(refC4, refC1);
                splitContainer2.Panel1.Controls.Add(frmL2C1);
                frmL2C1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2C1.NotifyParentFormToUpdateHelp += new System.EventHandler(this.chForm_NotifyParentFormToUpdateHelp);
                frmL2C1.Show();
            }
            else if (refNode.Text.Equals(C1_L2_BOX))
            {
                CSolutionLevel2_BoxC1 refC1 = null;
                // Box titles appear only for canned mesh 2, where position 0 is read as
                // CSolutionLevel2_BoxC1.
                refC1 = (CSolutionLevel2_BoxC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);

                Form_Level2_BoxC1 frmL2 = new Form_Level2_BoxC1(refC1);
                splitContainer2.Panel1.Controls.Add(frmL2);
                frmL2.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2.Show();
            }
            else if (refNode.Text.Equals(C2_L2_BOX))
            {
                CSolutionLevel2_BoxC2 refC2 = null;
                refC2 = (CSolutionLevel2_BoxC2)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(1);

                Form_Level2_BoxC2 frmL2 = new Form_Level2_BoxC2(refC2, refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2);
                frmL2.Show();
            }
            else if (refNode.Text.Equals(CX1_L2))
            {
                // CX editors take the master object. CX1 and CX3 subscribe to rebuilds, and CX1
                // holds the counts that decide whether CX2 to CX4 appear.
                Form_Level2_CX1 frmL2CX1 = new Form_Level2_CX1(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2CX1);
                frmL2CX1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2CX1.Show();
            }
            else if (refNode.Text.Equals(CX2_L2))
            {
                Form_Level2_CX2 frmL2CX2 = new Form_Level2_CX2(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2CX2);
                frmL2CX2.Show();
            }
            else if (refNode.Text.Equals(CX3_L2))
            {
                Form_Level2_CX3 frmL2CX3 = new Form_Level2_CX3(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2CX3);
                frmL2CX3.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL2CX3.Show();
            }
            else if (refNode.Text.Equals(CX4_L2))
            {
                Form_Level2_CX4 frmL2CX4 = new Form_Level2_CX4(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmL2CX4);
                frmL2CX4.Show();
            }

            else if (refNode.Text.Equals(C1_L3))
            {
                // Each level 3 editor receives the level-3 mesh data list rather than the master
                // object.
                Form_Level3_C1_C2 frmL3C1 = new Form_Level3_C1_C2(refMasterA1.m_listMeshData_L3);
                splitContainer2.Panel1.Controls.Add(frmL3C1);
                frmL3C1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmL3C1.Show();
            }

            else if (refNode.Text.Equals(C3_L3))
            {
                Form_Level3_C3 frmL3C3 = new Form_Level3_C3(refMasterA1.m_listMeshData_L3);
                splitContainer2.Panel1.Controls.Add(frmL3C3);
                frmL3C3.NotifyParentFormToUpdateHelp += new System.EventHandler(this.chForm_NotifyParentFormToUpdateHelp);
                frmL3C3.Show();
            }
            else if (refNode.Text.Equals(C4_L3))
            {
                Form_Level3_C4 frmL3C4 = new Form_Level3_C4(refMasterA1.m_listMeshData_L3);
                splitContainer2.Panel1.Controls.Add(frmL3C4);
                frmL3C4.Show();
            }
            else if (refNode.Text.Equals(C5_L3))
            {
                Form_Level3_C5 frmL3C5 = new Form_Level3_C5(refMasterA1.m_listMeshData_L3);
                splitContainer2.Panel1.Controls.Add(frmL3C5);
                frmL3C5.Show();
            }


            else if (refNode.Text.Substring(0, Math.Min(refNode.Text.Length, Form_Input.D1_L2_MAT.Length)).Equals(D1_L2_MAT))
            {
                // Reached by a prefix match. These nodes read, for example, Material Control
                // Parameters(Material 2), whose first 27 characters equal D1_L2_MAT. Math.Min
                // keeps Substring in range for shorter texts that fall through to this test, such
                // as Pipe Definition 1 with 17 characters.
                Form_SoilModel_D1 frmD1C = new Form_SoilModel_D1(refMasterA1, refNode.Parent.Index);
                splitContainer2.Panel1.Controls.Add(frmD1C);
                frmD1C.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmD1C.Show();
            }
            else if (refNode.Text.Equals(D2_L2_ISO))
            {
                // Soil model editors take the master object and the material group's index. A menu
                // under the second material node passes 1, which matches the listD1 position i - 1
                // used in BuildTree.
                Form_SoilModel_IsoD2 frmD2C = new Form_SoilModel_IsoD2(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD2C);
                frmD2C.Show();
            }
            else if (refNode.Text.Equals(D2_L2_ORTHO))
            {
                Form_SoilModel_OrthoD2 frmD2C = new Form_SoilModel_OrthoD2(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD2C);
                frmD2C.Show();

            }
            else if (refNode.Text.Equals(D2_L2_DUNCAN))
            {
                Form_SoilModel_DuncanD2 frmD2C = new Form_SoilModel_DuncanD2(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD2C);
                frmD2C.Show();

            }
            else if (refNode.Text.Equals(D3_L2_DUNCAN))
            {
                Form_SoilModel_DuncanD3 frmD3C = new Form_SoilModel_DuncanD3(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD3C);
                frmD3C.Show();
            }
            else if (refNode.Text.Equals(D4_L2_DUNCAN))
            {
                Form_SoilModel_DuncanD4 frmD4C = new Form_SoilModel_DuncanD4(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD4C);
                frmD4C.Show();
            }
            else if (refNode.Text.Equals(D2_L2_OVER))
            {
                Form_SoilModel_OverD2 frmD2C = new Form_SoilModel_OverD2(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD2C);
                frmD2C.Show();
            }
            else if (refNode.Text.Equals(D2_L2_HARDIN))
            {
                Form_SoilModel_HardinD2 frmD2C = new Form_SoilModel_HardinD2(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD2C);
                frmD2C.Show();
            }
            else if (refNode.Text.Equals(D2_L2_HARDIN_TRIA))
            {
                Form_SoilModel_HardinD2_TRIA frmD2C = new Form_SoilModel_HardinD2_TRIA(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD2C);
                frmD2C.Show();

            }
            else if (refNode.Text.Equals(D2_L2_INTERFACE))
            {
                Form_SoilModel_InterfaceD2 frmD2C = new Form_SoilModel_InterfaceD2(refMasterA1, refNode.Parent.Index);

                splitContainer2.Panel1.Controls.Add(frmD2C);
                frmD2C.Show();
            }

            else if (refNode.Text.Equals(E_1_LRFD))
            {
                Form_LRFDLoadFactors_E1 frmE1 = new Form_LRFDLoadFactors_E1(refMasterA1);
                splitContainer2.Panel1.Controls.Add(frmE1);
                frmE1.NotifyParentFormToUpdateTree += new System.EventHandler(this.chForm_NotifyParentFormToUpdateTree);
                frmE1.Show();
            }

            else
            {
                // Fallback for nodes without an editor, such as the top-level headings and the
                // pipe or material group nodes. A Form must have TopLevel false before it can be
                // added to a panel.
                Form_Basic frm1 = new Form_Basic();
                frm1.TopLevel = false;
                frm1.Dock = DockStyle.Fill;
                splitContainer2.Panel1.Controls.Add(frm1);
                frm1.Show();
            }

            bEditMode = true;


        }

        /// <summary>
        /// Rebuilds the tree, walks every menu again so each editor runs, then reselects the node
        /// that was current. BuildTree has already restored the selection, so the text captured
        /// here is that of the restored node. The walk moves the selection to the last node, and
        /// GetTreeNode puts it back by text and parent text.
        /// </summary>
        private void chForm_NotifyParentFormToUpdateTree(object sender, System.EventArgs e)
        {
            //rebuild tree and set selected node
            BuildTree();
            string strCurNode = "";
            string strCurNodeParent = "";
            if (treeView1.SelectedNode != null)
            {
                strCurNode = treeView1.SelectedNode.Text;
                strCurNodeParent = treeView1.SelectedNode.Parent.Text;
            }

            // Set status bar message
            frm1.SetStatusLabel2("Resetting menus");


            StepThroughMenus();

            // If the menu no longer exists after the rebuild, GetTreeNode returns null and the
            // selection is cleared.
            treeView1.SelectedNode = GetTreeNode(treeView1.Nodes, strCurNode, strCurNodeParent);
        }

        private void chForm_NotifyParentFormToUpdateHelp(object sender, System.EventArgs e)
        {
            String strHelp;
            // Child editors pass the HTML help text as the sender argument instead of themselves;
            // it is shown in the browser below the editor.
            strHelp = (String)sender;
            webBrowser1.DocumentText = strHelp;
        }
      
         
        /// <summary>
        /// Rebuilds every node from refMasterA1. The A master commands sit at root 0, the pipe
        /// groups at 1 and the solution statements at 2; at levels 2 and 3 the materials are at 3
        /// and, with method 1, LRFD is at 4. Fresh nodes use the tree's default image, so icons set
        /// earlier are not carried over.
        /// </summary>
        private void BuildTree()
        {
            //save current selection
            string strCurNode = "";
            string strCurNodeParent = "";
            // The selection is remembered by its text and its parent's text, because node objects
            // do not survive Clear. The parent's text tells apart menus that are repeated in
            // several groups.
            if (treeView1.SelectedNode != null)
            {
                strCurNode = treeView1.SelectedNode.Text;
                strCurNodeParent = treeView1.SelectedNode.Parent.Text;
            }


            //Build tree from scratch
            treeView1.BeginUpdate();
            // BeginUpdate, called just before, holds repainting until EndUpdate runs after the new
            // selection is set.
            treeView1.Nodes.Clear();

            //Commands
            treeView1.Nodes.Add(A_COMMANDS); //0
            // A2 is nested under A1 rather than beside it, so walks visit it right after A1.
            treeView1.Nodes[0].Nodes.Add(A1_MASTER); //0-0
            treeView1.Nodes[0].Nodes[0].Nodes.Add(A2_LEVEL_1_2_3); //0-0-0

            //Pipe definitions
            treeView1.Nodes.Add("Pipe Definition - B");
            // Adds one group node per pipe element group, numbered from 1. i - 1 is both the
            // node's index under the B heading and its index into the level-3 pipe list; with two
            // groups the nodes read Pipe Definition 1 and Pipe Definition 2.
            for (int i = 1; i <= refMasterA1.GetNumberPipeElemGrps(); i++)
            {
                string str1 = "Pipe Definition " + i.ToString();
                treeView1.Nodes[1].Nodes.Add(new TreeNode(str1));

                // At levels 1 and 2 every group shares one pipe type; at level 3 each group has
                // its own entry.
                string strPipeType = "";
                if ((refMasterA1.GetLevel() == 1)
                    || (refMasterA1.GetLevel() == 2))
                {
                    // Trimmed here; the level 3 type is trimmed only at each comparison below.
                    strPipeType = refMasterA1.m_cLevel_1_2.GetPipeType().Trim();
                }
                else if (refMasterA1.GetLevel() == 3)
                {
                    CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(i - 1);
                    strPipeType = refCtrlPipe.GetPipeType();
                }

                // A null type marks the group Undefined and gives it no children. An unrecognised
                // type does the same in the final else.
                if (strPipeType == null)
                {
                    treeView1.Nodes[1].Nodes[i - 1].Text += " (Undefined)"; 
                }
                else if (strPipeType.Trim() == "ALUMINUM")
                {
                    treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B1_ALUM);
                    // The analysis type picks the second aluminum menu: ANALYS gives section
                    // properties, and DESIGN gives WSD for method 0 or LRFD weights for method 1.
                    // Method 1 also adds resistance factors whatever the type. For example, DESIGN
                    // with method 1 yields Aluminum, Design Weights (LRFD) and Resistance Factors
                    // (LRFD).
                    if (refMasterA1.GetAnalysisType().Trim() == "ANALYS")
                    {
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2_ALUM_A);
                    }
                    else if (refMasterA1.GetAnalysisType().Trim() == "DESIGN")
                    {
                        if (refMasterA1.GetAnalysisMethod() == 0 )//Working Stress
                        {
                            treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2_ALUM_D_WSD);
                        }
                        else if (refMasterA1.GetAnalysisMethod() == 1)//LRFD
                        {
                            treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2_ALUM_D_LRFD);
                        }

                    }
                    if (refMasterA1.GetAnalysisMethod() == 1)
                    {
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3_ALUM_AD_LRFD);
                    }

                }
                else if (strPipeType.Trim() == "BASIC")
                {
                    // BASIC groups get menus only for ANALYS. Otherwise the group node stays
                    // without children and is not marked Undefined.
                    if (refMasterA1.GetAnalysisType().Trim() == "ANALYS")
                    {
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B1_BASIC);
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2_BASIC);
                    }
                }
                else if (strPipeType.Trim() == "CONCRETE")
                {
                    {
                        // B1 to B3 are added for every concrete group; the shape in the B3
                        // definition then decides the B4 menu.
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B1_CONCRETE);
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2_CONCRETE);
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3_CONCRETE);

                        CPTypeDef_ConcreteB3 defB3 = null;
                        if ((refMasterA1.GetLevel() == 1) || (refMasterA1.GetLevel() == 2))
                        {
                            defB3 = (CPTypeDef_ConcreteB3)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
                        }
                       
                        else if  (refMasterA1.GetLevel() == 3)
                        {
                            CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(i - 1);
                            defB3 = (CPTypeDef_ConcreteB3)refCtrlPipe.GetPipeDef().GetByIndex(2);
                        }

                        // These comparisons ignore case. Under ANALYS, STAND and ELLIP give the
                        // standard reinforcement menu, BOXES gives the box wall and reinforcement
                        // menus, and ARBIT gives the arbitrary-shape menu only at levels 2 and 3.
                        // For example, level 1 with ANALYS, ARBIT and method 0 leaves only B1 to
                        // B3.
                        if (String.Compare(refMasterA1.GetAnalysisType().Trim(), "ANALYS", true) == 0)
                        {
                            if (String.Compare(defB3.GetRSHAPE(), "STAND", true) == 0
                                || String.Compare(defB3.GetRSHAPE(), "ELLIP", true) == 0)
                            {
                                treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B4_CONCRETE_CASE1);
                            }
                            else if (String.Compare(defB3.GetRSHAPE(), "BOXES", true) == 0)
                            {
                                treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B4_CONCRETE_CASE3);
                                treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B4B_CONCRETE_CASE3);
                            }
                            else if ((String.Compare(defB3.GetRSHAPE(), "ARBIT", true) == 0) && 
                                (refMasterA1.GetLevel() == 2 || refMasterA1.GetLevel() == 3))
                            {
                               treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B4_CONCRETE_CASE2);
                            }
                        }
                        else if (String.Compare(refMasterA1.GetAnalysisType().Trim(), "DESIGN", true) == 0)
                        {
                            // Under DESIGN only STAND and ELLIP add a B4 menu: design weights for
                            // method 1, or wall thickness and safety factors for method 0. Other
                            // shapes get none.
                            if (String.Compare(defB3.GetRSHAPE(), "STAND", true) == 0
                                || String.Compare(defB3.GetRSHAPE(), "ELLIP", true) == 0)
                            {
                                if (refMasterA1.GetAnalysisMethod() == 1)
                                {
                                    treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B4_CONCRETE_CASE5);
                                }
                                else if (refMasterA1.GetAnalysisMethod() == 0)
                                {
                                    treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B4_CONCRETE_CASE4);
                                }
                               
                            }
                        }
                        // Method 1 appends resistance factors after any B4 menu.
                        if (refMasterA1.GetAnalysisMethod() == 1)
                            treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(new TreeNode(B5_CONCRETE));
                    }
                }
                else if (strPipeType.Trim() == "PLASTIC")
                {
                    { 
                    // B1 and B2 are added for every plastic group; the wall type in the B1
                    // definition at position 0 then drives B3.
                    treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B1_PLASTIC);
                    treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2_PLASTIC);

                    CPTypeDef_PlasticB1 defB1 = null;
                    if ((refMasterA1.GetLevel() == 1)
                                   || (refMasterA1.GetLevel() == 2))
                    {
                        defB1 = (CPTypeDef_PlasticB1)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(0);

                    }
                    else if (refMasterA1.GetLevel() == 3)
                    {
                        CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(i - 1);
                        defB1 = (CPTypeDef_PlasticB1)refCtrlPipe.GetPipeDef().GetByIndex(0);
                    }

                    if (refMasterA1.GetAnalysisType().Trim() == "ANALYS")
                    {

  
                        // Under ANALYS, SMOOTH and GENERAL walls get the cross-section menu, and
                        // PROFILE walls get the first profile menu. PROFILE walls also get a
                        // second profile menu when the profile definition at position 2 has NHEL
                        // above zero.
                        if ((String.Compare(defB1.GetWTYPE().Trim(), "SMOOTH", true) == 0)
                            || (String.Compare(defB1.GetWTYPE().Trim(), "GENERAL", true) == 0))
                        {
                           treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3_PLASTIC_A_SMOOTH);
                        }
                        else if (String.Compare(defB1.GetWTYPE().Trim(), "PROFILE", true) == 0)
                        {
                            treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3_PLASTIC_A_PROFILE);

                            //determine if user is expert  who needs additional option
                            CPTypeDef_PlasticB3_A_Profile defB3_A_Profile = null;
                            if ((refMasterA1.GetLevel() == 1)
                                               || (refMasterA1.GetLevel() == 2))
                            {
                                defB3_A_Profile = (CPTypeDef_PlasticB3_A_Profile)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
                            }
                            else if (refMasterA1.GetLevel() == 3)
                            {
                                CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(i - 1);
                                defB3_A_Profile = (CPTypeDef_PlasticB3_A_Profile)refCtrlPipe.GetPipeDef().GetByIndex(2);
                        
                            }
                            if (defB3_A_Profile.GetNHEL() > 0)
                            {
                                treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3B_PLASTIC_A_PROFILE);
                            }
                        }
                    }
                    else if (refMasterA1.GetAnalysisType().Trim() == "DESIGN")
                    {
                        // Under DESIGN only SMOOTH walls get a B3 menu, chosen by method; PROFILE
                        // and GENERAL walls get none.
                        if (String.Compare(defB1.GetWTYPE().Trim(), "SMOOTH", true) == 0)
                        {
                          
                            if (refMasterA1.GetAnalysisMethod() == 1) //LRFD
                            {
                                 treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3_PLASTIC_D_LRFD_SMOOTH);
                            }
                            else if (refMasterA1.GetAnalysisMethod() == 0) //WSD
                            {
                                 treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3_PLASTIC_D_WSD_SMOOTH);
                            }
                        }
                        
                    }
                    // Method 1 adds resistance factors to every plastic group, whatever its wall
                    // type.
                    if (refMasterA1.GetAnalysisMethod() == 1)
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(new TreeNode(B4_PLASTIC));
                    }
                }
                else if (String.Compare(strPipeType.Trim(), "STEEL", true) == 0)
                {
                    // STEEL is matched ignoring case, while the other type names above require
                    // exact case.
                    treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B1_STEEL);
                    // The second steel menu follows the analysis type and method in the same way
                    // as for aluminum.
                    if (String.Compare(refMasterA1.GetAnalysisType().Trim(),"ANALYS",true) == 0)
                    {
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2_STEEL_A);
                    }
                    else if (String.Compare(refMasterA1.GetAnalysisType().Trim(),"DESIGN",true) ==0)
                    {
                        if (refMasterA1.GetAnalysisMethod() == 0)//working stress
                        {
                            treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(new TreeNode(B2_STEEL_D_WSD));
                        }
                        else if (refMasterA1.GetAnalysisMethod() == 1)//LRFD
                        {
                            treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(new TreeNode(B2_STEEL_D_LRFD));
                        }
                    }
                    CPTypeDef_SteelB1 defB1 = null;
                    if ((refMasterA1.GetLevel() == 1)
                             || (refMasterA1.GetLevel() == 2))
                    {
                        defB1 = (CPTypeDef_SteelB1)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(0);
                    }
                    else if (refMasterA1.GetLevel() == 3)
                    {
                        CA2Ctrl_Level_3 refCtrlPipe = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(i - 1);
                        defB1 = (CPTypeDef_SteelB1)refCtrlPipe.GetPipeDef().GetByIndex(0);
                    }
                    // JOINT values 1 and 2 add joint properties, plus a second joint menu at
                    // levels 2 and 3; method 1 then adds resistance factors. For example, level 1
                    // with JOINT 2, ANALYS and method 1 gives B1, section properties, joint
                    // properties and resistance factors.
                    if (defB1.GetJOINT() == 1 || defB1.GetJOINT() == 2)
                    {
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2B_STEEL_JOINT);
                        if (refMasterA1.GetLevel() == 2 || refMasterA1.GetLevel() == 3)
                        {
                            treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B2CD_STEEL_JOINT); 
                        }
                    }
                    if (refMasterA1.GetAnalysisMethod() == 1)
                        treeView1.Nodes[1].Nodes[i - 1].Nodes.Add(B3_STEEL_AD_LRFD);
                }
                else
                {
                    treeView1.Nodes[1].Nodes[i - 1].Text += " (Undefined)"; 
                }

            }

           


            //Solution Level Statements
            treeView1.Nodes.Add("Solution Level Statements - C");
            // Level 1 gets two fixed C menus, plus the load-step menu under method 1.
            if (refMasterA1.GetLevel() == 1)
            {
                treeView1.Nodes[2].Nodes.Add(C1_L1);
                treeView1.Nodes[2].Nodes.Add(C2_L1);
                if (refMasterA1.GetAnalysisMethod() == 1)
                    treeView1.Nodes[2].Nodes.Add(C3_L1);
            }
            else if (refMasterA1.GetLevel() == 2)
            {
                string strMeshTyp = "";
                // The canned mesh value picks the pipe (1), box (2) or arch (3) menus and where
                // the mesh word is read: WORD2 of the pipe or arch C1 statement, or WORD1 of the
                // box one. Any other value adds no C menus and leaves the word empty.
                if (refMasterA1.m_cLevel_1_2.GetCannedMesh() == 1)
                {
                    treeView1.Nodes[2].Nodes.Add(C1_L2_PIPE);
                    treeView1.Nodes[2].Nodes.Add(C2_L2_PIPE);
                    treeView1.Nodes[2].Nodes.Add(C3_L2_PIPE);
                    treeView1.Nodes[2].Nodes.Add(C4_L2_PIPE);

                    CSolutionLevel2_PipeC1 refC1 = null;
                    refC1 = (CSolutionLevel2_PipeC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
                    strMeshTyp = refC1.GetWORD2().Trim();
                }
                else if (refMasterA1.m_cLevel_1_2.GetCannedMesh() == 2)
                {
                    treeView1.Nodes[2].Nodes.Add(C1_L2_BOX);
                    treeView1.Nodes[2].Nodes.Add(C2_L2_BOX);

                    CSolutionLevel2_BoxC1 refC1 = null;
                    refC1 = (CSolutionLevel2_BoxC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
                    strMeshTyp = refC1.GetWORD1().Trim();

                }
                else if (refMasterA1.m_cLevel_1_2.GetCannedMesh() == 3)
                {
                    treeView1.Nodes[2].Nodes.Add(C1_L2_ARCH);
                    treeView1.Nodes[2].Nodes.Add(C2_L2_ARCH);
                    treeView1.Nodes[2].Nodes.Add(C3_L2_ARCH);
                    treeView1.Nodes[2].Nodes.Add(C4_L2_ARCH);

                    CSolutionLevel2_ArchC1 refC1 = null;
                    refC1 = (CSolutionLevel2_ArchC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
                    strMeshTyp = refC1.GetWORD2().Trim();

                }
                // A mesh word of MOD, in any case, adds the change-control menu and, depending on
                // its counts, the node, element and boundary change menus.
                if (String.Compare(strMeshTyp,"MOD",true) == 0)
                {
                    treeView1.Nodes[2].Nodes.Add(CX1_L2);

                    // The solution statements form a SortedList, and key 5 holds a nested
                    // SortedList whose first entry is the CX1 statement. For example, NEWXY 3,
                    // NEWEL 0 and NEWBD 1 add the nodal point and boundary change menus but not
                    // the element change menu.
                    int k = refMasterA1.m_cLevel_1_2.GetSolutionStatements().IndexOfKey(5);

                    //Get CX1 changes
                    SortedList listCX1 = (SortedList)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(k);

                    CSolutionLevel2_CX1 refStatCX1 = (CSolutionLevel2_CX1)listCX1.GetByIndex(0);
                    if (refStatCX1.GetNEWXY() > 0)
                    {
                        treeView1.Nodes[2].Nodes.Add(CX2_L2);
                    }
                    if (refStatCX1.GetNEWEL() > 0)
                    {
                        treeView1.Nodes[2].Nodes.Add(CX3_L2);
                    }
                    if (refStatCX1.GetNEWBD() > 0)
                    {
                        treeView1.Nodes[2].Nodes.Add(CX4_L2);
                    }


                }

            }
            else if (refMasterA1.GetLevel() == 3)
            {
                // Level 3 lists four fixed C menus and has no C2 node.
                treeView1.Nodes[2].Nodes.Add(C1_L3);
                treeView1.Nodes[2].Nodes.Add(C3_L3);
                treeView1.Nodes[2].Nodes.Add(C4_L3);
                treeView1.Nodes[2].Nodes.Add(C5_L3);
            }

            //Soil Definition Statements
            if ((refMasterA1.GetLevel() == 2) || (refMasterA1.GetLevel() == 3))
            {
                // The D heading is added at levels 2 and 3 even when no soil models exist, so the
                // LRFD heading below lands at index 4.
                treeView1.Nodes.Add("Material Definition Statements - D");
                if (refMasterA1.m_listSoilModelProp_L2_3 != null &&
                    refMasterA1.m_listSoilModelProp_L2_3.Count > 0)
                {
                    // Only the first entry of the soil property list is read. It is a SortedList
                    // of CSoilModel_D1, one entry per material.
                    SortedList listD1 = (SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(0);

                    // Counts interface materials separately, so the Nth material of type 6 is
                    // labelled Interface N.
                    int iInx = 0;
                    for (int i = 1; i <= listD1.Count; i++)
                    {
                        string strMaterial = "Material Definition " + i.ToString();
                        treeView1.Nodes[3].Nodes.Add(new TreeNode(strMaterial));
                        // Its text embeds the material number, which is why DisplayMenu matches
                        // this menu by prefix.
                        treeView1.Nodes[3].Nodes[i - 1].Nodes.Add("Material Control Parameters(Material " + i.ToString() + ")");
                        CSoilModel_D1 refD1 = (CSoilModel_D1)listD1.GetByIndex(i - 1);

                        //Determine if interface material
                        if (refD1.GetITYP() == 6) //Interface
                        {
                            // For example, material types 1, 6, 3 and 6 label materials 2 and 4 as
                            // Interface 1 and Interface 2.
                            iInx++;
                            strMaterial = strMaterial + " (Interface " + iInx.ToString() + ")";
                            treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                        }

                        //Determine if level 2 institue and Add string of what the soil material is used for.
                        if (refMasterA1.GetLevel() == 2)
                        {
                            // At level 2 the group text gains the material's role, taken from the
                            // canned mesh and the C1 statement's WORD, which is matched exactly
                            // with no trim or case folding. Roles depend on position: with pipe
                            // EMBA, material 2 is bedding and material 4 is backpack, and
                            // materials past the listed positions get no role. Because strMaterial
                            // already holds any interface suffix, a label can read Material
                            // Definition 2 (Interface 1) (bedding).
                            if (refMasterA1.m_cLevel_1_2.GetCannedMesh() == 1)
                            {
                                CSolutionLevel2_PipeC1 refC1 = (CSolutionLevel2_PipeC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
                                if (refC1.GetWORD() == "HOMO")
                                {
                                    strMaterial += " (in situ,bedding,backfill)";
                                    treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                }
                                else if (refC1.GetWORD() == "EMBA")
                                {
                                    if (i == 1)
                                    {
                                        strMaterial += " (in situ)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 2)
                                    {
                                        strMaterial += " (bedding)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 3)
                                    {
                                        strMaterial += " (backfill)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 4)
                                    {
                                        strMaterial += " (backpack)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }

                                }
                                else if (refC1.GetWORD() == "TREN")
                                {
                                    // TREN differs from EMBA only in the fourth role, which is
                                    // overfill instead of backpack.
                                    if (i == 1)
                                    {
                                        strMaterial += " (in situ)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 2)
                                    {
                                        strMaterial += " (bedding)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 3)
                                    {
                                        strMaterial += " (backfill)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 4)
                                    {
                                        strMaterial += " (overfill)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }

                                }
                            }
                            else if (refMasterA1.m_cLevel_1_2.GetCannedMesh() == 2)
                            {
                                // Box meshes name three positions, so a fourth material gets no
                                // role.
                                CSolutionLevel2_BoxC1 refC1 = (CSolutionLevel2_BoxC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
                                if (refC1.GetWORD() == "EMBA")
                                {
                                    if (i == 1)
                                    {
                                        strMaterial += " (in situ)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 2)
                                    {
                                        strMaterial += " (bedding)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 3)
                                    {
                                        strMaterial += " (backfill)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                }
                                else if (refC1.GetWORD() == "TREN")
                                {
                                    if (i == 1)
                                    {
                                        strMaterial += " (in situ)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 2)
                                    {
                                        strMaterial += " (bedding)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 3)
                                    {
                                        strMaterial += " (backfill)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }

                                }
                            }
                            else if (refMasterA1.m_cLevel_1_2.GetCannedMesh() == 3)
                            {
                                CSolutionLevel2_ArchC1 refC1 = (CSolutionLevel2_ArchC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
                                // Arch HOMO gives every material the same label. EMBA and TREN
                                // share one three-position mapping, with footing second.
                                if (refC1.GetWORD() == "HOMO")
                                {
                                    strMaterial += " (in situ,backfill)";
                                    treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                }
                                else if (refC1.GetWORD() == "EMBA" || refC1.GetWORD() == "TREN")
                                {
                                    if (i == 1)
                                    {
                                        strMaterial += " (in situ)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 2)
                                    {
                                        strMaterial += " (footing)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }
                                    else if (i == 3)
                                    {
                                        strMaterial += " (backfill)";
                                        treeView1.Nodes[3].Nodes[i - 1].Text = strMaterial;
                                    }

                                }
                            }

                        }



                        //Soil model
                        if (refD1.GetITYP() == 1) //Isotropic
                        {
                            // The type code chooses the model menu: 1 isotropic, 2 orthotropic, 3
                            // Duncan (plus two extra user menus when MATNAM is USER), 4 overburden
                            // (only for USER), 5 Hardin (the TRIA variant for USER) and 6
                            // interface. Other codes leave only the control-parameters menu.
                            treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D2_L2_ISO);

                        }
                        else if (refD1.GetITYP() == 2) //Othotropic
                        {
                            treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D2_L2_ORTHO);

                        }
                        else if (refD1.GetITYP() == 3) //Duncan
                        {
                            treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D2_L2_DUNCAN);
                            if (String.Compare(refD1.GetMATNAM().Trim(), "USER", true) == 0)
                            {
                                treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D3_L2_DUNCAN);
                                treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D4_L2_DUNCAN);
                            }
                        }
                        else if (refD1.GetITYP() == 4) // Overburden
                        {
                                // Overburden materials whose MATNAM is not USER get no model menu
                                // beyond control parameters.
                                if (String.Compare(refD1.GetMATNAM().Trim(), "USER", true) == 0)
                                {
                                    treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D2_L2_OVER);
                                }
                           
                        }
                        else if (refD1.GetITYP() == 5) //Hardin
                        {
                            if (String.Compare(refD1.GetMATNAM().Trim(), "USER", true) == 0)
                            {
                                treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D2_L2_HARDIN_TRIA);
                            }
                            else
                            {
                                treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D2_L2_HARDIN);
                            }
                        }

                        else if (refD1.GetITYP() == 6)
                        {
                            treeView1.Nodes[3].Nodes[i - 1].Nodes.Add(D2_L2_INTERFACE);
                        }


                    }
                }
            }
            //LRFD definitions
            if ((refMasterA1.GetLevel() == 2) || (refMasterA1.GetLevel() == 3))
            {
                // Method 1 adds the LRFD heading at position 4, after the D heading that was added
                // above for the same levels.
                if (refMasterA1.GetAnalysisMethod() == 1)
                {
                    treeView1.Nodes.Add("LRFD Definitions - E");
                    treeView1.Nodes[4].Nodes.Add(E_1_LRFD);
                }
            }

            // Expanding every node makes all menus visible, so PrevVisibleNode and NextVisibleNode
            // in UpNode and DownNode step through every menu.
            treeView1.ExpandAll();
          
            // Setting the restored node raises AfterSelect, so its editor is rebuilt. When there
            // was no earlier selection, or no node matches, the selection is null.
            treeView1.SelectedNode = GetTreeNode(treeView1.Nodes, strCurNode, strCurNodeParent);
            treeView1.EndUpdate();

            if (treeView1.SelectedNode != null)
            {
                // Scrolls the restored node into view after repainting has resumed.
                treeView1.SelectedNode.EnsureVisible(); //Works to keep access node visible
            }
        }

        /// <summary>
        /// Searches depth-first, in display order, for the first node whose text and parent text
        /// both match. The parent text separates repeated titles, for example Aluminum under Pipe
        /// Definition 1 versus Aluminum under Pipe Definition 2. Returns null when nothing matches.
        /// </summary>
        private TreeNode GetTreeNode(TreeNodeCollection sTree,
            string sNodeName, string sParentNodeName)
        {
            for (int i = 0; i < sTree.Count; i++)
            {
                // Because && short-circuits, Parent is read only for nodes whose text already
                // matches.
                if (sTree[i].Text == sNodeName && sTree[i].Parent.Text == sParentNodeName)
                {
                    return sTree[i];
                }


                if (sTree[i].Nodes.Count > 0)
                {
                    TreeNode refTreeCurrent = GetTreeNode(sTree[i].Nodes, sNodeName, sParentNodeName);
                    if (refTreeCurrent != null)
                        return refTreeCurrent;
                }
            }
            return null;
        }

        //**************************************************************
        //Toolbar functions

        private void checkBox_ShowHelp_CheckedChanged(object sender, EventArgs e)
        {
            // Help and the input view share splitContainer2.Panel2, so checking help unchecks
            // input first. That raises the input handler, which collapses the pane, before this
            // handler reopens the pane for the browser.
            if (checkBox_ShowHelp.Checked == true)
            {
                checkBox_ShowInput.Checked = false;
            }
           
            if (checkBox_ShowHelp.Checked == true)
            {
                if (frmInpView != null)
                {
                    // The viewer is hidden rather than removed, so LoadRichTextBox can show it
                    // again.
                    frmInpView.Visible = false;
                }
                splitContainer2.Panel2Collapsed = false;
                webBrowser1.Dock = DockStyle.Fill;
                webBrowser1.Visible = true;
          
            }
            else
            {
                // Unchecking help collapses the lower pane. When this is caused by input being
                // checked, the input handler reopens the pane afterwards in LoadRichTextBox.
                splitContainer2.Panel2Collapsed = true;
                webBrowser1.Visible = false;
            }

            bHelpOn = checkBox_ShowHelp.Checked;
        }

        /// <summary>
        /// Goes through the checkbox so that its handler applies the layout; nothing happens if the
        /// value does not change.
        /// </summary>
        public void SetHelp(bool HelpOn)
        {
            //Call this function to change the menu display
            checkBox_ShowHelp.Checked = HelpOn;
        }


        public bool GetHelp()
        {
            return checkBox_ShowHelp.Checked;
        }

        /// <summary>
        /// Replaces the browser content with the given HTML, which is visible only while help is
        /// shown.
        /// </summary>
        public void UpdateHelp(string sHelpString)
        {
            webBrowser1.DocumentText = sHelpString;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SaveInput();
        }

        public void SaveInput()
        {
            // The file name is taken before saving, so the viewer reloads the same file. The
            // viewer is reloaded even when saving fails, and the reload shows nothing unless Show
            // input is checked.
            string sFile = refMasterA1.GetFileName();
            if (refMasterA1.SaveInputData() != true)
            {
                ShowSaveError();
            }

            LoadRichTextBox(sFile);
        }

        public void SaveInputAs( string sNewFile)
        {
            // SaveInputData takes no path, so the new name is set on the master object first. On
            // failure the old name is restored, so later saves go to the same place as before. The
            // viewer is not reloaded here.
            string sOldFile = refMasterA1.GetFileName();
            refMasterA1.SetFileName(sNewFile);
            if (refMasterA1.SaveInputData() != true)
            {
                refMasterA1.SetFileName(sOldFile);
                ShowSaveError();
            }
        }

        private static void ShowSaveError()
        {
            // Shown by both save paths; the method is static because it uses no form state.
            string sErrMsg = "Error saving input file: " + Environment.NewLine;
            sErrMsg += "Make sure CANDE input file is not being used by another process." + Environment.NewLine;
            sErrMsg += "Input file not saved";

            MessageBox.Show(sErrMsg, "Error saving input", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        public void UpdateTree()
        {
            // Rebuilds the menus without the walk that the tree-update notification also performs.
            BuildTree();
        }
        private void button_walk_Click(object sender, EventArgs e)
        {
            StepThroughMenus();
            
        }

        /// <summary>
        /// Selects every node in turn, so each node's editor is created through AfterSelect. The
        /// progress bar is sized to the node count first and advanced once per node.
        /// </summary>
        public void StepThroughMenus()
        {
            //cause tree to issue afterselect event, even if selection doesn't change
            bDisplayMenuOnWalk = false;
            bDisplayMenuOnWalk = true;

            // Cleared for the duration of the walk and set again at the end.
            bEditMode = false;


            // For example, three root nodes, one of which has two children, count as 5.
            int iNumNodes = GetNumNodes(treeView1.Nodes);

            if (frm1 != null)
            {
                frm1.ProgressBarInit(iNumNodes);

                // The walk runs only when frm1 is set, which Load does.
                WalkTreeNodes(treeView1.Nodes);
            }

            bDisplayMenuOnWalk = true;
            bEditMode = true;

            frm1.ProgressBarClear();
        }

        /// <summary>
        /// Counts every node at every depth, each node once.
        /// </summary>
        private int GetNumNodes(TreeNodeCollection sTree)
        {
            int iSum = 0;
            for (int i = 0; i < sTree.Count; i++)
            {
                iSum++;
                if (sTree[i].Nodes.Count > 0)
                {
                   iSum +=  GetNumNodes(sTree[i].Nodes);
                }
            }
            return iSum;
        }

        /// <summary>
        /// Walks in preorder: each node is selected, which raises AfterSelect and builds its
        /// editor, before its children are visited. DoEvents after each subtree keeps the window
        /// responsive and repainting.
        /// </summary>
        private void WalkTreeNodes(TreeNodeCollection sTree)
        {
            for (int i = 0; i < sTree.Count; i++)
            {

                frm1.ProgressBarUpdate();

                treeView1.SelectedNode = sTree[i];
                if (sTree[i].Nodes.Count > 0)
                {
                    WalkTreeNodes(sTree[i].Nodes);
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Waits about iVal milliseconds while still pumping messages: timer1 is started, and
        /// DoEvents runs until timer1_Tick clears bWait. Other events, including tree selections,
        /// can run during the wait.
        /// </summary>
        private void Pause(int iVal)
        {
            timer1.Interval = iVal;
            timer1.Enabled = true;
            bWait = true;
            timer1.Start();
            while (bWait == true)
            {
                Application.DoEvents();
            }

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            bWait = false;
        }


        public void SetTreeFocus()
        {
            treeView1.Focus();
        }

        /// <summary>
        /// The four marker methods act on whichever node is selected; during a walk that is the
        /// node whose editor DisplayMenu has just created. SelectedImageIndex is set as well so
        /// that the icon does not change while the node is highlighted.
        /// </summary>
        public void SetWarningNode()
        {
            if (treeView1.SelectedNode != null )
            {
                treeView1.SelectedNode.ImageIndex = Form_Input.CON_TREEINDEX_WARNING;
                treeView1.SelectedNode.SelectedImageIndex = Form_Input.CON_TREEINDEX_WARNING;
            }
        }

        public void SetAcceptedNode()
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.ImageIndex = Form_Input.CON_TREEINDEX_ACCEPTED;
                treeView1.SelectedNode.SelectedImageIndex = Form_Input.CON_TREEINDEX_ACCEPTED;
                // Only the accepted marker forces an immediate repaint.
                treeView1.Refresh();
            }
        }

        public void SetBlankNode()
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.ImageIndex = Form_Input.CON_TREEINDEX_BLANK;
                treeView1.SelectedNode.SelectedImageIndex = Form_Input.CON_TREEINDEX_BLANK;
            }
        }

        public void SetRevisedNode()
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.ImageIndex = Form_Input.CON_TREEINDEX_REVISED;
                treeView1.SelectedNode.SelectedImageIndex = Form_Input.CON_TREEINDEX_REVISED;
            }
        }

        /// <summary>
        /// Returns, through sMenus, the names found by WalkTreeNodesForModified; sMenus is left as
        /// passed when frm1 is not set. The progress bar is initialised to the node count.
        /// </summary>
        public void GetModifiedMenus(ref string sMenus)
        {
            int iNumNodes = GetNumNodes(treeView1.Nodes);

            if (frm1 != null)
            {
                frm1.ProgressBarInit(iNumNodes);

                sMenus = WalkTreeNodesForModified(treeView1.Nodes);
     
            }
        }

        /// <summary>
        /// Collects, one per line, the names of the menus that carry the warning icon.
        /// </summary>
        public void GetUndefinedMenus(ref string sMenus)
        {
            int iNumNodes = GetNumNodes(treeView1.Nodes);

            if (frm1 != null)
            {
                frm1.ProgressBarInit(iNumNodes);

                sMenus = WalkTreeNodesForErrors(treeView1.Nodes);

            }
        }

        /// <summary>
        /// Selects each node before reading its icon, so the icon is read after that node's editor
        /// has run through AfterSelect. Every node at every depth is checked, in display order.
        /// </summary>
        private string WalkTreeNodesForErrors(TreeNodeCollection sTree)
        {
            string sMenus = "";
 
            for (int i = 0; i < sTree.Count; i++)
            {
                treeView1.SelectedNode = sTree[i];
                if (sTree[i].ImageIndex == Form_Input.CON_TREEINDEX_WARNING)
                {
                    sMenus += sTree[i].Text + Environment.NewLine; 
                }

                if (sTree[i].Nodes.Count > 0)
                {
                    sMenus += WalkTreeNodesForErrors(sTree[i].Nodes);
                    Application.DoEvents();
                }
            }
            return sMenus;
        }

        /// <summary>
        /// Revised and warning icons both count. On the first match in a collection the method
        /// returns at once, so later siblings and that node's children are skipped; for example,
        /// children X (revised) and Y (warning) give only X.
        /// </summary>
        private string WalkTreeNodesForModified(TreeNodeCollection sTree)
        {
            string sMenus = "";
            for (int i = 0; i < sTree.Count; i++)
            {
                treeView1.SelectedNode = sTree[i];
                if ((sTree[i].ImageIndex == Form_Input.CON_TREEINDEX_REVISED) || 
                    (sTree[i].ImageIndex == Form_Input.CON_TREEINDEX_WARNING))
                {
                    sMenus += sTree[i].Text + Environment.NewLine;
                    return sMenus;
                }

                if (sTree[i].Nodes.Count > 0)
                {
                    sMenus += WalkTreeNodesForModified(sTree[i].Nodes);
                    Application.DoEvents();
                }
            }
            return sMenus;
        }


        /// <summary>
        /// Returns a fixed placeholder when nothing is selected.
        /// </summary>
        public string GetCurrentTreeNodeText()
        {
            if (treeView1.SelectedNode != null)
            {
                return treeView1.SelectedNode.Text;
            }
            else
            {
                return "Menu not found";
            }

        }

        private void Form_Input_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form, and the controls it contains, once it has closed.
            Dispose();
        }

        private void Form_Input_Activated(object sender, EventArgs e)
        {
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        private void checkBox_ShowInput_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the help handler: checking input unchecks help, whose handler collapses the
            // pane before LoadRichTextBox reopens it.
            if (checkBox_ShowInput.Checked == true)
            {
                checkBox_ShowHelp.Checked = false;
            }
            try
            {
                if (checkBox_ShowInput.Checked == true)
                {
                    // Both this block and LoadRichTextBox swallow errors, leaving the pane as it
                    // was.
                    LoadRichTextBox(refMasterA1.GetFileName());
                }
                else
                {
                    splitContainer2.Panel2Collapsed = true;
                    webBrowser1.Visible = false;

                }

            }
            catch
            {
            }
        }


        public void LoadRichTextBox(string sFile)
        {
            try
            {
                // Shows nothing unless Show input is checked, so the save paths can call this
                // method unconditionally.
                if (checkBox_ShowInput.Checked == true)
                {
                    splitContainer2.Panel2Collapsed = false;

                 
                    if (frmInpView == null)
                    {
                        // The viewer is created once, with the input file and a definition file
                        // from the application's startup folder, and then reused for later files.
                        String cdpFile = Application.StartupPath + "\\CANDEInputDefinition.xml";
                        frmInpView = new CANDEInputViewer.Form_InputViewer(sFile, cdpFile);
                    }


                    // Each call reloads the file and re-embeds the viewer. It is made borderless
                    // and non-top-level so that a Form can live inside the panel, and it is docked
                    // to fill the panel.
                    frmInpView.LoadFile(sFile);
                    frmInpView.FormBorderStyle = FormBorderStyle.None;
                    frmInpView.TopLevel = false;
                    frmInpView.ShowHelp(false);
                    frmInpView.Dock = DockStyle.Fill;
                    splitContainer2.Panel2.Controls.Add(frmInpView);
                    frmInpView.Show();
                
                }
                else
                {
                    if (frmInpView!=null)
                    frmInpView.Visible = false;
                    
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Moves the selection one row up in display order; the new selection raises AfterSelect,
        /// so the editor follows. Errors, such as when nothing is selected, are swallowed.
        /// </summary>
        public void UpNode()
        {
            try
            {
                treeView1.Focus();
                if (treeView1.SelectedNode == treeView1.SelectedNode.FirstNode)
                {
                    MessageBox.Show("At the top");
                }
                else
                    treeView1.SelectedNode = treeView1.SelectedNode.PrevVisibleNode;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selection one row down in display order, with the same AfterSelect effect and
        /// error handling as UpNode.
        /// </summary>
        public void DownNode()
        {
            try
            {
                treeView1.Focus();
                if (treeView1.SelectedNode == treeView1.SelectedNode.LastNode)
                {
                    MessageBox.Show("At the bottom");
                }
                else
                    treeView1.SelectedNode = treeView1.SelectedNode.NextVisibleNode;
          
            }
            catch
            {
            }
        }

        private void splitContainer3_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
