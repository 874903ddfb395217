namespace cande1
{
    partial class Form_SteelB2_D_LRFD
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
            this.label_WLRFD1 = new System.Windows.Forms.Label();
            this.textBoxWLRFD1 = new System.Windows.Forms.TextBox();
            this.label_WLRFD2 = new System.Windows.Forms.Label();
            this.textBoxWLRFD2 = new System.Windows.Forms.TextBox();
            this.label_WLRFD3 = new System.Windows.Forms.Label();
            this.textBoxWLRFD3 = new System.Windows.Forms.TextBox();
            this.label_WLRFD4 = new System.Windows.Forms.Label();
            this.textBoxWLRFD4 = new System.Windows.Forms.TextBox();
            this.label_WLRFD5 = new System.Windows.Forms.Label();
            this.textBoxWLRFD5 = new System.Windows.Forms.TextBox();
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
            this.label1.Size = new System.Drawing.Size(130, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Steel) B-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(137, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Design Weights for LRFD";
            // 
            // label_WLRFD1
            // 
            this.label_WLRFD1.AutoSize = true;
            this.label_WLRFD1.Location = new System.Drawing.Point(31, 79);
            this.label_WLRFD1.Name = "label_WLRFD1";
            this.label_WLRFD1.Size = new System.Drawing.Size(221, 13);
            this.label_WLRFD1.TabIndex = 3;
            this.label_WLRFD1.Text = "Wall area failure due to maximum thrust stress";
            // 
            // textBoxWLRFD1
            // 
            this.textBoxWLRFD1.Location = new System.Drawing.Point(267, 72);
            this.textBoxWLRFD1.Name = "textBoxWLRFD1";
            this.textBoxWLRFD1.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD1.TabIndex = 1;
            // 
            // label_WLRFD2
            // 
            this.label_WLRFD2.AutoSize = true;
            this.label_WLRFD2.Location = new System.Drawing.Point(86, 105);
            this.label_WLRFD2.Name = "label_WLRFD2";
            this.label_WLRFD2.Size = new System.Drawing.Size(172, 13);
            this.label_WLRFD2.TabIndex = 5;
            this.label_WLRFD2.Text = "Global buckling due to thrust stress";
            // 
            // textBoxWLRFD2
            // 
            this.textBoxWLRFD2.Location = new System.Drawing.Point(267, 98);
            this.textBoxWLRFD2.Name = "textBoxWLRFD2";
            this.textBoxWLRFD2.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD2.TabIndex = 2;
            // 
            // label_WLRFD3
            // 
            this.label_WLRFD3.AutoSize = true;
            this.label_WLRFD3.Location = new System.Drawing.Point(97, 131);
            this.label_WLRFD3.Name = "label_WLRFD3";
            this.label_WLRFD3.Size = new System.Drawing.Size(157, 13);
            this.label_WLRFD3.TabIndex = 7;
            this.label_WLRFD3.Text = "Seam failure due to thrust stress";
            // 
            // textBoxWLRFD3
            // 
            this.textBoxWLRFD3.Location = new System.Drawing.Point(267, 124);
            this.textBoxWLRFD3.Name = "textBoxWLRFD3";
            this.textBoxWLRFD3.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD3.TabIndex = 3;
            // 
            // label_WLRFD4
            // 
            this.label_WLRFD4.AutoSize = true;
            this.label_WLRFD4.Location = new System.Drawing.Point(30, 157);
            this.label_WLRFD4.Name = "label_WLRFD4";
            this.label_WLRFD4.Size = new System.Drawing.Size(223, 13);
            this.label_WLRFD4.TabIndex = 9;
            this.label_WLRFD4.Text = "Cross-section failure due to plastic penetration";
            // 
            // textBoxWLRFD4
            // 
            this.textBoxWLRFD4.Location = new System.Drawing.Point(267, 150);
            this.textBoxWLRFD4.Name = "textBoxWLRFD4";
            this.textBoxWLRFD4.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD4.TabIndex = 4;
            // 
            // label_WLRFD5
            // 
            this.label_WLRFD5.AutoSize = true;
            this.label_WLRFD5.Location = new System.Drawing.Point(148, 183);
            this.label_WLRFD5.Name = "label_WLRFD5";
            this.label_WLRFD5.Size = new System.Drawing.Size(112, 13);
            this.label_WLRFD5.TabIndex = 11;
            this.label_WLRFD5.Text = "Service deflection limit";
            // 
            // textBoxWLRFD5
            // 
            this.textBoxWLRFD5.Location = new System.Drawing.Point(267, 176);
            this.textBoxWLRFD5.Name = "textBoxWLRFD5";
            this.textBoxWLRFD5.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD5.TabIndex = 5;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_SteelB2_D_LRFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxWLRFD5);
            this.Controls.Add(this.textBoxWLRFD4);
            this.Controls.Add(this.textBoxWLRFD3);
            this.Controls.Add(this.textBoxWLRFD2);
            this.Controls.Add(this.textBoxWLRFD1);
            this.Controls.Add(this.label_WLRFD5);
            this.Controls.Add(this.label_WLRFD4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_WLRFD3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_WLRFD2);
            this.Controls.Add(this.label_WLRFD1);
            this.Name = "Form_SteelB2_D_LRFD";
            this.Text = "Form_SteelB2_D_LRFD";
            this.Leave += new System.EventHandler(this.Form_SteelB2_D_LRFD_Leave);
            this.Load += new System.EventHandler(this.Form_SteelB2_D_LRFD_Load);
            this.Controls.SetChildIndex(this.label_WLRFD1, 0);
            this.Controls.SetChildIndex(this.label_WLRFD2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label_WLRFD3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_WLRFD4, 0);
            this.Controls.SetChildIndex(this.label_WLRFD5, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD1, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD2, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD3, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD4, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD5, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_WLRFD1;
        private System.Windows.Forms.TextBox textBoxWLRFD1;
        private System.Windows.Forms.Label label_WLRFD2;
        private System.Windows.Forms.TextBox textBoxWLRFD2;
        private System.Windows.Forms.Label label_WLRFD3;
        private System.Windows.Forms.TextBox textBoxWLRFD3;
        private System.Windows.Forms.Label label_WLRFD4;
        private System.Windows.Forms.TextBox textBoxWLRFD4;
        private System.Windows.Forms.Label label_WLRFD5;
        private System.Windows.Forms.TextBox textBoxWLRFD5;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
