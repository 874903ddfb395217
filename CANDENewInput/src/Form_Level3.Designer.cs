namespace CANDENewInput
{
    partial class Form_Level3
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
            this.label_Title = new System.Windows.Forms.Label();
            this.radioImport = new System.Windows.Forms.RadioButton();
            this.button_Import = new System.Windows.Forms.Button();
            this.radioDefault = new System.Windows.Forms.RadioButton();
            this.groupBox_Counts = new System.Windows.Forms.GroupBox();
            this.label_Mesh = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.numericUpDown_NPT = new System.Windows.Forms.NumericUpDown();
            this.label_NPT = new System.Windows.Forms.Label();
            this.numericUpDown_NELEM = new System.Windows.Forms.NumericUpDown();
            this.label_NELEM = new System.Windows.Forms.Label();
            this.numericUpDown_NBPTC = new System.Windows.Forms.NumericUpDown();
            this.label_NBPTC = new System.Windows.Forms.Label();
            this.numericUpDown_NSMAT = new System.Windows.Forms.NumericUpDown();
            this.label_NSMAT = new System.Windows.Forms.Label();
            this.numericUpDown_NXMAT = new System.Windows.Forms.NumericUpDown();
            this.label_NXMAT = new System.Windows.Forms.Label();
            this.numericUpDown_NINC = new System.Windows.Forms.NumericUpDown();
            this.label_NINC = new System.Windows.Forms.Label();
            this.groupBox_Counts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NELEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NBPTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NSMAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NXMAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Location = new System.Drawing.Point(230, 9);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(120, 20);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "Level 3 Mesh";
            // 
            // radioImport
            // 
            this.radioImport.AutoSize = true;
            this.radioImport.Location = new System.Drawing.Point(16, 45);
            this.radioImport.Name = "radioImport";
            this.radioImport.Size = new System.Drawing.Size(330, 17);
            this.radioImport.TabIndex = 1;
            this.radioImport.Text = "Import a mesh (CANDE-89 plot file, NASTRAN file or mesh XML)";
            this.radioImport.UseVisualStyleBackColor = true;
            this.radioImport.CheckedChanged += new System.EventHandler(this.radioImport_CheckedChanged);
            // 
            // button_Import
            // 
            this.button_Import.Location = new System.Drawing.Point(36, 68);
            this.button_Import.Name = "button_Import";
            this.button_Import.Size = new System.Drawing.Size(100, 23);
            this.button_Import.TabIndex = 2;
            this.button_Import.Text = "Import mesh...";
            this.button_Import.UseVisualStyleBackColor = true;
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
            // 
            // radioDefault
            // 
            this.radioDefault.AutoSize = true;
            this.radioDefault.Checked = true;
            this.radioDefault.Location = new System.Drawing.Point(16, 103);
            this.radioDefault.Name = "radioDefault";
            this.radioDefault.Size = new System.Drawing.Size(420, 17);
            this.radioDefault.TabIndex = 3;
            this.radioDefault.TabStop = true;
            this.radioDefault.Text = "Give the mesh size only (node, element and boundary lines are edited later)";
            this.radioDefault.UseVisualStyleBackColor = true;
            this.radioDefault.CheckedChanged += new System.EventHandler(this.radioDefault_CheckedChanged);
            // 
            // groupBox_Counts
            // 
            this.groupBox_Counts.Controls.Add(this.label_NPT);
            this.groupBox_Counts.Controls.Add(this.numericUpDown_NPT);
            this.groupBox_Counts.Controls.Add(this.label_NELEM);
            this.groupBox_Counts.Controls.Add(this.numericUpDown_NELEM);
            this.groupBox_Counts.Controls.Add(this.label_NBPTC);
            this.groupBox_Counts.Controls.Add(this.numericUpDown_NBPTC);
            this.groupBox_Counts.Controls.Add(this.label_NSMAT);
            this.groupBox_Counts.Controls.Add(this.numericUpDown_NSMAT);
            this.groupBox_Counts.Controls.Add(this.label_NXMAT);
            this.groupBox_Counts.Controls.Add(this.numericUpDown_NXMAT);
            this.groupBox_Counts.Controls.Add(this.label_NINC);
            this.groupBox_Counts.Controls.Add(this.numericUpDown_NINC);
            this.groupBox_Counts.Location = new System.Drawing.Point(36, 126);
            this.groupBox_Counts.Name = "groupBox_Counts";
            this.groupBox_Counts.Size = new System.Drawing.Size(330, 190);
            this.groupBox_Counts.TabIndex = 4;
            this.groupBox_Counts.TabStop = false;
            this.groupBox_Counts.Text = "Mesh size";
            // 
            // label_NPT
            // 
            this.label_NPT.AutoSize = true;
            this.label_NPT.Location = new System.Drawing.Point(90, 25);
            this.label_NPT.Name = "label_NPT";
            this.label_NPT.Size = new System.Drawing.Size(180, 13);
            this.label_NPT.TabIndex = 1;
            this.label_NPT.Text = "Number of nodes (NPT)";
            // 
            // numericUpDown_NPT
            // 
            this.numericUpDown_NPT.Location = new System.Drawing.Point(12, 22);
            this.numericUpDown_NPT.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_NPT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NPT.Name = "numericUpDown_NPT";
            this.numericUpDown_NPT.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_NPT.TabIndex = 0;
            this.numericUpDown_NPT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NPT.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_NELEM
            // 
            this.label_NELEM.AutoSize = true;
            this.label_NELEM.Location = new System.Drawing.Point(90, 53);
            this.label_NELEM.Name = "label_NELEM";
            this.label_NELEM.Size = new System.Drawing.Size(180, 13);
            this.label_NELEM.TabIndex = 3;
            this.label_NELEM.Text = "Number of elements (NELEM)";
            // 
            // numericUpDown_NELEM
            // 
            this.numericUpDown_NELEM.Location = new System.Drawing.Point(12, 50);
            this.numericUpDown_NELEM.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_NELEM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NELEM.Name = "numericUpDown_NELEM";
            this.numericUpDown_NELEM.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_NELEM.TabIndex = 2;
            this.numericUpDown_NELEM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NELEM.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_NBPTC
            // 
            this.label_NBPTC.AutoSize = true;
            this.label_NBPTC.Location = new System.Drawing.Point(90, 81);
            this.label_NBPTC.Name = "label_NBPTC";
            this.label_NBPTC.Size = new System.Drawing.Size(180, 13);
            this.label_NBPTC.TabIndex = 5;
            this.label_NBPTC.Text = "Number of boundary conditions (NBPTC)";
            // 
            // numericUpDown_NBPTC
            // 
            this.numericUpDown_NBPTC.Location = new System.Drawing.Point(12, 78);
            this.numericUpDown_NBPTC.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_NBPTC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NBPTC.Name = "numericUpDown_NBPTC";
            this.numericUpDown_NBPTC.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_NBPTC.TabIndex = 4;
            this.numericUpDown_NBPTC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NBPTC.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_NSMAT
            // 
            this.label_NSMAT.AutoSize = true;
            this.label_NSMAT.Location = new System.Drawing.Point(90, 109);
            this.label_NSMAT.Name = "label_NSMAT";
            this.label_NSMAT.Size = new System.Drawing.Size(180, 13);
            this.label_NSMAT.TabIndex = 7;
            this.label_NSMAT.Text = "Number of soil materials (NSMAT)";
            // 
            // numericUpDown_NSMAT
            // 
            this.numericUpDown_NSMAT.Location = new System.Drawing.Point(12, 106);
            this.numericUpDown_NSMAT.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_NSMAT.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_NSMAT.Name = "numericUpDown_NSMAT";
            this.numericUpDown_NSMAT.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_NSMAT.TabIndex = 6;
            this.numericUpDown_NSMAT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NSMAT.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_NXMAT
            // 
            this.label_NXMAT.AutoSize = true;
            this.label_NXMAT.Location = new System.Drawing.Point(90, 137);
            this.label_NXMAT.Name = "label_NXMAT";
            this.label_NXMAT.Size = new System.Drawing.Size(180, 13);
            this.label_NXMAT.TabIndex = 9;
            this.label_NXMAT.Text = "Number of interface materials (NXMAT)";
            // 
            // numericUpDown_NXMAT
            // 
            this.numericUpDown_NXMAT.Location = new System.Drawing.Point(12, 134);
            this.numericUpDown_NXMAT.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_NXMAT.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_NXMAT.Name = "numericUpDown_NXMAT";
            this.numericUpDown_NXMAT.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_NXMAT.TabIndex = 8;
            this.numericUpDown_NXMAT.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_NXMAT.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_NINC
            // 
            this.label_NINC.AutoSize = true;
            this.label_NINC.Location = new System.Drawing.Point(90, 165);
            this.label_NINC.Name = "label_NINC";
            this.label_NINC.Size = new System.Drawing.Size(180, 13);
            this.label_NINC.TabIndex = 11;
            this.label_NINC.Text = "Construction increments (NINC)";
            // 
            // numericUpDown_NINC
            // 
            this.numericUpDown_NINC.Location = new System.Drawing.Point(12, 162);
            this.numericUpDown_NINC.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_NINC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NINC.Name = "numericUpDown_NINC";
            this.numericUpDown_NINC.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_NINC.TabIndex = 10;
            this.numericUpDown_NINC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NINC.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_Mesh
            // 
            this.label_Mesh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Mesh.Location = new System.Drawing.Point(16, 326);
            this.label_Mesh.Name = "label_Mesh";
            this.label_Mesh.Size = new System.Drawing.Size(590, 80);
            this.label_Mesh.TabIndex = 5;
            this.label_Mesh.Text = "Mesh:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::CANDENewInput.Properties.Resources.CANDELogo2;
            this.pictureBox1.Location = new System.Drawing.Point(619, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(280, 164);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // Form_Level3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(906, 436);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_Mesh);
            this.Controls.Add(this.groupBox_Counts);
            this.Controls.Add(this.radioDefault);
            this.Controls.Add(this.button_Import);
            this.Controls.Add(this.radioImport);
            this.Controls.Add(this.label_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Level3";
            this.Text = "Level 3 Mesh";
            this.Load += new System.EventHandler(this.Form_Level3_Load);
            this.groupBox_Counts.ResumeLayout(false);
            this.groupBox_Counts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NELEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NBPTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NSMAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NXMAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.RadioButton radioImport;
        private System.Windows.Forms.Button button_Import;
        private System.Windows.Forms.RadioButton radioDefault;
        private System.Windows.Forms.GroupBox groupBox_Counts;
        private System.Windows.Forms.Label label_Mesh;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown_NPT;
        private System.Windows.Forms.Label label_NPT;
        private System.Windows.Forms.NumericUpDown numericUpDown_NELEM;
        private System.Windows.Forms.Label label_NELEM;
        private System.Windows.Forms.NumericUpDown numericUpDown_NBPTC;
        private System.Windows.Forms.Label label_NBPTC;
        private System.Windows.Forms.NumericUpDown numericUpDown_NSMAT;
        private System.Windows.Forms.Label label_NSMAT;
        private System.Windows.Forms.NumericUpDown numericUpDown_NXMAT;
        private System.Windows.Forms.Label label_NXMAT;
        private System.Windows.Forms.NumericUpDown numericUpDown_NINC;
        private System.Windows.Forms.Label label_NINC;
    }
}
