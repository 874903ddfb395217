using System;
using System.Windows.Forms;

namespace CANDEBeamResults
{
    /// <summary>
    /// Graph options of the beam results window: one load step (the one picked in the toolbar) or
    /// several load steps at once, US or SI units, and the X axis as distance along the beams or
    /// as beam node numbers. Units and X axis go into Settings.Default; the caller reads the load
    /// steps back with GetSingleLoad and GetLoadSteps. Cancel leaves everything as it was passed in.
    /// </summary>
    public partial class Form_SelectLoadStep : Form
    {
        private int m_iNumConstIncr;
        private bool[] m_LoadSteps;
        private bool m_SingleLoad;

        public Form_SelectLoadStep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// numConstIncr is the number of load steps listed; steps holds one flag per load step
        /// (index 0 is load step 1) and is copied, so Cancel leaves the caller's array as it was.
        /// </summary>
        public Form_SelectLoadStep(int numConstIncr, bool[] steps, bool single)
        {
            InitializeComponent();
            m_iNumConstIncr = numConstIncr;
            m_LoadSteps = (bool[])steps.Clone();
            m_SingleLoad = single;
        }

        public bool GetSingleLoad()
        {
            return m_SingleLoad;
        }

        /// <summary>
        /// Copies the load step flags into steps (as many as both arrays hold).
        /// </summary>
        public void GetLoadSteps(ref bool[] steps)
        {
            for (int i = 0; i < steps.Length && i < m_LoadSteps.Length; i++)
                steps[i] = m_LoadSteps[i];
        }

        private void Form_SelectLoadStep_Load(object sender, EventArgs e)
        {
            bool bAnyStep = false;
            checkedListBox_LoadSteps.Items.Clear();
            for (int i = 0; i < m_iNumConstIncr && i < m_LoadSteps.Length; i++)
            {
                checkedListBox_LoadSteps.Items.Add("Load step " + (i + 1).ToString(), m_LoadSteps[i]);
                bAnyStep = bAnyStep || m_LoadSteps[i];
            }
            // With no step chosen yet, multiple load steps start with all of them.
            if (!bAnyStep)
            {
                for (int i = 0; i < checkedListBox_LoadSteps.Items.Count; i++)
                    checkedListBox_LoadSteps.SetItemChecked(i, true);
            }

            radioButton_Single.Checked = m_SingleLoad;
            radioButton_Multiple.Checked = !m_SingleLoad;
            checkedListBox_LoadSteps.Enabled = !m_SingleLoad;

            radioButton_USunits.Checked = Properties.Settings.Default.bUSUnits;
            radioButton_SIUnits.Checked = !Properties.Settings.Default.bUSUnits;
            radioButton_Nodes.Checked = Properties.Settings.Default.ShowNodes;
            radioButton_Distance.Checked = !Properties.Settings.Default.ShowNodes;
        }

        private void radioButton_Multiple_CheckedChanged(object sender, EventArgs e)
        {
            checkedListBox_LoadSteps.Enabled = radioButton_Multiple.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (radioButton_Multiple.Checked && checkedListBox_LoadSteps.CheckedIndices.Count == 0)
            {
                MessageBox.Show("Select at least one load step to plot.", "No load step",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            m_SingleLoad = radioButton_Single.Checked;
            for (int i = 0; i < m_LoadSteps.Length; i++)
                m_LoadSteps[i] = i < checkedListBox_LoadSteps.Items.Count && checkedListBox_LoadSteps.GetItemChecked(i);

            Properties.Settings.Default.bUSUnits = radioButton_USunits.Checked;
            Properties.Settings.Default.ShowNodes = radioButton_Nodes.Checked;
            Properties.Settings.Default.Save();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
