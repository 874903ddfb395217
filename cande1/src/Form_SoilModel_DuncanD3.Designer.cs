using System.ComponentModel;

namespace cande1
{
    partial class Form_SoilModel_DuncanD3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Windows 7.0, XP Form Designer generated code
        private System.Windows.Forms.
            Label label1;
        private System.Windows.Forms.
            Label label2;
        private System.Windows.Forms.
            Label label_C;
        private System.Windows.Forms.
            TextBox textBoxC;
        private System.Windows.Forms.
            Label label_C_units;
        private System.Windows.Forms.
            Label label_PHIO;
        private System.Windows.Forms.
            TextBox textBoxPHIO;
        private System.Windows.Forms.
            Label label_PHIO_units;
        private System.Windows.Forms.
            Label label_DPHI;
        private System.Windows.Forms.
            TextBox textBoxDPHI;
        private System.Windows.Forms.
            Label label_DPHI_units;
        private System.Windows.Forms.
            Label label_ZK;
        private System.Windows.Forms.
            TextBox textBoxZK;
        private System.Windows.Forms.
            Label label_ZN;
        private System.Windows.Forms.
            TextBox textBoxZN;
        private System.Windows.Forms.
            Label label_RF;
        private System.Windows.Forms.
            TextBox textBoxRF;

        private System.Windows.Forms.
            Button btnAccept;
        private System.Windows.Forms.
            Button btnCancel;

        #endregion     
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

