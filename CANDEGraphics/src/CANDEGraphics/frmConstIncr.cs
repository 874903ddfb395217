/*
 * Shows a plotting-options dialog whose controls are filled from Settings.Default in the Load
 * handler. Each checkbox, color button, combo box or text field writes its value back to those
 * settings as soon as it changes or loses focus. The color buttons share one ColorDialog and show
 * the picked color as their background. OK passes the deflection text to the CGraphicsProperties
 * object given to the constructor and then persists the settings with Save. The load-step
 * spinner's upper bound is the construction-increment count passed to that constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;
using Properties = CANDEPlotting.Properties;

namespace CANDEGraphics
{
    public partial class frmConstIncr : Form
    {
        /// <summary>
        /// Count of construction increments; Load uses it as the spinner's Maximum. It stays 0 when
        /// the parameterless constructor is used.
        /// </summary>
        int m_iNumConst = 0;
        float m_fDeflectionFactor = 0;
        /// <summary>
        /// Replaced by the caller's object in the two-argument constructor. Only the line-pattern
        /// handler and OK use it.
        /// </summary>
        CGraphicsProperties m_cGraphics = new CGraphicsProperties("");

        public bool[] incrementOn = new bool[40];

        public frmConstIncr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Calls LoadGraphicProp on the supplied object before storing the count. Both must be set
        /// before the form is shown, because Load reads m_iNumConst.
        /// </summary>
        public frmConstIncr(CGraphicsProperties cGraphics, int iNumConst)
        {
            InitializeComponent();
            this.m_cGraphics  = cGraphics;

            this.m_cGraphics.LoadGraphicProp();
            this.m_iNumConst = iNumConst;
            
        }

        public float getDeflectionFactor(ref float DefFactor)
        {
            return m_fDeflectionFactor;
        }

        /// <summary>
        /// Every handler has already written its value into Settings.Default, so Save here persists
        /// all changes made while the dialog was open. textBox1's text is also handed to
        /// m_cGraphics.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            
            m_cGraphics.SetDeflectNodeFactor(textBox1.Text);
            Properties.Settings.Default.Save();
            
            Close();
        }

        /// <summary>
        /// Closes without calling Save. Values the handlers already wrote to Settings.Default are
        /// not reverted in memory; they are only left unsaved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting Checked, Text and Value here can raise the matching change handlers. Those
        /// handlers write the same values straight back into Settings.Default.
        /// </summary>
        private void frmConstIncr_Load(object sender, EventArgs e)
        {
            // The catch is empty, so if any assignment throws, the controls after it keep their
            // designer defaults and the help setup is skipped.
            try
            {
                btnElemLineColor.BackColor = Properties.Settings.Default.MeshColor;  // default setting when loaded.
                btnElemTextColor.BackColor = Properties.Settings.Default.ElementTextColor;
                btnBeamColor.BackColor = Properties.Settings.Default.BeamElementColor;
                comboBox_BeamLineWeight.Text = Properties.Settings.Default.BeamElementLineWieight.ToString().Trim();
                textBox1.Text = Properties.Settings.Default.DeflectionFactor.ToString();
                btnNodeTextColor.BackColor = Properties.Settings.Default.NodeTextColor;
                textBox_BoundaryFactor.Text = Properties.Settings.Default.BoundaryDiameter.ToString();

                checkBox_BeamNumbering.Checked = Properties.Settings.Default.BeamElementsOn;
                checkBox_InterfaceNumbering.Checked = Properties.Settings.Default.InterfaceElementsOn;
                checkBox_QUADNumbering.Checked = Properties.Settings.Default.QuadElementsOn;
                checkBox_TRIANumbering.Checked = Properties.Settings.Default.TriangularElementsOn;
                checkBox_BeamNodeNumbering.Checked = Properties.Settings.Default.BeamNodesOn;
                checkBox_InterNodeNumbering.Checked = Properties.Settings.Default.InterfaceNodesOn;
                checkBox_QUADNodeNumbering.Checked = Properties.Settings.Default.QuadNodesOn;
                checkBox_TRIANodeNumbering.Checked = Properties.Settings.Default.TriangularNodesOn;

                checkBox_ShowForceBoundary.Checked = Properties.Settings.Default.ShowForceBoundary;
                checkBox_ShowOtherBoundary.Checked = Properties.Settings.Default.ShowOtherBoundary;

                checkBox_ShowMatNum.Checked = Properties.Settings.Default.ShowMaterialNumbers;
                btnMatTextColor.BackColor = Properties.Settings.Default.MaterialTextColor;

                checkBox_ShowConstIncr.Checked = Properties.Settings.Default.ShowConstructionIncrement;
                btnConstTextColor.BackColor = Properties.Settings.Default.ConstIncrTextColor;

                checkBox_IgnoreDeflections.Checked = Properties.Settings.Default.bIngnoreDeflections;
                // Minimum is set before Maximum, so the range is in place before the saved value
                // is checked against it.
                numericUpDown_LoadIncr.Minimum = 1;
                numericUpDown_LoadIncr.Maximum = this.m_iNumConst;

                // A saved step outside the range is pulled back in. With 5 increments, a saved 8
                // becomes 1 (the minimum) and a saved 0 becomes 5 (the maximum).
                if (Properties.Settings.Default.iLoadIncrementToIgnoreDefl > numericUpDown_LoadIncr.Maximum)
                {
                    numericUpDown_LoadIncr.Value = numericUpDown_LoadIncr.Minimum;
                }
                else if (Properties.Settings.Default.iLoadIncrementToIgnoreDefl < numericUpDown_LoadIncr.Minimum)
                {
                    numericUpDown_LoadIncr.Value = numericUpDown_LoadIncr.Maximum;
                }
                else
                {
                    numericUpDown_LoadIncr.Value = Properties.Settings.Default.iLoadIncrementToIgnoreDefl;
                }
                // Writes the clamped step back so the setting matches what the spinner shows, even
                // if the user never touches it.
                Properties.Settings.Default.iLoadIncrementToIgnoreDefl = (int)numericUpDown_LoadIncr.Value;
                // The spinner is editable only while "ignore deflections" is checked.
                // checkBox_IgnoreDeflections_CheckedChanged keeps this in step afterwards.
                numericUpDown_LoadIncr.Enabled = checkBox_IgnoreDeflections.Checked;

                this.helpProvider1.HelpNamespace = "CANDE-2007.chm";
                this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
                // With HelpNavigator.Topic, the keyword is treated as a topic file inside the
                // compiled help file named above.
                this.helpProvider1.SetHelpKeyword(this, "4_4_3_3_CANDE_mesh_viewer_options_button.htm");  // set the HTML topic file to open 
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Wired to btnElemTextColor in the designer. The shared dialog keeps its last Color, so it
        /// opens on the previous pick from any button, not on this button's color. A cancelled
        /// dialog changes nothing.
        /// </summary>
        private void btnElemColor_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult result = colorDialog1.ShowDialog();
                
                if (result == DialogResult.OK)
                {
                    btnElemTextColor.BackColor = colorDialog1.Color;
                    Properties.Settings.Default.ElementTextColor = colorDialog1.Color;
                }
             }
            catch
            {
            }
            
        }

        private void btnElemLineColor_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = colorDialog1.ShowDialog();
               
                if (result == DialogResult.OK)
                {
                    btnElemLineColor.BackColor = colorDialog1.Color;
                    Properties.Settings.Default.MeshColor =  colorDialog1.Color;
                }
            }
            catch
            {
            }
        }

        private void lblElementText_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This combo box is hidden in the designer. Unlike the other controls, it stores its value
        /// through m_cGraphics and saves right away, not through Settings.Default.
        /// </summary>
        private void cmbBoxElemLinePattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                m_cGraphics.SetElemLinePattern(cmbBoxElemLinePattern.Text);
                m_cGraphics.SaveGraphicProp();
                
            }
            catch
            {
            }
        }

        private void btnBeamColor_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = colorDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnBeamColor.BackColor = colorDialog1.Color;
                    Properties.Settings.Default.BeamElementColor = colorDialog1.Color;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The text comes from the items "1" to "9", so the stored weight is the chosen digit, e.g.
        /// picking "3" stores 3.
        /// </summary>
        private void comboBox_BeamLineWeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.BeamElementLineWieight = Int32.Parse(comboBox_BeamLineWeight.Text);
        }

        /// <summary>
        /// Parses the text form of a Color. "Color [A=255, R=10, G=20, B=30]" splits on the
        /// brackets into "Color ", the ARGB list and "". Each comma part is trimmed and its first
        /// two characters ("A=", "R=", ...) are dropped, giving 255, 10, 20, 30.
        /// </summary>
        public Color GetColorFromString(string sColor)
        {
            
            Color cRetColor;
            string[] colorElements;
            string[] rgb;

            int a;
            int r;
            int g;
            int b;

            try
            {
            colorElements = sColor.Split(new char[] { '[', ']' });
                // No brackets at all, e.g. "Red": the whole string is taken as a color name.
                if (colorElements.Length < 2)
                {
                
                    cRetColor = Color.FromName(colorElements[0]);
                }
                else
                {
                    
                    rgb = colorElements[1].Split(new char[]{','});
                    // A bracketed name such as "Color [Red]" gives a single part and goes to
                    // FromName. Two or three parts throw on rgb[2] or rgb[3] and fall to the
                    // catch.
                    if (rgb.Length > 1)
                    {
                    a = Int32.Parse(rgb[0].Trim().Substring(2));
                    r = Int32.Parse(rgb[1].Trim().Substring(2));
                    g = Int32.Parse(rgb[2].Trim().Substring(2));
                    b = Int32.Parse(rgb[3].Trim().Substring(2));
                    cRetColor =  Color.FromArgb(a, r, g, b);
                    }
                    else
                    {
                        cRetColor = Color.FromName(rgb[0]);
                    }
                }
                
            }
            catch
            {
                // Any parse or index failure returns black instead of throwing to the caller.
                cRetColor = Color.Black;
            }
            return cRetColor;
        }

        private void checkBox_InterfaceNumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.InterfaceElementsOn = checkBox_InterfaceNumbering.Checked;
        }

        private void checkBox_BeamNumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.BeamElementsOn = checkBox_BeamNumbering.Checked; ;
        }

        private void checkBox_TRIANumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.TriangularElementsOn = checkBox_TRIANumbering.Checked;
        }

        private void checkBox_QUADNumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.QuadElementsOn = checkBox_QUADNumbering.Checked;
        }

        private void btnNodeTextColor_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = colorDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnNodeTextColor.BackColor = colorDialog1.Color;
                    Properties.Settings.Default.NodeTextColor = colorDialog1.Color;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parsing uses the current culture, so the decimal separator follows the user's locale.
        /// Text that does not parse, e.g. "abc", resets both the box and the setting to 1.0.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.DeflectionFactor = Double.Parse(textBox1.Text);
            }
            catch
            {
                textBox1.Text = "1.0";
                Properties.Settings.Default.DeflectionFactor = 1.0;
            }
        }

        /// <summary>
        /// Same rule as the deflection factor: unparseable text resets the boundary diameter to 1.0
        /// in both the box and the setting.
        /// </summary>
        private void textBox_BoundaryFactor_Leave(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.BoundaryDiameter = Double.Parse(textBox_BoundaryFactor.Text);
            }
            catch
            {
                textBox_BoundaryFactor.Text = "1.0";
                Properties.Settings.Default.BoundaryDiameter = 1.0;
            }
        }

        private void checkBox_InterNodeNumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.InterfaceNodesOn = checkBox_InterNodeNumbering.Checked;
        }

        private void checkBox_BeamNodeNumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.BeamNodesOn = checkBox_BeamNodeNumbering.Checked;
        }

        private void checkBox_TRIANodeNumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.TriangularNodesOn = checkBox_TRIANodeNumbering.Checked;
        }

        private void checkBox_QUADNodeNumbering_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.QuadNodesOn = checkBox_QUADNodeNumbering.Checked;
        }

        private void checkBox_ShowForceBoundary_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowForceBoundary = checkBox_ShowForceBoundary.Checked;
        }

        private void checkBox_ShowOtherBoundary_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowOtherBoundary = checkBox_ShowOtherBoundary.Checked;
        }

        private void btnMatTextColor_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = colorDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnMatTextColor.BackColor = colorDialog1.Color;
                    Properties.Settings.Default.MaterialTextColor = colorDialog1.Color;
                }
            }
            catch
            {
            }
        }

        private void checkBox_ShowMatNum_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowMaterialNumbers = checkBox_ShowMatNum.Checked;
        }

        private void checkBox_ShowConstIncr_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowConstructionIncrement = checkBox_ShowConstIncr.Checked;
        }

        private void btnConstTextColor_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = colorDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    btnConstTextColor.BackColor = colorDialog1.Color;
                    Properties.Settings.Default.ConstIncrTextColor = colorDialog1.Color;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the spinner's Enabled state tied to the checkbox and stores the flag in the same
        /// step.
        /// </summary>
        private void checkBox_IgnoreDeflections_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                numericUpDown_LoadIncr.Enabled = checkBox_IgnoreDeflections.Checked;
                Properties.Settings.Default.bIngnoreDeflections = checkBox_IgnoreDeflections.Checked;
            }
            catch { }
        }

        /// <summary>
        /// The step is stored only when focus leaves the spinner, so arrow clicks alone update the
        /// setting only after the control loses focus. Value is a decimal, and with no decimal
        /// places its text is a whole number such as "3", which Int32.Parse accepts.
        /// </summary>
        private void numericUpDown_LoadIncr_Leave(object sender, EventArgs e)
        {
            try{
                Properties.Settings.Default.iLoadIncrementToIgnoreDefl = Int32.Parse(numericUpDown_LoadIncr.Value.ToString());
            }
            catch
            {
                // On a failed parse the user is warned, and both the setting and the spinner fall
                // back to step 1.
                MessageBox.Show("Invalid entry for 'Load Increment'. Setting to 1", "Invalid entry",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Properties.Settings.Default.iLoadIncrementToIgnoreDefl = 1;
                numericUpDown_LoadIncr.Value = 1;
            }
        }
    }
}
