namespace cande1
{
    partial class Form_PlasticB4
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
            this.label_PHI1 = new System.Windows.Forms.Label();
            this.textBoxPHI1 = new System.Windows.Forms.TextBox();
            this.label_PHI2 = new System.Windows.Forms.Label();
            this.textBoxPHI2 = new System.Windows.Forms.TextBox();
            this.label_PHI3 = new System.Windows.Forms.Label();
            this.textBoxPHI3 = new System.Windows.Forms.TextBox();
            this.label_ADISP = new System.Windows.Forms.Label();
            this.textBoxADISP = new System.Windows.Forms.TextBox();
            this.label_ADISP_units = new System.Windows.Forms.Label();
            this.label_TSTRN = new System.Windows.Forms.Label();
            this.textBoxTSTRN = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(170, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Plastic) B-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(151, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Resistance Factors for LRFD";
            // 
            // label_PHI1
            // 
            this.label_PHI1.Location = new System.Drawing.Point(12, 72);
            this.label_PHI1.Name = "label_PHI1";
            this.label_PHI1.Size = new System.Drawing.Size(322, 20);
            this.label_PHI1.TabIndex = 101;
            this.label_PHI1.Text = "Resistance factor for wall area failure due to thrust";
            this.label_PHI1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPHI1
            // 
            this.textBoxPHI1.Location = new System.Drawing.Point(340, 72);
            this.textBoxPHI1.Name = "textBoxPHI1";
            this.textBoxPHI1.Size = new System.Drawing.Size(100, 20);
            this.textBoxPHI1.TabIndex = 1;
            // 
            // label_PHI2
            // 
            this.label_PHI2.Location = new System.Drawing.Point(12, 98);
            this.label_PHI2.Name = "label_PHI2";
            this.label_PHI2.Size = new System.Drawing.Size(322, 20);
            this.label_PHI2.TabIndex = 102;
            this.label_PHI2.Text = "Resistance factor for global buckling";
            this.label_PHI2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPHI2
            // 
            this.textBoxPHI2.Location = new System.Drawing.Point(340, 98);
            this.textBoxPHI2.Name = "textBoxPHI2";
            this.textBoxPHI2.Size = new System.Drawing.Size(100, 20);
            this.textBoxPHI2.TabIndex = 2;
            // 
            // label_PHI3
            // 
            this.label_PHI3.Location = new System.Drawing.Point(12, 124);
            this.label_PHI3.Name = "label_PHI3";
            this.label_PHI3.Size = new System.Drawing.Size(322, 20);
            this.label_PHI3.TabIndex = 103;
            this.label_PHI3.Text = "Resistance factor for combined strain limit";
            this.label_PHI3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPHI3
            // 
            this.textBoxPHI3.Location = new System.Drawing.Point(340, 124);
            this.textBoxPHI3.Name = "textBoxPHI3";
            this.textBoxPHI3.Size = new System.Drawing.Size(100, 20);
            this.textBoxPHI3.TabIndex = 3;
            // 
            // label_ADISP
            // 
            this.label_ADISP.Location = new System.Drawing.Point(12, 150);
            this.label_ADISP.Name = "label_ADISP";
            this.label_ADISP.Size = new System.Drawing.Size(322, 20);
            this.label_ADISP.TabIndex = 104;
            this.label_ADISP.Text = "Allowable percent deflection at service load";
            this.label_ADISP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxADISP
            // 
            this.textBoxADISP.Location = new System.Drawing.Point(340, 150);
            this.textBoxADISP.Name = "textBoxADISP";
            this.textBoxADISP.Size = new System.Drawing.Size(100, 20);
            this.textBoxADISP.TabIndex = 4;
            // 
            // label_ADISP_units
            // 
            this.label_ADISP_units.AutoSize = true;
            this.label_ADISP_units.Location = new System.Drawing.Point(446, 154);
            this.label_ADISP_units.Name = "label_ADISP_units";
            this.label_ADISP_units.Size = new System.Drawing.Size(10, 13);
            this.label_ADISP_units.TabIndex = 204;
            this.label_ADISP_units.Text = "%";
            // 
            // label_TSTRN
            // 
            this.label_TSTRN.Location = new System.Drawing.Point(12, 176);
            this.label_TSTRN.Name = "label_TSTRN";
            this.label_TSTRN.Size = new System.Drawing.Size(322, 20);
            this.label_TSTRN.TabIndex = 105;
            this.label_TSTRN.Text = "Allowable tensile strain at service load";
            this.label_TSTRN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTSTRN
            // 
            this.textBoxTSTRN.Location = new System.Drawing.Point(340, 176);
            this.textBoxTSTRN.Name = "textBoxTSTRN";
            this.textBoxTSTRN.Size = new System.Drawing.Size(100, 20);
            this.textBoxTSTRN.TabIndex = 5;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_PlasticB4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(500, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxTSTRN);
            this.Controls.Add(this.label_TSTRN);
            this.Controls.Add(this.label_ADISP_units);
            this.Controls.Add(this.textBoxADISP);
            this.Controls.Add(this.label_ADISP);
            this.Controls.Add(this.textBoxPHI3);
            this.Controls.Add(this.label_PHI3);
            this.Controls.Add(this.textBoxPHI2);
            this.Controls.Add(this.label_PHI2);
            this.Controls.Add(this.textBoxPHI1);
            this.Controls.Add(this.label_PHI1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_PlasticB4";
            this.Text = "Form_PlasticB4";
            this.Leave += new System.EventHandler(this.Form_PlasticB4_Leave);
            this.Load += new System.EventHandler(this.Form_PlasticB4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PHI1;
        private System.Windows.Forms.TextBox textBoxPHI1;
        private System.Windows.Forms.Label label_PHI2;
        private System.Windows.Forms.TextBox textBoxPHI2;
        private System.Windows.Forms.Label label_PHI3;
        private System.Windows.Forms.TextBox textBoxPHI3;
        private System.Windows.Forms.Label label_ADISP;
        private System.Windows.Forms.TextBox textBoxADISP;
        private System.Windows.Forms.Label label_ADISP_units;
        private System.Windows.Forms.Label label_TSTRN;
        private System.Windows.Forms.TextBox textBoxTSTRN;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
