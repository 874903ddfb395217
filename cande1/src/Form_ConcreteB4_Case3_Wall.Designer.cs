namespace cande1
{
    partial class Form_ConcreteB4_Case3_Wall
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
            this.label_PT = new System.Windows.Forms.Label();
            this.textBoxPT = new System.Windows.Forms.TextBox();
            this.label_PT_units = new System.Windows.Forms.Label();
            this.label_PTT = new System.Windows.Forms.Label();
            this.textBoxPTT = new System.Windows.Forms.TextBox();
            this.label_PTT_units = new System.Windows.Forms.Label();
            this.label_PTS = new System.Windows.Forms.Label();
            this.textBoxPTS = new System.Windows.Forms.TextBox();
            this.label_PTS_units = new System.Windows.Forms.Label();
            this.label_PTB = new System.Windows.Forms.Label();
            this.textBoxPTB = new System.Windows.Forms.TextBox();
            this.label_PTB_units = new System.Windows.Forms.Label();
            this.label_HH = new System.Windows.Forms.Label();
            this.textBoxHH = new System.Windows.Forms.TextBox();
            this.label_HH_units = new System.Windows.Forms.Label();
            this.label_HV = new System.Windows.Forms.Label();
            this.textBoxHV = new System.Windows.Forms.TextBox();
            this.label_HV_units = new System.Windows.Forms.Label();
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
            this.label1.Text = "Material (Concrete) B-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(120, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Box Wall Thicknesses and Haunches";
            // 
            // label_PT
            // 
            this.label_PT.Location = new System.Drawing.Point(12, 72);
            this.label_PT.Name = "label_PT";
            this.label_PT.Size = new System.Drawing.Size(282, 20);
            this.label_PT.TabIndex = 101;
            this.label_PT.Text = "Wall thickness";
            this.label_PT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPT
            // 
            this.textBoxPT.Location = new System.Drawing.Point(300, 72);
            this.textBoxPT.Name = "textBoxPT";
            this.textBoxPT.Size = new System.Drawing.Size(100, 20);
            this.textBoxPT.TabIndex = 1;
            // 
            // label_PT_units
            // 
            this.label_PT_units.AutoSize = true;
            this.label_PT_units.Location = new System.Drawing.Point(406, 76);
            this.label_PT_units.Name = "label_PT_units";
            this.label_PT_units.Size = new System.Drawing.Size(16, 13);
            this.label_PT_units.TabIndex = 201;
            this.label_PT_units.Text = "in";
            // 
            // label_PTT
            // 
            this.label_PTT.Location = new System.Drawing.Point(12, 98);
            this.label_PTT.Name = "label_PTT";
            this.label_PTT.Size = new System.Drawing.Size(282, 20);
            this.label_PTT.TabIndex = 102;
            this.label_PTT.Text = "Top slab thickness";
            this.label_PTT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPTT
            // 
            this.textBoxPTT.Location = new System.Drawing.Point(300, 98);
            this.textBoxPTT.Name = "textBoxPTT";
            this.textBoxPTT.Size = new System.Drawing.Size(100, 20);
            this.textBoxPTT.TabIndex = 2;
            // 
            // label_PTT_units
            // 
            this.label_PTT_units.AutoSize = true;
            this.label_PTT_units.Location = new System.Drawing.Point(406, 102);
            this.label_PTT_units.Name = "label_PTT_units";
            this.label_PTT_units.Size = new System.Drawing.Size(16, 13);
            this.label_PTT_units.TabIndex = 202;
            this.label_PTT_units.Text = "in";
            // 
            // label_PTS
            // 
            this.label_PTS.Location = new System.Drawing.Point(12, 124);
            this.label_PTS.Name = "label_PTS";
            this.label_PTS.Size = new System.Drawing.Size(282, 20);
            this.label_PTS.TabIndex = 103;
            this.label_PTS.Text = "Side wall thickness";
            this.label_PTS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPTS
            // 
            this.textBoxPTS.Location = new System.Drawing.Point(300, 124);
            this.textBoxPTS.Name = "textBoxPTS";
            this.textBoxPTS.Size = new System.Drawing.Size(100, 20);
            this.textBoxPTS.TabIndex = 3;
            // 
            // label_PTS_units
            // 
            this.label_PTS_units.AutoSize = true;
            this.label_PTS_units.Location = new System.Drawing.Point(406, 128);
            this.label_PTS_units.Name = "label_PTS_units";
            this.label_PTS_units.Size = new System.Drawing.Size(16, 13);
            this.label_PTS_units.TabIndex = 203;
            this.label_PTS_units.Text = "in";
            // 
            // label_PTB
            // 
            this.label_PTB.Location = new System.Drawing.Point(12, 150);
            this.label_PTB.Name = "label_PTB";
            this.label_PTB.Size = new System.Drawing.Size(282, 20);
            this.label_PTB.TabIndex = 104;
            this.label_PTB.Text = "Bottom slab thickness";
            this.label_PTB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPTB
            // 
            this.textBoxPTB.Location = new System.Drawing.Point(300, 150);
            this.textBoxPTB.Name = "textBoxPTB";
            this.textBoxPTB.Size = new System.Drawing.Size(100, 20);
            this.textBoxPTB.TabIndex = 4;
            // 
            // label_PTB_units
            // 
            this.label_PTB_units.AutoSize = true;
            this.label_PTB_units.Location = new System.Drawing.Point(406, 154);
            this.label_PTB_units.Name = "label_PTB_units";
            this.label_PTB_units.Size = new System.Drawing.Size(16, 13);
            this.label_PTB_units.TabIndex = 204;
            this.label_PTB_units.Text = "in";
            // 
            // label_HH
            // 
            this.label_HH.Location = new System.Drawing.Point(12, 176);
            this.label_HH.Name = "label_HH";
            this.label_HH.Size = new System.Drawing.Size(282, 20);
            this.label_HH.TabIndex = 105;
            this.label_HH.Text = "Horizontal haunch length";
            this.label_HH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHH
            // 
            this.textBoxHH.Location = new System.Drawing.Point(300, 176);
            this.textBoxHH.Name = "textBoxHH";
            this.textBoxHH.Size = new System.Drawing.Size(100, 20);
            this.textBoxHH.TabIndex = 5;
            // 
            // label_HH_units
            // 
            this.label_HH_units.AutoSize = true;
            this.label_HH_units.Location = new System.Drawing.Point(406, 180);
            this.label_HH_units.Name = "label_HH_units";
            this.label_HH_units.Size = new System.Drawing.Size(16, 13);
            this.label_HH_units.TabIndex = 205;
            this.label_HH_units.Text = "in";
            // 
            // label_HV
            // 
            this.label_HV.Location = new System.Drawing.Point(12, 202);
            this.label_HV.Name = "label_HV";
            this.label_HV.Size = new System.Drawing.Size(282, 20);
            this.label_HV.TabIndex = 106;
            this.label_HV.Text = "Vertical haunch length";
            this.label_HV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHV
            // 
            this.textBoxHV.Location = new System.Drawing.Point(300, 202);
            this.textBoxHV.Name = "textBoxHV";
            this.textBoxHV.Size = new System.Drawing.Size(100, 20);
            this.textBoxHV.TabIndex = 6;
            // 
            // label_HV_units
            // 
            this.label_HV_units.AutoSize = true;
            this.label_HV_units.Location = new System.Drawing.Point(406, 206);
            this.label_HV_units.Name = "label_HV_units";
            this.label_HV_units.Size = new System.Drawing.Size(16, 13);
            this.label_HV_units.TabIndex = 206;
            this.label_HV_units.Text = "in";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 7;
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
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_ConcreteB4_Case3_Wall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_HV_units);
            this.Controls.Add(this.textBoxHV);
            this.Controls.Add(this.label_HV);
            this.Controls.Add(this.label_HH_units);
            this.Controls.Add(this.textBoxHH);
            this.Controls.Add(this.label_HH);
            this.Controls.Add(this.label_PTB_units);
            this.Controls.Add(this.textBoxPTB);
            this.Controls.Add(this.label_PTB);
            this.Controls.Add(this.label_PTS_units);
            this.Controls.Add(this.textBoxPTS);
            this.Controls.Add(this.label_PTS);
            this.Controls.Add(this.label_PTT_units);
            this.Controls.Add(this.textBoxPTT);
            this.Controls.Add(this.label_PTT);
            this.Controls.Add(this.label_PT_units);
            this.Controls.Add(this.textBoxPT);
            this.Controls.Add(this.label_PT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_ConcreteB4_Case3_Wall";
            this.Text = "Form_ConcreteB4_Case3_Wall";
            this.Leave += new System.EventHandler(this.Form_ConcreteB4_Case3_Wall_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB4_Case3_Wall_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PT;
        private System.Windows.Forms.TextBox textBoxPT;
        private System.Windows.Forms.Label label_PT_units;
        private System.Windows.Forms.Label label_PTT;
        private System.Windows.Forms.TextBox textBoxPTT;
        private System.Windows.Forms.Label label_PTT_units;
        private System.Windows.Forms.Label label_PTS;
        private System.Windows.Forms.TextBox textBoxPTS;
        private System.Windows.Forms.Label label_PTS_units;
        private System.Windows.Forms.Label label_PTB;
        private System.Windows.Forms.TextBox textBoxPTB;
        private System.Windows.Forms.Label label_PTB_units;
        private System.Windows.Forms.Label label_HH;
        private System.Windows.Forms.TextBox textBoxHH;
        private System.Windows.Forms.Label label_HH_units;
        private System.Windows.Forms.Label label_HV;
        private System.Windows.Forms.TextBox textBoxHV;
        private System.Windows.Forms.Label label_HV_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
