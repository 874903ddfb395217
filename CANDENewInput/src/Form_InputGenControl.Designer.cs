namespace CANDENewInput
{
    partial class Form_InputGenControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_XMODE = new System.Windows.Forms.GroupBox();
            this.radioDesign = new System.Windows.Forms.RadioButton();
            this.radioAnalysis = new System.Windows.Forms.RadioButton();
            this.groupBox_LRFD = new System.Windows.Forms.GroupBox();
            this.radioService = new System.Windows.Forms.RadioButton();
            this.radioLRFD = new System.Windows.Forms.RadioButton();
            this.groupBox_LEVEL = new System.Windows.Forms.GroupBox();
            this.radioLevel3 = new System.Windows.Forms.RadioButton();
            this.radioLevel2 = new System.Windows.Forms.RadioButton();
            this.radioLevel1 = new System.Windows.Forms.RadioButton();
            this.numericUpDownNPGRPS = new System.Windows.Forms.NumericUpDown();
            this.lbl_NPGRPS = new System.Windows.Forms.Label();
            this.textBoxHED = new System.Windows.Forms.TextBox();
            this.lbl_HED = new System.Windows.Forms.Label();
            this.groupBox_Level2 = new System.Windows.Forms.GroupBox();
            this.groupBox_WORD1 = new System.Windows.Forms.GroupBox();
            this.radioNone = new System.Windows.Forms.RadioButton();
            this.radioTrenchInsitu = new System.Windows.Forms.RadioButton();
            this.radioPipeSoil = new System.Windows.Forms.RadioButton();
            this.groupBox_SoilMesh = new System.Windows.Forms.GroupBox();
            this.radioHomogenous = new System.Windows.Forms.RadioButton();
            this.radioTrench = new System.Windows.Forms.RadioButton();
            this.radioEmbankment = new System.Windows.Forms.RadioButton();
            this.checkBoxWORD2 = new System.Windows.Forms.CheckBox();
            this.groupBox_NPCAN = new System.Windows.Forms.GroupBox();
            this.radioArchMesh = new System.Windows.Forms.RadioButton();
            this.radioBoxMesh = new System.Windows.Forms.RadioButton();
            this.radioPipeMesh = new System.Windows.Forms.RadioButton();
            this.groupBox_CXValues = new System.Windows.Forms.GroupBox();
            this.numericUpDownNEWXY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNEWBD = new System.Windows.Forms.NumericUpDown();
            this.label_NEWXY = new System.Windows.Forms.Label();
            this.numericUpDownNEWEL = new System.Windows.Forms.NumericUpDown();
            this.label_NEWEL = new System.Windows.Forms.Label();
            this.label_NEWBD = new System.Windows.Forms.Label();
            this.numericUpDown_NINC = new System.Windows.Forms.NumericUpDown();
            this.label_NINC = new System.Windows.Forms.Label();
            this.checkBox_AutoGenInterface = new System.Windows.Forms.CheckBox();
            this.label_Title = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_XMODE.SuspendLayout();
            this.groupBox_LRFD.SuspendLayout();
            this.groupBox_LEVEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNPGRPS)).BeginInit();
            this.groupBox_Level2.SuspendLayout();
            this.groupBox_WORD1.SuspendLayout();
            this.groupBox_SoilMesh.SuspendLayout();
            this.groupBox_NPCAN.SuspendLayout();
            this.groupBox_CXValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWBD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_XMODE
            // 
            this.groupBox_XMODE.Controls.Add(this.radioDesign);
            this.groupBox_XMODE.Controls.Add(this.radioAnalysis);
            this.groupBox_XMODE.Location = new System.Drawing.Point(16, 41);
            this.groupBox_XMODE.Name = "groupBox_XMODE";
            this.groupBox_XMODE.Size = new System.Drawing.Size(236, 68);
            this.groupBox_XMODE.TabIndex = 2;
            this.groupBox_XMODE.TabStop = false;
            this.groupBox_XMODE.Text = "Type of analysis";
            // 
            // radioDesign
            // 
            this.radioDesign.AutoSize = true;
            this.radioDesign.Location = new System.Drawing.Point(15, 42);
            this.radioDesign.Name = "radioDesign";
            this.radioDesign.Size = new System.Drawing.Size(58, 17);
            this.radioDesign.TabIndex = 1;
            this.radioDesign.TabStop = true;
            this.radioDesign.Text = "Design";
            this.radioDesign.UseVisualStyleBackColor = true;
            this.radioDesign.CheckedChanged += new System.EventHandler(this.radioDesign_CheckedChanged);
            // 
            // radioAnalysis
            // 
            this.radioAnalysis.AutoSize = true;
            this.radioAnalysis.Location = new System.Drawing.Point(15, 19);
            this.radioAnalysis.Name = "radioAnalysis";
            this.radioAnalysis.Size = new System.Drawing.Size(63, 17);
            this.radioAnalysis.TabIndex = 0;
            this.radioAnalysis.TabStop = true;
            this.radioAnalysis.Text = "Analysis";
            this.radioAnalysis.UseVisualStyleBackColor = true;
            // 
            // groupBox_LRFD
            // 
            this.groupBox_LRFD.Controls.Add(this.radioService);
            this.groupBox_LRFD.Controls.Add(this.radioLRFD);
            this.groupBox_LRFD.Location = new System.Drawing.Point(16, 115);
            this.groupBox_LRFD.Name = "groupBox_LRFD";
            this.groupBox_LRFD.Size = new System.Drawing.Size(236, 68);
            this.groupBox_LRFD.TabIndex = 3;
            this.groupBox_LRFD.TabStop = false;
            this.groupBox_LRFD.Text = "Method of analysis/design";
            // 
            // radioService
            // 
            this.radioService.AutoSize = true;
            this.radioService.Location = new System.Drawing.Point(15, 42);
            this.radioService.Name = "radioService";
            this.radioService.Size = new System.Drawing.Size(61, 17);
            this.radioService.TabIndex = 1;
            this.radioService.TabStop = true;
            this.radioService.Text = "Service";
            this.radioService.UseVisualStyleBackColor = true;
            this.radioService.CheckedChanged += new System.EventHandler(this.radioService_CheckedChanged);
            // 
            // radioLRFD
            // 
            this.radioLRFD.AutoSize = true;
            this.radioLRFD.Location = new System.Drawing.Point(15, 19);
            this.radioLRFD.Name = "radioLRFD";
            this.radioLRFD.Size = new System.Drawing.Size(53, 17);
            this.radioLRFD.TabIndex = 0;
            this.radioLRFD.TabStop = true;
            this.radioLRFD.Text = "LRFD";
            this.radioLRFD.UseVisualStyleBackColor = true;
            this.radioLRFD.CheckedChanged += new System.EventHandler(this.radioLRFD_CheckedChanged);
            // 
            // groupBox_LEVEL
            // 
            this.groupBox_LEVEL.Controls.Add(this.radioLevel3);
            this.groupBox_LEVEL.Controls.Add(this.radioLevel2);
            this.groupBox_LEVEL.Controls.Add(this.radioLevel1);
            this.groupBox_LEVEL.Location = new System.Drawing.Point(16, 189);
            this.groupBox_LEVEL.Name = "groupBox_LEVEL";
            this.groupBox_LEVEL.Size = new System.Drawing.Size(236, 94);
            this.groupBox_LEVEL.TabIndex = 4;
            this.groupBox_LEVEL.TabStop = false;
            this.groupBox_LEVEL.Text = "Solution level";
            // 
            // radioLevel3
            // 
            this.radioLevel3.AutoSize = true;
            this.radioLevel3.Location = new System.Drawing.Point(15, 65);
            this.radioLevel3.Name = "radioLevel3";
            this.radioLevel3.Size = new System.Drawing.Size(142, 17);
            this.radioLevel3.TabIndex = 2;
            this.radioLevel3.TabStop = true;
            this.radioLevel3.Text = "FEM-user mesh (Level 3)";
            this.radioLevel3.UseVisualStyleBackColor = true;
            this.radioLevel3.CheckedChanged += new System.EventHandler(this.radioLevel3_CheckedChanged);
            // 
            // radioLevel2
            // 
            this.radioLevel2.AutoSize = true;
            this.radioLevel2.Location = new System.Drawing.Point(15, 42);
            this.radioLevel2.Name = "radioLevel2";
            this.radioLevel2.Size = new System.Drawing.Size(143, 17);
            this.radioLevel2.TabIndex = 1;
            this.radioLevel2.TabStop = true;
            this.radioLevel2.Text = "FEM-auto mesh (Level 2)";
            this.radioLevel2.UseVisualStyleBackColor = true;
            this.radioLevel2.CheckedChanged += new System.EventHandler(this.radioLevel2_CheckedChanged);
            // 
            // radioLevel1
            // 
            this.radioLevel1.AutoSize = true;
            this.radioLevel1.Location = new System.Drawing.Point(15, 19);
            this.radioLevel1.Name = "radioLevel1";
            this.radioLevel1.Size = new System.Drawing.Size(110, 17);
            this.radioLevel1.TabIndex = 0;
            this.radioLevel1.TabStop = true;
            this.radioLevel1.Text = "Elasticity (Level 1)";
            this.radioLevel1.UseVisualStyleBackColor = true;
            this.radioLevel1.CheckedChanged += new System.EventHandler(this.radioLevel1_CheckedChanged);
            // 
            // numericUpDownNPGRPS
            // 
            this.numericUpDownNPGRPS.Location = new System.Drawing.Point(16, 364);
            this.numericUpDownNPGRPS.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownNPGRPS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNPGRPS.Name = "numericUpDownNPGRPS";
            this.numericUpDownNPGRPS.Size = new System.Drawing.Size(57, 20);
            this.numericUpDownNPGRPS.TabIndex = 7;
            this.numericUpDownNPGRPS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNPGRPS.ValueChanged += new System.EventHandler(this.numericUpDownNPGRPS_ValueChanged);
            // 
            // lbl_NPGRPS
            // 
            this.lbl_NPGRPS.Location = new System.Drawing.Point(79, 364);
            this.lbl_NPGRPS.Name = "lbl_NPGRPS";
            this.lbl_NPGRPS.Size = new System.Drawing.Size(173, 26);
            this.lbl_NPGRPS.TabIndex = 8;
            this.lbl_NPGRPS.Text = "Number of pipe element groups (Level 3 only)";
            this.lbl_NPGRPS.Click += new System.EventHandler(this.lbl_NPGRPS_Click);
            // 
            // textBoxHED
            // 
            this.textBoxHED.Location = new System.Drawing.Point(16, 407);
            this.textBoxHED.MaxLength = 60;
            this.textBoxHED.Name = "textBoxHED";
            this.textBoxHED.Size = new System.Drawing.Size(265, 20);
            this.textBoxHED.TabIndex = 9;
            this.textBoxHED.Tag = "text";
            this.textBoxHED.TextChanged += new System.EventHandler(this.textBoxHED_TextChanged);
            // 
            // lbl_HED
            // 
            this.lbl_HED.AutoSize = true;
            this.lbl_HED.Location = new System.Drawing.Point(291, 410);
            this.lbl_HED.Name = "lbl_HED";
            this.lbl_HED.Size = new System.Drawing.Size(95, 13);
            this.lbl_HED.TabIndex = 10;
            this.lbl_HED.Text = "Heading for output";
            // 
            // groupBox_Level2
            // 
            this.groupBox_Level2.Controls.Add(this.groupBox_WORD1);
            this.groupBox_Level2.Controls.Add(this.groupBox_SoilMesh);
            this.groupBox_Level2.Controls.Add(this.checkBoxWORD2);
            this.groupBox_Level2.Controls.Add(this.groupBox_NPCAN);
            this.groupBox_Level2.Controls.Add(this.groupBox_CXValues);
            this.groupBox_Level2.Location = new System.Drawing.Point(282, 41);
            this.groupBox_Level2.Name = "groupBox_Level2";
            this.groupBox_Level2.Size = new System.Drawing.Size(316, 351);
            this.groupBox_Level2.TabIndex = 11;
            this.groupBox_Level2.TabStop = false;
            this.groupBox_Level2.Text = "Level 2 Specific";
            this.groupBox_Level2.Enter += new System.EventHandler(this.groupBox_Level2_Enter);
            // 
            // groupBox_WORD1
            // 
            this.groupBox_WORD1.Controls.Add(this.radioNone);
            this.groupBox_WORD1.Controls.Add(this.radioTrenchInsitu);
            this.groupBox_WORD1.Controls.Add(this.radioPipeSoil);
            this.groupBox_WORD1.Location = new System.Drawing.Point(6, 115);
            this.groupBox_WORD1.Name = "groupBox_WORD1";
            this.groupBox_WORD1.Size = new System.Drawing.Size(164, 94);
            this.groupBox_WORD1.TabIndex = 17;
            this.groupBox_WORD1.TabStop = false;
            this.groupBox_WORD1.Text = "Interface elements (pipe only)";
            this.groupBox_WORD1.Enter += new System.EventHandler(this.groupBox_WORD1_Enter);
            // 
            // radioNone
            // 
            this.radioNone.AutoSize = true;
            this.radioNone.Location = new System.Drawing.Point(6, 65);
            this.radioNone.Name = "radioNone";
            this.radioNone.Size = new System.Drawing.Size(51, 17);
            this.radioNone.TabIndex = 2;
            this.radioNone.TabStop = true;
            this.radioNone.Text = "None";
            this.radioNone.UseVisualStyleBackColor = true;
            this.radioNone.CheckedChanged += new System.EventHandler(this.radioNone_CheckedChanged);
            // 
            // radioTrenchInsitu
            // 
            this.radioTrenchInsitu.AutoSize = true;
            this.radioTrenchInsitu.Location = new System.Drawing.Point(6, 42);
            this.radioTrenchInsitu.Name = "radioTrenchInsitu";
            this.radioTrenchInsitu.Size = new System.Drawing.Size(86, 17);
            this.radioTrenchInsitu.TabIndex = 1;
            this.radioTrenchInsitu.TabStop = true;
            this.radioTrenchInsitu.Text = "Trench-insitu";
            this.radioTrenchInsitu.UseVisualStyleBackColor = true;
            this.radioTrenchInsitu.CheckedChanged += new System.EventHandler(this.radioTrenchInsitu_CheckedChanged);
            // 
            // radioPipeSoil
            // 
            this.radioPipeSoil.AutoSize = true;
            this.radioPipeSoil.Location = new System.Drawing.Point(6, 19);
            this.radioPipeSoil.Name = "radioPipeSoil";
            this.radioPipeSoil.Size = new System.Drawing.Size(64, 17);
            this.radioPipeSoil.TabIndex = 0;
            this.radioPipeSoil.TabStop = true;
            this.radioPipeSoil.Text = "Pipe-soil";
            this.radioPipeSoil.UseVisualStyleBackColor = true;
            this.radioPipeSoil.CheckedChanged += new System.EventHandler(this.radioPipeSoil_CheckedChanged);
            // 
            // groupBox_SoilMesh
            // 
            this.groupBox_SoilMesh.Controls.Add(this.radioHomogenous);
            this.groupBox_SoilMesh.Controls.Add(this.radioTrench);
            this.groupBox_SoilMesh.Controls.Add(this.radioEmbankment);
            this.groupBox_SoilMesh.Location = new System.Drawing.Point(177, 19);
            this.groupBox_SoilMesh.Name = "groupBox_SoilMesh";
            this.groupBox_SoilMesh.Size = new System.Drawing.Size(130, 90);
            this.groupBox_SoilMesh.TabIndex = 16;
            this.groupBox_SoilMesh.TabStop = false;
            this.groupBox_SoilMesh.Text = "Soil mesh pattern";
            // 
            // radioHomogenous
            // 
            this.radioHomogenous.AutoSize = true;
            this.radioHomogenous.Location = new System.Drawing.Point(6, 65);
            this.radioHomogenous.Name = "radioHomogenous";
            this.radioHomogenous.Size = new System.Drawing.Size(88, 17);
            this.radioHomogenous.TabIndex = 2;
            this.radioHomogenous.TabStop = true;
            this.radioHomogenous.Text = "Homogenous";
            this.radioHomogenous.UseVisualStyleBackColor = true;
            this.radioHomogenous.CheckedChanged += new System.EventHandler(this.radioHomogenous_CheckedChanged);
            // 
            // radioTrench
            // 
            this.radioTrench.AutoSize = true;
            this.radioTrench.Location = new System.Drawing.Point(6, 42);
            this.radioTrench.Name = "radioTrench";
            this.radioTrench.Size = new System.Drawing.Size(59, 17);
            this.radioTrench.TabIndex = 1;
            this.radioTrench.TabStop = true;
            this.radioTrench.Text = "Trench";
            this.radioTrench.UseVisualStyleBackColor = true;
            this.radioTrench.CheckedChanged += new System.EventHandler(this.radioTrench_CheckedChanged);
            // 
            // radioEmbankment
            // 
            this.radioEmbankment.AutoSize = true;
            this.radioEmbankment.Location = new System.Drawing.Point(6, 19);
            this.radioEmbankment.Name = "radioEmbankment";
            this.radioEmbankment.Size = new System.Drawing.Size(87, 17);
            this.radioEmbankment.TabIndex = 0;
            this.radioEmbankment.TabStop = true;
            this.radioEmbankment.Text = "Embankment";
            this.radioEmbankment.UseVisualStyleBackColor = true;
            this.radioEmbankment.CheckedChanged += new System.EventHandler(this.radioEmbankment_CheckedChanged);
            // 
            // checkBoxWORD2
            // 
            this.checkBoxWORD2.AutoSize = true;
            this.checkBoxWORD2.Location = new System.Drawing.Point(20, 234);
            this.checkBoxWORD2.Name = "checkBoxWORD2";
            this.checkBoxWORD2.Size = new System.Drawing.Size(211, 17);
            this.checkBoxWORD2.TabIndex = 8;
            this.checkBoxWORD2.Text = "MOD-Make changes to the basic mesh";
            this.checkBoxWORD2.UseVisualStyleBackColor = true;
            this.checkBoxWORD2.CheckedChanged += new System.EventHandler(this.checkBoxWORD2_CheckedChanged);
            // 
            // groupBox_NPCAN
            // 
            this.groupBox_NPCAN.Controls.Add(this.radioArchMesh);
            this.groupBox_NPCAN.Controls.Add(this.radioBoxMesh);
            this.groupBox_NPCAN.Controls.Add(this.radioPipeMesh);
            this.groupBox_NPCAN.Location = new System.Drawing.Point(6, 19);
            this.groupBox_NPCAN.Name = "groupBox_NPCAN";
            this.groupBox_NPCAN.Size = new System.Drawing.Size(164, 90);
            this.groupBox_NPCAN.TabIndex = 4;
            this.groupBox_NPCAN.TabStop = false;
            this.groupBox_NPCAN.Text = "Canned mesh type";
            // 
            // radioArchMesh
            // 
            this.radioArchMesh.AutoSize = true;
            this.radioArchMesh.Location = new System.Drawing.Point(6, 65);
            this.radioArchMesh.Name = "radioArchMesh";
            this.radioArchMesh.Size = new System.Drawing.Size(75, 17);
            this.radioArchMesh.TabIndex = 2;
            this.radioArchMesh.TabStop = true;
            this.radioArchMesh.Text = "Arch mesh";
            this.radioArchMesh.UseVisualStyleBackColor = true;
            this.radioArchMesh.CheckedChanged += new System.EventHandler(this.radioArchMesh_CheckedChanged);
            // 
            // radioBoxMesh
            // 
            this.radioBoxMesh.AutoSize = true;
            this.radioBoxMesh.Location = new System.Drawing.Point(6, 42);
            this.radioBoxMesh.Name = "radioBoxMesh";
            this.radioBoxMesh.Size = new System.Drawing.Size(71, 17);
            this.radioBoxMesh.TabIndex = 1;
            this.radioBoxMesh.TabStop = true;
            this.radioBoxMesh.Text = "Box mesh";
            this.radioBoxMesh.UseVisualStyleBackColor = true;
            this.radioBoxMesh.CheckedChanged += new System.EventHandler(this.radioBoxMesh_CheckedChanged);
            // 
            // radioPipeMesh
            // 
            this.radioPipeMesh.AutoSize = true;
            this.radioPipeMesh.Location = new System.Drawing.Point(6, 19);
            this.radioPipeMesh.Name = "radioPipeMesh";
            this.radioPipeMesh.Size = new System.Drawing.Size(74, 17);
            this.radioPipeMesh.TabIndex = 0;
            this.radioPipeMesh.TabStop = true;
            this.radioPipeMesh.Text = "Pipe mesh";
            this.radioPipeMesh.UseVisualStyleBackColor = true;
            this.radioPipeMesh.CheckedChanged += new System.EventHandler(this.radioPipeMesh_CheckedChanged);
            // 
            // groupBox_CXValues
            // 
            this.groupBox_CXValues.Controls.Add(this.numericUpDownNEWXY);
            this.groupBox_CXValues.Controls.Add(this.numericUpDownNEWBD);
            this.groupBox_CXValues.Controls.Add(this.label_NEWXY);
            this.groupBox_CXValues.Controls.Add(this.numericUpDownNEWEL);
            this.groupBox_CXValues.Controls.Add(this.label_NEWEL);
            this.groupBox_CXValues.Controls.Add(this.label_NEWBD);
            this.groupBox_CXValues.Location = new System.Drawing.Point(12, 234);
            this.groupBox_CXValues.Name = "groupBox_CXValues";
            this.groupBox_CXValues.Size = new System.Drawing.Size(295, 111);
            this.groupBox_CXValues.TabIndex = 15;
            this.groupBox_CXValues.TabStop = false;
            // 
            // numericUpDownNEWXY
            // 
            this.numericUpDownNEWXY.Location = new System.Drawing.Point(6, 29);
            this.numericUpDownNEWXY.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownNEWXY.Name = "numericUpDownNEWXY";
            this.numericUpDownNEWXY.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNEWXY.TabIndex = 10;
            this.numericUpDownNEWXY.ValueChanged += new System.EventHandler(this.numericUpDownNEWXY_ValueChanged);
            // 
            // numericUpDownNEWBD
            // 
            this.numericUpDownNEWBD.Location = new System.Drawing.Point(6, 75);
            this.numericUpDownNEWBD.Name = "numericUpDownNEWBD";
            this.numericUpDownNEWBD.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNEWBD.TabIndex = 14;
            this.numericUpDownNEWBD.ValueChanged += new System.EventHandler(this.numericUpDownNEWBD_ValueChanged);
            // 
            // label_NEWXY
            // 
            this.label_NEWXY.AutoSize = true;
            this.label_NEWXY.Location = new System.Drawing.Point(75, 36);
            this.label_NEWXY.Name = "label_NEWXY";
            this.label_NEWXY.Size = new System.Drawing.Size(139, 13);
            this.label_NEWXY.TabIndex = 9;
            this.label_NEWXY.Text = "Number of nodes to change";
            this.label_NEWXY.Click += new System.EventHandler(this.label_NEWXY_Click);
            // 
            // numericUpDownNEWEL
            // 
            this.numericUpDownNEWEL.Location = new System.Drawing.Point(6, 52);
            this.numericUpDownNEWEL.Name = "numericUpDownNEWEL";
            this.numericUpDownNEWEL.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNEWEL.TabIndex = 12;
            this.numericUpDownNEWEL.ValueChanged += new System.EventHandler(this.numericUpDownNEWEL_ValueChanged);
            // 
            // label_NEWEL
            // 
            this.label_NEWEL.AutoSize = true;
            this.label_NEWEL.Location = new System.Drawing.Point(75, 57);
            this.label_NEWEL.Name = "label_NEWEL";
            this.label_NEWEL.Size = new System.Drawing.Size(152, 13);
            this.label_NEWEL.TabIndex = 11;
            this.label_NEWEL.Text = "Number of elements to change";
            // 
            // label_NEWBD
            // 
            this.label_NEWBD.AutoSize = true;
            this.label_NEWBD.Location = new System.Drawing.Point(75, 77);
            this.label_NEWBD.Name = "label_NEWBD";
            this.label_NEWBD.Size = new System.Drawing.Size(216, 13);
            this.label_NEWBD.TabIndex = 13;
            this.label_NEWBD.Text = "Number of new loading/boundary conditions";
            // 
            // numericUpDown_NINC
            // 
            this.numericUpDown_NINC.Location = new System.Drawing.Point(16, 328);
            this.numericUpDown_NINC.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_NINC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NINC.Name = "numericUpDown_NINC";
            this.numericUpDown_NINC.Size = new System.Drawing.Size(57, 20);
            this.numericUpDown_NINC.TabIndex = 12;
            this.numericUpDown_NINC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NINC.Visible = false;
            this.numericUpDown_NINC.ValueChanged += new System.EventHandler(this.numericUpDown_NINC_ValueChanged);
            // 
            // label_NINC
            // 
            this.label_NINC.AutoSize = true;
            this.label_NINC.Location = new System.Drawing.Point(79, 330);
            this.label_NINC.Name = "label_NINC";
            this.label_NINC.Size = new System.Drawing.Size(177, 13);
            this.label_NINC.TabIndex = 13;
            this.label_NINC.Text = "Number of load steps (level 1 and 2)";
            this.label_NINC.Visible = false;
            // 
            // checkBox_AutoGenInterface
            // 
            this.checkBox_AutoGenInterface.Location = new System.Drawing.Point(16, 289);
            this.checkBox_AutoGenInterface.Name = "checkBox_AutoGenInterface";
            this.checkBox_AutoGenInterface.Size = new System.Drawing.Size(188, 33);
            this.checkBox_AutoGenInterface.TabIndex = 14;
            this.checkBox_AutoGenInterface.Text = "Use the auto-generate option for the interface elements";
            this.checkBox_AutoGenInterface.UseVisualStyleBackColor = true;
            this.checkBox_AutoGenInterface.CheckedChanged += new System.EventHandler(this.checkBox_AutoGenInterface_CheckedChanged);
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Location = new System.Drawing.Point(260, 9);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(164, 20);
            this.label_Title.TabIndex = 17;
            this.label_Title.Text = "Control Information";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.webBrowser1.Location = new System.Drawing.Point(619, 188);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(276, 238);
            this.webBrowser1.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::CANDENewInput.Properties.Resources.CANDELogo2;
            this.pictureBox1.Location = new System.Drawing.Point(619, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(280, 164);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // Form_InputGenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(906, 436);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.checkBox_AutoGenInterface);
            this.Controls.Add(this.label_NINC);
            this.Controls.Add(this.numericUpDown_NINC);
            this.Controls.Add(this.groupBox_Level2);
            this.Controls.Add(this.textBoxHED);
            this.Controls.Add(this.lbl_HED);
            this.Controls.Add(this.lbl_NPGRPS);
            this.Controls.Add(this.numericUpDownNPGRPS);
            this.Controls.Add(this.groupBox_LEVEL);
            this.Controls.Add(this.groupBox_LRFD);
            this.Controls.Add(this.groupBox_XMODE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_InputGenControl";
            this.Text = "Main Control Parameters";
            this.Load += new System.EventHandler(this.Form_InputGenControl_Load);
            this.groupBox_XMODE.ResumeLayout(false);
            this.groupBox_XMODE.PerformLayout();
            this.groupBox_LRFD.ResumeLayout(false);
            this.groupBox_LRFD.PerformLayout();
            this.groupBox_LEVEL.ResumeLayout(false);
            this.groupBox_LEVEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNPGRPS)).EndInit();
            this.groupBox_Level2.ResumeLayout(false);
            this.groupBox_Level2.PerformLayout();
            this.groupBox_WORD1.ResumeLayout(false);
            this.groupBox_WORD1.PerformLayout();
            this.groupBox_SoilMesh.ResumeLayout(false);
            this.groupBox_SoilMesh.PerformLayout();
            this.groupBox_NPCAN.ResumeLayout(false);
            this.groupBox_NPCAN.PerformLayout();
            this.groupBox_CXValues.ResumeLayout(false);
            this.groupBox_CXValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWBD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_XMODE;
        private System.Windows.Forms.RadioButton radioDesign;
        private System.Windows.Forms.RadioButton radioAnalysis;
        private System.Windows.Forms.GroupBox groupBox_LRFD;
        private System.Windows.Forms.RadioButton radioService;
        private System.Windows.Forms.RadioButton radioLRFD;
        private System.Windows.Forms.GroupBox groupBox_LEVEL;
        private System.Windows.Forms.RadioButton radioLevel3;
        private System.Windows.Forms.RadioButton radioLevel2;
        private System.Windows.Forms.RadioButton radioLevel1;
        private System.Windows.Forms.NumericUpDown numericUpDownNPGRPS;
        private System.Windows.Forms.Label lbl_NPGRPS;
        private System.Windows.Forms.TextBox textBoxHED;
        private System.Windows.Forms.Label lbl_HED;
        private System.Windows.Forms.GroupBox groupBox_Level2;
        private System.Windows.Forms.NumericUpDown numericUpDownNEWBD;
        private System.Windows.Forms.NumericUpDown numericUpDownNEWEL;
        private System.Windows.Forms.NumericUpDown numericUpDownNEWXY;
        private System.Windows.Forms.Label label_NEWBD;
        private System.Windows.Forms.Label label_NEWEL;
        private System.Windows.Forms.Label label_NEWXY;
        private System.Windows.Forms.CheckBox checkBoxWORD2;
        private System.Windows.Forms.GroupBox groupBox_NPCAN;
        private System.Windows.Forms.RadioButton radioArchMesh;
        private System.Windows.Forms.RadioButton radioBoxMesh;
        private System.Windows.Forms.RadioButton radioPipeMesh;
        private System.Windows.Forms.GroupBox groupBox_CXValues;
        private System.Windows.Forms.NumericUpDown numericUpDown_NINC;
        private System.Windows.Forms.Label label_NINC;
        private System.Windows.Forms.GroupBox groupBox_WORD1;
        private System.Windows.Forms.RadioButton radioNone;
        private System.Windows.Forms.RadioButton radioTrenchInsitu;
        private System.Windows.Forms.RadioButton radioPipeSoil;
        private System.Windows.Forms.GroupBox groupBox_SoilMesh;
        private System.Windows.Forms.RadioButton radioHomogenous;
        private System.Windows.Forms.RadioButton radioTrench;
        private System.Windows.Forms.RadioButton radioEmbankment;
        private System.Windows.Forms.CheckBox checkBox_AutoGenInterface;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
