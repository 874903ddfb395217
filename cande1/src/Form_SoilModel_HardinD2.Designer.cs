using System;
using System.Windows.Forms;

namespace cande1
{
    partial class Form_SoilModel_HardinD2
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
            this.label_XNUMIN = new System.Windows.Forms.Label();
            this.textBoxXNUMIN = new System.Windows.Forms.TextBox();
            this.label_XNUMAX = new System.Windows.Forms.Label();
            this.textBoxXNUMAX = new System.Windows.Forms.TextBox();
            this.label_XQ = new System.Windows.Forms.Label();
            this.textBoxXQ = new System.Windows.Forms.TextBox();
            this.label_VOIDR = new System.Windows.Forms.Label();
            this.textBoxVOIDR = new System.Windows.Forms.TextBox();
            this.label_SAT = new System.Windows.Forms.Label();
            this.textBoxSAT = new System.Windows.Forms.TextBox();
            this.label_PI = new System.Windows.Forms.Label();
            this.textBoxPI = new System.Windows.Forms.TextBox();
            this.label_NON = new System.Windows.Forms.Label();
            this.numericUpDownNON = new System.Windows.Forms.NumericUpDown();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNON)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(83, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material Definition (Extended Hardin) - D-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(33, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(386, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Poisson\'s Ratio Parameters and Physical Soil Property Input";
            // 
            // label_XNUMIN
            // 
            this.label_XNUMIN.AutoSize = true;
            this.label_XNUMIN.Location = new System.Drawing.Point(86, 82);
            this.label_XNUMIN.Name = "label_XNUMIN";
            this.label_XNUMIN.Size = new System.Drawing.Size(165, 13);
            this.label_XNUMIN.TabIndex = 3;
            this.label_XNUMIN.Text = "Poisson\'s ratio for low shear strain";
            // 
            // textBoxXNUMIN
            // 
            this.textBoxXNUMIN.Location = new System.Drawing.Point(257, 75);
            this.textBoxXNUMIN.Name = "textBoxXNUMIN";
            this.textBoxXNUMIN.Size = new System.Drawing.Size(100, 20);
            this.textBoxXNUMIN.TabIndex = 1;
            // 
            // label_XNUMAX
            // 
            this.label_XNUMAX.AutoSize = true;
            this.label_XNUMAX.Location = new System.Drawing.Point(82, 108);
            this.label_XNUMAX.Name = "label_XNUMAX";
            this.label_XNUMAX.Size = new System.Drawing.Size(169, 13);
            this.label_XNUMAX.TabIndex = 5;
            this.label_XNUMAX.Text = "Poisson\'s ratio for high shear strain";
            // 
            // textBoxXNUMAX
            // 
            this.textBoxXNUMAX.Location = new System.Drawing.Point(257, 101);
            this.textBoxXNUMAX.Name = "textBoxXNUMAX";
            this.textBoxXNUMAX.Size = new System.Drawing.Size(100, 20);
            this.textBoxXNUMAX.TabIndex = 2;
            // 
            // label_XQ
            // 
            this.label_XQ.AutoSize = true;
            this.label_XQ.Location = new System.Drawing.Point(44, 134);
            this.label_XQ.Name = "label_XQ";
            this.label_XQ.Size = new System.Drawing.Size(207, 13);
            this.label_XQ.TabIndex = 7;
            this.label_XQ.Text = "Shape parameter for Poisson ratio function";
            // 
            // textBoxXQ
            // 
            this.textBoxXQ.Location = new System.Drawing.Point(257, 127);
            this.textBoxXQ.Name = "textBoxXQ";
            this.textBoxXQ.Size = new System.Drawing.Size(100, 20);
            this.textBoxXQ.TabIndex = 3;
            // 
            // label_VOIDR
            // 
            this.label_VOIDR.AutoSize = true;
            this.label_VOIDR.Location = new System.Drawing.Point(170, 160);
            this.label_VOIDR.Name = "label_VOIDR";
            this.label_VOIDR.Size = new System.Drawing.Size(81, 13);
            this.label_VOIDR.TabIndex = 9;
            this.label_VOIDR.Text = "Void ratio of soil";
            // 
            // textBoxVOIDR
            // 
            this.textBoxVOIDR.Location = new System.Drawing.Point(257, 153);
            this.textBoxVOIDR.Name = "textBoxVOIDR";
            this.textBoxVOIDR.Size = new System.Drawing.Size(100, 20);
            this.textBoxVOIDR.TabIndex = 4;
            // 
            // label_SAT
            // 
            this.label_SAT.AutoSize = true;
            this.label_SAT.Location = new System.Drawing.Point(173, 186);
            this.label_SAT.Name = "label_SAT";
            this.label_SAT.Size = new System.Drawing.Size(78, 13);
            this.label_SAT.TabIndex = 11;
            this.label_SAT.Text = "Saturation ratio";
            // 
            // textBoxSAT
            // 
            this.textBoxSAT.Location = new System.Drawing.Point(257, 179);
            this.textBoxSAT.Name = "textBoxSAT";
            this.textBoxSAT.Size = new System.Drawing.Size(100, 20);
            this.textBoxSAT.TabIndex = 5;
            // 
            // label_PI
            // 
            this.label_PI.AutoSize = true;
            this.label_PI.Location = new System.Drawing.Point(175, 212);
            this.label_PI.Name = "label_PI";
            this.label_PI.Size = new System.Drawing.Size(76, 13);
            this.label_PI.TabIndex = 13;
            this.label_PI.Text = "Plasticity index";
            // 
            // textBoxPI
            // 
            this.textBoxPI.Location = new System.Drawing.Point(257, 205);
            this.textBoxPI.Name = "textBoxPI";
            this.textBoxPI.Size = new System.Drawing.Size(100, 20);
            this.textBoxPI.TabIndex = 6;
            // 
            // label_NON
            // 
            this.label_NON.AutoSize = true;
            this.label_NON.Location = new System.Drawing.Point(124, 238);
            this.label_NON.Name = "label_NON";
            this.label_NON.Size = new System.Drawing.Size(127, 13);
            this.label_NON.TabIndex = 15;
            this.label_NON.Text = "Nonlinear iteration control";
            // 
            // numericUpDownNON
            // 
            this.numericUpDownNON.Location = new System.Drawing.Point(257, 231);
            this.numericUpDownNON.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownNON.Name = "numericUpDownNON";
            this.numericUpDownNON.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownNON.TabIndex = 7;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 8;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_SoilModel_HardinD2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.numericUpDownNON);
            this.Controls.Add(this.label_NON);
            this.Controls.Add(this.textBoxPI);
            this.Controls.Add(this.label_PI);
            this.Controls.Add(this.textBoxSAT);
            this.Controls.Add(this.label_SAT);
            this.Controls.Add(this.textBoxVOIDR);
            this.Controls.Add(this.label_VOIDR);
            this.Controls.Add(this.textBoxXQ);
            this.Controls.Add(this.label_XQ);
            this.Controls.Add(this.textBoxXNUMAX);
            this.Controls.Add(this.label_XNUMAX);
            this.Controls.Add(this.textBoxXNUMIN);
            this.Controls.Add(this.label_XNUMIN);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_SoilModel_HardinD2";
            this.Text = "Form_SoilModel_HardinD2";
            this.Leave += new System.EventHandler(this.Form_SoilModel_HardinD2_Leave);
            this.Load += new System.EventHandler(this.Form_SoilModel_HardinD2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_XNUMIN, 0);
            this.Controls.SetChildIndex(this.textBoxXNUMIN, 0);
            this.Controls.SetChildIndex(this.label_XNUMAX, 0);
            this.Controls.SetChildIndex(this.textBoxXNUMAX, 0);
            this.Controls.SetChildIndex(this.label_XQ, 0);
            this.Controls.SetChildIndex(this.textBoxXQ, 0);
            this.Controls.SetChildIndex(this.label_VOIDR, 0);
            this.Controls.SetChildIndex(this.textBoxVOIDR, 0);
            this.Controls.SetChildIndex(this.label_SAT, 0);
            this.Controls.SetChildIndex(this.textBoxSAT, 0);
            this.Controls.SetChildIndex(this.label_PI, 0);
            this.Controls.SetChildIndex(this.textBoxPI, 0);
            this.Controls.SetChildIndex(this.label_NON, 0);
            this.Controls.SetChildIndex(this.numericUpDownNON, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNON)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private Label label2;

        private Label label_XNUMIN;
        private TextBox textBoxXNUMIN;

        private Label label_XNUMAX;
        private TextBox textBoxXNUMAX;

        private Label label_XQ;
        private TextBox textBoxXQ;

        private Label label_VOIDR;
        private TextBox textBoxVOIDR;

        private Label label_SAT;
        private TextBox textBoxSAT;

        private Label label_PI;
        private TextBox textBoxPI;

        private Label label_NON;
        private NumericUpDown numericUpDownNON;
        private Button btnAccept;
        private Button btnCancel;
    }
}
