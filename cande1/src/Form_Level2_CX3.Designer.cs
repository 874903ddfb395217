namespace cande1
{
    partial class Form_Level2_CX3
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
            this.NE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NP6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(205, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - CX-3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(201, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Element Changes";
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
            this.NE,
            this.NP1,
            this.NP2,
            this.NP3,
            this.NP4,
            this.NP5,
            this.NP6});
            this.dataGridView1.Location = new System.Drawing.Point(12, 62);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(474, 370);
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
            // NE
            // 
            this.NE.HeaderText = "Element";
            this.NE.Name = "NE";
            this.NE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NE.Width = 60;
            // 
            // NP1
            // 
            this.NP1.HeaderText = "Connection 1";
            this.NP1.Name = "NP1";
            this.NP1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NP1.Width = 60;
            // 
            // NP2
            // 
            this.NP2.HeaderText = "Connection 2";
            this.NP2.Name = "NP2";
            this.NP2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NP2.Width = 60;
            // 
            // NP3
            // 
            this.NP3.HeaderText = "Connection 3";
            this.NP3.Name = "NP3";
            this.NP3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NP3.Width = 60;
            // 
            // NP4
            // 
            this.NP4.HeaderText = "Connection 4";
            this.NP4.Name = "NP4";
            this.NP4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NP4.Width = 60;
            // 
            // NP5
            // 
            this.NP5.HeaderText = "Connection 5";
            this.NP5.Name = "NP5";
            this.NP5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NP5.Width = 60;
            // 
            // NP6
            // 
            this.NP6.HeaderText = "Connection 6";
            this.NP6.Name = "NP6";
            this.NP6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NP6.Width = 60;
            // 
            // Form_Level2_CX3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 500);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_CX3";
            this.Text = "Form_Level2_CX3";
            this.Load += new System.EventHandler(this.Form_Level2_CX3_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NP2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn NP4;
        private System.Windows.Forms.DataGridViewTextBoxColumn NP5;
        private System.Windows.Forms.DataGridViewTextBoxColumn NP6;
    }
}
