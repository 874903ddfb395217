/*
 * Binds the pipe definition entry at index 4 to five numeric text boxes. The constructor takes
 * that entry from the master control's level 1/2 data or, for level 3, from the pipe type at
 * nodeIndex. Load copies PHI1–PHI4 and ACW into the boxes, Accept parses the boxes back into the
 * object and saves, and Cancel reloads from the object.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
	public partial class Form_ConcreteB5 : Form_Basic
	{
		CPTypeDef_ConcreteB5 refConcreteB5;

		public Form_ConcreteB5( CA1MasterControl refMasterA1, int nodeIndex )
		{
			InitializeComponent();
			this.TopLevel = false;
			this.Dock = DockStyle.Fill;
			// For any level other than 1, 2 or 3, refConcreteB5 stays null and Load leaves the
			// boxes untouched.
			if( refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2 )
			{
				// The explicit cast throws InvalidCastException if the entry at index 4 is not a
				// CPTypeDef_ConcreteB5.
				refConcreteB5 = ( CPTypeDef_ConcreteB5 ) refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex( 4 );
			}
			else if( refMasterA1.GetLevel() == 3 )
			{
				CA2Ctrl_Level_3 level3 = ( CA2Ctrl_Level_3 ) refMasterA1.m_listPipeType_L3.GetByIndex( nodeIndex );
				refConcreteB5 = ( CPTypeDef_ConcreteB5 ) level3.GetPipeDef().GetByIndex( 4 );
			}
			btnAc = btnAccept;
		}
		private void Form_ConcreteB5_Load( System.Object sender, System.EventArgs e )
		{
			if( refConcreteB5 != null )
			{
				String sClassType = refConcreteB5.GetType().Name;
				if( !SetClassType( sClassType ) )
				{
					Enabled = FatalErrorMessage( 7037, "Error getting input definition in '" + sClassType + "'" );
					return;
				}

				InitControl();
				String s1 = "PHI(1)";
				textBoxPHI1.Text = refConcreteB5.GetPHI1().ToString();
				SetControl( s1, label_PHI1, textBoxPHI1 );

				s1 = "PHI(2)";
				textBoxPHI2.Text = refConcreteB5.GetPHI2().ToString();
				SetControl( s1, label_PHI2, textBoxPHI2 );

				s1 = "PHI(3)";
				textBoxPHI3.Text = refConcreteB5.GetPHI3().ToString();
				SetControl( s1, label_PHI3, textBoxPHI3 );

				s1 = "PHI(4)";
				textBoxPHI4.Text = refConcreteB5.GetPHI4().ToString();
				SetControl( s1, label_PHI4, textBoxPHI4 );

				s1 = "ACW";
				textBoxACW.Text = refConcreteB5.GetACW().ToString();
				SetControl( s1, label_ACW, textBoxACW );

				// Reset only after all five boxes have been written, so filling them does not
				// leave the form flagged as changed.
				m_bInputChanged = false;
			}
		}
		private void btnAccept_Click( object sender, EventArgs e )
		{
			// Nothing reaches the object unless CheckAllFields passes, and all five setters run
			// before SaveInputFile so the saved file holds the full set.
			if( CheckAllFields() )
			{
				refConcreteB5.SetPHI1( GetDoubleFromString( textBoxPHI1.Text ) );
				refConcreteB5.SetPHI2( GetDoubleFromString( textBoxPHI2.Text ) );
				refConcreteB5.SetPHI3( GetDoubleFromString( textBoxPHI3.Text ) );
				refConcreteB5.SetPHI4( GetDoubleFromString( textBoxPHI4.Text ) );
				refConcreteB5.SetACW( GetDoubleFromString( textBoxACW.Text ) );
				SaveInputFile();
			}
		}
		private void btnCancel_Click( object sender, EventArgs e )
		{
			// The object is only written on Accept, so reloading from it discards any edits not
			// yet accepted.
			Form_ConcreteB5_Load( null, null );
			SetTreeNode( true );
		}
		private void Form_ConcreteB5_Leave( System.Object sender, System.EventArgs e )
		{
		}
	}
}
