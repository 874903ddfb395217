/*
 * Shows the six wall and haunch values of one concrete box B-4 object in text boxes and writes
 * them back to that object. The constructor picks the object from slot 3 of a pipe definition: the
 * shared level 1–2 definition or a level-3 entry for the node. Load fills the boxes. Accept writes
 * the values and saves the input file only if all fields pass the checks. Cancel reruns Load to
 * drop edits.
 */
using System;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
	/// <summary>
	/// Edit panel for the wall line (B-4) of a concrete box: wall and slab thicknesses and the
	/// haunch dimensions. The reinforcement line (B-4b) of the same object is edited by
	/// Form_ConcreteB4_Case3_Reinf.
	/// </summary>
	public partial class Form_ConcreteB4_Case3_Wall : Form_Basic
	{
		/// <summary>
		/// Shared with the pipe definition, so Accept changes the stored input directly; stays null
		/// at other levels, and Load then shows nothing.
		/// </summary>
		private CPTypeDef_ConcreteB4_Case3	refConcreteB4;

		public Form_ConcreteB4_Case3_Wall(CA1MasterControl refMasterA1, int nodeIndex)
		{
			InitializeComponent();
			this.TopLevel = false;
			this.Dock = System.Windows.Forms.DockStyle.Fill;

			if(refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
				refConcreteB4 = (CPTypeDef_ConcreteB4_Case3)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(3);
			else if(refMasterA1.GetLevel() == 3)
			{
				// The level-3 list is keyed by nodeIndex + 1 (index 0 finds key 1), and IndexOfKey
				// turns that key into the position GetByIndex needs.
				int	index_pipe = refMasterA1.m_listPipeType_L3.IndexOfKey(nodeIndex + 1);
				CA2Ctrl_Level_3	refA2 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(index_pipe);
				refConcreteB4 = (CPTypeDef_ConcreteB4_Case3)refA2.GetPipeDef().GetByIndex(3);
			}
			btnAc = btnAccept;
		}

		private void Form_ConcreteB4_Case3_Wall_Load(object sender, System.EventArgs e)
		{
			if(refConcreteB4 != null)
			{
				string	s = refConcreteB4.GetType().Name;
				// On failure the panel is disabled and no field is filled.
				if(! SetClassType(s))
				{
					this.Enabled = FatalErrorMessage(7035, "Error getting input definition in '" + s + "'");
					return;
				}

				InitControl();

				s = "PT";
				textBoxPT.Text = refConcreteB4.GetPT().ToString();
				SetControl(s, label_PT, textBoxPT, label_PT_units);

				s = "PTT";
				textBoxPTT.Text = refConcreteB4.GetPTT().ToString();
				SetControl(s, label_PTT, textBoxPTT, label_PTT_units);

				s = "PTS";
				textBoxPTS.Text = refConcreteB4.GetPTS().ToString();
				SetControl(s, label_PTS, textBoxPTS, label_PTS_units);

				s = "PTB";
				textBoxPTB.Text = refConcreteB4.GetPTB().ToString();
				SetControl(s, label_PTB, textBoxPTB, label_PTB_units);

				s = "HH";
				textBoxHH.Text = refConcreteB4.GetHH().ToString();
				SetControl(s, label_HH, textBoxHH, label_HH_units);

				s = "HV";
				textBoxHV.Text = refConcreteB4.GetHV().ToString();
				SetControl(s, label_HV, textBoxHV, label_HV_units);

				// Reset after filling, so a fresh or cancelled load leaves no pending edit.
				m_bInputChanged = false;
			}
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// No setter runs unless all six fields pass, so the object is never half updated.
			if(CheckAllFields())
			{
				refConcreteB4.SetPT(GetDoubleFromString(textBoxPT.Text));
				refConcreteB4.SetPTT(GetDoubleFromString(textBoxPTT.Text));
				refConcreteB4.SetPTS(GetDoubleFromString(textBoxPTS.Text));
				refConcreteB4.SetPTB(GetDoubleFromString(textBoxPTB.Text));
				refConcreteB4.SetHH(GetDoubleFromString(textBoxHH.Text));
				refConcreteB4.SetHV(GetDoubleFromString(textBoxHV.Text));

				SaveInputFile();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Form_ConcreteB4_Case3_Wall_Load(null, null);
			SetTreeNode(true);
		}

		private void Form_ConcreteB4_Case3_Wall_Leave(object sender, System.EventArgs e)
		{
		}
	}
}
