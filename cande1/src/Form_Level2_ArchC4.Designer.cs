namespace cande1
{
    partial class Form_Level2_ArchC4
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_R1 = new System.Windows.Forms.Label();
            this.textBoxR1 = new System.Windows.Forms.TextBox();
            this.label_THETA1 = new System.Windows.Forms.Label();
            this.textBoxTHETA1 = new System.Windows.Forms.TextBox();
            this.label_R1_units = new System.Windows.Forms.Label();
            this.label_THETA1_units = new System.Windows.Forms.Label();
            this.label_R2 = new System.Windows.Forms.Label();
            this.textBoxR2 = new System.Windows.Forms.TextBox();
            this.label_R2_units = new System.Windows.Forms.Label();
            this.label_THETA2 = new System.Windows.Forms.Label();
            this.textBoxTHETA2 = new System.Windows.Forms.TextBox();
            this.label_THETA2_units = new System.Windows.Forms.Label();
            this.label_R3 = new System.Windows.Forms.Label();
            this.textBoxR3 = new System.Windows.Forms.TextBox();
            this.label_R3_units = new System.Windows.Forms.Label();
            this.label_THETA3 = new System.Windows.Forms.Label();
            this.textBoxTHETA3 = new System.Windows.Forms.TextBox();
            this.label_THETA3_units = new System.Windows.Forms.Label();
            this.label_THETA4 = new System.Windows.Forms.Label();
            this.textBoxTHETA4 = new System.Windows.Forms.TextBox();
            this.label_THETA4_units = new System.Windows.Forms.Label();
            this.label_NTN = new System.Windows.Forms.Label();
            this.label_NCN = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.textBoxNTN = new System.Windows.Forms.TextBox();
            this.textBoxNCN = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "Level 2 - C-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(132, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Arch Segments and Angles";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(184, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Arch Mesh";
            // 
            // label_R1
            // 
            this.label_R1.AutoSize = true;
            this.label_R1.Location = new System.Drawing.Point(86, 79);
            this.label_R1.Name = "label_R1";
            this.label_R1.Size = new System.Drawing.Size(169, 13);
            this.label_R1.TabIndex = 3;
            this.label_R1.Text = "Radius of top arc (segment 1) - R1";
            // 
            // textBoxR1
            // 
            this.textBoxR1.Location = new System.Drawing.Point(262, 72);
            this.textBoxR1.Name = "textBoxR1";
            this.textBoxR1.Size = new System.Drawing.Size(100, 20);
            this.textBoxR1.TabIndex = 1;
            // 
            // label_THETA1
            // 
            this.label_THETA1.AutoSize = true;
            this.label_THETA1.Location = new System.Drawing.Point(147, 105);
            this.label_THETA1.Name = "label_THETA1";
            this.label_THETA1.Size = new System.Drawing.Size(109, 13);
            this.label_THETA1.TabIndex = 5;
            this.label_THETA1.Text = "Angle for R1 segment";
            // 
            // textBoxTHETA1
            // 
            this.textBoxTHETA1.Location = new System.Drawing.Point(262, 98);
            this.textBoxTHETA1.Name = "textBoxTHETA1";
            this.textBoxTHETA1.Size = new System.Drawing.Size(100, 20);
            this.textBoxTHETA1.TabIndex = 2;
            // 
            // label_R1_units
            // 
            this.label_R1_units.AutoSize = true;
            this.label_R1_units.Location = new System.Drawing.Point(365, 79);
            this.label_R1_units.Name = "label_R1_units";
            this.label_R1_units.Size = new System.Drawing.Size(15, 13);
            this.label_R1_units.TabIndex = 7;
            this.label_R1_units.Text = "in";
            // 
            // label_THETA1_units
            // 
            this.label_THETA1_units.AutoSize = true;
            this.label_THETA1_units.Location = new System.Drawing.Point(365, 105);
            this.label_THETA1_units.Name = "label_THETA1_units";
            this.label_THETA1_units.Size = new System.Drawing.Size(25, 13);
            this.label_THETA1_units.TabIndex = 8;
            this.label_THETA1_units.Text = "deg";
            // 
            // label_R2
            // 
            this.label_R2.AutoSize = true;
            this.label_R2.Location = new System.Drawing.Point(100, 131);
            this.label_R2.Name = "label_R2";
            this.label_R2.Size = new System.Drawing.Size(156, 13);
            this.label_R2.TabIndex = 9;
            this.label_R2.Text = "Radius of second segment - R2";
            // 
            // textBoxR2
            // 
            this.textBoxR2.Location = new System.Drawing.Point(262, 124);
            this.textBoxR2.Name = "textBoxR2";
            this.textBoxR2.Size = new System.Drawing.Size(100, 20);
            this.textBoxR2.TabIndex = 3;
            // 
            // label_R2_units
            // 
            this.label_R2_units.AutoSize = true;
            this.label_R2_units.Location = new System.Drawing.Point(365, 131);
            this.label_R2_units.Name = "label_R2_units";
            this.label_R2_units.Size = new System.Drawing.Size(15, 13);
            this.label_R2_units.TabIndex = 11;
            this.label_R2_units.Text = "in";
            // 
            // label_THETA2
            // 
            this.label_THETA2.AutoSize = true;
            this.label_THETA2.Location = new System.Drawing.Point(147, 157);
            this.label_THETA2.Name = "label_THETA2";
            this.label_THETA2.Size = new System.Drawing.Size(109, 13);
            this.label_THETA2.TabIndex = 12;
            this.label_THETA2.Text = "Angle for R2 segment";
            // 
            // textBoxTHETA2
            // 
            this.textBoxTHETA2.Location = new System.Drawing.Point(262, 150);
            this.textBoxTHETA2.Name = "textBoxTHETA2";
            this.textBoxTHETA2.Size = new System.Drawing.Size(100, 20);
            this.textBoxTHETA2.TabIndex = 4;
            // 
            // label_THETA2_units
            // 
            this.label_THETA2_units.AutoSize = true;
            this.label_THETA2_units.Location = new System.Drawing.Point(365, 157);
            this.label_THETA2_units.Name = "label_THETA2_units";
            this.label_THETA2_units.Size = new System.Drawing.Size(25, 13);
            this.label_THETA2_units.TabIndex = 14;
            this.label_THETA2_units.Text = "deg";
            // 
            // label_R3
            // 
            this.label_R3.AutoSize = true;
            this.label_R3.Location = new System.Drawing.Point(115, 183);
            this.label_R3.Name = "label_R3";
            this.label_R3.Size = new System.Drawing.Size(141, 13);
            this.label_R3.TabIndex = 15;
            this.label_R3.Text = "Radius of third segment - R3";
            // 
            // textBoxR3
            // 
            this.textBoxR3.Location = new System.Drawing.Point(262, 176);
            this.textBoxR3.Name = "textBoxR3";
            this.textBoxR3.Size = new System.Drawing.Size(100, 20);
            this.textBoxR3.TabIndex = 5;
            // 
            // label_R3_units
            // 
            this.label_R3_units.AutoSize = true;
            this.label_R3_units.Location = new System.Drawing.Point(365, 183);
            this.label_R3_units.Name = "label_R3_units";
            this.label_R3_units.Size = new System.Drawing.Size(15, 13);
            this.label_R3_units.TabIndex = 17;
            this.label_R3_units.Text = "in";
            // 
            // label_THETA3
            // 
            this.label_THETA3.AutoSize = true;
            this.label_THETA3.Location = new System.Drawing.Point(147, 209);
            this.label_THETA3.Name = "label_THETA3";
            this.label_THETA3.Size = new System.Drawing.Size(109, 13);
            this.label_THETA3.TabIndex = 18;
            this.label_THETA3.Text = "Angle for R3 segment";
            // 
            // textBoxTHETA3
            // 
            this.textBoxTHETA3.Location = new System.Drawing.Point(262, 202);
            this.textBoxTHETA3.Name = "textBoxTHETA3";
            this.textBoxTHETA3.Size = new System.Drawing.Size(100, 20);
            this.textBoxTHETA3.TabIndex = 6;
            // 
            // label_THETA3_units
            // 
            this.label_THETA3_units.AutoSize = true;
            this.label_THETA3_units.Location = new System.Drawing.Point(365, 209);
            this.label_THETA3_units.Name = "label_THETA3_units";
            this.label_THETA3_units.Size = new System.Drawing.Size(25, 13);
            this.label_THETA3_units.TabIndex = 20;
            this.label_THETA3_units.Text = "deg";
            // 
            // label_THETA4
            // 
            this.label_THETA4.AutoSize = true;
            this.label_THETA4.Location = new System.Drawing.Point(124, 235);
            this.label_THETA4.Name = "label_THETA4";
            this.label_THETA4.Size = new System.Drawing.Size(132, 13);
            this.label_THETA4.TabIndex = 21;
            this.label_THETA4.Text = "Base angle of R3 segment";
            // 
            // textBoxTHETA4
            // 
            this.textBoxTHETA4.Location = new System.Drawing.Point(262, 228);
            this.textBoxTHETA4.Name = "textBoxTHETA4";
            this.textBoxTHETA4.Size = new System.Drawing.Size(100, 20);
            this.textBoxTHETA4.TabIndex = 7;
            // 
            // label_THETA4_units
            // 
            this.label_THETA4_units.AutoSize = true;
            this.label_THETA4_units.Location = new System.Drawing.Point(365, 235);
            this.label_THETA4_units.Name = "label_THETA4_units";
            this.label_THETA4_units.Size = new System.Drawing.Size(25, 13);
            this.label_THETA4_units.TabIndex = 23;
            this.label_THETA4_units.Text = "deg";
            // 
            // label_NTN
            // 
            this.label_NTN.AutoSize = true;
            this.label_NTN.Location = new System.Drawing.Point(109, 261);
            this.label_NTN.Name = "label_NTN";
            this.label_NTN.Size = new System.Drawing.Size(147, 13);
            this.label_NTN.TabIndex = 24;
            this.label_NTN.Text = "Nodes assigned to segment 1";
            // 
            // label_NCN
            // 
            this.label_NCN.AutoSize = true;
            this.label_NCN.Location = new System.Drawing.Point(35, 287);
            this.label_NCN.Name = "label_NCN";
            this.label_NCN.Size = new System.Drawing.Size(221, 13);
            this.label_NCN.TabIndex = 26;
            this.label_NCN.Text = "Nodes assigned to segment 2 plus segment 1";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 10;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // textBoxNTN
            // 
            this.textBoxNTN.Location = new System.Drawing.Point(262, 254);
            this.textBoxNTN.Name = "textBoxNTN";
            this.textBoxNTN.Size = new System.Drawing.Size(100, 20);
            this.textBoxNTN.TabIndex = 8;
            // 
            // textBoxNCN
            // 
            this.textBoxNCN.Location = new System.Drawing.Point(262, 280);
            this.textBoxNCN.Name = "textBoxNCN";
            this.textBoxNCN.Size = new System.Drawing.Size(100, 20);
            this.textBoxNCN.TabIndex = 9;
            // 
            // Form_Level2_ArchC4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.textBoxNCN);
            this.Controls.Add(this.textBoxNTN);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_NCN);
            this.Controls.Add(this.label_NTN);
            this.Controls.Add(this.label_THETA4_units);
            this.Controls.Add(this.textBoxTHETA4);
            this.Controls.Add(this.label_THETA4);
            this.Controls.Add(this.label_THETA3_units);
            this.Controls.Add(this.textBoxTHETA3);
            this.Controls.Add(this.label_THETA3);
            this.Controls.Add(this.label_R3_units);
            this.Controls.Add(this.textBoxR3);
            this.Controls.Add(this.label_R3);
            this.Controls.Add(this.label_THETA2_units);
            this.Controls.Add(this.textBoxTHETA2);
            this.Controls.Add(this.label_THETA2);
            this.Controls.Add(this.label_R2_units);
            this.Controls.Add(this.textBoxR2);
            this.Controls.Add(this.label_R2);
            this.Controls.Add(this.label_THETA1_units);
            this.Controls.Add(this.label_R1_units);
            this.Controls.Add(this.textBoxTHETA1);
            this.Controls.Add(this.label_THETA1);
            this.Controls.Add(this.textBoxR1);
            this.Controls.Add(this.label_R1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_ArchC4";
            this.Text = "Form_Level2_ArchC4";
            this.Leave += new System.EventHandler(this.Form_Level2_ArchC4_Leave);
            this.Load += new System.EventHandler(this.Form_Level2_ArchC4_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label_R1, 0);
            this.Controls.SetChildIndex(this.textBoxR1, 0);
            this.Controls.SetChildIndex(this.label_THETA1, 0);
            this.Controls.SetChildIndex(this.textBoxTHETA1, 0);
            this.Controls.SetChildIndex(this.label_R1_units, 0);
            this.Controls.SetChildIndex(this.label_THETA1_units, 0);
            this.Controls.SetChildIndex(this.label_R2, 0);
            this.Controls.SetChildIndex(this.textBoxR2, 0);
            this.Controls.SetChildIndex(this.label_R2_units, 0);
            this.Controls.SetChildIndex(this.label_THETA2, 0);
            this.Controls.SetChildIndex(this.textBoxTHETA2, 0);
            this.Controls.SetChildIndex(this.label_THETA2_units, 0);
            this.Controls.SetChildIndex(this.label_R3, 0);
            this.Controls.SetChildIndex(this.textBoxR3, 0);
            this.Controls.SetChildIndex(this.label_R3_units, 0);
            this.Controls.SetChildIndex(this.label_THETA3, 0);
            this.Controls.SetChildIndex(this.textBoxTHETA3, 0);
            this.Controls.SetChildIndex(this.label_THETA3_units, 0);
            this.Controls.SetChildIndex(this.label_THETA4, 0);
            this.Controls.SetChildIndex(this.textBoxTHETA4, 0);
            this.Controls.SetChildIndex(this.label_THETA4_units, 0);
            this.Controls.SetChildIndex(this.label_NTN, 0);
            this.Controls.SetChildIndex(this.label_NCN, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.textBoxNTN, 0);
            this.Controls.SetChildIndex(this.textBoxNCN, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_R1;
        private System.Windows.Forms.TextBox textBoxR1;
        private System.Windows.Forms.Label label_THETA1;
        private System.Windows.Forms.TextBox textBoxTHETA1;
        private System.Windows.Forms.Label label_R1_units;
        private System.Windows.Forms.Label label_THETA1_units;
        private System.Windows.Forms.Label label_R2;
        private System.Windows.Forms.TextBox textBoxR2;
        private System.Windows.Forms.Label label_R2_units;
        private System.Windows.Forms.Label label_THETA2;
        private System.Windows.Forms.TextBox textBoxTHETA2;
        private System.Windows.Forms.Label label_THETA2_units;
        private System.Windows.Forms.Label label_R3;
        private System.Windows.Forms.TextBox textBoxR3;
        private System.Windows.Forms.Label label_R3_units;
        private System.Windows.Forms.Label label_THETA3;
        private System.Windows.Forms.TextBox textBoxTHETA3;
        private System.Windows.Forms.Label label_THETA3_units;
        private System.Windows.Forms.Label label_THETA4;
        private System.Windows.Forms.TextBox textBoxTHETA4;
        private System.Windows.Forms.Label label_THETA4_units;
        private System.Windows.Forms.Label label_NTN;
        private System.Windows.Forms.Label label_NCN;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox textBoxNTN;
        private System.Windows.Forms.TextBox textBoxNCN;
    }
}
