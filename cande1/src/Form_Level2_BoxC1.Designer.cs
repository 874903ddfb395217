namespace cande1
{
    partial class Form_Level2_BoxC1
    {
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
            this.groupBox_WORD = new System.Windows.Forms.GroupBox();
            this.radioTrench = new System.Windows.Forms.RadioButton();
            this.radioEmbankment = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label_TITLE = new System.Windows.Forms.Label();
            this.textBoxTITLE = new System.Windows.Forms.TextBox();
            this.checkBoxWORD1 = new System.Windows.Forms.CheckBox();
            this.groupBox_WORD.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(173, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(124, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Control Parameters and Title";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(176, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Box Mesh";
            // 
            // groupBox_WORD
            // 
            this.groupBox_WORD.Controls.Add(this.radioTrench);
            this.groupBox_WORD.Controls.Add(this.radioEmbankment);
            this.groupBox_WORD.Location = new System.Drawing.Point(12, 70);
            this.groupBox_WORD.Name = "groupBox_WORD";
            this.groupBox_WORD.Size = new System.Drawing.Size(200, 71);
            this.groupBox_WORD.TabIndex = 1;
            this.groupBox_WORD.TabStop = false;
            this.groupBox_WORD.Text = "Mesh pattern";
            // 
            // radioTrench
            // 
            this.radioTrench.AutoSize = true;
            this.radioTrench.Enabled = false;
            this.radioTrench.Location = new System.Drawing.Point(6, 42);
            this.radioTrench.Name = "radioTrench";
            this.radioTrench.Size = new System.Drawing.Size(59, 17);
            this.radioTrench.TabIndex = 1;
            this.radioTrench.TabStop = true;
            this.radioTrench.Text = "Trench";
            this.radioTrench.UseVisualStyleBackColor = true;
            // 
            // radioEmbankment
            // 
            this.radioEmbankment.AutoSize = true;
            this.radioEmbankment.Enabled = false;
            this.radioEmbankment.Location = new System.Drawing.Point(6, 19);
            this.radioEmbankment.Name = "radioEmbankment";
            this.radioEmbankment.Size = new System.Drawing.Size(87, 17);
            this.radioEmbankment.TabIndex = 0;
            this.radioEmbankment.TabStop = true;
            this.radioEmbankment.Text = "Embankment";
            this.radioEmbankment.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 230);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label_TITLE
            // 
            this.label_TITLE.AutoSize = true;
            this.label_TITLE.Location = new System.Drawing.Point(15, 162);
            this.label_TITLE.Name = "label_TITLE";
            this.label_TITLE.Size = new System.Drawing.Size(27, 13);
            this.label_TITLE.TabIndex = 4;
            this.label_TITLE.Text = "Title";
            // 
            // textBoxTITLE
            // 
            this.textBoxTITLE.Location = new System.Drawing.Point(48, 155);
            this.textBoxTITLE.Name = "textBoxTITLE";
            this.textBoxTITLE.Size = new System.Drawing.Size(300, 20);
            this.textBoxTITLE.TabIndex = 2;
            this.textBoxTITLE.Tag = "text";
            // 
            // checkBoxWORD1
            // 
            this.checkBoxWORD1.AutoSize = true;
            this.checkBoxWORD1.Enabled = false;
            this.checkBoxWORD1.Location = new System.Drawing.Point(18, 190);
            this.checkBoxWORD1.Name = "checkBoxWORD1";
            this.checkBoxWORD1.Size = new System.Drawing.Size(211, 17);
            this.checkBoxWORD1.TabIndex = 4;
            this.checkBoxWORD1.Text = "MOD-Make changes to the basic mesh";
            this.checkBoxWORD1.UseVisualStyleBackColor = true;
            // 
            // Form_Level2_BoxC1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 265);
            this.Controls.Add(this.checkBoxWORD1);
            this.Controls.Add(this.textBoxTITLE);
            this.Controls.Add(this.label_TITLE);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_WORD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_BoxC1";
            this.Text = "Form_Level2_BoxC1";
                        this.Load += new System.EventHandler(this.Form_Level2_BoxC1_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.groupBox_WORD, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label_TITLE, 0);
            this.Controls.SetChildIndex(this.textBoxTITLE, 0);
            this.Controls.SetChildIndex(this.checkBoxWORD1, 0);
            this.groupBox_WORD.ResumeLayout(false);
            this.groupBox_WORD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        System.ComponentModel.IContainer components = null;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.GroupBox groupBox_WORD;
        System.Windows.Forms.RadioButton radioTrench;
        System.Windows.Forms.RadioButton radioEmbankment;
        System.Windows.Forms.Button btnAccept;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.Label label_TITLE;
        System.Windows.Forms.TextBox textBoxTITLE;
        System.Windows.Forms.CheckBox checkBoxWORD1;
    }
}
