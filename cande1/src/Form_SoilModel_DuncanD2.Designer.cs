namespace cande1
{
    partial class Form_SoilModel_DuncanD2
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_NON = new System.Windows.Forms.Label();
            this.numericUpDownNON = new System.Windows.Forms.NumericUpDown();
            this.label_RATIO = new System.Windows.Forms.Label();
            this.textBoxRATIO = new System.Windows.Forms.TextBox();
            this.groupBox_IBULK = new System.Windows.Forms.GroupBox();
            this.radioDuncanSelig = new System.Windows.Forms.RadioButton();
            this.radioDuncan = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNON)).BeginInit();
            this.groupBox_IBULK.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(88, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material Definition (Duncan/Duncan-Selig) - D-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(169, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Fundamental Controls";
            // 
            // label_NON
            // 
            this.label_NON.AutoSize = true;
            this.label_NON.Location = new System.Drawing.Point(120, 79);
            this.label_NON.Name = "label_NON";
            this.label_NON.Size = new System.Drawing.Size(111, 13);
            this.label_NON.TabIndex = 3;
            this.label_NON.Text = "LRFD stiffness control";
            // 
            // numericUpDownNON
            // 
            this.numericUpDownNON.Location = new System.Drawing.Point(238, 72);
            this.numericUpDownNON.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownNON.Name = "numericUpDownNON";
            this.numericUpDownNON.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownNON.TabIndex = 1;
            // 
            // label_RATIO
            // 
            this.label_RATIO.AutoSize = true;
            this.label_RATIO.Location = new System.Drawing.Point(121, 105);
            this.label_RATIO.Name = "label_RATIO";
            this.label_RATIO.Size = new System.Drawing.Size(111, 13);
            this.label_RATIO.TabIndex = 5;
            this.label_RATIO.Text = "Moduli averaging ratio";
            // 
            // textBoxRATIO
            // 
            this.textBoxRATIO.Location = new System.Drawing.Point(238, 98);
            this.textBoxRATIO.Name = "textBoxRATIO";
            this.textBoxRATIO.Size = new System.Drawing.Size(100, 20);
            this.textBoxRATIO.TabIndex = 2;
            // 
            // groupBox_IBULK
            // 
            this.groupBox_IBULK.Controls.Add(this.radioDuncanSelig);
            this.groupBox_IBULK.Controls.Add(this.radioDuncan);
            this.groupBox_IBULK.Location = new System.Drawing.Point(138, 135);
            this.groupBox_IBULK.Name = "groupBox_IBULK";
            this.groupBox_IBULK.Size = new System.Drawing.Size(200, 68);
            this.groupBox_IBULK.TabIndex = 3;
            this.groupBox_IBULK.TabStop = false;
            this.groupBox_IBULK.Text = "Soil model";
            // 
            // radioDuncanSelig
            // 
            this.radioDuncanSelig.AutoSize = true;
            this.radioDuncanSelig.Location = new System.Drawing.Point(6, 42);
            this.radioDuncanSelig.Name = "radioDuncanSelig";
            this.radioDuncanSelig.Size = new System.Drawing.Size(145, 17);
            this.radioDuncanSelig.TabIndex = 1;
            this.radioDuncanSelig.TabStop = true;
            this.radioDuncanSelig.Text = "Duncan/Selig formulation";
            this.radioDuncanSelig.UseVisualStyleBackColor = true;
            // 
            // radioDuncan
            // 
            this.radioDuncan.AutoSize = true;
            this.radioDuncan.Location = new System.Drawing.Point(6, 19);
            this.radioDuncan.Name = "radioDuncan";
            this.radioDuncan.Size = new System.Drawing.Size(117, 17);
            this.radioDuncan.TabIndex = 0;
            this.radioDuncan.TabStop = true;
            this.radioDuncan.Text = "Duncan formulation";
            this.radioDuncan.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_SoilModel_DuncanD2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_IBULK);
            this.Controls.Add(this.textBoxRATIO);
            this.Controls.Add(this.label_RATIO);
            this.Controls.Add(this.numericUpDownNON);
            this.Controls.Add(this.label_NON);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_SoilModel_DuncanD2";
            this.Text = "Form_SoilModel_DuncanD2";
            this.Leave += new System.EventHandler(this.Form_SoilModel_DuncanD2_Leave);
            this.Load += new System.EventHandler(this.Form_SoilModel_DuncanD2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_NON, 0);
            this.Controls.SetChildIndex(this.numericUpDownNON, 0);
            this.Controls.SetChildIndex(this.label_RATIO, 0);
            this.Controls.SetChildIndex(this.textBoxRATIO, 0);
            this.Controls.SetChildIndex(this.groupBox_IBULK, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNON)).EndInit();
            this.groupBox_IBULK.ResumeLayout(false);
            this.groupBox_IBULK.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_NON;
        private System.Windows.Forms.NumericUpDown numericUpDownNON;
        private System.Windows.Forms.Label label_RATIO;
        private System.Windows.Forms.TextBox textBoxRATIO;
        private System.Windows.Forms.GroupBox groupBox_IBULK;
        private System.Windows.Forms.RadioButton radioDuncanSelig;
        private System.Windows.Forms.RadioButton radioDuncan;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
