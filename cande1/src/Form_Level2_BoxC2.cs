/*
 * Edits the Level 2 box mesh input record (C-2) in a form hosted inside another control: load
 * steps, two output-level choices and the installation dimensions. On Load the record's class type
 * is checked through the base form, each getter value is copied into its control, and each control
 * is bound with SetControl. The changed flag is then cleared. Accept runs CheckAllFields, writes
 * every control back through the record's setters, resets NINC values on the master control, saves
 * the input file, reloads the input data and raises an event so the parent can refresh its tree.
 * Cancel re-runs the load to throw away edits, and the first solution statement, read as the C-1
 * record, decides whether the trench gap can be edited.
 */
using CANDE_InputData_ClassLibrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace cande1
{
    public class Form_Level2_BoxC2 : Form_Basic
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The C-1 record, read only to check its WORD for the embankment case that disables the
        /// trench gap.
        /// </summary>
        CSolutionLevel2_BoxC1 refLevel2BoxC1;
        /// <summary>
        /// The C-2 record being edited; if it is null, Load leaves every control empty.
        /// </summary>
        CSolutionLevel2_BoxC2 refLevel2BoxC2;
        /// <summary>
        /// Master control used to fetch the C-1 record, reset NINC values and reload input data
        /// after a save.
        /// </summary>
        CA1MasterControl m_refMasterA1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Each radio button sits inside its GroupBox, so WinForms lets only one button per group
        /// be checked at a time; the tab order runs load steps, both groups, the six text boxes,
        /// then the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_NINC = new System.Windows.Forms.Label();
            this.numericUpDownNINC = new System.Windows.Forms.NumericUpDown();
            this.groupBox_IWRT = new System.Windows.Forms.GroupBox();
            this.radioPlusIfc = new System.Windows.Forms.RadioButton();
            this.radioPlusDuncan = new System.Windows.Forms.RadioButton();
            this.radioStandard = new System.Windows.Forms.RadioButton();
            this.radioMinimal = new System.Windows.Forms.RadioButton();
            this.groupBox_MGENPR = new System.Windows.Forms.GroupBox();
            this.radioMaximum = new System.Windows.Forms.RadioButton();
            this.radioCreatedData = new System.Windows.Forms.RadioButton();
            this.radioMirror = new System.Windows.Forms.RadioButton();
            this.radioControl = new System.Windows.Forms.RadioButton();
            this.label_R1 = new System.Windows.Forms.Label();
            this.textBoxR1 = new System.Windows.Forms.TextBox();
            this.label_R1_units = new System.Windows.Forms.Label();
            this.label_R2 = new System.Windows.Forms.Label();
            this.textBoxR2 = new System.Windows.Forms.TextBox();
            this.label_R2_units = new System.Windows.Forms.Label();
            this.label_HTCOVR = new System.Windows.Forms.Label();
            this.textBoxHTCOVR = new System.Windows.Forms.TextBox();
            this.label_HTCOVR_units = new System.Windows.Forms.Label();
            this.label_DENSTY = new System.Windows.Forms.Label();
            this.textBoxDENSTY = new System.Windows.Forms.TextBox();
            this.label_DENSTY_units = new System.Windows.Forms.Label();
            this.label_TRWID = new System.Windows.Forms.Label();
            this.textBoxTRWID = new System.Windows.Forms.TextBox();
            this.label_TRWID_units = new System.Windows.Forms.Label();
            this.label_BDEPTH = new System.Windows.Forms.Label();
            this.textBoxBDEPTH = new System.Windows.Forms.TextBox();
            this.label_BDEPTH_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).BeginInit();
            this.groupBox_IWRT.SuspendLayout();
            this.groupBox_MGENPR.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(65, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(312, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Integer Control Variables/Installation Dimensions";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(187, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Box Mesh";
            // 
            // label_NINC
            // 
            this.label_NINC.AutoSize = true;
            this.label_NINC.Location = new System.Drawing.Point(86, 79);
            this.label_NINC.Name = "label_NINC";
            this.label_NINC.Size = new System.Drawing.Size(107, 13);
            this.label_NINC.TabIndex = 3;
            this.label_NINC.Text = "Number of load steps";
            // 
            // numericUpDownNINC
            // 
            this.numericUpDownNINC.Location = new System.Drawing.Point(199, 72);
            this.numericUpDownNINC.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownNINC.Name = "numericUpDownNINC";
            this.numericUpDownNINC.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownNINC.TabIndex = 1;
            // 
            // groupBox_IWRT
            // 
            this.groupBox_IWRT.Controls.Add(this.radioPlusIfc);
            this.groupBox_IWRT.Controls.Add(this.radioPlusDuncan);
            this.groupBox_IWRT.Controls.Add(this.radioStandard);
            this.groupBox_IWRT.Controls.Add(this.radioMinimal);
            this.groupBox_IWRT.Location = new System.Drawing.Point(99, 98);
            this.groupBox_IWRT.Name = "groupBox_IWRT";
            this.groupBox_IWRT.Size = new System.Drawing.Size(200, 116);
            this.groupBox_IWRT.TabIndex = 2;
            this.groupBox_IWRT.TabStop = false;
            this.groupBox_IWRT.Text = "Response data output";
            // 
            // radioPlusIfc
            // 
            this.radioPlusIfc.AutoSize = true;
            this.radioPlusIfc.Location = new System.Drawing.Point(6, 88);
            this.radioPlusIfc.Name = "radioPlusIfc";
            this.radioPlusIfc.Size = new System.Drawing.Size(89, 17);
            this.radioPlusIfc.TabIndex = 3;
            this.radioPlusIfc.TabStop = true;
            this.radioPlusIfc.Text = "Plus interface";
            this.radioPlusIfc.UseVisualStyleBackColor = true;
            // 
            // radioPlusDuncan
            // 
            this.radioPlusDuncan.AutoSize = true;
            this.radioPlusDuncan.Location = new System.Drawing.Point(6, 65);
            this.radioPlusDuncan.Name = "radioPlusDuncan";
            this.radioPlusDuncan.Size = new System.Drawing.Size(86, 17);
            this.radioPlusDuncan.TabIndex = 2;
            this.radioPlusDuncan.TabStop = true;
            this.radioPlusDuncan.Text = "Plus Duncan";
            this.radioPlusDuncan.UseVisualStyleBackColor = true;
            // 
            // radioStandard
            // 
            this.radioStandard.AutoSize = true;
            this.radioStandard.Location = new System.Drawing.Point(6, 42);
            this.radioStandard.Name = "radioStandard";
            this.radioStandard.Size = new System.Drawing.Size(68, 17);
            this.radioStandard.TabIndex = 1;
            this.radioStandard.TabStop = true;
            this.radioStandard.Text = "Standard";
            this.radioStandard.UseVisualStyleBackColor = true;
            // 
            // radioMinimal
            // 
            this.radioMinimal.AutoSize = true;
            this.radioMinimal.Location = new System.Drawing.Point(6, 19);
            this.radioMinimal.Name = "radioMinimal";
            this.radioMinimal.Size = new System.Drawing.Size(60, 17);
            this.radioMinimal.TabIndex = 0;
            this.radioMinimal.TabStop = true;
            this.radioMinimal.Text = "Minimal";
            this.radioMinimal.UseVisualStyleBackColor = true;
            // 
            // groupBox_MGENPR
            // 
            this.groupBox_MGENPR.Controls.Add(this.radioMaximum);
            this.groupBox_MGENPR.Controls.Add(this.radioCreatedData);
            this.groupBox_MGENPR.Controls.Add(this.radioMirror);
            this.groupBox_MGENPR.Controls.Add(this.radioControl);
            this.groupBox_MGENPR.Location = new System.Drawing.Point(99, 220);
            this.groupBox_MGENPR.Name = "groupBox_MGENPR";
            this.groupBox_MGENPR.Size = new System.Drawing.Size(200, 116);
            this.groupBox_MGENPR.TabIndex = 3;
            this.groupBox_MGENPR.TabStop = false;
            this.groupBox_MGENPR.Text = "Mesh output";
            // 
            // radioMaximum
            // 
            this.radioMaximum.AutoSize = true;
            this.radioMaximum.Location = new System.Drawing.Point(6, 88);
            this.radioMaximum.Name = "radioMaximum";
            this.radioMaximum.Size = new System.Drawing.Size(69, 17);
            this.radioMaximum.TabIndex = 3;
            this.radioMaximum.TabStop = true;
            this.radioMaximum.Text = "Maximum";
            this.radioMaximum.UseVisualStyleBackColor = true;
            // 
            // radioCreatedData
            // 
            this.radioCreatedData.AutoSize = true;
            this.radioCreatedData.Location = new System.Drawing.Point(6, 65);
            this.radioCreatedData.Name = "radioCreatedData";
            this.radioCreatedData.Size = new System.Drawing.Size(86, 17);
            this.radioCreatedData.TabIndex = 2;
            this.radioCreatedData.TabStop = true;
            this.radioCreatedData.Text = "Created data";
            this.radioCreatedData.UseVisualStyleBackColor = true;
            // 
            // radioMirror
            // 
            this.radioMirror.AutoSize = true;
            this.radioMirror.Location = new System.Drawing.Point(6, 42);
            this.radioMirror.Name = "radioMirror";
            this.radioMirror.Size = new System.Drawing.Size(51, 17);
            this.radioMirror.TabIndex = 1;
            this.radioMirror.TabStop = true;
            this.radioMirror.Text = "Mirror";
            this.radioMirror.UseVisualStyleBackColor = true;
            // 
            // radioControl
            // 
            this.radioControl.AutoSize = true;
            this.radioControl.Location = new System.Drawing.Point(6, 19);
            this.radioControl.Name = "radioControl";
            this.radioControl.Size = new System.Drawing.Size(58, 17);
            this.radioControl.TabIndex = 0;
            this.radioControl.TabStop = true;
            this.radioControl.Text = "Control";
            this.radioControl.UseVisualStyleBackColor = true;
            // 
            // label_R1
            // 
            this.label_R1.AutoSize = true;
            this.label_R1.Location = new System.Drawing.Point(60, 351);
            this.label_R1.Name = "label_R1";
            this.label_R1.Size = new System.Drawing.Size(133, 13);
            this.label_R1.TabIndex = 7;
            this.label_R1.Text = "One half of horizontal span";
            // 
            // textBoxR1
            // 
            this.textBoxR1.Location = new System.Drawing.Point(199, 344);
            this.textBoxR1.Name = "textBoxR1";
            this.textBoxR1.Size = new System.Drawing.Size(100, 20);
            this.textBoxR1.TabIndex = 4;
            // 
            // label_R1_units
            // 
            this.label_R1_units.AutoSize = true;
            this.label_R1_units.Location = new System.Drawing.Point(302, 351);
            this.label_R1_units.Name = "label_R1_units";
            this.label_R1_units.Size = new System.Drawing.Size(15, 13);
            this.label_R1_units.TabIndex = 9;
            this.label_R1_units.Text = "in";
            // 
            // label_R2
            // 
            this.label_R2.AutoSize = true;
            this.label_R2.Location = new System.Drawing.Point(78, 377);
            this.label_R2.Name = "label_R2";
            this.label_R2.Size = new System.Drawing.Size(115, 13);
            this.label_R2.TabIndex = 10;
            this.label_R2.Text = "One half of vertical rise";
            // 
            // textBoxR2
            // 
            this.textBoxR2.Location = new System.Drawing.Point(199, 370);
            this.textBoxR2.Name = "textBoxR2";
            this.textBoxR2.Size = new System.Drawing.Size(100, 20);
            this.textBoxR2.TabIndex = 5;
            // 
            // label_R2_units
            // 
            this.label_R2_units.AutoSize = true;
            this.label_R2_units.Location = new System.Drawing.Point(302, 377);
            this.label_R2_units.Name = "label_R2_units";
            this.label_R2_units.Size = new System.Drawing.Size(15, 13);
            this.label_R2_units.TabIndex = 12;
            this.label_R2_units.Text = "in";
            // 
            // label_HTCOVR
            // 
            this.label_HTCOVR.AutoSize = true;
            this.label_HTCOVR.Location = new System.Drawing.Point(42, 403);
            this.label_HTCOVR.Name = "label_HTCOVR";
            this.label_HTCOVR.Size = new System.Drawing.Size(151, 13);
            this.label_HTCOVR.TabIndex = 13;
            this.label_HTCOVR.Text = "Height of soil cover above box";
            // 
            // textBoxHTCOVR
            // 
            this.textBoxHTCOVR.Location = new System.Drawing.Point(199, 396);
            this.textBoxHTCOVR.Name = "textBoxHTCOVR";
            this.textBoxHTCOVR.Size = new System.Drawing.Size(100, 20);
            this.textBoxHTCOVR.TabIndex = 6;
            // 
            // label_HTCOVR_units
            // 
            this.label_HTCOVR_units.AutoSize = true;
            this.label_HTCOVR_units.Location = new System.Drawing.Point(302, 403);
            this.label_HTCOVR_units.Name = "label_HTCOVR_units";
            this.label_HTCOVR_units.Size = new System.Drawing.Size(13, 13);
            this.label_HTCOVR_units.TabIndex = 15;
            this.label_HTCOVR_units.Text = "ft";
            // 
            // label_DENSTY
            // 
            this.label_DENSTY.AutoSize = true;
            this.label_DENSTY.Location = new System.Drawing.Point(12, 430);
            this.label_DENSTY.Name = "label_DENSTY";
            this.label_DENSTY.Size = new System.Drawing.Size(181, 13);
            this.label_DENSTY.TabIndex = 16;
            this.label_DENSTY.Text = "Density of soil above truncated mesh";
            // 
            // textBoxDENSTY
            // 
            this.textBoxDENSTY.Location = new System.Drawing.Point(199, 422);
            this.textBoxDENSTY.Name = "textBoxDENSTY";
            this.textBoxDENSTY.Size = new System.Drawing.Size(100, 20);
            this.textBoxDENSTY.TabIndex = 7;
            // 
            // label_DENSTY_units
            // 
            this.label_DENSTY_units.AutoSize = true;
            this.label_DENSTY_units.Location = new System.Drawing.Point(302, 430);
            this.label_DENSTY_units.Name = "label_DENSTY_units";
            this.label_DENSTY_units.Size = new System.Drawing.Size(22, 13);
            this.label_DENSTY_units.TabIndex = 18;
            this.label_DENSTY_units.Text = "pcf";
            // 
            // label_TRWID
            // 
            this.label_TRWID.AutoSize = true;
            this.label_TRWID.Location = new System.Drawing.Point(131, 455);
            this.label_TRWID.Name = "label_TRWID";
            this.label_TRWID.Size = new System.Drawing.Size(62, 13);
            this.label_TRWID.TabIndex = 19;
            this.label_TRWID.Text = "Trench gap";
            // 
            // textBoxTRWID
            // 
            this.textBoxTRWID.Location = new System.Drawing.Point(199, 448);
            this.textBoxTRWID.Name = "textBoxTRWID";
            this.textBoxTRWID.Size = new System.Drawing.Size(100, 20);
            this.textBoxTRWID.TabIndex = 8;
            // 
            // label_TRWID_units
            // 
            this.label_TRWID_units.AutoSize = true;
            this.label_TRWID_units.Location = new System.Drawing.Point(302, 455);
            this.label_TRWID_units.Name = "label_TRWID_units";
            this.label_TRWID_units.Size = new System.Drawing.Size(13, 13);
            this.label_TRWID_units.TabIndex = 21;
            this.label_TRWID_units.Text = "ft";
            // 
            // label_BDEPTH
            // 
            this.label_BDEPTH.AutoSize = true;
            this.label_BDEPTH.Location = new System.Drawing.Point(117, 481);
            this.label_BDEPTH.Name = "label_BDEPTH";
            this.label_BDEPTH.Size = new System.Drawing.Size(76, 13);
            this.label_BDEPTH.TabIndex = 22;
            this.label_BDEPTH.Text = "Bedding depth";
            // 
            // textBoxBDEPTH
            // 
            this.textBoxBDEPTH.Location = new System.Drawing.Point(199, 474);
            this.textBoxBDEPTH.Name = "textBoxBDEPTH";
            this.textBoxBDEPTH.Size = new System.Drawing.Size(100, 20);
            this.textBoxBDEPTH.TabIndex = 9;
            // 
            // label_BDEPTH_units
            // 
            this.label_BDEPTH_units.AutoSize = true;
            this.label_BDEPTH_units.Location = new System.Drawing.Point(302, 481);
            this.label_BDEPTH_units.Name = "label_BDEPTH_units";
            this.label_BDEPTH_units.Size = new System.Drawing.Size(15, 13);
            this.label_BDEPTH_units.TabIndex = 24;
            this.label_BDEPTH_units.Text = "in";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 528);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 10;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 528);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_Level2_BoxC2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 563);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_BDEPTH_units);
            this.Controls.Add(this.textBoxBDEPTH);
            this.Controls.Add(this.label_BDEPTH);
            this.Controls.Add(this.label_TRWID_units);
            this.Controls.Add(this.textBoxTRWID);
            this.Controls.Add(this.label_TRWID);
            this.Controls.Add(this.label_DENSTY_units);
            this.Controls.Add(this.textBoxDENSTY);
            this.Controls.Add(this.label_DENSTY);
            this.Controls.Add(this.label_HTCOVR_units);
            this.Controls.Add(this.textBoxHTCOVR);
            this.Controls.Add(this.label_HTCOVR);
            this.Controls.Add(this.label_R2_units);
            this.Controls.Add(this.textBoxR2);
            this.Controls.Add(this.label_R2);
            this.Controls.Add(this.label_R1_units);
            this.Controls.Add(this.textBoxR1);
            this.Controls.Add(this.label_R1);
            this.Controls.Add(this.groupBox_MGENPR);
            this.Controls.Add(this.groupBox_IWRT);
            this.Controls.Add(this.numericUpDownNINC);
            this.Controls.Add(this.label_NINC);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_BoxC2";
            this.Text = "Form_Level2_BoxC2";
            this.Leave += new System.EventHandler(this.Form_Level2_BoxC2_Leave);
            this.Load += new System.EventHandler(this.Form_Level2_BoxC2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label_NINC, 0);
            this.Controls.SetChildIndex(this.numericUpDownNINC, 0);
            this.Controls.SetChildIndex(this.groupBox_IWRT, 0);
            this.Controls.SetChildIndex(this.groupBox_MGENPR, 0);
            this.Controls.SetChildIndex(this.label_R1, 0);
            this.Controls.SetChildIndex(this.textBoxR1, 0);
            this.Controls.SetChildIndex(this.label_R1_units, 0);
            this.Controls.SetChildIndex(this.label_R2, 0);
            this.Controls.SetChildIndex(this.textBoxR2, 0);
            this.Controls.SetChildIndex(this.label_R2_units, 0);
            this.Controls.SetChildIndex(this.label_HTCOVR, 0);
            this.Controls.SetChildIndex(this.textBoxHTCOVR, 0);
            this.Controls.SetChildIndex(this.label_HTCOVR_units, 0);
            this.Controls.SetChildIndex(this.label_DENSTY, 0);
            this.Controls.SetChildIndex(this.textBoxDENSTY, 0);
            this.Controls.SetChildIndex(this.label_DENSTY_units, 0);
            this.Controls.SetChildIndex(this.label_TRWID, 0);
            this.Controls.SetChildIndex(this.textBoxTRWID, 0);
            this.Controls.SetChildIndex(this.label_TRWID_units, 0);
            this.Controls.SetChildIndex(this.label_BDEPTH, 0);
            this.Controls.SetChildIndex(this.textBoxBDEPTH, 0);
            this.Controls.SetChildIndex(this.label_BDEPTH_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).EndInit();
            this.groupBox_IWRT.ResumeLayout(false);
            this.groupBox_IWRT.PerformLayout();
            this.groupBox_MGENPR.ResumeLayout(false);
            this.groupBox_MGENPR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// C-2 constructor
        /// </summary>
        /// <param name="cande">Pointer to C-2 container passed</param>
        public Form_Level2_BoxC2( CSolutionLevel2_BoxC2 cande, CA1MasterControl refMasterA1)
        {
            InitializeComponent();
            
            // The explicit cast requires element 0 of the level 1-2 solution statements to be a
            // CSolutionLevel2_BoxC1; any other type throws InvalidCastException here, before the
            // form is shown.
            refLevel2BoxC1 = (CSolutionLevel2_BoxC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
            m_refMasterA1 = refMasterA1;

            // TopLevel must be false before the form can be placed inside a parent control, where
            // it fills the available space.
            TopLevel = false;
            Dock = DockStyle.Fill;

            refLevel2BoxC2 = cande;
            btnAc = btnAccept;
        }

        /// <summary>
        /// Form Load
        /// 
        /// Fill in the controls from the input data.
        /// </summary>
        private void Form_Level2_BoxC2_Load(object sender, EventArgs e)
        {
            if (refLevel2BoxC2 != null)
            {
                // Set the class type name to validate what is being passed.
                String name = refLevel2BoxC2.GetType().Name;
                // When SetClassType fails, the result of FatalErrorMessage becomes Enabled and the
                // method returns before any control is filled or bound.
                if (!SetClassType(name))
                {
                    // Exit the form
                    Enabled = FatalErrorMessage(7043, "Error getting input definition in '" + name + "'");
                    return;
                }

                // Initialize controls.
                InitControl();

                // Make sure we do an output file for these guys.
                refLevel2BoxC2.SetIPLOT(3);

                // Set the controls.
                String defname = "NINC";
                // NumericUpDown rejects values outside its Minimum (default 0) to Maximum (999999)
                // range with ArgumentOutOfRangeException, so a stored NINC of -1 would throw here.
                numericUpDownNINC.Value = (decimal)refLevel2BoxC2.GetNINC();
                SetControl(defname, label_NINC, numericUpDownNINC);

                defname = "IWRT";
                SetControl(defname, groupBox_IWRT, groupBox_IWRT);
                SetControl(defname, radioMinimal, radioMinimal);
                SetControl(defname, radioStandard, radioStandard);
                SetControl(defname, radioPlusDuncan, radioPlusDuncan);
                SetControl(defname, radioPlusIfc, radioPlusIfc);
                // IWRT codes 0 to 3 map to the four buttons in order; any other code leaves the
                // group as it was, for example with nothing checked on a first load.
                if (refLevel2BoxC2.GetIWRT() == 0) radioMinimal.Checked = true;
                else if (refLevel2BoxC2.GetIWRT() == 1) radioStandard.Checked = true;
                else if (refLevel2BoxC2.GetIWRT() == 2) radioPlusDuncan.Checked = true;
                else if (refLevel2BoxC2.GetIWRT() == 3) radioPlusIfc.Checked = true;

                defname = "MGENPR";
                SetControl(defname, groupBox_MGENPR, groupBox_MGENPR);
                SetControl(defname, radioControl, radioControl);
                SetControl(defname, radioMirror, radioMirror);
                SetControl(defname, radioCreatedData, radioCreatedData);
                SetControl(defname, radioMaximum, radioMaximum);
                // MGENPR codes start at 1, not 0: 1 Control, 2 Mirror, 3 Created data, 4 Maximum;
                // a stored 0 leaves no mesh output button checked.
                if (refLevel2BoxC2.GetMGENPR() == 1) radioControl.Checked = true;
                else if (refLevel2BoxC2.GetMGENPR() == 2) radioMirror.Checked = true;
                else if (refLevel2BoxC2.GetMGENPR() == 3) radioCreatedData.Checked = true;
                else if (refLevel2BoxC2.GetMGENPR() == 4) radioMaximum.Checked = true;

                defname = "R1";
                textBoxR1.Text = refLevel2BoxC2.GetR1().ToString();
                SetControl(defname, label_R1, textBoxR1, label_R1_units);

                defname = "R2";
                textBoxR2.Text = refLevel2BoxC2.GetR2().ToString();
                SetControl(defname, label_R2, textBoxR2, label_R2_units);

                defname = "HTCOVR";
                textBoxHTCOVR.Text = refLevel2BoxC2.GetHTCOVR().ToString();
                SetControl(defname, label_HTCOVR, textBoxHTCOVR, label_HTCOVR_units);

                defname = "DENSTY";
                textBoxDENSTY.Text = refLevel2BoxC2.GetDENSTY().ToString();
                SetControl(defname, label_DENSTY, textBoxDENSTY, label_DENSTY_units);

                // EMBANKMENT
                defname = "TRWID";
                // For an embankment ("EMBA" after trimming) the trench gap is disabled and shown
                // as "0", and SetControl is skipped for it, so Accept later stores TRWID as 0.
                if (refLevel2BoxC1.GetWORD().Trim() == "EMBA")
                {
                    textBoxTRWID.Enabled = false;
                    textBoxTRWID.Text = "0";
                }
                else
                {
                    textBoxTRWID.Text = refLevel2BoxC2.GetTRWID().ToString();
                    SetControl(defname, label_TRWID, textBoxTRWID, label_TRWID_units);
                }

                defname = "BDEPTH";
                textBoxBDEPTH.Text = refLevel2BoxC2.GetBDEPTH().ToString();
                SetControl(defname, label_BDEPTH, textBoxBDEPTH, label_BDEPTH_units);

                // Cleared last so the values just loaded into the controls are not treated as user
                // edits.
                m_bInputChanged = false;                
            }
        }

        public event EventHandler NotifyParentFormToUpdateTree;     // Declare an event

        // Raise the event so the parent form can update its tree.
        protected void OnNotifyParentFormToUpdateTree()
        {
            // The null check keeps raising the event from throwing when no parent has subscribed;
            // the sender is passed as null.
            if (NotifyParentFormToUpdateTree != null)
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
        }


        /// <summary>
        /// Click event for Accept button
        /// 
        /// Read the controls back into the input data.
        /// For radios, it only has to execute for checked ones.  If one is checked, the 
        /// others will have to be unchecked.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written to the record unless every field passes CheckAllFields.
            if (CheckAllFields())
            {
                refLevel2BoxC2.SetNINC((int)numericUpDownNINC.Value);

                // When no button in a group is checked, no setter is called and the record keeps
                // its previous IWRT or MGENPR.
                if (radioMinimal.Checked) refLevel2BoxC2.SetIWRT(0);
                else if (radioStandard.Checked) refLevel2BoxC2.SetIWRT(1);
                else if (radioPlusDuncan.Checked) refLevel2BoxC2.SetIWRT(2);
                else if (radioPlusIfc.Checked) refLevel2BoxC2.SetIWRT(3);

                if (radioControl.Checked) refLevel2BoxC2.SetMGENPR(1);
                else if (radioMirror.Checked) refLevel2BoxC2.SetMGENPR(2);
                else if (radioCreatedData.Checked) refLevel2BoxC2.SetMGENPR(3);
                else if (radioMaximum.Checked) refLevel2BoxC2.SetMGENPR(4);

                // Each text box is converted with GetDoubleFromString; the disabled trench gap box
                // still holds "0" in the embankment case.
                refLevel2BoxC2.SetR1(GetDoubleFromString(textBoxR1.Text));
                refLevel2BoxC2.SetR2(GetDoubleFromString(textBoxR2.Text));
                refLevel2BoxC2.SetHTCOVR(GetDoubleFromString(textBoxHTCOVR.Text));
                refLevel2BoxC2.SetDENSTY(GetDoubleFromString(textBoxDENSTY.Text));
                refLevel2BoxC2.SetTRWID(GetDoubleFromString(textBoxTRWID.Text));
                refLevel2BoxC2.SetBDEPTH(GetDoubleFromString(textBoxBDEPTH.Text));

                // The NINC value changed here, so make sure the negative NINC values are reset.
                m_refMasterA1.ResetNINCValues();

                // The file is saved before LoadInputData and the tree event, so the reload and the
                // tree refresh both follow the values just accepted.
                SaveInputFile();
                m_refMasterA1.LoadInputData();
                OnNotifyParentFormToUpdateTree();

            }
        }

        /// <summary>
        /// Cancel click event.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reuses the Load handler, which ignores its arguments, to re-read every control from
            // the unchanged record; this discards edits and clears the changed flag.
            Form_Level2_BoxC2_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_Level2_BoxC2_Leave(object sender, EventArgs e)
        {

        }





        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_NINC;
        private System.Windows.Forms.NumericUpDown numericUpDownNINC;
        private System.Windows.Forms.GroupBox groupBox_IWRT;
        private System.Windows.Forms.RadioButton radioMinimal;
        private System.Windows.Forms.RadioButton radioPlusIfc;
        private System.Windows.Forms.RadioButton radioPlusDuncan;
        private System.Windows.Forms.RadioButton radioStandard;
        private System.Windows.Forms.GroupBox groupBox_MGENPR;
        private System.Windows.Forms.RadioButton radioMaximum;
        private System.Windows.Forms.RadioButton radioCreatedData;
        private System.Windows.Forms.RadioButton radioMirror;
        private System.Windows.Forms.RadioButton radioControl;
        private System.Windows.Forms.Label label_R1;
        private System.Windows.Forms.TextBox textBoxR1;
        private System.Windows.Forms.Label label_R1_units;
        private System.Windows.Forms.Label label_R2;
        private System.Windows.Forms.TextBox textBoxR2;
        private System.Windows.Forms.Label label_R2_units;
        private System.Windows.Forms.Label label_HTCOVR;
        private System.Windows.Forms.TextBox textBoxHTCOVR;
        private System.Windows.Forms.Label label_HTCOVR_units;
        private System.Windows.Forms.Label label_DENSTY;
        private System.Windows.Forms.TextBox textBoxDENSTY;
        private System.Windows.Forms.Label label_DENSTY_units;
        private System.Windows.Forms.Label label_TRWID;
        private System.Windows.Forms.TextBox textBoxTRWID;
        private System.Windows.Forms.Label label_TRWID_units;
        private System.Windows.Forms.Label label_BDEPTH;
        private System.Windows.Forms.TextBox textBoxBDEPTH;
        private System.Windows.Forms.Label label_BDEPTH_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

    }
}
