/*
 * Lets the user view and edit a table of LRFD load factor records kept in the master control's
 * sorted list, with one grid row per record. The Load handler copies each record's INCRS, INCRL,
 * FACTOR and COMMENT into grid columns 0 to 3 by list position. Accept copies the cells back to
 * the same positions and then saves the input file. Add row and Delete row change the list and the
 * grid together and use the row count as the list key, so grid rows and list positions stay
 * aligned while the keys run from 1 to N.
 */
namespace cande1
{
    using CANDE_InputData_ClassLibrary;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_LRFDLoadFactors_E1 : Form_Basic
    {
        private Button btnAccept;
        private Button btnCancel;
        private IContainer components;
        private DataGridView dataGridView1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Same SortedList object as the master's m_listLoadFactors_L2_3, taken in the constructor;
        /// its values are CLRFDLoadFactors_E1 records read by sorted position.
        /// </summary>
        private SortedList listE1;
        private CA1MasterControl m_refMasterA1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Label label3;
        private Button buttonAdd;
        private Button buttonDelete;

        public event EventHandler NotifyParentFormToUpdateTree;

        public Form_LRFDLoadFactors_E1(CA1MasterControl refMasterA1)
        {
            this.InitializeComponent();
            // Not top-level and docked to fill, so the form is shown inside a parent container
            // rather than as its own window.
            base.TopLevel = false;
            base.Dock = DockStyle.Fill;
            this.listE1 = refMasterA1.m_listLoadFactors_L2_3;
            this.m_refMasterA1 = refMasterA1;
            // Hands the Accept button to the base class, which keeps it in btnAc.
            base.btnAc = this.btnAccept;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written back or saved unless every cell passes the base class check. Row
            // i is written into the record at list position i, so the grid and the list must have
            // the same order and count.
            if (base.CheckAllCells(this.dataGridView1, true))
            {
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    CLRFDLoadFactors_E1 ce = (CLRFDLoadFactors_E1)this.listE1.GetByIndex(i);
                    ce.SetINCRS(GetIntFromString(this.dataGridView1.Rows[i].Cells[0].Value.ToString()));
                    ce.SetINCRL(GetIntFromString(this.dataGridView1.Rows[i].Cells[1].Value.ToString()));
                    ce.SetFACTOR(GetDoubleFromString(this.dataGridView1.Rows[i].Cells[2].Value.ToString()));
                    // An empty comment cell is stored as a single space rather than null.
                    if (this.dataGridView1.Rows[i].Cells[3].Value != null)
                    {
                        ce.SetCOMMENT(this.dataGridView1.Rows[i].Cells[3].Value.ToString());
                    }
                    else
                    {
                        ce.SetCOMMENT(" ");
                    }
                }
                base.SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from the list discards edits that were not accepted. Rows made with Add
            // row are already in the list, so they remain.
            this.Form_LRFDLoadFactors_E1_Load(null, null);
            base.SetTreeNode(true);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            CLRFDLoadFactors_E1 ce = new CLRFDLoadFactors_E1();
            ce.SetMaster(this.m_refMasterA1);
            ce.SetCOMMENT("New");
            ce.SetFACTOR(1.0);
            ce.SetINCRL(1);
            ce.SetINCRS(1);
            // The row is appended first, so RowCount now equals the new row's 1-based number,
            // which becomes the record's key. For example, with 3 rows the record is added under
            // key 4 and shown in row index 3.
            this.dataGridView1.RowCount++;
            this.m_refMasterA1.m_listLoadFactors_L2_3.Add(this.dataGridView1.RowCount, ce);
            int index = this.dataGridView1.RowCount - 1;
            this.dataGridView1.Rows[index].Cells[0].Value = GetIntOrDefault(ce.GetINCRS().ToString(), "INCRS");
            this.dataGridView1.Rows[index].Cells[1].Value = GetIntOrDefault(ce.GetINCRL().ToString(), "INCRL");
            this.dataGridView1.Rows[index].Cells[2].Value = GetDoubleOrDefault(ce.GetFACTOR().ToString(), "FACTOR");
            this.dataGridView1.Rows[index].Cells[3].Value = ce.GetCOMMENT();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // At least one row must remain. The record removed is the one keyed by the current row
            // count, which is the last row, and this happens before the grid shrinks. For example,
            // with 4 rows key 4 is removed and 3 rows are left.
            if (this.dataGridView1.RowCount > 1)
            {
                this.listE1.Remove(this.dataGridView1.RowCount);
                this.dataGridView1.RowCount--;
            }
            else
            {
                MessageBox.Show("You must have at least one row.", "Row not deleted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Tab moves focus out of the grid to the next control, because plain Tab
            // moves between cells.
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

        private void Form_LRFDLoadFactors_E1_Load(object sender, EventArgs e)
        {
            // With no list there is nothing to show, and the grid is left as it is.
            if (this.listE1 != null)
            {
                string className = "CLRFDLoadFactors_E1";
                if (!base.SetClassType(className))
                {
                    // On failure, the form's Enabled state takes the value returned by
                    // FatalErrorMessage.
                    base.Enabled = base.FatalErrorMessage(7071, "Error getting input definition in '" + className + "'");
                }
                else
                {
                    // The grid gets one row per record before the columns are set up. The field
                    // names are given in grid column order.
                    this.dataGridView1.RowCount = this.listE1.Count;
                    base.SetControlForGrids("INCRS|INCRL|FACTOR|COMMENT", this.dataGridView1);
                    for (int i = 0; i < this.dataGridView1.RowCount; i++)
                    {
                        CLRFDLoadFactors_E1 ce = (CLRFDLoadFactors_E1)this.listE1.GetByIndex(i);
                        // Each number is passed as a string, together with its field name, to the
                        // base helper before it goes into the cell.
                        this.dataGridView1.Rows[i].Cells[0].Value = GetIntOrDefault(ce.GetINCRS().ToString(), "INCRS");
                        this.dataGridView1.Rows[i].Cells[1].Value = GetIntOrDefault(ce.GetINCRL().ToString(), "INCRL");
                        this.dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(ce.GetFACTOR().ToString(), "FACTOR");
                        this.dataGridView1.Rows[i].Cells[3].Value = ce.GetCOMMENT();
                    }
                }
            }
        }

        /// <summary>
        /// The grid allows no user-added or user-deleted rows, so rows change only through Add row
        /// and Delete row.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.label3 = new Label();
            this.buttonAdd = new Button();
            this.buttonDelete = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x8f, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9d, 0x11);
            this.label1.TabIndex = 0;
            this.label1.Text = "LRFD Load Factors E-1";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x67, 0x1a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xed, 0x11);
            this.label2.TabIndex = 1;
            this.label2.Text = "Net Load Factor per Load Increment";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4 });
            this.dataGridView1.Location = new Point(12, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(0x265, 0x169);
            this.dataGridView1.TabIndex = 1;
            this.Column1.HeaderText = "Starting Load Step";
            this.Column1.Name = "Column1";
            this.Column1.Width = 80;
            this.Column2.HeaderText = "Last Load Step";
            this.Column2.Name = "Column2";
            this.Column2.Width = 80;
            this.Column3.HeaderText = "Load Factor";
            this.Column3.Name = "Column3";
            this.Column3.Width = 90;
            style.Format = "Text";
            this.Column4.DefaultCellStyle = style;
            this.Column4.HeaderText = "Comment";
            this.Column4.Name = "Column4";
            this.Column4.Width = 140;
            this.btnAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAccept.Location = new Point(12, 0x1c3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(0x58, 0x17);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.Location = new Point(0x6a, 0x1c3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x58, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x181, 0x1c0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x104, 0x1a);
            this.label3.TabIndex = 0x38;
            this.label3.Text = "Tab-Move to next cell          F2(or keystroke)-Edit Cell\r\nShift-Tab-Move back a cell   Ctrl-Alt-Tab-Exit data grid";
            this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonAdd.Location = new Point(0xe1, 0x1c3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(0x4b, 0x17);
            this.buttonAdd.TabIndex = 0x39;
            this.buttonAdd.Text = "Add row";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonDelete.Location = new Point(0x133, 0x1c3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(0x4b, 0x17);
            this.buttonDelete.TabIndex = 0x3a;
            this.buttonDelete.Text = "Delete row";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x289, 0x1e6);
            base.Controls.Add(this.buttonDelete);
            base.Controls.Add(this.buttonAdd);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Name = "Form_LRFDLoadFactors_E1";
            this.Text = "Form_LRFDLoadFactors_E1";
            base.Load += new EventHandler(this.Form_LRFDLoadFactors_E1_Load);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.dataGridView1, 0);
            base.Controls.SetChildIndex(this.btnAccept, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.buttonAdd, 0);
            base.Controls.SetChildIndex(this.buttonDelete, 0);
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
