/*
 * Edits the integer control values of a CSolutionLevel2_PipeC3 object: NINC through a bounded
 * spinner, and IWRT and MGENPR through two radio groups that map to integer codes. Load copies the
 * object into the controls and also writes a fixed IPLOT value into it. Accept writes the controls
 * back, calls ResetNINCValues, saves, reloads the master input data and raises
 * NotifyParentFormToUpdateTree so the host can refresh its tree. Cancel reruns Load to discard
 * edits.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
	public partial class Form_Level2_PipeC3 : Form_Basic
	{
		CSolutionLevel2_PipeC3 refLevel2PipeC3;
		CA1MasterControl m_refMasterA1;
		/// <summary>
		/// Raised after a successful Accept, with a null sender.
		/// </summary>
		public event EventHandler NotifyParentFormToUpdateTree;
		//=================================================
		protected void OnNotifyParentFormToUpdateTree()
		{
			// Skipping the call when nobody has subscribed avoids a NullReferenceException.
			if( NotifyParentFormToUpdateTree != null )
			{
				NotifyParentFormToUpdateTree( null, EventArgs.Empty );
			}
		}
		//=================================================
		public Form_Level2_PipeC3( CSolutionLevel2_PipeC3 cande, CA1MasterControl refMasterA1 )
		{
			InitializeComponent();
			this.TopLevel = false;
			this.Dock = DockStyle.Fill;
			refLevel2PipeC3 = cande;
			btnAc = btnAccept;
			m_refMasterA1 = refMasterA1;
		}
		//=================================================
		private void Form_Level2_PipeC3_Load( System.Object sender, System.EventArgs e )
		{
			if( refLevel2PipeC3 != null )
			{
				String sClassType = "CSolutionLevel2_PipeC3";
				if( !SetClassType( sClassType ) )
				{
					Enabled = FatalErrorMessage( 7009, "Error getting input definition in '" + sClassType + "'" );
					return;
				}

				InitControl();
				String s1 = "NINC";
				SetControl( s1, label_NINC, numericUpDownNINC );
				// The value must fall within the spinner's Minimum and Maximum from the designer
				// (Maximum 20), or the assignment throws ArgumentOutOfRangeException.
				numericUpDownNINC.Value = ( decimal ) refLevel2PipeC3.GetNINC();

				s1 = "IWRT";
				SetControl( s1, groupBox_IWRT, groupBox_IWRT );
				SetControl( s1, radioMinimal, radioMinimal );
				SetControl( s1, radioStandard, radioStandard );
				SetControl( s1, radioPlusDuncan, radioPlusDuncan );
				SetControl( s1, radioPlusIfc, radioPlusIfc );

				// IWRT codes are 0 Minimal, 1 Standard, 2 Plus Duncan and 3 Plus interface. Any
				// other code checks no button and leaves the group as it was; on the first load no
				// button starts checked.
				if( refLevel2PipeC3.GetIWRT() == 0 )
				{
					radioMinimal.Checked = true;
				}
				else if( refLevel2PipeC3.GetIWRT() == 1 )
				{
					radioStandard.Checked = true;
				}
				else if( refLevel2PipeC3.GetIWRT() == 2 )
				{
					radioPlusDuncan.Checked = true;
				}
				else if( refLevel2PipeC3.GetIWRT() == 3 )
				{
					radioPlusIfc.Checked = true;
				}

				//	hard-coded IPLOT
				refLevel2PipeC3.SetIPLOT( 3 );

				s1 = "MGENPR";
				SetControl( s1, groupBox_MGENPR, groupBox_MGENPR );
				SetControl( s1, radioControl, radioControl );
				SetControl( s1, radioMirror, radioMirror );
				SetControl( s1, radioCreatedData, radioCreatedData );
				SetControl( s1, radioMaximum, radioMaximum );

				// MGENPR codes start at 1, not 0: 1 Control, 2 Mirror, 3 Created data, 4 Maximum.
				if( refLevel2PipeC3.GetMGENPR() == 1 )
				{
					radioControl.Checked = true;
				}
				else if( refLevel2PipeC3.GetMGENPR() == 2 )
				{
					radioMirror.Checked = true;
				}
				else if( refLevel2PipeC3.GetMGENPR() == 3 )
				{
					radioCreatedData.Checked = true;
				}
				else if( refLevel2PipeC3.GetMGENPR() == 4 )
				{
					radioMaximum.Checked = true;
				}

				m_bInputChanged = false;
			}
		}
		private void btnAccept_Click( object sender, EventArgs e )
		{
			if( CheckAllFields() )
			{
				refLevel2PipeC3.SetNINC( ( int ) numericUpDownNINC.Value );

				// If no button is checked, for example after loading IWRT 5, SetIWRT is skipped
				// and the object keeps its old code. The MGENPR group below behaves the same way.
				if( radioMinimal.Checked )
				{
					refLevel2PipeC3.SetIWRT( 0 );
				}
				else if( radioStandard.Checked )
				{
					refLevel2PipeC3.SetIWRT( 1 );
				}
				else if( radioPlusDuncan.Checked )
				{
					refLevel2PipeC3.SetIWRT( 2 );
				}
				else if( radioPlusIfc.Checked )
				{
					refLevel2PipeC3.SetIWRT( 3 );
				}

				if( radioControl.Checked )
				{
					refLevel2PipeC3.SetMGENPR( 1 );
				}
				else if( radioMirror.Checked )
				{
					refLevel2PipeC3.SetMGENPR( 2 );
				}
				else if( radioCreatedData.Checked )
				{
					refLevel2PipeC3.SetMGENPR( 3 );
				}
				else if( radioMaximum.Checked )
				{
					refLevel2PipeC3.SetMGENPR( 4 );
				}

				// Runs after SetNINC and before SaveInputFile, so the saved file reflects both.
				m_refMasterA1.ResetNINCValues();

				SaveInputFile();
				//	reload input data, since "rebuild-input" is called,
				//	and also NTI has been changed
				m_refMasterA1.LoadInputData();
				//	force CMainForm to update tree
				OnNotifyParentFormToUpdateTree();
			}
		}
		private void btnCancel_Click( object sender, EventArgs e )
		{
			Form_Level2_PipeC3_Load( null, null );
			SetTreeNode( true );
		}
		private void Form_Level2_PipeC3_Leave( System.Object sender, System.EventArgs e )
		{
		}
	}
}
