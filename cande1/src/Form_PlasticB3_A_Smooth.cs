using CANDE_InputData_ClassLibrary;

using System;
using System.Windows.Forms;


namespace cande1
{
	/// <summary>
	/// Embedded panel that edits the section properties of a smooth (or general) plastic wall,
	/// the B-3 line under ANALYS.
	/// </summary>
	public partial class Form_PlasticB3_A_Smooth : Form_Basic
	{
		private CPTypeDef_PlasticB3_A_Smooth refPlasticB3;

		public Form_PlasticB3_A_Smooth( CA1MasterControl refMasterA1, int nodeIndex )
		{
			InitializeComponent();
			// Must be false so the form can sit inside the parent input panel.
			TopLevel = false;
			this.Dock = DockStyle.Fill;

			if( refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2 )
			{
				// Slot 2 of the pipe definition holds the B-3 line. Any level other than 1 to 3
				// leaves the reference null, and Load then fills nothing.
				refPlasticB3 = (CPTypeDef_PlasticB3_A_Smooth) refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
			}
			else if( refMasterA1.GetLevel() == 3 )
			{
				CA2Ctrl_Level_3 refMasterA2 = (CA2Ctrl_Level_3) refMasterA1.m_listPipeType_L3.GetByIndex( nodeIndex );
				refPlasticB3 = (CPTypeDef_PlasticB3_A_Smooth) refMasterA2.GetPipeDef().GetByIndex(2);
			}

			btnAc = this.btnAccept;
		}

		private void Form_PlasticB3_A_Smooth_Load(object sender, System.EventArgs e)
		{
			if( refPlasticB3 != null )
			{
				String classInstanceName = refPlasticB3.GetType().Name;
				if( ! SetClassType( classInstanceName ) )
				{
					this.Enabled = this.FatalErrorMessage( 7046, "Error getting input definition in '"+classInstanceName+"'" );
					return;
				}
				InitControl();

				String propertyName = "PT";
				textBoxPT.Text = refPlasticB3.GetPT().ToString();
				SetControl( propertyName, label_PT, textBoxPT, label_PT_units );

				propertyName = "PA";
				textBoxPA.Text = refPlasticB3.GetPA().ToString();
				SetControl( propertyName, label_PA, textBoxPA, label_PA_units );

				propertyName = "PI";
				textBoxPI.Text = refPlasticB3.GetPI().ToString();
				SetControl( propertyName, label_PI, textBoxPI, label_PI_units );

				propertyName = "PC";
				textBoxPC.Text = refPlasticB3.GetPC().ToString();
				SetControl( propertyName, label_PC, textBoxPC, label_PC_units );

				// Cleared only after every control is filled, so loading the stored values does
				// not count as an edit.
				m_bInputChanged = false;
			}
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// If any field fails the check, nothing is stored and the file is not saved.
			if( CheckAllFields() )
			{
				refPlasticB3.SetPT( GetDoubleFromString(textBoxPT.Text) );
				refPlasticB3.SetPA( GetDoubleFromString(textBoxPA.Text) );
				refPlasticB3.SetPI( GetDoubleFromString(textBoxPI.Text) );
				refPlasticB3.SetPC( GetDoubleFromString(textBoxPC.Text) );

				SaveInputFile();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel reruns Load to refill the controls from the stored values and clear the
			// change flag.
			Form_PlasticB3_A_Smooth_Load( null, null );
			this.SetTreeNode(true);
		}

		private void Form_PlasticB3_A_Smooth_Leave(object sender, System.EventArgs e)
		{

		}
	}
}
