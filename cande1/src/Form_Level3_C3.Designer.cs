namespace cande1
{
    partial class Form_Level3_C3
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.LIMIT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KRELAD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LGTYPE = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.MODEG = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.XCOORD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YCOORD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPINC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPACNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RADIUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 3 - C-3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(183, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Node Input";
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
            this.NNP,
            this.KRELAD,
            this.LGTYPE,
            this.MODEG,
            this.XCOORD,
            this.YCOORD,
            this.NPINC,
            this.SPACNG,
            this.RADIUS});
            this.dataGridView1.Location = new System.Drawing.Point(12, 62);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(474, 370);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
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
            this.LIMIT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LIMIT.Width = 50;
            // 
            // NNP
            // 
            dataGridViewCellStyle1.NullValue = ".def.";
            this.NNP.DefaultCellStyle = dataGridViewCellStyle1;
            this.NNP.HeaderText = "Node";
            this.NNP.Name = "NNP";
            this.NNP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NNP.Width = 60;
            // 
            // KRELAD
            // 
            this.KRELAD.HeaderText = "Special reference code";
            this.KRELAD.Items.AddRange(new object[] {
            "0-standard",
            "1-X-prev",
            "2-Y-prev",
            "3-XY-prev"});
            this.KRELAD.Name = "KRELAD";
            this.KRELAD.Width = 70;
            // 
            // LGTYPE
            // 
            this.LGTYPE.HeaderText = "Special generation code";
            this.LGTYPE.Items.AddRange(new object[] {
            "0-None",
            "1-X-Laplace",
            "2-Y-Laplace",
            "4-1/4 -Ellipse"});
            this.LGTYPE.Name = "LGTYPE";
            this.LGTYPE.Width = 90;
            // 
            // MODEG
            // 
            this.MODEG.HeaderText = "Basic generation code";
            this.MODEG.Items.AddRange(new object[] {
            "0-basic input",
            "1-recall NNP",
            "2-gen nodes",
            "3-gen nodes prev",
            "5-non seq"});
            this.MODEG.Name = "MODEG";
            this.MODEG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MODEG.Width = 90;
            // 
            // XCOORD
            // 
            dataGridViewCellStyle2.NullValue = ".def.";
            this.XCOORD.DefaultCellStyle = dataGridViewCellStyle2;
            this.XCOORD.HeaderText = "X (in)/ Ref node";
            this.XCOORD.Name = "XCOORD";
            this.XCOORD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.XCOORD.Width = 80;
            // 
            // YCOORD
            // 
            dataGridViewCellStyle3.NullValue = ".def.";
            this.YCOORD.DefaultCellStyle = dataGridViewCellStyle3;
            this.YCOORD.HeaderText = "Y (in)/ Ref node";
            this.YCOORD.Name = "YCOORD";
            this.YCOORD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YCOORD.Width = 80;
            // 
            // NPINC
            // 
            dataGridViewCellStyle4.NullValue = ".def.";
            this.NPINC.DefaultCellStyle = dataGridViewCellStyle4;
            this.NPINC.HeaderText = "Increment";
            this.NPINC.Name = "NPINC";
            this.NPINC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NPINC.Width = 80;
            // 
            // SPACNG
            // 
            dataGridViewCellStyle5.NullValue = ".def.";
            this.SPACNG.DefaultCellStyle = dataGridViewCellStyle5;
            this.SPACNG.HeaderText = "Spacing (in)";
            this.SPACNG.Name = "SPACNG";
            this.SPACNG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SPACNG.Width = 80;
            // 
            // RADIUS
            // 
            dataGridViewCellStyle6.NullValue = ".def.";
            this.RADIUS.DefaultCellStyle = dataGridViewCellStyle6;
            this.RADIUS.HeaderText = "Radius (in)";
            this.RADIUS.Name = "RADIUS";
            this.RADIUS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RADIUS.Width = 80;
            // 
            // Form_Level3_C3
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
            this.Name = "Form_Level3_C3";
            this.Text = "Form_Level3_C3";
            this.Load += new System.EventHandler(this.Form_Level3_C3_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NNP;
        private System.Windows.Forms.DataGridViewComboBoxColumn KRELAD;
        private System.Windows.Forms.DataGridViewComboBoxColumn LGTYPE;
        private System.Windows.Forms.DataGridViewComboBoxColumn MODEG;
        private System.Windows.Forms.DataGridViewTextBoxColumn XCOORD;
        private System.Windows.Forms.DataGridViewTextBoxColumn YCOORD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPINC;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPACNG;
        private System.Windows.Forms.DataGridViewTextBoxColumn RADIUS;
    }
}
