using System.Windows.Forms;

namespace CANDEOutputGenerator
{
    public partial class Form_OutputGen : Form
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage_General = new TabPage();
            this.webBrowser1 = new WebBrowser();
            this.checkBox_MeshPrintQuadTri = new CheckBox();
            this.checkBox_MeshPrintInterface = new CheckBox();
            this.checkBox_MeshPrintBeam = new CheckBox();
            this.checkBox_MeshPrintNodeDisp = new CheckBox();
            this.groupBox_MeshNode = new GroupBox();
            this.checkBox_MeshNode = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.checkBox_CSV = new CheckBox();
            this.radioButton_SIUnits = new RadioButton();
            this.radioButton_USunits = new RadioButton();
            this.label2 = new Label();
            this.comboBox1 = new ComboBox();
            this.checkBox_AllExpon = new CheckBox();
            this.groupBox_Interface = new GroupBox();
            this.checkBox_MeshInterfaceYdisp = new CheckBox();
            this.checkBox_MeshInterfaceXdisp = new CheckBox();
            this.checkBox_MeshInterfaceShearIncr = new CheckBox();
            this.checkBox_MeshInterfaceNormalIncr = new CheckBox();
            this.checkBox_MeshInterfaceShear = new CheckBox();
            this.checkBox_MeshInterfaceNormalForce = new CheckBox();
            this.groupBox_Beam = new GroupBox();
            this.checkBox_MeshBeamMomentJ = new CheckBox();
            this.checkBox_MeshBeamShearJ = new CheckBox();
            this.checkBox_MeshBeamThrustJ = new CheckBox();
            this.checkBox_MeshBeamMomentI = new CheckBox();
            this.checkBox_MeshBeamShearI = new CheckBox();
            this.checkBox_MeshBeamThrustI = new CheckBox();
            this.groupBox_QuadTri = new GroupBox();
            this.checkBox_MeshQuadTriShearStress = new CheckBox();
            this.checkBox_MeshQuadTriHorizStress = new CheckBox();
            this.checkBox_MeshQuadTriVerticalStess = new CheckBox();
            this.checkBox_MeshQuadTriShearStrain = new CheckBox();
            this.checkBox_MeshQuadTriHorizStrain = new CheckBox();
            this.checkBox_MeshQuadTriVerticalStrain = new CheckBox();
            this.groupBox_LoadSteps = new GroupBox();
            this.button_Clear = new Button();
            this.button_SelectAll = new Button();
            this.chkListLoads = new CheckedListBox();
            this.checkBox_PrintMeshInfo = new CheckBox();
            this.groupBox_MeshInformation = new GroupBox();
            this.checkBox_BoundaryCond = new CheckBox();
            this.checkBox_ElementConn = new CheckBox();
            this.checkBox_NodeCoord = new CheckBox();
            this.groupBox_SelectElementList = new GroupBox();
            this.textBox_ElementList = new TextBox();
            this.checkBox_ShowModel = new CheckBox();
            this.tabPage_BeamOutput = new TabPage();
            this.label1 = new Label();
            this.checkBox_PrintNodeConcrete = new CheckBox();
            this.checkBox_PrintNodeSteel = new CheckBox();
            this.checkBox_PrintNodeAlum = new CheckBox();
            this.checkBox_PrintNodePlastic = new CheckBox();
            this.groupBox_Steel = new GroupBox();
            this.checkBox_SteelStrainRatio = new CheckBox();
            this.checkBox_SteelBendStress = new CheckBox();
            this.checkBox_SteelNA = new CheckBox();
            this.checkBox_SteelPI = new CheckBox();
            this.checkBox_SteelPA = new CheckBox();
            this.checkBox_SteelWallYield = new CheckBox();
            this.checkBox_SteelShearStress = new CheckBox();
            this.checkBox_SteelThrustStress = new CheckBox();
            this.checkBox_SteelMaxFiberStress = new CheckBox();
            this.groupBox_BeamGroups = new GroupBox();
            this.checkedListBox_BeamGroups = new CheckedListBox();
            this.checkBox_PrintNodeInfo = new CheckBox();
            this.groupBox_AllBeam = new GroupBox();
            this.checkBox_NodeThrustIncr = new CheckBox();
            this.checkBox_NodeMomentIncr = new CheckBox();
            this.checkBox_NodeTangPres = new CheckBox();
            this.checkBox_NodeNormalPres = new CheckBox();
            this.checkBox_NodeShear = new CheckBox();
            this.checkBox_NodeThrust = new CheckBox();
            this.checkBox_NodeMoment = new CheckBox();
            this.checkBox_NodeDisplace = new CheckBox();
            this.groupBox_Plastic = new GroupBox();
            this.checkBox_PlasticPercentArea = new CheckBox();
            this.checkBox_PlasticMaxStrain = new CheckBox();
            this.checkBox_PlasticNA = new CheckBox();
            this.checkBox_PlasticPI = new CheckBox();
            this.checkBox_PlasticPA = new CheckBox();
            this.checkBox_PlasticWallYield = new CheckBox();
            this.checkBox_PlasticShearStress = new CheckBox();
            this.checkBox_PlasticThrustStress = new CheckBox();
            this.checkBox_PlasticMaxFiberStress = new CheckBox();
            this.groupBox_Concrete = new GroupBox();
            this.checkBox_ConcreteCrackDepth = new CheckBox();
            this.checkBox_ConcreteCrackWidth = new CheckBox();
            this.checkBox_ConcreteNA = new CheckBox();
            this.checkBox_ConcretePI = new CheckBox();
            this.checkBox_ConcretePA = new CheckBox();
            this.checkBox_ConcreteShearStress = new CheckBox();
            this.checkBox_ConcreteMaxCompr = new CheckBox();
            this.checkBox_ConcreteOuterCage = new CheckBox();
            this.checkBox_ConcreteInnerCage = new CheckBox();
            this.groupBox_Aluminum = new GroupBox();
            this.checkBox_AlumStrainRatio = new CheckBox();
            this.checkBox_AlumBendStress = new CheckBox();
            this.checkBox_AlumNA = new CheckBox();
            this.checkBox_AlumPI = new CheckBox();
            this.checkBox_AlumPA = new CheckBox();
            this.checkBox_AlumWallYield = new CheckBox();
            this.checkBox_AlumShearStress = new CheckBox();
            this.checkBox_AlumThrustStress = new CheckBox();
            this.checkBox_AlumMaxFiberStress = new CheckBox();
            this.tabPage_OutputPreview = new TabPage();
            this.richTextBoxEx1 = new RichTextBoxEx();
            this.richTextBox1 = new RichTextBox();
            this.splitContainer1 = new SplitContainer();
            this.button_Cancel = new Button();
            this.button_Ok = new Button();
            this.button_Generate = new Button();
            this.checkedListBox2 = new CheckedListBox();
            this.tabControl1.SuspendLayout();
            this.tabPage_General.SuspendLayout();
            this.groupBox_MeshNode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_Interface.SuspendLayout();
            this.groupBox_Beam.SuspendLayout();
            this.groupBox_QuadTri.SuspendLayout();
            this.groupBox_LoadSteps.SuspendLayout();
            this.groupBox_MeshInformation.SuspendLayout();
            this.groupBox_SelectElementList.SuspendLayout();
            this.tabPage_BeamOutput.SuspendLayout();
            this.groupBox_Steel.SuspendLayout();
            this.groupBox_BeamGroups.SuspendLayout();
            this.groupBox_AllBeam.SuspendLayout();
            this.groupBox_Plastic.SuspendLayout();
            this.groupBox_Concrete.SuspendLayout();
            this.groupBox_Aluminum.SuspendLayout();
            this.tabPage_OutputPreview.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_General);
            this.tabControl1.Controls.Add(this.tabPage_BeamOutput);
            this.tabControl1.Controls.Add(this.tabPage_OutputPreview);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(871, 509);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_General
            // 
            this.tabPage_General.Controls.Add(this.webBrowser1);
            this.tabPage_General.Controls.Add(this.checkBox_MeshPrintQuadTri);
            this.tabPage_General.Controls.Add(this.checkBox_MeshPrintInterface);
            this.tabPage_General.Controls.Add(this.checkBox_MeshPrintBeam);
            this.tabPage_General.Controls.Add(this.checkBox_MeshPrintNodeDisp);
            this.tabPage_General.Controls.Add(this.groupBox_MeshNode);
            this.tabPage_General.Controls.Add(this.groupBox_SelectElementList);
            this.tabPage_General.Controls.Add(this.groupBox1);
            this.tabPage_General.Controls.Add(this.groupBox_Interface);
            this.tabPage_General.Controls.Add(this.groupBox_Beam);
            this.tabPage_General.Controls.Add(this.groupBox_QuadTri);
            this.tabPage_General.Controls.Add(this.groupBox_LoadSteps);
            this.tabPage_General.Controls.Add(this.checkBox_PrintMeshInfo);
            this.tabPage_General.Controls.Add(this.groupBox_MeshInformation);
            this.tabPage_General.Controls.Add(this.checkBox_ShowModel);
            this.tabPage_General.Location = new System.Drawing.Point(4, 22);
            this.tabPage_General.Name = "tabPage_General";
            this.tabPage_General.Padding = new Padding(3);
            this.tabPage_General.Size = new System.Drawing.Size(863, 483);
            this.tabPage_General.TabIndex = 0;
            this.tabPage_General.Text = "General/Mesh Output";
            this.tabPage_General.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(9, 357);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(585, 113);
            this.webBrowser1.TabIndex = 26;
            // 
            // checkBox_MeshPrintQuadTri
            // 
            this.checkBox_MeshPrintQuadTri.AutoSize = true;
            this.checkBox_MeshPrintQuadTri.Checked = true;
            this.checkBox_MeshPrintQuadTri.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshPrintQuadTri.Location = new System.Drawing.Point(610, 216);
            this.checkBox_MeshPrintQuadTri.Name = "checkBox_MeshPrintQuadTri";
            this.checkBox_MeshPrintQuadTri.Size = new System.Drawing.Size(147, 17);
            this.checkBox_MeshPrintQuadTri.TabIndex = 25;
            this.checkBox_MeshPrintQuadTri.Text = "Print Quad/Tri information";
            this.checkBox_MeshPrintQuadTri.UseVisualStyleBackColor = true;
            this.checkBox_MeshPrintQuadTri.CheckedChanged += new System.EventHandler(this.checkBox_MeshPrintQuadTri_CheckedChanged);
            // 
            // checkBox_MeshPrintInterface
            // 
            this.checkBox_MeshPrintInterface.AutoSize = true;
            this.checkBox_MeshPrintInterface.Checked = true;
            this.checkBox_MeshPrintInterface.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshPrintInterface.Location = new System.Drawing.Point(610, 11);
            this.checkBox_MeshPrintInterface.Name = "checkBox_MeshPrintInterface";
            this.checkBox_MeshPrintInterface.Size = new System.Drawing.Size(145, 17);
            this.checkBox_MeshPrintInterface.TabIndex = 24;
            this.checkBox_MeshPrintInterface.Text = "Print interface information";
            this.checkBox_MeshPrintInterface.UseVisualStyleBackColor = true;
            this.checkBox_MeshPrintInterface.CheckedChanged += new System.EventHandler(this.checkBox_MeshPrintInterface_CheckedChanged);
            // 
            // checkBox_MeshPrintBeam
            // 
            this.checkBox_MeshPrintBeam.AutoSize = true;
            this.checkBox_MeshPrintBeam.Checked = true;
            this.checkBox_MeshPrintBeam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshPrintBeam.Location = new System.Drawing.Point(397, 11);
            this.checkBox_MeshPrintBeam.Name = "checkBox_MeshPrintBeam";
            this.checkBox_MeshPrintBeam.Size = new System.Drawing.Size(130, 17);
            this.checkBox_MeshPrintBeam.TabIndex = 23;
            this.checkBox_MeshPrintBeam.Text = "Print beam information";
            this.checkBox_MeshPrintBeam.UseVisualStyleBackColor = true;
            this.checkBox_MeshPrintBeam.CheckedChanged += new System.EventHandler(this.checkBox_MeshPrintBeam_CheckedChanged);
            // 
            // checkBox_MeshPrintNodeDisp
            // 
            this.checkBox_MeshPrintNodeDisp.AutoSize = true;
            this.checkBox_MeshPrintNodeDisp.Checked = true;
            this.checkBox_MeshPrintNodeDisp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshPrintNodeDisp.Location = new System.Drawing.Point(398, 216);
            this.checkBox_MeshPrintNodeDisp.Name = "checkBox_MeshPrintNodeDisp";
            this.checkBox_MeshPrintNodeDisp.Size = new System.Drawing.Size(166, 17);
            this.checkBox_MeshPrintNodeDisp.TabIndex = 22;
            this.checkBox_MeshPrintNodeDisp.Text = "Print displacement information";
            this.checkBox_MeshPrintNodeDisp.UseVisualStyleBackColor = true;
            this.checkBox_MeshPrintNodeDisp.CheckedChanged += new System.EventHandler(this.checkBox_MeshPrintNodeDisp_CheckedChanged);
            // 
            // groupBox_MeshNode
            // 
            this.groupBox_MeshNode.Controls.Add(this.checkBox_MeshNode);
            this.groupBox_MeshNode.Location = new System.Drawing.Point(398, 239);
            this.groupBox_MeshNode.Name = "groupBox_MeshNode";
            this.groupBox_MeshNode.Size = new System.Drawing.Size(200, 81);
            this.groupBox_MeshNode.TabIndex = 21;
            this.groupBox_MeshNode.TabStop = false;
            this.groupBox_MeshNode.Text = "Node displacements";
            // 
            // checkBox_MeshNode
            // 
            this.checkBox_MeshNode.AutoSize = true;
            this.checkBox_MeshNode.Checked = true;
            this.checkBox_MeshNode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshNode.Location = new System.Drawing.Point(7, 24);
            this.checkBox_MeshNode.Name = "checkBox_MeshNode";
            this.checkBox_MeshNode.Size = new System.Drawing.Size(122, 17);
            this.checkBox_MeshNode.TabIndex = 0;
            this.checkBox_MeshNode.Text = "Node displacements";
            this.checkBox_MeshNode.UseVisualStyleBackColor = true;
            this.checkBox_MeshNode.CheckedChanged += new System.EventHandler(this.checkBox_MeshNode_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_CSV);
            this.groupBox1.Controls.Add(this.radioButton_SIUnits);
            this.groupBox1.Controls.Add(this.radioButton_USunits);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.checkBox_AllExpon);
            this.groupBox1.Location = new System.Drawing.Point(190, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 217);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Formatting";
            // 
            // checkBox_CSV
            // 
            this.checkBox_CSV.AutoSize = true;
            this.checkBox_CSV.Enabled = false;
            this.checkBox_CSV.Location = new System.Drawing.Point(12, 106);
            this.checkBox_CSV.Name = "checkBox_CSV";
            this.checkBox_CSV.Size = new System.Drawing.Size(66, 17);
            this.checkBox_CSV.TabIndex = 24;
            this.checkBox_CSV.Text = "CSV File";
            this.checkBox_CSV.UseVisualStyleBackColor = true;
            this.checkBox_CSV.CheckedChanged += new System.EventHandler(this.checkBox_CSV_CheckedChanged);
            // 
            // radioButton_SIUnits
            // 
            this.radioButton_SIUnits.AutoSize = true;
            this.radioButton_SIUnits.Location = new System.Drawing.Point(13, 169);
            this.radioButton_SIUnits.Name = "radioButton_SIUnits";
            this.radioButton_SIUnits.Size = new System.Drawing.Size(60, 17);
            this.radioButton_SIUnits.TabIndex = 23;
            this.radioButton_SIUnits.Text = "SI units";
            this.radioButton_SIUnits.UseVisualStyleBackColor = true;
            this.radioButton_SIUnits.CheckedChanged += new System.EventHandler(this.radioButton_SIUnits_CheckedChanged);
            // 
            // radioButton_USunits
            // 
            this.radioButton_USunits.AutoSize = true;
            this.radioButton_USunits.Checked = true;
            this.radioButton_USunits.Location = new System.Drawing.Point(13, 145);
            this.radioButton_USunits.Name = "radioButton_USunits";
            this.radioButton_USunits.Size = new System.Drawing.Size(65, 17);
            this.radioButton_USunits.TabIndex = 22;
            this.radioButton_USunits.TabStop = true;
            this.radioButton_USunits.Text = "US units";
            this.radioButton_USunits.UseVisualStyleBackColor = true;
            this.radioButton_USunits.CheckedChanged += new System.EventHandler(this.radioButton_USunits_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Column separator";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1 space",
            "2 spaces",
            "3 spaces",
            "4 spaces",
            "| vertical Bar",
            ", comma",
            "* asterisk",
            "! exclamation",
            "+ plus"});
            this.comboBox1.Location = new System.Drawing.Point(13, 37);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(142, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Text = "1 space";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // checkBox_AllExpon
            // 
            this.checkBox_AllExpon.AutoSize = true;
            this.checkBox_AllExpon.Location = new System.Drawing.Point(12, 83);
            this.checkBox_AllExpon.Name = "checkBox_AllExpon";
            this.checkBox_AllExpon.Size = new System.Drawing.Size(157, 17);
            this.checkBox_AllExpon.TabIndex = 20;
            this.checkBox_AllExpon.Text = "Set all output to exponential";
            this.checkBox_AllExpon.UseVisualStyleBackColor = true;
            this.checkBox_AllExpon.CheckedChanged += new System.EventHandler(this.checkBox_AllExpon_CheckedChanged);
            // 
            // groupBox_Interface
            // 
            this.groupBox_Interface.Controls.Add(this.checkBox_MeshInterfaceYdisp);
            this.groupBox_Interface.Controls.Add(this.checkBox_MeshInterfaceXdisp);
            this.groupBox_Interface.Controls.Add(this.checkBox_MeshInterfaceShearIncr);
            this.groupBox_Interface.Controls.Add(this.checkBox_MeshInterfaceNormalIncr);
            this.groupBox_Interface.Controls.Add(this.checkBox_MeshInterfaceShear);
            this.groupBox_Interface.Controls.Add(this.checkBox_MeshInterfaceNormalForce);
            this.groupBox_Interface.Location = new System.Drawing.Point(604, 32);
            this.groupBox_Interface.Name = "groupBox_Interface";
            this.groupBox_Interface.Size = new System.Drawing.Size(207, 177);
            this.groupBox_Interface.TabIndex = 18;
            this.groupBox_Interface.TabStop = false;
            this.groupBox_Interface.Text = "Interface elements";
            // 
            // checkBox_MeshInterfaceYdisp
            // 
            this.checkBox_MeshInterfaceYdisp.AutoSize = true;
            this.checkBox_MeshInterfaceYdisp.Checked = true;
            this.checkBox_MeshInterfaceYdisp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshInterfaceYdisp.Location = new System.Drawing.Point(6, 141);
            this.checkBox_MeshInterfaceYdisp.Name = "checkBox_MeshInterfaceYdisp";
            this.checkBox_MeshInterfaceYdisp.Size = new System.Drawing.Size(139, 17);
            this.checkBox_MeshInterfaceYdisp.TabIndex = 11;
            this.checkBox_MeshInterfaceYdisp.Text = "Relative y-diaplacement";
            this.checkBox_MeshInterfaceYdisp.UseVisualStyleBackColor = true;
            this.checkBox_MeshInterfaceYdisp.CheckedChanged += new System.EventHandler(this.checkBox_MeshInterfaceYdisp_CheckedChanged);
            this.checkBox_MeshInterfaceXdisp.AutoSize = true;
            this.checkBox_MeshInterfaceXdisp.Checked = true;
            this.checkBox_MeshInterfaceXdisp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshInterfaceXdisp.Location = new System.Drawing.Point(6, 117);
            this.checkBox_MeshInterfaceXdisp.Name = "checkBox_MeshInterfaceXdisp";
            this.checkBox_MeshInterfaceXdisp.Size = new System.Drawing.Size(138, 17);
            this.checkBox_MeshInterfaceXdisp.TabIndex = 10;
            this.checkBox_MeshInterfaceXdisp.Text = "Relative x-displacement";
            this.checkBox_MeshInterfaceXdisp.UseVisualStyleBackColor = true;
            this.checkBox_MeshInterfaceXdisp.CheckedChanged += new System.EventHandler(this.checkBox_MeshInterfaceXdisp_CheckedChanged);
            this.checkBox_MeshInterfaceShearIncr.AutoSize = true;
            this.checkBox_MeshInterfaceShearIncr.Checked = true;
            this.checkBox_MeshInterfaceShearIncr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshInterfaceShearIncr.Location = new System.Drawing.Point(6, 93);
            this.checkBox_MeshInterfaceShearIncr.Name = "checkBox_MeshInterfaceShearIncr";
            this.checkBox_MeshInterfaceShearIncr.Size = new System.Drawing.Size(171, 17);
            this.checkBox_MeshInterfaceShearIncr.TabIndex = 9;
            this.checkBox_MeshInterfaceShearIncr.Text = "Last incr./shear interface force";
            this.checkBox_MeshInterfaceShearIncr.UseVisualStyleBackColor = true;
            this.checkBox_MeshInterfaceShearIncr.CheckedChanged += new System.EventHandler(this.checkBox_MeshInterfaceShearIncr_CheckedChanged);
            this.checkBox_MeshInterfaceNormalIncr.AutoSize = true;
            this.checkBox_MeshInterfaceNormalIncr.Checked = true;
            this.checkBox_MeshInterfaceNormalIncr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshInterfaceNormalIncr.Location = new System.Drawing.Point(6, 70);
            this.checkBox_MeshInterfaceNormalIncr.Name = "checkBox_MeshInterfaceNormalIncr";
            this.checkBox_MeshInterfaceNormalIncr.Size = new System.Drawing.Size(176, 17);
            this.checkBox_MeshInterfaceNormalIncr.TabIndex = 8;
            this.checkBox_MeshInterfaceNormalIncr.Text = "Last incr./normal interface force";
            this.checkBox_MeshInterfaceNormalIncr.UseVisualStyleBackColor = true;
            this.checkBox_MeshInterfaceNormalIncr.CheckedChanged += new System.EventHandler(this.checkBox_MeshInterfaceNormalIncr_CheckedChanged);
            this.checkBox_MeshInterfaceShear.AutoSize = true;
            this.checkBox_MeshInterfaceShear.Checked = true;
            this.checkBox_MeshInterfaceShear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshInterfaceShear.Location = new System.Drawing.Point(6, 46);
            this.checkBox_MeshInterfaceShear.Name = "checkBox_MeshInterfaceShear";
            this.checkBox_MeshInterfaceShear.Size = new System.Drawing.Size(150, 17);
            this.checkBox_MeshInterfaceShear.TabIndex = 7;
            this.checkBox_MeshInterfaceShear.Text = "Total shear interface force";
            this.checkBox_MeshInterfaceShear.UseVisualStyleBackColor = true;
            this.checkBox_MeshInterfaceShear.CheckedChanged += new System.EventHandler(this.checkBox_MeshInterfaceShear_CheckedChanged);
            this.checkBox_MeshInterfaceNormalForce.AutoSize = true;
            this.checkBox_MeshInterfaceNormalForce.Checked = true;
            this.checkBox_MeshInterfaceNormalForce.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshInterfaceNormalForce.Location = new System.Drawing.Point(6, 22);
            this.checkBox_MeshInterfaceNormalForce.Name = "checkBox_MeshInterfaceNormalForce";
            this.checkBox_MeshInterfaceNormalForce.Size = new System.Drawing.Size(155, 17);
            this.checkBox_MeshInterfaceNormalForce.TabIndex = 6;
            this.checkBox_MeshInterfaceNormalForce.Text = "Total normal interface force";
            this.checkBox_MeshInterfaceNormalForce.UseVisualStyleBackColor = true;
            this.checkBox_MeshInterfaceNormalForce.CheckedChanged += new System.EventHandler(this.checkBox_MeshInterfaceNormalForce_CheckedChanged);
            // 
            // groupBox_Beam
            // 
            this.groupBox_Beam.Controls.Add(this.checkBox_MeshBeamMomentJ);
            this.groupBox_Beam.Controls.Add(this.checkBox_MeshBeamShearJ);
            this.groupBox_Beam.Controls.Add(this.checkBox_MeshBeamThrustJ);
            this.groupBox_Beam.Controls.Add(this.checkBox_MeshBeamMomentI);
            this.groupBox_Beam.Controls.Add(this.checkBox_MeshBeamShearI);
            this.groupBox_Beam.Controls.Add(this.checkBox_MeshBeamThrustI);
            this.groupBox_Beam.Location = new System.Drawing.Point(397, 34);
            this.groupBox_Beam.Name = "groupBox_Beam";
            this.groupBox_Beam.Size = new System.Drawing.Size(200, 175);
            this.groupBox_Beam.TabIndex = 17;
            this.groupBox_Beam.TabStop = false;
            this.groupBox_Beam.Text = "Beam elements";
            // 
            // checkBox_MeshBeamMomentJ
            // 
            this.checkBox_MeshBeamMomentJ.AutoSize = true;
            this.checkBox_MeshBeamMomentJ.Checked = true;
            this.checkBox_MeshBeamMomentJ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshBeamMomentJ.Location = new System.Drawing.Point(7, 139);
            this.checkBox_MeshBeamMomentJ.Name = "checkBox_MeshBeamMomentJ";
            this.checkBox_MeshBeamMomentJ.Size = new System.Drawing.Size(142, 17);
            this.checkBox_MeshBeamMomentJ.TabIndex = 5;
            this.checkBox_MeshBeamMomentJ.Text = "Moment resultant node J";
            this.checkBox_MeshBeamMomentJ.UseVisualStyleBackColor = true;
            this.checkBox_MeshBeamMomentJ.CheckedChanged += new System.EventHandler(this.checkBox_MeshBeamMomentJ_CheckedChanged);
            this.checkBox_MeshBeamShearJ.AutoSize = true;
            this.checkBox_MeshBeamShearJ.Checked = true;
            this.checkBox_MeshBeamShearJ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshBeamShearJ.Location = new System.Drawing.Point(7, 115);
            this.checkBox_MeshBeamShearJ.Name = "checkBox_MeshBeamShearJ";
            this.checkBox_MeshBeamShearJ.Size = new System.Drawing.Size(116, 17);
            this.checkBox_MeshBeamShearJ.TabIndex = 4;
            this.checkBox_MeshBeamShearJ.Text = "Shear force node J";
            this.checkBox_MeshBeamShearJ.UseVisualStyleBackColor = true;
            this.checkBox_MeshBeamShearJ.CheckedChanged += new System.EventHandler(this.checkBox_MeshBeamShearJ_CheckedChanged);
            this.checkBox_MeshBeamThrustJ.AutoSize = true;
            this.checkBox_MeshBeamThrustJ.Checked = true;
            this.checkBox_MeshBeamThrustJ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshBeamThrustJ.Location = new System.Drawing.Point(7, 91);
            this.checkBox_MeshBeamThrustJ.Name = "checkBox_MeshBeamThrustJ";
            this.checkBox_MeshBeamThrustJ.Size = new System.Drawing.Size(118, 17);
            this.checkBox_MeshBeamThrustJ.TabIndex = 3;
            this.checkBox_MeshBeamThrustJ.Text = "Thrust force node J";
            this.checkBox_MeshBeamThrustJ.UseVisualStyleBackColor = true;
            this.checkBox_MeshBeamThrustJ.CheckedChanged += new System.EventHandler(this.checkBox_MeshBeamThrustJ_CheckedChanged);
            this.checkBox_MeshBeamMomentI.AutoSize = true;
            this.checkBox_MeshBeamMomentI.Checked = true;
            this.checkBox_MeshBeamMomentI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshBeamMomentI.Location = new System.Drawing.Point(7, 68);
            this.checkBox_MeshBeamMomentI.Name = "checkBox_MeshBeamMomentI";
            this.checkBox_MeshBeamMomentI.Size = new System.Drawing.Size(140, 17);
            this.checkBox_MeshBeamMomentI.TabIndex = 2;
            this.checkBox_MeshBeamMomentI.Text = "Moment resultant node I";
            this.checkBox_MeshBeamMomentI.UseVisualStyleBackColor = true;
            this.checkBox_MeshBeamMomentI.CheckedChanged += new System.EventHandler(this.checkBox_MeshBeamMomentI_CheckedChanged);
            this.checkBox_MeshBeamShearI.AutoSize = true;
            this.checkBox_MeshBeamShearI.Checked = true;
            this.checkBox_MeshBeamShearI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshBeamShearI.Location = new System.Drawing.Point(7, 44);
            this.checkBox_MeshBeamShearI.Name = "checkBox_MeshBeamShearI";
            this.checkBox_MeshBeamShearI.Size = new System.Drawing.Size(114, 17);
            this.checkBox_MeshBeamShearI.TabIndex = 1;
            this.checkBox_MeshBeamShearI.Text = "Shear force node I";
            this.checkBox_MeshBeamShearI.UseVisualStyleBackColor = true;
            this.checkBox_MeshBeamShearI.CheckedChanged += new System.EventHandler(this.checkBox_MeshBeamShearI_CheckedChanged);
            this.checkBox_MeshBeamThrustI.AutoSize = true;
            this.checkBox_MeshBeamThrustI.Checked = true;
            this.checkBox_MeshBeamThrustI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshBeamThrustI.Location = new System.Drawing.Point(7, 20);
            this.checkBox_MeshBeamThrustI.Name = "checkBox_MeshBeamThrustI";
            this.checkBox_MeshBeamThrustI.Size = new System.Drawing.Size(116, 17);
            this.checkBox_MeshBeamThrustI.TabIndex = 0;
            this.checkBox_MeshBeamThrustI.Text = "Thrust force node I";
            this.checkBox_MeshBeamThrustI.UseVisualStyleBackColor = true;
            this.checkBox_MeshBeamThrustI.CheckedChanged += new System.EventHandler(this.checkBox_MeshBeamThrustI_CheckedChanged);
            // 
            // groupBox_QuadTri
            // 
            this.groupBox_QuadTri.Controls.Add(this.checkBox_MeshQuadTriShearStress);
            this.groupBox_QuadTri.Controls.Add(this.checkBox_MeshQuadTriHorizStress);
            this.groupBox_QuadTri.Controls.Add(this.checkBox_MeshQuadTriVerticalStess);
            this.groupBox_QuadTri.Controls.Add(this.checkBox_MeshQuadTriShearStrain);
            this.groupBox_QuadTri.Controls.Add(this.checkBox_MeshQuadTriHorizStrain);
            this.groupBox_QuadTri.Controls.Add(this.checkBox_MeshQuadTriVerticalStrain);
            this.groupBox_QuadTri.Location = new System.Drawing.Point(604, 239);
            this.groupBox_QuadTri.Name = "groupBox_QuadTri";
            this.groupBox_QuadTri.Size = new System.Drawing.Size(207, 179);
            this.groupBox_QuadTri.TabIndex = 16;
            this.groupBox_QuadTri.TabStop = false;
            this.groupBox_QuadTri.Text = "Quad/Tri elements";
            // 
            // checkBox_MeshQuadTriShearStress
            // 
            this.checkBox_MeshQuadTriShearStress.AutoSize = true;
            this.checkBox_MeshQuadTriShearStress.Checked = true;
            this.checkBox_MeshQuadTriShearStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshQuadTriShearStress.Location = new System.Drawing.Point(6, 140);
            this.checkBox_MeshQuadTriShearStress.Name = "checkBox_MeshQuadTriShearStress";
            this.checkBox_MeshQuadTriShearStress.Size = new System.Drawing.Size(84, 17);
            this.checkBox_MeshQuadTriShearStress.TabIndex = 17;
            this.checkBox_MeshQuadTriShearStress.Text = "Shear stress";
            this.checkBox_MeshQuadTriShearStress.UseVisualStyleBackColor = true;
            this.checkBox_MeshQuadTriShearStress.CheckedChanged += new System.EventHandler(this.checkBox_MeshQuadTriShearStress_CheckedChanged);
            this.checkBox_MeshQuadTriHorizStress.AutoSize = true;
            this.checkBox_MeshQuadTriHorizStress.Checked = true;
            this.checkBox_MeshQuadTriHorizStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshQuadTriHorizStress.Location = new System.Drawing.Point(6, 116);
            this.checkBox_MeshQuadTriHorizStress.Name = "checkBox_MeshQuadTriHorizStress";
            this.checkBox_MeshQuadTriHorizStress.Size = new System.Drawing.Size(106, 17);
            this.checkBox_MeshQuadTriHorizStress.TabIndex = 16;
            this.checkBox_MeshQuadTriHorizStress.Text = "Horizontal stress ";
            this.checkBox_MeshQuadTriHorizStress.UseVisualStyleBackColor = true;
            this.checkBox_MeshQuadTriHorizStress.CheckedChanged += new System.EventHandler(this.checkBox_MeshQuadTriHorizStress_CheckedChanged);
            this.checkBox_MeshQuadTriVerticalStess.AutoSize = true;
            this.checkBox_MeshQuadTriVerticalStess.Checked = true;
            this.checkBox_MeshQuadTriVerticalStess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshQuadTriVerticalStess.Location = new System.Drawing.Point(6, 92);
            this.checkBox_MeshQuadTriVerticalStess.Name = "checkBox_MeshQuadTriVerticalStess";
            this.checkBox_MeshQuadTriVerticalStess.Size = new System.Drawing.Size(91, 17);
            this.checkBox_MeshQuadTriVerticalStess.TabIndex = 15;
            this.checkBox_MeshQuadTriVerticalStess.Text = "Vertical stress";
            this.checkBox_MeshQuadTriVerticalStess.UseVisualStyleBackColor = true;
            this.checkBox_MeshQuadTriVerticalStess.CheckedChanged += new System.EventHandler(this.checkBox_MeshQuadTriVerticalStess_CheckedChanged);
            this.checkBox_MeshQuadTriShearStrain.AutoSize = true;
            this.checkBox_MeshQuadTriShearStrain.Checked = true;
            this.checkBox_MeshQuadTriShearStrain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshQuadTriShearStrain.Location = new System.Drawing.Point(6, 69);
            this.checkBox_MeshQuadTriShearStrain.Name = "checkBox_MeshQuadTriShearStrain";
            this.checkBox_MeshQuadTriShearStrain.Size = new System.Drawing.Size(85, 17);
            this.checkBox_MeshQuadTriShearStrain.TabIndex = 14;
            this.checkBox_MeshQuadTriShearStrain.Text = "Shear strain ";
            this.checkBox_MeshQuadTriShearStrain.UseVisualStyleBackColor = true;
            this.checkBox_MeshQuadTriShearStrain.CheckedChanged += new System.EventHandler(this.checkBox_MeshQuadTriShearStrain_CheckedChanged);
            this.checkBox_MeshQuadTriHorizStrain.AutoSize = true;
            this.checkBox_MeshQuadTriHorizStrain.Checked = true;
            this.checkBox_MeshQuadTriHorizStrain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshQuadTriHorizStrain.Location = new System.Drawing.Point(6, 45);
            this.checkBox_MeshQuadTriHorizStrain.Name = "checkBox_MeshQuadTriHorizStrain";
            this.checkBox_MeshQuadTriHorizStrain.Size = new System.Drawing.Size(104, 17);
            this.checkBox_MeshQuadTriHorizStrain.TabIndex = 13;
            this.checkBox_MeshQuadTriHorizStrain.Text = "Horizontal strain ";
            this.checkBox_MeshQuadTriHorizStrain.UseVisualStyleBackColor = true;
            this.checkBox_MeshQuadTriHorizStrain.CheckedChanged += new System.EventHandler(this.checkBox_MeshQuadTriHorizStrain_CheckedChanged);
            this.checkBox_MeshQuadTriVerticalStrain.AutoSize = true;
            this.checkBox_MeshQuadTriVerticalStrain.Checked = true;
            this.checkBox_MeshQuadTriVerticalStrain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_MeshQuadTriVerticalStrain.Location = new System.Drawing.Point(6, 21);
            this.checkBox_MeshQuadTriVerticalStrain.Name = "checkBox_MeshQuadTriVerticalStrain";
            this.checkBox_MeshQuadTriVerticalStrain.Size = new System.Drawing.Size(89, 17);
            this.checkBox_MeshQuadTriVerticalStrain.TabIndex = 12;
            this.checkBox_MeshQuadTriVerticalStrain.Text = "Vertical strain";
            this.checkBox_MeshQuadTriVerticalStrain.UseVisualStyleBackColor = true;
            this.checkBox_MeshQuadTriVerticalStrain.CheckedChanged += new System.EventHandler(this.checkBox_MeshQuadTriVerticalStrain_CheckedChanged);
            // 
            // groupBox_LoadSteps
            // 
            this.groupBox_LoadSteps.Controls.Add(this.button_Clear);
            this.groupBox_LoadSteps.Controls.Add(this.button_SelectAll);
            this.groupBox_LoadSteps.Controls.Add(this.chkListLoads);
            this.groupBox_LoadSteps.Location = new System.Drawing.Point(10, 125);
            this.groupBox_LoadSteps.Name = "groupBox_LoadSteps";
            this.groupBox_LoadSteps.Size = new System.Drawing.Size(174, 217);
            this.groupBox_LoadSteps.TabIndex = 15;
            this.groupBox_LoadSteps.TabStop = false;
            this.groupBox_LoadSteps.Text = "Select load steps";
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(87, 177);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(75, 23);
            this.button_Clear.TabIndex = 2;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // button_SelectAll
            // 
            this.button_SelectAll.Location = new System.Drawing.Point(6, 177);
            this.button_SelectAll.Name = "button_SelectAll";
            this.button_SelectAll.Size = new System.Drawing.Size(75, 23);
            this.button_SelectAll.TabIndex = 1;
            this.button_SelectAll.Text = "Select All";
            this.button_SelectAll.UseVisualStyleBackColor = true;
            this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
            // 
            // chkListLoads
            // 
            this.chkListLoads.BackColor = System.Drawing.SystemColors.Menu;
            this.chkListLoads.BorderStyle = BorderStyle.None;
            this.chkListLoads.CheckOnClick = true;
            this.chkListLoads.FormattingEnabled = true;
            this.chkListLoads.Location = new System.Drawing.Point(9, 19);
            this.chkListLoads.Name = "chkListLoads";
            this.chkListLoads.Size = new System.Drawing.Size(138, 150);
            this.chkListLoads.TabIndex = 0;
            this.chkListLoads.ThreeDCheckBoxes = true;
            this.chkListLoads.SelectedValueChanged += new System.EventHandler(this.chkListLoads_SelectedValueChanged);
            // 
            // checkBox_PrintMeshInfo
            // 
            this.checkBox_PrintMeshInfo.AutoSize = true;
            this.checkBox_PrintMeshInfo.Checked = true;
            this.checkBox_PrintMeshInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintMeshInfo.Location = new System.Drawing.Point(10, 9);
            this.checkBox_PrintMeshInfo.Name = "checkBox_PrintMeshInfo";
            this.checkBox_PrintMeshInfo.Size = new System.Drawing.Size(129, 17);
            this.checkBox_PrintMeshInfo.TabIndex = 11;
            this.checkBox_PrintMeshInfo.Text = "Print mesh information";
            this.checkBox_PrintMeshInfo.UseVisualStyleBackColor = true;
            this.checkBox_PrintMeshInfo.CheckedChanged += new System.EventHandler(this.checkBox_PrintMeshInfo_CheckedChanged);
            // 
            // groupBox_MeshInformation
            // 
            this.groupBox_MeshInformation.Controls.Add(this.checkBox_BoundaryCond);
            this.groupBox_MeshInformation.Controls.Add(this.checkBox_ElementConn);
            this.groupBox_MeshInformation.Controls.Add(this.checkBox_NodeCoord);
            this.groupBox_MeshInformation.FlatStyle = FlatStyle.Popup;
            this.groupBox_MeshInformation.Location = new System.Drawing.Point(10, 32);
            this.groupBox_MeshInformation.Name = "groupBox_MeshInformation";
            this.groupBox_MeshInformation.Size = new System.Drawing.Size(174, 87);
            this.groupBox_MeshInformation.TabIndex = 5;
            this.groupBox_MeshInformation.TabStop = false;
            this.groupBox_MeshInformation.Text = "Mesh information";
            // 
            // checkBox_BoundaryCond
            // 
            this.checkBox_BoundaryCond.AutoSize = true;
            this.checkBox_BoundaryCond.Checked = true;
            this.checkBox_BoundaryCond.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_BoundaryCond.Location = new System.Drawing.Point(7, 64);
            this.checkBox_BoundaryCond.Name = "checkBox_BoundaryCond";
            this.checkBox_BoundaryCond.Size = new System.Drawing.Size(122, 17);
            this.checkBox_BoundaryCond.TabIndex = 2;
            this.checkBox_BoundaryCond.Text = "Boundary conditions";
            this.checkBox_BoundaryCond.UseVisualStyleBackColor = true;
            this.checkBox_BoundaryCond.CheckedChanged += new System.EventHandler(this.checkBox_BoundaryCond_CheckedChanged);
            // 
            // checkBox_ElementConn
            // 
            this.checkBox_ElementConn.AutoSize = true;
            this.checkBox_ElementConn.Checked = true;
            this.checkBox_ElementConn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ElementConn.Location = new System.Drawing.Point(7, 40);
            this.checkBox_ElementConn.Name = "checkBox_ElementConn";
            this.checkBox_ElementConn.Size = new System.Drawing.Size(124, 17);
            this.checkBox_ElementConn.TabIndex = 1;
            this.checkBox_ElementConn.Text = "Element connectivity";
            this.checkBox_ElementConn.UseVisualStyleBackColor = true;
            this.checkBox_ElementConn.CheckedChanged += new System.EventHandler(this.checkBox_ElementConn_CheckedChanged);
            // 
            // checkBox_NodeCoord
            // 
            this.checkBox_NodeCoord.AutoSize = true;
            this.checkBox_NodeCoord.Checked = true;
            this.checkBox_NodeCoord.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeCoord.Location = new System.Drawing.Point(7, 19);
            this.checkBox_NodeCoord.Name = "checkBox_NodeCoord";
            this.checkBox_NodeCoord.Size = new System.Drawing.Size(110, 17);
            this.checkBox_NodeCoord.TabIndex = 0;
            this.checkBox_NodeCoord.Text = "Node coordinates";
            this.checkBox_NodeCoord.UseVisualStyleBackColor = true;
            this.checkBox_NodeCoord.CheckedChanged += new System.EventHandler(this.checkBox_NodeCoord_CheckedChanged);
            // 
            // groupBox_SelectElementList
            // 
            this.groupBox_SelectElementList.Controls.Add(this.textBox_ElementList);
            this.groupBox_SelectElementList.Enabled = false;
            this.groupBox_SelectElementList.Location = new System.Drawing.Point(190, 254);
            this.groupBox_SelectElementList.Name = "groupBox_SelectElementList";
            this.groupBox_SelectElementList.Size = new System.Drawing.Size(194, 66);
            this.groupBox_SelectElementList.TabIndex = 3;
            this.groupBox_SelectElementList.TabStop = false;
            this.groupBox_SelectElementList.Text = "Select element list";
            this.groupBox_SelectElementList.Visible = false;
            // 
            // textBox_ElementList
            // 
            this.textBox_ElementList.Location = new System.Drawing.Point(19, 29);
            this.textBox_ElementList.Name = "textBox_ElementList";
            this.textBox_ElementList.Size = new System.Drawing.Size(151, 20);
            this.textBox_ElementList.TabIndex = 5;
            // 
            // checkBox_ShowModel
            // 
            this.checkBox_ShowModel.AutoSize = true;
            this.checkBox_ShowModel.Location = new System.Drawing.Point(190, 326);
            this.checkBox_ShowModel.Name = "checkBox_ShowModel";
            this.checkBox_ShowModel.Size = new System.Drawing.Size(85, 17);
            this.checkBox_ShowModel.TabIndex = 0;
            this.checkBox_ShowModel.Text = "Show Model";
            this.checkBox_ShowModel.UseVisualStyleBackColor = true;
            this.checkBox_ShowModel.Visible = false;
            this.checkBox_ShowModel.CheckedChanged += new System.EventHandler(this.checkBox_ShowModel_CheckedChanged);
            // 
            // tabPage_BeamOutput
            // 
            this.tabPage_BeamOutput.Controls.Add(this.label1);
            this.tabPage_BeamOutput.Controls.Add(this.checkBox_PrintNodeConcrete);
            this.tabPage_BeamOutput.Controls.Add(this.checkBox_PrintNodeSteel);
            this.tabPage_BeamOutput.Controls.Add(this.checkBox_PrintNodeAlum);
            this.tabPage_BeamOutput.Controls.Add(this.checkBox_PrintNodePlastic);
            this.tabPage_BeamOutput.Controls.Add(this.groupBox_Steel);
            this.tabPage_BeamOutput.Controls.Add(this.groupBox_BeamGroups);
            this.tabPage_BeamOutput.Controls.Add(this.checkBox_PrintNodeInfo);
            this.tabPage_BeamOutput.Controls.Add(this.groupBox_AllBeam);
            this.tabPage_BeamOutput.Controls.Add(this.groupBox_Plastic);
            this.tabPage_BeamOutput.Controls.Add(this.groupBox_Concrete);
            this.tabPage_BeamOutput.Controls.Add(this.groupBox_Aluminum);
            this.tabPage_BeamOutput.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BeamOutput.Name = "tabPage_BeamOutput";
            this.tabPage_BeamOutput.Size = new System.Drawing.Size(863, 483);
            this.tabPage_BeamOutput.TabIndex = 2;
            this.tabPage_BeamOutput.Text = "Beam Output";
            this.tabPage_BeamOutput.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 327);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(219, 75);
            this.label1.TabIndex = 22;
            this.label1.Text = "Note:\r\nThe output on this table is\r\nalso controlled by the \"Load Increment\"\r\ni" +
                "nformation input on the \r\n\"General/Element Output\" tab.\r\n";
            // 
            // checkBox_PrintNodeConcrete
            // 
            this.checkBox_PrintNodeConcrete.AutoSize = true;
            this.checkBox_PrintNodeConcrete.Checked = true;
            this.checkBox_PrintNodeConcrete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintNodeConcrete.Location = new System.Drawing.Point(560, 8);
            this.checkBox_PrintNodeConcrete.Name = "checkBox_PrintNodeConcrete";
            this.checkBox_PrintNodeConcrete.Size = new System.Drawing.Size(144, 17);
            this.checkBox_PrintNodeConcrete.TabIndex = 21;
            this.checkBox_PrintNodeConcrete.Text = "Print concrete beam info.";
            this.checkBox_PrintNodeConcrete.UseVisualStyleBackColor = true;
            this.checkBox_PrintNodeConcrete.CheckedChanged += new System.EventHandler(this.checkBox_PrintNodeConcrete_CheckedChanged);
            // 
            // checkBox_PrintNodeSteel
            // 
            this.checkBox_PrintNodeSteel.AutoSize = true;
            this.checkBox_PrintNodeSteel.Checked = true;
            this.checkBox_PrintNodeSteel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintNodeSteel.Location = new System.Drawing.Point(394, 215);
            this.checkBox_PrintNodeSteel.Name = "checkBox_PrintNodeSteel";
            this.checkBox_PrintNodeSteel.Size = new System.Drawing.Size(124, 17);
            this.checkBox_PrintNodeSteel.TabIndex = 20;
            this.checkBox_PrintNodeSteel.Text = "Print steel beam info.";
            this.checkBox_PrintNodeSteel.UseVisualStyleBackColor = true;
            this.checkBox_PrintNodeSteel.CheckedChanged += new System.EventHandler(this.checkBox_PrintNodeSteel_CheckedChanged);
            // 
            // checkBox_PrintNodeAlum
            // 
            this.checkBox_PrintNodeAlum.AutoSize = true;
            this.checkBox_PrintNodeAlum.Checked = true;
            this.checkBox_PrintNodeAlum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintNodeAlum.Location = new System.Drawing.Point(388, 8);
            this.checkBox_PrintNodeAlum.Name = "checkBox_PrintNodeAlum";
            this.checkBox_PrintNodeAlum.Size = new System.Drawing.Size(146, 17);
            this.checkBox_PrintNodeAlum.TabIndex = 19;
            this.checkBox_PrintNodeAlum.Text = "Print aluminum beam info.";
            this.checkBox_PrintNodeAlum.UseVisualStyleBackColor = true;
            this.checkBox_PrintNodeAlum.CheckedChanged += new System.EventHandler(this.checkBox_PrintNodeAlum_CheckedChanged);
            // 
            // checkBox_PrintNodePlastic
            // 
            this.checkBox_PrintNodePlastic.AutoSize = true;
            this.checkBox_PrintNodePlastic.Checked = true;
            this.checkBox_PrintNodePlastic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintNodePlastic.Location = new System.Drawing.Point(560, 215);
            this.checkBox_PrintNodePlastic.Name = "checkBox_PrintNodePlastic";
            this.checkBox_PrintNodePlastic.Size = new System.Drawing.Size(132, 17);
            this.checkBox_PrintNodePlastic.TabIndex = 18;
            this.checkBox_PrintNodePlastic.Text = "Print plastic beam info.";
            this.checkBox_PrintNodePlastic.UseVisualStyleBackColor = true;
            this.checkBox_PrintNodePlastic.CheckedChanged += new System.EventHandler(this.checkBox_PrintNodePlastic_CheckedChanged);
            // 
            // groupBox_Steel
            // 
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelStrainRatio);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelBendStress);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelNA);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelPI);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelPA);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelWallYield);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelShearStress);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelThrustStress);
            this.groupBox_Steel.Controls.Add(this.checkBox_SteelMaxFiberStress);
            this.groupBox_Steel.Location = new System.Drawing.Point(389, 238);
            this.groupBox_Steel.Name = "groupBox_Steel";
            this.groupBox_Steel.Size = new System.Drawing.Size(165, 173);
            this.groupBox_Steel.TabIndex = 11;
            this.groupBox_Steel.TabStop = false;
            this.groupBox_Steel.Text = "Steel";
            // 
            // checkBox_SteelStrainRatio
            // 
            this.checkBox_SteelStrainRatio.AutoSize = true;
            this.checkBox_SteelStrainRatio.Checked = true;
            this.checkBox_SteelStrainRatio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelStrainRatio.Location = new System.Drawing.Point(9, 147);
            this.checkBox_SteelStrainRatio.Name = "checkBox_SteelStrainRatio";
            this.checkBox_SteelStrainRatio.Size = new System.Drawing.Size(127, 17);
            this.checkBox_SteelStrainRatio.TabIndex = 17;
            this.checkBox_SteelStrainRatio.Text = "Strain ratio: max/yield";
            this.checkBox_SteelStrainRatio.UseVisualStyleBackColor = true;
            this.checkBox_SteelStrainRatio.CheckedChanged += new System.EventHandler(this.checkBox_SteelStrainRatio_CheckedChanged);
            // 
            // checkBox_SteelBendStress
            // 
            this.checkBox_SteelBendStress.AutoSize = true;
            this.checkBox_SteelBendStress.Checked = true;
            this.checkBox_SteelBendStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelBendStress.Location = new System.Drawing.Point(9, 131);
            this.checkBox_SteelBendStress.Name = "checkBox_SteelBendStress";
            this.checkBox_SteelBendStress.Size = new System.Drawing.Size(138, 17);
            this.checkBox_SteelBendStress.TabIndex = 16;
            this.checkBox_SteelBendStress.Text = "Bend stress above yield";
            this.checkBox_SteelBendStress.UseVisualStyleBackColor = true;
            this.checkBox_SteelBendStress.CheckedChanged += new System.EventHandler(this.checkBox_SteelBendStress_CheckedChanged);
            // 
            // checkBox_SteelNA
            // 
            this.checkBox_SteelNA.AutoSize = true;
            this.checkBox_SteelNA.Checked = true;
            this.checkBox_SteelNA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelNA.Location = new System.Drawing.Point(9, 115);
            this.checkBox_SteelNA.Name = "checkBox_SteelNA";
            this.checkBox_SteelNA.Size = new System.Drawing.Size(104, 17);
            this.checkBox_SteelNA.TabIndex = 15;
            this.checkBox_SteelNA.Text = "Distance to N.A.";
            this.checkBox_SteelNA.UseVisualStyleBackColor = true;
            this.checkBox_SteelNA.CheckedChanged += new System.EventHandler(this.checkBox_SteelNA_CheckedChanged);
            // 
            // checkBox_SteelPI
            // 
            this.checkBox_SteelPI.AutoSize = true;
            this.checkBox_SteelPI.Checked = true;
            this.checkBox_SteelPI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelPI.Location = new System.Drawing.Point(9, 99);
            this.checkBox_SteelPI.Name = "checkBox_SteelPI";
            this.checkBox_SteelPI.Size = new System.Drawing.Size(115, 17);
            this.checkBox_SteelPI.TabIndex = 14;
            this.checkBox_SteelPI.Text = "Modified M-of-I (PI)";
            this.checkBox_SteelPI.UseVisualStyleBackColor = true;
            this.checkBox_SteelPI.CheckedChanged += new System.EventHandler(this.checkBox_SteelPI_CheckedChanged);
            // 
            // checkBox_SteelPA
            // 
            this.checkBox_SteelPA.AutoSize = true;
            this.checkBox_SteelPA.Checked = true;
            this.checkBox_SteelPA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelPA.Location = new System.Drawing.Point(9, 83);
            this.checkBox_SteelPA.Name = "checkBox_SteelPA";
            this.checkBox_SteelPA.Size = new System.Drawing.Size(113, 17);
            this.checkBox_SteelPA.TabIndex = 13;
            this.checkBox_SteelPA.Text = "Modified area (PA)";
            this.checkBox_SteelPA.UseVisualStyleBackColor = true;
            this.checkBox_SteelPA.CheckedChanged += new System.EventHandler(this.checkBox_SteelPA_CheckedChanged);
            // 
            // checkBox_SteelWallYield
            // 
            this.checkBox_SteelWallYield.AutoSize = true;
            this.checkBox_SteelWallYield.Checked = true;
            this.checkBox_SteelWallYield.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelWallYield.Location = new System.Drawing.Point(9, 67);
            this.checkBox_SteelWallYield.Name = "checkBox_SteelWallYield";
            this.checkBox_SteelWallYield.Size = new System.Drawing.Size(133, 17);
            this.checkBox_SteelWallYield.TabIndex = 12;
            this.checkBox_SteelWallYield.Text = "Fraction of wall yielded";
            this.checkBox_SteelWallYield.UseVisualStyleBackColor = true;
            this.checkBox_SteelWallYield.CheckedChanged += new System.EventHandler(this.checkBox_SteelWallYield_CheckedChanged);
            // 
            // checkBox_SteelShearStress
            // 
            this.checkBox_SteelShearStress.AutoSize = true;
            this.checkBox_SteelShearStress.Checked = true;
            this.checkBox_SteelShearStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelShearStress.Location = new System.Drawing.Point(9, 51);
            this.checkBox_SteelShearStress.Name = "checkBox_SteelShearStress";
            this.checkBox_SteelShearStress.Size = new System.Drawing.Size(84, 17);
            this.checkBox_SteelShearStress.TabIndex = 11;
            this.checkBox_SteelShearStress.Text = "Shear stress";
            this.checkBox_SteelShearStress.UseVisualStyleBackColor = true;
            this.checkBox_SteelShearStress.CheckedChanged += new System.EventHandler(this.checkBox_SteelShearStress_CheckedChanged);
            // 
            // checkBox_SteelThrustStress
            // 
            this.checkBox_SteelThrustStress.AutoSize = true;
            this.checkBox_SteelThrustStress.Checked = true;
            this.checkBox_SteelThrustStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelThrustStress.Location = new System.Drawing.Point(9, 35);
            this.checkBox_SteelThrustStress.Name = "checkBox_SteelThrustStress";
            this.checkBox_SteelThrustStress.Size = new System.Drawing.Size(86, 17);
            this.checkBox_SteelThrustStress.TabIndex = 10;
            this.checkBox_SteelThrustStress.Text = "Thrust stress";
            this.checkBox_SteelThrustStress.UseVisualStyleBackColor = true;
            this.checkBox_SteelThrustStress.CheckedChanged += new System.EventHandler(this.checkBox_SteelThrustStress_CheckedChanged);
            // 
            // checkBox_SteelMaxFiberStress
            // 
            this.checkBox_SteelMaxFiberStress.AutoSize = true;
            this.checkBox_SteelMaxFiberStress.Checked = true;
            this.checkBox_SteelMaxFiberStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SteelMaxFiberStress.Location = new System.Drawing.Point(9, 19);
            this.checkBox_SteelMaxFiberStress.Name = "checkBox_SteelMaxFiberStress";
            this.checkBox_SteelMaxFiberStress.Size = new System.Drawing.Size(123, 17);
            this.checkBox_SteelMaxFiberStress.TabIndex = 9;
            this.checkBox_SteelMaxFiberStress.Text = "Maximum fiber stress";
            this.checkBox_SteelMaxFiberStress.UseVisualStyleBackColor = true;
            this.checkBox_SteelMaxFiberStress.CheckedChanged += new System.EventHandler(this.checkBox_SteelMaxFiberStress_CheckedChanged);
            // 
            // groupBox_BeamGroups
            // 
            this.groupBox_BeamGroups.Controls.Add(this.checkedListBox_BeamGroups);
            this.groupBox_BeamGroups.Location = new System.Drawing.Point(9, 12);
            this.groupBox_BeamGroups.Name = "groupBox_BeamGroups";
            this.groupBox_BeamGroups.Size = new System.Drawing.Size(180, 197);
            this.groupBox_BeamGroups.TabIndex = 17;
            this.groupBox_BeamGroups.TabStop = false;
            this.groupBox_BeamGroups.Text = "Beam groups";
            // 
            // checkedListBox_BeamGroups
            // 
            this.checkedListBox_BeamGroups.BackColor = System.Drawing.SystemColors.Menu;
            this.checkedListBox_BeamGroups.BorderStyle = BorderStyle.None;
            this.checkedListBox_BeamGroups.CheckOnClick = true;
            this.checkedListBox_BeamGroups.FormattingEnabled = true;
            this.checkedListBox_BeamGroups.Location = new System.Drawing.Point(6, 20);
            this.checkedListBox_BeamGroups.Name = "checkedListBox_BeamGroups";
            this.checkedListBox_BeamGroups.Size = new System.Drawing.Size(168, 165);
            this.checkedListBox_BeamGroups.TabIndex = 1;
            this.checkedListBox_BeamGroups.ThreeDCheckBoxes = true;
            // 
            // checkBox_PrintNodeInfo
            // 
            this.checkBox_PrintNodeInfo.AutoSize = true;
            this.checkBox_PrintNodeInfo.Checked = true;
            this.checkBox_PrintNodeInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintNodeInfo.Location = new System.Drawing.Point(212, 8);
            this.checkBox_PrintNodeInfo.Name = "checkBox_PrintNodeInfo";
            this.checkBox_PrintNodeInfo.Size = new System.Drawing.Size(140, 17);
            this.checkBox_PrintNodeInfo.TabIndex = 16;
            this.checkBox_PrintNodeInfo.Text = "Print general beam infor.";
            this.checkBox_PrintNodeInfo.UseVisualStyleBackColor = true;
            this.checkBox_PrintNodeInfo.CheckedChanged += new System.EventHandler(this.checkBox_PrintNodeInfo_CheckedChanged);
            // 
            // groupBox_AllBeam
            // 
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeThrustIncr);
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeMomentIncr);
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeTangPres);
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeNormalPres);
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeShear);
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeThrust);
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeMoment);
            this.groupBox_AllBeam.Controls.Add(this.checkBox_NodeDisplace);
            this.groupBox_AllBeam.Location = new System.Drawing.Point(212, 31);
            this.groupBox_AllBeam.Name = "groupBox_AllBeam";
            this.groupBox_AllBeam.Size = new System.Drawing.Size(170, 178);
            this.groupBox_AllBeam.TabIndex = 15;
            this.groupBox_AllBeam.TabStop = false;
            this.groupBox_AllBeam.Text = "All beam elements";
            // 
            // checkBox_NodeThrustIncr
            // 
            this.checkBox_NodeThrustIncr.AutoSize = true;
            this.checkBox_NodeThrustIncr.Checked = true;
            this.checkBox_NodeThrustIncr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeThrustIncr.Location = new System.Drawing.Point(7, 141);
            this.checkBox_NodeThrustIncr.Name = "checkBox_NodeThrustIncr";
            this.checkBox_NodeThrustIncr.Size = new System.Drawing.Size(117, 17);
            this.checkBox_NodeThrustIncr.TabIndex = 15;
            this.checkBox_NodeThrustIncr.Text = "Strain - exterior wall";
            this.checkBox_NodeThrustIncr.UseVisualStyleBackColor = true;
            this.checkBox_NodeThrustIncr.CheckedChanged += new System.EventHandler(this.checkBox_NodeThrustIncr_CheckedChanged);
            // 
            // checkBox_NodeMomentIncr
            // 
            this.checkBox_NodeMomentIncr.AutoSize = true;
            this.checkBox_NodeMomentIncr.Checked = true;
            this.checkBox_NodeMomentIncr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeMomentIncr.Location = new System.Drawing.Point(7, 124);
            this.checkBox_NodeMomentIncr.Name = "checkBox_NodeMomentIncr";
            this.checkBox_NodeMomentIncr.Size = new System.Drawing.Size(115, 17);
            this.checkBox_NodeMomentIncr.TabIndex = 14;
            this.checkBox_NodeMomentIncr.Text = "Strain - Interior wall";
            this.checkBox_NodeMomentIncr.UseVisualStyleBackColor = true;
            this.checkBox_NodeMomentIncr.CheckedChanged += new System.EventHandler(this.checkBox_NodeMomentIncr_CheckedChanged);
            // 
            // checkBox_NodeTangPres
            // 
            this.checkBox_NodeTangPres.AutoSize = true;
            this.checkBox_NodeTangPres.Checked = true;
            this.checkBox_NodeTangPres.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeTangPres.Location = new System.Drawing.Point(7, 107);
            this.checkBox_NodeTangPres.Name = "checkBox_NodeTangPres";
            this.checkBox_NodeTangPres.Size = new System.Drawing.Size(119, 17);
            this.checkBox_NodeTangPres.TabIndex = 13;
            this.checkBox_NodeTangPres.Text = "Tangential pressure";
            this.checkBox_NodeTangPres.UseVisualStyleBackColor = true;
            this.checkBox_NodeTangPres.CheckedChanged += new System.EventHandler(this.checkBox_NodeTangPres_CheckedChanged);
            // 
            // checkBox_NodeNormalPres
            // 
            this.checkBox_NodeNormalPres.AutoSize = true;
            this.checkBox_NodeNormalPres.Checked = true;
            this.checkBox_NodeNormalPres.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeNormalPres.Location = new System.Drawing.Point(7, 90);
            this.checkBox_NodeNormalPres.Name = "checkBox_NodeNormalPres";
            this.checkBox_NodeNormalPres.Size = new System.Drawing.Size(102, 17);
            this.checkBox_NodeNormalPres.TabIndex = 12;
            this.checkBox_NodeNormalPres.Text = "Normal pressure";
            this.checkBox_NodeNormalPres.UseVisualStyleBackColor = true;
            this.checkBox_NodeNormalPres.CheckedChanged += new System.EventHandler(this.checkBox_NodeNormalPres_CheckedChanged);
            // 
            // checkBox_NodeShear
            // 
            this.checkBox_NodeShear.AutoSize = true;
            this.checkBox_NodeShear.Checked = true;
            this.checkBox_NodeShear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeShear.Location = new System.Drawing.Point(7, 73);
            this.checkBox_NodeShear.Name = "checkBox_NodeShear";
            this.checkBox_NodeShear.Size = new System.Drawing.Size(81, 17);
            this.checkBox_NodeShear.TabIndex = 11;
            this.checkBox_NodeShear.Text = "Shear force";
            this.checkBox_NodeShear.UseVisualStyleBackColor = true;
            this.checkBox_NodeShear.CheckedChanged += new System.EventHandler(this.checkBox_NodeShear_CheckedChanged);
            // 
            // checkBox_NodeThrust
            // 
            this.checkBox_NodeThrust.AutoSize = true;
            this.checkBox_NodeThrust.Checked = true;
            this.checkBox_NodeThrust.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeThrust.Location = new System.Drawing.Point(7, 56);
            this.checkBox_NodeThrust.Name = "checkBox_NodeThrust";
            this.checkBox_NodeThrust.Size = new System.Drawing.Size(83, 17);
            this.checkBox_NodeThrust.TabIndex = 10;
            this.checkBox_NodeThrust.Text = "Thrust force";
            this.checkBox_NodeThrust.UseVisualStyleBackColor = true;
            this.checkBox_NodeThrust.CheckedChanged += new System.EventHandler(this.checkBox_NodeThrust_CheckedChanged);
            // 
            // checkBox_NodeMoment
            // 
            this.checkBox_NodeMoment.AutoSize = true;
            this.checkBox_NodeMoment.Checked = true;
            this.checkBox_NodeMoment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeMoment.Location = new System.Drawing.Point(7, 37);
            this.checkBox_NodeMoment.Name = "checkBox_NodeMoment";
            this.checkBox_NodeMoment.Size = new System.Drawing.Size(105, 17);
            this.checkBox_NodeMoment.TabIndex = 9;
            this.checkBox_NodeMoment.Text = "Bending moment";
            this.checkBox_NodeMoment.UseVisualStyleBackColor = true;
            this.checkBox_NodeMoment.CheckedChanged += new System.EventHandler(this.checkBox_NodeMoment_CheckedChanged);
            // 
            // checkBox_NodeDisplace
            // 
            this.checkBox_NodeDisplace.AutoSize = true;
            this.checkBox_NodeDisplace.Checked = true;
            this.checkBox_NodeDisplace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NodeDisplace.Location = new System.Drawing.Point(7, 19);
            this.checkBox_NodeDisplace.Name = "checkBox_NodeDisplace";
            this.checkBox_NodeDisplace.Size = new System.Drawing.Size(95, 17);
            this.checkBox_NodeDisplace.TabIndex = 8;
            this.checkBox_NodeDisplace.Text = "Displacements";
            this.checkBox_NodeDisplace.UseVisualStyleBackColor = true;
            this.checkBox_NodeDisplace.CheckedChanged += new System.EventHandler(this.checkBox_NodeDisplace_CheckedChanged);
            // 
            // groupBox_Plastic
            // 
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticPercentArea);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticMaxStrain);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticNA);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticPI);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticPA);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticWallYield);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticShearStress);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticThrustStress);
            this.groupBox_Plastic.Controls.Add(this.checkBox_PlasticMaxFiberStress);
            this.groupBox_Plastic.Location = new System.Drawing.Point(560, 238);
            this.groupBox_Plastic.Name = "groupBox_Plastic";
            this.groupBox_Plastic.Size = new System.Drawing.Size(170, 173);
            this.groupBox_Plastic.TabIndex = 12;
            this.groupBox_Plastic.TabStop = false;
            this.groupBox_Plastic.Text = "Plastic";
            // 
            // checkBox_PlasticPercentArea
            // 
            this.checkBox_PlasticPercentArea.AutoSize = true;
            this.checkBox_PlasticPercentArea.Checked = true;
            this.checkBox_PlasticPercentArea.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticPercentArea.Location = new System.Drawing.Point(15, 147);
            this.checkBox_PlasticPercentArea.Name = "checkBox_PlasticPercentArea";
            this.checkBox_PlasticPercentArea.Size = new System.Drawing.Size(147, 17);
            this.checkBox_PlasticPercentArea.TabIndex = 26;
            this.checkBox_PlasticPercentArea.Text = "Percent of remaining area";
            this.checkBox_PlasticPercentArea.UseVisualStyleBackColor = true;
            this.checkBox_PlasticPercentArea.CheckedChanged += new System.EventHandler(this.checkBox_PlasticPercentArea_CheckedChanged);
            // 
            // checkBox_PlasticMaxStrain
            // 
            this.checkBox_PlasticMaxStrain.AutoSize = true;
            this.checkBox_PlasticMaxStrain.Checked = true;
            this.checkBox_PlasticMaxStrain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticMaxStrain.Location = new System.Drawing.Point(15, 131);
            this.checkBox_PlasticMaxStrain.Name = "checkBox_PlasticMaxStrain";
            this.checkBox_PlasticMaxStrain.Size = new System.Drawing.Size(147, 17);
            this.checkBox_PlasticMaxStrain.TabIndex = 25;
            this.checkBox_PlasticMaxStrain.Text = "Maximum combined strain";
            this.checkBox_PlasticMaxStrain.UseVisualStyleBackColor = true;
            this.checkBox_PlasticMaxStrain.CheckedChanged += new System.EventHandler(this.checkBox_PlasticMaxStrain_CheckedChanged);
            // 
            // checkBox_PlasticNA
            // 
            this.checkBox_PlasticNA.AutoSize = true;
            this.checkBox_PlasticNA.Checked = true;
            this.checkBox_PlasticNA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticNA.Location = new System.Drawing.Point(15, 115);
            this.checkBox_PlasticNA.Name = "checkBox_PlasticNA";
            this.checkBox_PlasticNA.Size = new System.Drawing.Size(104, 17);
            this.checkBox_PlasticNA.TabIndex = 24;
            this.checkBox_PlasticNA.Text = "Distance to N.A.";
            this.checkBox_PlasticNA.UseVisualStyleBackColor = true;
            this.checkBox_PlasticNA.CheckedChanged += new System.EventHandler(this.checkBox_PlasticNA_CheckedChanged);
            // 
            // checkBox_PlasticPI
            // 
            this.checkBox_PlasticPI.AutoSize = true;
            this.checkBox_PlasticPI.Checked = true;
            this.checkBox_PlasticPI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticPI.Location = new System.Drawing.Point(15, 99);
            this.checkBox_PlasticPI.Name = "checkBox_PlasticPI";
            this.checkBox_PlasticPI.Size = new System.Drawing.Size(115, 17);
            this.checkBox_PlasticPI.TabIndex = 23;
            this.checkBox_PlasticPI.Text = "Modified M-of-I (PI)";
            this.checkBox_PlasticPI.UseVisualStyleBackColor = true;
            this.checkBox_PlasticPI.CheckedChanged += new System.EventHandler(this.checkBox_PlasticPI_CheckedChanged);
            // 
            // checkBox_PlasticPA
            // 
            this.checkBox_PlasticPA.AutoSize = true;
            this.checkBox_PlasticPA.Checked = true;
            this.checkBox_PlasticPA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticPA.Location = new System.Drawing.Point(15, 83);
            this.checkBox_PlasticPA.Name = "checkBox_PlasticPA";
            this.checkBox_PlasticPA.Size = new System.Drawing.Size(113, 17);
            this.checkBox_PlasticPA.TabIndex = 22;
            this.checkBox_PlasticPA.Text = "Modified area (PA)";
            this.checkBox_PlasticPA.UseVisualStyleBackColor = true;
            this.checkBox_PlasticPA.CheckedChanged += new System.EventHandler(this.checkBox_PlasticPA_CheckedChanged);
            // 
            // checkBox_PlasticWallYield
            // 
            this.checkBox_PlasticWallYield.AutoSize = true;
            this.checkBox_PlasticWallYield.Checked = true;
            this.checkBox_PlasticWallYield.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticWallYield.Location = new System.Drawing.Point(15, 67);
            this.checkBox_PlasticWallYield.Name = "checkBox_PlasticWallYield";
            this.checkBox_PlasticWallYield.Size = new System.Drawing.Size(133, 17);
            this.checkBox_PlasticWallYield.TabIndex = 21;
            this.checkBox_PlasticWallYield.Text = "Fraction of wall yielded";
            this.checkBox_PlasticWallYield.UseVisualStyleBackColor = true;
            this.checkBox_PlasticWallYield.CheckedChanged += new System.EventHandler(this.checkBox_PlasticWallYield_CheckedChanged);
            // 
            // checkBox_PlasticShearStress
            // 
            this.checkBox_PlasticShearStress.AutoSize = true;
            this.checkBox_PlasticShearStress.Checked = true;
            this.checkBox_PlasticShearStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticShearStress.Location = new System.Drawing.Point(15, 51);
            this.checkBox_PlasticShearStress.Name = "checkBox_PlasticShearStress";
            this.checkBox_PlasticShearStress.Size = new System.Drawing.Size(84, 17);
            this.checkBox_PlasticShearStress.TabIndex = 20;
            this.checkBox_PlasticShearStress.Text = "Shear stress";
            this.checkBox_PlasticShearStress.UseVisualStyleBackColor = true;
            this.checkBox_PlasticShearStress.CheckedChanged += new System.EventHandler(this.checkBox_PlasticShearStress_CheckedChanged);
            // 
            // checkBox_PlasticThrustStress
            // 
            this.checkBox_PlasticThrustStress.AutoSize = true;
            this.checkBox_PlasticThrustStress.Checked = true;
            this.checkBox_PlasticThrustStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticThrustStress.Location = new System.Drawing.Point(15, 35);
            this.checkBox_PlasticThrustStress.Name = "checkBox_PlasticThrustStress";
            this.checkBox_PlasticThrustStress.Size = new System.Drawing.Size(86, 17);
            this.checkBox_PlasticThrustStress.TabIndex = 19;
            this.checkBox_PlasticThrustStress.Text = "Thrust stress";
            this.checkBox_PlasticThrustStress.UseVisualStyleBackColor = true;
            this.checkBox_PlasticThrustStress.CheckedChanged += new System.EventHandler(this.checkBox_PlasticThrustStress_CheckedChanged);
            // 
            // checkBox_PlasticMaxFiberStress
            // 
            this.checkBox_PlasticMaxFiberStress.AutoSize = true;
            this.checkBox_PlasticMaxFiberStress.Checked = true;
            this.checkBox_PlasticMaxFiberStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PlasticMaxFiberStress.Location = new System.Drawing.Point(15, 19);
            this.checkBox_PlasticMaxFiberStress.Name = "checkBox_PlasticMaxFiberStress";
            this.checkBox_PlasticMaxFiberStress.Size = new System.Drawing.Size(123, 17);
            this.checkBox_PlasticMaxFiberStress.TabIndex = 18;
            this.checkBox_PlasticMaxFiberStress.Text = "Maximum fiber stress";
            this.checkBox_PlasticMaxFiberStress.UseVisualStyleBackColor = true;
            this.checkBox_PlasticMaxFiberStress.CheckedChanged += new System.EventHandler(this.checkBox_PlasticMaxFiberStress_CheckedChanged);
            // 
            // groupBox_Concrete
            // 
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcreteCrackDepth);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcreteCrackWidth);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcreteNA);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcretePI);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcretePA);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcreteShearStress);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcreteMaxCompr);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcreteOuterCage);
            this.groupBox_Concrete.Controls.Add(this.checkBox_ConcreteInnerCage);
            this.groupBox_Concrete.Location = new System.Drawing.Point(560, 31);
            this.groupBox_Concrete.Name = "groupBox_Concrete";
            this.groupBox_Concrete.Size = new System.Drawing.Size(156, 178);
            this.groupBox_Concrete.TabIndex = 10;
            this.groupBox_Concrete.TabStop = false;
            this.groupBox_Concrete.Text = "Concrete";
            // 
            // checkBox_ConcreteCrackDepth
            // 
            this.checkBox_ConcreteCrackDepth.AutoSize = true;
            this.checkBox_ConcreteCrackDepth.Checked = true;
            this.checkBox_ConcreteCrackDepth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcreteCrackDepth.Location = new System.Drawing.Point(9, 147);
            this.checkBox_ConcreteCrackDepth.Name = "checkBox_ConcreteCrackDepth";
            this.checkBox_ConcreteCrackDepth.Size = new System.Drawing.Size(84, 17);
            this.checkBox_ConcreteCrackDepth.TabIndex = 17;
            this.checkBox_ConcreteCrackDepth.Text = "Crack depth";
            this.checkBox_ConcreteCrackDepth.UseVisualStyleBackColor = true;
            this.checkBox_ConcreteCrackDepth.CheckedChanged += new System.EventHandler(this.checkBox_ConcreteCrackDepth_CheckedChanged);
            // 
            // checkBox_ConcreteCrackWidth
            // 
            this.checkBox_ConcreteCrackWidth.AutoSize = true;
            this.checkBox_ConcreteCrackWidth.Checked = true;
            this.checkBox_ConcreteCrackWidth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcreteCrackWidth.Location = new System.Drawing.Point(9, 132);
            this.checkBox_ConcreteCrackWidth.Name = "checkBox_ConcreteCrackWidth";
            this.checkBox_ConcreteCrackWidth.Size = new System.Drawing.Size(82, 17);
            this.checkBox_ConcreteCrackWidth.TabIndex = 16;
            this.checkBox_ConcreteCrackWidth.Text = "Crack width";
            this.checkBox_ConcreteCrackWidth.UseVisualStyleBackColor = true;
            this.checkBox_ConcreteCrackWidth.CheckedChanged += new System.EventHandler(this.checkBox_ConcreteCrackWidth_CheckedChanged);
            // 
            // checkBox_ConcreteNA
            // 
            this.checkBox_ConcreteNA.AutoSize = true;
            this.checkBox_ConcreteNA.Checked = true;
            this.checkBox_ConcreteNA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcreteNA.Location = new System.Drawing.Point(9, 116);
            this.checkBox_ConcreteNA.Name = "checkBox_ConcreteNA";
            this.checkBox_ConcreteNA.Size = new System.Drawing.Size(104, 17);
            this.checkBox_ConcreteNA.TabIndex = 15;
            this.checkBox_ConcreteNA.Text = "Distance to N.A.";
            this.checkBox_ConcreteNA.UseVisualStyleBackColor = true;
            this.checkBox_ConcreteNA.CheckedChanged += new System.EventHandler(this.checkBox_ConcreteNA_CheckedChanged);
            // 
            // checkBox_ConcretePI
            // 
            this.checkBox_ConcretePI.AutoSize = true;
            this.checkBox_ConcretePI.Checked = true;
            this.checkBox_ConcretePI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcretePI.Location = new System.Drawing.Point(9, 100);
            this.checkBox_ConcretePI.Name = "checkBox_ConcretePI";
            this.checkBox_ConcretePI.Size = new System.Drawing.Size(117, 17);
            this.checkBox_ConcretePI.TabIndex = 14;
            this.checkBox_ConcretePI.Text = "Effective M-of-I (PI)";
            this.checkBox_ConcretePI.UseVisualStyleBackColor = true;
            this.checkBox_ConcretePI.CheckedChanged += new System.EventHandler(this.checkBox_ConcretePI_CheckedChanged);
            // 
            // checkBox_ConcretePA
            // 
            this.checkBox_ConcretePA.AutoSize = true;
            this.checkBox_ConcretePA.Checked = true;
            this.checkBox_ConcretePA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcretePA.Location = new System.Drawing.Point(9, 84);
            this.checkBox_ConcretePA.Name = "checkBox_ConcretePA";
            this.checkBox_ConcretePA.Size = new System.Drawing.Size(115, 17);
            this.checkBox_ConcretePA.TabIndex = 13;
            this.checkBox_ConcretePA.Text = "Effective area (PA)";
            this.checkBox_ConcretePA.UseVisualStyleBackColor = true;
            this.checkBox_ConcretePA.CheckedChanged += new System.EventHandler(this.checkBox_ConcretePA_CheckedChanged);
            // 
            // checkBox_ConcreteShearStress
            // 
            this.checkBox_ConcreteShearStress.AutoSize = true;
            this.checkBox_ConcreteShearStress.Checked = true;
            this.checkBox_ConcreteShearStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcreteShearStress.Location = new System.Drawing.Point(9, 68);
            this.checkBox_ConcreteShearStress.Name = "checkBox_ConcreteShearStress";
            this.checkBox_ConcreteShearStress.Size = new System.Drawing.Size(127, 17);
            this.checkBox_ConcreteShearStress.TabIndex = 12;
            this.checkBox_ConcreteShearStress.Text = "Effective shear stress";
            this.checkBox_ConcreteShearStress.UseVisualStyleBackColor = true;
            this.checkBox_ConcreteShearStress.CheckedChanged += new System.EventHandler(this.checkBox_ConcreteShearStress_CheckedChanged);
            // 
            // checkBox_ConcreteMaxCompr
            // 
            this.checkBox_ConcreteMaxCompr.AutoSize = true;
            this.checkBox_ConcreteMaxCompr.Checked = true;
            this.checkBox_ConcreteMaxCompr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcreteMaxCompr.Location = new System.Drawing.Point(9, 52);
            this.checkBox_ConcreteMaxCompr.Name = "checkBox_ConcreteMaxCompr";
            this.checkBox_ConcreteMaxCompr.Size = new System.Drawing.Size(129, 17);
            this.checkBox_ConcreteMaxCompr.TabIndex = 11;
            this.checkBox_ConcreteMaxCompr.Text = "Max. concrete compr.";
            this.checkBox_ConcreteMaxCompr.UseVisualStyleBackColor = true;
            this.checkBox_ConcreteMaxCompr.CheckedChanged += new System.EventHandler(this.checkBox_ConcreteMaxCompr_CheckedChanged);
            // 
            // checkBox_ConcreteOuterCage
            // 
            this.checkBox_ConcreteOuterCage.AutoSize = true;
            this.checkBox_ConcreteOuterCage.Checked = true;
            this.checkBox_ConcreteOuterCage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcreteOuterCage.Location = new System.Drawing.Point(9, 36);
            this.checkBox_ConcreteOuterCage.Name = "checkBox_ConcreteOuterCage";
            this.checkBox_ConcreteOuterCage.Size = new System.Drawing.Size(134, 17);
            this.checkBox_ConcreteOuterCage.TabIndex = 10;
            this.checkBox_ConcreteOuterCage.Text = "Outer cage steel stress";
            this.checkBox_ConcreteOuterCage.UseVisualStyleBackColor = true;
            this.checkBox_ConcreteOuterCage.CheckedChanged += new System.EventHandler(this.checkBox_ConcreteOuterCage_CheckedChanged);
            // 
            // checkBox_ConcreteInnerCage
            // 
            this.checkBox_ConcreteInnerCage.AutoSize = true;
            this.checkBox_ConcreteInnerCage.Checked = true;
            this.checkBox_ConcreteInnerCage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ConcreteInnerCage.Location = new System.Drawing.Point(9, 20);
            this.checkBox_ConcreteInnerCage.Name = "checkBox_ConcreteInnerCage";
            this.checkBox_ConcreteInnerCage.Size = new System.Drawing.Size(132, 17);
            this.checkBox_ConcreteInnerCage.TabIndex = 9;
            this.checkBox_ConcreteInnerCage.Text = "Inner cage steel stress";
            this.checkBox_ConcreteInnerCage.UseVisualStyleBackColor = true;
            this.checkBox_ConcreteInnerCage.CheckedChanged += new System.EventHandler(this.checkBox_ConcreteInnerCage_CheckedChanged);
            // 
            // groupBox_Aluminum
            // 
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumStrainRatio);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumBendStress);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumNA);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumPI);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumPA);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumWallYield);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumShearStress);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumThrustStress);
            this.groupBox_Aluminum.Controls.Add(this.checkBox_AlumMaxFiberStress);
            this.groupBox_Aluminum.Location = new System.Drawing.Point(388, 31);
            this.groupBox_Aluminum.Name = "groupBox_Aluminum";
            this.groupBox_Aluminum.Size = new System.Drawing.Size(166, 178);
            this.groupBox_Aluminum.TabIndex = 2;
            this.groupBox_Aluminum.TabStop = false;
            this.groupBox_Aluminum.Text = "Aluminum";
            // 
            // checkBox_AlumStrainRatio
            // 
            this.checkBox_AlumStrainRatio.AutoSize = true;
            this.checkBox_AlumStrainRatio.Checked = true;
            this.checkBox_AlumStrainRatio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumStrainRatio.Location = new System.Drawing.Point(6, 147);
            this.checkBox_AlumStrainRatio.Name = "checkBox_AlumStrainRatio";
            this.checkBox_AlumStrainRatio.Size = new System.Drawing.Size(127, 17);
            this.checkBox_AlumStrainRatio.TabIndex = 8;
            this.checkBox_AlumStrainRatio.Text = "Strain ratio: max/yield";
            this.checkBox_AlumStrainRatio.UseVisualStyleBackColor = true;
            this.checkBox_AlumStrainRatio.CheckedChanged += new System.EventHandler(this.checkBox_AlumStrainRatio_CheckedChanged);
            // 
            // checkBox_AlumBendStress
            // 
            this.checkBox_AlumBendStress.AutoSize = true;
            this.checkBox_AlumBendStress.Checked = true;
            this.checkBox_AlumBendStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumBendStress.Location = new System.Drawing.Point(6, 131);
            this.checkBox_AlumBendStress.Name = "checkBox_AlumBendStress";
            this.checkBox_AlumBendStress.Size = new System.Drawing.Size(138, 17);
            this.checkBox_AlumBendStress.TabIndex = 7;
            this.checkBox_AlumBendStress.Text = "Bend stress above yield";
            this.checkBox_AlumBendStress.UseVisualStyleBackColor = true;
            this.checkBox_AlumBendStress.CheckedChanged += new System.EventHandler(this.checkBox_AlumBendStress_CheckedChanged);
            // 
            // checkBox_AlumNA
            // 
            this.checkBox_AlumNA.AutoSize = true;
            this.checkBox_AlumNA.Checked = true;
            this.checkBox_AlumNA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumNA.Location = new System.Drawing.Point(6, 115);
            this.checkBox_AlumNA.Name = "checkBox_AlumNA";
            this.checkBox_AlumNA.Size = new System.Drawing.Size(104, 17);
            this.checkBox_AlumNA.TabIndex = 6;
            this.checkBox_AlumNA.Text = "Distance to N.A.";
            this.checkBox_AlumNA.UseVisualStyleBackColor = true;
            this.checkBox_AlumNA.CheckedChanged += new System.EventHandler(this.checkBox_AlumNA_CheckedChanged);
            // 
            // checkBox_AlumPI
            // 
            this.checkBox_AlumPI.AutoSize = true;
            this.checkBox_AlumPI.Checked = true;
            this.checkBox_AlumPI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumPI.Location = new System.Drawing.Point(6, 99);
            this.checkBox_AlumPI.Name = "checkBox_AlumPI";
            this.checkBox_AlumPI.Size = new System.Drawing.Size(115, 17);
            this.checkBox_AlumPI.TabIndex = 5;
            this.checkBox_AlumPI.Text = "Modified M-of-I (PI)";
            this.checkBox_AlumPI.UseVisualStyleBackColor = true;
            this.checkBox_AlumPI.CheckedChanged += new System.EventHandler(this.checkBox_AlumPI_CheckedChanged);
            // 
            // checkBox_AlumPA
            // 
            this.checkBox_AlumPA.AutoSize = true;
            this.checkBox_AlumPA.Checked = true;
            this.checkBox_AlumPA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumPA.Location = new System.Drawing.Point(6, 83);
            this.checkBox_AlumPA.Name = "checkBox_AlumPA";
            this.checkBox_AlumPA.Size = new System.Drawing.Size(113, 17);
            this.checkBox_AlumPA.TabIndex = 4;
            this.checkBox_AlumPA.Text = "Modified area (PA)";
            this.checkBox_AlumPA.UseVisualStyleBackColor = true;
            this.checkBox_AlumPA.CheckedChanged += new System.EventHandler(this.checkBox_AlumPA_CheckedChanged);
            // 
            // checkBox_AlumWallYield
            // 
            this.checkBox_AlumWallYield.AutoSize = true;
            this.checkBox_AlumWallYield.Checked = true;
            this.checkBox_AlumWallYield.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumWallYield.Location = new System.Drawing.Point(6, 67);
            this.checkBox_AlumWallYield.Name = "checkBox_AlumWallYield";
            this.checkBox_AlumWallYield.Size = new System.Drawing.Size(133, 17);
            this.checkBox_AlumWallYield.TabIndex = 3;
            this.checkBox_AlumWallYield.Text = "Fraction of wall yielded";
            this.checkBox_AlumWallYield.UseVisualStyleBackColor = true;
            this.checkBox_AlumWallYield.CheckedChanged += new System.EventHandler(this.checkBox_AlumWallYield_CheckedChanged);
            // 
            // checkBox_AlumShearStress
            // 
            this.checkBox_AlumShearStress.AutoSize = true;
            this.checkBox_AlumShearStress.Checked = true;
            this.checkBox_AlumShearStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumShearStress.Location = new System.Drawing.Point(6, 51);
            this.checkBox_AlumShearStress.Name = "checkBox_AlumShearStress";
            this.checkBox_AlumShearStress.Size = new System.Drawing.Size(84, 17);
            this.checkBox_AlumShearStress.TabIndex = 2;
            this.checkBox_AlumShearStress.Text = "Shear stress";
            this.checkBox_AlumShearStress.UseVisualStyleBackColor = true;
            this.checkBox_AlumShearStress.CheckedChanged += new System.EventHandler(this.checkBox_AlumShearStress_CheckedChanged);
            // 
            // checkBox_AlumThrustStress
            // 
            this.checkBox_AlumThrustStress.AutoSize = true;
            this.checkBox_AlumThrustStress.Checked = true;
            this.checkBox_AlumThrustStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumThrustStress.Location = new System.Drawing.Point(6, 35);
            this.checkBox_AlumThrustStress.Name = "checkBox_AlumThrustStress";
            this.checkBox_AlumThrustStress.Size = new System.Drawing.Size(86, 17);
            this.checkBox_AlumThrustStress.TabIndex = 1;
            this.checkBox_AlumThrustStress.Text = "Thrust stress";
            this.checkBox_AlumThrustStress.UseVisualStyleBackColor = true;
            this.checkBox_AlumThrustStress.CheckedChanged += new System.EventHandler(this.checkBox_AlumThrustStress_CheckedChanged);
            // 
            // checkBox_AlumMaxFiberStress
            // 
            this.checkBox_AlumMaxFiberStress.AutoSize = true;
            this.checkBox_AlumMaxFiberStress.Checked = true;
            this.checkBox_AlumMaxFiberStress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AlumMaxFiberStress.Location = new System.Drawing.Point(6, 19);
            this.checkBox_AlumMaxFiberStress.Name = "checkBox_AlumMaxFiberStress";
            this.checkBox_AlumMaxFiberStress.Size = new System.Drawing.Size(123, 17);
            this.checkBox_AlumMaxFiberStress.TabIndex = 0;
            this.checkBox_AlumMaxFiberStress.Text = "Maximum fiber stress";
            this.checkBox_AlumMaxFiberStress.UseVisualStyleBackColor = true;
            this.checkBox_AlumMaxFiberStress.CheckedChanged += new System.EventHandler(this.checkBox_AlumMaxFiberStress_CheckedChanged);
            // 
            // tabPage_OutputPreview
            // 
            this.tabPage_OutputPreview.Controls.Add(this.richTextBoxEx1);
            this.tabPage_OutputPreview.Controls.Add(this.richTextBox1);
            this.tabPage_OutputPreview.Location = new System.Drawing.Point(4, 22);
            this.tabPage_OutputPreview.Name = "tabPage_OutputPreview";
            this.tabPage_OutputPreview.Size = new System.Drawing.Size(863, 483);
            this.tabPage_OutputPreview.TabIndex = 3;
            this.tabPage_OutputPreview.Text = "Report Preview";
            this.tabPage_OutputPreview.UseVisualStyleBackColor = true;
            // 
            // richTextBoxEx1
            // 
            this.richTextBoxEx1.Dock = DockStyle.Fill;
            this.richTextBoxEx1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxEx1.Name = "richTextBoxEx1";
            this.richTextBoxEx1.Size = new System.Drawing.Size(863, 483);
            this.richTextBoxEx1.TabIndex = 1;
            this.richTextBoxEx1.Text = "";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(863, 483);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button_Cancel);
            this.splitContainer1.Panel2.Controls.Add(this.button_Ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_Generate);
            this.splitContainer1.Size = new System.Drawing.Size(871, 555);
            this.splitContainer1.SplitterDistance = 509;
            this.splitContainer1.TabIndex = 1;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(254, 13);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(173, 13);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.Text = "OK";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Generate
            // 
            this.button_Generate.Location = new System.Drawing.Point(13, 13);
            this.button_Generate.Name = "button_Generate";
            this.button_Generate.Size = new System.Drawing.Size(118, 23);
            this.button_Generate.TabIndex = 0;
            this.button_Generate.Text = "Generate/Preview";
            this.button_Generate.UseVisualStyleBackColor = true;
            this.button_Generate.Click += new System.EventHandler(this.button_Generate_Click);
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.checkedListBox2.BorderStyle = BorderStyle.None;
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
            "Coordinates",
            "Displacements",
            "Bending moment",
            "Thrust force",
            "Shear force",
            "Normal pressure",
            "Tangential pressure",
            "Moment increment",
            "Thrust increment"});
            this.checkedListBox2.Location = new System.Drawing.Point(7, 24);
            this.checkedListBox2.MultiColumn = true;
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(128, 135);
            this.checkedListBox2.TabIndex = 9;
            this.checkedListBox2.ThreeDCheckBoxes = true;
            // 
            // Form_OutputGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 555);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Form_OutputGen";
            this.Text = "Results Generator";
            this.Load += new System.EventHandler(this.Form_OutputGen_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_General.ResumeLayout(false);
            this.tabPage_General.PerformLayout();
            this.groupBox_MeshNode.ResumeLayout(false);
            this.groupBox_MeshNode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_Interface.ResumeLayout(false);
            this.groupBox_Interface.PerformLayout();
            this.groupBox_Beam.ResumeLayout(false);
            this.groupBox_Beam.PerformLayout();
            this.groupBox_QuadTri.ResumeLayout(false);
            this.groupBox_QuadTri.PerformLayout();
            this.groupBox_LoadSteps.ResumeLayout(false);
            this.groupBox_MeshInformation.ResumeLayout(false);
            this.groupBox_MeshInformation.PerformLayout();
            this.groupBox_SelectElementList.ResumeLayout(false);
            this.groupBox_SelectElementList.PerformLayout();
            this.tabPage_BeamOutput.ResumeLayout(false);
            this.tabPage_BeamOutput.PerformLayout();
            this.groupBox_Steel.ResumeLayout(false);
            this.groupBox_Steel.PerformLayout();
            this.groupBox_BeamGroups.ResumeLayout(false);
            this.groupBox_AllBeam.ResumeLayout(false);
            this.groupBox_AllBeam.PerformLayout();
            this.groupBox_Plastic.ResumeLayout(false);
            this.groupBox_Plastic.PerformLayout();
            this.groupBox_Concrete.ResumeLayout(false);
            this.groupBox_Concrete.PerformLayout();
            this.groupBox_Aluminum.ResumeLayout(false);
            this.groupBox_Aluminum.PerformLayout();
            this.tabPage_OutputPreview.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
