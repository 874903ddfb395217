/*
 * Turns public input structures, filled in by a caller, into a solver input file.
 * GenerateInputStrucutre writes, in order, the A1 control line, the A2 and B pipe-material lines,
 * the C solution lines for the chosen level and mesh, the D soil and interface lines, E load
 * factors and a final STOP, then closes the writer. Each line comes from a command object of the
 * input-data library built against the shared m_Master. ReadMeshFile or SetDefaultLevel3 prepare
 * the Level 3 node, element and boundary lists beforehand. Rule violations collect in ErrorList
 * and decide the return value.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using CANDE_XML_ClassLibrary;

namespace CANDENewInput
{
	/// <summary>
	/// One instance keeps the master control, the input structures and the loaded mesh between
	/// calls, so values left by an earlier ReadMeshFile, SetDefaultLevel3 or generation run still
	/// apply to the next one unless the caller resets them.
	/// </summary>
	public class cCANDEInput
	{
		/// <summary>
		/// Builds the master control that every command object below is constructed against;
		/// sInputDefiniton is passed to it unchanged, and the input structures start at their
		/// default values.
		/// </summary>
		public cCANDEInput(string sInputDefiniton)
		{
			// Create the root (Master) for the input file.
			m_Master = new CANDE_InputData_ClassLibrary.CA1MasterControl("Dummy.dat", sInputDefiniton); 
		}

		#region GenerateInputStructure
        /// <summary>
		/// 'The calling function populates the public structures with the input commands that are
		/// currently in the user interface.
		/// 'This function then writes the input file.
		/// </summary>
		/// <returns></returns>
		public bool GenerateInputStrucutre(StreamWriter sWrt)
		{

			// Clearing first makes the return value reflect only this run; GetErrorList and
			// GetNumErrors read the same list afterwards.
			ErrorList.Clear();

			// A1.

			// Always send plots to the post processor CANDE-Lite.
			A1_List.iIPLOT = 3;

			// Every command object below is built with m_Master, so the analysis method and level
			// are set on it before the first one is created.
			m_Master.SetAnalysisMethod(A1_List.iLRFD);
            m_Master.SetLevel(A1_List.iLevel);

			// Level 1 forces a single pipe group with CON_NUMPIPEGROUPS (10) pipe elements,
			// overwriting whatever the caller put there.
			if(A1_List.iLevel == 1)
			{
				A1_List.iNPGRPS = 1; // Always 1.
				A2_List[0].iNPMATX = CON_NUMPIPEGROUPS; // For Level 1 ring models. 10.
			}

            // At Level 3 every interface material gets its own D1/D2 pair, so the command count
            // simply copies NXMAT (for example as set by ReadMeshFile).
            if (A1_List.iLevel == 3)
            {
                // Level 3 always set to max 999 lines.
                Level2_3FE.iNXMATCommands = Level2_3FE.iNXMAT;
            }

			// Level 2 uses a canned mesh chosen by NPCAN; each branch fixes the pipe element
			// count, the soil material count and the interface count that the D loops below rely
			// on. An NPCAN outside 1 to 3 changes nothing here and is reported later as error
			// 6004.
			if(A1_List.iLevel == 2) 
			{
				A1_List.iNPGRPS = 1;
				
				// Pipe: 10 elements and 11 points; soils are 1 for HOMO and 4 for EMBA or TREN,
				// and any other mesh pattern leaves NSMAT at its previous value.
				if(A1_List.iNPCAN == 1) // Pipe.
				{
					A2_List[0].iNPMATX = CON_NUMPIPEGROUPS;
					A2_List[0].iNPPT = 11;

					if(A1_List.sMeshPattern == sCON_HOMO)
						Level2_3FE.iNSMAT = 1;
					else if(A1_List.sMeshPattern == sCON_EMBA)
						Level2_3FE.iNSMAT = 4;
					else if(A1_List.sMeshPattern == sCON_TREN)
						Level2_3FE.iNSMAT = 4;

					// SLIP gives 11 interface materials and SLPT gives 7; with automatic interface
					// generation only two D commands (start and end) are written, otherwise one
					// per interface. Any other value, including sCON_SLIPnone, means NXMAT 0, so
					// the interface loop writes nothing.
					if(A1_List.sSLIP == sCON_SLIP)
					{
						Level2_3FE.iNXMAT = 11;

						if(A1_List.bAutoGenInterface == true)
							Level2_3FE.iNXMATCommands = 2;
						else
							Level2_3FE.iNXMATCommands = 11;
					}
					else if(A1_List.sSLIP == sCON_SLPT)
					{
						Level2_3FE.iNXMAT = 7;

						if(A1_List.bAutoGenInterface == true)
							Level2_3FE.iNXMATCommands = 2;
						else
							Level2_3FE.iNXMATCommands = 7;
					}
					else // No interface.
						Level2_3FE.iNXMAT = 0;
				}
				else if(A1_List.iNPCAN == 2) // Box.
				{
					// Box: 14 elements, 15 points, 3 soil materials and no interfaces, whatever
					// the mesh pattern or slip setting.
					A2_List[0].iNPMATX = 14;
					A2_List[0].iNPPT = 15;

					Level2_3FE.iNSMAT = 3;
					Level2_3FE.iNXMAT = 0;
				}
				else if(A1_List.iNPCAN == 3) // Arch.
				{
					// Arch: 19 elements and 20 points, 1 soil for HOMO and 3 for EMBA or TREN, and
					// always 19 interface materials, written as 2 or 19 D commands as for the
					// pipe.
					A2_List[0].iNPMATX = 19;
					A2_List[0].iNPPT = 20;

					if(A1_List.sMeshPattern == sCON_HOMO)
						Level2_3FE.iNSMAT = 1;
					else if(A1_List.sMeshPattern == sCON_EMBA)
						Level2_3FE.iNSMAT = 3;
					else if(A1_List.sMeshPattern == sCON_TREN)
						Level2_3FE.iNSMAT = 3;

					Level2_3FE.iNXMAT = 19;

					if(A1_List.bAutoGenInterface == true)
						Level2_3FE.iNXMATCommands = 2;
					else
						Level2_3FE.iNXMATCommands = 19;
				}
			}

			// For levels 2 and 3 the point count is one more than the element count, e.g. 14 box
			// elements give 15; this recomputes the first group after the per-mesh values above.
			if(A1_List.iLevel == 2 || A1_List.iLevel == 3)
				A2_List[0].iNPPT = A2_List[0].iNPMATX + 1;

			// The A1 line is written only after NPGRPS has been forced for levels 1 and 2, so the
			// forced value is the one that reaches the file.
			m_Master.SetAnalysisType(A1_List.sXMODE);
			m_Master.SetNumberPipeElemGrps(A1_List.iNPGRPS);
			m_Master.SetOutputHeading(A1_List.sHED);
			m_Master.WriteLine_A1(sWrt);

			// A2.

			if(A1_List.iLevel == 1 || A1_List.iLevel == 2) // Level 1 and 2.
			{
				// Levels 1 and 2 have exactly one A2 line followed by the B lines of its material;
				// the A2 control object is stored both on m_Master and in cA2Level1 before it is
				// written, and it receives NPCAN as the canned mesh.
				m_Master.m_cLevel_1_2 = new CANDE_InputData_ClassLibrary.CA2Ctrl_Level_1_2(m_Master);
				cA2Level1 = m_Master.m_cLevel_1_2;
				cA2Level1.SetCannedMesh(A1_List.iNPCAN);
				cA2Level1.SetPipeType(A2_List[0].sPTYPE);
				cA2Level1.WriteLine_A2(sWrt);

				// PTYPE is matched exactly against the upper-case constants; an unmatched value
				// records error 6003 and writes no B lines for the group, and BASIC in a DESIGN
				// run records 6006 with nothing written.
				if(((string)A2_List[0].sPTYPE) == sCON_ALUMINUM) 
				{
					WriteAluminum(sWrt);
				}
				else if(((string)A2_List[0].sPTYPE) == sCON_BASIC) 
				{
					if(((string)A1_List.sXMODE) == CON_DESIGN) 
					{
						SetErrorCode(6006, "Material 'BASIC' is not valid for 'DESIGN' runs.");
					}
					else 
					{
						WriteBasic(sWrt);
					}
				}
				else if(((string)A2_List[0].sPTYPE) == sCON_CONCRETE) 
				{
					WriteConcrete(sWrt);
				}
				else if(((string)A2_List[0].sPTYPE) == sCON_PLASTIC) 
				{
					WritePlastic(sWrt);
				}
				else if(((string)A2_List[0].sPTYPE) == sCON_STEEL) 
				{
					WriteSteel(sWrt);
				}
				else 
				{
					SetErrorCode(6003, "Bad value for PTYPE = '" + A2_List[0].sPTYPE);
				}
			}
			else if (A1_List.iLevel == 3) //Level 3.
			{
				// Level 3 writes one A2 line and its B lines per pipe group, in A2_List order, for
				// NPGRPS groups; ReadMeshFile sets NPGRPS to the number of distinct beam
				// materials. A fresh control object replaces m_Master.m_cLevel_3 for each group,
				// and the index goes to the material writers so each reads its own A2_List entry
				// (aluminum takes no index).
				for (int i = 0; i < A1_List.iNPGRPS; i++)
				{
					m_Master.m_cLevel_3 = new CANDE_InputData_ClassLibrary.CA2Ctrl_Level_3(m_Master);
					ca2Level3 = m_Master.m_cLevel_3;
					ca2Level3.SetNPMATX(A2_List[i].iNPMATX);
					ca2Level3.SetPipeType(A2_List[i].sPTYPE);
					ca2Level3.WriteLine_A2(sWrt);

					if(((string)A2_List[i].sPTYPE) == sCON_ALUMINUM) 
					{
						WriteAluminum(sWrt);
					}
					else if(((string)A2_List[i].sPTYPE) == sCON_BASIC) 
					{
						WriteBasic(sWrt, i);
					}
					else if(((string)A2_List[i].sPTYPE) == sCON_CONCRETE) 
					{
						WriteConcrete(sWrt, i);
					}
					else if(((string)A2_List[i].sPTYPE) == sCON_PLASTIC) 
					{
						WritePlastic(sWrt, i);
					}
					else if(((string)A2_List[i].sPTYPE) == sCON_STEEL) 
					{
						WriteSteel(sWrt, i);
					}
					else 
					{
						SetErrorCode(6003, "Bad value for PTYPE = '" + A2_List[i].sPTYPE);
					}
				}
			}
			

			// C.


			if(A1_List.iLevel == 1) // Level 1.
			{
				WriteLevel_1_CCommands(sWrt);
			}

			// Level 2 C lines depend on the canned mesh; the CX modification lines follow only
			// when sMOD is exactly "MOD".
			if(A1_List.iLevel == 2) // Level 2.
			{
				if(A1_List.iNPCAN == 1) // Pipe.
				{
					WriteLevel_2_Pipe_CCommands(sWrt);
				} 
				else if(A1_List.iNPCAN == 2) // Box.
				{
					WriteLevel_2_Box_CCommands(sWrt);
				}
				else if(A1_List.iNPCAN == 3) // Arch.
				{
					WriteLevel_2_Arch_CCommands(sWrt);
				}
				else 
				{
					SetErrorCode(6004, "Bad value for NPCAN = '" + A1_List.iNPCAN);
				}

				// CX.
				if (A1_List.sMOD == cCANDEInput.sCON_MOD)
				{
					WriteLevel_2_CXCommands(sWrt);
				}
			}

			if (A1_List.iLevel == 3) // Level 3.
			{
				WriteLevel_3_CCommands(sWrt);
			}

			// D and E.
			if(A1_List.iLevel == 2 || A1_List.iLevel == 3) // Level 2 and 3.
			{
				// Soil models.
				int i = 0;
				// One D1 header plus its model-specific lines per soil material, numbered from 1.
				// The last D1 of the whole D group carries LIMIT "L": here that is the last soil
				// only when no interface lines follow, e.g. NSMAT 4 with NXMAT 0 flags I = 4,
				// while NXMAT 11 leaves all four soils blank.
				for(i = 0; i < Level2_3FE.iNSMAT; i++)
				{
					cSoilModel_D1 = new CANDE_InputData_ClassLibrary.CSoilModel_D1(m_Master);
					if(i == (Level2_3FE.iNSMAT - 1) && Level2_3FE.iNXMAT == 0)
						cSoilModel_D1.SetLIMIT("L");
					else
						cSoilModel_D1.SetLIMIT(" ");
					cSoilModel_D1.SetI(i + 1);
					// SoilProp has 30 slots, so NSMAT above 30 throws IndexOutOfRangeException
					// here, outside any catch in this method, leaving the STOP line and Close
					// unreached.
					cSoilModel_D1.SetITYP(SoilProp[i].iTYP);
					// Hardin soils (ITYP 5) take their D1 name from sMATNAM_Hardin instead of
					// sMATNAM; WriteSoilHardin_DCommands tests the same field.
					if (SoilProp[i].iTYP == 5)
						cSoilModel_D1.SetMATNAM(SoilProp[i].sMATNAM_Hardin);
					else
						cSoilModel_D1.SetMATNAM(SoilProp[i].sMATNAM);
					cSoilModel_D1.SetNumLayers(SoilProp[i].iNumLayers);
					cSoilModel_D1.WriteLine_D1(sWrt);
						
					// ITYP values outside 1 to 5 write only the D1 line for that soil.
					if(SoilProp[i].iTYP == 1) // Isotropic.
					{
						WriteSoilIsotropic_DCommands(sWrt);
					}
					else if(SoilProp[i].iTYP == 2) // Orthotropic.
					{
						WriteSoilOrthotropic_DCommands(sWrt);
					}
					else if(SoilProp[i].iTYP == 3) // Duncan/Selig.
					{
						WriteSoilDuncan_DCommands(sWrt, i);
					}
					else if(SoilProp[i].iTYP == 4) // Overburden.
					{
						WriteSoilOverburden_DCommands(sWrt, i);
					}
					else if (SoilProp[i].iTYP == 5) // Hardin.
					{
						WriteSoilHardin_DCommands(sWrt, i);
					}
				}

				// Interface Materials (2 request).
				// None when the mesh has no interface materials (iNXMATCommands may be left from an
				// earlier generation).
				for(i = 0; Level2_3FE.iNXMAT > 0 && i < Level2_3FE.iNXMATCommands; i++)
				{
					cSoilModel_D1 = new CANDE_InputData_ClassLibrary.CSoilModel_D1(m_Master);
					// The last interface D1 always closes the D group with "L", since interfaces
					// come after all soils.
					if(i == (Level2_3FE.iNXMATCommands - 1))
						cSoilModel_D1.SetLIMIT("L");
					else
						cSoilModel_D1.SetLIMIT(" ");

					// ITYP = 6 for INTERFACE.
					cSoilModel_D1.SetITYP(6);
					// Names are built as " Inter # n"; with automatic generation the two entries
					// become " Inter # 1(Start)" and " Inter # 2(End)".
					string sIntMatNam = " Inter # " + (i+1).ToString();

					if(A1_List.bAutoGenInterface == true)
					{
						
						if(i == 0)
						{
							sIntMatNam += "(Start)";
							cSoilModel_D1.SetI(i + 1);
						}
						else
						{
							sIntMatNam += "(End)";
							cSoilModel_D1.SetI(Level2_3FE.iNXMAT);
						}
					}
					else
					{
						cSoilModel_D1.SetI(i + 1);
					}

					cSoilModel_D1.SetMATNAM(sIntMatNam);
					cSoilModel_D1.WriteLine_D1(sWrt);
					

					// Write the D2 interface commands.
					WriteSoilInterface_DCommands(sWrt, i);
				}


				// Load factors.
				if(A1_List.iLRFD == 1) // LRFD.
				{
					if(A1_List.iLevel == 2 || A1_List.iLevel == 3)
					{
						// Load factors.
						for(i = 0; i < A1_List.iNINC; i++)
						{
							// E1 lines exist only for LRFD at levels 2 and 3, one per load
							// increment, each covering just its own step: step 3 writes INCRS =
							// INCRL = 3. Level 1 writes its factors as C3 lines instead.
							cLRFDLoadFactors_E1 = new CANDE_InputData_ClassLibrary.CLRFDLoadFactors_E1(m_Master);
							cLRFDLoadFactors_E1.SetINCRS(i+1);
							cLRFDLoadFactors_E1.SetINCRL(cLRFDLoadFactors_E1.GetINCRS());
							cLRFDLoadFactors_E1.SetCOMMENT("Factor for load step #" + (i+1).ToString());
							cLRFDLoadFactors_E1.WriteLine_E1(sWrt);
						}
					}
				}

			}

			// The final statement.
			sWrt.WriteLine("STOP");

			// Finished.
			sWrt.Close();

			// The writer has been closed above, so the caller cannot append to it. Only problems
			// recorded with SetErrorCode make this false; exceptions handled inside the Write
			// methods are reported through message boxes and do not enter ErrorList.
			if(ErrorList.Count > 0)
				return false;
			else
				return true;

		}
        
		#endregion

		#region Write Structure Functions

		/// <summary>
		/// Writes B1, then one B2 chosen by mode and, for DESIGN, by LRFD (0 = CON_WSD, 1 =
		/// CON_LRFD), then B3 load factors only for LRFD. XMODE is upper-cased before comparing
		/// here, unlike the other material writers, which need the exact constants. No A2_List
		/// index is used, so every aluminum group gets the same lines.
		/// </summary>
		private void WriteAluminum(StreamWriter sWrt)
		{
			try 
			{
				cAlumB1 = new CANDE_InputData_ClassLibrary.CPTypeDef_AlumB1(m_Master);
				cAlumB1.WriteLine_B1(sWrt);

				if(A1_List.sXMODE.ToUpper() == CON_ANALYSIS) 
				{
					cAlumB2_A = new CANDE_InputData_ClassLibrary.CPTypeDef_AlumB2_A(m_Master);
					cAlumB2_A.WriteLine_B2(sWrt);
				}
				else if(A1_List.sXMODE.ToUpper() == CON_DESIGN)
				{
					// An LRFD value other than 0 or 1 records 6001 and writes no B2, and the
					// LRFD-only B3 below is skipped as well.
					if(A1_List.iLRFD == 0)
					{
						cAlumB2_D_WSD = new CANDE_InputData_ClassLibrary.CPTypeDef_AlumB2_D_WSD(m_Master);
						cAlumB2_D_WSD.WriteLine_B2(sWrt);
					}
					else if(A1_List.iLRFD == 1)
					{
						cAlumB2_D_LRFD = new CANDE_InputData_ClassLibrary.CPTypeDef_AlumB2_D_LRFD(m_Master);
						cAlumB2_D_LRFD.WriteLine_B2(sWrt);
					}
					else
					{
						SetErrorCode(6001, "Bad value for LRFD");
					}
				}
				else
				{
					SetErrorCode(6001, "Bad value for XMODE. Should be analysis or design.");
				}

				if(A1_List.iLRFD == 1)
				{
					cAlumB3_AD_LRFD = new CANDE_InputData_ClassLibrary.CPTypeDef_AlumB3_AD_LRFD(m_Master);
					cAlumB3_AD_LRFD.WriteLine_B3(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show( "Error writing the ALUMINUM Material commands" + Environment.NewLine, "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			
		}


		/// <summary>
		/// Level 1 and 2 entry point: uses the single group at index 0.
		/// </summary>
		private void WriteBasic(StreamWriter sWrt)
		{
			WriteBasic(sWrt, 0);
		}

		/// <summary>
		/// Writes one B1 line per pipe element of the group, then one B2. Example: NPMATX 10 gives
		/// ten B1 lines with ISEQ1 = ISEQ2 = 1 through 10; NPMATX 0 or less writes no B1 line. The
		/// same B1 object is reused, only its sequence numbers changing between writes.
		/// </summary>
		public void WriteBasic(StreamWriter sWrt, int iIndex)
		{
			try 
			{
				cBasicB1 = new CANDE_InputData_ClassLibrary.CPTypeDef_BasicB1(m_Master);
				string sss = cBasicB1.GetType().Name;
				for(int J = 0; J < A2_List[iIndex].iNPMATX; J++)
				{
					cBasicB1.SetISEQ1(J + 1);
					cBasicB1.SetISEQ2(J + 1);
					cBasicB1.WriteLine_B1(sWrt);
				}

				cBasicB2 = new CANDE_InputData_ClassLibrary.CPTypeDef_BasicB2(m_Master);
				cBasicB2.WriteLine_B2(sWrt);
			}
			catch(Exception)
			{
				MessageBox.Show( "Error writing the BASIC Material commands" + Environment.NewLine, "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}

			

		}

		private void WriteConcrete(StreamWriter sWrt)
		{
			WriteConcrete(sWrt, 0);
		}

		/// <summary>
		/// Always writes B1, B2 and B3 (carrying RSHAPE), then the B4 form picked by mode and
		/// reinforcement shape, then B5 load factors for LRFD. A refused shape records its error
		/// and returns at once, so neither later B4 lines nor B5 are written. BOXES in DESIGN mode
		/// matches no branch and writes no B4 line.
		/// </summary>
		private void WriteConcrete(StreamWriter sWrt, int iIndex)
		{
			try 
			{
				cConcreteB1 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB1(m_Master);
				cConcreteB1.WriteLine_B1(sWrt);

				cConcreteB2 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB2(m_Master);
				cConcreteB2.WriteLine_B2(sWrt);

				cConcreteB3 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB3(m_Master);
				cConcreteB3.SetRSHAPE(A2_List[iIndex].sRSHAPE);
				cConcreteB3.WriteLine_B3(sWrt);

				/* Comments for the following lines:
					analysis: (1) without NPPT lines, or (2)     with NPPT lines
					design:   (3) autoreturn     or (4) no autoretrun
				*/
				if(A1_List.sXMODE == CON_ANALYSIS &&
					(A2_List[iIndex].sRSHAPE == sCON_RSHAPE_STAND || 
					 A2_List[iIndex].sRSHAPE == sCON_RSHAPE_ELLIP))
				{
					cConcreteB4_Case1_2 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case1_2(m_Master);
					cConcreteB4_Case1_2.WriteLine_B4(sWrt);
				}
				// ARBIT needs one B4 line per point of the group, e.g. a level 2 pipe with NPPT 11
				// writes eleven; it is refused at level 1 and for DESIGN, both as 6005. A fresh
				// object is built for every line.
				if(A2_List[iIndex].sRSHAPE == sCON_RSHAPE_ARBIT)
				{
					if(A1_List.iLevel == 1)
					{
						SetErrorCode(6005, "The RSHAPE value ARBIT is not valid for level 1 models.");
						return;
					}
					else if(A1_List.sXMODE == CON_DESIGN)
					{
						SetErrorCode(6005, "The RSHAPE value ARBIT is not valid for Design.");
						return;
					}

					for(int J = 0; J < A2_List[iIndex].iNPPT; J++)
					{
						cConcreteB4_Case1_2 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case1_2(m_Master);
						cConcreteB4_Case1_2.WriteLine_B4(sWrt);
					}
				}
				// BOXES writes one B4 and one B4b line from the same object and is allowed only at
				// level 2.
				if(A1_List.sXMODE == CON_ANALYSIS &&
					A2_List[iIndex].sRSHAPE == sCON_RSHAPE_BOXES)
				{
					if(A1_List.iLevel == 1 || A1_List.iLevel == 3)
					{
						SetErrorCode(6007, "The RSHAPE value BOXES is not valid for level 1 or level 3 models.");
						return;
					}

					cConcreteB4_Case3 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case3(m_Master);
					cConcreteB4_Case3.WriteLine_B4(sWrt);
					cConcreteB4_Case3.WriteLine_B4b(sWrt);
				}

				// DESIGN with STAND or ELLIP picks Case4 for LRFD 0 and Case5 for LRFD 1; any
				// other LRFD value records 6008 but still reaches the B5 check.
				if(A1_List.sXMODE == CON_DESIGN &&
					(A2_List[iIndex].sRSHAPE == sCON_RSHAPE_STAND || 
					 A2_List[iIndex].sRSHAPE == sCON_RSHAPE_ELLIP))
				{
					// If LRFD == 0, no autoreturn.
					// If LRFD == 1, autoreturn and no autoreturn .

					if(A1_List.iLRFD == 0)
					{
						cConcreteB4_Case4 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case4(m_Master);
						cConcreteB4_Case4.WriteLine_B4(sWrt);
					}
					else if(A1_List.iLRFD == 1)
					{
						cConcreteB4_Case5 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case5(m_Master);
						cConcreteB4_Case5.WriteLine_B4(sWrt);
					}
					else
					{
						SetErrorCode(6008, "Bad value for LRFD flag = " + A1_List.iLRFD.ToString() + ". Should be 0 or 1");
					}
				}

				if(A1_List.iLRFD == 1)
				{
					// Load factors.
					cConcreteB5 = new CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB5(m_Master);
					cConcreteB5.WriteLine_B5(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the CONCRETE Material commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}

		private void WritePlastic(StreamWriter sWrt)
		{
			WritePlastic(sWrt, 0);
		}

		/// <summary>
		/// Writes B1 with the wall type and B2, then B3 lines that depend on mode and WTYPE, then
		/// B4 load factors for LRFD. In DESIGN mode GENERAL and PROFILE are refused (6009, 6010)
		/// with an early return that also skips B4; a SMOOTH wall picks the WSD or LRFD B3 by the
		/// LRFD flag.
		/// </summary>
		private void WritePlastic(StreamWriter sWrt, int iIndex)
		{
			try 
			{
				cPlasticB1 = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB1(m_Master);
				cPlasticB1.SetWTYPE(A2_List[iIndex].sWTYPE);
				cPlasticB1.WriteLine_B1(sWrt);

				cPlasticB2 = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB2(m_Master);
				cPlasticB2.WriteLine_B2(sWrt);
			
				if(A1_List.sXMODE == CON_ANALYSIS)
				{
					// B3.
					if(A2_List[iIndex].sWTYPE == sCON_WTYPE_SMOOTH || A2_List[iIndex].sWTYPE == sCON_WTYPE_GENERAL)
					{
						cPlasticB3_A_Smooth = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3_A_Smooth(m_Master);
						cPlasticB3_A_Smooth.WriteLine_B3(sWrt);
					}
					// PROFILE adds one B3 carrying NHEL and then NHEL B3b lines written from one
					// object, e.g. NHEL 3 gives three B3b lines; NHEL 0 writes only the B3.
					if(A2_List[iIndex].sWTYPE == sCON_WTYPE_PROFILE)
					{
						cPlasticB3_A_Profile = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3_A_Profile(m_Master);
						cPlasticB3_A_Profile.SetNHEL(A2_List[iIndex].iNHEL);
						cPlasticB3_A_Profile.WriteLine_B3(sWrt);

						// B3b.
						if(A2_List[iIndex].iNHEL > 0)
						{
							cPlasticB3b_A_Profile = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3b_A_Profile(m_Master);

							for(int J = 0; J < A2_List[iIndex].iNHEL; J++)
							{
								cPlasticB3b_A_Profile.WriteLine_B3b(sWrt);
							}
							
						}
					}
				}
				else if(A1_List.sXMODE == CON_DESIGN)
				{
					if(A2_List[iIndex].sWTYPE == sCON_WTYPE_GENERAL)
					{
						SetErrorCode(6009, "The value WTYPE=GENERAL does not apply to the DESIGN mode.");
						return;
					}
					else if(A2_List[iIndex].sWTYPE == sCON_WTYPE_PROFILE)
					{
						SetErrorCode(6010, "The value WTYPE=PROFILE does not apply to the DESIGN mode.");
						return;
					}

					// B3.
					if(A1_List.iLRFD == 0)
					{
						if(A2_List[iIndex].sWTYPE == sCON_WTYPE_SMOOTH)
						{
							cPlasticB3_D_WSD = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3_D_WSD(m_Master);
							cPlasticB3_D_WSD.WriteLine_B3(sWrt);
						}
					}
					else if(A1_List.iLRFD == 1)
					{
						if(A2_List[iIndex].sWTYPE == sCON_WTYPE_SMOOTH)
						{
							cPlasticB3_D_LRFD = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3_D_LRFD(m_Master);
							cPlasticB3_D_LRFD.WriteLine_B3(sWrt);
						}
					}
				}

				if(A1_List.iLRFD == 1)
				{
					// Load factors.
					cPlasticB4 = new CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB4(m_Master);
					cPlasticB4.WriteLine_B4(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the Plastic Material commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}

		private void WriteSteel(StreamWriter sWrt)
		{
			WriteSteel(sWrt, 0);
		}

		/// <summary>
		/// Writes B1 with the JOINT flag, the B2 for the mode (in DESIGN chosen by LRFD; other LRFD
		/// values write no B2 and record no error), optional joint lines, and B3 load factors for
		/// LRFD.
		/// </summary>
		private void WriteSteel(StreamWriter sWrt, int iIndex)
		{
			try {
				cSteelB1 = new CANDE_InputData_ClassLibrary.CPTypeDef_SteelB1(m_Master);
				cSteelB1.SetJOINT(A2_List[iIndex].iJOINT);
				cSteelB1.WriteLine_B1(sWrt);

				if(A1_List.sXMODE == CON_ANALYSIS)
				{
					cSteelB2_A = new CANDE_InputData_ClassLibrary.CPTypeDef_SteelB2_A(m_Master);
					cSteelB2_A.WriteLine_B2(sWrt);
				}
				else if(A1_List.sXMODE == CON_DESIGN)
				{
					if(A1_List.iLRFD == 0)
					{
						cSteelB2_D_WSD = new CANDE_InputData_ClassLibrary.CPTypeDef_SteelB2_D_WSD(m_Master);
						cSteelB2_D_WSD.WriteLine_B2(sWrt);
					}
					else if(A1_List.iLRFD == 1)
					{
						cSteelB2_D_LRFD = new CANDE_InputData_ClassLibrary.CPTypeDef_SteelB2_D_LRFD(m_Master);
						cSteelB2_D_LRFD.WriteLine_B2(sWrt);
					}
				}
			
				// A positive JOINT adds the joint block, built with NUMJ. B2b is always written;
				// B2c only above level 1, and B2d only when the stored JSLTLR reads back as 1.
				if(A2_List[iIndex].iJOINT > 0)
				{
					cSteelB2bcd_Joint = new CANDE_InputData_ClassLibrary.CPTypeDef_SteelB2bcd_Joint(m_Master, A2_List[iIndex].iNUMJ);
					cSteelB2bcd_Joint.SetJSLTLR(A2_List[iIndex].iJSLTLR);

					// B2b.
					cSteelB2bcd_Joint.WriteLine_B2b(sWrt);

					if(A1_List.iLevel != 1)
					{
						// B2c.
						cSteelB2bcd_Joint.WriteLine_B2c(sWrt);
						if(cSteelB2bcd_Joint.GetJSLTLR() == 1)
						{
							// B2d.
							cSteelB2bcd_Joint.WriteLine_B2d(sWrt);
						}
					}
				}

				if(A1_List.iLRFD == 1)
				{
					// Load factors.
					cSteelB3_AD_LRFD = new CANDE_InputData_ClassLibrary.CPTypeDef_SteelB3_AD_LRFD(m_Master);
					cSteelB3_AD_LRFD.WriteLine_B3(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the STEEL Material commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}

		/// <summary>
		/// Writes C1 with the increment count, NINC C2 lines, and for LRFD NINC C3 lines where
		/// increment J gets INCRS = INCRL = J and factor 1.0. Example: NINC 2 under LRFD gives C1,
		/// two C2 and two C3 lines; NINC 0 writes only C1.
		/// </summary>
		private void WriteLevel_1_CCommands(StreamWriter sWrt)
		{
			try 
			{
				// C1.
				cLevel1_C1 = new CANDE_InputData_ClassLibrary.CSolutionLevel1_C1(m_Master);
				cLevel1_C1.SetNINC(A1_List.iNINC);
				cLevel1_C1.WriteLine_C1(sWrt);

				// C2.
				for(int J = 1; J <= A1_List.iNINC; J++)
				{
					cLevel1_C2 = new CANDE_InputData_ClassLibrary.CSolutionLevel1_C2(m_Master);
					cLevel1_C2.WriteLine_C2(sWrt);
				}

				// C3.
				if(A1_List.iLRFD == 1) // Load factors.
				{
					for(int J = 1; J <= A1_List.iNINC; J++)
					{
						cLevel1_C3 = new CANDE_InputData_ClassLibrary.CSolutionLevel1_C3(m_Master);
						cLevel1_C3.SetCOMMENT(" Load increment #" + J.ToString());
						cLevel1_C3.SetINCRS(J);
						cLevel1_C3.SetINCRL(J);
						cLevel1_C3.SetFACTOR(1.0);
						cLevel1_C3.WriteLine_C3(sWrt);
					}
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the Level 1 commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}	
		}

		/// <summary>
		/// Pipe canned mesh: C1 carries three words taken straight from A1_List (mesh pattern,
		/// slip, MOD), followed by C2, C3 with the increment count, and C4.
		/// </summary>
		private void WriteLevel_2_Pipe_CCommands(StreamWriter sWrt)
		{
			try
			{
				// C1.
				cLevel2_PipeC1 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_PipeC1(m_Master);
				cLevel2_PipeC1.SetTITLE(" New Level 2 Pipe Mesh");
				
				cLevel2_PipeC1.SetWORD(A1_List.sMeshPattern);

				cLevel2_PipeC1.SetWORD1(A1_List.sSLIP);

				cLevel2_PipeC1.SetWORD2(A1_List.sMOD);
				
				cLevel2_PipeC1.WriteLine_C1(sWrt);

				// C2.
				cLevel2_PipeC2 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_PipeC2(m_Master);
				cLevel2_PipeC2.WriteLine_C2(sWrt);

				// C3.
				cLevel2_PipeC3 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_PipeC3(m_Master);
				cLevel2_PipeC3.SetNINC(A1_List.iNINC);
				cLevel2_PipeC3.WriteLine_C3(sWrt);

				// C4.
				cLevel2_PipeC4 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_PipeC4(m_Master);
				cLevel2_PipeC4.WriteLine_C4(sWrt);
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the Level 2 PIPE commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}	
		}
		
		/// <summary>
		/// Box canned mesh: C1 has the mesh pattern and the MOD word in WORD1, with no slip word,
		/// and C2 carries the plot code forced to 3 in GenerateInputStrucutre plus the increment
		/// count.
		/// </summary>
		private void WriteLevel_2_Box_CCommands(StreamWriter sWrt)
		{
            try
            {
                // C1.
                cLevel2_BoxC1 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_BoxC1(m_Master);
                string xx = cLevel2_BoxC1.GetType().Name;
                cLevel2_BoxC1.SetTITLE(" New Level 2 Box mesh");

                cLevel2_BoxC1.SetWORD(A1_List.sMeshPattern);

                cLevel2_BoxC1.SetWORD1(A1_List.sMOD);

                cLevel2_BoxC1.WriteLine_C1(sWrt);

                // C2.
                cLevel2_BoxC2 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_BoxC2(m_Master);
                cLevel2_BoxC2.SetIPLOT(A1_List.iIPLOT);
                cLevel2_BoxC2.SetNINC(A1_List.iNINC);
                cLevel2_BoxC2.WriteLine_C2(sWrt);
            }
            catch (Exception)
            {
                MessageBox.Show("Error writing the Level 2 BOX commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		/// <summary>
		/// Arch canned mesh: C1 has the mesh pattern and the MOD word in WORD2, C2 the increment
		/// count, then C3 and C4.
		/// </summary>
		private void WriteLevel_2_Arch_CCommands(StreamWriter sWrt)
		{
			try 
			{
				// C1.
				cLevel2_ArchC1 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC1(m_Master);
				cLevel2_ArchC1.SetTITLE(" New Level 2 arch mesh");

				cLevel2_ArchC1.SetWORD(A1_List.sMeshPattern);

				cLevel2_ArchC1.SetWORD2(A1_List.sMOD);

				cLevel2_ArchC1.WriteLine_C1(sWrt);

				// C2.
				cLevel2_ArchC2 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC2(m_Master);
				cLevel2_ArchC2.SetNINC(A1_List.iNINC);
				cLevel2_ArchC2.WriteLine_C2(sWrt);

				// C3.
				cLevel2_ArchC3 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC3(m_Master);
				cLevel2_ArchC3.WriteLine_C3(sWrt);

				// C4.
				cLevel2_ArchC4 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC4(m_Master);
				cLevel2_ArchC4.WriteLine_C4(sWrt);
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the Level 2 ARCH commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}	
		}

		/// <summary>
		/// Writes CX1 with the three counts, then NEWXY CX2 lines, NEWEL CX3 lines and NEWBD CX4
		/// lines in that order, each group reusing one object for all its lines. The counts on CX1
		/// are the same ones that size the loops, and a count of 0 skips its group.
		/// </summary>
		private void WriteLevel_2_CXCommands(StreamWriter sWrt)
		{
			// Cxx.
			try
			{
				cLevel2_CX1 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_CX1(m_Master);
				cLevel2_CX1.SetNEWBD(A1_List.iMOD_NEWBD);
				cLevel2_CX1.SetNEWEL(A1_List.iMOD_NEWEL);
				cLevel2_CX1.SetNEWXY(A1_List.iMOD_NEWXY);
				cLevel2_CX1.WriteLine_CX1(sWrt);

				// Nx,Ny.
				if(A1_List.iMOD_NEWXY > 0)
				{
					cLevel2_CX2 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_CX2(m_Master, true);
					for(int i = 0; i < A1_List.iMOD_NEWXY; i++)
					{
						cLevel2_CX2.WriteLine_CX2(sWrt);
					}
				}

				// Nelem,Mtlx.
				if(A1_List.iMOD_NEWEL > 0)
				{
					cLevel2_CX3 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_CX3(m_Master, true);
					for(int i = 0; i < A1_List.iMOD_NEWEL; i++)
					{
						cLevel2_CX3.WriteLine_CX3(sWrt);
					}
				}

				// IX1,Ix2.
				if(A1_List.iMOD_NEWBD > 0)
				{
					cLevel2_CX4 = new CANDE_InputData_ClassLibrary.CSolutionLevel2_CX4(m_Master, true);
					for(int i = 0; i < A1_List.iMOD_NEWBD; i++)
					{
						cLevel2_CX4.WriteLine_CX4(sWrt);
					}
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the Level 2 CX commands", "Error Creating Input File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Writes C1 (title from Level2_3FE, word PREP), C2 with the mesh counts, then one C3 per
		/// node, one C4 per element and one C5 per boundary condition. Each of C3 to C5 uses its
		/// ArrayList when set and placeholder values otherwise, in which case only the last line of
		/// a group gets LIMIT "L", e.g. iNPT 3 gives blank, blank, L. An exception stops the C
		/// lines there; generation then carries on with the D lines.
		/// </summary>
		private void WriteLevel_3_CCommands(StreamWriter sWrt)
		{
			try 
			{
				// C1.
				cLevel3_C1 = new CANDE_InputData_ClassLibrary.CSolutionLevel3_C1(m_Master);
				cLevel3_C1.SetTITLE(Level2_3FE.sTitle);
				cLevel3_C1.SetWORD("PREP");
				cLevel3_C1.WriteLine_C1(sWrt);

				// C2.
				cLevel3_C2 = new CANDE_InputData_ClassLibrary.CSolutionLevel3_C2(m_Master);
				cLevel3_C2.SetIPLOT(A1_List.iIPLOT);
				cLevel3_C2.SetNBPTC(Level2_3FE.iNBPTC);
				cLevel3_C2.SetNELEM(Level2_3FE.iNELEM);
				cLevel3_C2.SetNINC(Level2_3FE.iNINC_L3);
				cLevel3_C2.SetNPT(Level2_3FE.iNPT);
				cLevel3_C2.SetNSMAT(Level2_3FE.iNSMAT);
				cLevel3_C2.SetNXMAT(Level2_3FE.iNXMAT);

				cLevel3_C2.SetNPUTCK(1); // Needed for the TRANSIT MATERIAL.
				cLevel3_C2.WriteLine_C2(sWrt);

				// C3 (NPT lines).
				cLevel3_C3 = new CANDE_InputData_ClassLibrary.CSolutionLevel3_C3(m_Master, true);
				
				// Node lines are capped at the shorter of NodeArray and NPT, so an imported list
				// that skipped node numbers is not over-read; without NodeArray, NPT placeholder
				// nodes numbered 1 to NPT are written.
				int iNodeArrayCount = 0;
				if(NodeArray != null)
					iNodeArrayCount = Math.Min(NodeArray.Count, Level2_3FE.iNPT);
				else
					iNodeArrayCount = Level2_3FE.iNPT;

				for(int J = 0; J < iNodeArrayCount; J++)
				{
					NodeStruct tNode;
					tNode = new cCANDEInput.NodeStruct();
					if(NodeArray != null)
					{
						tNode = (NodeStruct)NodeArray[J];
						cLevel3_C3.SetKRELAD(tNode.iKRELAD);
						cLevel3_C3.SetLGTYPE(tNode.iLGTYPE);
						cLevel3_C3.SetLIMIT(tNode.sLIMIT);
						cLevel3_C3.SetMODEG(tNode.iMODEG);
						cLevel3_C3.SetNNP(tNode.iNNP);
						cLevel3_C3.SetNPINC(tNode.iNPINC);
						cLevel3_C3.SetRADIUS(tNode.dRADIUS);
						cLevel3_C3.SetSPACNG(tNode.dSPACNG);
						cLevel3_C3.SetXCOORD(tNode.dXCOORD);
						cLevel3_C3.SetYCOORD(tNode.dYCOORD);
					}
					else
					{
						cLevel3_C3.SetKRELAD(0);
						cLevel3_C3.SetLGTYPE(0);
						if(J+1 < Level2_3FE.iNPT)
							cLevel3_C3.SetLIMIT(" ");
						else
							cLevel3_C3.SetLIMIT("L");
						cLevel3_C3.SetMODEG(0);
						cLevel3_C3.SetNNP(J+1);
						cLevel3_C3.SetNPINC(1);
						cLevel3_C3.SetRADIUS(0.0);
						cLevel3_C3.SetSPACNG(1.0);
						cLevel3_C3.SetXCOORD(0.0);
						cLevel3_C3.SetYCOORD(0.0);
					}

					cLevel3_C3.WriteLine_C3(sWrt);
				}

				// C4 (NELEM lines).
				cLevel3_C4 = new CANDE_InputData_ClassLibrary.CSolutionLevel3_C4(m_Master, true);

				// ElementArray, when set, must hold at least NELEM entries; ReadMeshFile and
				// SetDefaultLevel3 both build it from that same count.
				for(int J = 0; J < Level2_3FE.iNELEM; J++)
				{
					ElementStruct tNode;
					tNode = new cCANDEInput.ElementStruct();
					if(ElementArray != null)
					{
						tNode = (ElementStruct)ElementArray[J];
						cLevel3_C4.SetINTERL(tNode.iINTERL);
						cLevel3_C4.SetINTRAL(tNode.iINTRAL);
						cLevel3_C4.SetIX1(tNode.iIX1);
						cLevel3_C4.SetIX2(tNode.iIX2);
						cLevel3_C4.SetIX3(tNode.iIX3);
						cLevel3_C4.SetIX4(tNode.iIX4);
						cLevel3_C4.SetIX5(tNode.iIX5);
						cLevel3_C4.SetIX6(tNode.iIX6);
						cLevel3_C4.SetIX7(tNode.iIX7);
						cLevel3_C4.SetLIMIT(tNode.sLIMIT);
						cLevel3_C4.SetNE(tNode.iNE);
						cLevel3_C4.SetNUMLAY(tNode.iNUMLAY);
					}
					else
					{
						cLevel3_C4.SetINTERL(98765);
						cLevel3_C4.SetINTRAL(98765);
						cLevel3_C4.SetIX1(1);
						cLevel3_C4.SetIX2(2);
						cLevel3_C4.SetIX3(0);
						cLevel3_C4.SetIX4(0);
						cLevel3_C4.SetIX5(1);
						cLevel3_C4.SetIX6(1);
						cLevel3_C4.SetIX7(98765);
						if(J+1 < Level2_3FE.iNELEM)
							cLevel3_C4.SetLIMIT(" ");
						else
							cLevel3_C4.SetLIMIT("L");
						cLevel3_C4.SetNE(J+1);
						cLevel3_C4.SetNUMLAY(98765);
					}

					cLevel3_C4.WriteLine_C4(sWrt);
				}

				// Boundary conditions (2 request).
				cLevel3_C5 = new CANDE_InputData_ClassLibrary.CSolutionLevel3_C5(m_Master, true);

				// BoundaryArray, when set, needs at least NBPTC entries, which ReadMeshFile and
				// SetDefaultLevel3 provide from the same count.
				for(int J = 0; J < Level2_3FE.iNBPTC; J++)
				{
					BoundaryStruct tNode;
					tNode = new cCANDEInput.BoundaryStruct();
					if(BoundaryArray != null)
					{
						tNode = (BoundaryStruct)BoundaryArray[J];
						cLevel3_C5.SetBIVD1(tNode.dBIVD1);
						cLevel3_C5.SetBIVD2(tNode.dBIVD2);
						cLevel3_C5.SetIA(tNode.iIA);
						cLevel3_C5.SetIIFLG1(tNode.iIIFLG1);
						cLevel3_C5.SetIIFLG2(tNode.iIIFLG2);
						cLevel3_C5.SetINCR(tNode.iINCR);
						cLevel3_C5.SetLIMIT(tNode.sLIMIT);
						cLevel3_C5.SetNNP(tNode.iNNP);
						cLevel3_C5.SetNP(tNode.iNP);
						cLevel3_C5.SetPJ(tNode.dPJ);
						cLevel3_C5.SetPK(tNode.dPK);
						cLevel3_C5.SetTHETA(tNode.dTHETA);
					}
					else
					{
						cLevel3_C5.SetBIVD1(9876543.21);
						cLevel3_C5.SetBIVD2(9876543.21);
						cLevel3_C5.SetIA(98765);
						cLevel3_C5.SetIIFLG1(98765);
						cLevel3_C5.SetIIFLG2(98765);
						cLevel3_C5.SetINCR(98765);
						if(J+1 < Level2_3FE.iNBPTC)
							cLevel3_C5.SetLIMIT(" ");
						else
							cLevel3_C5.SetLIMIT("L");
						cLevel3_C5.SetNNP(98765);
						cLevel3_C5.SetNP(1);
						cLevel3_C5.SetPJ(9876543.21);
						cLevel3_C5.SetPK(9876543.21);
						cLevel3_C5.SetTHETA(9876543.21);
					}

					cLevel3_C5.WriteLine_C5(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the Level 3 commands" + Environment.NewLine +
					"Make sure that you have properly defined your Level 3 model" + Environment.NewLine +
					"and if you are importing a mesh, that you have followed the guidelines" + Environment.NewLine + 
					"described in the CANDE User Manual for importing",
					"Error creating input file", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
				
			}
			
		}

        #region Soil Commands
		/// <summary>
		/// Writes D2 for every Duncan/Selig soil; only a material named exactly "USER" adds the D3
		/// and D4 lines.
		/// </summary>
		private void WriteSoilDuncan_DCommands(StreamWriter sWrt, int iIndex)
		{
			
			try
			{
				cSoilModel_DuncanD2 = new CANDE_InputData_ClassLibrary.CSoilModel_DuncanD2(m_Master);
				cSoilModel_DuncanD2.WriteLine_D2(sWrt);

				if(SoilProp[iIndex].sMATNAM == "USER")
				{
					cSoilModel_DuncanD3 = new CANDE_InputData_ClassLibrary.CSoilModel_DuncanD3(m_Master);
					cSoilModel_DuncanD3.WriteLine_D3(sWrt);

					cSoilModel_DuncanD4 = new CANDE_InputData_ClassLibrary.CSoilModel_DuncanD4(m_Master);
					cSoilModel_DuncanD4.WriteLine_D4(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the soil commands" + Environment.NewLine +
					"Make sure that you have properly defined your Level 3 model" + Environment.NewLine +
					"and if you are importing a mesh, that you have followed the guidelines" + Environment.NewLine + 
					"described in the CANDE User Manual for importing",
					"Error creating input file", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A Hardin soil whose sMATNAM_Hardin is "USER" gets the TRIA form of D2; any other name
		/// gets the standard D2, so exactly one D2 line is written either way.
		/// </summary>
		private void WriteSoilHardin_DCommands(StreamWriter sWrt, int iIndex)
		{
			
			try
			{
				if (SoilProp[iIndex].sMATNAM_Hardin == "USER")
				{
					cSoilModel_HardinD2_TRIA = new CANDE_InputData_ClassLibrary.CSoilModel_HardinD2_TRIA(m_Master);
					cSoilModel_HardinD2_TRIA.WriteLine_D2(sWrt);
				}
				else
				{
					cSoilModel_HardinD2 = new CANDE_InputData_ClassLibrary.CSoilModel_HardinD2(m_Master);
					cSoilModel_HardinD2.WriteLine_D2(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the soil HARDIN commands" + Environment.NewLine +
					"Make sure that you have properly defined your Level 3 model" + Environment.NewLine +
					"and if you are importing a mesh, that you have followed the guidelines" + Environment.NewLine + 
					"described in the CANDE User Manual for importing",
					"Error creating input file", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// At level 3 the angle, friction coefficient and tensile force come from the i-th
		/// interface material of the loaded mesh; if that lookup or cast fails, the inner catch
		/// ignores it and D2 is written without those values set. At level 2 nothing is set before
		/// the write.
		/// </summary>
		private void WriteSoilInterface_DCommands(StreamWriter sWrt, int i)
		{
			// i represents the index in the Mesh material SortedList.
			// The mesh M1, M2 fields are based upon index 1; the List data is based on index 0.
			try
			{
				cSoilModel_InterfaceD2 = new CANDE_InputData_ClassLibrary.CSoilModel_InterfaceD2(m_Master);

				// Non-parameter values for Level 3.
				if(A1_List.iLevel == 3)
				{
					try
					{
						// GetByIndex uses list position, so interface i is the i-th entry of the
						// mesh's interface material list, the same position ReadMeshFile copies
						// into InterFaceProp.
						CInterfaceData myInterfaceData = (CInterfaceData)mesh.m_listInterfaceMat.GetByIndex(i);
						cSoilModel_InterfaceD2.SetANGLE(myInterfaceData.GetAngle());
						cSoilModel_InterfaceD2.SetFCOEF(myInterfaceData.GetCoeffFriction());
						cSoilModel_InterfaceD2.SetTENSIL(myInterfaceData.GetTensileForce());
					}
					catch(Exception)
					{
						// Non-parameter values for Level 3 import.
						// This fix is for importing mesh data generated in angular XYZ or XYZR mode.
					}
				}
				else
				{
					//Default values for level 2.
				}

			
				cSoilModel_InterfaceD2.WriteLine_D2(sWrt);
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the Interface commands" + Environment.NewLine +
					"Make sure that you have properly defined your Level 3 model" + Environment.NewLine +
					"and if you are importing a mesh, that you have followed the guidelines" + Environment.NewLine + 
					"described in the CANDE User Manual for importing",
					"Error creating input file", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		private void WriteSoilIsotropic_DCommands(StreamWriter sWrt)
		{
			try
			{
				cSoilModel_IsoD2 = new CANDE_InputData_ClassLibrary.CSoilModel_IsoD2(m_Master);
				cSoilModel_IsoD2.WriteLine_D2(sWrt);
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the soil isotropic commands" + Environment.NewLine +
					"Make sure that you have properly defined your Level 3 model" + Environment.NewLine +
					"and if you are importing a mesh, that you have followed the guidelines" + Environment.NewLine + 
					"described in the CANDE User Manual for importing",
					"Error creating input file", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		private void WriteSoilOrthotropic_DCommands(StreamWriter sWrt)
		{
			
			try 
			{
				cSoilModel_OrthoD2 = new CANDE_InputData_ClassLibrary.CSoilModel_OrthoD2(m_Master);
				cSoilModel_OrthoD2.WriteLine_D2(sWrt);
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the soil orthotropic commands" + Environment.NewLine +
					"Make sure that you have properly defined your Level 3 model" + Environment.NewLine +
					"and if you are importing a mesh, that you have followed the guidelines" + Environment.NewLine + 
					"described in the CANDE User Manual for importing",
					"Error creating input file", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Only a material named "USER" writes anything here: up to NumLayers D2 lines followed by
		/// a D2 END line, so NumLayers 0 gives just the END line. cSoilModel_D1 still holds this
		/// soil's D1 header, and when that header carries LIMIT "L" the loop stops after the first
		/// D2. A non-USER overburden soil gets only its D1 line.
		/// </summary>
		private void WriteSoilOverburden_DCommands(StreamWriter sWrt, int iIndex)
		{
			try 
			{
				cSoilModel_OverD2 = new CANDE_InputData_ClassLibrary.CSoilModel_OverD2(m_Master);

				if(SoilProp[iIndex].sMATNAM == "USER")
				{
					for(int i = 0; i < SoilProp[iIndex].iNumLayers; i++)
					{
						cSoilModel_OverD2.WriteLine_D2(sWrt);
						if(cSoilModel_D1.GetLIMIT() == "L")
						{
							break;
						}
					}
				
					// Write the END line.
					cSoilModel_OverD2.WriteLine_D2_END(sWrt);
				}
			}
			catch(Exception)
			{
				MessageBox.Show("Error writing the soil overburden commands" + Environment.NewLine +
					"Make sure that you have properly defined your Level 3 model" + Environment.NewLine +
					"and if you are importing a mesh, that you have followed the guidelines" + Environment.NewLine + 
					"described in the CANDE User Manual for importing",
					"Error creating input file", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

        #endregion
        #endregion

		#region XML Mesh Structure
		/// <summary>
		/// Loads an XML mesh and turns it into Level 3 input: counts into Level2_3FE, interface
		/// properties, soil material IDs, pipe groups, and the node, element and boundary lists
		/// that WriteLevel_3_CCommands writes. Returns false if reading fails or throws, or if
		/// building the structures throws (after a message box); after a late failure the
		/// structures may be partly updated.
		/// </summary>
		public bool ReadMeshFile(string sMeshGeomXML)
		{
			// Stored before the read so the title below can quote the file path.
			m_sXMLMeshFile = sMeshGeomXML;

			// Read the xml mesh file.
			try
			{
				if(mesh.ReadXMLMeshGeom(m_sXMLMeshFile) == false)
				{
					return false;
				}
			}
			catch(Exception)
			{
				return false;
			}

			try
			{
				Level2_3FE.bFromImport = true;
				Level2_3FE.sTitle = "Imported from '" + m_sXMLMeshFile + "'";

				Level2_3FE.iNBPTC = mesh.m_cCtrl.GetNumBoundCond();
				Level2_3FE.iNELEM = mesh.m_cCtrl.GetNumElements();
				Level2_3FE.iNINC_L3 = mesh.m_cCtrl.GetNumConstIncr();
				Level2_3FE.iNPT = mesh.m_cCtrl.GetNumNodes();
				Level2_3FE.iNSMAT = mesh.m_cCtrl.GetNumSoilMaterials();
				Level2_3FE.iNXMAT = mesh.m_cCtrl.GetNumInterfaceMaterials();

				// Cound up the unique interfaces and pipes.
				SortedList tmpIntArray = new SortedList();
				// SortedLists keyed by material number hold each distinct number once, in
				// ascending order, with key and value the same number. Elements that are neither
				// INTF nor BEAM count as soil.
				SortedList tmpSoilArray = new SortedList();
				SortedList tmpPipeArray = new SortedList();
				for(int i = 0; i < Level2_3FE.iNELEM; i++)
				{
					CElemConn tConn = (CElemConn)mesh.m_listElemConn.GetByIndex(i);
					
					if(tConn.GetElemType() == "INTF")
					{
						if(tmpIntArray.ContainsKey(tConn.GetElemMatNum()) == false)
						{
							tmpIntArray.Add(tConn.GetElemMatNum(), tConn.GetElemMatNum()); 
						}
					}
					else if(tConn.GetElemType() == "BEAM")
					{
						if(tmpPipeArray.ContainsKey(tConn.GetElemMatNum()) == false)
						{
							tmpPipeArray.Add(tConn.GetElemMatNum(), tConn.GetElemMatNum()); 
						}
					}
					else
					{
						if(tmpSoilArray.ContainsKey(tConn.GetElemMatNum()) == false)
						{
							tmpSoilArray.Add(tConn.GetElemMatNum(), tConn.GetElemMatNum()); 
						}
					}
				
				}
				// The control's interface count is replaced by the number of distinct INTF
				// material numbers found in the elements.
				Level2_3FE.iNXMAT = tmpIntArray.Count;
				
				// Load the materials properties.
				for(int i = 0; i < tmpIntArray.Count; i++)
				{
					// Properties are taken by position from the mesh's interface list for the
					// first NXMAT entries, not looked up by the material numbers collected above.
					CInterfaceData myInterfaceData = (CInterfaceData)mesh.m_listInterfaceMat.GetByIndex(i);

					InterFaceProp[i].dAngle = myInterfaceData.GetAngle();
					InterFaceProp[i].dCoeffFriction = myInterfaceData.GetCoeffFriction();
					InterFaceProp[i].dTensileForce = myInterfaceData.GetTensileForce();
				}

				// SoilProp[i].iMatID receives the i-th smallest soil material number; the other
				// SoilProp fields keep their previous values.
				for(int i = 0; i < tmpSoilArray.Count; i++)
				{
					// SoilProp holds 30 entries, so an import with more than 30 distinct soil
					// material numbers throws here and the import returns false.
					SoilProp[i].iMatID = (int)tmpSoilArray.GetKey(i);
				}

				// The pipe groups.
				A1_List.iNPGRPS = tmpPipeArray.Count;
				// Each distinct beam material becomes one pipe group. A2_List holds 30 groups,
				// so more than 30 distinct beam materials throws.
				for(int i = 0; i < tmpPipeArray.Count; i++)
				{
					// Count the number of pipes for this group.
					int iMatID = (int)tmpPipeArray.GetByIndex(i);

					// Counts this group's beam elements and renumbers them to group i + 1 in the
					// mesh itself, before the element list is built, so IX5 of beam elements
					// carries the group number. Example: beam materials 4 and 7, three elements
					// each, become groups 1 and 2, each with NPMATX 3 and NPPT 4.
					int iPcnt = 0;
					for(int j = 0; j < Level2_3FE.iNELEM; j++)
					{
						CElemConn tConn = (CElemConn)mesh.m_listElemConn.GetByIndex(j);
						// Recode at the same time.
						if(tConn.GetElemMatNum() == iMatID && tConn.GetElemType() == "BEAM")
						{
							tConn.SetElemMatNum(i+1);
							iPcnt++;
						}
					}
					A2_List[i].iNPMATX = iPcnt;
					A2_List[i].iNPPT = A2_List[i].iNPMATX + 1;
				}

				// The nodes.
				NodeStruct tmpNode = new cCANDEInput.NodeStruct();
				NodeArray = new ArrayList();
				NodeArray.Clear();

				// Node numbers 0 to NumNodes are looked up as keys and only those present are
				// added, so gaps are skipped; LIMIT "L" goes on the node whose number equals
				// NumNodes. NPINC is never set and stays 0 from the initial struct.
				for(int i = 0; i <= mesh.m_cCtrl.GetNumNodes(); i++)
				{
					int iOff = mesh.m_listNodeCoord.IndexOfKey(i);
					if(iOff >= 0)
					{
						CNodeCoord tNode = (CNodeCoord)mesh.m_listNodeCoord.GetByIndex(iOff);
						tmpNode.iNNP = tNode.GetNodeNumber();
						tmpNode.dXCOORD = tNode.GetXCoord();
						tmpNode.dYCOORD = tNode.GetYCoord();
						tmpNode.iKRELAD = 0; // Not applicable.

						if(i == mesh.m_cCtrl.GetNumNodes())
							tmpNode.sLIMIT = "L";
						else
							tmpNode.sLIMIT = " ";

						tmpNode.iLGTYPE = 0; // Not applicable.
						tmpNode.iMODEG = 98765; // Not applicable.
						tmpNode.dSPACNG = 9876543.21; // Not applicable.
						tmpNode.dRADIUS = 9876543.21; // Not applicable.
					
						// NodeStruct is a value type, so Add boxes a copy and reusing tmpNode for
						// the next node leaves stored entries unchanged; the element and boundary
						// loops rely on the same behaviour.
						NodeArray.Add(tmpNode);
					}
				}

				// The Elements.
				ElementStruct tmpElem = new cCANDEInput.ElementStruct();
				ElementArray = new ArrayList();
				ElementArray.Clear();

				// Elements are taken in list order and the last one gets "L". BEAM keeps only
				// nodes 1 and 2, TRIA nodes 1 to 3, others all four; IX5 is the material number
				// after the beam renumbering above, IX6 the construction increment, and IX7 is 1
				// only for INTF elements.
				for(int i = 0; i < mesh.m_cCtrl.GetNumElements(); i++)
				{
					CElemConn tConn = (CElemConn)mesh.m_listElemConn.GetByIndex(i);
					if(i == mesh.m_cCtrl.GetNumElements()-1)
						tmpElem.sLIMIT = "L";
					else
						tmpElem.sLIMIT = " ";

					tmpElem.iNE = tConn.GetElemNumber();
					tmpElem.iIX1 = tConn.GetElemNode1();
					tmpElem.iIX2 = tConn.GetElemNode2();
					if(tConn.GetElemType() == "BEAM")
					    tmpElem.iIX3 = 0; //Not applicable.
                    else
					    tmpElem.iIX3 = tConn.GetElemNode3();

					if(tConn.GetElemType() == "BEAM" || tConn.GetElemType() == "TRIA")
						tmpElem.iIX4 = 0; // Not applicable.
					else
						tmpElem.iIX4 = tConn.GetElemNode4();

					tmpElem.iIX5 = tConn.GetElemMatNum();
					tmpElem.iIX6 = tConn.GetElemConstrIncr();

					// Here is where we flag the interface for CANDE.
					if (tConn.GetElemType() == "INTF")
						tmpElem.iIX7 = 1; // Interface.
					else
						tmpElem.iIX7 = 0; // Not an interface.

					tmpElem.iINTERL = 98765;
					tmpElem.iINTRAL = 98765;
					tmpElem.iNUMLAY = 98765;

					ElementArray.Add(tmpElem);

				}


				// The Boundary conditions.

				BoundaryStruct tmpBound = new cCANDEInput.BoundaryStruct();
				BoundaryArray = new ArrayList();
				BoundaryArray.Clear();

				for(int i = 0; i < mesh.m_cCtrl.GetNumBoundCond(); i++)
				{
					// Boundary conditions are copied in list order with the last flagged "L";
					// node, X and Y codes and forces, rotation and active increment come from the
					// mesh.
					CBoundary tBound = (CBoundary)mesh.m_listBoundary.GetByIndex(i);
					if(i == mesh.m_cCtrl.GetNumBoundCond()-1)
						tmpBound.sLIMIT = "L";
					else
						tmpBound.sLIMIT = " ";

					tmpBound.iNP = tBound.GetBoundNode();
					tmpBound.iIIFLG1 = tBound.GetBoundXCode();
					tmpBound.dBIVD1 = tBound.GetBoundXForce();
					tmpBound.iIIFLG2 = tBound.GetBoundYCode();
					tmpBound.dBIVD2 = tBound.GetBoundYForce();
					tmpBound.dTHETA = tBound.GetBoundRotAngle();
					tmpBound.iIA = tBound.GetBoundConstrIncr();
					tmpBound.iNNP = 98765; // Incremental string.  Not used here.
					tmpBound.iINCR = 98765; // Incremental string.  Not used here.
					tmpBound.dPJ = 9876543.21;
					tmpBound.dPK = 9876543.21;

					BoundaryArray.Add(tmpBound);
				}
				return true;
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Exception: " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Rebuilds the node, element and boundary lists at the sizes currently in NPT, NELEM and
		/// NBPTC, so those counts must be set first; a count of 0 gives an empty, non-null list.
		/// Nodes and elements are numbered from 1, boundary entries point at nodes 1 upward, and
		/// only the last entry of each list carries "L". Most other fields get the fill values
		/// 98765 or 9876543.21.
		/// </summary>
		public bool SetDefaultLevel3()
		{
			// Nodes, elements, and bc are set to the number read in on C2.
			// The respective arrays are rebased to that dimensions - with
			// the appropriate default values.

			try 
			{
				Level2_3FE.bFromImport = false;
				Level2_3FE.sTitle = "Level 3 defaults set";

				NodeStruct tmpNode = new cCANDEInput.NodeStruct();
				NodeArray = new ArrayList();
				NodeArray.Clear();
				for(int i = 0; i < Level2_3FE.iNPT; i++)
				{
					tmpNode.iNNP = i+1; // Array refers to actual node number.
					tmpNode.dXCOORD = 9876543.21;
					tmpNode.dYCOORD = 9876543.21;
					tmpNode.iKRELAD = 98765;

					if(i == Level2_3FE.iNPT-1)
						tmpNode.sLIMIT = "L";
					else
						tmpNode.sLIMIT = " ";

					tmpNode.iLGTYPE = 0;
					tmpNode.iMODEG = 98765;
					tmpNode.dSPACNG = 9876543.21;
					tmpNode.dRADIUS = 9876543.21;
					
					NodeArray.Add(tmpNode);
				}


				ElementStruct tmpElem = new cCANDEInput.ElementStruct();
				ElementArray = new ArrayList();
				ElementArray.Clear();
				for(int i = 0; i < Level2_3FE.iNELEM; i++)
				{
					if(i == Level2_3FE.iNELEM-1)
						tmpElem.sLIMIT = "L";
					else
						tmpElem.sLIMIT = " ";

					tmpElem.iNE = i+1;
					tmpElem.iIX1 = 98765;
					tmpElem.iIX2 = 98765;
					tmpElem.iIX3 = 98765;
					tmpElem.iIX4 = 98765;
					tmpElem.iIX5 = 98765;
					tmpElem.iIX6 = 98765;
					tmpElem.iIX7 = 98765;
					tmpElem.iINTERL = 98765;
					tmpElem.iINTRAL = 98765;
					tmpElem.iNUMLAY = 98765;

					ElementArray.Add(tmpElem);
				}

				BoundaryStruct tmpBound = new cCANDEInput.BoundaryStruct();
				BoundaryArray = new ArrayList();
				BoundaryArray.Clear();
				for(int i = 0; i < Level2_3FE.iNBPTC; i++)
				{
					if(i == Level2_3FE.iNBPTC-1)
						tmpBound.sLIMIT = "L";
					else
						tmpBound.sLIMIT = " ";
	
					tmpBound.iNP = i+1; // Node number.
					tmpBound.iIIFLG1 = 98765;
					tmpBound.dBIVD1 = 9876543.21;
					tmpBound.iIIFLG2 = 98765;
					tmpBound.dBIVD2 = 9876543.21;
					tmpBound.dTHETA = 9876543.21;
					tmpBound.iIA = 98765;
					tmpBound.iNNP = 98765;
					tmpBound.iINCR = 98765;
					tmpBound.dPJ = 9876543.21;
					tmpBound.dPK = 9876543.21;

					BoundaryArray.Add(tmpBound);
				}
				return true;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Exception: " + ex.Message);
				return false;
			}
		}
		#endregion

		#region Error Functions

		/// <summary>
		/// Joins the entries in recording order, each followed by a newline; an empty list gives a
		/// fixed message rather than an empty string.
		/// </summary>
		public string GetErrorList()
		{
			if(ErrorList.Count == 0)
				return "No error messages";

			string sErrorList = "";
			for(int i = 0; i < ErrorList.Count; i++)
			{
				sErrorList += (string)(ErrorList[i]) + Environment.NewLine;
			}
			return sErrorList;
		}

		public int GetNumErrors()
		{
			return ErrorList.Count;
		}

		/// <summary>
		/// Entries read "code: text", e.g. 6006 gives "6006: Material 'BASIC' is not valid for
		/// 'DESIGN' runs."; nothing checks for duplicates, so a code can appear more than once.
		/// </summary>
		private void SetErrorCode(int iErr, string sErr)
		{
			string sError = iErr.ToString() + ": " + sErr;
			ErrorList.Add(sError);
		}

		#endregion

     
		#region Public Constants
		/// <summary>
		/// Pipe element count forced for Level 1 and for Level 2 pipe meshes.
		/// </summary>
		public const int CON_NUMPIPEGROUPS = 10;

		/// <summary>
		/// Compared with == against A1_List.sXMODE, so the case must match exactly, except in
		/// WriteAluminum, which upper-cases first.
		/// </summary>
		public const string CON_ANALYSIS = "ANALYS";
		public const string CON_DESIGN = "DESIGN";

		/// <summary>
		/// Values of A1_List.iLRFD; the writers test the literals 0 and 1 directly.
		/// </summary>
		public const int CON_LRFD = 1;
		public const int CON_WSD = 0;

		// NPCAN options.
		public const int CON_PIPE = 1;
		public const int CON_BOX = 2;
		public const int CON_ARCH = 3;

		// PTYPE options.
		public const string sCON_ALUMINUM = "ALUMINUM";
		public const string sCON_STEEL = "STEEL";
		public const string sCON_PLASTIC = "PLASTIC";
		public const string sCON_CONCRETE = "CONCRETE";
		public const string sCON_BASIC = "BASIC";

		// RSHAPE options.
		public const string sCON_RSHAPE_STAND = "STAND";
		public const string sCON_RSHAPE_ELLIP = "ELLIP";
		public const string sCON_RSHAPE_ARBIT = "ARBIT";
		public const string sCON_RSHAPE_BOXES = "BOXES";

		// WTYPE options.
		public const string sCON_WTYPE_SMOOTH = "SMOOTH";
		public const string sCON_WTYPE_GENERAL = "GENERAL";
		public const string sCON_WTYPE_PROFILE = "PROFILE";

		// Word options.
		public const string sCON_EMBA = "EMBA";
		public const string sCON_TREN = "TREN";
		public const string sCON_HOMO = "HOMO";

		// Slip lines.
		public const string sCON_SLIP = "SLIP";
		/// <summary>
		/// SLIP and SLPT select interface counts in the Level 2 pipe setup; the four-space value,
		/// like any other value, means no interface.
		/// </summary>
		public const string sCON_SLPT = "SLPT";
		public const string sCON_SLIPnone = "    ";

		// MOD lines.
		public const string sCON_MOD = "MOD";
		/// <summary>
		/// Only an exact "MOD" triggers the CX lines; this three-space value and anything else do
		/// not.
		/// </summary>
		public const string sCON_NOMOD = "   ";

		#endregion

		#region Public Structures
		/// <summary>
		/// Values run 0 to 4, one below the iTYP codes 1 to 5 that the soil loop tests, so
		/// converting between the two needs an offset of one.
		/// </summary>
		public enum MaterialModel : int
		{
			Isotropic = 0,
			Orthotropic = 1,
			DuncanSelig = 2,
			Overburden = 3,
			Hardin = 4,
		}

		/// <summary>
		/// Control values for the whole run; GenerateInputStrucutre overwrites iIPLOT and, for
		/// levels 1 and 2, iNPGRPS before writing. iNPCAN (CON_PIPE, CON_BOX, CON_ARCH) is read at
		/// levels 1 and 2.
		/// </summary>
		public struct A1_Command
		{
			public int iLevel; // 1, 2, or 3.
			public string sXMODE; // analysis or design
			public int iLRFD; // WSD or LRFD.
			public int iNPGRPS; // Always 1 for level 2 and 3.
			public string sHED; // 80 characters character up to '*'.
			public string sMOD;
			public int iMOD_NEWXY;
			public int iMOD_NEWEL;
			public int iMOD_NEWBD;
			public int iNPCAN;
			public int iIPLOT;
			/// <summary>
			/// Load increments: sizes the Level 1 C2 and C3 loops and the E1 loop, and is written
			/// on the Level 2 C lines.
			/// </summary>
			public int iNINC;

			// Additional fields for Level 2.
			public string sSLIP;
			public string sMeshPattern;
			/// <summary>
			/// When true, the interface D lines shrink to one start and one end entry.
			/// </summary>
			public bool bAutoGenInterface;
		}

		/// <summary>
		/// One pipe group; A2_List[0] is the only group read at levels 1 and 2.
		/// </summary>
		public struct A2_Command
		{
			// Pipe type.
			public string sPTYPE;

			// A2 Level 2, 3.
			public int iNPMATX;

			// Concrete.
			public string sRSHAPE; // Standard, arbitrary, ellipse, boxes.
			
			// Plastic.
			public string sWTYPE; // SMOOTH, GENERAL, PROFILE
			// Added only for PROFILE.
			public int iNHEL;

			// Steel.
			public int iJOINT;
			public int iNUMJ;
			public int iJSLTLR;

			// A3 Level 1, 2, and 3.
			public int iNPMAT;

			// A4.
			public int iNPPT;
		}

		/// <summary>
		/// Mesh counts shared by the Level 2 setup, ReadMeshFile, SetDefaultLevel3 and the Level 3
		/// writer. iNXMATCommands is how many interface D1/D2 pairs are written, which can be 2
		/// while iNXMAT is larger.
		/// </summary>
		public struct FE_Level2_3
		{
			public bool bFromImport;
			public string sImportFileName;
			public string sTitle; // From import.
			public int iNINC; // Just an alias for the number of load increments.
			public int iNINC_L3; // Constr. Incrs from the Mesh.
			public int iNPT;
			public int iNELEM;
			public int iNBPTC;
			public int iNSMAT;
			public int iNXMAT;
			//NPUTCK is always 1.
			public int iNXMATCommands;
		}

		/// <summary>
		/// One Level 3 node line; its fields are copied one to one onto the C3 command.
		/// </summary>
		public struct NodeStruct
		{
			public string sLIMIT; // 'L' or ' '. 'b' data pending.
			public int iNNP; // Node number.
			public int iKRELAD;
			public int iLGTYPE;
			public int iMODEG;
			public double dXCOORD;
			public double dYCOORD;
			public int iNPINC;
			public double dSPACNG;
			public double dRADIUS;
		}

		/// <summary>
		/// One Level 3 element line, copied field by field onto the C4 command.
		/// </summary>
		public struct ElementStruct
		{
			public string sLIMIT; // 'L' or ' '.
			public int iNE; // Element number.
			public int iIX1; // Local node number 1.
			public int iIX2; // Local node number 2.
			public int iIX3; // Local node number 3.
			public int iIX4; // Local node number 4.
			public int iIX5; // Material number.
			public int iIX6; // Constraint increment number.
			public int iIX7; // 1 = Interface element; 0 = not an interface element.
			public int iINTRAL;
			public int iNUMLAY;
			public int iINTERL;
		}

		/// <summary>
		/// One Level 3 boundary line, copied field by field onto the C5 command.
		/// </summary>
		public struct BoundaryStruct
		{
			public string sLIMIT; // 'L' or ' '.
			public int iNP; // Boundary element number.
			public int iIIFLG1; // X code.
			public double dBIVD1; // X force.
			public int iIIFLG2; // Y code.
			public double dBIVD2; // Y force.
			public double dTHETA; // Rotation.
			public int iIA; // Increment to become active.
			public int iNNP; // Same as iNP.
			public int iINCR; // Same as iIA.
			public double dPJ;
			public double dPK;
		} 

		/// <summary>
		/// One SoilProp entry; iTYP picks the D2 writer, and sMATNAM equal to "USER" adds extra
		/// lines for Duncan/Selig and overburden soils.
		/// </summary>
		public struct SoilMaterial
		{
			public int iMatID; // Internal MatID from the Mesh file.
			public int iTYP; // 1 = isotropic, 2 = orthotropic, 3 = Selig, 4= overb, 5 = Hardin, 6 = transit.
			public string sMATNAM; // Isotropic, orthotropic, Duncan, etc., NAME.
			public string sMATNAM_Hardin;
			public int iNumLayers; // Always 1 all types. 
		}

		/// <summary>
		/// Filled by ReadMeshFile from the mesh; the level 3 interface writer reads the mesh
		/// directly instead of this array.
		/// </summary>
		public struct InterfaceMaterialStruct
		{
			public int iMatID; // Internal MatID from the Mesh file.
			public string sMATNAM;
			public double dAngle;
			public double dCoeffFriction;
			public double dTensileForce;
		}

		#endregion

		#region Public Members
		/// <summary>
		/// Created once in the constructor; each generation replaces its level control object
		/// (m_cLevel_1_2 or m_cLevel_3).
		/// </summary>
		public CANDE_InputData_ClassLibrary.CA1MasterControl m_Master;

		// Level command Hierarchy.
		private CA2Ctrl_Level_1_2 cA2Level1;
		/// <summary>
		/// Each field holds the most recent command object of its kind and is replaced every time
		/// the matching writer runs.
		/// </summary>
		private CA2Ctrl_Level_3 ca2Level3;
		private CPTypeDef_AlumB1 cAlumB1;
		private CPTypeDef_AlumB2_A cAlumB2_A;
		private CPTypeDef_AlumB2_D_LRFD cAlumB2_D_LRFD;
		private CPTypeDef_AlumB2_D_WSD cAlumB2_D_WSD;
		private CPTypeDef_AlumB3_AD_LRFD cAlumB3_AD_LRFD;
		private CPTypeDef_BasicB1 cBasicB1;
		private CPTypeDef_BasicB2 cBasicB2;
		private CPTypeDef_ConcreteB1 cConcreteB1;
		private CPTypeDef_ConcreteB2 cConcreteB2;
		private CPTypeDef_ConcreteB3 cConcreteB3;
		private CPTypeDef_ConcreteB4_Case1_2 cConcreteB4_Case1_2;
		private CPTypeDef_ConcreteB4_Case3 cConcreteB4_Case3;
		private CPTypeDef_ConcreteB4_Case4 cConcreteB4_Case4;
		private CPTypeDef_ConcreteB4_Case5 cConcreteB4_Case5;
		private CPTypeDef_ConcreteB5 cConcreteB5;
		private CPTypeDef_PlasticB1 cPlasticB1;
		private CPTypeDef_PlasticB2 cPlasticB2;
		private CPTypeDef_PlasticB3_A_Profile cPlasticB3_A_Profile;
		private CPTypeDef_PlasticB3_A_Smooth cPlasticB3_A_Smooth;
		private CPTypeDef_PlasticB3_D_LRFD cPlasticB3_D_LRFD;
		private CPTypeDef_PlasticB3_D_WSD cPlasticB3_D_WSD;
		private CPTypeDef_PlasticB3b_A_Profile cPlasticB3b_A_Profile;
		private CPTypeDef_PlasticB4 cPlasticB4;
		private CPTypeDef_SteelB1 cSteelB1;
		private CPTypeDef_SteelB2_A cSteelB2_A;
		private CPTypeDef_SteelB2_D_LRFD cSteelB2_D_LRFD;
		private CPTypeDef_SteelB2_D_WSD cSteelB2_D_WSD;
		private CPTypeDef_SteelB2bcd_Joint cSteelB2bcd_Joint;
		private CPTypeDef_SteelB3_AD_LRFD cSteelB3_AD_LRFD;
		private CSolutionLevel1_C1 cLevel1_C1;
		private CSolutionLevel1_C2 cLevel1_C2;
		private CSolutionLevel1_C3 cLevel1_C3;
		private CSolutionLevel2_ArchC1 cLevel2_ArchC1;
		private CSolutionLevel2_ArchC2 cLevel2_ArchC2;
		private CSolutionLevel2_ArchC3 cLevel2_ArchC3;
		private CSolutionLevel2_ArchC4 cLevel2_ArchC4;
		private CSolutionLevel2_BoxC1 cLevel2_BoxC1;
		private CSolutionLevel2_BoxC2 cLevel2_BoxC2;
		private CSolutionLevel2_PipeC1 cLevel2_PipeC1;
		private CSolutionLevel2_PipeC2 cLevel2_PipeC2;
		private CSolutionLevel2_PipeC3 cLevel2_PipeC3;
		private CSolutionLevel2_PipeC4 cLevel2_PipeC4;
		private CSolutionLevel2_CX1 cLevel2_CX1;
		private CSolutionLevel2_CX2 cLevel2_CX2;
		private CSolutionLevel2_CX3 cLevel2_CX3;
		private CSolutionLevel2_CX4 cLevel2_CX4;
		private CSolutionLevel3_C1 cLevel3_C1;
		private CSolutionLevel3_C2 cLevel3_C2;
		private CSolutionLevel3_C3 cLevel3_C3;
		private CSolutionLevel3_C4 cLevel3_C4;
		private CSolutionLevel3_C5 cLevel3_C5;
		/// <summary>
		/// Also read by WriteSoilOverburden_DCommands, where it still holds the current soil's D1
		/// header and its LIMIT.
		/// </summary>
		private CSoilModel_D1 cSoilModel_D1;
		private CSoilModel_DuncanD2 cSoilModel_DuncanD2;
		private CSoilModel_DuncanD3 cSoilModel_DuncanD3;
		private CSoilModel_DuncanD4 cSoilModel_DuncanD4;
		private CSoilModel_HardinD2 cSoilModel_HardinD2;
		private CSoilModel_HardinD2_TRIA cSoilModel_HardinD2_TRIA;
		private CSoilModel_InterfaceD2 cSoilModel_InterfaceD2;
		private CSoilModel_IsoD2 cSoilModel_IsoD2;
		private CSoilModel_OrthoD2 cSoilModel_OrthoD2;
		private CSoilModel_OverD2 cSoilModel_OverD2;
		private CLRFDLoadFactors_E1 cLRFDLoadFactors_E1;

		// Input data
		public A1_Command A1_List;
		/// <summary>
		/// Fixed sizes: 30 pipe groups (the control page's NPGRPS range), 30 soils and 999
		/// interfaces. Counts above these throw IndexOutOfRangeException where they are indexed.
		/// </summary>
		public A2_Command[] A2_List = new A2_Command[30];
		public SoilMaterial[] SoilProp = new SoilMaterial[30];
		public InterfaceMaterialStruct[] InterFaceProp = new InterfaceMaterialStruct[999];
		/// <summary>
		/// Null until ReadMeshFile or SetDefaultLevel3 builds them; while null,
		/// WriteLevel_3_CCommands writes placeholder lines. Entries are boxed struct copies.
		/// </summary>
		public ArrayList NodeArray;
		public ArrayList ElementArray;
		public ArrayList BoundaryArray;

		public FE_Level2_3 Level2_3FE;

		#endregion

		#region Private Members

		/// <summary>
		/// Kept for the object's lifetime: ReadMeshFile loads into it and renumbers its beam
		/// materials, and level 3 interface D2 lines read from it during generation.
		/// </summary>
		private CANDE_XML_ClassLibrary.CMeshGeom mesh = new CANDE_XML_ClassLibrary.CMeshGeom();
		private string m_sXMLMeshFile;
		/// <summary>
		/// Cleared at the start of each GenerateInputStrucutre call.
		/// </summary>
		private ArrayList ErrorList = new ArrayList();

		#endregion
	}
}
