/*
 * Reads each reinforcing-steel value from the shared B-3 definition into its text box and pairs it
 * with its XML key through SetControl. Accept runs CheckAllFields, then converts the text back and
 * calls the matching setters. RSHAPE is shown but never written back. Cancel calls the load
 * handler again with null arguments, so that handler must not use sender or e.
 */
using System;
using System.Windows.Forms;

namespace cande1
{
    /// <summary>
    /// Input screen for the B-3 concrete reinforcement properties, hosted inside a parent form.
    /// Accept writes the edits straight into refConcreteB3; Cancel refills the controls from it.
    /// </summary>
    public partial class Form_ConcreteB3 : Form_Basic
    {
        /// <summary>
        /// Load and Accept read and write only through this object. When it is null, Load leaves
        /// every control unfilled.
        /// </summary>
        CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB3 refConcreteB3;

        public Form_ConcreteB3(CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB3 cande)
        {
            InitializeComponent();
            // TopLevel must be false before the form can be added as a child control, and Dock
            // Fill then stretches it over its host.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            refConcreteB3 = cande;
            // Gives Form_Basic this form's Accept button through btnAc.
            btnAc = btnAccept;
        }

        private void Form_ConcreteB3_Load(object sender, EventArgs e)
        {
            if (refConcreteB3 != null)
            {
                string classtype = refConcreteB3.GetType().Name;
                // Looks up the input definition by the runtime type name, so a subclass passed in
                // is looked up under its own name. On failure, Enabled takes whatever
                // FatalErrorMessage returns, and no field is filled.
                if (SetClassType(classtype) == false)
                {
                    Enabled = FatalErrorMessage(7022, "Error getting input definition in '" + classtype + "'");
                    return;
                }

                InitControl();

                // RSHAPE decides which B-4 statements follow (Form_Input.BuildTree) and which
                // B-4 object the pipe definition holds, and this screen does not rebuild either,
                // so the shape chosen when the input was made is shown read-only.
                String strxml = "RSHAPE";
                textBoxRSHAPE.Text = refConcreteB3.GetRSHAPE();
                SetControl(strxml, label_RSHAPE, textBoxRSHAPE);

                strxml = "PFSY";
                // The numbers go in through ToString, so Accept must parse the same text format
                // back.
                textBoxPFSY.Text = refConcreteB3.GetPFSY().ToString();
                SetControl(strxml, label_PFSY, textBoxPFSY, label_PFSY_units);

                strxml = "PSE";
                textBoxPSE.Text = refConcreteB3.GetPSE().ToString();
                SetControl(strxml, label_PSE, textBoxPSE, label_PSE_units);

                strxml = "PSNU";
                textBoxPSNU.Text = refConcreteB3.GetPSNU().ToString();
                SetControl(strxml, label_PSNU, textBoxPSNU);

                strxml = "SLI";
                textBoxSLI.Text = refConcreteB3.GetSLI().ToString();
                SetControl(strxml, label_SLI, textBoxSLI, label_SLI_units);

                strxml = "SLO";
                textBoxSLO.Text = refConcreteB3.GetSLO().ToString();
                SetControl(strxml, label_SLO, textBoxSLO, label_SLO_units);

                strxml = "NI";
                textBoxNI.Text = refConcreteB3.GetNI().ToString();
                SetControl(strxml, label_NI, textBoxNI);

                strxml = "NO";
                textBoxNO.Text = refConcreteB3.GetNO().ToString();
                SetControl(strxml, label_NO, textBoxNO);

                strxml = "NC1";
                textBoxNC1.Text = refConcreteB3.GetNC1().ToString();
                SetControl(strxml, label_NC1, textBoxNC1);

                strxml = "NONLIN";
                textBoxNONLIN.Text = refConcreteB3.GetNONLIN().ToString();
                SetControl(strxml, label_NONLIN, textBoxNONLIN);

                // Cleared only after every Text assignment, so filling the controls leaves the
                // screen in an unchanged state.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is stored unless every field passes the check.
            if (!CheckAllFields())
                return;

            // The first five values are parsed as doubles and NI, NO, NC1 and NONLIN as integers.
            // Each parse must match the type of its setter.
            refConcreteB3.SetPFSY(GetDoubleFromString(textBoxPFSY.Text));
            refConcreteB3.SetPSE(GetDoubleFromString(textBoxPSE.Text));
            refConcreteB3.SetPSNU(GetDoubleFromString(textBoxPSNU.Text));
            refConcreteB3.SetSLI(GetDoubleFromString(textBoxSLI.Text));
            refConcreteB3.SetSLO(GetDoubleFromString(textBoxSLO.Text));
            refConcreteB3.SetNI(GetIntFromString(textBoxNI.Text));
            refConcreteB3.SetNO(GetIntFromString(textBoxNO.Text));
            refConcreteB3.SetNC1(GetIntFromString(textBoxNC1.Text));
            refConcreteB3.SetNONLIN(GetIntFromString(textBoxNONLIN.Text));
            // Saving happens only after all nine setters have run, so the file holds one complete
            // set of values.
            SaveInputFile();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from refConcreteB3 throws away unaccepted edits, because Accept has not
            // stored them.
            Form_ConcreteB3_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_ConcreteB3_Leave(object sender, EventArgs e)
        {

        }
    }
}
