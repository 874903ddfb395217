namespace cande1 {
    partial class Form_SoilModel_InterfaceD2 {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_ANGLE = new System.Windows.Forms.Label();
            this.textBoxANGLE = new System.Windows.Forms.TextBox();
            this.label_ANGLE_units = new System.Windows.Forms.Label();
            this.label_FCOEF = new System.Windows.Forms.Label();
            this.textBoxFCOEF = new System.Windows.Forms.TextBox();
            this.label_TENSIL = new System.Windows.Forms.Label();
            this.textBoxTENSIL = new System.Windows.Forms.TextBox();
            this.label_TENSIL_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(108, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material Definition (Interface) - D-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(54, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(335, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Interface Angle, Friction and Tensile Breaking Force";
            // 
            // label_ANGLE
            // 
            this.label_ANGLE.AutoSize = true;
            this.label_ANGLE.Location = new System.Drawing.Point(57, 79);
            this.label_ANGLE.Name = "label_ANGLE";
            this.label_ANGLE.Size = new System.Drawing.Size(176, 13);
            this.label_ANGLE.TabIndex = 3;
            this.label_ANGLE.Text = "Angle from x-axis to normal interface";
            // 
            // textBoxANGLE
            // 
            this.textBoxANGLE.Location = new System.Drawing.Point(248, 72);
            this.textBoxANGLE.Name = "textBoxANGLE";
            this.textBoxANGLE.Size = new System.Drawing.Size(100, 20);
            this.textBoxANGLE.TabIndex = 1;
            // 
            // label_ANGLE_units
            // 
            this.label_ANGLE_units.AutoSize = true;
            this.label_ANGLE_units.Location = new System.Drawing.Point(351, 79);
            this.label_ANGLE_units.Name = "label_ANGLE_units";
            this.label_ANGLE_units.Size = new System.Drawing.Size(25, 13);
            this.label_ANGLE_units.TabIndex = 5;
            this.label_ANGLE_units.Text = "deg";
            // 
            // label_FCOEF
            // 
            this.label_FCOEF.AutoSize = true;
            this.label_FCOEF.Location = new System.Drawing.Point(21, 105);
            this.label_FCOEF.Name = "label_FCOEF";
            this.label_FCOEF.Size = new System.Drawing.Size(214, 13);
            this.label_FCOEF.TabIndex = 6;
            this.label_FCOEF.Text = "Coefficient of friction between nodes I and J";
            // 
            // textBoxFCOEF
            // 
            this.textBoxFCOEF.Location = new System.Drawing.Point(248, 98);
            this.textBoxFCOEF.Name = "textBoxFCOEF";
            this.textBoxFCOEF.Size = new System.Drawing.Size(100, 20);
            this.textBoxFCOEF.TabIndex = 2;
            // 
            // label_TENSIL
            // 
            this.label_TENSIL.AutoSize = true;
            this.label_TENSIL.Location = new System.Drawing.Point(46, 131);
            this.label_TENSIL.Name = "label_TENSIL";
            this.label_TENSIL.Size = new System.Drawing.Size(195, 13);
            this.label_TENSIL.TabIndex = 8;
            this.label_TENSIL.Text = "Tensile breaking force of contact nodes";
            // 
            // textBoxTENSIL
            // 
            this.textBoxTENSIL.Location = new System.Drawing.Point(248, 124);
            this.textBoxTENSIL.Name = "textBoxTENSIL";
            this.textBoxTENSIL.Size = new System.Drawing.Size(100, 20);
            this.textBoxTENSIL.TabIndex = 3;
            // 
            // label_TENSIL_units
            // 
            this.label_TENSIL_units.AutoSize = true;
            this.label_TENSIL_units.Location = new System.Drawing.Point(351, 131);
            this.label_TENSIL_units.Name = "label_TENSIL_units";
            this.label_TENSIL_units.Size = new System.Drawing.Size(28, 13);
            this.label_TENSIL_units.TabIndex = 10;
            this.label_TENSIL_units.Text = "lb/in";
            // 
            // btnAccept
            // 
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
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_SoilModel_InterfaceD2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_TENSIL_units);
            this.Controls.Add(this.textBoxTENSIL);
            this.Controls.Add(this.textBoxFCOEF);
            this.Controls.Add(this.label_ANGLE_units);
            this.Controls.Add(this.textBoxANGLE);
            this.Controls.Add(this.label_TENSIL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_FCOEF);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_ANGLE);
            this.Name = "Form_SoilModel_InterfaceD2";
            this.Text = "Form_SoilModel_InterfaceD2";
            this.Leave += new System.EventHandler(this.Form_SoilModel_InterfaceD2_Leave);
            this.Load += new System.EventHandler(this.Form_SoilModel_InterfaceD2_Load);
            this.Controls.SetChildIndex(this.label_ANGLE, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label_FCOEF, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_TENSIL, 0);
            this.Controls.SetChildIndex(this.textBoxANGLE, 0);
            this.Controls.SetChildIndex(this.label_ANGLE_units, 0);
            this.Controls.SetChildIndex(this.textBoxFCOEF, 0);
            this.Controls.SetChildIndex(this.textBoxTENSIL, 0);
            this.Controls.SetChildIndex(this.label_TENSIL_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_ANGLE;
        private System.Windows.Forms.TextBox textBoxANGLE;
        private System.Windows.Forms.Label label_ANGLE_units;
        private System.Windows.Forms.Label label_FCOEF;
        private System.Windows.Forms.TextBox textBoxFCOEF;
        private System.Windows.Forms.Label label_TENSIL;
        private System.Windows.Forms.TextBox textBoxTENSIL;
        private System.Windows.Forms.Label label_TENSIL_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
