namespace cande1
{
    partial class Form_MasterControlA1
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
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.textBoxHED = new System.Windows.Forms.TextBox();
            this.lbl_HED = new System.Windows.Forms.Label();
            this.lbl_NPGRPS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownNPGRPS = new System.Windows.Forms.NumericUpDown();
            this.textBoxITMAX = new System.Windows.Forms.TextBox();
            this.label_ITMAX = new System.Windows.Forms.Label();
            this.textBoxCULVERTID = new System.Windows.Forms.TextBox();
            this.label_CULVERTID = new System.Windows.Forms.Label();
            this.textBoxPROCESSID = new System.Windows.Forms.TextBox();
            this.label_PROCESSID = new System.Windows.Forms.Label();
            this.textBoxSUBDID = new System.Windows.Forms.TextBox();
            this.label_SUBDID = new System.Windows.Forms.Label();
            this.groupBox_XMODE.SuspendLayout();
            this.groupBox_LRFD.SuspendLayout();
            this.groupBox_LEVEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNPGRPS)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAccept
            // 
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(12, 480);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 10;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(106, 480);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox_XMODE
            // 
            this.groupBox_XMODE.Controls.Add(this.radioDesign);
            this.groupBox_XMODE.Controls.Add(this.radioAnalysis);
            this.groupBox_XMODE.Location = new System.Drawing.Point(12, 49);
            this.groupBox_XMODE.Name = "groupBox_XMODE";
            this.groupBox_XMODE.Size = new System.Drawing.Size(182, 68);
            this.groupBox_XMODE.TabIndex = 1;
            this.groupBox_XMODE.TabStop = false;
            this.groupBox_XMODE.Text = "Type of analysis";
            // 
            // radioDesign
            // 
            this.radioDesign.AutoSize = true;
            this.radioDesign.Enabled = false;
            this.radioDesign.Location = new System.Drawing.Point(15, 42);
            this.radioDesign.Name = "radioDesign";
            this.radioDesign.Size = new System.Drawing.Size(58, 17);
            this.radioDesign.TabIndex = 1;
            this.radioDesign.TabStop = true;
            this.radioDesign.Text = "Design";
            this.radioDesign.UseVisualStyleBackColor = true;
            // 
            // radioAnalysis
            // 
            this.radioAnalysis.AutoSize = true;
            this.radioAnalysis.Enabled = false;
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
            this.groupBox_LRFD.Location = new System.Drawing.Point(12, 123);
            this.groupBox_LRFD.Name = "groupBox_LRFD";
            this.groupBox_LRFD.Size = new System.Drawing.Size(182, 68);
            this.groupBox_LRFD.TabIndex = 2;
            this.groupBox_LRFD.TabStop = false;
            this.groupBox_LRFD.Text = "Method of analysis";
            // 
            // radioService
            // 
            this.radioService.AutoSize = true;
            this.radioService.Enabled = false;
            this.radioService.Location = new System.Drawing.Point(15, 42);
            this.radioService.Name = "radioService";
            this.radioService.Size = new System.Drawing.Size(61, 17);
            this.radioService.TabIndex = 1;
            this.radioService.TabStop = true;
            this.radioService.Text = "Service";
            this.radioService.UseVisualStyleBackColor = true;
            // 
            // radioLRFD
            // 
            this.radioLRFD.AutoSize = true;
            this.radioLRFD.Enabled = false;
            this.radioLRFD.Location = new System.Drawing.Point(15, 19);
            this.radioLRFD.Name = "radioLRFD";
            this.radioLRFD.Size = new System.Drawing.Size(53, 17);
            this.radioLRFD.TabIndex = 0;
            this.radioLRFD.TabStop = true;
            this.radioLRFD.Text = "LRFD";
            this.radioLRFD.UseVisualStyleBackColor = true;
            // 
            // groupBox_LEVEL
            // 
            this.groupBox_LEVEL.Controls.Add(this.radioLevel3);
            this.groupBox_LEVEL.Controls.Add(this.radioLevel2);
            this.groupBox_LEVEL.Controls.Add(this.radioLevel1);
            this.groupBox_LEVEL.Location = new System.Drawing.Point(12, 197);
            this.groupBox_LEVEL.Name = "groupBox_LEVEL";
            this.groupBox_LEVEL.Size = new System.Drawing.Size(182, 94);
            this.groupBox_LEVEL.TabIndex = 3;
            this.groupBox_LEVEL.TabStop = false;
            this.groupBox_LEVEL.Text = "Solution level";
            // 
            // radioLevel3
            // 
            this.radioLevel3.AutoSize = true;
            this.radioLevel3.Enabled = false;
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
            this.radioLevel2.Enabled = false;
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
            this.radioLevel1.Enabled = false;
            this.radioLevel1.Location = new System.Drawing.Point(15, 19);
            this.radioLevel1.Name = "radioLevel1";
            this.radioLevel1.Size = new System.Drawing.Size(110, 17);
            this.radioLevel1.TabIndex = 0;
            this.radioLevel1.TabStop = true;
            this.radioLevel1.Text = "Elasticity (Level 1)";
            this.radioLevel1.UseVisualStyleBackColor = true;
            this.radioLevel1.CheckedChanged += new System.EventHandler(this.radioLevel1_CheckedChanged);
            // 
            // textBoxHED
            // 
            this.textBoxHED.Location = new System.Drawing.Point(12, 301);
            this.textBoxHED.Name = "textBoxHED";
            this.textBoxHED.Size = new System.Drawing.Size(182, 20);
            this.textBoxHED.TabIndex = 4;
            this.textBoxHED.Tag = "text";
            // 
            // lbl_HED
            // 
            this.lbl_HED.AutoSize = true;
            this.lbl_HED.Location = new System.Drawing.Point(200, 308);
            this.lbl_HED.Name = "lbl_HED";
            this.lbl_HED.Size = new System.Drawing.Size(95, 13);
            this.lbl_HED.TabIndex = 5;
            this.lbl_HED.Text = "Heading for output";
            // 
            // lbl_NPGRPS
            // 
            this.lbl_NPGRPS.AutoSize = true;
            this.lbl_NPGRPS.Location = new System.Drawing.Point(200, 335);
            this.lbl_NPGRPS.Name = "lbl_NPGRPS";
            this.lbl_NPGRPS.Size = new System.Drawing.Size(166, 13);
            this.lbl_NPGRPS.TabIndex = 7;
            this.lbl_NPGRPS.Text = "Number of culvert element groups";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(179, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Master Control A-1";
            // 
            // numericUpDownNPGRPS
            // 
            this.numericUpDownNPGRPS.Enabled = false;
            this.numericUpDownNPGRPS.Location = new System.Drawing.Point(12, 332);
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
            this.numericUpDownNPGRPS.Size = new System.Drawing.Size(182, 20);
            this.numericUpDownNPGRPS.TabIndex = 5;
            this.numericUpDownNPGRPS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBoxITMAX
            // 
            this.textBoxITMAX.Location = new System.Drawing.Point(12, 364);
            this.textBoxITMAX.Name = "textBoxITMAX";
            this.textBoxITMAX.Size = new System.Drawing.Size(182, 20);
            this.textBoxITMAX.TabIndex = 6;
            // 
            // label_ITMAX
            // 
            this.label_ITMAX.AutoSize = true;
            this.label_ITMAX.Location = new System.Drawing.Point(200, 367);
            this.label_ITMAX.Name = "label_ITMAX";
            this.label_ITMAX.Size = new System.Drawing.Size(171, 13);
            this.label_ITMAX.TabIndex = 53;
            this.label_ITMAX.Text = "Maximum number of iterations/step";
            // 
            // textBoxCULVERTID
            // 
            this.textBoxCULVERTID.Location = new System.Drawing.Point(13, 397);
            this.textBoxCULVERTID.Name = "textBoxCULVERTID";
            this.textBoxCULVERTID.Size = new System.Drawing.Size(181, 20);
            this.textBoxCULVERTID.TabIndex = 7;
            // 
            // label_CULVERTID
            // 
            this.label_CULVERTID.AutoSize = true;
            this.label_CULVERTID.Location = new System.Drawing.Point(200, 400);
            this.label_CULVERTID.Name = "label_CULVERTID";
            this.label_CULVERTID.Size = new System.Drawing.Size(131, 13);
            this.label_CULVERTID.TabIndex = 55;
            this.label_CULVERTID.Text = "Culvert ID (Process 12-50)";
            // 
            // textBoxPROCESSID
            // 
            this.textBoxPROCESSID.Location = new System.Drawing.Point(12, 423);
            this.textBoxPROCESSID.Name = "textBoxPROCESSID";
            this.textBoxPROCESSID.Size = new System.Drawing.Size(181, 20);
            this.textBoxPROCESSID.TabIndex = 8;
            // 
            // label_PROCESSID
            // 
            this.label_PROCESSID.AutoSize = true;
            this.label_PROCESSID.Location = new System.Drawing.Point(200, 426);
            this.label_PROCESSID.Name = "label_PROCESSID";
            this.label_PROCESSID.Size = new System.Drawing.Size(136, 13);
            this.label_PROCESSID.TabIndex = 57;
            this.label_PROCESSID.Text = "Process ID (Process 12-50)";
            // 
            // textBoxSUBDID
            // 
            this.textBoxSUBDID.Location = new System.Drawing.Point(12, 449);
            this.textBoxSUBDID.Name = "textBoxSUBDID";
            this.textBoxSUBDID.Size = new System.Drawing.Size(181, 20);
            this.textBoxSUBDID.TabIndex = 9;
            // 
            // label_SUBDID
            // 
            this.label_SUBDID.AutoSize = true;
            this.label_SUBDID.Location = new System.Drawing.Point(200, 452);
            this.label_SUBDID.Name = "label_SUBDID";
            this.label_SUBDID.Size = new System.Drawing.Size(151, 13);
            this.label_SUBDID.TabIndex = 59;
            this.label_SUBDID.Text = "Subdomain ID (Process 12-50)";
            // 
            // Form_MasterControlA1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 513);
            this.Controls.Add(this.label_SUBDID);
            this.Controls.Add(this.textBoxSUBDID);
            this.Controls.Add(this.label_PROCESSID);
            this.Controls.Add(this.textBoxPROCESSID);
            this.Controls.Add(this.label_CULVERTID);
            this.Controls.Add(this.textBoxCULVERTID);
            this.Controls.Add(this.label_ITMAX);
            this.Controls.Add(this.textBoxITMAX);
            this.Controls.Add(this.numericUpDownNPGRPS);
            this.Controls.Add(this.groupBox_XMODE);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxHED);
            this.Controls.Add(this.lbl_NPGRPS);
            this.Controls.Add(this.groupBox_LEVEL);
            this.Controls.Add(this.groupBox_LRFD);
            this.Controls.Add(this.lbl_HED);
            this.Name = "Form_MasterControlA1";
            this.Text = "Master Control A-1";
            this.Leave += new System.EventHandler(this.Form_MasterControlA1_Leave);
            this.Load += new System.EventHandler(this.MasterControlA1_Load);
            this.Controls.SetChildIndex(this.lbl_HED, 0);
            this.Controls.SetChildIndex(this.groupBox_LRFD, 0);
            this.Controls.SetChildIndex(this.groupBox_LEVEL, 0);
            this.Controls.SetChildIndex(this.lbl_NPGRPS, 0);
            this.Controls.SetChildIndex(this.textBoxHED, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.groupBox_XMODE, 0);
            this.Controls.SetChildIndex(this.numericUpDownNPGRPS, 0);
            this.Controls.SetChildIndex(this.textBoxITMAX, 0);
            this.Controls.SetChildIndex(this.label_ITMAX, 0);
            this.Controls.SetChildIndex(this.textBoxCULVERTID, 0);
            this.Controls.SetChildIndex(this.label_CULVERTID, 0);
            this.Controls.SetChildIndex(this.textBoxPROCESSID, 0);
            this.Controls.SetChildIndex(this.label_PROCESSID, 0);
            this.Controls.SetChildIndex(this.textBoxSUBDID, 0);
            this.Controls.SetChildIndex(this.label_SUBDID, 0);
            this.groupBox_XMODE.ResumeLayout(false);
            this.groupBox_XMODE.PerformLayout();
            this.groupBox_LRFD.ResumeLayout(false);
            this.groupBox_LRFD.PerformLayout();
            this.groupBox_LEVEL.ResumeLayout(false);
            this.groupBox_LEVEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNPGRPS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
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
        private System.Windows.Forms.TextBox textBoxHED;
        private System.Windows.Forms.Label lbl_HED;
        private System.Windows.Forms.Label lbl_NPGRPS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownNPGRPS;
        private System.Windows.Forms.TextBox textBoxITMAX;
        private System.Windows.Forms.Label label_ITMAX;
        private System.Windows.Forms.TextBox textBoxCULVERTID;
        private System.Windows.Forms.Label label_CULVERTID;
        private System.Windows.Forms.TextBox textBoxPROCESSID;
        private System.Windows.Forms.Label label_PROCESSID;
        private System.Windows.Forms.TextBox textBoxSUBDID;
        private System.Windows.Forms.Label label_SUBDID;
    }
}
