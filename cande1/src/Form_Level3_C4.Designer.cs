namespace cande1
{
    partial class Form_Level3_C4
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
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.LIMIT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IX1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IX2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IX3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IX4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IX5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IX6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IX7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INTRAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMLAY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INTERL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(313, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 3 - C-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(313, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Element Input";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAccept.Location = new System.Drawing.Point(12, 465);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(106, 465);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LIMIT,
            this.NE,
            this.IX1,
            this.IX2,
            this.IX3,
            this.IX4,
            this.IX5,
            this.IX6,
            this.IX7,
            this.INTRAL,
            this.NUMLAY,
            this.INTERL});
            this.dataGridView1.Location = new System.Drawing.Point(12, 62);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(684, 370);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 462);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(260, 26);
            this.label3.TabIndex = 55;
            this.label3.Text = "Tab-Move to next cell          F2(or keystroke)-Edit Cell\r\nShift-Tab-Move back a cell   Ctrl-Alt-Tab-Exit data grid";
            // 
            // LIMIT
            // 
            this.LIMIT.HeaderText = "Limit";
            this.LIMIT.Items.AddRange(new object[] {
            "-",
            "L"});
            this.LIMIT.Name = "LIMIT";
            this.LIMIT.Width = 50;
            // 
            // NE
            // 
            this.NE.HeaderText = "Element";
            this.NE.Name = "NE";
            this.NE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NE.Width = 60;
            // 
            // IX1
            // 
            this.IX1.HeaderText = "Node I";
            this.IX1.Name = "IX1";
            this.IX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IX1.Width = 55;
            // 
            // IX2
            // 
            this.IX2.HeaderText = "Node J";
            this.IX2.Name = "IX2";
            this.IX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IX2.Width = 55;
            // 
            // IX3
            // 
            this.IX3.HeaderText = "Node K";
            this.IX3.Name = "IX3";
            this.IX3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IX3.Width = 55;
            // 
            // IX4
            // 
            this.IX4.HeaderText = "Node L";
            this.IX4.Name = "IX4";
            this.IX4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IX4.Width = 55;
            // 
            // IX5
            // 
            this.IX5.HeaderText = "Material";
            this.IX5.Name = "IX5";
            this.IX5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IX5.Width = 60;
            // 
            // IX6
            // 
            this.IX6.HeaderText = "Load step";
            this.IX6.Name = "IX6";
            this.IX6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IX6.Width = 60;
            // 
            // IX7
            // 
            this.IX7.HeaderText = "IX(7)";
            this.IX7.Name = "IX7";
            this.IX7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IX7.Width = 55;
            // 
            // INTRAL
            // 
            this.INTRAL.HeaderText = "Gap limit flag";
            this.INTRAL.Name = "INTRAL";
            this.INTRAL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INTRAL.Width = 60;
            // 
            // NUMLAY
            // 
            this.NUMLAY.HeaderText = "Layers";
            this.NUMLAY.Name = "NUMLAY";
            this.NUMLAY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NUMLAY.Width = 55;
            // 
            // INTERL
            // 
            this.INTERL.HeaderText = "Interlayer type";
            this.INTERL.Name = "INTERL";
            this.INTERL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INTERL.Width = 60;
            // 
            // Form_Level3_C4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 500);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level3_C4";
            this.Text = "Form_Level3_C4";
            this.Load += new System.EventHandler(this.Form_Level3_C4_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewComboBoxColumn LIMIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NE;
        private System.Windows.Forms.DataGridViewTextBoxColumn IX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IX2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IX3;
        private System.Windows.Forms.DataGridViewTextBoxColumn IX4;
        private System.Windows.Forms.DataGridViewTextBoxColumn IX5;
        private System.Windows.Forms.DataGridViewTextBoxColumn IX6;
        private System.Windows.Forms.DataGridViewTextBoxColumn IX7;
        private System.Windows.Forms.DataGridViewTextBoxColumn INTRAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMLAY;
        private System.Windows.Forms.DataGridViewTextBoxColumn INTERL;
    }
}
