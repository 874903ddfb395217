/*
 * Shows one grid row per pipe element group and lets the user set each group's number of connected
 * beam elements (NPMATX). The Load handler sizes the grid from the master's group count and reads
 * the matching CA2Ctrl_Level_3 record from m_listPipeType_L3 by position. Accept writes column 1
 * back to the same positions, saves the input file and asks the parent to refresh its tree. The
 * pipe type column is only displayed and is never written back.
 */
namespace cande1
{
    using CANDE_InputData_ClassLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_MasterControlA2Level3 : Form_Basic
    {
        private IContainer components;
        private Button btnAccept;
        private Button btnCancel;
        private Label label1;
        private Label label2;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Label label3;

        public event EventHandler NotifyParentFormToUpdateTree;
        private CA1MasterControl refCandeA1;

        public Form_MasterControlA2Level3(CA1MasterControl cande)
        {
            this.InitializeComponent();
            base.TopLevel = false;
            base.Dock = DockStyle.Fill;
            // The master control supplies the group count and the records edited here.
            this.refCandeA1 = cande;
            base.btnAc = this.btnAccept;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The save and the tree notification below sit outside this check, so they run whether
            // or not the cells pass it.
            if (base.CheckAllCells(this.dataGridView1, true))
            {
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    // Row i edits the record at sorted position i of m_listPipeType_L3.
                    CA2Ctrl_Level_3 cl = (CA2Ctrl_Level_3)this.refCandeA1.m_listPipeType_L3.GetByIndex(i);
                    int item = GetIntFromString(this.dataGridView1.Rows[i].Cells[1].Value.ToString());
                    cl.SetNPMATX(item);
                }
            }
            base.SaveInputFile();
            this.OnNotifyParentFormToUpdateTree();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the grid from the records and drops edits not yet accepted. Unlike Accept,
            // it raises no tree update.
            this.Form_MasterControlA2Level3_Load(null, null);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Tab moves focus out of the grid, because plain Tab moves between cells.
            if (e.Control && e.Alt && (e.KeyCode == Keys.Tab))
            {
                base.SelectNextControl(this.dataGridView1, true, true, false, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_MasterControlA2Level3_Load(object sender, EventArgs e)
        {
            string className = "CA2Ctrl_Level_3";
            if (!base.SetClassType(className))
            {
                // The form's Enabled state takes the value returned by FatalErrorMessage.
                base.Enabled = base.FatalErrorMessage(7059, "Error getting input definition in '" + className + "'");
            }
            else
            {
                base.SetControlForGrids("PTYPE|NPMATX", dataGridView1);
                // The list must hold at least this many records, since each row reads the record
                // at its own position.
                this.dataGridView1.RowCount = this.refCandeA1.GetNumberPipeElemGrps();
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    // Column 0 shows the 1-based group number unless the record has a pipe type,
                    // which then replaces it after trimming. For example, row 0 shows 1 when
                    // GetPipeType returns null.
                    this.dataGridView1.Rows[i].Cells[0].Value = i + 1;
                    CA2Ctrl_Level_3 cl = (CA2Ctrl_Level_3)this.refCandeA1.m_listPipeType_L3.GetByIndex(i);
                    string str = cl.GetPipeType();
                    if (str != null)
                    {
                        this.dataGridView1.Rows[i].Cells[0].Value = str.Trim();
                    }
                    this.dataGridView1.Rows[i].Cells[1].Value = GetIntOrDefault(cl.GetNPMATX().ToString(), "NPMATX");
                }
            }
        }

        /// <summary>
        /// EditOnEnter opens a cell for editing as soon as it gets focus, and the grid allows no
        /// user-added or user-deleted rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dataGridView1 = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.btnAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAccept.Location = new Point(12, 0x17d);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(0x58, 0x17);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.Location = new Point(0x6a, 0x17d);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x9e, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x7e, 0x11);
            this.label1.TabIndex = 3;
            this.label1.Text = "Master Control A-2";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 0x3b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xe1, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Enter a definition for each Pipe Element Group";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column2, this.Column3 });
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(12, 0x4b);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(0x1b7, 0x120);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            style.Format = "Text";
            this.Column2.DefaultCellStyle = style;
            this.Column2.HeaderText = "Pipe Type";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = DataGridViewTriState.True;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = style2;
            this.Column3.HeaderText = "No. of Connected Beam Elements";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 200;
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xbb, 378);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x104, 0x1a);
            this.label3.TabIndex = 0x38;
            this.label3.Text = "Tab-Move to next cell          F2(or keystroke)-Edit Cell\r\nShift-Tab-Move back a cell   Ctrl-Alt-Tab-Exit data grid";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1cf, 0x1a0);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            base.Name = "Form_MasterControlA2Level3";
            this.Text = "Form_MasterControlA2Level3";
            base.Load += new EventHandler(this.Form_MasterControlA2Level3_Load);
            base.Controls.SetChildIndex(this.btnAccept, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.dataGridView1, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected void OnNotifyParentFormToUpdateTree()
        {
            // Raises the event with a null sender, and only when a handler is subscribed.
            if (this.NotifyParentFormToUpdateTree != null)
            {
                this.NotifyParentFormToUpdateTree(null, EventArgs.Empty);
            }
        }
    }
}
