namespace cande1
{
    partial class Form_PlasticB3_A_Smooth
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
            this.label_PA = new System.Windows.Forms.Label();
            this.textBoxPA = new System.Windows.Forms.TextBox();
            this.label_PA_units = new System.Windows.Forms.Label();
            this.label_PI = new System.Windows.Forms.Label();
            this.textBoxPI = new System.Windows.Forms.TextBox();
            this.label_PI_units = new System.Windows.Forms.Label();
            this.label_PC = new System.Windows.Forms.Label();
            this.textBoxPC = new System.Windows.Forms.TextBox();
            this.label_PC_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(160, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Plastic) B-3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(130, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(219, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Smooth Wall Section Properties";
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
            // label_PA
            // 
            this.label_PA.Location = new System.Drawing.Point(12, 98);
            this.label_PA.Name = "label_PA";
            this.label_PA.Size = new System.Drawing.Size(282, 20);
            this.label_PA.TabIndex = 102;
            this.label_PA.Text = "Area of pipe wall / unit length";
            this.label_PA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPA
            // 
            this.textBoxPA.Location = new System.Drawing.Point(300, 98);
            this.textBoxPA.Name = "textBoxPA";
            this.textBoxPA.Size = new System.Drawing.Size(100, 20);
            this.textBoxPA.TabIndex = 2;
            // 
            // label_PA_units
            // 
            this.label_PA_units.AutoSize = true;
            this.label_PA_units.Location = new System.Drawing.Point(406, 102);
            this.label_PA_units.Name = "label_PA_units";
            this.label_PA_units.Size = new System.Drawing.Size(46, 13);
            this.label_PA_units.TabIndex = 202;
            this.label_PA_units.Text = "in^2/in";
            // 
            // label_PI
            // 
            this.label_PI.Location = new System.Drawing.Point(12, 124);
            this.label_PI.Name = "label_PI";
            this.label_PI.Size = new System.Drawing.Size(282, 20);
            this.label_PI.TabIndex = 103;
            this.label_PI.Text = "Moment of inertia of pipe wall / unit length";
            this.label_PI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPI
            // 
            this.textBoxPI.Location = new System.Drawing.Point(300, 124);
            this.textBoxPI.Name = "textBoxPI";
            this.textBoxPI.Size = new System.Drawing.Size(100, 20);
            this.textBoxPI.TabIndex = 3;
            // 
            // label_PI_units
            // 
            this.label_PI_units.AutoSize = true;
            this.label_PI_units.Location = new System.Drawing.Point(406, 128);
            this.label_PI_units.Name = "label_PI_units";
            this.label_PI_units.Size = new System.Drawing.Size(46, 13);
            this.label_PI_units.TabIndex = 203;
            this.label_PI_units.Text = "in^4/in";
            // 
            // label_PC
            // 
            this.label_PC.Location = new System.Drawing.Point(12, 150);
            this.label_PC.Name = "label_PC";
            this.label_PC.Size = new System.Drawing.Size(282, 20);
            this.label_PC.TabIndex = 104;
            this.label_PC.Text = "Distance from neutral axis to outer fiber";
            this.label_PC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPC
            // 
            this.textBoxPC.Location = new System.Drawing.Point(300, 150);
            this.textBoxPC.Name = "textBoxPC";
            this.textBoxPC.Size = new System.Drawing.Size(100, 20);
            this.textBoxPC.TabIndex = 4;
            // 
            // label_PC_units
            // 
            this.label_PC_units.AutoSize = true;
            this.label_PC_units.Location = new System.Drawing.Point(406, 154);
            this.label_PC_units.Name = "label_PC_units";
            this.label_PC_units.Size = new System.Drawing.Size(16, 13);
            this.label_PC_units.TabIndex = 204;
            this.label_PC_units.Text = "in";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 5;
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
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_PlasticB3_A_Smooth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_PC_units);
            this.Controls.Add(this.textBoxPC);
            this.Controls.Add(this.label_PC);
            this.Controls.Add(this.label_PI_units);
            this.Controls.Add(this.textBoxPI);
            this.Controls.Add(this.label_PI);
            this.Controls.Add(this.label_PA_units);
            this.Controls.Add(this.textBoxPA);
            this.Controls.Add(this.label_PA);
            this.Controls.Add(this.label_PT_units);
            this.Controls.Add(this.textBoxPT);
            this.Controls.Add(this.label_PT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_PlasticB3_A_Smooth";
            this.Text = "Form_PlasticB3_A_Smooth";
            this.Leave += new System.EventHandler(this.Form_PlasticB3_A_Smooth_Leave);
            this.Load += new System.EventHandler(this.Form_PlasticB3_A_Smooth_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PT;
        private System.Windows.Forms.TextBox textBoxPT;
        private System.Windows.Forms.Label label_PT_units;
        private System.Windows.Forms.Label label_PA;
        private System.Windows.Forms.TextBox textBoxPA;
        private System.Windows.Forms.Label label_PA_units;
        private System.Windows.Forms.Label label_PI;
        private System.Windows.Forms.TextBox textBoxPI;
        private System.Windows.Forms.Label label_PI_units;
        private System.Windows.Forms.Label label_PC;
        private System.Windows.Forms.TextBox textBoxPC;
        private System.Windows.Forms.Label label_PC_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
