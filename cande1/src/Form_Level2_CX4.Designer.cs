namespace cande1
{
    partial class Form_Level2_CX4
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
            this.NU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IFLAG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IFLAG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BV2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BV3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IA = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label1.Text = "Level 2 - CX-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(161, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(187, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Boundary Condition Changes";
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
            this.NU,
            this.IFLAG1,
            this.BV1,
            this.IFLAG2,
            this.BV2,
            this.BV3,
            this.IA});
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
            // NU
            // 
            this.NU.HeaderText = "Node";
            this.NU.Name = "NU";
            this.NU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NU.Width = 50;
            // 
            // IFLAG1
            // 
            this.IFLAG1.HeaderText = "X code";
            this.IFLAG1.Name = "IFLAG1";
            this.IFLAG1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IFLAG1.Width = 50;
            // 
            // BV1
            // 
            this.BV1.HeaderText = "X value";
            this.BV1.Name = "BV1";
            this.BV1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BV1.Width = 70;
            // 
            // IFLAG2
            // 
            this.IFLAG2.HeaderText = "Y code";
            this.IFLAG2.Name = "IFLAG2";
            this.IFLAG2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IFLAG2.Width = 50;
            // 
            // BV2
            // 
            this.BV2.HeaderText = "Y value";
            this.BV2.Name = "BV2";
            this.BV2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BV2.Width = 70;
            // 
            // BV3
            // 
            this.BV3.HeaderText = "Angle (deg)";
            this.BV3.Name = "BV3";
            this.BV3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BV3.Width = 70;
            // 
            // IA
            // 
            this.IA.HeaderText = "Load step";
            this.IA.Name = "IA";
            this.IA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IA.Width = 60;
            // 
            // Form_Level2_CX4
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
            this.Name = "Form_Level2_CX4";
            this.Text = "Form_Level2_CX4";
            this.Load += new System.EventHandler(this.Form_Level2_CX4_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NU;
        private System.Windows.Forms.DataGridViewTextBoxColumn IFLAG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IFLAG2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BV2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BV3;
        private System.Windows.Forms.DataGridViewTextBoxColumn IA;
    }
}
