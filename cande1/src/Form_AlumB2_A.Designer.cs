namespace cande1
{
    partial class Form_AlumB2_A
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
            this.label_PA = new System.Windows.Forms.Label();
            this.textBoxPA = new System.Windows.Forms.TextBox();
            this.label_PA_units = new System.Windows.Forms.Label();
            this.label_PI = new System.Windows.Forms.Label();
            this.textBoxPI = new System.Windows.Forms.TextBox();
            this.label_PI_units = new System.Windows.Forms.Label();
            this.label_PS = new System.Windows.Forms.Label();
            this.textBoxPS = new System.Windows.Forms.TextBox();
            this.label_PS_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(142, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Aluminum) B-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(159, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Section Properties";
            // 
            // label_PA
            // 
            this.label_PA.AutoSize = true;
            this.label_PA.Location = new System.Drawing.Point(68, 79);
            this.label_PA.Name = "label_PA";
            this.label_PA.Size = new System.Drawing.Size(145, 13);
            this.label_PA.TabIndex = 3;
            this.label_PA.Text = "Area of pipe wall / unit length";
            // 
            // textBoxPA
            // 
            this.textBoxPA.Location = new System.Drawing.Point(219, 72);
            this.textBoxPA.Name = "textBoxPA";
            this.textBoxPA.Size = new System.Drawing.Size(100, 20);
            this.textBoxPA.TabIndex = 1;
            // 
            // label_PA_units
            // 
            this.label_PA_units.AutoSize = true;
            this.label_PA_units.Location = new System.Drawing.Point(322, 79);
            this.label_PA_units.Name = "label_PA_units";
            this.label_PA_units.Size = new System.Drawing.Size(40, 13);
            this.label_PA_units.TabIndex = 5;
            this.label_PA_units.Text = "in^2/in";
            // 
            // label_PI
            // 
            this.label_PI.AutoSize = true;
            this.label_PI.Location = new System.Drawing.Point(63, 105);
            this.label_PI.Name = "label_PI";
            this.label_PI.Size = new System.Drawing.Size(150, 13);
            this.label_PI.TabIndex = 6;
            this.label_PI.Text = "M of I of pipe wall / unit length";
            // 
            // textBoxPI
            // 
            this.textBoxPI.Location = new System.Drawing.Point(219, 98);
            this.textBoxPI.Name = "textBoxPI";
            this.textBoxPI.Size = new System.Drawing.Size(100, 20);
            this.textBoxPI.TabIndex = 2;
            // 
            // label_PI_units
            // 
            this.label_PI_units.AutoSize = true;
            this.label_PI_units.Location = new System.Drawing.Point(322, 105);
            this.label_PI_units.Name = "label_PI_units";
            this.label_PI_units.Size = new System.Drawing.Size(40, 13);
            this.label_PI_units.TabIndex = 8;
            this.label_PI_units.Text = "in^4/in";
            // 
            // label_PS
            // 
            this.label_PS.AutoSize = true;
            this.label_PS.Location = new System.Drawing.Point(12, 131);
            this.label_PS.Name = "label_PS";
            this.label_PS.Size = new System.Drawing.Size(201, 13);
            this.label_PS.TabIndex = 9;
            this.label_PS.Text = "Section modulus of pipe wall / unit length";
            // 
            // textBoxPS
            // 
            this.textBoxPS.Location = new System.Drawing.Point(219, 124);
            this.textBoxPS.Name = "textBoxPS";
            this.textBoxPS.Size = new System.Drawing.Size(100, 20);
            this.textBoxPS.TabIndex = 3;
            // 
            // label_PS_units
            // 
            this.label_PS_units.AutoSize = true;
            this.label_PS_units.Location = new System.Drawing.Point(322, 131);
            this.label_PS_units.Name = "label_PS_units";
            this.label_PS_units.Size = new System.Drawing.Size(40, 13);
            this.label_PS_units.TabIndex = 11;
            this.label_PS_units.Text = "in^3/in";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 4;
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
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_AlumB2_A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_PS_units);
            this.Controls.Add(this.textBoxPS);
            this.Controls.Add(this.label_PS);
            this.Controls.Add(this.label_PI_units);
            this.Controls.Add(this.textBoxPI);
            this.Controls.Add(this.label_PI);
            this.Controls.Add(this.label_PA_units);
            this.Controls.Add(this.textBoxPA);
            this.Controls.Add(this.label_PA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_AlumB2_A";
            this.Text = "Form_AlumB2_A";
            this.Leave += new System.EventHandler(this.Form_AlumB2_A_Leave);
            this.Load += new System.EventHandler(this.Form_AlumB2_A_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_PA, 0);
            this.Controls.SetChildIndex(this.textBoxPA, 0);
            this.Controls.SetChildIndex(this.label_PA_units, 0);
            this.Controls.SetChildIndex(this.label_PI, 0);
            this.Controls.SetChildIndex(this.textBoxPI, 0);
            this.Controls.SetChildIndex(this.label_PI_units, 0);
            this.Controls.SetChildIndex(this.label_PS, 0);
            this.Controls.SetChildIndex(this.textBoxPS, 0);
            this.Controls.SetChildIndex(this.label_PS_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PA;
        private System.Windows.Forms.TextBox textBoxPA;
        private System.Windows.Forms.Label label_PA_units;
        private System.Windows.Forms.Label label_PI;
        private System.Windows.Forms.TextBox textBoxPI;
        private System.Windows.Forms.Label label_PI_units;
        private System.Windows.Forms.Label label_PS;
        private System.Windows.Forms.TextBox textBoxPS;
        private System.Windows.Forms.Label label_PS_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