        #region Windows 7.0, XP Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_C = new System.Windows.Forms.Label();
            this.textBoxC = new System.Windows.Forms.TextBox();
            this.label_C_units = new System.Windows.Forms.Label();
            this.label_PHIO = new System.Windows.Forms.Label();
            this.textBoxPHIO = new System.Windows.Forms.TextBox();
            this.label_PHIO_units = new System.Windows.Forms.Label();
            this.label_DPHI = new System.Windows.Forms.Label();
            this.textBoxDPHI = new System.Windows.Forms.TextBox();
            this.label_DPHI_units = new System.Windows.Forms.Label();
            this.label_ZK = new System.Windows.Forms.Label();
            this.textBoxZK = new System.Windows.Forms.TextBox();
            this.label_ZN = new System.Windows.Forms.Label();
            this.textBoxZN = new System.Windows.Forms.TextBox();
            this.label_RF = new System.Windows.Forms.Label();
            this.textBoxRF = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(67, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(309, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material Definition (Duncan/Duncan-Selig) - D-3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(86, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Parameters for Tangent Young\'s Modulus";
            // 
            // label_C
            // 
            this.label_C.AutoSize = true;
            this.label_C.Location = new System.Drawing.Point(143, 74);
            this.label_C.Name = "label_C";
            this.label_C.Size = new System.Drawing.Size(95, 13);
            this.label_C.TabIndex = 3;
            this.label_C.Text = "Cohesion intercept";
            // 
            // textBoxC
            // 
            this.textBoxC.Location = new System.Drawing.Point(244, 67);
            this.textBoxC.Name = "textBoxC";
            this.textBoxC.Size = new System.Drawing.Size(100, 20);
            this.textBoxC.TabIndex = 1;
            // 
            // label_C_units
            // 
            this.label_C_units.AutoSize = true;
            this.label_C_units.Location = new System.Drawing.Point(347, 74);
            this.label_C_units.Name = "label_C_units";
            this.label_C_units.Size = new System.Drawing.Size(20, 13);
            this.label_C_units.TabIndex = 5;
            this.label_C_units.Text = "psi";
            // 
            // label_PHIO
            // 
            this.label_PHIO.AutoSize = true;
            this.label_PHIO.Location = new System.Drawing.Point(144, 100);
            this.label_PHIO.Name = "label_PHIO";
            this.label_PHIO.Size = new System.Drawing.Size(94, 13);
            this.label_PHIO.TabIndex = 6;
            this.label_PHIO.Text = "Initial friction angle";
            // 
            // textBoxPHIO
            // 
            this.textBoxPHIO.Location = new System.Drawing.Point(244, 93);
            this.textBoxPHIO.Name = "textBoxPHIO";
            this.textBoxPHIO.Size = new System.Drawing.Size(100, 20);
            this.textBoxPHIO.TabIndex = 2;
            // 
            // label_PHIO_units
            // 
            this.label_PHIO_units.AutoSize = true;
            this.label_PHIO_units.Location = new System.Drawing.Point(347, 100);
            this.label_PHIO_units.Name = "label_PHIO_units";
            this.label_PHIO_units.Size = new System.Drawing.Size(25, 13);
            this.label_PHIO_units.TabIndex = 8;
            this.label_PHIO_units.Text = "deg";
            // 
            // label_DPHI
            // 
            this.label_DPHI.AutoSize = true;
            this.label_DPHI.Location = new System.Drawing.Point(107, 126);
            this.label_DPHI.Name = "label_DPHI";
            this.label_DPHI.Size = new System.Drawing.Size(131, 13);
            this.label_DPHI.TabIndex = 9;
            this.label_DPHI.Text = "Reduction of friction angle";
            // 
            // textBoxDPHI
            // 
            this.textBoxDPHI.Location = new System.Drawing.Point(244, 119);
            this.textBoxDPHI.Name = "textBoxDPHI";
            this.textBoxDPHI.Size = new System.Drawing.Size(100, 20);
            this.textBoxDPHI.TabIndex = 3;
            // 
            // label_DPHI_units
            // 
            this.label_DPHI_units.AutoSize = true;
            this.label_DPHI_units.Location = new System.Drawing.Point(347, 126);
            this.label_DPHI_units.Name = "label_DPHI_units";
            this.label_DPHI_units.Size = new System.Drawing.Size(25, 13);
            this.label_DPHI_units.TabIndex = 11;
            this.label_DPHI_units.Text = "deg";
            // 
            // label_ZK
            // 
            this.label_ZK.AutoSize = true;
            this.label_ZK.Location = new System.Drawing.Point(62, 152);
            this.label_ZK.Name = "label_ZK";
            this.label_ZK.Size = new System.Drawing.Size(176, 13);
            this.label_ZK.TabIndex = 12;
            this.label_ZK.Text = "Magnitude of initial tangent modulus";
            // 
            // textBoxZK
            // 
            this.textBoxZK.Location = new System.Drawing.Point(244, 145);
            this.textBoxZK.Name = "textBoxZK";
            this.textBoxZK.Size = new System.Drawing.Size(100, 20);
            this.textBoxZK.TabIndex = 4;
            // 
            // label_ZN
            // 
            this.label_ZN.AutoSize = true;
            this.label_ZN.Location = new System.Drawing.Point(64, 178);
            this.label_ZN.Name = "label_ZN";
            this.label_ZN.Size = new System.Drawing.Size(174, 13);
            this.label_ZN.TabIndex = 14;
            this.label_ZN.Text = "Exponent for initial tangent modulus";
            // 
            // textBoxZN
            // 
            this.textBoxZN.Location = new System.Drawing.Point(244, 171);
            this.textBoxZN.Name = "textBoxZN";
            this.textBoxZN.Size = new System.Drawing.Size(100, 20);
            this.textBoxZN.TabIndex = 5;
            // 
            // label_RF
            // 
            this.label_RF.AutoSize = true;
            this.label_RF.Location = new System.Drawing.Point(12, 204);
            this.label_RF.Name = "label_RF";
            this.label_RF.Size = new System.Drawing.Size(226, 13);
            this.label_RF.TabIndex = 16;
            this.label_RF.Text = "Ratio of actual failure stress to model\'s ultimate";
            // 
            // textBoxRF
            // 
            this.textBoxRF.Location = new System.Drawing.Point(244, 197);
            this.textBoxRF.Name = "textBoxRF";
            this.textBoxRF.Size = new System.Drawing.Size(100, 20);
            this.textBoxRF.TabIndex = 6;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 18;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_SoilModel_DuncanD3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxRF);
            this.Controls.Add(this.label_RF);
            this.Controls.Add(this.textBoxZN);
            this.Controls.Add(this.label_ZN);
            this.Controls.Add(this.textBoxZK);
            this.Controls.Add(this.label_ZK);
            this.Controls.Add(this.label_DPHI_units);
            this.Controls.Add(this.textBoxDPHI);
            this.Controls.Add(this.label_DPHI);
            this.Controls.Add(this.label_PHIO_units);
            this.Controls.Add(this.textBoxPHIO);
            this.Controls.Add(this.label_PHIO);
            this.Controls.Add(this.label_C_units);
            this.Controls.Add(this.textBoxC);
            this.Controls.Add(this.label_C);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_SoilModel_DuncanD3";
            this.Text = "Form_SoilModel_DuncanD3";
            this.Leave += new System.EventHandler(this.Form_SoilModel_DuncanD3_Leave);
            this.Load += new System.EventHandler(this.Form_SoilModel_DuncanD3_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_C, 0);
            this.Controls.SetChildIndex(this.textBoxC, 0);
            this.Controls.SetChildIndex(this.label_C_units, 0);
            this.Controls.SetChildIndex(this.label_PHIO, 0);
            this.Controls.SetChildIndex(this.textBoxPHIO, 0);
            this.Controls.SetChildIndex(this.label_PHIO_units, 0);
            this.Controls.SetChildIndex(this.label_DPHI, 0);
            this.Controls.SetChildIndex(this.textBoxDPHI, 0);
            this.Controls.SetChildIndex(this.label_DPHI_units, 0);
            this.Controls.SetChildIndex(this.label_ZK, 0);
            this.Controls.SetChildIndex(this.textBoxZK, 0);
            this.Controls.SetChildIndex(this.label_ZN, 0);
            this.Controls.SetChildIndex(this.textBoxZN, 0);
            this.Controls.SetChildIndex(this.label_RF, 0);
            this.Controls.SetChildIndex(this.textBoxRF, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
