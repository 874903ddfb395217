namespace cande1
{
    partial class Form_Level3_C5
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
            this.NP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IIFLG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIVD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IIFLG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIVD2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THETA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INCR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(348, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 3 - C-5";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(309, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Boundary Condition Input";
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
            this.NP,
            this.IIFLG1,
            this.BIVD1,
            this.IIFLG2,
            this.BIVD2,
            this.THETA,
            this.IA,
            this.NNP,
            this.INCR,
            this.PJ,
            this.PK});
            this.dataGridView1.Location = new System.Drawing.Point(12, 62);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(754, 370);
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
            // NP
            // 
            this.NP.HeaderText = "Node";
            this.NP.Name = "NP";
            this.NP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NP.Width = 50;
            // 
            // IIFLG1
            // 
            this.IIFLG1.HeaderText = "X code";
            this.IIFLG1.Name = "IIFLG1";
            this.IIFLG1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IIFLG1.Width = 50;
            // 
            // BIVD1
            // 
            this.BIVD1.HeaderText = "X value";
            this.BIVD1.Name = "BIVD1";
            this.BIVD1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BIVD1.Width = 70;
            // 
            // IIFLG2
            // 
            this.IIFLG2.HeaderText = "Y code";
            this.IIFLG2.Name = "IIFLG2";
            this.IIFLG2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IIFLG2.Width = 50;
            // 
            // BIVD2
            // 
            this.BIVD2.HeaderText = "Y value";
            this.BIVD2.Name = "BIVD2";
            this.BIVD2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BIVD2.Width = 70;
            // 
            // THETA
            // 
            this.THETA.HeaderText = "Angle (deg)";
            this.THETA.Name = "THETA";
            this.THETA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.THETA.Width = 60;
            // 
            // IA
            // 
            this.IA.HeaderText = "Load step";
            this.IA.Name = "IA";
            this.IA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IA.Width = 55;
            // 
            // NNP
            // 
            this.NNP.HeaderText = "Last node";
            this.NNP.Name = "NNP";
            this.NNP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NNP.Width = 55;
            // 
            // INCR
            // 
            this.INCR.HeaderText = "Node increment";
            this.INCR.Name = "INCR";
            this.INCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INCR.Width = 60;
            // 
            // PJ
            // 
            this.PJ.HeaderText = "Pressure at first node (psi)";
            this.PJ.Name = "PJ";
            this.PJ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PJ.Width = 80;
            // 
            // PK
            // 
            this.PK.HeaderText = "Pressure at last node (psi)";
            this.PK.Name = "PK";
            this.PK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PK.Width = 80;
            // 
            // Form_Level3_C5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 500);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level3_C5";
            this.Text = "Form_Level3_C5";
            this.Load += new System.EventHandler(this.Form_Level3_C5_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NP;
        private System.Windows.Forms.DataGridViewTextBoxColumn IIFLG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIVD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IIFLG2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIVD2;
        private System.Windows.Forms.DataGridViewTextBoxColumn THETA;
        private System.Windows.Forms.DataGridViewTextBoxColumn IA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NNP;
        private System.Windows.Forms.DataGridViewTextBoxColumn INCR;
        private System.Windows.Forms.DataGridViewTextBoxColumn PJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn PK;
    }
}
