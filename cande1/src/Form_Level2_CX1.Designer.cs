namespace cande1 {
    partial class Form_Level2_CX1 {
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
            this.label3 = new System.Windows.Forms.Label();
            this.label_NEWXY = new System.Windows.Forms.Label();
            this.numericUpDownNEWXY = new System.Windows.Forms.NumericUpDown();
            this.label_NEWEL = new System.Windows.Forms.Label();
            this.numericUpDownNEWEL = new System.Windows.Forms.NumericUpDown();
            this.label_NEWBD = new System.Windows.Forms.Label();
            this.numericUpDownNEWBD = new System.Windows.Forms.NumericUpDown();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWBD)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(172, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - CX-1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(56, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nodes, Elements and Boundary Condition Changes";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(188, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Extended";
            // 
            // label_NEWXY
            // 
            this.label_NEWXY.AutoSize = true;
            this.label_NEWXY.Location = new System.Drawing.Point(38, 79);
            this.label_NEWXY.Name = "label_NEWXY";
            this.label_NEWXY.Size = new System.Drawing.Size(263, 13);
            this.label_NEWXY.TabIndex = 3;
            this.label_NEWXY.Text = "Number of nodes to be changed with new coordinates";
            // 
            // numericUpDownNEWXY
            // 
            this.numericUpDownNEWXY.Location = new System.Drawing.Point(310, 72);
            this.numericUpDownNEWXY.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownNEWXY.Name = "numericUpDownNEWXY";
            this.numericUpDownNEWXY.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNEWXY.TabIndex = 1;
            // 
            // label_NEWEL
            // 
            this.label_NEWEL.AutoSize = true;
            this.label_NEWEL.Location = new System.Drawing.Point(31, 105);
            this.label_NEWEL.Name = "label_NEWEL";
            this.label_NEWEL.Size = new System.Drawing.Size(267, 13);
            this.label_NEWEL.TabIndex = 5;
            this.label_NEWEL.Text = "Number of elements to be changed with new properties";
            // 
            // numericUpDownNEWEL
            // 
            this.numericUpDownNEWEL.Location = new System.Drawing.Point(310, 98);
            this.numericUpDownNEWEL.Name = "numericUpDownNEWEL";
            this.numericUpDownNEWEL.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNEWEL.TabIndex = 2;
            // 
            // label_NEWBD
            // 
            this.label_NEWBD.AutoSize = true;
            this.label_NEWBD.Location = new System.Drawing.Point(25, 131);
            this.label_NEWBD.Name = "label_NEWBD";
            this.label_NEWBD.Size = new System.Drawing.Size(276, 13);
            this.label_NEWBD.TabIndex = 7;
            this.label_NEWBD.Text = "Number of new loading/boundary conditions to be added";
            // 
            // numericUpDownNEWBD
            // 
            this.numericUpDownNEWBD.Location = new System.Drawing.Point(310, 124);
            this.numericUpDownNEWBD.Name = "numericUpDownNEWBD";
            this.numericUpDownNEWBD.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNEWBD.TabIndex = 3;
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
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(191, 161);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(253, 71);
            this.textBox1.TabIndex = 57;
            this.textBox1.Text = "Note:\r\nDecreasing any value on this menu\r\nwill result in loss of data on subsequ" +
                "ent\r\n\'Extended\' menus.";
            // 
            // Form_Level2_CX1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 416);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.numericUpDownNEWBD);
            this.Controls.Add(this.numericUpDownNEWEL);
            this.Controls.Add(this.numericUpDownNEWXY);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_NEWBD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_NEWEL);
            this.Controls.Add(this.label_NEWXY);
            this.Name = "Form_Level2_CX1";
            this.Text = "Form_Level2_CX1";
            this.Leave += new System.EventHandler(this.Form_Level2_CX1_Leave);
            this.Load += new System.EventHandler(this.Form_Level2_CX1_Load);
            this.Controls.SetChildIndex(this.label_NEWXY, 0);
            this.Controls.SetChildIndex(this.label_NEWEL, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label_NEWBD, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.numericUpDownNEWXY, 0);
            this.Controls.SetChildIndex(this.numericUpDownNEWEL, 0);
            this.Controls.SetChildIndex(this.numericUpDownNEWBD, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNEWBD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_NEWXY;
        private System.Windows.Forms.NumericUpDown numericUpDownNEWXY;
        private System.Windows.Forms.Label label_NEWEL;
        private System.Windows.Forms.NumericUpDown numericUpDownNEWEL;
        private System.Windows.Forms.Label label_NEWBD;
        private System.Windows.Forms.NumericUpDown numericUpDownNEWBD;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.TextBox textBox1;

    }
}
