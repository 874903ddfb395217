/*
 * Edits the area, moment of inertia and section modulus per unit length of a steel pipe wall, held
 * in a definition object passed to the constructor. Load fills the boxes from that object. Accept
 * parses the boxes, writes the values back, saves the input file and raises an event so a parent
 * form can refresh its tree. Cancel reloads the stored values.
 */
using System;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_SteelB2_A : Form_Basic
    {
        CPTypeDef_SteelB2_A refSteelB2A = null;
        public Form_SteelB2_A(CPTypeDef_SteelB2_A cande)
        {
            InitializeComponent();

            this.TopLevel = false;
            this.Dock     = DockStyle.Fill;
            refSteelB2A = cande;
            btnAc = btnAccept;
        }

        private void Form_SteelB2_A_Load(object sender, EventArgs e)
        {
            if ( refSteelB2A != null )
            {
                // The class type name is a fixed string here rather than read from the object's
                // runtime type.
                string strClassType = "CPTypeDef_SteelB2_A";
                if (!SetClassType(strClassType))
                {
                    this.Enabled = FatalErrorMessage(7005, "Error getting input definition in '" + strClassType + "'");
                    return;
                }
                InitControl();
                String sVarName = "PA";
                textBoxPA.Text = refSteelB2A.GetPA().ToString();
                SetControl(sVarName, label_PA, textBoxPA, label_PA_units);
                sVarName = "PI";
                textBoxPI.Text = refSteelB2A.GetPI().ToString();
                SetControl(sVarName, label_PI, textBoxPI, label_PI_units);
                sVarName = "PS";
                textBoxPS.Text = refSteelB2A.GetPS().ToString();
                SetControl(sVarName, label_PS, textBoxPS, label_PS_units);   
                // Reset after filling so the loaded values do not read as user edits.
                m_bInputChanged = false;
            }
        }
        /// <summary>
        /// Raised only after a successful Accept; handlers receive a null sender and empty
        /// arguments.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;

        protected void OnNotifyParentFormToUpdateTree()
        {
            // Checked because the event is null until a parent attaches a handler.
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields())
            {
                refSteelB2A.SetPA(GetDoubleFromString(textBoxPA.Text));
                refSteelB2A.SetPI(GetDoubleFromString(textBoxPI.Text));
                refSteelB2A.SetPS(GetDoubleFromString(textBoxPS.Text));
                SaveInputFile();
                // Raised after the setters and the save, so a parent refreshing its tree reads the
                // new values.
                OnNotifyParentFormToUpdateTree();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading through the Load handler discards any unsaved edits.
            Form_SteelB2_A_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SteelB2_A_Leave(object sender, EventArgs e)
        {

        }
    }
}
