/*
 * Edits the material properties of pipe elements as a grid of element intervals. Each row holds a
 * first and last element number plus five property values. The constructor takes the SortedList of
 * CPTypeDef_BasicB1 entries and the element count from the master control's level 1/2 or level 3
 * pipe definition. Load fills the grid from that list, Accept checks the intervals, rebuilds the
 * same list from the grid and saves it, and Cancel reloads the grid from the list. All three read
 * the list field and rely on the grid's column order for cell indices 0 to 6.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using System.Collections;
using System.Security.Policy;


namespace cande1
{
    /// <summary>
    /// A form that is hosted inside another control rather than shown as its own window, since the
    /// constructor clears TopLevel and docks it to fill its parent.
    /// </summary>
    public class Form_BasicB1 : Form_Basic
    {

        #region Private Fields
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Button btnAccept;
        private Button btnCancel;
        private DataGridView dataGridView1;
        private CPTypeDef_BasicB1 refBasicB1;
        /// <summary>
        /// Interval entries keyed by row number. The constructor gets this list, Load reads it and
        /// Accept clears and refills this same object.
        /// </summary>
        private SortedList listB1;
        /// <summary>
        /// Number of pipe elements. It sets the grid's row count, and the last interval accepted
        /// must end on this value.
        /// </summary>
        private int iNumPipeElems;
        private CA1MasterControl m_refMasterA1;
        /// <summary>
        /// The seven columns are added in this order, so ISEQ1 through PDENL are cells 0 through 6
        /// in Load and Accept.
        /// </summary>
        private DataGridViewTextBoxColumn ISEQ1;
        private DataGridViewTextBoxColumn ISEQ2;
        private DataGridViewTextBoxColumn PE;
        private DataGridViewTextBoxColumn PNU;
        private DataGridViewTextBoxColumn PA;
        private DataGridViewTextBoxColumn PI;
        private DataGridViewTextBoxColumn PDENL;
        private Label label4;
        #endregion
        #region Constructor, Dispose, InitializeComponents
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the grid and buttons and wires the Click, KeyDown, Load and Leave handlers.
        /// AddRange fixes the column order that the cell indices elsewhere depend on.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            btnAccept = new Button();
            btnCancel = new Button();
            dataGridView1 = new DataGridView();
            ISEQ1 = new DataGridViewTextBoxColumn();
            ISEQ2 = new DataGridViewTextBoxColumn();
            PE = new DataGridViewTextBoxColumn();
            PNU = new DataGridViewTextBoxColumn();
            PA = new DataGridViewTextBoxColumn();
            PI = new DataGridViewTextBoxColumn();
            PDENL = new DataGridViewTextBoxColumn();
            label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(155, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(132, 17);
            label1.TabIndex = 0;
            label1.Text = "Material (Basic) B-1";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(108, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(226, 17);
            label2.TabIndex = 1;
            label2.Text = "Sequence Intervals and Properties";
            // 
            // btnAccept
            // 
            btnAccept.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            btnAccept.Location = new System.Drawing.Point(12, 381);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new System.Drawing.Size(88, 23);
            btnAccept.TabIndex = 8;
            btnAccept.Text = "Accept Input";
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += new EventHandler(btnAccept_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            btnCancel.Location = new System.Drawing.Point(106, 381);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(88, 23);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            ISEQ1,
            ISEQ2,
            PE,
            PNU,
            PA,
            PI,
            PDENL});
            dataGridView1.Location = new System.Drawing.Point(12, 46);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersWidth = 50;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView1.Size = new System.Drawing.Size(595, 322);
            dataGridView1.TabIndex = 1;
            dataGridView1.KeyDown += new KeyEventHandler(dataGridView1_KeyDown);
            dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            // 
            // ISEQ1
            // 
            ISEQ1.HeaderText = "First Pipe Element #";
            ISEQ1.Name = "ISEQ1";
            ISEQ1.SortMode = DataGridViewColumnSortMode.NotSortable;
            ISEQ1.Width = 60;
            // 
            // ISEQ2
            // 
            ISEQ2.HeaderText = "Last Pipe Element #";
            ISEQ2.Name = "ISEQ2";
            ISEQ2.SortMode = DataGridViewColumnSortMode.NotSortable;
            ISEQ2.Width = 65;
            // 
            // PE
            // 
            PE.HeaderText = "Young's Modulus (lb/in^2)";
            PE.Name = "PE";
            PE.SortMode = DataGridViewColumnSortMode.NotSortable;
            PE.Width = 65;
            // 
            // PNU
            // 
            PNU.HeaderText = "Poisson's ratio";
            PNU.Name = "PNU";
            PNU.SortMode = DataGridViewColumnSortMode.NotSortable;
            PNU.Width = 80;
            // 
            // PA
            // 
            PA.HeaderText = "Area of Pipe (in^2/in)";
            PA.Name = "PA";
            PA.SortMode = DataGridViewColumnSortMode.NotSortable;
            PA.Width = 80;
            // 
            // PI
            // 
            PI.HeaderText = "MOI of Pipe Element (in^4/in)";
            PI.Name = "PI";
            PI.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // PDENL
            // 
            PDENL.HeaderText = "Line-load of Pipe Element (lb/in)";
            PDENL.Name = "PDENL";
            PDENL.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // label4
            // 
            label4.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(200, 378);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(260, 26);
            label4.TabIndex = 57;
            label4.Text = "Tab-Move to next cell          F2(or keystroke)-Edit Cell\r\nShift-Tab-Move " +
    "back a cell   Ctrl-Alt-Tab-Exit data grid";
            // 
            // Form_BasicB1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(632, 416);
            Controls.Add(label4);
            Controls.Add(dataGridView1);
            Controls.Add(btnCancel);
            Controls.Add(btnAccept);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "Form_BasicB1";
            Text = "Form_BasicB1";
            Leave += new EventHandler(Form_BasicB1_Leave);
            Load += new EventHandler(Form_BasicB1_Load);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(btnAccept, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(dataGridView1, 0);
            Controls.SetChildIndex(label4, 0);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }


        /// <summary>
        /// nodeIndex is only used at level 3, where nodeIndex + 1 is the key into the master's
        /// level 3 pipe-type list. For any level other than 1, 2 or 3, listB1 stays null and Load
        /// fills nothing.
        /// </summary>
        public Form_BasicB1(CA1MasterControl refMasterA1, int nodeIndex)
            : base()
        {
            m_refMasterA1 = refMasterA1;
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // The pipe definition's first entry is itself a SortedList, and it holds the
                // interval entries.
                listB1 = (System.Collections.SortedList)(refMasterA1.m_cLevel_1_2.GetPipeDef()).GetByIndex(0);
                iNumPipeElems = refMasterA1.m_cLevel_1_2.GetNPMATX();
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                int iAnswer = refMasterA1.m_listPipeType_L3.IndexOfKey(nodeIndex + 1);
                CA2Ctrl_Level_3 pLevel3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(iAnswer);
                listB1 = (System.Collections.SortedList)(pLevel3.GetPipeDef()).GetByIndex(0);
                iNumPipeElems = pLevel3.GetNPMATX();
            }

            InitializeComponent();

            // With TopLevel off, the form can be placed as a child control that fills its
            // container.
            TopLevel = false;
            Dock = DockStyle.Fill;

            btnAc = btnAccept;
        }
        #endregion
        /// <summary>
        /// Also called by Cancel with null arguments to redraw the grid from the unchanged list.
        /// </summary>
        private void Form_BasicB1_Load(object sender, EventArgs e)
        {
            if (listB1 != null)   // only do if data has been entered
            {
                string classType = "CPTypeDef_BasicB1";
                if (!SetClassType(classType))
                {
                    this.Enabled = FatalErrorMessage(7011, "Error getting input definition in '" + classType + "'");
                    return;
                }
                btnAc = btnAccept;
                // The grid always gets one row per pipe element, however many intervals are
                // stored.
                dataGridView1.RowCount = iNumPipeElems;
               SetControlForGrids("ISEQ1|ISEQ2|PE|PNU|PA|PI|PDENL", dataGridView1);


                // Cleared before filling, so the cell values written below are the baseline for
                // detecting edits.
                m_bInputChanged = false;
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Rows past the stored intervals repeat the last stored entry. For example,
                    // with 2 entries and 5 elements, rows 3 to 5 copy entry 2.
                    if (i >= listB1.Count)
                    {
                        dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString().Trim();
                        CPTypeDef_BasicB1 refBasicB1Def = (CPTypeDef_BasicB1)listB1.GetByIndex(listB1.Count-1);
                        dataGridView1.Rows[i].Cells[0].Value = GetIntOrDefault(refBasicB1Def.GetISEQ1().ToString(), "ISEQ1");
                        dataGridView1.Rows[i].Cells[1].Value = GetIntOrDefault(refBasicB1Def.GetISEQ2().ToString(), "ISEQ2");
                        dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(refBasicB1Def.GetPE().ToString(), "PE");
                        dataGridView1.Rows[i].Cells[3].Value = GetDoubleOrDefault(refBasicB1Def.GetPNU().ToString(), "PNU");
                        dataGridView1.Rows[i].Cells[4].Value = GetDoubleOrDefault(refBasicB1Def.GetPA().ToString(), "PA");
                        dataGridView1.Rows[i].Cells[5].Value = GetDoubleOrDefault(refBasicB1Def.GetPI().ToString(), "PI");
                        dataGridView1.Rows[i].Cells[6].Value = GetDoubleOrDefault(refBasicB1Def.GetPDENL().ToString(), "PDENL");

                    }
                    else
                    {
                        dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString().Trim();
                         // Kept in the refBasicB1 field, which holds the last entry read after the
                         // loop ends.
                         refBasicB1 = (CPTypeDef_BasicB1)listB1.GetByIndex(i);
                        dataGridView1.Rows[i].Cells[0].Value = GetIntOrDefault(refBasicB1.GetISEQ1().ToString(), "ISEQ1");
                        dataGridView1.Rows[i].Cells[1].Value = GetIntOrDefault(refBasicB1.GetISEQ2().ToString(), "ISEQ2");
                        dataGridView1.Rows[i].Cells[2].Value = GetDoubleOrDefault(refBasicB1.GetPE().ToString(), "PE");
                        dataGridView1.Rows[i].Cells[3].Value = GetDoubleOrDefault(refBasicB1.GetPNU().ToString(), "PNU");
                        dataGridView1.Rows[i].Cells[4].Value = GetDoubleOrDefault(refBasicB1.GetPA().ToString(), "PA");
                        dataGridView1.Rows[i].Cells[5].Value = GetDoubleOrDefault(refBasicB1.GetPI().ToString(), "PI");
                        dataGridView1.Rows[i].Cells[6].Value = GetDoubleOrDefault(refBasicB1.GetPDENL().ToString(), "PDENL");
                    }
                }
            }
        }
        /// <summary>
        /// Walks the rows in order and stops at the first row whose last element equals the element
        /// count. Only rows up to that point are checked and saved.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            int iStart = 0;
            int iEnd = 0;
            int iElement = 0;
            // Each row must have nonzero first and last numbers with first no greater than last.
            // Any failure shows a message and returns before anything is saved.
            do
            {
                iStart = GetIntFromString(dataGridView1.Rows[iElement].Cells[0].Value.ToString());
                iEnd = GetIntFromString(dataGridView1.Rows[iElement].Cells[1].Value.ToString());
                // Incremented before the checks, so iElement is the 1-based row number in the
                // messages and the count of rows read when the loop ends.
                iElement++;
                if (iStart == 0) {
                    System.Windows.Forms.MessageBox.Show("In row " + iElement + " the 'First Pipe Element #'" + System.Environment.NewLine
                        + "is equal to zero. This must be a value between 1 and the number of beam elements ("
                        + iNumPipeElems + "). Please correct." + System.Environment.NewLine
                        + " " + System.Environment.NewLine + "Input will not be saved.",
                        "Input not saved: please correct", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; }
                if (iEnd == 0)
                {
                    System.Windows.Forms.MessageBox.Show("In row " + iElement + " the 'Last Pipe Element #'" + System.Environment.NewLine
                       + "is equal to zero. This must be a value between 1 and the number of beam elements ("
                        + iNumPipeElems + "). Please correct." + System.Environment.NewLine
                       + " " + System.Environment.NewLine + "Input will not be saved.",
                       "Input not saved: please correct", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; }
                if (iStart > iEnd)
                {
                    System.Windows.Forms.MessageBox.Show("In row " + iElement + " the 'First Pipe Element #'" + System.Environment.NewLine
                        + "is greater than the 'Last Pipe Element #'. Please correct." + System.Environment.NewLine
                        + "   First pipe element # entered: " + iStart + System.Environment.NewLine
                        + "   Last pipe element # entered: " + iEnd + System.Environment.NewLine + " " + System.Environment.NewLine
                        + "Input will not be saved.",
                        "Input not saved: please correct", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; } 

            } while (iEnd != iNumPipeElems && iElement != dataGridView1.RowCount);
            // The loop can also end by running out of rows. In that case the final interval does
            // not reach the element count and nothing is saved.
            if (iEnd != iNumPipeElems)
            {
                MessageBox.Show("The 'Last Pipe Element #' must be equal to" + System.Environment.NewLine
                    + "the number of pipe elements." + System.Environment.NewLine
                    + "   Last pipe element # entered: " + iEnd + System.Environment.NewLine
                    + "   Number of pipe elements: " + iNumPipeElems + System.Environment.NewLine + " " + System.Environment.NewLine
                    + "Input will not be saved.",
                    "Input not saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return; }

            // Only the first iElement rows are passed for checking. For example, with 10 elements
            // and rows (1,4), (5,10), (11,12), only two rows are checked and saved.
            if (CheckAllCells(dataGridView1, true, iElement))
            {
                // The old entries are dropped and replaced in the same list object, so Cancel and
                // the next Load see the accepted rows.
                listB1.Clear();
                for (int ii = 0; ii < iElement; ii++)
                {
                    CPTypeDef_BasicB1 pElement = new CPTypeDef_BasicB1(m_refMasterA1);
                    pElement.SetISEQ1(GetIntFromString(dataGridView1.Rows[ii].Cells[0].Value.ToString()));
                    pElement.SetISEQ2(GetIntFromString(dataGridView1.Rows[ii].Cells[1].Value.ToString()));
                    pElement.SetPE(GetDoubleFromString(dataGridView1.Rows[ii].Cells[2].Value.ToString()));
                    pElement.SetPNU(GetDoubleFromString(dataGridView1.Rows[ii].Cells[3].Value.ToString()));
                    pElement.SetPA(GetDoubleFromString(dataGridView1.Rows[ii].Cells[4].Value.ToString()));
                    pElement.SetPI(GetDoubleFromString(dataGridView1.Rows[ii].Cells[5].Value.ToString()));
                    pElement.SetPDENL(GetDoubleFromString(dataGridView1.Rows[ii].Cells[6].Value.ToString()));

                    // Keys run from 1 to the number of accepted rows, matching the row order.
                    listB1.Add(ii + 1, pElement);
                }
                SaveInputFile();
                m_bInputChanged = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The list only changes in Accept, so reloading from it throws away unaccepted grid
            // edits.
            Form_BasicB1_Load(null, null);    // Just reload original input
            SetTreeNode(true);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.Tab)
            {
                // Ctrl+Alt+Tab moves focus to the next control after the grid. Plain Tab moves
                // between cells.
                SelectNextControl(dataGridView1, true, true, false, true);     // this exits the datagrid
            }

        }

        private void Form_BasicB1_Leave(object sender, EventArgs e)
        {
        }
    }
}
