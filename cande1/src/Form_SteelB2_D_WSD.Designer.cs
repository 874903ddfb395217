namespace cande1
{
    partial class Form_SteelB2_D_WSD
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
            this.label_PFS1 = new System.Windows.Forms.Label();
            this.textBoxPFS1 = new System.Windows.Forms.TextBox();
            this.label_PFS2 = new System.Windows.Forms.Label();
            this.textBoxPFS2 = new System.Windows.Forms.TextBox();
            this.label_PFS3 = new System.Windows.Forms.Label();
            this.textBoxPFS3 = new System.Windows.Forms.TextBox();
            this.label_PFS4 = new System.Windows.Forms.Label();
            this.textBoxPFS4 = new System.Windows.Forms.TextBox();
            this.label_ADISP = new System.Windows.Forms.Label();
            this.textBoxADISP = new System.Windows.Forms.TextBox();
            this.label_ADISP_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(167, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Steel) B-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(163, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Design Safety Factors";
            // 
            // label_PFS1
            // 
            this.label_PFS1.Location = new System.Drawing.Point(12, 72);
            this.label_PFS1.Name = "label_PFS1";
            this.label_PFS1.Size = new System.Drawing.Size(282, 20);
            this.label_PFS1.TabIndex = 101;
            this.label_PFS1.Text = "Thrust yielding safety factor";
            this.label_PFS1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS1
            // 
            this.textBoxPFS1.Location = new System.Drawing.Point(300, 72);
            this.textBoxPFS1.Name = "textBoxPFS1";
            this.textBoxPFS1.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS1.TabIndex = 1;
            // 
            // label_PFS2
            // 
            this.label_PFS2.Location = new System.Drawing.Point(12, 98);
            this.label_PFS2.Name = "label_PFS2";
            this.label_PFS2.Size = new System.Drawing.Size(282, 20);
            this.label_PFS2.TabIndex = 102;
            this.label_PFS2.Text = "Global buckling safety factor";
            this.label_PFS2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS2
            // 
            this.textBoxPFS2.Location = new System.Drawing.Point(300, 98);
            this.textBoxPFS2.Name = "textBoxPFS2";
            this.textBoxPFS2.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS2.TabIndex = 2;
            // 
            // label_PFS3
            // 
            this.label_PFS3.Location = new System.Drawing.Point(12, 124);
            this.label_PFS3.Name = "label_PFS3";
            this.label_PFS3.Size = new System.Drawing.Size(282, 20);
            this.label_PFS3.TabIndex = 103;
            this.label_PFS3.Text = "Seam failure due to thrust stress safety factor";
            this.label_PFS3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS3
            // 
            this.textBoxPFS3.Location = new System.Drawing.Point(300, 124);
            this.textBoxPFS3.Name = "textBoxPFS3";
            this.textBoxPFS3.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS3.TabIndex = 3;
            // 
            // label_PFS4
            // 
            this.label_PFS4.Location = new System.Drawing.Point(12, 150);
            this.label_PFS4.Name = "label_PFS4";
            this.label_PFS4.Size = new System.Drawing.Size(282, 20);
            this.label_PFS4.TabIndex = 104;
            this.label_PFS4.Text = "Full plastic hinge penetration safety factor";
            this.label_PFS4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS4
            // 
            this.textBoxPFS4.Location = new System.Drawing.Point(300, 150);
            this.textBoxPFS4.Name = "textBoxPFS4";
            this.textBoxPFS4.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS4.TabIndex = 4;
            // 
            // label_ADISP
            // 
            this.label_ADISP.Location = new System.Drawing.Point(12, 176);
            this.label_ADISP.Name = "label_ADISP";
            this.label_ADISP.Size = new System.Drawing.Size(282, 20);
            this.label_ADISP.TabIndex = 105;
            this.label_ADISP.Text = "Maximum allowable vertical deflection percentage";
            this.label_ADISP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxADISP
            // 
            this.textBoxADISP.Location = new System.Drawing.Point(300, 176);
            this.textBoxADISP.Name = "textBoxADISP";
            this.textBoxADISP.Size = new System.Drawing.Size(100, 20);
            this.textBoxADISP.TabIndex = 5;
            // 
            // label_ADISP_units
            // 
            this.label_ADISP_units.AutoSize = true;
            this.label_ADISP_units.Location = new System.Drawing.Point(406, 180);
            this.label_ADISP_units.Name = "label_ADISP_units";
            this.label_ADISP_units.Size = new System.Drawing.Size(10, 13);
            this.label_ADISP_units.TabIndex = 205;
            this.label_ADISP_units.Text = "%";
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
            // Form_SteelB2_D_WSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_ADISP_units);
            this.Controls.Add(this.textBoxADISP);
            this.Controls.Add(this.label_ADISP);
            this.Controls.Add(this.textBoxPFS4);
            this.Controls.Add(this.label_PFS4);
            this.Controls.Add(this.textBoxPFS3);
            this.Controls.Add(this.label_PFS3);
            this.Controls.Add(this.textBoxPFS2);
            this.Controls.Add(this.label_PFS2);
            this.Controls.Add(this.textBoxPFS1);
            this.Controls.Add(this.label_PFS1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_SteelB2_D_WSD";
            this.Text = "Form_SteelB2_D_WSD";
            this.Leave += new System.EventHandler(this.Form_SteelB2_D_WSD_Leave);
            this.Load += new System.EventHandler(this.Form_SteelB2_D_WSD_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PFS1;
        private System.Windows.Forms.TextBox textBoxPFS1;
        private System.Windows.Forms.Label label_PFS2;
        private System.Windows.Forms.TextBox textBoxPFS2;
        private System.Windows.Forms.Label label_PFS3;
        private System.Windows.Forms.TextBox textBoxPFS3;
        private System.Windows.Forms.Label label_PFS4;
        private System.Windows.Forms.TextBox textBoxPFS4;
        private System.Windows.Forms.Label label_ADISP;
        private System.Windows.Forms.TextBox textBoxADISP;
        private System.Windows.Forms.Label label_ADISP_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
