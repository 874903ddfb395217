namespace cande1
{
    partial class Form_ConcreteB4_Case4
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
            this.label_PFS1 = new System.Windows.Forms.Label();
            this.textBoxPFS1 = new System.Windows.Forms.TextBox();
            this.label_PFS2 = new System.Windows.Forms.Label();
            this.textBoxPFS2 = new System.Windows.Forms.TextBox();
            this.label_PFS3 = new System.Windows.Forms.Label();
            this.textBoxPFS3 = new System.Windows.Forms.TextBox();
            this.label_PFS4 = new System.Windows.Forms.Label();
            this.textBoxPFS4 = new System.Windows.Forms.TextBox();
            this.label_ALCW = new System.Windows.Forms.Label();
            this.textBoxALCW = new System.Windows.Forms.TextBox();
            this.label_ALCW_units = new System.Windows.Forms.Label();
            this.label_TBI = new System.Windows.Forms.Label();
            this.textBoxTBI = new System.Windows.Forms.TextBox();
            this.label_TBI_units = new System.Windows.Forms.Label();
            this.label_SRATIO = new System.Windows.Forms.Label();
            this.textBoxSRATIO = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(196, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Concrete) B-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(54, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(452, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Specified Wall Thickness and Safety Factors for Working Stress";
            // 
            // label_PT
            // 
            this.label_PT.Location = new System.Drawing.Point(12, 72);
            this.label_PT.Name = "label_PT";
            this.label_PT.Size = new System.Drawing.Size(382, 20);
            this.label_PT.TabIndex = 101;
            this.label_PT.Text = "Concrete wall thickness";
            this.label_PT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPT
            // 
            this.textBoxPT.Location = new System.Drawing.Point(400, 72);
            this.textBoxPT.Name = "textBoxPT";
            this.textBoxPT.Size = new System.Drawing.Size(100, 20);
            this.textBoxPT.TabIndex = 1;
            // 
            // label_PT_units
            // 
            this.label_PT_units.AutoSize = true;
            this.label_PT_units.Location = new System.Drawing.Point(506, 76);
            this.label_PT_units.Name = "label_PT_units";
            this.label_PT_units.Size = new System.Drawing.Size(16, 13);
            this.label_PT_units.TabIndex = 201;
            this.label_PT_units.Text = "in";
            // 
            // label_PFS1
            // 
            this.label_PFS1.Location = new System.Drawing.Point(12, 98);
            this.label_PFS1.Name = "label_PFS1";
            this.label_PFS1.Size = new System.Drawing.Size(382, 20);
            this.label_PFS1.TabIndex = 102;
            this.label_PFS1.Text = "Safety factor - steel yielding";
            this.label_PFS1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS1
            // 
            this.textBoxPFS1.Location = new System.Drawing.Point(400, 98);
            this.textBoxPFS1.Name = "textBoxPFS1";
            this.textBoxPFS1.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS1.TabIndex = 2;
            // 
            // label_PFS2
            // 
            this.label_PFS2.Location = new System.Drawing.Point(12, 124);
            this.label_PFS2.Name = "label_PFS2";
            this.label_PFS2.Size = new System.Drawing.Size(382, 20);
            this.label_PFS2.TabIndex = 103;
            this.label_PFS2.Text = "Safety factor - concrete crushing";
            this.label_PFS2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS2
            // 
            this.textBoxPFS2.Location = new System.Drawing.Point(400, 124);
            this.textBoxPFS2.Name = "textBoxPFS2";
            this.textBoxPFS2.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS2.TabIndex = 3;
            // 
            // label_PFS3
            // 
            this.label_PFS3.Location = new System.Drawing.Point(12, 150);
            this.label_PFS3.Name = "label_PFS3";
            this.label_PFS3.Size = new System.Drawing.Size(382, 20);
            this.label_PFS3.TabIndex = 104;
            this.label_PFS3.Text = "Safety factor - concrete shear";
            this.label_PFS3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS3
            // 
            this.textBoxPFS3.Location = new System.Drawing.Point(400, 150);
            this.textBoxPFS3.Name = "textBoxPFS3";
            this.textBoxPFS3.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS3.TabIndex = 4;
            // 
            // label_PFS4
            // 
            this.label_PFS4.Location = new System.Drawing.Point(12, 176);
            this.label_PFS4.Name = "label_PFS4";
            this.label_PFS4.Size = new System.Drawing.Size(382, 20);
            this.label_PFS4.TabIndex = 105;
            this.label_PFS4.Text = "Safety factor - radial tension";
            this.label_PFS4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPFS4
            // 
            this.textBoxPFS4.Location = new System.Drawing.Point(400, 176);
            this.textBoxPFS4.Name = "textBoxPFS4";
            this.textBoxPFS4.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS4.TabIndex = 5;
            // 
            // label_ALCW
            // 
            this.label_ALCW.Location = new System.Drawing.Point(12, 202);
            this.label_ALCW.Name = "label_ALCW";
            this.label_ALCW.Size = new System.Drawing.Size(382, 20);
            this.label_ALCW.TabIndex = 106;
            this.label_ALCW.Text = "Compression wall reinforcement yield stress or FRC compressive stress";
            this.label_ALCW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxALCW
            // 
            this.textBoxALCW.Location = new System.Drawing.Point(400, 202);
            this.textBoxALCW.Name = "textBoxALCW";
            this.textBoxALCW.Size = new System.Drawing.Size(100, 20);
            this.textBoxALCW.TabIndex = 6;
            // 
            // label_ALCW_units
            // 
            this.label_ALCW_units.AutoSize = true;
            this.label_ALCW_units.Location = new System.Drawing.Point(506, 206);
            this.label_ALCW_units.Name = "label_ALCW_units";
            this.label_ALCW_units.Size = new System.Drawing.Size(22, 13);
            this.label_ALCW_units.TabIndex = 206;
            this.label_ALCW_units.Text = "psi";
            // 
            // label_TBI
            // 
            this.label_TBI.Location = new System.Drawing.Point(12, 228);
            this.label_TBI.Name = "label_TBI";
            this.label_TBI.Size = new System.Drawing.Size(382, 20);
            this.label_TBI.TabIndex = 107;
            this.label_TBI.Text = "Concrete cover to c.l. of steel rebar cage";
            this.label_TBI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTBI
            // 
            this.textBoxTBI.Location = new System.Drawing.Point(400, 228);
            this.textBoxTBI.Name = "textBoxTBI";
            this.textBoxTBI.Size = new System.Drawing.Size(100, 20);
            this.textBoxTBI.TabIndex = 7;
            // 
            // label_TBI_units
            // 
            this.label_TBI_units.AutoSize = true;
            this.label_TBI_units.Location = new System.Drawing.Point(506, 232);
            this.label_TBI_units.Name = "label_TBI_units";
            this.label_TBI_units.Size = new System.Drawing.Size(16, 13);
            this.label_TBI_units.TabIndex = 207;
            this.label_TBI_units.Text = "in";
            // 
            // label_SRATIO
            // 
            this.label_SRATIO.Location = new System.Drawing.Point(12, 254);
            this.label_SRATIO.Name = "label_SRATIO";
            this.label_SRATIO.Size = new System.Drawing.Size(382, 20);
            this.label_SRATIO.TabIndex = 108;
            this.label_SRATIO.Text = "Ratio of steel areas of outer-to-inner cages";
            this.label_SRATIO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSRATIO
            // 
            this.textBoxSRATIO.Location = new System.Drawing.Point(400, 254);
            this.textBoxSRATIO.Name = "textBoxSRATIO";
            this.textBoxSRATIO.Size = new System.Drawing.Size(100, 20);
            this.textBoxSRATIO.TabIndex = 8;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 9;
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
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_ConcreteB4_Case4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(560, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxSRATIO);
            this.Controls.Add(this.label_SRATIO);
            this.Controls.Add(this.label_TBI_units);
            this.Controls.Add(this.textBoxTBI);
            this.Controls.Add(this.label_TBI);
            this.Controls.Add(this.label_ALCW_units);
            this.Controls.Add(this.textBoxALCW);
            this.Controls.Add(this.label_ALCW);
            this.Controls.Add(this.textBoxPFS4);
            this.Controls.Add(this.label_PFS4);
            this.Controls.Add(this.textBoxPFS3);
            this.Controls.Add(this.label_PFS3);
            this.Controls.Add(this.textBoxPFS2);
            this.Controls.Add(this.label_PFS2);
            this.Controls.Add(this.textBoxPFS1);
            this.Controls.Add(this.label_PFS1);
            this.Controls.Add(this.label_PT_units);
            this.Controls.Add(this.textBoxPT);
            this.Controls.Add(this.label_PT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_ConcreteB4_Case4";
            this.Text = "Form_ConcreteB4_Case4";
            this.Leave += new System.EventHandler(this.Form_ConcreteB4_Case4_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB4_Case4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PT;
        private System.Windows.Forms.TextBox textBoxPT;
        private System.Windows.Forms.Label label_PT_units;
        private System.Windows.Forms.Label label_PFS1;
        private System.Windows.Forms.TextBox textBoxPFS1;
        private System.Windows.Forms.Label label_PFS2;
        private System.Windows.Forms.TextBox textBoxPFS2;
        private System.Windows.Forms.Label label_PFS3;
        private System.Windows.Forms.TextBox textBoxPFS3;
        private System.Windows.Forms.Label label_PFS4;
        private System.Windows.Forms.TextBox textBoxPFS4;
        private System.Windows.Forms.Label label_ALCW;
        private System.Windows.Forms.TextBox textBoxALCW;
        private System.Windows.Forms.Label label_ALCW_units;
        private System.Windows.Forms.Label label_TBI;
        private System.Windows.Forms.TextBox textBoxTBI;
        private System.Windows.Forms.Label label_TBI_units;
        private System.Windows.Forms.Label label_SRATIO;
        private System.Windows.Forms.TextBox textBoxSRATIO;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
