namespace cande1
{
    partial class Form_ConcreteB3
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
            this.label_RSHAPE = new System.Windows.Forms.Label();
            this.textBoxRSHAPE = new System.Windows.Forms.TextBox();
            this.label_PFSY = new System.Windows.Forms.Label();
            this.textBoxPFSY = new System.Windows.Forms.TextBox();
            this.label_PFSY_units = new System.Windows.Forms.Label();
            this.label_PSE = new System.Windows.Forms.Label();
            this.textBoxPSE = new System.Windows.Forms.TextBox();
            this.label_PSE_units = new System.Windows.Forms.Label();
            this.label_PSNU = new System.Windows.Forms.Label();
            this.textBoxPSNU = new System.Windows.Forms.TextBox();
            this.label_SLI = new System.Windows.Forms.Label();
            this.textBoxSLI = new System.Windows.Forms.TextBox();
            this.label_SLI_units = new System.Windows.Forms.Label();
            this.label_SLO = new System.Windows.Forms.Label();
            this.textBoxSLO = new System.Windows.Forms.TextBox();
            this.label_SLO_units = new System.Windows.Forms.Label();
            this.label_NI = new System.Windows.Forms.Label();
            this.textBoxNI = new System.Windows.Forms.TextBox();
            this.label_NO = new System.Windows.Forms.Label();
            this.textBoxNO = new System.Windows.Forms.TextBox();
            this.label_NC1 = new System.Windows.Forms.Label();
            this.textBoxNC1 = new System.Windows.Forms.TextBox();
            this.label_NONLIN = new System.Windows.Forms.Label();
            this.textBoxNONLIN = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(156, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Concrete) B-3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(138, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(204, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Reinforcing Steel Properties";
            // 
            // label_RSHAPE
            // 
            this.label_RSHAPE.Location = new System.Drawing.Point(12, 72);
            this.label_RSHAPE.Name = "label_RSHAPE";
            this.label_RSHAPE.Size = new System.Drawing.Size(282, 20);
            this.label_RSHAPE.TabIndex = 101;
            this.label_RSHAPE.Text = "Reinforcement shape";
            this.label_RSHAPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRSHAPE
            // 
            this.textBoxRSHAPE.Location = new System.Drawing.Point(300, 72);
            this.textBoxRSHAPE.Name = "textBoxRSHAPE";
            this.textBoxRSHAPE.Size = new System.Drawing.Size(100, 20);
            this.textBoxRSHAPE.TabIndex = 1;
            this.textBoxRSHAPE.ReadOnly = true;
            this.textBoxRSHAPE.Tag = "text";
            // 
            // label_PFSY
            // 
            this.label_PFSY.Location = new System.Drawing.Point(12, 98);
            this.label_PFSY.Name = "label_PFSY";
            this.label_PFSY.Size = new System.Drawing.Size(282, 20);
            this.label_PFSY.TabIndex = 102;
            this.label_PFSY.Text = "Yield stress of reinforcing steel";
            this.label_PFSY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFSY
            // 
            this.textBoxPFSY.Location = new System.Drawing.Point(300, 98);
            this.textBoxPFSY.Name = "textBoxPFSY";
            this.textBoxPFSY.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFSY.TabIndex = 2;
            // 
            // label_PFSY_units
            // 
            this.label_PFSY_units.AutoSize = true;
            this.label_PFSY_units.Location = new System.Drawing.Point(406, 102);
            this.label_PFSY_units.Name = "label_PFSY_units";
            this.label_PFSY_units.Size = new System.Drawing.Size(22, 13);
            this.label_PFSY_units.TabIndex = 202;
            this.label_PFSY_units.Text = "psi";
            // 
            // label_PSE
            // 
            this.label_PSE.Location = new System.Drawing.Point(12, 124);
            this.label_PSE.Name = "label_PSE";
            this.label_PSE.Size = new System.Drawing.Size(282, 20);
            this.label_PSE.TabIndex = 103;
            this.label_PSE.Text = "Young's modulus of reinforcing steel";
            this.label_PSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPSE
            // 
            this.textBoxPSE.Location = new System.Drawing.Point(300, 124);
            this.textBoxPSE.Name = "textBoxPSE";
            this.textBoxPSE.Size = new System.Drawing.Size(100, 20);
            this.textBoxPSE.TabIndex = 3;
            // 
            // label_PSE_units
            // 
            this.label_PSE_units.AutoSize = true;
            this.label_PSE_units.Location = new System.Drawing.Point(406, 128);
            this.label_PSE_units.Name = "label_PSE_units";
            this.label_PSE_units.Size = new System.Drawing.Size(22, 13);
            this.label_PSE_units.TabIndex = 203;
            this.label_PSE_units.Text = "psi";
            // 
            // label_PSNU
            // 
            this.label_PSNU.Location = new System.Drawing.Point(12, 150);
            this.label_PSNU.Name = "label_PSNU";
            this.label_PSNU.Size = new System.Drawing.Size(282, 20);
            this.label_PSNU.TabIndex = 104;
            this.label_PSNU.Text = "Poisson's ratio of reinforcing steel";
            this.label_PSNU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPSNU
            // 
            this.textBoxPSNU.Location = new System.Drawing.Point(300, 150);
            this.textBoxPSNU.Name = "textBoxPSNU";
            this.textBoxPSNU.Size = new System.Drawing.Size(100, 20);
            this.textBoxPSNU.TabIndex = 4;
            // 
            // label_SLI
            // 
            this.label_SLI.Location = new System.Drawing.Point(12, 176);
            this.label_SLI.Name = "label_SLI";
            this.label_SLI.Size = new System.Drawing.Size(282, 20);
            this.label_SLI.TabIndex = 105;
            this.label_SLI.Text = "Spacing of inner reinforcement";
            this.label_SLI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSLI
            // 
            this.textBoxSLI.Location = new System.Drawing.Point(300, 176);
            this.textBoxSLI.Name = "textBoxSLI";
            this.textBoxSLI.Size = new System.Drawing.Size(100, 20);
            this.textBoxSLI.TabIndex = 5;
            // 
            // label_SLI_units
            // 
            this.label_SLI_units.AutoSize = true;
            this.label_SLI_units.Location = new System.Drawing.Point(406, 180);
            this.label_SLI_units.Name = "label_SLI_units";
            this.label_SLI_units.Size = new System.Drawing.Size(16, 13);
            this.label_SLI_units.TabIndex = 205;
            this.label_SLI_units.Text = "in";
            // 
            // label_SLO
            // 
            this.label_SLO.Location = new System.Drawing.Point(12, 202);
            this.label_SLO.Name = "label_SLO";
            this.label_SLO.Size = new System.Drawing.Size(282, 20);
            this.label_SLO.TabIndex = 106;
            this.label_SLO.Text = "Spacing of outer reinforcement";
            this.label_SLO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSLO
            // 
            this.textBoxSLO.Location = new System.Drawing.Point(300, 202);
            this.textBoxSLO.Name = "textBoxSLO";
            this.textBoxSLO.Size = new System.Drawing.Size(100, 20);
            this.textBoxSLO.TabIndex = 6;
            // 
            // label_SLO_units
            // 
            this.label_SLO_units.AutoSize = true;
            this.label_SLO_units.Location = new System.Drawing.Point(406, 206);
            this.label_SLO_units.Name = "label_SLO_units";
            this.label_SLO_units.Size = new System.Drawing.Size(16, 13);
            this.label_SLO_units.TabIndex = 206;
            this.label_SLO_units.Text = "in";
            // 
            // label_NI
            // 
            this.label_NI.Location = new System.Drawing.Point(12, 228);
            this.label_NI.Name = "label_NI";
            this.label_NI.Size = new System.Drawing.Size(282, 20);
            this.label_NI.TabIndex = 107;
            this.label_NI.Text = "Inner reinforcement count";
            this.label_NI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNI
            // 
            this.textBoxNI.Location = new System.Drawing.Point(300, 228);
            this.textBoxNI.Name = "textBoxNI";
            this.textBoxNI.Size = new System.Drawing.Size(100, 20);
            this.textBoxNI.TabIndex = 7;
            // 
            // label_NO
            // 
            this.label_NO.Location = new System.Drawing.Point(12, 254);
            this.label_NO.Name = "label_NO";
            this.label_NO.Size = new System.Drawing.Size(282, 20);
            this.label_NO.TabIndex = 108;
            this.label_NO.Text = "Outer reinforcement count";
            this.label_NO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNO
            // 
            this.textBoxNO.Location = new System.Drawing.Point(300, 254);
            this.textBoxNO.Name = "textBoxNO";
            this.textBoxNO.Size = new System.Drawing.Size(100, 20);
            this.textBoxNO.TabIndex = 8;
            // 
            // label_NC1
            // 
            this.label_NC1.Location = new System.Drawing.Point(12, 280);
            this.label_NC1.Name = "label_NC1";
            this.label_NC1.Size = new System.Drawing.Size(282, 20);
            this.label_NC1.TabIndex = 109;
            this.label_NC1.Text = "Reinforcement control number";
            this.label_NC1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNC1
            // 
            this.textBoxNC1.Location = new System.Drawing.Point(300, 280);
            this.textBoxNC1.Name = "textBoxNC1";
            this.textBoxNC1.Size = new System.Drawing.Size(100, 20);
            this.textBoxNC1.TabIndex = 9;
            // 
            // label_NONLIN
            // 
            this.label_NONLIN.Location = new System.Drawing.Point(12, 306);
            this.label_NONLIN.Name = "label_NONLIN";
            this.label_NONLIN.Size = new System.Drawing.Size(282, 20);
            this.label_NONLIN.TabIndex = 110;
            this.label_NONLIN.Text = "Material behavior";
            this.label_NONLIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNONLIN
            // 
            this.textBoxNONLIN.Location = new System.Drawing.Point(300, 306);
            this.textBoxNONLIN.Name = "textBoxNONLIN";
            this.textBoxNONLIN.Size = new System.Drawing.Size(100, 20);
            this.textBoxNONLIN.TabIndex = 10;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 11;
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
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_ConcreteB3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxNONLIN);
            this.Controls.Add(this.label_NONLIN);
            this.Controls.Add(this.textBoxNC1);
            this.Controls.Add(this.label_NC1);
            this.Controls.Add(this.textBoxNO);
            this.Controls.Add(this.label_NO);
            this.Controls.Add(this.textBoxNI);
            this.Controls.Add(this.label_NI);
            this.Controls.Add(this.label_SLO_units);
            this.Controls.Add(this.textBoxSLO);
            this.Controls.Add(this.label_SLO);
            this.Controls.Add(this.label_SLI_units);
            this.Controls.Add(this.textBoxSLI);
            this.Controls.Add(this.label_SLI);
            this.Controls.Add(this.textBoxPSNU);
            this.Controls.Add(this.label_PSNU);
            this.Controls.Add(this.label_PSE_units);
            this.Controls.Add(this.textBoxPSE);
            this.Controls.Add(this.label_PSE);
            this.Controls.Add(this.label_PFSY_units);
            this.Controls.Add(this.textBoxPFSY);
            this.Controls.Add(this.label_PFSY);
            this.Controls.Add(this.textBoxRSHAPE);
            this.Controls.Add(this.label_RSHAPE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_ConcreteB3";
            this.Text = "Form_ConcreteB3";
            this.Leave += new System.EventHandler(this.Form_ConcreteB3_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_RSHAPE;
        private System.Windows.Forms.TextBox textBoxRSHAPE;
        private System.Windows.Forms.Label label_PFSY;
        private System.Windows.Forms.TextBox textBoxPFSY;
        private System.Windows.Forms.Label label_PFSY_units;
        private System.Windows.Forms.Label label_PSE;
        private System.Windows.Forms.TextBox textBoxPSE;
        private System.Windows.Forms.Label label_PSE_units;
        private System.Windows.Forms.Label label_PSNU;
        private System.Windows.Forms.TextBox textBoxPSNU;
        private System.Windows.Forms.Label label_SLI;
        private System.Windows.Forms.TextBox textBoxSLI;
        private System.Windows.Forms.Label label_SLI_units;
        private System.Windows.Forms.Label label_SLO;
        private System.Windows.Forms.TextBox textBoxSLO;
        private System.Windows.Forms.Label label_SLO_units;
        private System.Windows.Forms.Label label_NI;
        private System.Windows.Forms.TextBox textBoxNI;
        private System.Windows.Forms.Label label_NO;
        private System.Windows.Forms.TextBox textBoxNO;
        private System.Windows.Forms.Label label_NC1;
        private System.Windows.Forms.TextBox textBoxNC1;
        private System.Windows.Forms.Label label_NONLIN;
        private System.Windows.Forms.TextBox textBoxNONLIN;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
