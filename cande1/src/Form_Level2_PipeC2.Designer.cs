namespace cande1
{
    partial class Form_Level2_PipeC2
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
            this.label3 = new System.Windows.Forms.Label();
            this.label_PDIA = new System.Windows.Forms.Label();
            this.textBoxPDIA = new System.Windows.Forms.TextBox();
            this.label_PDIA_units = new System.Windows.Forms.Label();
            this.label_RDIA = new System.Windows.Forms.Label();
            this.textBoxRDIA = new System.Windows.Forms.TextBox();
            this.label_RDIA_units = new System.Windows.Forms.Label();
            this.label_HTCOVR = new System.Windows.Forms.Label();
            this.textBoxHTCOVR = new System.Windows.Forms.TextBox();
            this.label_HTCOVR_units = new System.Windows.Forms.Label();
            this.label_DENSTY = new System.Windows.Forms.Label();
            this.textBoxDENSTY = new System.Windows.Forms.TextBox();
            this.label_DENSTY_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(193, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(107, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(266, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Major Geometry and Loading Parameters";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(208, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Pipe Mesh";
            // 
            // label_PDIA
            // 
            this.label_PDIA.AutoSize = true;
            this.label_PDIA.Location = new System.Drawing.Point(155, 86);
            this.label_PDIA.Name = "label_PDIA";
            this.label_PDIA.Size = new System.Drawing.Size(89, 13);
            this.label_PDIA.TabIndex = 10;
            this.label_PDIA.Text = "Diameter of pipe";
            // 
            // textBoxPDIA
            // 
            this.textBoxPDIA.Location = new System.Drawing.Point(250, 79);
            this.textBoxPDIA.Name = "textBoxPDIA";
            this.textBoxPDIA.Size = new System.Drawing.Size(100, 20);
            this.textBoxPDIA.TabIndex = 1;
            // 
            // label_PDIA_units
            // 
            this.label_PDIA_units.AutoSize = true;
            this.label_PDIA_units.Location = new System.Drawing.Point(356, 86);
            this.label_PDIA_units.Name = "label_PDIA_units";
            this.label_PDIA_units.Size = new System.Drawing.Size(11, 13);
            this.label_PDIA_units.TabIndex = 11;
            this.label_PDIA_units.Text = "in";
            // 
            // label_RDIA
            // 
            this.label_RDIA.AutoSize = true;
            this.label_RDIA.Location = new System.Drawing.Point(116, 112);
            this.label_RDIA.Name = "label_RDIA";
            this.label_RDIA.Size = new System.Drawing.Size(128, 13);
            this.label_RDIA.TabIndex = 12;
            this.label_RDIA.Text = "Diameter of mesh region";
            // 
            // textBoxRDIA
            // 
            this.textBoxRDIA.Location = new System.Drawing.Point(250, 105);
            this.textBoxRDIA.Name = "textBoxRDIA";
            this.textBoxRDIA.Size = new System.Drawing.Size(100, 20);
            this.textBoxRDIA.TabIndex = 2;
            // 
            // label_RDIA_units
            // 
            this.label_RDIA_units.AutoSize = true;
            this.label_RDIA_units.Location = new System.Drawing.Point(356, 112);
            this.label_RDIA_units.Name = "label_RDIA_units";
            this.label_RDIA_units.Size = new System.Drawing.Size(11, 13);
            this.label_RDIA_units.TabIndex = 13;
            this.label_RDIA_units.Text = "in";
            // 
            // label_HTCOVR
            // 
            this.label_HTCOVR.AutoSize = true;
            this.label_HTCOVR.Location = new System.Drawing.Point(37, 138);
            this.label_HTCOVR.Name = "label_HTCOVR";
            this.label_HTCOVR.Size = new System.Drawing.Size(207, 13);
            this.label_HTCOVR.TabIndex = 14;
            this.label_HTCOVR.Text = "Height of soil cover above pipe crown";
            // 
            // textBoxHTCOVR
            // 
            this.textBoxHTCOVR.Location = new System.Drawing.Point(250, 131);
            this.textBoxHTCOVR.Name = "textBoxHTCOVR";
            this.textBoxHTCOVR.Size = new System.Drawing.Size(100, 20);
            this.textBoxHTCOVR.TabIndex = 3;
            // 
            // label_HTCOVR_units
            // 
            this.label_HTCOVR_units.AutoSize = true;
            this.label_HTCOVR_units.Location = new System.Drawing.Point(356, 138);
            this.label_HTCOVR_units.Name = "label_HTCOVR_units";
            this.label_HTCOVR_units.Size = new System.Drawing.Size(11, 13);
            this.label_HTCOVR_units.TabIndex = 15;
            this.label_HTCOVR_units.Text = "ft";
            // 
            // label_DENSTY
            // 
            this.label_DENSTY.AutoSize = true;
            this.label_DENSTY.Location = new System.Drawing.Point(99, 164);
            this.label_DENSTY.Name = "label_DENSTY";
            this.label_DENSTY.Size = new System.Drawing.Size(145, 13);
            this.label_DENSTY.TabIndex = 16;
            this.label_DENSTY.Text = "Density of soil above mesh";
            // 
            // textBoxDENSTY
            // 
            this.textBoxDENSTY.Location = new System.Drawing.Point(250, 157);
            this.textBoxDENSTY.Name = "textBoxDENSTY";
            this.textBoxDENSTY.Size = new System.Drawing.Size(100, 20);
            this.textBoxDENSTY.TabIndex = 4;
            // 
            // label_DENSTY_units
            // 
            this.label_DENSTY_units.AutoSize = true;
            this.label_DENSTY_units.Location = new System.Drawing.Point(356, 164);
            this.label_DENSTY_units.Name = "label_DENSTY_units";
            this.label_DENSTY_units.Size = new System.Drawing.Size(16, 13);
            this.label_DENSTY_units.TabIndex = 17;
            this.label_DENSTY_units.Text = "pcf";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 213);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_Level2_PipeC2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 248);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_DENSTY_units);
            this.Controls.Add(this.textBoxDENSTY);
            this.Controls.Add(this.label_DENSTY);
            this.Controls.Add(this.label_HTCOVR_units);
            this.Controls.Add(this.textBoxHTCOVR);
            this.Controls.Add(this.label_HTCOVR);
            this.Controls.Add(this.label_RDIA_units);
            this.Controls.Add(this.textBoxRDIA);
            this.Controls.Add(this.label_RDIA);
            this.Controls.Add(this.label_PDIA_units);
            this.Controls.Add(this.textBoxPDIA);
            this.Controls.Add(this.label_PDIA);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_PipeC2";
            this.Text = "Form_Level2_PipeC2";
            this.Load += new System.EventHandler(this.Form_Level2_PipeC2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label_PDIA, 0);
            this.Controls.SetChildIndex(this.textBoxPDIA, 0);
            this.Controls.SetChildIndex(this.label_PDIA_units, 0);
            this.Controls.SetChildIndex(this.label_RDIA, 0);
            this.Controls.SetChildIndex(this.textBoxRDIA, 0);
            this.Controls.SetChildIndex(this.label_RDIA_units, 0);
            this.Controls.SetChildIndex(this.label_HTCOVR, 0);
            this.Controls.SetChildIndex(this.textBoxHTCOVR, 0);
            this.Controls.SetChildIndex(this.label_HTCOVR_units, 0);
            this.Controls.SetChildIndex(this.label_DENSTY, 0);
            this.Controls.SetChildIndex(this.textBoxDENSTY, 0);
            this.Controls.SetChildIndex(this.label_DENSTY_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_PDIA;
        private System.Windows.Forms.TextBox textBoxPDIA;
        private System.Windows.Forms.Label label_PDIA_units;
        private System.Windows.Forms.Label label_RDIA;
        private System.Windows.Forms.TextBox textBoxRDIA;
        private System.Windows.Forms.Label label_RDIA_units;
        private System.Windows.Forms.Label label_HTCOVR;
        private System.Windows.Forms.TextBox textBoxHTCOVR;
        private System.Windows.Forms.Label label_HTCOVR_units;
        private System.Windows.Forms.Label label_DENSTY;
        private System.Windows.Forms.TextBox textBoxDENSTY;
        private System.Windows.Forms.Label label_DENSTY_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
