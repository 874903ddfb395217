using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Embedded panel that edits the steel B-2c and B-2d joint lines held in the same
    /// CPTypeDef_SteelB2bcd_Joint instance as B-2b: the location of each of the NUMJ joints and,
    /// when JSLTLR is 1, each joint's own slot travel length. One grid row per joint.
    /// </summary>
    public partial class Form_SteelB2cd_Joint : Form_Basic
    {
        /// <summary>
        /// Shared with the caller, so accepted edits change the caller's data directly.
        /// </summary>
        private CPTypeDef_SteelB2bcd_Joint refSteelB2bcdJoint;

        public Form_SteelB2cd_Joint( CPTypeDef_SteelB2bcd_Joint cande )
        {
            InitializeComponent();

            // Use for winForms
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            refSteelB2bcdJoint = cande;

            btnAc = this.btnAccept;
        }

        private void Form_SteelB2cd_Joint_Load( object sender, EventArgs e )
        {
            if ( refSteelB2bcdJoint != null )
            {
                String classNamePointer = "CPTypeDef_SteelB2bcd_Joint";
                if ( !SetClassType( classNamePointer ) )
                {
                    Enabled = FatalErrorMessage( 7008, "Error getting input definition in '" + classNamePointer + "'" );
                    return;
                }

                // The B-2d slot lengths are read and written only when JSLTLR is 1 (different
                // lengths, set on the B-2b screen), so only then is their column shown and checked.
                bool bSlotLengths = ( refSteelB2bcdJoint.GetJSLTLR() == 1 );
                SLOTLR.Visible = bSlotLengths;

                dataGridView1.RowCount = Math.Max( refSteelB2bcdJoint.GetNUMJ(), 0 );
                // Every joint's field has the same definition as the first one's.
                SetControlForGrids( bSlotLengths ? "JLOC(1)|SLOTLR(1)" : "JLOC(1)", dataGridView1 );

                SortedList listJLOC = refSteelB2bcdJoint.GetJointLocations();
                SortedList listSLOTLR = refSteelB2bcdJoint.GetSlotLengths();
                for ( int i = 1; i <= dataGridView1.RowCount; i++ )
                {
                    // A missing entry shows what the writer puts in its place: the joint's own
                    // number for JLOC and 1.0 for SLOTLR.
                    int iJLOC = i;
                    if ( listJLOC != null && listJLOC[i] != null )
                    {
                        iJLOC = (int)listJLOC[i];
                    }
                    double dSLOTLR = 1;
                    if ( listSLOTLR != null && listSLOTLR[i] != null )
                    {
                        dSLOTLR = (double)listSLOTLR[i];
                    }
                    dataGridView1.Rows[i - 1].HeaderCell.Value = i.ToString();
                    dataGridView1.Rows[i - 1].Cells[0].Value = GetIntOrDefault( iJLOC.ToString(), "JLOC(" + i.ToString() + ")" );
                    dataGridView1.Rows[i - 1].Cells[1].Value = GetDoubleOrDefault( dSLOTLR.ToString(), "SLOTLR(" + i.ToString() + ")" );
                }

                // Go back to unchanged status
                m_bInputChanged = false;
            }
        }

        /// <summary>
        /// Accept writes nothing unless every cell passes CheckAllCells.
        /// </summary>
        private void btnAccept_Click( object sender, EventArgs e )
        {
            if ( CheckAllCells( dataGridView1, true ) )
            {
                bool bSlotLengths = ( refSteelB2bcdJoint.GetJSLTLR() == 1 );
                for ( int i = 1; i <= dataGridView1.RowCount; i++ )
                {
                    // SetJLOC and SetSLOTLR only add a joint that is not stored yet; a stored
                    // one is changed in the live list.
                    int iJLOC = GetIntFromString( Convert.ToString( dataGridView1.Rows[i - 1].Cells[0].Value ) );
                    SortedList listJLOC = refSteelB2bcdJoint.GetJointLocations();
                    if ( listJLOC != null && listJLOC.ContainsKey( i ) )
                    {
                        listJLOC[i] = iJLOC;
                    }
                    else
                    {
                        refSteelB2bcdJoint.SetJLOC( i, iJLOC );
                    }

                    if ( bSlotLengths )
                    {
                        double dSLOTLR = GetDoubleFromString( Convert.ToString( dataGridView1.Rows[i - 1].Cells[1].Value ) );
                        SortedList listSLOTLR = refSteelB2bcdJoint.GetSlotLengths();
                        if ( listSLOTLR != null && listSLOTLR.ContainsKey( i ) )
                        {
                            listSLOTLR[i] = dSLOTLR;
                        }
                        else
                        {
                            refSteelB2bcdJoint.SetSLOTLR( i, dSLOTLR );
                        }
                    }
                }
                SaveInputFile();
            }
        }

        private void btnCancel_Click( object sender, EventArgs e )
        {
            // Reloads the stored values, dropping unsaved edits.
            Form_SteelB2cd_Joint_Load( null, null );
            SetTreeNode( true );
        }

        private void dataGridView1_KeyDown( object sender, KeyEventArgs e )
        {
            // Tab moves between cells, so Ctrl-Alt-Tab moves focus out of the grid.
            if ( e.Control && e.Alt && e.KeyCode == Keys.Tab )
            {
                SelectNextControl( dataGridView1, true, true, false, true );
            }
        }

        private void Form_SteelB2cd_Joint_Leave( object sender, EventArgs e )
        {
        }
    }
}
