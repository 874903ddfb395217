namespace CANDEGraphics
{
    partial class frmConstIncr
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
            this.components = new System.ComponentModel.Container();
            this.grpBoxFactor = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_BoundaryFactor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnElemTextColor = new System.Windows.Forms.Button();
            this.lblElementText = new System.Windows.Forms.Label();
            this.grpBoxElem = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnNodeTextColor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBeamColor = new System.Windows.Forms.Button();
            this.comboBox_BeamLineWeight = new System.Windows.Forms.ComboBox();
            this.lblElementLine = new System.Windows.Forms.Label();
            this.btnElemLineColor = new System.Windows.Forms.Button();
            this.cmbBoxElemLinePattern = new System.Windows.Forms.ComboBox();
            this.checkBox_InterfaceNumbering = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_QUADNumbering = new System.Windows.Forms.CheckBox();
            this.checkBox_TRIANumbering = new System.Windows.Forms.CheckBox();
            this.checkBox_BeamNumbering = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_QUADNodeNumbering = new System.Windows.Forms.CheckBox();
            this.checkBox_TRIANodeNumbering = new System.Windows.Forms.CheckBox();
            this.checkBox_BeamNodeNumbering = new System.Windows.Forms.CheckBox();
            this.checkBox_InterNodeNumbering = new System.Windows.Forms.CheckBox();
            this.groupBox_BoundaryConditions = new System.Windows.Forms.GroupBox();
            this.checkBox_ShowOtherBoundary = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowForceBoundary = new System.Windows.Forms.CheckBox();
            this.groupBox_Materials = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnConstTextColor = new System.Windows.Forms.Button();
            this.checkBox_ShowConstIncr = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnMatTextColor = new System.Windows.Forms.Button();
            this.checkBox_ShowMatNum = new System.Windows.Forms.CheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.groupBox_IgnoreDeflections = new System.Windows.Forms.GroupBox();
            this.numericUpDown_LoadIncr = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_IgnoreDeflections = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpBoxFactor.SuspendLayout();
            this.grpBoxElem.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_BoundaryConditions.SuspendLayout();
            this.groupBox_Materials.SuspendLayout();
            this.groupBox_IgnoreDeflections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LoadIncr)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxFactor
            // 
            this.grpBoxFactor.Controls.Add(this.label5);
            this.grpBoxFactor.Controls.Add(this.textBox_BoundaryFactor);
            this.grpBoxFactor.Controls.Add(this.label4);
            this.grpBoxFactor.Controls.Add(this.textBox1);
            this.grpBoxFactor.Location = new System.Drawing.Point(187, 12);
            this.grpBoxFactor.Name = "grpBoxFactor";
            this.grpBoxFactor.Size = new System.Drawing.Size(188, 99);
            this.grpBoxFactor.TabIndex = 2;
            this.grpBoxFactor.TabStop = false;
            this.grpBoxFactor.Text = "Magnification Factors";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(74, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Boundary diameter";
            // 
            // textBox_BoundaryFactor
            // 
            this.textBox_BoundaryFactor.Location = new System.Drawing.Point(6, 52);
            this.textBox_BoundaryFactor.Name = "textBox_BoundaryFactor";
            this.textBox_BoundaryFactor.Size = new System.Drawing.Size(57, 20);
            this.textBox_BoundaryFactor.TabIndex = 2;
            this.textBox_BoundaryFactor.Text = "6.0";
            this.textBox_BoundaryFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_BoundaryFactor.Leave += new System.EventHandler(this.textBox_BoundaryFactor_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(74, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Deflection";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 26);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(57, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "6.0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(13, 269);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(94, 269);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AllowFullOpen = false;
            // 
            // btnElemTextColor
            // 
            this.btnElemTextColor.Location = new System.Drawing.Point(11, 26);
            this.btnElemTextColor.Name = "btnElemTextColor";
            this.btnElemTextColor.Size = new System.Drawing.Size(28, 18);
            this.btnElemTextColor.TabIndex = 6;
            this.btnElemTextColor.UseVisualStyleBackColor = true;
            this.btnElemTextColor.Click += new System.EventHandler(this.btnElemColor_Click);
            // 
            // lblElementText
            // 
            this.lblElementText.AutoSize = true;
            this.lblElementText.Location = new System.Drawing.Point(45, 29);
            this.lblElementText.Name = "lblElementText";
            this.lblElementText.Size = new System.Drawing.Size(91, 13);
            this.lblElementText.TabIndex = 7;
            this.lblElementText.Text = "Element text color";
            this.lblElementText.Click += new System.EventHandler(this.lblElementText_Click);
            // 
            // grpBoxElem
            // 
            this.grpBoxElem.Controls.Add(this.label3);
            this.grpBoxElem.Controls.Add(this.btnNodeTextColor);
            this.grpBoxElem.Controls.Add(this.label2);
            this.grpBoxElem.Controls.Add(this.label1);
            this.grpBoxElem.Controls.Add(this.btnBeamColor);
            this.grpBoxElem.Controls.Add(this.comboBox_BeamLineWeight);
            this.grpBoxElem.Controls.Add(this.lblElementLine);
            this.grpBoxElem.Controls.Add(this.btnElemLineColor);
            this.grpBoxElem.Controls.Add(this.lblElementText);
            this.grpBoxElem.Controls.Add(this.btnElemTextColor);
            this.grpBoxElem.Location = new System.Drawing.Point(12, 12);
            this.grpBoxElem.Name = "grpBoxElem";
            this.grpBoxElem.Size = new System.Drawing.Size(169, 235);
            this.grpBoxElem.TabIndex = 8;
            this.grpBoxElem.TabStop = false;
            this.grpBoxElem.Text = "Mesh Coloring";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Node text color";
            // 
            // btnNodeTextColor
            // 
            this.btnNodeTextColor.Location = new System.Drawing.Point(11, 83);
            this.btnNodeTextColor.Name = "btnNodeTextColor";
            this.btnNodeTextColor.Size = new System.Drawing.Size(28, 18);
            this.btnNodeTextColor.TabIndex = 14;
            this.btnNodeTextColor.UseVisualStyleBackColor = true;
            this.btnNodeTextColor.Click += new System.EventHandler(this.btnNodeTextColor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Beam element thickness";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Beam element color";
            // 
            // btnBeamColor
            // 
            this.btnBeamColor.Location = new System.Drawing.Point(11, 136);
            this.btnBeamColor.Name = "btnBeamColor";
            this.btnBeamColor.Size = new System.Drawing.Size(28, 18);
            this.btnBeamColor.TabIndex = 11;
            this.btnBeamColor.UseVisualStyleBackColor = true;
            this.btnBeamColor.Click += new System.EventHandler(this.btnBeamColor_Click);
            // 
            // comboBox_BeamLineWeight
            // 
            this.comboBox_BeamLineWeight.FormattingEnabled = true;
            this.comboBox_BeamLineWeight.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_BeamLineWeight.Location = new System.Drawing.Point(11, 185);
            this.comboBox_BeamLineWeight.Name = "comboBox_BeamLineWeight";
            this.comboBox_BeamLineWeight.Size = new System.Drawing.Size(121, 21);
            this.comboBox_BeamLineWeight.TabIndex = 10;
            this.comboBox_BeamLineWeight.SelectedIndexChanged += new System.EventHandler(this.comboBox_BeamLineWeight_SelectedIndexChanged);
            // 
            // lblElementLine
            // 
            this.lblElementLine.AutoSize = true;
            this.lblElementLine.Location = new System.Drawing.Point(45, 55);
            this.lblElementLine.Name = "lblElementLine";
            this.lblElementLine.Size = new System.Drawing.Size(90, 13);
            this.lblElementLine.TabIndex = 9;
            this.lblElementLine.Text = "Element line color";
            // 
            // btnElemLineColor
            // 
            this.btnElemLineColor.Location = new System.Drawing.Point(11, 50);
            this.btnElemLineColor.Name = "btnElemLineColor";
            this.btnElemLineColor.Size = new System.Drawing.Size(28, 18);
            this.btnElemLineColor.TabIndex = 8;
            this.btnElemLineColor.UseVisualStyleBackColor = true;
            this.btnElemLineColor.Click += new System.EventHandler(this.btnElemLineColor_Click);
            // 
            // cmbBoxElemLinePattern
            // 
            this.cmbBoxElemLinePattern.FormattingEnabled = true;
            this.cmbBoxElemLinePattern.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot"});
            this.cmbBoxElemLinePattern.Location = new System.Drawing.Point(389, 271);
            this.cmbBoxElemLinePattern.Name = "cmbBoxElemLinePattern";
            this.cmbBoxElemLinePattern.Size = new System.Drawing.Size(140, 21);
            this.cmbBoxElemLinePattern.TabIndex = 11;
            this.cmbBoxElemLinePattern.Visible = false;
            this.cmbBoxElemLinePattern.SelectedIndexChanged += new System.EventHandler(this.cmbBoxElemLinePattern_SelectedIndexChanged);
            // 
            // checkBox_InterfaceNumbering
            // 
            this.checkBox_InterfaceNumbering.AutoSize = true;
            this.checkBox_InterfaceNumbering.Location = new System.Drawing.Point(6, 19);
            this.checkBox_InterfaceNumbering.Name = "checkBox_InterfaceNumbering";
            this.checkBox_InterfaceNumbering.Size = new System.Drawing.Size(120, 17);
            this.checkBox_InterfaceNumbering.TabIndex = 12;
            this.checkBox_InterfaceNumbering.Text = "Interface numbering";
            this.checkBox_InterfaceNumbering.UseVisualStyleBackColor = true;
            this.checkBox_InterfaceNumbering.CheckedChanged += new System.EventHandler(this.checkBox_InterfaceNumbering_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_QUADNumbering);
            this.groupBox1.Controls.Add(this.checkBox_TRIANumbering);
            this.groupBox1.Controls.Add(this.checkBox_BeamNumbering);
            this.groupBox1.Controls.Add(this.checkBox_InterfaceNumbering);
            this.groupBox1.Location = new System.Drawing.Point(187, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 134);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element Numbering";
            // 
            // checkBox_QUADNumbering
            // 
            this.checkBox_QUADNumbering.AutoSize = true;
            this.checkBox_QUADNumbering.Location = new System.Drawing.Point(6, 81);
            this.checkBox_QUADNumbering.Name = "checkBox_QUADNumbering";
            this.checkBox_QUADNumbering.Size = new System.Drawing.Size(144, 17);
            this.checkBox_QUADNumbering.TabIndex = 15;
            this.checkBox_QUADNumbering.Text = "Quad element numbering";
            this.checkBox_QUADNumbering.UseVisualStyleBackColor = true;
            this.checkBox_QUADNumbering.CheckedChanged += new System.EventHandler(this.checkBox_QUADNumbering_CheckedChanged);
            // 
            // checkBox_TRIANumbering
            // 
            this.checkBox_TRIANumbering.AutoSize = true;
            this.checkBox_TRIANumbering.Location = new System.Drawing.Point(6, 58);
            this.checkBox_TRIANumbering.Name = "checkBox_TRIANumbering";
            this.checkBox_TRIANumbering.Size = new System.Drawing.Size(165, 17);
            this.checkBox_TRIANumbering.TabIndex = 14;
            this.checkBox_TRIANumbering.Text = "Triangular element numbering";
            this.checkBox_TRIANumbering.UseVisualStyleBackColor = true;
            this.checkBox_TRIANumbering.CheckedChanged += new System.EventHandler(this.checkBox_TRIANumbering_CheckedChanged);
            // 
            // checkBox_BeamNumbering
            // 
            this.checkBox_BeamNumbering.AutoSize = true;
            this.checkBox_BeamNumbering.Location = new System.Drawing.Point(6, 38);
            this.checkBox_BeamNumbering.Name = "checkBox_BeamNumbering";
            this.checkBox_BeamNumbering.Size = new System.Drawing.Size(105, 17);
            this.checkBox_BeamNumbering.TabIndex = 13;
            this.checkBox_BeamNumbering.Text = "Beam numbering";
            this.checkBox_BeamNumbering.UseVisualStyleBackColor = true;
            this.checkBox_BeamNumbering.CheckedChanged += new System.EventHandler(this.checkBox_BeamNumbering_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_QUADNodeNumbering);
            this.groupBox2.Controls.Add(this.checkBox_TRIANodeNumbering);
            this.groupBox2.Controls.Add(this.checkBox_BeamNodeNumbering);
            this.groupBox2.Controls.Add(this.checkBox_InterNodeNumbering);
            this.groupBox2.Location = new System.Drawing.Point(381, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(188, 134);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Node numbering";
            // 
            // checkBox_QUADNodeNumbering
            // 
            this.checkBox_QUADNodeNumbering.AutoSize = true;
            this.checkBox_QUADNodeNumbering.Location = new System.Drawing.Point(6, 81);
            this.checkBox_QUADNodeNumbering.Name = "checkBox_QUADNodeNumbering";
            this.checkBox_QUADNodeNumbering.Size = new System.Drawing.Size(131, 17);
            this.checkBox_QUADNodeNumbering.TabIndex = 15;
            this.checkBox_QUADNodeNumbering.Text = "Quad node numbering";
            this.checkBox_QUADNodeNumbering.UseVisualStyleBackColor = true;
            this.checkBox_QUADNodeNumbering.CheckedChanged += new System.EventHandler(this.checkBox_QUADNodeNumbering_CheckedChanged);
            // 
            // checkBox_TRIANodeNumbering
            // 
            this.checkBox_TRIANodeNumbering.AutoSize = true;
            this.checkBox_TRIANodeNumbering.Location = new System.Drawing.Point(6, 58);
            this.checkBox_TRIANodeNumbering.Name = "checkBox_TRIANodeNumbering";
            this.checkBox_TRIANodeNumbering.Size = new System.Drawing.Size(152, 17);
            this.checkBox_TRIANodeNumbering.TabIndex = 14;
            this.checkBox_TRIANodeNumbering.Text = "Triangular node numbering";
            this.checkBox_TRIANodeNumbering.UseVisualStyleBackColor = true;
            this.checkBox_TRIANodeNumbering.CheckedChanged += new System.EventHandler(this.checkBox_TRIANodeNumbering_CheckedChanged);
            // 
            // checkBox_BeamNodeNumbering
            // 
            this.checkBox_BeamNodeNumbering.AutoSize = true;
            this.checkBox_BeamNodeNumbering.Location = new System.Drawing.Point(6, 38);
            this.checkBox_BeamNodeNumbering.Name = "checkBox_BeamNodeNumbering";
            this.checkBox_BeamNodeNumbering.Size = new System.Drawing.Size(105, 17);
            this.checkBox_BeamNodeNumbering.TabIndex = 13;
            this.checkBox_BeamNodeNumbering.Text = "Beam numbering";
            this.checkBox_BeamNodeNumbering.UseVisualStyleBackColor = true;
            this.checkBox_BeamNodeNumbering.CheckedChanged += new System.EventHandler(this.checkBox_BeamNodeNumbering_CheckedChanged);
            // 
            // checkBox_InterNodeNumbering
            // 
            this.checkBox_InterNodeNumbering.AutoSize = true;
            this.checkBox_InterNodeNumbering.Location = new System.Drawing.Point(6, 19);
            this.checkBox_InterNodeNumbering.Name = "checkBox_InterNodeNumbering";
            this.checkBox_InterNodeNumbering.Size = new System.Drawing.Size(120, 17);
            this.checkBox_InterNodeNumbering.TabIndex = 12;
            this.checkBox_InterNodeNumbering.Text = "Interface numbering";
            this.checkBox_InterNodeNumbering.UseVisualStyleBackColor = true;
            this.checkBox_InterNodeNumbering.CheckedChanged += new System.EventHandler(this.checkBox_InterNodeNumbering_CheckedChanged);
            // 
            // groupBox_BoundaryConditions
            // 
            this.groupBox_BoundaryConditions.Controls.Add(this.checkBox_ShowOtherBoundary);
            this.groupBox_BoundaryConditions.Controls.Add(this.checkBox_ShowForceBoundary);
            this.groupBox_BoundaryConditions.Location = new System.Drawing.Point(381, 12);
            this.groupBox_BoundaryConditions.Name = "groupBox_BoundaryConditions";
            this.groupBox_BoundaryConditions.Size = new System.Drawing.Size(188, 100);
            this.groupBox_BoundaryConditions.TabIndex = 17;
            this.groupBox_BoundaryConditions.TabStop = false;
            this.groupBox_BoundaryConditions.Text = "Boundary conditions";
            // 
            // checkBox_ShowOtherBoundary
            // 
            this.checkBox_ShowOtherBoundary.AutoSize = true;
            this.checkBox_ShowOtherBoundary.Location = new System.Drawing.Point(6, 38);
            this.checkBox_ShowOtherBoundary.Name = "checkBox_ShowOtherBoundary";
            this.checkBox_ShowOtherBoundary.Size = new System.Drawing.Size(127, 17);
            this.checkBox_ShowOtherBoundary.TabIndex = 15;
            this.checkBox_ShowOtherBoundary.Text = "Show other boundary";
            this.checkBox_ShowOtherBoundary.UseVisualStyleBackColor = true;
            this.checkBox_ShowOtherBoundary.CheckedChanged += new System.EventHandler(this.checkBox_ShowOtherBoundary_CheckedChanged);
            // 
            // checkBox_ShowForceBoundary
            // 
            this.checkBox_ShowForceBoundary.AutoSize = true;
            this.checkBox_ShowForceBoundary.Location = new System.Drawing.Point(6, 19);
            this.checkBox_ShowForceBoundary.Name = "checkBox_ShowForceBoundary";
            this.checkBox_ShowForceBoundary.Size = new System.Drawing.Size(127, 17);
            this.checkBox_ShowForceBoundary.TabIndex = 14;
            this.checkBox_ShowForceBoundary.Text = "Show force boundary";
            this.checkBox_ShowForceBoundary.UseVisualStyleBackColor = true;
            this.checkBox_ShowForceBoundary.CheckedChanged += new System.EventHandler(this.checkBox_ShowForceBoundary_CheckedChanged);
            // 
            // groupBox_Materials
            // 
            this.groupBox_Materials.Controls.Add(this.label7);
            this.groupBox_Materials.Controls.Add(this.btnConstTextColor);
            this.groupBox_Materials.Controls.Add(this.checkBox_ShowConstIncr);
            this.groupBox_Materials.Controls.Add(this.label6);
            this.groupBox_Materials.Controls.Add(this.btnMatTextColor);
            this.groupBox_Materials.Controls.Add(this.checkBox_ShowMatNum);
            this.groupBox_Materials.Location = new System.Drawing.Point(576, 13);
            this.groupBox_Materials.Name = "groupBox_Materials";
            this.groupBox_Materials.Size = new System.Drawing.Size(200, 128);
            this.groupBox_Materials.TabIndex = 18;
            this.groupBox_Materials.TabStop = false;
            this.groupBox_Materials.Text = "Materials and Construction Incrments";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Constr. increment text color";
            // 
            // btnConstTextColor
            // 
            this.btnConstTextColor.Location = new System.Drawing.Point(7, 93);
            this.btnConstTextColor.Name = "btnConstTextColor";
            this.btnConstTextColor.Size = new System.Drawing.Size(28, 18);
            this.btnConstTextColor.TabIndex = 18;
            this.btnConstTextColor.UseVisualStyleBackColor = true;
            this.btnConstTextColor.Click += new System.EventHandler(this.btnConstTextColor_Click);
            // 
            // checkBox_ShowConstIncr
            // 
            this.checkBox_ShowConstIncr.AutoSize = true;
            this.checkBox_ShowConstIncr.Location = new System.Drawing.Point(6, 68);
            this.checkBox_ShowConstIncr.Name = "checkBox_ShowConstIncr";
            this.checkBox_ShowConstIncr.Size = new System.Drawing.Size(180, 17);
            this.checkBox_ShowConstIncr.TabIndex = 17;
            this.checkBox_ShowConstIncr.Text = "Show constr. increment numbers";
            this.checkBox_ShowConstIncr.UseVisualStyleBackColor = true;
            this.checkBox_ShowConstIncr.CheckedChanged += new System.EventHandler(this.checkBox_ShowConstIncr_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(41, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Material number text color";
            // 
            // btnMatTextColor
            // 
            this.btnMatTextColor.Location = new System.Drawing.Point(7, 45);
            this.btnMatTextColor.Name = "btnMatTextColor";
            this.btnMatTextColor.Size = new System.Drawing.Size(28, 18);
            this.btnMatTextColor.TabIndex = 15;
            this.btnMatTextColor.UseVisualStyleBackColor = true;
            this.btnMatTextColor.Click += new System.EventHandler(this.btnMatTextColor_Click);
            // 
            // checkBox_ShowMatNum
            // 
            this.checkBox_ShowMatNum.AutoSize = true;
            this.checkBox_ShowMatNum.Location = new System.Drawing.Point(7, 20);
            this.checkBox_ShowMatNum.Name = "checkBox_ShowMatNum";
            this.checkBox_ShowMatNum.Size = new System.Drawing.Size(135, 17);
            this.checkBox_ShowMatNum.TabIndex = 0;
            this.checkBox_ShowMatNum.Text = "Show material numbers";
            this.checkBox_ShowMatNum.UseVisualStyleBackColor = true;
            this.checkBox_ShowMatNum.CheckedChanged += new System.EventHandler(this.checkBox_ShowMatNum_CheckedChanged);
            // 
            // groupBox_IgnoreDeflections
            // 
            this.groupBox_IgnoreDeflections.Controls.Add(this.numericUpDown_LoadIncr);
            this.groupBox_IgnoreDeflections.Controls.Add(this.label8);
            this.groupBox_IgnoreDeflections.Controls.Add(this.checkBox_IgnoreDeflections);
            this.groupBox_IgnoreDeflections.Location = new System.Drawing.Point(576, 147);
            this.groupBox_IgnoreDeflections.Name = "groupBox_IgnoreDeflections";
            this.groupBox_IgnoreDeflections.Size = new System.Drawing.Size(200, 100);
            this.groupBox_IgnoreDeflections.TabIndex = 19;
            this.groupBox_IgnoreDeflections.TabStop = false;
            this.groupBox_IgnoreDeflections.Text = "Ignore deflections";
            // 
            // numericUpDown_LoadIncr
            // 
            this.numericUpDown_LoadIncr.Location = new System.Drawing.Point(6, 62);
            this.numericUpDown_LoadIncr.Name = "numericUpDown_LoadIncr";
            this.numericUpDown_LoadIncr.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown_LoadIncr.TabIndex = 3;
            this.numericUpDown_LoadIncr.Leave += new System.EventHandler(this.numericUpDown_LoadIncr_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(74, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Load step";
            // 
            // checkBox_IgnoreDeflections
            // 
            this.checkBox_IgnoreDeflections.AutoSize = true;
            this.checkBox_IgnoreDeflections.Location = new System.Drawing.Point(7, 24);
            this.checkBox_IgnoreDeflections.Name = "checkBox_IgnoreDeflections";
            this.checkBox_IgnoreDeflections.Size = new System.Drawing.Size(172, 17);
            this.checkBox_IgnoreDeflections.TabIndex = 0;
            this.checkBox_IgnoreDeflections.Text = "Ignore deflections/by load step";
            this.toolTip1.SetToolTip(this.checkBox_IgnoreDeflections, "Deflections begininning at the specificed load incrment\r\nwill be ignored. Deflection total will start with the\r\nspecified load increment.\r\n");
            this.checkBox_IgnoreDeflections.UseVisualStyleBackColor = true;
            this.checkBox_IgnoreDeflections.CheckedChanged += new System.EventHandler(this.checkBox_IgnoreDeflections_CheckedChanged);
            // 
            // frmConstIncr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 302);
            this.Controls.Add(this.groupBox_IgnoreDeflections);
            this.Controls.Add(this.groupBox_Materials);
            this.Controls.Add(this.groupBox_BoundaryConditions);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbBoxElemLinePattern);
            this.Controls.Add(this.grpBoxElem);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpBoxFactor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmConstIncr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plotting Parameters";
            this.Load += new System.EventHandler(this.frmConstIncr_Load);
            this.grpBoxFactor.ResumeLayout(false);
            this.grpBoxFactor.PerformLayout();
            this.grpBoxElem.ResumeLayout(false);
            this.grpBoxElem.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_BoundaryConditions.ResumeLayout(false);
            this.groupBox_BoundaryConditions.PerformLayout();
            this.groupBox_Materials.ResumeLayout(false);
            this.groupBox_Materials.PerformLayout();
            this.groupBox_IgnoreDeflections.ResumeLayout(false);
            this.groupBox_IgnoreDeflections.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LoadIncr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBoxFactor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btnElemTextColor;
        private System.Windows.Forms.Label lblElementText;
        private System.Windows.Forms.GroupBox grpBoxElem;
        private System.Windows.Forms.Button btnElemLineColor;
        private System.Windows.Forms.Label lblElementLine;
        private System.Windows.Forms.ComboBox cmbBoxElemLinePattern;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBeamColor;
        private System.Windows.Forms.ComboBox comboBox_BeamLineWeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_InterfaceNumbering;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_BeamNumbering;
        private System.Windows.Forms.CheckBox checkBox_QUADNumbering;
        private System.Windows.Forms.CheckBox checkBox_TRIANumbering;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnNodeTextColor;
        private System.Windows.Forms.TextBox textBox_BoundaryFactor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_QUADNodeNumbering;
        private System.Windows.Forms.CheckBox checkBox_TRIANodeNumbering;
        private System.Windows.Forms.CheckBox checkBox_BeamNodeNumbering;
        private System.Windows.Forms.CheckBox checkBox_InterNodeNumbering;
        private System.Windows.Forms.GroupBox groupBox_BoundaryConditions;
        private System.Windows.Forms.CheckBox checkBox_ShowOtherBoundary;
        private System.Windows.Forms.CheckBox checkBox_ShowForceBoundary;
        private System.Windows.Forms.GroupBox groupBox_Materials;
        private System.Windows.Forms.CheckBox checkBox_ShowMatNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnMatTextColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnConstTextColor;
        private System.Windows.Forms.CheckBox checkBox_ShowConstIncr;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.GroupBox groupBox_IgnoreDeflections;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_IgnoreDeflections;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.NumericUpDown numericUpDown_LoadIncr;
    }
}
