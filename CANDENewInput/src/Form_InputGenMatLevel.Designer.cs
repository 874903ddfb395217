namespace CANDENewInput
{
    partial class Form_InputGenMatLevel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_PTYPE = new System.Windows.Forms.GroupBox();
            this.radioSteel = new System.Windows.Forms.RadioButton();
            this.radioPlastic = new System.Windows.Forms.RadioButton();
            this.radioConcrete = new System.Windows.Forms.RadioButton();
            this.radioBasic = new System.Windows.Forms.RadioButton();
            this.radioAluminum = new System.Windows.Forms.RadioButton();
            this.label_Title = new System.Windows.Forms.Label();
            this.groupBox_Concrete = new System.Windows.Forms.GroupBox();
            this.groupBox_RSHAPE = new System.Windows.Forms.GroupBox();
            this.radioBoxes = new System.Windows.Forms.RadioButton();
            this.radioArbitrary = new System.Windows.Forms.RadioButton();
            this.radioElliptical = new System.Windows.Forms.RadioButton();
            this.radioStandard = new System.Windows.Forms.RadioButton();
            this.numericUpDown_NumBeamElem = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_Plastic = new System.Windows.Forms.GroupBox();
            this.label_NHEL = new System.Windows.Forms.Label();
            this.numericUpDown_NHEL = new System.Windows.Forms.NumericUpDown();
            this.groupBox_WTYPE = new System.Windows.Forms.GroupBox();
            this.radioProfile = new System.Windows.Forms.RadioButton();
            this.radioGeneral = new System.Windows.Forms.RadioButton();
            this.radioSmooth = new System.Windows.Forms.RadioButton();
            this.groupBox_Steel = new System.Windows.Forms.GroupBox();
            this.groupBox_JSLTLR = new System.Windows.Forms.GroupBox();
            this.radioDifferent = new System.Windows.Forms.RadioButton();
            this.radioSame = new System.Windows.Forms.RadioButton();
            this.groupBox_JOINT = new System.Windows.Forms.GroupBox();
            this.radioJointSlipYesTrace = new System.Windows.Forms.RadioButton();
            this.radioJointSlipYes = new System.Windows.Forms.RadioButton();
            this.radioJointSlipNo = new System.Windows.Forms.RadioButton();
            this.label_NUMJ = new System.Windows.Forms.Label();
            this.numericUpDown_NUMJ = new System.Windows.Forms.NumericUpDown();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.groupBox_PTYPE.SuspendLayout();
            this.groupBox_Concrete.SuspendLayout();
            this.groupBox_RSHAPE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumBeamElem)).BeginInit();
            this.groupBox_Plastic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NHEL)).BeginInit();
            this.groupBox_WTYPE.SuspendLayout();
            this.groupBox_Steel.SuspendLayout();
            this.groupBox_JSLTLR.SuspendLayout();
            this.groupBox_JOINT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NUMJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_PTYPE
            // 
            this.groupBox_PTYPE.Controls.Add(this.radioSteel);
            this.groupBox_PTYPE.Controls.Add(this.radioPlastic);
            this.groupBox_PTYPE.Controls.Add(this.radioConcrete);
            this.groupBox_PTYPE.Controls.Add(this.radioBasic);
            this.groupBox_PTYPE.Controls.Add(this.radioAluminum);
            this.groupBox_PTYPE.Location = new System.Drawing.Point(12, 41);
            this.groupBox_PTYPE.Name = "groupBox_PTYPE";
            this.groupBox_PTYPE.Size = new System.Drawing.Size(161, 143);
            this.groupBox_PTYPE.TabIndex = 1;
            this.groupBox_PTYPE.TabStop = false;
            this.groupBox_PTYPE.Text = "Pipe material type";
            // 
            // radioSteel
            // 
            this.radioSteel.AutoSize = true;
            this.radioSteel.Location = new System.Drawing.Point(6, 111);
            this.radioSteel.Name = "radioSteel";
            this.radioSteel.Size = new System.Drawing.Size(49, 17);
            this.radioSteel.TabIndex = 4;
            this.radioSteel.TabStop = true;
            this.radioSteel.Text = "Steel";
            this.radioSteel.UseVisualStyleBackColor = true;
            this.radioSteel.CheckedChanged += new System.EventHandler(this.radioSteel_CheckedChanged);
            // 
            // radioPlastic
            // 
            this.radioPlastic.AutoSize = true;
            this.radioPlastic.Location = new System.Drawing.Point(6, 88);
            this.radioPlastic.Name = "radioPlastic";
            this.radioPlastic.Size = new System.Drawing.Size(56, 17);
            this.radioPlastic.TabIndex = 3;
            this.radioPlastic.TabStop = true;
            this.radioPlastic.Text = "Plastic";
            this.radioPlastic.UseVisualStyleBackColor = true;
            this.radioPlastic.CheckedChanged += new System.EventHandler(this.radioPlastic_CheckedChanged);
            // 
            // radioConcrete
            // 
            this.radioConcrete.AutoSize = true;
            this.radioConcrete.Location = new System.Drawing.Point(6, 65);
            this.radioConcrete.Name = "radioConcrete";
            this.radioConcrete.Size = new System.Drawing.Size(68, 17);
            this.radioConcrete.TabIndex = 2;
            this.radioConcrete.TabStop = true;
            this.radioConcrete.Text = "Concrete";
            this.radioConcrete.UseVisualStyleBackColor = true;
            this.radioConcrete.CheckedChanged += new System.EventHandler(this.radioConcrete_CheckedChanged);
            // 
            // radioBasic
            // 
            this.radioBasic.AutoSize = true;
            this.radioBasic.Location = new System.Drawing.Point(6, 42);
            this.radioBasic.Name = "radioBasic";
            this.radioBasic.Size = new System.Drawing.Size(51, 17);
            this.radioBasic.TabIndex = 1;
            this.radioBasic.TabStop = true;
            this.radioBasic.Text = "Basic";
            this.radioBasic.UseVisualStyleBackColor = true;
            this.radioBasic.CheckedChanged += new System.EventHandler(this.radioBasic_CheckedChanged);
            // 
            // radioAluminum
            // 
            this.radioAluminum.AutoSize = true;
            this.radioAluminum.Location = new System.Drawing.Point(6, 19);
            this.radioAluminum.Name = "radioAluminum";
            this.radioAluminum.Size = new System.Drawing.Size(70, 17);
            this.radioAluminum.TabIndex = 0;
            this.radioAluminum.TabStop = true;
            this.radioAluminum.Text = "Aluminum";
            this.radioAluminum.UseVisualStyleBackColor = true;
            this.radioAluminum.CheckedChanged += new System.EventHandler(this.radioAluminum_CheckedChanged);
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Location = new System.Drawing.Point(263, 9);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(126, 20);
            this.label_Title.TabIndex = 2;
            this.label_Title.Text = "Pipe Material x";
            // 
            // groupBox_Concrete
            // 
            this.groupBox_Concrete.Controls.Add(this.groupBox_RSHAPE);
            this.groupBox_Concrete.Location = new System.Drawing.Point(189, 41);
            this.groupBox_Concrete.Name = "groupBox_Concrete";
            this.groupBox_Concrete.Size = new System.Drawing.Size(214, 200);
            this.groupBox_Concrete.TabIndex = 3;
            this.groupBox_Concrete.TabStop = false;
            this.groupBox_Concrete.Text = "Concrete specific input";
            // 
            // groupBox_RSHAPE
            // 
            this.groupBox_RSHAPE.Controls.Add(this.radioBoxes);
            this.groupBox_RSHAPE.Controls.Add(this.radioArbitrary);
            this.groupBox_RSHAPE.Controls.Add(this.radioElliptical);
            this.groupBox_RSHAPE.Controls.Add(this.radioStandard);
            this.groupBox_RSHAPE.Location = new System.Drawing.Point(12, 19);
            this.groupBox_RSHAPE.Name = "groupBox_RSHAPE";
            this.groupBox_RSHAPE.Size = new System.Drawing.Size(188, 124);
            this.groupBox_RSHAPE.TabIndex = 3;
            this.groupBox_RSHAPE.TabStop = false;
            this.groupBox_RSHAPE.Text = "Reinforcement shape";
            // 
            // radioBoxes
            // 
            this.radioBoxes.AutoSize = true;
            this.radioBoxes.Location = new System.Drawing.Point(6, 88);
            this.radioBoxes.Name = "radioBoxes";
            this.radioBoxes.Size = new System.Drawing.Size(54, 17);
            this.radioBoxes.TabIndex = 3;
            this.radioBoxes.Text = "Boxes";
            this.radioBoxes.UseVisualStyleBackColor = true;
            this.radioBoxes.CheckedChanged += new System.EventHandler(this.radioBoxes_CheckedChanged);
            // 
            // radioArbitrary
            // 
            this.radioArbitrary.AutoSize = true;
            this.radioArbitrary.Location = new System.Drawing.Point(6, 65);
            this.radioArbitrary.Name = "radioArbitrary";
            this.radioArbitrary.Size = new System.Drawing.Size(63, 17);
            this.radioArbitrary.TabIndex = 2;
            this.radioArbitrary.Text = "Arbitrary";
            this.radioArbitrary.UseVisualStyleBackColor = true;
            this.radioArbitrary.CheckedChanged += new System.EventHandler(this.radioArbitrary_CheckedChanged);
            // 
            // radioElliptical
            // 
            this.radioElliptical.AutoSize = true;
            this.radioElliptical.Location = new System.Drawing.Point(6, 42);
            this.radioElliptical.Name = "radioElliptical";
            this.radioElliptical.Size = new System.Drawing.Size(63, 17);
            this.radioElliptical.TabIndex = 1;
            this.radioElliptical.Text = "Elliptical";
            this.radioElliptical.UseVisualStyleBackColor = true;
            this.radioElliptical.CheckedChanged += new System.EventHandler(this.radioElliptical_CheckedChanged);
            // 
            // radioStandard
            // 
            this.radioStandard.AutoSize = true;
            this.radioStandard.Checked = true;
            this.radioStandard.Location = new System.Drawing.Point(6, 19);
            this.radioStandard.Name = "radioStandard";
            this.radioStandard.Size = new System.Drawing.Size(68, 17);
            this.radioStandard.TabIndex = 0;
            this.radioStandard.TabStop = true;
            this.radioStandard.Text = "Standard";
            this.radioStandard.UseVisualStyleBackColor = true;
            this.radioStandard.CheckedChanged += new System.EventHandler(this.radioStandard_CheckedChanged);
            // 
            // numericUpDown_NumBeamElem
            // 
            this.numericUpDown_NumBeamElem.Location = new System.Drawing.Point(12, 205);
            this.numericUpDown_NumBeamElem.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown_NumBeamElem.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_NumBeamElem.Name = "numericUpDown_NumBeamElem";
            this.numericUpDown_NumBeamElem.Size = new System.Drawing.Size(62, 20);
            this.numericUpDown_NumBeamElem.TabIndex = 4;
            this.numericUpDown_NumBeamElem.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_NumBeamElem.ValueChanged += new System.EventHandler(this.numericUpDown_NumBeamElem_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(80, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 46);
            this.label1.TabIndex = 5;
            this.label1.Text = "Number of connected beam elements";
            // 
            // groupBox_Plastic
            // 
            this.groupBox_Plastic.Controls.Add(this.label_NHEL);
            this.groupBox_Plastic.Controls.Add(this.numericUpDown_NHEL);
            this.groupBox_Plastic.Controls.Add(this.groupBox_WTYPE);
            this.groupBox_Plastic.Location = new System.Drawing.Point(409, 41);
            this.groupBox_Plastic.Name = "groupBox_Plastic";
            this.groupBox_Plastic.Size = new System.Drawing.Size(198, 200);
            this.groupBox_Plastic.TabIndex = 6;
            this.groupBox_Plastic.TabStop = false;
            this.groupBox_Plastic.Text = "Plastic specific input";
            // 
            // label_NHEL
            // 
            this.label_NHEL.Location = new System.Drawing.Point(68, 122);
            this.label_NHEL.Name = "label_NHEL";
            this.label_NHEL.Size = new System.Drawing.Size(118, 64);
            this.label_NHEL.TabIndex = 6;
            this.label_NHEL.Text = "Number of horizontal elements included in profile (profile only)";
            this.label_NHEL.Visible = false;
            // 
            // numericUpDown_NHEL
            // 
            this.numericUpDown_NHEL.Location = new System.Drawing.Point(13, 124);
            this.numericUpDown_NHEL.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDown_NHEL.Name = "numericUpDown_NHEL";
            this.numericUpDown_NHEL.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_NHEL.TabIndex = 3;
            this.numericUpDown_NHEL.Visible = false;
            this.numericUpDown_NHEL.ValueChanged += new System.EventHandler(this.numericUpDown_NHEL_ValueChanged);
            // 
            // groupBox_WTYPE
            // 
            this.groupBox_WTYPE.Controls.Add(this.radioProfile);
            this.groupBox_WTYPE.Controls.Add(this.radioGeneral);
            this.groupBox_WTYPE.Controls.Add(this.radioSmooth);
            this.groupBox_WTYPE.Location = new System.Drawing.Point(13, 20);
            this.groupBox_WTYPE.Name = "groupBox_WTYPE";
            this.groupBox_WTYPE.Size = new System.Drawing.Size(173, 94);
            this.groupBox_WTYPE.TabIndex = 2;
            this.groupBox_WTYPE.TabStop = false;
            this.groupBox_WTYPE.Text = "Wall section type";
            // 
            // radioProfile
            // 
            this.radioProfile.AutoSize = true;
            this.radioProfile.Location = new System.Drawing.Point(6, 65);
            this.radioProfile.Name = "radioProfile";
            this.radioProfile.Size = new System.Drawing.Size(122, 17);
            this.radioProfile.TabIndex = 2;
            this.radioProfile.TabStop = true;
            this.radioProfile.Text = "Profile (analysis only)";
            this.radioProfile.UseVisualStyleBackColor = true;
            this.radioProfile.CheckedChanged += new System.EventHandler(this.radioProfile_CheckedChanged);
            // 
            // radioGeneral
            // 
            this.radioGeneral.AutoSize = true;
            this.radioGeneral.Location = new System.Drawing.Point(6, 42);
            this.radioGeneral.Name = "radioGeneral";
            this.radioGeneral.Size = new System.Drawing.Size(130, 17);
            this.radioGeneral.TabIndex = 1;
            this.radioGeneral.TabStop = true;
            this.radioGeneral.Text = "General (analysis only)";
            this.radioGeneral.UseVisualStyleBackColor = true;
            this.radioGeneral.CheckedChanged += new System.EventHandler(this.radioGeneral_CheckedChanged);
            // 
            // radioSmooth
            // 
            this.radioSmooth.AutoSize = true;
            this.radioSmooth.Location = new System.Drawing.Point(6, 19);
            this.radioSmooth.Name = "radioSmooth";
            this.radioSmooth.Size = new System.Drawing.Size(162, 17);
            this.radioSmooth.TabIndex = 0;
            this.radioSmooth.TabStop = true;
            this.radioSmooth.Text = "Smooth (design and analysis)";
            this.radioSmooth.UseVisualStyleBackColor = true;
            this.radioSmooth.CheckedChanged += new System.EventHandler(this.radioSmooth_CheckedChanged);
            // 
            // groupBox_Steel
            // 
            this.groupBox_Steel.Controls.Add(this.groupBox_JSLTLR);
            this.groupBox_Steel.Controls.Add(this.groupBox_JOINT);
            this.groupBox_Steel.Controls.Add(this.label_NUMJ);
            this.groupBox_Steel.Controls.Add(this.numericUpDown_NUMJ);
            this.groupBox_Steel.Location = new System.Drawing.Point(189, 247);
            this.groupBox_Steel.Name = "groupBox_Steel";
            this.groupBox_Steel.Size = new System.Drawing.Size(418, 137);
            this.groupBox_Steel.TabIndex = 7;
            this.groupBox_Steel.TabStop = false;
            this.groupBox_Steel.Text = "Steel specific input";
            // 
            // groupBox_JSLTLR
            // 
            this.groupBox_JSLTLR.Controls.Add(this.radioDifferent);
            this.groupBox_JSLTLR.Controls.Add(this.radioSame);
            this.groupBox_JSLTLR.Location = new System.Drawing.Point(170, 19);
            this.groupBox_JSLTLR.Name = "groupBox_JSLTLR";
            this.groupBox_JSLTLR.Size = new System.Drawing.Size(132, 68);
            this.groupBox_JSLTLR.TabIndex = 20;
            this.groupBox_JSLTLR.TabStop = false;
            this.groupBox_JSLTLR.Text = "Vary joint travel length";
            // 
            // radioDifferent
            // 
            this.radioDifferent.AutoSize = true;
            this.radioDifferent.Location = new System.Drawing.Point(6, 42);
            this.radioDifferent.Name = "radioDifferent";
            this.radioDifferent.Size = new System.Drawing.Size(102, 17);
            this.radioDifferent.TabIndex = 1;
            this.radioDifferent.TabStop = true;
            this.radioDifferent.Text = "Different lengths";
            this.radioDifferent.UseVisualStyleBackColor = true;
            this.radioDifferent.CheckedChanged += new System.EventHandler(this.radioDifferent_CheckedChanged);
            // 
            // radioSame
            // 
            this.radioSame.AutoSize = true;
            this.radioSame.Location = new System.Drawing.Point(6, 19);
            this.radioSame.Name = "radioSame";
            this.radioSame.Size = new System.Drawing.Size(89, 17);
            this.radioSame.TabIndex = 0;
            this.radioSame.TabStop = true;
            this.radioSame.Text = "Same lengths";
            this.radioSame.UseVisualStyleBackColor = true;
            this.radioSame.CheckedChanged += new System.EventHandler(this.radioSame_CheckedChanged);
            // 
            // groupBox_JOINT
            // 
            this.groupBox_JOINT.Controls.Add(this.radioJointSlipYesTrace);
            this.groupBox_JOINT.Controls.Add(this.radioJointSlipYes);
            this.groupBox_JOINT.Controls.Add(this.radioJointSlipNo);
            this.groupBox_JOINT.Location = new System.Drawing.Point(18, 19);
            this.groupBox_JOINT.Name = "groupBox_JOINT";
            this.groupBox_JOINT.Size = new System.Drawing.Size(136, 92);
            this.groupBox_JOINT.TabIndex = 8;
            this.groupBox_JOINT.TabStop = false;
            this.groupBox_JOINT.Text = "Joint slip";
            // 
            // radioJointSlipYesTrace
            // 
            this.radioJointSlipYesTrace.AutoSize = true;
            this.radioJointSlipYesTrace.Location = new System.Drawing.Point(6, 65);
            this.radioJointSlipYesTrace.Name = "radioJointSlipYesTrace";
            this.radioJointSlipYesTrace.Size = new System.Drawing.Size(101, 17);
            this.radioJointSlipYesTrace.TabIndex = 2;
            this.radioJointSlipYesTrace.TabStop = true;
            this.radioJointSlipYesTrace.Text = "Yes, show trace";
            this.radioJointSlipYesTrace.UseVisualStyleBackColor = true;
            this.radioJointSlipYesTrace.CheckedChanged += new System.EventHandler(this.radioJointSlipYesTrace_CheckedChanged);
            // 
            // radioJointSlipYes
            // 
            this.radioJointSlipYes.AutoSize = true;
            this.radioJointSlipYes.Location = new System.Drawing.Point(6, 42);
            this.radioJointSlipYes.Name = "radioJointSlipYes";
            this.radioJointSlipYes.Size = new System.Drawing.Size(43, 17);
            this.radioJointSlipYes.TabIndex = 1;
            this.radioJointSlipYes.TabStop = true;
            this.radioJointSlipYes.Text = "Yes";
            this.radioJointSlipYes.UseVisualStyleBackColor = true;
            this.radioJointSlipYes.CheckedChanged += new System.EventHandler(this.radioJointSlipYes_CheckedChanged);
            // 
            // radioJointSlipNo
            // 
            this.radioJointSlipNo.AutoSize = true;
            this.radioJointSlipNo.Location = new System.Drawing.Point(6, 19);
            this.radioJointSlipNo.Name = "radioJointSlipNo";
            this.radioJointSlipNo.Size = new System.Drawing.Size(39, 17);
            this.radioJointSlipNo.TabIndex = 0;
            this.radioJointSlipNo.TabStop = true;
            this.radioJointSlipNo.Text = "No";
            this.radioJointSlipNo.UseVisualStyleBackColor = true;
            this.radioJointSlipNo.CheckedChanged += new System.EventHandler(this.radioJointSlipNo_CheckedChanged);
            // 
            // label_NUMJ
            // 
            this.label_NUMJ.AutoSize = true;
            this.label_NUMJ.Location = new System.Drawing.Point(236, 98);
            this.label_NUMJ.Name = "label_NUMJ";
            this.label_NUMJ.Size = new System.Drawing.Size(83, 13);
            this.label_NUMJ.TabIndex = 7;
            this.label_NUMJ.Text = "Number of joints";
            this.label_NUMJ.Click += new System.EventHandler(this.label_NUMJ_Click);
            // 
            // numericUpDown_NUMJ
            // 
            this.numericUpDown_NUMJ.Location = new System.Drawing.Point(167, 96);
            this.numericUpDown_NUMJ.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDown_NUMJ.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_NUMJ.Name = "numericUpDown_NUMJ";
            this.numericUpDown_NUMJ.Size = new System.Drawing.Size(63, 20);
            this.numericUpDown_NUMJ.TabIndex = 0;
            this.numericUpDown_NUMJ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_NUMJ.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.webBrowser1.Location = new System.Drawing.Point(619, 188);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(280, 216);
            this.webBrowser1.TabIndex = 19;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::CANDENewInput.Properties.Resources.CANDELogo2;
            this.pictureBox1.Location = new System.Drawing.Point(619, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(280, 164);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // Form_InputGenMatLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(905, 416);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.groupBox_Steel);
            this.Controls.Add(this.groupBox_Plastic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_NumBeamElem);
            this.Controls.Add(this.groupBox_Concrete);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.groupBox_PTYPE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_InputGenMatLevel";
            this.Text = "Form_InputGenMatLevel_1_2";
            this.Leave += new System.EventHandler(this.Form_InputGenMatLevel_Leave);
            this.Load += new System.EventHandler(this.Form_InputGenMatLevel_Load);
            this.groupBox_PTYPE.ResumeLayout(false);
            this.groupBox_PTYPE.PerformLayout();
            this.groupBox_Concrete.ResumeLayout(false);
            this.groupBox_RSHAPE.ResumeLayout(false);
            this.groupBox_RSHAPE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumBeamElem)).EndInit();
            this.groupBox_Plastic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NHEL)).EndInit();
            this.groupBox_WTYPE.ResumeLayout(false);
            this.groupBox_WTYPE.PerformLayout();
            this.groupBox_Steel.ResumeLayout(false);
            this.groupBox_Steel.PerformLayout();
            this.groupBox_JSLTLR.ResumeLayout(false);
            this.groupBox_JSLTLR.PerformLayout();
            this.groupBox_JOINT.ResumeLayout(false);
            this.groupBox_JOINT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NUMJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox_PTYPE;
        private System.Windows.Forms.RadioButton radioSteel;
        private System.Windows.Forms.RadioButton radioPlastic;
        private System.Windows.Forms.RadioButton radioConcrete;
        private System.Windows.Forms.RadioButton radioBasic;
        private System.Windows.Forms.RadioButton radioAluminum;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.GroupBox groupBox_Concrete;
        private System.Windows.Forms.GroupBox groupBox_RSHAPE;
        private System.Windows.Forms.RadioButton radioBoxes;
        private System.Windows.Forms.RadioButton radioArbitrary;
        private System.Windows.Forms.RadioButton radioElliptical;
        private System.Windows.Forms.RadioButton radioStandard;
        private System.Windows.Forms.NumericUpDown numericUpDown_NumBeamElem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_Plastic;
        private System.Windows.Forms.GroupBox groupBox_WTYPE;
        private System.Windows.Forms.RadioButton radioProfile;
        private System.Windows.Forms.RadioButton radioGeneral;
        private System.Windows.Forms.RadioButton radioSmooth;
        private System.Windows.Forms.Label label_NHEL;
        private System.Windows.Forms.NumericUpDown numericUpDown_NHEL;
        private System.Windows.Forms.GroupBox groupBox_Steel;
        private System.Windows.Forms.Label label_NUMJ;
        private System.Windows.Forms.NumericUpDown numericUpDown_NUMJ;
        private System.Windows.Forms.GroupBox groupBox_JOINT;
        private System.Windows.Forms.RadioButton radioJointSlipYesTrace;
        private System.Windows.Forms.RadioButton radioJointSlipYes;
        private System.Windows.Forms.RadioButton radioJointSlipNo;
        private System.Windows.Forms.GroupBox groupBox_JSLTLR;
        private System.Windows.Forms.RadioButton radioDifferent;
        private System.Windows.Forms.RadioButton radioSame;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
