namespace cande1
{
    partial class Form_SoilModel_IsoD2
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
            this.label_E = new System.Windows.Forms.Label();
            this.textBoxE = new System.Windows.Forms.TextBox();
            this.label_E_units = new System.Windows.Forms.Label();
            this.label_GNU = new System.Windows.Forms.Label();
            this.textBoxGNU = new System.Windows.Forms.TextBox();
            this.label_GNU_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(107, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material Definition (Isotropic) - D-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(150, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Linear Elastic Parameters";
            // 
            // label_E
            // 
            this.label_E.AutoSize = true;
            this.label_E.Location = new System.Drawing.Point(160, 86);
            this.label_E.Name = "label_E";
            this.label_E.Size = new System.Drawing.Size(84, 13);
            this.label_E.TabIndex = 10;
            this.label_E.Text = "Young's modulus";
            // 
            // textBoxE
            // 
            this.textBoxE.Location = new System.Drawing.Point(250, 79);
            this.textBoxE.Name = "textBoxE";
            this.textBoxE.Size = new System.Drawing.Size(100, 20);
            this.textBoxE.TabIndex = 1;
            // 
            // label_E_units
            // 
            this.label_E_units.AutoSize = true;
            this.label_E_units.Location = new System.Drawing.Point(356, 86);
            this.label_E_units.Name = "label_E_units";
            this.label_E_units.Size = new System.Drawing.Size(16, 13);
            this.label_E_units.TabIndex = 11;
            this.label_E_units.Text = "psi";
            // 
            // label_GNU
            // 
            this.label_GNU.AutoSize = true;
            this.label_GNU.Location = new System.Drawing.Point(160, 112);
            this.label_GNU.Name = "label_GNU";
            this.label_GNU.Size = new System.Drawing.Size(84, 13);
            this.label_GNU.TabIndex = 12;
            this.label_GNU.Text = "Poisson's ratio";
            // 
            // textBoxGNU
            // 
            this.textBoxGNU.Location = new System.Drawing.Point(250, 105);
            this.textBoxGNU.Name = "textBoxGNU";
            this.textBoxGNU.Size = new System.Drawing.Size(100, 20);
            this.textBoxGNU.TabIndex = 2;
            // 
            // label_GNU_units
            // 
            this.label_GNU_units.AutoSize = true;
            this.label_GNU_units.Location = new System.Drawing.Point(356, 112);
            this.label_GNU_units.Name = "label_GNU_units";
            this.label_GNU_units.Size = new System.Drawing.Size(6, 13);
            this.label_GNU_units.TabIndex = 13;
            this.label_GNU_units.Text = "";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 161);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 161);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_SoilModel_IsoD2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 196);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_GNU_units);
            this.Controls.Add(this.textBoxGNU);
            this.Controls.Add(this.label_GNU);
            this.Controls.Add(this.label_E_units);
            this.Controls.Add(this.textBoxE);
            this.Controls.Add(this.label_E);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_SoilModel_IsoD2";
            this.Text = "Form_SoilModel_IsoD2";
            this.Load += new System.EventHandler(this.Form_SoilModel_IsoD2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_E, 0);
            this.Controls.SetChildIndex(this.textBoxE, 0);
            this.Controls.SetChildIndex(this.label_E_units, 0);
            this.Controls.SetChildIndex(this.label_GNU, 0);
            this.Controls.SetChildIndex(this.textBoxGNU, 0);
            this.Controls.SetChildIndex(this.label_GNU_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_E;
        private System.Windows.Forms.TextBox textBoxE;
        private System.Windows.Forms.Label label_E_units;
        private System.Windows.Forms.Label label_GNU;
        private System.Windows.Forms.TextBox textBoxGNU;
        private System.Windows.Forms.Label label_GNU_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
