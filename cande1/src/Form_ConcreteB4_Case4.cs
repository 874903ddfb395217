/*
 * Edits one B-4 concrete pipe definition inside the input window. The constructor finds the
 * definition object and keeps it in refConcreteB4. Load copies its eight values into text boxes
 * and ties each box to its variable in the input definition. Accept checks every box, writes all
 * values back through the setters and saves the input file. Cancel reloads the boxes from the same
 * object.
 */
using System;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;


namespace cande1
{
    /// <summary>
    /// Embedded editor for one B-4 concrete pipe definition under working stress design: wall
    /// thickness, four safety factors, allowable crack width, cover and steel ratio.
    /// </summary>
    public partial class Form_ConcreteB4_Case4 : Form_Basic
    {
        /// <summary>
        /// Stays null at levels other than 1, 2 and 3; Load then fills nothing.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case4 refConcreteB4 = null;

        public Form_ConcreteB4_Case4(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1, System.Int32 nodeIndex)
        {
            InitializeComponent();

            // A form that is not top-level can be added to another control's Controls. Together
            // with Fill, this lets it occupy the host panel.
            this.TopLevel = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // Get reference to selected pipe
            if (refMasterA1.GetLevel()==1 || refMasterA1.GetLevel()==2)
            {
                // Takes the entry at sorted position 3, the fourth, not key 3. The cast throws if
                // another pipe type sits there.
                refConcreteB4 = (CPTypeDef_ConcreteB4_Case4)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(3);
            }
            else if (refMasterA1.GetLevel()==3)
            {
                // Keys in this list are offset by one from nodeIndex.
                int iPos = refMasterA1.m_listPipeType_L3.IndexOfKey(nodeIndex + 1);
                // If no key matches, IndexOfKey returns -1 and GetByIndex throws.
                CA2Ctrl_Level_3 refPipeCtrl = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(iPos);
                refConcreteB4 = (CPTypeDef_ConcreteB4_Case4)refPipeCtrl.GetPipeDef().GetByIndex(3);
            }

            // need this for button enabling/disabling
            btnAc = this.btnAccept;
        }

        /// <summary>
        /// Loads data about the concrete pipe into controls
        /// </summary>
        private void Form_ConcreteB4_Case4_Load(object sender, System.EventArgs e)
        {
            if (refConcreteB4 != null)
            {
                String strClassType = refConcreteB4.GetType().Name;
                // The runtime class name selects the definition that SetControl reads. On failure
                // no control is filled, and Enabled takes FatalErrorMessage's result.
                if (SetClassType(strClassType) == false)
                {
                    this.Enabled = FatalErrorMessage(7036, "Error getting input definition in '" + strClassType + "'");
                    return;
                }
                // Runs before any SetControl call, which relies on the state it sets up.
                InitControl();

                // The string must match the variable name in the definition; it links the label,
                // text box and optional units label.
                String strVariable = "PT";
                this.textBoxPT.Text = refConcreteB4.GetPT().ToString();
                SetControl(strVariable, this.label_PT, this.textBoxPT, this.label_PT_units);

                strVariable = "PFS(1)";
                this.textBoxPFS1.Text = refConcreteB4.GetPFS1().ToString();
                SetControl(strVariable, this.label_PFS1, this.textBoxPFS1);

                strVariable = "PFS(2)";
                this.textBoxPFS2.Text = refConcreteB4.GetPFS2().ToString();
                SetControl(strVariable, this.label_PFS2, this.textBoxPFS2);

                strVariable = "PFS(3)";
                this.textBoxPFS3.Text = refConcreteB4.GetPFS3().ToString();
                SetControl(strVariable, this.label_PFS3, this.textBoxPFS3);

                strVariable = "PFS(4)";
                this.textBoxPFS4.Text = refConcreteB4.GetPFS4().ToString();
                SetControl(strVariable, this.label_PFS4, this.textBoxPFS4);

                strVariable = "ALCW";
                this.textBoxALCW.Text = refConcreteB4.GetALCW().ToString();
                SetControl(strVariable, this.label_ALCW, this.textBoxALCW, this.label_ALCW_units);

                strVariable = "TBI";
                this.textBoxTBI.Text = refConcreteB4.GetTBI().ToString();
                SetControl(strVariable, this.label_TBI, this.textBoxTBI, this.label_TBI_units);

                strVariable = "SRATIO";
                this.textBoxSRATIO.Text = refConcreteB4.GetSRATIO().ToString();
                SetControl(strVariable, this.label_SRATIO, this.textBoxSRATIO);

                // Filling the boxes may count as edits, so the flag is cleared once every box
                // holds the stored value.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // Nothing is written unless every field passes.
            if (CheckAllFields() == true)
            {
                // CheckAllFields has already passed each box, so each one parses before its setter
                // runs.
                refConcreteB4.SetPT(GetDoubleFromString(this.textBoxPT.Text));
                refConcreteB4.SetPFS1(GetDoubleFromString(this.textBoxPFS1.Text));
                refConcreteB4.SetPFS2(GetDoubleFromString(this.textBoxPFS2.Text));
                refConcreteB4.SetPFS3(GetDoubleFromString(this.textBoxPFS3.Text));
                refConcreteB4.SetPFS4(GetDoubleFromString(this.textBoxPFS4.Text));
                refConcreteB4.SetALCW(GetDoubleFromString(this.textBoxALCW.Text));
                refConcreteB4.SetTBI(GetDoubleFromString(this.textBoxTBI.Text));
                refConcreteB4.SetSRATIO(GetDoubleFromString(this.textBoxSRATIO.Text));

                // Runs after all eight setters, so the saved file holds the full set at once.
                SaveInputFile();
            }
        }

        /// <summary>
        /// Setters run only on Accept, so reloading from refConcreteB4 discards unaccepted edits.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // re-load input data into controls
            Form_ConcreteB4_Case4_Load(null, null);

            // put back tree node that displays as checked
            SetTreeNode(true);
        }

        /// <summary>
        /// Wired as the Leave handler but does nothing, so leaving the form keeps pending edits in
        /// the boxes.
        /// </summary>
        private void Form_ConcreteB4_Case4_Leave(object sender, System.EventArgs e)
        {
        }
    }
}
