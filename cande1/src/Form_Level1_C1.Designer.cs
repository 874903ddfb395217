using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cande1
{
    partial class Form_Level1_C1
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
            this.label_PDIA = new System.Windows.Forms.Label();
            this.textBoxPDIA = new System.Windows.Forms.TextBox();
            this.label_PDIA_units = new System.Windows.Forms.Label();
            this.label_SDEN = new System.Windows.Forms.Label();
            this.textBoxSDEN = new System.Windows.Forms.TextBox();
            this.label_SDEN_units = new System.Windows.Forms.Label();
            this.label_NINC = new System.Windows.Forms.Label();
            this.numericUpDownNINC = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ISLIP = new System.Windows.Forms.GroupBox();
            this.radioFrictionless = new System.Windows.Forms.RadioButton();
            this.radioFullyBonded = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).BeginInit();
            this.groupBox_ISLIP.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(173, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 1 - C-1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(140, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Major Input Parameters";
            // 
            // label_PDIA
            // 
            this.label_PDIA.AutoSize = true;
            this.label_PDIA.Location = new System.Drawing.Point(49, 68);
            this.label_PDIA.Name = "label_PDIA";
            this.label_PDIA.Size = new System.Drawing.Size(125, 13);
            this.label_PDIA.TabIndex = 2;
            this.label_PDIA.Text = "Average diameter of pipe";
            // 
            // textBoxPDIA
            // 
            this.textBoxPDIA.Location = new System.Drawing.Point(180, 65);
            this.textBoxPDIA.Name = "textBoxPDIA";
            this.textBoxPDIA.Size = new System.Drawing.Size(100, 20);
            this.textBoxPDIA.TabIndex = 1;
            // 
            // label_PDIA_units
            // 
            this.label_PDIA_units.AutoSize = true;
            this.label_PDIA_units.Location = new System.Drawing.Point(283, 72);
            this.label_PDIA_units.Name = "label_PDIA_units";
            this.label_PDIA_units.Size = new System.Drawing.Size(15, 13);
            this.label_PDIA_units.TabIndex = 4;
            this.label_PDIA_units.Text = "in";
            // 
            // label_SDEN
            // 
            this.label_SDEN.AutoSize = true;
            this.label_SDEN.Location = new System.Drawing.Point(27, 94);
            this.label_SDEN.Name = "label_SDEN";
            this.label_SDEN.Size = new System.Drawing.Size(147, 13);
            this.label_SDEN.TabIndex = 5;
            this.label_SDEN.Text = "Soil density of backfill material";
            // 
            // textBoxSDEN
            // 
            this.textBoxSDEN.Location = new System.Drawing.Point(180, 91);
            this.textBoxSDEN.Name = "textBoxSDEN";
            this.textBoxSDEN.Size = new System.Drawing.Size(100, 20);
            this.textBoxSDEN.TabIndex = 2;
            // 
            // label_SDEN_units
            // 
            this.label_SDEN_units.AutoSize = true;
            this.label_SDEN_units.Location = new System.Drawing.Point(283, 98);
            this.label_SDEN_units.Name = "label_SDEN_units";
            this.label_SDEN_units.Size = new System.Drawing.Size(38, 13);
            this.label_SDEN_units.TabIndex = 7;
            this.label_SDEN_units.Text = "lb/ft^3";
            // 
            // label_NINC
            // 
            this.label_NINC.AutoSize = true;
            this.label_NINC.Location = new System.Drawing.Point(67, 119);
            this.label_NINC.Name = "label_NINC";
            this.label_NINC.Size = new System.Drawing.Size(107, 13);
            this.label_NINC.TabIndex = 8;
            this.label_NINC.Text = "Number of load steps";
            // 
            // numericUpDownNINC
            // 
            this.numericUpDownNINC.Location = new System.Drawing.Point(180, 117);
            this.numericUpDownNINC.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownNINC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNINC.Name = "numericUpDownNINC";
            this.numericUpDownNINC.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownNINC.TabIndex = 3;
            this.numericUpDownNINC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox_ISLIP
            // 
            this.groupBox_ISLIP.Controls.Add(this.radioFrictionless);
            this.groupBox_ISLIP.Controls.Add(this.radioFullyBonded);
            this.groupBox_ISLIP.Location = new System.Drawing.Point(180, 164);
            this.groupBox_ISLIP.Name = "groupBox_ISLIP";
            this.groupBox_ISLIP.Size = new System.Drawing.Size(106, 68);
            this.groupBox_ISLIP.TabIndex = 4;
            this.groupBox_ISLIP.TabStop = false;
            this.groupBox_ISLIP.Text = "Pipe-soil interface";
            // 
            // radioFrictionless
            // 
            this.radioFrictionless.AutoSize = true;
            this.radioFrictionless.Location = new System.Drawing.Point(6, 42);
            this.radioFrictionless.Name = "radioFrictionless";
            this.radioFrictionless.Size = new System.Drawing.Size(77, 17);
            this.radioFrictionless.TabIndex = 1;
            this.radioFrictionless.TabStop = true;
            this.radioFrictionless.Text = "Frictionless";
            this.radioFrictionless.UseVisualStyleBackColor = true;
            // 
            // radioFullyBonded
            // 
            this.radioFullyBonded.AutoSize = true;
            this.radioFullyBonded.Location = new System.Drawing.Point(6, 19);
            this.radioFullyBonded.Name = "radioFullyBonded";
            this.radioFullyBonded.Size = new System.Drawing.Size(85, 17);
            this.radioFullyBonded.TabIndex = 0;
            this.radioFullyBonded.TabStop = true;
            this.radioFullyBonded.Text = "Fully bonded";
            this.radioFullyBonded.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 347);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 347);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_Level1_C1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 382);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_ISLIP);
            this.Controls.Add(this.numericUpDownNINC);
            this.Controls.Add(this.label_NINC);
            this.Controls.Add(this.label_SDEN_units);
            this.Controls.Add(this.textBoxSDEN);
            this.Controls.Add(this.label_SDEN);
            this.Controls.Add(this.label_PDIA_units);
            this.Controls.Add(this.textBoxPDIA);
            this.Controls.Add(this.label_PDIA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level1_C1";
            this.Text = "Form_Level1_C1";
            this.Leave += new System.EventHandler(this.Form_Level1_C1_Leave);
            this.Load += new System.EventHandler(this.Form_Level1_C1_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_PDIA, 0);
            this.Controls.SetChildIndex(this.textBoxPDIA, 0);
            this.Controls.SetChildIndex(this.label_PDIA_units, 0);
            this.Controls.SetChildIndex(this.label_SDEN, 0);
            this.Controls.SetChildIndex(this.textBoxSDEN, 0);
            this.Controls.SetChildIndex(this.label_SDEN_units, 0);
            this.Controls.SetChildIndex(this.label_NINC, 0);
            this.Controls.SetChildIndex(this.numericUpDownNINC, 0);
            this.Controls.SetChildIndex(this.groupBox_ISLIP, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).EndInit();
            this.groupBox_ISLIP.ResumeLayout(false);
            this.groupBox_ISLIP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label label1;
        private Label label2;
        private Label label_PDIA;
        private TextBox textBoxPDIA;
        private Label label_PDIA_units;
        private Label label_SDEN;
        private TextBox textBoxSDEN;
        private Label label_SDEN_units;
        private Label label_NINC;
        private NumericUpDown numericUpDownNINC;
        private GroupBox groupBox_ISLIP;
        private RadioButton radioFullyBonded;
        private RadioButton radioFrictionless;
        private Button btnAccept;
        private Button btnCancel;


    }
}
