/*
 * Embedded in a parent form, this code edits one row per boundary node in a grid. The rows are
 * backed by a sorted list of CSolutionLevel3_C3 records, keyed 1, 2, 3 and so on. On load it sets
 * the row count from the NPT value of the level-3 C2 record, then trims or pads the record list to
 * that count so that only the last record carries the "L" limit flag. It then fills the cells,
 * turning the stored numeric codes into the combo-box texts. Accept validates every cell, maps the
 * texts back to codes in the same records and saves the input file. Cancel rebuilds the grid from
 * the records, which drops unsaved edits, and refreshes the tree highlighting.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;

namespace cande1
{
    public partial class Form_Level3_C3 : Form_Basic
    {
        /// <summary>
        /// Used only for its NPT value, which sets how many node rows the grid has.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CSolutionLevel3_C2 refLevel3C2;
        /// <summary>
        /// Records keyed by 1-based node number. Load and Accept both walk it by position, so grid
        /// row r always pairs with the record at index r.
        /// </summary>
        private System.Collections.SortedList listC3;

        /// <summary>
        /// The container list must hold the C2 record at index 1 and the C3 record list at index 2;
        /// other positions are not read here.
        /// </summary>
        public Form_Level3_C3(System.Collections.SortedList listMeshData_L3)
        {
            InitializeComponent();
            // Turned off so the form can be hosted as a child control inside the parent input
            // form.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            this.refLevel3C2 = (CANDE_InputData_ClassLibrary.CSolutionLevel3_C2)listMeshData_L3.GetByIndex(1);
            this.listC3 = (System.Collections.SortedList)listMeshData_L3.GetByIndex(2);
            // Gives the base class a handle on this form's Accept button.
            this.btnAc = this.btnAccept;
        }

        private void Form_Level3_C3_Load(object sender, EventArgs e)
        {
            // With no record list, the grid stays empty and the form shows nothing.
            if (listC3 != null)
            {
                //the first step is to get the minimum and maximum limits of the input
                String structureName = "CSolutionLevel3_C3";
                // Loads the limits and defaults that later GetInput and GetIntOrDefault calls rely
                // on. If this fails, the form is disabled with whatever FatalErrorMessage returns
                // and no rows are built.
                if (!SetClassType(structureName))
                {
                    this.Enabled = FatalErrorMessage(7059, "Error getting input definition in '" + structureName + "'");
                    return;
                }

                this.dataGridView1.RowCount = refLevel3C2.GetNPT();
                // The names must follow the grid's column order, so cell index 0 is LIMIT and cell
                // index 9 is RADIUS.
                this.SetControlForGrids("LIMIT|NNP|KRELAD|LGTYPE|MODEG|XCOORD|YCOORD|NPINC|SPACNG|RADIUS", this.dataGridView1);

                //TOO MANY
                if (listC3.Count > this.dataGridView1.RowCount)
                {
                    // Removes keys from the top down, which assumes keys run 1..Count without
                    // gaps. Example: Count 5 and 3 rows removes keys 5 and 4.
                    for (int i = listC3.Count; i > this.dataGridView1.RowCount; i--)
                    {
                        listC3.Remove(i);
                    }

                    // The indexer looks up by key, not position. After trimming, key Count is the
                    // new last node, and it takes the "L".
                    CANDE_InputData_ClassLibrary.CSolutionLevel3_C3 c_BoundaryNode = (CANDE_InputData_ClassLibrary.CSolutionLevel3_C3)listC3[listC3.Count];
                    c_BoundaryNode.SetLIMIT("L");
                }
                //TOO FEW
                else if (listC3.Count < this.dataGridView1.RowCount)
                {
                    //we had values - just not as many values
                    CANDE_InputData_ClassLibrary.CSolutionLevel3_C3 c_BoundaryNode = (CANDE_InputData_ClassLibrary.CSolutionLevel3_C3)listC3[listC3.Count];
                    // The old last node is no longer the last: only the new last one keeps the "L".
                    c_BoundaryNode.SetLIMIT(" ");
                    // The parent's master record is passed to every new node record.
                    Form_Input parentForm = (Form_Input)this.ParentForm;
                    // Pads with new records keyed row+1. Example: 2 records and 4 rows adds keys 3
                    // and 4, and key 4 gets "L".
                    for (int row = listC3.Count; row < this.dataGridView1.RowCount; row++)
                    {
                        c_BoundaryNode = new CANDE_InputData_ClassLibrary.CSolutionLevel3_C3(parentForm.refMasterA1, false);
                        c_BoundaryNode.SetNNP(row + 1);
                        c_BoundaryNode.SetKRELAD(0);
                        c_BoundaryNode.SetLGTYPE(0);
                        //1-limit last
                        if (row == this.dataGridView1.RowCount - 1)
                        {
                            c_BoundaryNode.SetLIMIT("L");
                        }
                        else
                        {
                            c_BoundaryNode.SetLIMIT(" ");
                        }
                        c_BoundaryNode.SetMODEG(0);
                        c_BoundaryNode.SetNPINC(1);
                        c_BoundaryNode.SetRADIUS(0.0);
                        c_BoundaryNode.SetSPACNG(0.0);
                        c_BoundaryNode.SetXCOORD(0.0);
                        c_BoundaryNode.SetYCOORD(0.0);
                        // The key equals the node number set above, so the keys stay contiguous,
                        // as the trimming loop requires.
                        listC3.Add(row + 1, c_BoundaryNode);
                    }
                }

                // By this point the record count equals the row count in both the trimmed and the
                // padded case, so every index has a grid row.
                for (int row = 0; row < listC3.Count; row++)
                {
                    CANDE_InputData_ClassLibrary.CSolutionLevel3_C3 c_BoundaryNode = (CANDE_InputData_ClassLibrary.CSolutionLevel3_C3)listC3.GetByIndex(row);
                    // Any stored flag other than "L", including " ", is shown as "-" because the
                    // combo column offers only "-" and "L".
                    if (c_BoundaryNode.GetLIMIT() == "L")
                    {
                        dataGridView1.Rows[row].Cells[0].Value = "L";
                    }
                    else
                    {
                        dataGridView1.Rows[row].Cells[0].Value = "-";
                    }

                    dataGridView1.Rows[row].Cells[1].Value = this.GetIntOrDefault(c_BoundaryNode.GetNNP().ToString(), "NNP");

                    // GetIntOrDefault returns text. The marker strings m_sDefault and m_sUndefined
                    // are checked first; a default is taken from the definition's defaultUS value,
                    // and an undefined value is treated as 0.
                    String defCheck = this.GetIntOrDefault(c_BoundaryNode.GetKRELAD().ToString(), "KRELAD");
                    int tempInt = 0;
                    if (defCheck == m_sDefault)
                    {
                        tempInt = int.Parse(this.GetInput("KRELAD").defaultUS);
                    }
                    else if (defCheck == m_sUndefined)
                    {
                        tempInt = 0;
                    }
                    else
                    {
                        tempInt = int.Parse(defCheck);
                    }
                    // A code with no matching item leaves the cell as it was. For example, KRELAD
                    // 5 sets no text, so the cell keeps whatever it held before.
                    if (tempInt == 0)
                    {
                        dataGridView1.Rows[row].Cells[2].Value = "0-standard";
                    }
                    else if (tempInt == 1)
                    {
                        dataGridView1.Rows[row].Cells[2].Value = "1-X-prev";
                    }
                    else if (tempInt == 2)
                    {
                        dataGridView1.Rows[row].Cells[2].Value = "2-Y-prev";
                    }
                    else if (tempInt == 3)
                    {
                        dataGridView1.Rows[row].Cells[2].Value = "3-XY-prev";
                    }

                    // tempInt is reused for each code column. Code 3 has no item in this column,
                    // so only 0, 1, 2 and 4 are displayed.
                    defCheck = this.GetIntOrDefault(c_BoundaryNode.GetLGTYPE().ToString(), "LGTYPE");
                    if (defCheck == m_sDefault)
                    {
                        tempInt = int.Parse(this.GetInput("LGTYPE").defaultUS);
                    }
                    else if (defCheck == m_sUndefined)
                    {
                        tempInt = 0;
                    }
                    else
                    {
                        tempInt = int.Parse(defCheck);
                    }
                    if (tempInt == 0)
                    {
                        dataGridView1.Rows[row].Cells[3].Value = "0-None";
                    }
                    else if (tempInt == 1)
                    {
                        dataGridView1.Rows[row].Cells[3].Value = "1-X-Laplace";
                    }
                    else if (tempInt == 2)
                    {
                        dataGridView1.Rows[row].Cells[3].Value = "2-Y-Laplace";
                    }
                    else if (tempInt == 4)
                    {
                        dataGridView1.Rows[row].Cells[3].Value = "4-1/4 -Ellipse";
                    }

                    // Code 4 has no item here, so only 0, 1, 2, 3 and 5 are displayed.
                    defCheck = this.GetIntOrDefault(c_BoundaryNode.GetMODEG().ToString(), "MODEG");
                    if (defCheck == m_sDefault)
                    {
                        tempInt = int.Parse(GetInput("MODEG").defaultUS);
                    }
                    else if (defCheck == m_sUndefined)
                    {
                        tempInt = 0;
                    }
                    else
                    {
                        tempInt = int.Parse(defCheck);
                    }
                    if (tempInt == 0)
                    {
                        dataGridView1.Rows[row].Cells[4].Value = "0-basic input";
                    }
                    else if (tempInt == 1)
                    {
                        dataGridView1.Rows[row].Cells[4].Value = "1-recall NNP";
                    }
                    else if (tempInt == 2)
                    {
                        dataGridView1.Rows[row].Cells[4].Value = "2-gen nodes";
                    }
                    else if (tempInt == 3)
                    {
                        dataGridView1.Rows[row].Cells[4].Value = "3-gen nodes prev";
                    }
                    else if (tempInt == 5)
                    {
                        dataGridView1.Rows[row].Cells[4].Value = "5-non seq";
                    }

                    // Numeric cells get the helper's text, which may be a default marker rather
                    // than a number.
                    dataGridView1.Rows[row].Cells[5].Value = this.GetDoubleOrDefault(c_BoundaryNode.GetXCOORD().ToString(), "XCOORD");
                    dataGridView1.Rows[row].Cells[6].Value = this.GetDoubleOrDefault(c_BoundaryNode.GetYCOORD().ToString(), "YCOORD");
                    dataGridView1.Rows[row].Cells[7].Value = this.GetIntOrDefault(c_BoundaryNode.GetNPINC().ToString(), "NPINC");
                    dataGridView1.Rows[row].Cells[8].Value = this.GetDoubleOrDefault(c_BoundaryNode.GetSPACNG().ToString(), "SPACNG");
                    dataGridView1.Rows[row].Cells[9].Value = this.GetDoubleOrDefault(c_BoundaryNode.GetRADIUS().ToString(), "RADIUS");
                }

                // Runs after every cell is filled so each value is checked against the limits
                // loaded by SetClassType.
                this.CheckAllCells(this.dataGridView1);
            }
        }

        /// <summary>
        /// Writes the grid back into the same record objects held in listC3, row by row, and then
        /// saves the file.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            //now write all the new data back to listC3
            if (this.CheckAllCells(dataGridView1, true))
            {
                // Records are changed only when the strict check passes. If it fails, no record is
                // changed.
                for (int row = 0; row < listC3.Count; row++)
                {
                    CANDE_InputData_ClassLibrary.CSolutionLevel3_C3 c_BoundaryNode = (CANDE_InputData_ClassLibrary.CSolutionLevel3_C3)listC3.GetByIndex(row);
                    // An empty limit cell shows a message but the loop goes on, and that record
                    // keeps its previous flag.
                    if (dataGridView1.Rows[row].Cells[0].Value != null)
                    {
                        if (dataGridView1.Rows[row].Cells[0].Value.ToString() == "L")
                        {
                            c_BoundaryNode.SetLIMIT("L");
                        }
                        else
                        {
                            // A "-" in the grid is stored as " ", the same non-limit value the
                            // load code assigns.
                            c_BoundaryNode.SetLIMIT(" ");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Bad value for Limit in Row " + (row + 1).ToString());
                    }

                    // GetIntFromString converts the cell text, which may be a default marker, into
                    // the integer that is stored.
                    int nNP = this.GetIntFromString( dataGridView1.Rows[row].Cells[1].Value.ToString());
                    c_BoundaryNode.SetNNP(nNP);

                    // These texts must match the column's Items exactly; any other text leaves the
                    // record's previous KRELAD in place. The same holds for the next two code
                    // columns.
                    if (dataGridView1.Rows[row].Cells[2].Value.ToString() == "0-standard")
                    {
                        c_BoundaryNode.SetKRELAD(0);
                    }
                    else if (dataGridView1.Rows[row].Cells[2].Value.ToString() == "1-X-prev")
                    {
                        c_BoundaryNode.SetKRELAD(1);
                    }
                    else if (dataGridView1.Rows[row].Cells[2].Value.ToString() == "2-Y-prev")
                    {
                        c_BoundaryNode.SetKRELAD(2);
                    }
                    else if (dataGridView1.Rows[row].Cells[2].Value.ToString() == "3-XY-prev")
                    {
                        c_BoundaryNode.SetKRELAD(3);
                    }

                    if (dataGridView1.Rows[row].Cells[3].Value.ToString() == "0-None")
                    {
                        c_BoundaryNode.SetLGTYPE(0);
                    }
                    else if (dataGridView1.Rows[row].Cells[3].Value.ToString() == "1-X-Laplace")
                    {
                        c_BoundaryNode.SetLGTYPE(1);
                    }
                    else if (dataGridView1.Rows[row].Cells[3].Value.ToString() == "2-Y-Laplace")
                    {
                        c_BoundaryNode.SetLGTYPE(2);
                    }
                    else if (dataGridView1.Rows[row].Cells[3].Value.ToString() == "4-1/4 -Ellipse")
                    {
                        c_BoundaryNode.SetLGTYPE(4);
                    }

                    if (dataGridView1.Rows[row].Cells[4].Value.ToString() == "0-basic input")
                    {
                        c_BoundaryNode.SetMODEG(0);
                    }
                    else if (dataGridView1.Rows[row].Cells[4].Value.ToString() == "1-recall NNP")
                    {
                        c_BoundaryNode.SetMODEG(1);
                    }
                    else if (dataGridView1.Rows[row].Cells[4].Value.ToString() == "2-gen nodes")
                    {
                        c_BoundaryNode.SetMODEG(2);
                    }
                    else if (dataGridView1.Rows[row].Cells[4].Value.ToString() == "3-gen nodes prev")
                    {
                        c_BoundaryNode.SetMODEG(3);
                    }
                    else if (dataGridView1.Rows[row].Cells[4].Value.ToString() == "5-non seq")
                    {
                        c_BoundaryNode.SetMODEG(5);
                    }

                    double xCoord = this.GetDoubleFromString(dataGridView1.Rows[row].Cells[5].Value.ToString());
                    double yCoord = this.GetDoubleFromString(dataGridView1.Rows[row].Cells[6].Value.ToString());
                    int nPinc = this.GetIntFromString(dataGridView1.Rows[row].Cells[7].Value.ToString());
                    double spacNg = this.GetDoubleFromString(dataGridView1.Rows[row].Cells[8].Value.ToString());
                    double radius = this.GetDoubleFromString(dataGridView1.Rows[row].Cells[9].Value.ToString());

                    c_BoundaryNode.SetXCOORD(xCoord);
                    c_BoundaryNode.SetYCOORD(yCoord);
                    c_BoundaryNode.SetNPINC(nPinc);
                    c_BoundaryNode.SetSPACNG(spacNg);
                    c_BoundaryNode.SetRADIUS(radius);
                }
                // Cleared before saving, so SaveInputFile runs with the changed-input flag off.
                m_bInputChanged = false; //make sure this gets the right value for the accept
                this.SaveInputFile();
            }
        }

        /// <summary>
        /// Cancel keeps nothing from the grid: the records in listC3 are left unchanged and the
        /// rows are rebuilt from them.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //1 - get all the data again
            this.Form_Level3_C3_Load(null, null);

            //2 - update the highlighting in the tree browser
            this.SetTreeNode(true);
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void dataGridView1_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //keydown - preprocess- can fire whether it got to the control inside the grid or not
            //keyup post processing
            //keypress - with standard characters

            //Enables Ctrl+Alt+Tab to exit the Data Grid View
            if (e.Control && e.Alt && e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                // Moves focus forward to the next tab-stop control after the grid, wrapping around
                // the form if needed, because plain Tab only moves between cells.
                this.SelectNextControl(this.dataGridView1, true, true, false, true);
            }
        }
    }
}
