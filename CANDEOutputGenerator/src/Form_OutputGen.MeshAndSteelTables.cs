/*
 * Fills the per-increment result tables of a COutputClassWrite from the loaded mesh results,
 * shaped by the form's check boxes. Three methods build element tables (beam, quad/triangle,
 * interface). Each walks every element connection and keeps the rows whose type matches. Two more
 * build node tables for each checked beam group, one of them only for groups labelled as steel.
 * Each method first adds a table's columns for a selected increment, then appends one row per
 * element or node with its values in the same order, so the column branches and the value branches
 * must test the same check boxes in the same sequence.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary; 
using CANDEOutputClass;

namespace CANDEOutputGenerator
{
	public partial class Form_OutputGen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds one beam element table per selected construction increment, and does nothing at
		/// all when the beam print box is clear.
		/// </summary>
		public void BuildMeshBeamOutputTable( COutputClassWrite cOt )
		{
			if( checkBox_MeshPrintBeam.Checked == true )
			{
				// Increment i serves three indexes at once: the load check list item, the table
				// slot, and the position within each element's result list. So chkListLoads must
				// hold at least GetNumConstIncr() items.
				for( int i = 0; i < m_meshInfo.m_cCtrl.GetNumConstIncr(); i++ )
				{
					if( chkListLoads.GetItemChecked( i ) == true )
					{
						// This is always true here, since the enclosing test already required the
						// box to be checked.
						cOt.ELEMBeamInfOutTable[ i ].bPrintOutput = checkBox_MeshPrintBeam.Checked;
						cOt.ELEMBeamInfOutTable[ i ].SetSpacing( m_sSeparator );
						// Column 0 is the element number, with no unit and a factor of 1; the
						// optional result columns take indexes 1 upward in the order they are
						// added.
						cOt.ELEMBeamInfOutTable[ i ].AddColumn( "Element Number", "N6", "", 1, 6, COutputColumn.ValueType.INTEGER );
						string formatString = "#0.00";
						if( checkBox_MeshBeamThrustI.Checked == true )
						{
							cOt.ELEMBeamInfOutTable[ i ].AddColumn( "Thrust Force Node I", formatString, cOt.sUnitsForce, cOt.dConvForce, 10,  COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshBeamShearI.Checked == true )
						{
							cOt.ELEMBeamInfOutTable[ i ].AddColumn( "Shear Force Node I", formatString, cOt.sUnitsForce, cOt.dConvForce, 10,  COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshBeamMomentI.Checked == true )
						{
							cOt.ELEMBeamInfOutTable[ i ].AddColumn( "Moment Resultant Node I", formatString, cOt.sUnitsMoment, cOt.dConvMoment, 10,  COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshBeamThrustJ.Checked == true )
						{
							cOt.ELEMBeamInfOutTable[ i ].AddColumn( "Thrust Force Node J", formatString, cOt.sUnitsForce, cOt.dConvForce, 10,  COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshBeamShearJ.Checked == true )
						{
							cOt.ELEMBeamInfOutTable[ i ].AddColumn( "Shear Force Node J", formatString, cOt.sUnitsForce, cOt.dConvForce, 10,  COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshBeamMomentJ.Checked == true )
						{
							cOt.ELEMBeamInfOutTable[ i ].AddColumn( "Moment Resultant Node J", formatString, cOt.sUnitsMoment, cOt.dConvMoment, 10,  COutputColumn.ValueType.DOUBLE );
						}
						// Every element connection is visited, in the order of the connection
						// list's sorted keys, and only beam elements produce rows.
						for( int j = 0; j < m_meshInfo.m_listElemConn.Count; j++ )
						{
							CElemConn elemConn = (CElemConn)m_meshInfo.m_listElemConn.GetByIndex( j );
							SortedList sortedElemDispList = elemConn.GetElemDispList();
							// The result for increment i is fetched before the type test, so every
							// element, not just beams, needs at least i+1 entries in its result
							// list; otherwise SortedList.GetByIndex throws
							// ArgumentOutOfRangeException.
							CElemResults elemResults = (CElemResults)sortedElemDispList.GetByIndex( i );
							// ToUpper makes the match case-insensitive, so "beam" and "Beam" both
							// pass.
							if( elemConn.GetElemType().ToUpper() == "BEAM" )
							{
								cOt.ELEMBeamInfOutTable[ i ].AddValue( 0, elemConn.GetElemNumber() );
								// currentColumn advances only for checked boxes, which keeps each
								// value under its own header; in the example above, St2 lands in
								// column 1 and St6 in column 2.
								int currentColumn = 1;
								// For beams, St1 to St3 are read as thrust, shear and moment at
								// node I, and St4 to St6 as the same three at node J.
								if( checkBox_MeshBeamThrustI.Checked == true )
								{
									cOt.ELEMBeamInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt1() );
								}
								if( checkBox_MeshBeamShearI.Checked == true )
								{
									cOt.ELEMBeamInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt2() );
								}
								if( checkBox_MeshBeamMomentI.Checked == true )
								{
									cOt.ELEMBeamInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt3() );
								}
								if( checkBox_MeshBeamThrustJ.Checked == true )
								{
									cOt.ELEMBeamInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt4() );
								}
								if( checkBox_MeshBeamShearJ.Checked == true )
								{
									cOt.ELEMBeamInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt5() );
								}
								if( checkBox_MeshBeamMomentJ.Checked == true )
								{
									cOt.ELEMBeamInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt6() );
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the beam table's pattern for elements whose type is QUAD or TRIA, but with two
		/// fixed leading columns, number and type, so the optional columns start at index 2.
		/// </summary>
		public void BuildMeshQuadTriOutputTable( COutputClassWrite cOt )
		{
			if( checkBox_MeshPrintQuadTri.Checked == true )
			{
				for( int i = 0; i < m_meshInfo.m_cCtrl.GetNumConstIncr(); i++ )
				{
					if( chkListLoads.GetItemChecked( i ) == true )
					{
						cOt.ELEMQuadTriInfOutTable[ i ].bPrintOutput = checkBox_MeshPrintQuadTri.Checked;
						cOt.ELEMQuadTriInfOutTable[ i ].SetSpacing( m_sSeparator );
						cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Elem Numb", "N6", "", 1, 4, COutputColumn.ValueType.INTEGER );
						cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Elem Type", "N6", "", 1, 4, COutputColumn.ValueType.STRING );
						// Strain columns print with four decimals and stress columns with two; the
						// format is switched once between the two groups, so the strain branches
						// must stay ahead of the reassignment.
						string formatString = "#0.0000";
						if( checkBox_MeshQuadTriVerticalStrain.Checked == true )
						{
							cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Vertical Strain", formatString, cOt.sUnitsStrain, cOt.dConvStrain, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshQuadTriHorizStrain.Checked == true )
						{
							cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Horizontal Strain", formatString, cOt.sUnitsStrain, cOt.dConvStrain, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshQuadTriShearStrain.Checked == true )
						{
							cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Shear Strain", formatString, cOt.sUnitsStrain, cOt.dConvStrain, 9, COutputColumn.ValueType.DOUBLE );
						}
						formatString = "#0.00";
						if( checkBox_MeshQuadTriVerticalStess.Checked == true )
						{
							cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Vertical Stress", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshQuadTriHorizStress.Checked == true )
						{
							cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Horizontal Stress", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshQuadTriShearStress.Checked == true )
						{
							cOt.ELEMQuadTriInfOutTable[ i ].AddColumn( "Shear Stress", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 9, COutputColumn.ValueType.DOUBLE );
						}
						for( int j = 0; j < m_meshInfo.m_listElemConn.Count; j++ )
						{
							CElemConn elemConn = (CElemConn)m_meshInfo.m_listElemConn.GetByIndex( j );
							SortedList sortedElemDispList = elemConn.GetElemDispList();
							CElemResults elemResults = (CElemResults)sortedElemDispList.GetByIndex( i );
							// Quadrilaterals and triangles share this table, and the type column
							// receives the type string as stored, not the upper-cased copy used
							// for matching.
							if( elemConn.GetElemType().ToUpper() == "QUAD" || elemConn.GetElemType().ToUpper() == "TRIA" )
							{
								cOt.ELEMQuadTriInfOutTable[ i ].AddValue( 0, elemConn.GetElemNumber() );
								cOt.ELEMQuadTriInfOutTable[ i ].AddValue( 1, elemConn.GetElemType() );
								int currentColumn = 2;
								// Here St1 to St3 are read as the three strains and St4 to St6 as
								// the three stresses, so the same slots mean different quantities
								// than in the beam table.
								if( checkBox_MeshQuadTriVerticalStrain.Checked == true )
								{
									cOt.ELEMQuadTriInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt1() );
								}
								if( checkBox_MeshQuadTriHorizStrain.Checked == true )
								{
									cOt.ELEMQuadTriInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt2() );
								}
								if( checkBox_MeshQuadTriShearStrain.Checked == true )
								{
									cOt.ELEMQuadTriInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt3() );
								}
								if( checkBox_MeshQuadTriVerticalStess.Checked == true )
								{
									cOt.ELEMQuadTriInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt4() );
								}
								if( checkBox_MeshQuadTriHorizStress.Checked == true )
								{
									cOt.ELEMQuadTriInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt5() );
								}
								if( checkBox_MeshQuadTriShearStress.Checked == true )
								{
									cOt.ELEMQuadTriInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt6() );
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds tables for elements of type INTF, with the same two leading columns as the
		/// quad/triangle table, then up to four force columns in force units and two relative
		/// displacement columns in length units.
		/// </summary>
		public void BuildMeshInterOutputTable( COutputClassWrite cOt )
		{
			if( checkBox_MeshPrintInterface.Checked == true )
			{
				for( int i = 0; i < m_meshInfo.m_cCtrl.GetNumConstIncr(); i++ )
				{
					if( chkListLoads.GetItemChecked( i ) == true )
					{
						cOt.ELEMInterfaceInfOutTable[ i ].bPrintOutput = checkBox_MeshPrintInterface.Checked;
						cOt.ELEMInterfaceInfOutTable[ i ].SetSpacing( m_sSeparator );
						// Column 1 is a STRING column holding the element type, so optional
						// columns begin at index 2 in both the header and the value branches.
						cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Elem Numb", "N6", "", 1, 4, COutputColumn.ValueType.INTEGER );
						cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Elem Type", "N6", "", 1, 4, COutputColumn.ValueType.STRING );
						string formatString = "#0.00";
						if( checkBox_MeshInterfaceNormalForce.Checked == true )
						{
							cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Total Normal Interface Force", formatString, cOt.sUnitsForce, cOt.dConvForce, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshInterfaceShear.Checked == true )
						{
							cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Total Shear Interface Force", formatString, cOt.sUnitsForce, cOt.dConvForce, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshInterfaceNormalIncr.Checked == true )
						{
							cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Incr. Normal Interface Force", formatString, cOt.sUnitsForce, cOt.dConvForce, 9, COutputColumn.ValueType.DOUBLE );
						}
						formatString = "#0.00";
						if( checkBox_MeshInterfaceShearIncr.Checked == true )
						{
							cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Incr. Shear Interface Force", formatString, cOt.sUnitsForce, cOt.dConvForce, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshInterfaceXdisp.Checked == true )
						{
							cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Relative X Displac.", formatString, cOt.sUnitsLenIn, cOt.dConvLenIn, 9, COutputColumn.ValueType.DOUBLE );
						}
						if( checkBox_MeshInterfaceYdisp.Checked == true )
						{
							cOt.ELEMInterfaceInfOutTable[ i ].AddColumn( "Relative Y. Displac.", formatString, cOt.sUnitsLenIn, cOt.dConvLenIn, 9, COutputColumn.ValueType.DOUBLE );
						}
						for( int j = 0; j < m_meshInfo.m_listElemConn.Count; j++ )
						{
							CElemConn elemConn = (CElemConn)m_meshInfo.m_listElemConn.GetByIndex( j );
							SortedList sortedElemDispList = elemConn.GetElemDispList();
							CElemResults elemResults = (CElemResults)sortedElemDispList.GetByIndex( i );
							// Only INTF elements produce rows, but elements of other types still
							// need a result entry for increment i, since it is fetched before this
							// test.
							if( elemConn.GetElemType().ToUpper() == "INTF" )
							{
								cOt.ELEMInterfaceInfOutTable[ i ].AddValue( 0, elemConn.GetElemNumber() );
								cOt.ELEMInterfaceInfOutTable[ i ].AddValue( 1, elemConn.GetElemType() );
								int currentColumn = 2;
								// St1 to St6 fill normal force, shear force, their two increments,
								// then relative X and Y displacement, in that order.
								if( checkBox_MeshInterfaceNormalForce.Checked == true )
								{
									cOt.ELEMInterfaceInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt1() );
								}
								if( checkBox_MeshInterfaceShear.Checked == true )
								{
									cOt.ELEMInterfaceInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt2() );
								}
								if( checkBox_MeshInterfaceNormalIncr.Checked == true )
								{
									cOt.ELEMInterfaceInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt3() );
								}
								if( checkBox_MeshInterfaceShearIncr.Checked == true )
								{
									cOt.ELEMInterfaceInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt4() );
								}
								if( checkBox_MeshInterfaceXdisp.Checked == true )
								{
									cOt.ELEMInterfaceInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt5() );
								}
								if( checkBox_MeshInterfaceYdisp.Checked == true )
								{
									cOt.ELEMInterfaceInfOutTable[ i ].AddValue( currentColumn++, elemResults.GetSt6() );
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds node tables indexed by beam group k and increment i, with three fixed columns
		/// (node number, X and Y) ahead of the optional ones.
		/// </summary>
		public void BuildNodeElementOutputTables( COutputClassWrite cOt )
		{
			if( checkBox_PrintNodeInfo.Checked == true )
			{
				// A single format string is shared by all columns and reassigned before each add,
				// so each column's format is set by its own branch.
				string formatString = "";
				for( int k = 0; k < m_meshInfo.m_listBeamGroup.Count; k++ )
				{
					// Group index k is used for the check list, for m_listBeamGroup and for the
					// table's first dimension, so all three must list groups in the same order.
					if( checkedListBox_BeamGroups.GetItemChecked( k ) == true )
					{
						CBeamGroup beamG = (CBeamGroup)m_meshInfo.m_listBeamGroup.GetByIndex( k );
						// nodesList holds, for each node, an inner sorted list of CBeamResults
						// positioned by increment.
						SortedList nodesList = beamG.GetNodesList();
						for( int i = 0; i < m_meshInfo.m_cCtrl.GetNumConstIncr(); i++ )
						{
							if( chkListLoads.GetItemChecked( i ) == true )
							{
								COutputTable table = null;
								cOt.NODInfOutTable[ k, i ].bPrintOutput = checkBox_PrintNodeInfo.Checked;
								cOt.NODInfOutTable[ k, i ].SetSpacing( m_sSeparator );
								cOt.NODInfOutTable[ k, i ].AddColumn( "Node Number", "N6", "", 1, 6, COutputColumn.ValueType.INTEGER );
								// Resetting to two decimals on each increment stops a four-decimal
								// format left by the previous increment's strain columns from
								// reaching the coordinate columns.
								formatString = "#0.00";
								cOt.NODInfOutTable[ k, i ].AddColumn( "X Coord.", formatString, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, COutputColumn.ValueType.DOUBLE );
								cOt.NODInfOutTable[ k, i ].AddColumn( "Y Coord.", formatString, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, COutputColumn.ValueType.DOUBLE );
								if( checkBox_NodeDisplace.Checked == true )
								{
									formatString = "#0.0000";
									cOt.NODInfOutTable[ k, i ].AddColumn( "X Displ.", formatString, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, COutputColumn.ValueType.DOUBLE );
									cOt.NODInfOutTable[ k, i ].AddColumn( "Y Displ.", formatString, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, COutputColumn.ValueType.DOUBLE );
								}
								if( checkBox_NodeMoment.Checked == true )
								{
									formatString = "#0.00";
									cOt.NODInfOutTable[ k, i ].AddColumn( "Bending Moment", formatString, cOt.sUnitsMoment, cOt.dConvMoment, 10, COutputColumn.ValueType.DOUBLE );
								}
								if( checkBox_NodeThrust.Checked == true )
								{
									formatString = "#0.00";
									cOt.NODInfOutTable[ k, i ].AddColumn( "Thrust Force", formatString, cOt.sUnitsForce, cOt.dConvForce, 10, COutputColumn.ValueType.DOUBLE );
								}
								if( checkBox_NodeShear.Checked == true )
								{
									formatString = "#0.00";
									cOt.NODInfOutTable[ k, i ].AddColumn( "Shear Force", formatString, cOt.sUnitsForce, cOt.dConvForce, 10, COutputColumn.ValueType.DOUBLE );
								}
								if( checkBox_NodeNormalPres.Checked == true )
								{
									formatString = "#0.00";
									cOt.NODInfOutTable[ k, i ].AddColumn( "Normal Pressure", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 10, COutputColumn.ValueType.DOUBLE );
								}
								if( checkBox_NodeTangPres.Checked == true )
								{
									formatString = "#0.00";
									cOt.NODInfOutTable[ k, i ].AddColumn( "Tang. Pressure", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 10, COutputColumn.ValueType.DOUBLE );
								}
								// The column headed Strain-Interior Wall pairs with the
								// NodeMomentIncr box and is filled from GetMomIncr.
								// Strain-Exterior Wall likewise pairs with NodeThrustIncr and
								// GetThrustIncr, and both use strain units with four decimals.
								if( checkBox_NodeMomentIncr.Checked == true )
								{
									formatString = "#0.0000";
									cOt.NODInfOutTable[ k, i ].AddColumn( "Strain-Interior Wall", formatString, cOt.sUnitsStrain, cOt.dConvStrain, 9, COutputColumn.ValueType.DOUBLE );
								}
								if( checkBox_NodeThrustIncr.Checked == true )
								{
									formatString = "#0.0000";
									cOt.NODInfOutTable[ k, i ].AddColumn( "Strain-Exterior Wall", formatString, cOt.sUnitsStrain, cOt.dConvStrain, 9, COutputColumn.ValueType.DOUBLE );
								}
								for( int j = 0; j < nodesList.Count; j++ )
								{
									// Each inner list must hold at least i+1 entries, since the
									// increment index is used directly as its position.
									SortedList nodeResultsList = (SortedList)nodesList.GetByIndex( j );
									CBeamResults beamResults = (CBeamResults)nodeResultsList.GetByIndex( i );
									cOt.NODInfOutTable[ k, i ].AddValue( 0, beamResults.GetNodeNumber() );
									cOt.NODInfOutTable[ k, i ].AddValue( 1, beamResults.GetXCoord() );
									cOt.NODInfOutTable[ k, i ].AddValue( 2, beamResults.GetYCoord() );
									// Optional values start at column 3, after the node number and
									// the two coordinates. Displacement fills two columns at once,
									// so with displacement and shear checked, X goes to 3, Y to 4
									// and shear to 5.
									int currentColumn = 3;
									if( checkBox_NodeDisplace.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetXDisp() );
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetYDisp() );
									}
									if( checkBox_NodeMoment.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetBendMoment() );
									}
									if( checkBox_NodeThrust.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetThrustForce() );
									}
									if( checkBox_NodeShear.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetShearForce() );
									}
									if( checkBox_NodeNormalPres.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetNormPres() );
									}
									if( checkBox_NodeTangPres.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetTangPres() );
									}
									if( checkBox_NodeMomentIncr.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetMomIncr() );
									}
									if( checkBox_NodeThrustIncr.Checked == true )
									{
										cOt.NODInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetThrustIncr() );
									}
								}
							}
							else
							{
								// An unselected increment has its table for this group flagged
								// off.
								cOt.NODInfOutTable[ k, i ].bPrintOutput = false;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds steel result tables for checked beam groups whose list label carries the
		/// "(Steel)" marker. It uses the same group-by-increment indexing as the node tables, with
		/// up to nine optional Res10 to Res18 columns after the node number.
		/// </summary>
		private void BuildSteelOutputTable( COutputClassWrite cOt )
		{
			if( checkBox_PrintNodeSteel.Checked == true )
			{
				string formatString = "";
				for( int k = 0; k < m_meshInfo.m_listBeamGroup.Count; k++ )
				{
					if( checkedListBox_BeamGroups.GetItemChecked( k ) == true )
					{
						string groupName = checkedListBox_BeamGroups.Items[ k ].ToString();
						// IndexOf returns -1 when the marker is absent, and the test requires a
						// position above zero. So a label such as "Pipe (Steel)" passes, while one
						// that begins with the marker does not.
						int steelPos = groupName.IndexOf( "(Steel)" );
						if( steelPos > 0 )
						{
							CBeamGroup beamG = (CBeamGroup)m_meshInfo.m_listBeamGroup.GetByIndex( k );
							SortedList nodesList = beamG.GetNodesList();
							for( int i = 0; i < m_meshInfo.m_cCtrl.GetNumConstIncr(); i++ )
							{
								if( chkListLoads.GetItemChecked( i ) == true )
								{
									cOt.NODSteelInfOutTable[ k, i ].bPrintOutput = checkBox_PrintNodeSteel.Checked;
									cOt.NODSteelInfOutTable[ k, i ].SetSpacing( m_sSeparator );
									cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Node Number", "N6", "", 1, 6, COutputColumn.ValueType.INTEGER );
									// This is reset on each increment so the first four stress
									// columns print with two decimals even after an earlier
									// increment switched the format to three.
									formatString = "#0.00";
									if( checkBox_SteelMaxFiberStress.Checked == true )
									{
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Max. Fiber Stress", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 10, COutputColumn.ValueType.DOUBLE );
									}
									if( checkBox_SteelThrustStress.Checked == true )
									{
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Thrust Stress", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 10, COutputColumn.ValueType.DOUBLE );
									}
									if( checkBox_SteelShearStress.Checked == true )
									{
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Shear Stress", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 10, COutputColumn.ValueType.DOUBLE );
									}
									if( checkBox_SteelWallYield.Checked == true )
									{
										// The yield fraction has no unit and a conversion factor
										// of 1, so it prints as computed.
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Fraction of Wall Yielded", formatString, "", 1, 10, COutputColumn.ValueType.DOUBLE );
									}
									// Section properties (area, inertia and distance to the
									// neutral axis) print with three decimals, bend stress returns
									// to two, and the strain ratio, which has no unit and a factor
									// of 1, uses three.
									if( checkBox_SteelPA.Checked == true )
									{
										formatString = "#0.000";
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Modifed Area (PA)", formatString, cOt.sUnitsArea, cOt.dConvArea, 10, COutputColumn.ValueType.DOUBLE );
									}
									if( checkBox_SteelPI.Checked == true )
									{
										formatString = "#0.000";
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Modifed Moment of Inertia", formatString, cOt.sUnitsMOI, cOt.dConvMOI, 10, COutputColumn.ValueType.DOUBLE );
									}
									if( checkBox_SteelNA.Checked == true )
									{
										formatString = "#0.000";
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Distance to N.A.", formatString, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, COutputColumn.ValueType.DOUBLE );
									}
									if( checkBox_SteelBendStress.Checked == true )
									{
										formatString = "#0.00";
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Bend Stress Above Yield", formatString, cOt.sUnitsPSI, cOt.dConvPSI, 10, COutputColumn.ValueType.DOUBLE );
									}
									if( checkBox_SteelStrainRatio.Checked == true )
									{
										formatString = "#0.000";
										cOt.NODSteelInfOutTable[ k, i ].AddColumn( "Strain Ratio max/yield", formatString, "", 1, 10, COutputColumn.ValueType.DOUBLE );
									}
									for( int j = 0; j < nodesList.Count; j++ )
									{
										SortedList nodeResultsList = (SortedList)nodesList.GetByIndex( j );
										CBeamResults beamResults = (CBeamResults)nodeResultsList.GetByIndex( i );
										cOt.NODSteelInfOutTable[ k, i ].AddValue( 0, beamResults.GetNodeNumber() );
										int currentColumn = 1;
										// Res10 through Res18 fill the columns in the same order
										// the boxes were tested above. With only Thrust Stress and
										// Strain Ratio checked, Res11 goes to column 1 and Res18
										// to column 2.
										if( checkBox_SteelMaxFiberStress.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes10() );
										}
										if( checkBox_SteelThrustStress.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes11() );
										}
										if( checkBox_SteelShearStress.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes12() );
										}
										if( checkBox_SteelWallYield.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes13() );
										}
										if( checkBox_SteelPA.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes14() );
										}
										if( checkBox_SteelPI.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes15() );
										}
										if( checkBox_SteelNA.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes16() );
										}
										if( checkBox_SteelBendStress.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes17() );
										}
										if( checkBox_SteelStrainRatio.Checked == true )
										{
											cOt.NODSteelInfOutTable[ k, i ].AddValue( currentColumn++, beamResults.GetRes18() );
										}
									}
								}
								else
								{
									// As in the node tables, an unselected increment's steel table
									// for this group is flagged off.
									cOt.NODSteelInfOutTable[ k, i ].bPrintOutput = false;
								}
							}
						}
					}
				}
			}
		}
	}
}
