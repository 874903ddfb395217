/*
 * Reads and writes the B-line group of a pipe-type definition for five pipe types: Aluminum,
 * Basic, Concrete, Plastic and Steel. Which lines exist depends on the pipe type, the analysis
 * type, the analysis method and the level. The constructor copies the pipe type, NPMATX and, at
 * level 2, the canned-mesh value from the level controller. The master control object answers
 * every later question about level, analysis type and method, and normalises each raw line.
 * GetPipeDef parses lines from an open reader into a SortedList keyed 1 to 5 by line group, and
 * WritePipeDef walks that list in the same order. Because WritePipeDef re-evaluates the same
 * conditions, it expects the key layout that a read under those settings produced.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Holds one parsed pipe-definition block, kept between a call to GetPipeDef and a later call
	/// to WritePipeDef.
	/// </summary>
	public class CPTypeDefinition
	{
		/// <summary>
		/// Supplies the level, the analysis type (ANALYS or Design), the analysis method (0 or 1)
		/// and ValidateLineLength; it is queried afresh at every branch in both read and write
		/// rather than cached here.
		/// </summary>
		private CA1MasterControl m_cMasterCtrl;
		/// <summary>
		/// Canned-mesh value, assigned only at level 2; at levels 1 and 3 it keeps its default 0,
		/// so the Concrete Boxes branch, which needs level 2 and value 2, cannot be taken there.
		/// </summary>
		private int m_iNPCAN;
		/// <summary>
		/// Count taken from the level controller; it ends the Basic B1 loop and sets the Arbit B4b
		/// line count to this value plus one.
		/// </summary>
		private int m_iNPMATX;
		/// <summary>
		/// Line groups keyed 1 to 5; a value is either one parsed line object or a nested
		/// SortedList of repeated lines. The writer mostly reads by position, so the keys it
		/// expects must be present and in order.
		/// </summary>
		private SortedList m_listPipeDef = new SortedList();
		/// <summary>
		/// Pipe type name; every branch compares it trimmed and case-insensitively, and an
		/// unrecognised name leaves the list empty.
		/// </summary>
		private string m_sPType = "";

		/// <summary>
		/// LevelCtrl's runtime type must match the level: CA2Ctrl_Level_3 at level 3 and
		/// CA2Ctrl_Level_1_2 at any other level, otherwise the cast throws InvalidCastException.
		/// </summary>
		public CPTypeDefinition(CA1MasterControl cA1MasterCtrl, object LevelCtrl)
		{
			m_cMasterCtrl = cA1MasterCtrl;
			
			if (m_cMasterCtrl.GetLevel() == 3)
			{
				CA2Ctrl_Level_3 level3 = (CA2Ctrl_Level_3)LevelCtrl;
				m_sPType = level3.GetPipeType();
				m_iNPMATX = level3.GetNPMATX();
			}
			else
			{
				CA2Ctrl_Level_1_2 level1_2 = (CA2Ctrl_Level_1_2)LevelCtrl;
				m_sPType = level1_2.GetPipeType();
				m_iNPMATX = level1_2.GetNPMATX();
				if (m_cMasterCtrl.GetLevel() == 2)
				{
					// Level 1 uses the same controller type but never reads the canned mesh,
					// leaving m_iNPCAN at 0.
					m_iNPCAN = level1_2.GetCannedMesh();
				}
			}
			
		}

		/// <summary>
		/// sLine is the first line of the group, already read from reader by the caller; on return
		/// the reader sits after the last line consumed. The bool from ReadPipeDefinition is
		/// discarded, and each call replaces any list built before.
		/// </summary>
		public SortedList GetPipeDef(StreamReader reader, string sLine)
		{
			this.ReadPipeDefinition(reader, sLine);
			return m_listPipeDef;
		}

		/// <summary>
		/// Every return path yields true, so the result carries no status and the only output is
		/// m_listPipeDef. Each branch parses sLine as the first line, then pulls further lines one
		/// at a time; most reads stop quietly at end of stream, leaving later keys absent.
		/// </summary>
		private bool ReadPipeDefinition(StreamReader reader, string sLine)
		{
			// A fresh list on each call, so a second read never mixes entries with the previous
			// one.
			m_listPipeDef = new SortedList();
			if (String.Compare(m_sPType.Trim(), "Aluminum", true) == 0)
			{
				CPTypeDef_AlumB1 typeDef_AlumB1 = new CPTypeDef_AlumB1();
				// The validated string, not the raw one, is what each ReadLine_* call parses; the
				// same pattern repeats for every line below.
				sLine = m_cMasterCtrl.ValidateLineLength(sLine);
				typeDef_AlumB1.ReadLine_B1(sLine, m_cMasterCtrl);
				m_listPipeDef.Add(1, typeDef_AlumB1);

				// The line after B1 is consumed here for any analysis type, so with an analysis
				// type that is neither ANALYS nor Design it is read but never stored.
				if ((sLine = reader.ReadLine()) != null)
				{
					// ANALYS uses one B2 class for both methods, while Design below picks its B2
					// class by method before parsing.
					if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0)
					{
						CPTypeDef_AlumB2_A typeDef_AlumB2_A = new CPTypeDef_AlumB2_A();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						typeDef_AlumB2_A.ReadLine_B2(sLine, m_cMasterCtrl);
						m_listPipeDef.Add(2, typeDef_AlumB2_A);

						if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							//LRFD - read the B3 Line also.
							if ((sLine = reader.ReadLine()) != null)
							{
								CPTypeDef_AlumB3_AD_LRFD typeDef_AlumB3_AD_LRFD = new CPTypeDef_AlumB3_AD_LRFD();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_AlumB3_AD_LRFD.ReadLine_B3(sLine, m_cMasterCtrl);
								m_listPipeDef.Add(3, typeDef_AlumB3_AD_LRFD);
								return true;
							}
						}
						else if (m_cMasterCtrl.GetAnalysisMethod() == 0)
						{
							//WSD - No B3 Line.
							return true;
						}
					}
					else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0)
					{
						if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							CPTypeDef_AlumB2_D_LRFD typeDef_AlumB2_D_LRFD = new CPTypeDef_AlumB2_D_LRFD();
							sLine = m_cMasterCtrl.ValidateLineLength(sLine);
							typeDef_AlumB2_D_LRFD.ReadLine_B2(sLine, m_cMasterCtrl);
							m_listPipeDef.Add(2, typeDef_AlumB2_D_LRFD);

							//LRFD - read the B3 Line also.
							if ((sLine = reader.ReadLine()) != null)
							{
								CPTypeDef_AlumB3_AD_LRFD typeDef_AlumB3_AD_LRFD = new CPTypeDef_AlumB3_AD_LRFD();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_AlumB3_AD_LRFD.ReadLine_B3(sLine, m_cMasterCtrl);
								m_listPipeDef.Add(3, typeDef_AlumB3_AD_LRFD);
								return true;
							}
						}
						else if (m_cMasterCtrl.GetAnalysisMethod() == 0)
						{
							CPTypeDef_AlumB2_D_WSD typeDef_AlumB2_D_WSD = new CPTypeDef_AlumB2_D_WSD();
							sLine = m_cMasterCtrl.ValidateLineLength(sLine);
							typeDef_AlumB2_D_WSD.ReadLine_B2(sLine, m_cMasterCtrl);
							m_listPipeDef.Add(2, typeDef_AlumB2_D_WSD);
							return true;
						}
					}
				}
			}
			else if (String.Compare(m_sPType.Trim(), "Basic", true) == 0)
			{
				// Only ANALYS is handled for Basic; any other analysis type returns with an empty
				// list and sLine unparsed.
				if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0)
				{
					//read the B1 Lines
					int i = 0;
					// Nested list of B1 lines keyed 1, 2, 3 and so on in read order, stored whole
					// under key 1.
					SortedList listB1Blocks = new SortedList();
					int ISEQ2 = 0;
					// Each pass parses one B1 line and stops once its ISEQ2 equals NPMATX; the
					// first pass uses sLine and later passes read a new line. With NPMATX 3 and
					// lines whose ISEQ2 values are 1, 2 and 3, three blocks are stored. That test
					// is the loop's only exit.
					do
					{
						if (i > 0)
						{
							sLine = reader.ReadLine();
						}
						CPTypeDef_BasicB1 typeDef_BasicB1 = new CPTypeDef_BasicB1();
						i++;
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						typeDef_BasicB1.ReadLine_B1(sLine, m_cMasterCtrl);
						ISEQ2 = typeDef_BasicB1.GetISEQ2();
						listB1Blocks.Add(i, typeDef_BasicB1);
					}while(ISEQ2 != m_iNPMATX);
					m_listPipeDef.Add(1, listB1Blocks);

					if ((sLine = reader.ReadLine()) != null)
					{
						CPTypeDef_BasicB2 typeDef_BasicB2 = new CPTypeDef_BasicB2();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						typeDef_BasicB2.ReadLine_B2(sLine, m_cMasterCtrl);
						m_listPipeDef.Add(2, typeDef_BasicB2);
						return true;
					}
				}
			}
			else if (String.Compare(m_sPType.Trim(), "Concrete", true) == 0)
			{
				// Concrete always reads B1, B2 and B3 as keys 1 to 3; B3's RSHAPE then picks the
				// B4 layout.
				CPTypeDef_ConcreteB1 typeDef_ConcreteB1 = new CPTypeDef_ConcreteB1();
				sLine = m_cMasterCtrl.ValidateLineLength(sLine);
				typeDef_ConcreteB1.ReadLine_B1(sLine, m_cMasterCtrl);
				m_listPipeDef.Add(1, typeDef_ConcreteB1);

				if ((sLine = reader.ReadLine()) != null)
				{
					CPTypeDef_ConcreteB2 typeDef_ConcreteB2 = new CPTypeDef_ConcreteB2();
					sLine = m_cMasterCtrl.ValidateLineLength(sLine);
					typeDef_ConcreteB2.ReadLine_B2(sLine, m_cMasterCtrl);
					m_listPipeDef.Add(2, typeDef_ConcreteB2);

					if ((sLine = reader.ReadLine()) != null)
					{
						CPTypeDef_ConcreteB3 typeDef_ConcreteB3 = new CPTypeDef_ConcreteB3();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						typeDef_ConcreteB3.ReadLine_B3(sLine, m_cMasterCtrl);
						m_listPipeDef.Add(3, typeDef_ConcreteB3);

						// This read fetches the first B4 line before any branch is chosen. If no
						// branch below matches, for instance ANALYS with Boxes or Arbit at level
						// 1, that line is consumed and dropped.
						if ((sLine = reader.ReadLine()) != null)
						{
							if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0)
							{
								// These are exact matches on the trimmed text, ignoring case, so a
								// value such as STANDARD matches none of the shape branches.
								if (String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Stand", true) == 0 ||
									String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Ellip", true) == 0)
								{
									// Code for reading the one line of B4 for STAND or ELLIP cross sections.
									CPTypeDef_ConcreteB4_Case1_2 typeDef_ConcreteB4 =
										new CPTypeDef_ConcreteB4_Case1_2();
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_ConcreteB4.ReadLine_B4(sLine, m_cMasterCtrl);
									m_listPipeDef.Add(4, typeDef_ConcreteB4);
									// B5 is added as key 5 only under method 1; under method 0 the
									// keys end at 4.
									if (m_cMasterCtrl.GetAnalysisMethod() == 1)
									{
										if ((sLine = reader.ReadLine()) != null)
										{
											CPTypeDef_ConcreteB5 typeDef_ConcreteB5 =
												new CPTypeDef_ConcreteB5();
											sLine = m_cMasterCtrl.ValidateLineLength(sLine);
											typeDef_ConcreteB5.ReadLine_B5(sLine, m_cMasterCtrl);
											m_listPipeDef.Add(5, typeDef_ConcreteB5);
										}
									}
									return true;
								}
								else if (String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Arbit", true) == 0 &&
									m_cMasterCtrl.GetLevel() != 1)
								{
									// Code for reading the many lines of B4b for ARBIT soil region shapes.
									SortedList listB4b= new SortedList();
									// Reads NPMATX+1 lines; for example NPMATX 4 gives five
									// entries keyed 1 to 5, the first taken from the line already
									// in sLine.
									for (int iLine=1; iLine<= m_iNPMATX+1; iLine++)
									{
										CPTypeDef_ConcreteB4_Case1_2 typeDef_ConcreteB4 =
											new CPTypeDef_ConcreteB4_Case1_2();
										sLine = m_cMasterCtrl.ValidateLineLength(sLine);
										typeDef_ConcreteB4.ReadLine_B4(sLine, m_cMasterCtrl);
										listB4b.Add(iLine, typeDef_ConcreteB4);
										// There is no read after the last entry, so the next
										// ReadLine below gets the line that follows the block.
										if (iLine != (m_iNPMATX+1))
										{
											sLine = reader.ReadLine();
										}
									}
									// Key 4 holds the nested list here, not a single line object,
									// and the writer casts it that way.
									m_listPipeDef.Add(4, listB4b);
									if (m_cMasterCtrl.GetAnalysisMethod() == 1)
									{
										if ((sLine = reader.ReadLine()) != null)
										{
											CPTypeDef_ConcreteB5 typeDef_ConcreteB5 =
												new CPTypeDef_ConcreteB5();
											sLine = m_cMasterCtrl.ValidateLineLength(sLine);
											typeDef_ConcreteB5.ReadLine_B5(sLine, m_cMasterCtrl);
											m_listPipeDef.Add(5, typeDef_ConcreteB5);
										}
									}
									return true;
								}
								else if (String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Boxes", true) == 0 &&
									(m_cMasterCtrl.GetLevel() == 2 && m_iNPCAN == 2))
								{
									// Code for reading the two lines of B4 and B4b for 2 TKS and 2 TKBS Reinforcements.
									CPTypeDef_ConcreteB4_Case3 typeDef_ConcreteB4 =
										new CPTypeDef_ConcreteB4_Case3();
									// One Case3 object parses two lines, B4 and then B4b.
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_ConcreteB4.ReadLine_B4(sLine, m_cMasterCtrl);
									if ((sLine = reader.ReadLine()) != null)
									{
										sLine = m_cMasterCtrl.ValidateLineLength(sLine);
										typeDef_ConcreteB4.ReadLine_B4b(sLine, m_cMasterCtrl);
										// Added only when the B4b line exists; if the stream ends
										// after B4, key 4 is absent.
										m_listPipeDef.Add(4, typeDef_ConcreteB4);
									}
									if (m_cMasterCtrl.GetAnalysisMethod() == 1)
									{
										if ((sLine = reader.ReadLine()) != null)
										{
											CPTypeDef_ConcreteB5 typeDef_ConcreteB5 =
												new CPTypeDef_ConcreteB5();
											sLine = m_cMasterCtrl.ValidateLineLength(sLine);
											typeDef_ConcreteB5.ReadLine_B5(sLine, m_cMasterCtrl);
											m_listPipeDef.Add(5, typeDef_ConcreteB5);
										}
									}
									return true;
								}
							}
							else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0 &&
								(String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Stand", true) == 0 ||
								String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Ellip", true) == 0))
							{
								// Reached only for Design with Stand or Ellip. Any other Design
								// shape stores nothing past key 3 and drops the line read above.
								// The method picks the B4 class: Case4 for 0 and Case5 for 1.
								if (m_cMasterCtrl.GetAnalysisMethod() == 0)
								{
									// Code for reading the one line of B4 for STAND or ELLIP cross sections.
									CPTypeDef_ConcreteB4_Case4 typeDef_ConcreteB4 =
										new CPTypeDef_ConcreteB4_Case4();
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_ConcreteB4.ReadLine_B4(sLine, m_cMasterCtrl);
									m_listPipeDef.Add(4, typeDef_ConcreteB4);

									//No B5 line for WSD Analysis/design.
									return true;
								}
								else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
								{
									// Code for reading the one line of B4 for STAND or ELLIP cross sections.
									CPTypeDef_ConcreteB4_Case5 typeDef_ConcreteB4 =
										new CPTypeDef_ConcreteB4_Case5();
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_ConcreteB4.ReadLine_B4(sLine, m_cMasterCtrl);
									m_listPipeDef.Add(4, typeDef_ConcreteB4);
									// B5 line for LRFD Analysis/design.
									if ((sLine = reader.ReadLine()) != null)
									{
										CPTypeDef_ConcreteB5 typeDef_ConcreteB5 =
											new CPTypeDef_ConcreteB5();
										sLine = m_cMasterCtrl.ValidateLineLength(sLine);
										typeDef_ConcreteB5.ReadLine_B5(sLine, m_cMasterCtrl);
										m_listPipeDef.Add(5, typeDef_ConcreteB5);
									}
								}
							}
						}
					}
				}
			}
			else if (String.Compare(m_sPType.Trim(), "Plastic", true) == 0) 
			{
				// Plastic always reads B1 and B2 as keys 1 and 2; B1's WTYPE and the analysis type
				// then choose the B3 form.
				CPTypeDef_PlasticB1 typeDef_PlasticB1 = new CPTypeDef_PlasticB1();
				sLine = m_cMasterCtrl.ValidateLineLength(sLine);
				typeDef_PlasticB1.ReadLine_B1(sLine, m_cMasterCtrl);
				m_listPipeDef.Add(1, typeDef_PlasticB1);

				if ((sLine = reader.ReadLine()) != null)
				{
					CPTypeDef_PlasticB2 typeDef_PlasticB2 = new CPTypeDef_PlasticB2();
					sLine = m_cMasterCtrl.ValidateLineLength(sLine);
					typeDef_PlasticB2.ReadLine_B2(sLine, m_cMasterCtrl);
					m_listPipeDef.Add(2, typeDef_PlasticB2);

					if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0)
					{
						// Under ANALYS, SMOOTH and GENERAL share the smooth B3 class.
						if (String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "SMOOTH", true) == 0 ||
							String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "GENERAL", true) == 0)
						{
							if ((sLine = reader.ReadLine()) != null)
							{
								CPTypeDef_PlasticB3_A_Smooth typeDef_PlasticB3 = new CPTypeDef_PlasticB3_A_Smooth();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_PlasticB3.ReadLine_B3(sLine, m_cMasterCtrl);
								m_listPipeDef.Add(3, typeDef_PlasticB3);
								if (m_cMasterCtrl.GetAnalysisMethod() == 1)
								{
									if ((sLine = reader.ReadLine()) != null)
									{
										CPTypeDef_PlasticB4 typeDef_PlasticB4 = new CPTypeDef_PlasticB4();
										sLine = m_cMasterCtrl.ValidateLineLength(sLine);
										typeDef_PlasticB4.ReadLine_B4(sLine, m_cMasterCtrl);
										m_listPipeDef.Add(4, typeDef_PlasticB4);
									}
								}
								return true;
							}
						}
						else if (String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "PROFILE", true) == 0)
						{
							if ((sLine = reader.ReadLine()) != null)
							{
								CPTypeDef_PlasticB3_A_Profile typeDef_PlasticB3 = new CPTypeDef_PlasticB3_A_Profile();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_PlasticB3.ReadLine_B3(sLine, m_cMasterCtrl);
								// NHEL, parsed from this B3 line, counts the B3b lines that
								// follow. Each one goes into the profile object's own
								// m_listHorizElem, keyed 1 to NHEL, rather than into
								// m_listPipeDef. With NHEL 2, two more lines are read before any
								// B4 line.
								if (typeDef_PlasticB3.GetNHEL() > 0)
								{
									for(int i=1; i<=typeDef_PlasticB3.GetNHEL(); i++)
									{
										if ((sLine = reader.ReadLine()) != null)
										{
											CPTypeDef_PlasticB3b_A_Profile typeDef_PlasticB3b = 
												new CPTypeDef_PlasticB3b_A_Profile();
											sLine = m_cMasterCtrl.ValidateLineLength(sLine);
											typeDef_PlasticB3b.ReadLine_B3b(sLine, m_cMasterCtrl);
											// Key i follows read order, so the writer's position
											// i-1 returns element i.
											typeDef_PlasticB3.m_listHorizElem.Add(i, typeDef_PlasticB3b); 
										}
									}
								}
								// Key 3 is added after the B3b lines, so the profile and its
								// horizontal elements sit under one key.
								m_listPipeDef.Add(3, typeDef_PlasticB3);
								if (m_cMasterCtrl.GetAnalysisMethod() == 1)
								{
									if ((sLine = reader.ReadLine()) != null)
									{
										CPTypeDef_PlasticB4 typeDef_PlasticB4 = new CPTypeDef_PlasticB4();
										sLine = m_cMasterCtrl.ValidateLineLength(sLine);
										typeDef_PlasticB4.ReadLine_B4(sLine, m_cMasterCtrl);
										m_listPipeDef.Add(4, typeDef_PlasticB4);
									}
								}
								return true;
							}
						}
					}
					else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0)
					{
						if (String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "SMOOTH", true) == 0)
						{
							if (m_cMasterCtrl.GetAnalysisMethod() == 0)
							{
								if ((sLine = reader.ReadLine()) != null)
								{
									CPTypeDef_PlasticB3_D_WSD typeDef_PlasticB3 = new CPTypeDef_PlasticB3_D_WSD();
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_PlasticB3.ReadLine_B3(sLine, m_cMasterCtrl);
									m_listPipeDef.Add(3, typeDef_PlasticB3);
									return true;
								}
							}
							else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
							{
								if ((sLine = reader.ReadLine()) != null)
								{
									CPTypeDef_PlasticB3_D_LRFD typeDef_PlasticB3 = new CPTypeDef_PlasticB3_D_LRFD();
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_PlasticB3.ReadLine_B3(sLine, m_cMasterCtrl);
									m_listPipeDef.Add(3, typeDef_PlasticB3);
									if (m_cMasterCtrl.GetAnalysisMethod() == 1)
									{
										if ((sLine = reader.ReadLine()) != null)
										{
											CPTypeDef_PlasticB4 typeDef_PlasticB4 = new CPTypeDef_PlasticB4();
											sLine = m_cMasterCtrl.ValidateLineLength(sLine);
											typeDef_PlasticB4.ReadLine_B4(sLine, m_cMasterCtrl);
											m_listPipeDef.Add(4, typeDef_PlasticB4);
										}
									}
								}
							}
						}
						else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							// Design with a WTYPE other than SMOOTH reads only B4 under method 1,
							// so key 4 is added with no key 3 and sits at position 2.
							if ((sLine = reader.ReadLine()) != null)
							{
								CPTypeDef_PlasticB4 typeDef_PlasticB4 = new CPTypeDef_PlasticB4();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_PlasticB4.ReadLine_B4(sLine, m_cMasterCtrl);
								m_listPipeDef.Add(4, typeDef_PlasticB4);
							}
						}
					}
				}
			}
			else if (String.Compare(m_sPType.Trim(), "Steel", true) == 0) 
			{
				// Steel stores B1 as key 1 and always consumes the next line before checking the
				// analysis type; B1's JOINT value later decides whether joint lines follow B2.
				CPTypeDef_SteelB1 typeDef_SteelB1 = new CPTypeDef_SteelB1();
				sLine = m_cMasterCtrl.ValidateLineLength(sLine);
				typeDef_SteelB1.ReadLine_B1(sLine, m_cMasterCtrl);
				m_listPipeDef.Add(1, typeDef_SteelB1);

				if ((sLine = reader.ReadLine()) != null)
				{
					if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0) 
					{
						CPTypeDef_SteelB2_A typeDef_SteelB2_A = new CPTypeDef_SteelB2_A();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						typeDef_SteelB2_A.ReadLine_B2(sLine, m_cMasterCtrl);
						m_listPipeDef.Add(2, typeDef_SteelB2_A);
						// JOINT Containment
						if (typeDef_SteelB1.GetJOINT() == 1 || typeDef_SteelB1.GetJOINT() == 2)
						{
							// Each of the three B2 lines 
							if ((sLine = reader.ReadLine()) != null)
							{
								// B2bcd Lines
								CPTypeDef_SteelB2bcd_Joint typeDef_SteelB2bcd =  new CPTypeDef_SteelB2bcd_Joint();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_SteelB2bcd.ReadLine_B2b(sLine, m_cMasterCtrl);
								// Only for Level 2 and 3 is the B2c Line here.
								if (m_cMasterCtrl.GetLevel() != 1)
								{
									if ((sLine = reader.ReadLine()) != null)
									{
										sLine = m_cMasterCtrl.ValidateLineLength(sLine);
										typeDef_SteelB2bcd.ReadLine_B2c(sLine, m_cMasterCtrl);
										// Also need the B2d Line if JSLTLR==1.
										if (typeDef_SteelB2bcd.GetJSLTLR()==1)
										{
											if ((sLine = reader.ReadLine()) != null)
											{
												sLine = m_cMasterCtrl.ValidateLineLength(sLine);
												typeDef_SteelB2bcd.ReadLine_B2d(sLine, m_cMasterCtrl);
											}
										}
									}
								}
								// The joint object, holding B2b and possibly B2c and B2d, goes
								// under key 3 even if a later read hit end of stream.
								m_listPipeDef.Add(3, typeDef_SteelB2bcd);
							}
						}
						
						if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							if ((sLine = reader.ReadLine()) != null)
							{
								CPTypeDef_SteelB3_AD_LRFD typeDef_SteelB3_AD_LRFD = 
									new CPTypeDef_SteelB3_AD_LRFD();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_SteelB3_AD_LRFD.ReadLine_B3(sLine, m_cMasterCtrl);
								// B3 is stored under key 4, not 3, because key 3 is kept for the
								// optional joint block; without a joint the list has keys 1, 2 and
								// 4.
								m_listPipeDef.Add(4, typeDef_SteelB3_AD_LRFD);
							}
						}
						return true;
					}
					else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0)  
					{
						// Design repeats the ANALYS joint handling with a method-specific B2
						// class; WSD stops after the joint block with no B3.
						if (m_cMasterCtrl.GetAnalysisMethod() == 0)
						{
							CPTypeDef_SteelB2_D_WSD typeDef_SteelB2_D_WSD = new CPTypeDef_SteelB2_D_WSD();
							sLine = m_cMasterCtrl.ValidateLineLength(sLine);
							typeDef_SteelB2_D_WSD.ReadLine_B2(sLine, m_cMasterCtrl);
							m_listPipeDef.Add(2, typeDef_SteelB2_D_WSD);
							// JOINT Containment
							if (typeDef_SteelB1.GetJOINT() == 1 || typeDef_SteelB1.GetJOINT() == 2)
							{
								// Each of the three B2 lines 
								if ((sLine = reader.ReadLine()) != null)
								{
									// B2bcd Lines
									CPTypeDef_SteelB2bcd_Joint typeDef_SteelB2bcd =  new CPTypeDef_SteelB2bcd_Joint();
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_SteelB2bcd.ReadLine_B2b(sLine, m_cMasterCtrl);
									// Only for Level 2 and 3 is the B2c Line here.
									if (m_cMasterCtrl.GetLevel() != 1)
									{
										if ((sLine = reader.ReadLine()) != null)
										{
											sLine = m_cMasterCtrl.ValidateLineLength(sLine);
											typeDef_SteelB2bcd.ReadLine_B2c(sLine, m_cMasterCtrl);
											// Also need the B2d Line if JSLTLR==1.
											if (typeDef_SteelB2bcd.GetJSLTLR()==1)
											{
												if ((sLine = reader.ReadLine()) != null)
												{
													sLine = m_cMasterCtrl.ValidateLineLength(sLine);
													typeDef_SteelB2bcd.ReadLine_B2d(sLine, m_cMasterCtrl);
												}
											}
										}
									}
									m_listPipeDef.Add(3, typeDef_SteelB2bcd);
								}
							}
							return true;
						}
						else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							// LRFD Design always attempts the B3 line after B2 and any joint
							// lines, again storing it under key 4.
							CPTypeDef_SteelB2_D_LRFD typeDef_SteelB2_D_LRFD = new CPTypeDef_SteelB2_D_LRFD();
							sLine = m_cMasterCtrl.ValidateLineLength(sLine);
							typeDef_SteelB2_D_LRFD.ReadLine_B2(sLine, m_cMasterCtrl);
							m_listPipeDef.Add(2, typeDef_SteelB2_D_LRFD);
							// JOINT Containment
							if (typeDef_SteelB1.GetJOINT() == 1 || typeDef_SteelB1.GetJOINT() == 2)
							{
								// Each of the three B2 lines 
								if ((sLine = reader.ReadLine()) != null)
								{
									// B2bcd Lines
									CPTypeDef_SteelB2bcd_Joint typeDef_SteelB2bcd =  new CPTypeDef_SteelB2bcd_Joint();
									sLine = m_cMasterCtrl.ValidateLineLength(sLine);
									typeDef_SteelB2bcd.ReadLine_B2b(sLine, m_cMasterCtrl);
									// Only for Level 2 and 3 is the B2c Line here.
									if (m_cMasterCtrl.GetLevel() != 1)
									{
										if ((sLine = reader.ReadLine()) != null)
										{
											sLine = m_cMasterCtrl.ValidateLineLength(sLine);
											typeDef_SteelB2bcd.ReadLine_B2c(sLine, m_cMasterCtrl);
											// Also need the B2d Line if JSLTLR==1.
											if (typeDef_SteelB2bcd.GetJSLTLR()==1)
											{
												if ((sLine = reader.ReadLine()) != null)
												{
													sLine = m_cMasterCtrl.ValidateLineLength(sLine);
													typeDef_SteelB2bcd.ReadLine_B2d(sLine, m_cMasterCtrl);
												}
											}
										}
									}
									m_listPipeDef.Add(3, typeDef_SteelB2bcd);
								}
							}
							// B3 Line
							if ((sLine = reader.ReadLine()) != null)
							{
								CPTypeDef_SteelB3_AD_LRFD typeDef_SteelB3_AD_LRFD = 
									new CPTypeDef_SteelB3_AD_LRFD();
								sLine = m_cMasterCtrl.ValidateLineLength(sLine);
								typeDef_SteelB3_AD_LRFD.ReadLine_B3(sLine, m_cMasterCtrl);
								m_listPipeDef.Add(4, typeDef_SteelB3_AD_LRFD);
							}
						}

					}
				}
			}
			// Reached by unrecognised pipe types, by Basic under Design, and by branches that
			// stopped at end of stream or matched no inner case.
			return true;
		}

		/// <summary>
		/// Writes the stored line objects in the order they were read, re-testing the pipe type,
		/// analysis type, method, level, RSHAPE, WTYPE and JOINT to choose which entries to write.
		/// Most branches fetch entries by position with GetByIndex, so a missing expected key
		/// shifts positions or throws. The method returns true once every branch finishes.
		/// </summary>
		public bool WritePipeDef(StreamWriter writer)
		{
			if (String.Compare(m_sPType.Trim(), "Aluminum", true) == 0) 
			{
				// Position 0 is key 1 because SortedList orders by key; the Aluminum layout is
				// contiguous keys 1 to 3 at most.
				CPTypeDef_AlumB1 typeDef_AlumB1 = (CPTypeDef_AlumB1)m_listPipeDef.GetByIndex(0);
				typeDef_AlumB1.WriteLine_B1(writer);

				if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0) 
				{
					CPTypeDef_AlumB2_A typeDef_AlumB2_A = (CPTypeDef_AlumB2_A)m_listPipeDef.GetByIndex(1);
					typeDef_AlumB2_A.WriteLine_B2(writer);

					if (m_cMasterCtrl.GetAnalysisMethod() == 1)
					{
						// LRFD - B3 Line
						CPTypeDef_AlumB3_AD_LRFD typeDef_AlumB3_AD_LRFD = 
							(CPTypeDef_AlumB3_AD_LRFD)m_listPipeDef.GetByIndex(2);
						typeDef_AlumB3_AD_LRFD.WriteLine_B3(writer);
					}
				}
				else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0)  
				{
					if (m_cMasterCtrl.GetAnalysisMethod() == 1)
					{
						// LRFD Design expects B2 at position 1 and B3 at position 2, matching keys
						// 2 and 3 from the read.
						CPTypeDef_AlumB2_D_LRFD typeDef_AlumB2_D_LRFD = (CPTypeDef_AlumB2_D_LRFD)m_listPipeDef.GetByIndex(1);
						typeDef_AlumB2_D_LRFD.WriteLine_B2(writer);
						// LRFD - B3 Line
						CPTypeDef_AlumB3_AD_LRFD typeDef_AlumB3_AD_LRFD = 
							(CPTypeDef_AlumB3_AD_LRFD)m_listPipeDef.GetByIndex(2);
						typeDef_AlumB3_AD_LRFD.WriteLine_B3(writer);
					}
					else if (m_cMasterCtrl.GetAnalysisMethod() == 0)
					{
						// WSD Design holds only keys 1 and 2.
						CPTypeDef_AlumB2_D_WSD typeDef_AlumB2_D_WSD = (CPTypeDef_AlumB2_D_WSD)m_listPipeDef.GetByIndex(1);
						typeDef_AlumB2_D_WSD.WriteLine_B2(writer);
						// WSD - No B3 Line
					}

				}
			}
			else if (String.Compare(m_sPType.Trim(), "Basic", true) == 0) 
			{
				if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0) 
				{
					// Key 1 holds the nested list of B1 lines; they are written in key order,
					// which is the order they were read.
					SortedList listB1blocks = (SortedList)m_listPipeDef.GetByIndex(0);
					for (int i=0; i<listB1blocks.Count; i++)
					{
						CPTypeDef_BasicB1 typeDef_BasicB1 = (CPTypeDef_BasicB1)listB1blocks.GetByIndex(i);
						typeDef_BasicB1.WriteLine_B1(writer);
					}
					// B2 follows the last B1 line and is stored at position 1.
					CPTypeDef_BasicB2 typeDef_BasicB2 = (CPTypeDef_BasicB2)m_listPipeDef.GetByIndex(1);
					typeDef_BasicB2.WriteLine_B2(writer);
				}
			}
			else if (String.Compare(m_sPType.Trim(), "Concrete", true) == 0) 
			{
				// B1 to B3 are written for every Concrete analysis type, so a Concrete list must
				// hold at least keys 1 to 3.
				CPTypeDef_ConcreteB1 typeDef_ConcreteB1 = (CPTypeDef_ConcreteB1)m_listPipeDef.GetByIndex(0);
				typeDef_ConcreteB1.WriteLine_B1(writer);

				CPTypeDef_ConcreteB2 typeDef_ConcreteB2 = (CPTypeDef_ConcreteB2)m_listPipeDef.GetByIndex(1);
				typeDef_ConcreteB2.WriteLine_B2(writer);

				CPTypeDef_ConcreteB3 typeDef_ConcreteB3 = (CPTypeDef_ConcreteB3)m_listPipeDef.GetByIndex(2);
				typeDef_ConcreteB3.WriteLine_B3(writer);

				if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0) 
				{
					if (String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Stand", true) == 0 ||
						String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Ellip", true) == 0)
					{
						// ANALYS with STAND or ELLIP RSHAPE
						CPTypeDef_ConcreteB4_Case1_2 typeDef_ConcreteB4 =(CPTypeDef_ConcreteB4_Case1_2)m_listPipeDef.GetByIndex(3);
						typeDef_ConcreteB4.WriteLine_B4(writer);
					}
					else if (String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Arbit", true) == 0 &&
						m_cMasterCtrl.GetLevel() != 1)
					{
						// ANALYS with ARBIT RSHAPE and Level 2 or 3
						SortedList listB4blocks = (SortedList)m_listPipeDef.GetByIndex(3);
						// Writes every stored B4b line; the count comes from the list, not from
						// the current NPMATX.
						for (int i=0; i<listB4blocks.Count; i++)
						{
							CPTypeDef_ConcreteB4_Case1_2 typeDef_ConcreteB4 =
								(CPTypeDef_ConcreteB4_Case1_2)listB4blocks.GetByIndex(i);
							typeDef_ConcreteB4.WriteLine_B4(writer);
						}
					}
					else if (String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Boxes", true) == 0 &&
						(m_cMasterCtrl.GetLevel() == 2 && m_iNPCAN == 2))
					{
						// ANALYS with BOXES RSHAPE, Level 2 and canned mesh 2
						CPTypeDef_ConcreteB4_Case3 typeDef_ConcreteB4 =
							(CPTypeDef_ConcreteB4_Case3)m_listPipeDef.GetByIndex(3);
						// Both lines of the Case3 object are written together, B4 then B4b,
						// matching how one object parsed both.
						typeDef_ConcreteB4.WriteLine_B4(writer);
						typeDef_ConcreteB4.WriteLine_B4b(writer);
					}
				}
				else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0)
				{
					if (String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Stand", true) == 0 ||
						String.Compare(typeDef_ConcreteB3.GetRSHAPE().Trim(), "Ellip", true) == 0)
					{
						// Design with STAND or ELLIP RSHAPE
						if (m_cMasterCtrl.GetAnalysisMethod() == 0)
						{
							// Design with STAND or ELLIP RSHAPE and WSD Method
							CPTypeDef_ConcreteB4_Case4 typeDef_ConcreteB4 =
								(CPTypeDef_ConcreteB4_Case4)m_listPipeDef.GetByIndex(3);
							typeDef_ConcreteB4.WriteLine_B4(writer);
						}
						else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							// Design with STAND or ELLIP RSHAPE and LRFD Method
							CPTypeDef_ConcreteB4_Case5 typeDef_ConcreteB4 =
								(CPTypeDef_ConcreteB4_Case5)m_listPipeDef.GetByIndex(3);
							typeDef_ConcreteB4.WriteLine_B4(writer);
						}
					}
				}
				// The B5 line is written for any Concrete list under method 1, taken from position
				// 4, which needs keys 1 to 5 all present.
				if (m_cMasterCtrl.GetAnalysisMethod() == 1)
				{
					// LRFD - B5 Line
					CPTypeDef_ConcreteB5 typeDef_ConcreteB5 =
						(CPTypeDef_ConcreteB5)m_listPipeDef.GetByIndex(4);
					typeDef_ConcreteB5.WriteLine_B5(writer);
				}
			}
			else if (String.Compare(m_sPType.Trim(), "Plastic", true) == 0) 
			{
				CPTypeDef_PlasticB1 typeDef_PlasticB1 = (CPTypeDef_PlasticB1)m_listPipeDef.GetByIndex(0);
				typeDef_PlasticB1.WriteLine_B1(writer);

				CPTypeDef_PlasticB2 typeDef_PlasticB2 = (CPTypeDef_PlasticB2)m_listPipeDef.GetByIndex(1);
				typeDef_PlasticB2.WriteLine_B2(writer);

				if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0) 
				{
					if (String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "SMOOTH", true) == 0  ||
						String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "GENERAL", true) == 0)
					{
						// Checks the runtime class name at position 2. When it holds another
						// class, such as the profile B3 read under WTYPE PROFILE, the else branch
						// swaps in a smooth B3.
						if (m_listPipeDef.GetByIndex(2).GetType().Name == "CPTypeDef_PlasticB3_A_Smooth")
						{
							CPTypeDef_PlasticB3_A_Smooth typeDef_PlasticB3_A =
								(CPTypeDef_PlasticB3_A_Smooth)m_listPipeDef.GetByIndex(2);
							typeDef_PlasticB3_A.WriteLine_B3(writer);
						}
						else
						{
							// Replaces key 3 with a new smooth B3 built from the master control
							// and writes that; the object previously at key 3 is no longer in the
							// list.
							m_listPipeDef.Remove(3);
							CPTypeDef_PlasticB3_A_Smooth typeDef_PlasticB3_A =
								new CPTypeDef_PlasticB3_A_Smooth(m_cMasterCtrl);
							m_listPipeDef.Add(3, typeDef_PlasticB3_A);
							typeDef_PlasticB3_A.WriteLine_B3(writer);
						}
						if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							// LRFD - B4 Line
							CPTypeDef_PlasticB4 typeDef_PlasticB4 =
								(CPTypeDef_PlasticB4)m_listPipeDef.GetByIndex(3);
							// Position 3 must hold the B4 line; the replacement above keeps key 3
							// as the B3, so positions do not shift.
							typeDef_PlasticB4.WriteLine_B4(writer);
						}
					}
					else if (String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "PROFILE", true) == 0)
					{
						CPTypeDef_PlasticB3_A_Profile typeDef_PlasticB3_A =
							(CPTypeDef_PlasticB3_A_Profile)m_listPipeDef.GetByIndex(2);
						typeDef_PlasticB3_A.WriteLine_B3(writer);
						if (typeDef_PlasticB3_A.GetNHEL()>0)
						{
							// Writes NHEL lines, creating new elements at key i+1 whenever fewer
							// are stored. With NHEL 3 and one stored element, position 0 is
							// written as stored, and keys 2 and 3 are added new and written.
							for (int i=0; i<typeDef_PlasticB3_A.GetNHEL(); i++)
							{
								if (i >= typeDef_PlasticB3_A.m_listHorizElem.Count)
								{
									CPTypeDef_PlasticB3b_A_Profile typeDef_PlasticB3b_A =
										new CPTypeDef_PlasticB3b_A_Profile(m_cMasterCtrl);
									typeDef_PlasticB3_A.m_listHorizElem.Add(i + 1, typeDef_PlasticB3b_A);
									typeDef_PlasticB3b_A.WriteLine_B3b(writer);
								}
								else
								{
									CPTypeDef_PlasticB3b_A_Profile typeDef_PlasticB3b_A =
										(CPTypeDef_PlasticB3b_A_Profile)typeDef_PlasticB3_A.m_listHorizElem.GetByIndex(i);
									typeDef_PlasticB3b_A.WriteLine_B3b(writer);
								}
							}
						}
						if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							// LRFD - B4 Line
							CPTypeDef_PlasticB4 typeDef_PlasticB4 =
								(CPTypeDef_PlasticB4)m_listPipeDef.GetByIndex(3);
							typeDef_PlasticB4.WriteLine_B4(writer);
						}
					}
				}
				else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0)
				{
					if (String.Compare(typeDef_PlasticB1.GetWTYPE().Trim(), "SMOOTH", true) == 0)
					{
						if (m_cMasterCtrl.GetAnalysisMethod() == 0)
						{
							CPTypeDef_PlasticB3_D_WSD typeDef_PlasticB3_D =
								(CPTypeDef_PlasticB3_D_WSD)m_listPipeDef.GetByIndex(2);
							typeDef_PlasticB3_D.WriteLine_B3(writer);
							// WSD - No B4
						}
						else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
						{
							CPTypeDef_PlasticB3_D_LRFD typeDef_PlasticB3_D =
								(CPTypeDef_PlasticB3_D_LRFD)m_listPipeDef.GetByIndex(2);
							// LRFD Design with SMOOTH expects B3 at position 2 and B4 at position
							// 3, matching keys 3 and 4.
							typeDef_PlasticB3_D.WriteLine_B3(writer);
							// LRFD - B4 Line
							CPTypeDef_PlasticB4 typeDef_PlasticB4 =
								(CPTypeDef_PlasticB4)m_listPipeDef.GetByIndex(3);
							typeDef_PlasticB4.WriteLine_B4(writer);
						}
					}
					else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
					{
						// LRFD - B4 Line, read under key 4 with no B3
						((CPTypeDef_PlasticB4)m_listPipeDef[4]).WriteLine_B4(writer);
					}
				}
			}
			else if (String.Compare(m_sPType.Trim(), "Steel", true) == 0) 
			{
				// Steel looks up entries through IndexOfKey because key 3 is optional. With JOINT
				// 0 under LRFD the keys are 1, 2 and 4, so key 4 sits at position 2.
				int iIndex = m_listPipeDef.IndexOfKey(1);
				CPTypeDef_SteelB1 typeDef_SteelB1 = (CPTypeDef_SteelB1)m_listPipeDef.GetByIndex(iIndex);
				typeDef_SteelB1.WriteLine_B1(writer);

				if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "ANALYS", true) == 0)
				{
					iIndex = m_listPipeDef.IndexOfKey(2);
					CPTypeDef_SteelB2_A typeDef_SteelB2_A = (CPTypeDef_SteelB2_A)m_listPipeDef.GetByIndex(iIndex);
					typeDef_SteelB2_A.WriteLine_B2(writer);
					// JOINT Containment
					if (typeDef_SteelB1.GetJOINT() == 1 || typeDef_SteelB1.GetJOINT() == 2)
					{
						// Write the three B2 lines of the JOINT
						iIndex = m_listPipeDef.IndexOfKey(3);
						// Reached only for JOINT 1 or 2, the same test the reader used to decide
						// whether key 3 exists.
						CPTypeDef_SteelB2bcd_Joint typeDef_SteelB2bcd = (CPTypeDef_SteelB2bcd_Joint)m_listPipeDef.GetByIndex(iIndex);

						typeDef_SteelB2bcd.WriteLine_B2b(writer);
						// For Level 2 and 3, The B2c Line is next, plus the B2d if necessary.
						if (m_cMasterCtrl.GetLevel() != 1)
						{
							typeDef_SteelB2bcd.WriteLine_B2c(writer);
							if (typeDef_SteelB2bcd.GetJSLTLR()==1)
							{
								typeDef_SteelB2bcd.WriteLine_B2d(writer);
							}
						}
					}
					
					if (m_cMasterCtrl.GetAnalysisMethod() == 1)
					{
						// LRFD - Write the B3 Line
						iIndex = m_listPipeDef.IndexOfKey(4);
						CPTypeDef_SteelB3_AD_LRFD typeDef_SteelB3_AD_LRFD = (CPTypeDef_SteelB3_AD_LRFD)m_listPipeDef.GetByIndex(iIndex);
						typeDef_SteelB3_AD_LRFD.WriteLine_B3(writer);
					}
				}
				else if (String.Compare(m_cMasterCtrl.GetAnalysisType().Trim(), "Design", true) == 0)  
				{
					if (m_cMasterCtrl.GetAnalysisMethod() == 0)
					{
						// WSD - Write the B2 Line for WSD Design
						iIndex = m_listPipeDef.IndexOfKey(2);
						CPTypeDef_SteelB2_D_WSD typeDef_SteelB2_D_WSD = (CPTypeDef_SteelB2_D_WSD)m_listPipeDef.GetByIndex(iIndex);
						typeDef_SteelB2_D_WSD.WriteLine_B2(writer);
						// JOINT Containment
						if (typeDef_SteelB1.GetJOINT() == 1 || typeDef_SteelB1.GetJOINT() == 2)
						{
							// Write the three B2 lines of the JOINT
							iIndex = m_listPipeDef.IndexOfKey(3);
							CPTypeDef_SteelB2bcd_Joint typeDef_SteelB2bcd = (CPTypeDef_SteelB2bcd_Joint)m_listPipeDef.GetByIndex(iIndex);

							typeDef_SteelB2bcd.WriteLine_B2b(writer);
							// For Level 2 and 3, The B2c Line is next, plus the B2d if necessary.
							if (m_cMasterCtrl.GetLevel() != 1)
							{
								typeDef_SteelB2bcd.WriteLine_B2c(writer);
								if (typeDef_SteelB2bcd.GetJSLTLR()==1)
								{
									typeDef_SteelB2bcd.WriteLine_B2d(writer);
								}
							}
						}
					}
					else if (m_cMasterCtrl.GetAnalysisMethod() == 1)
					{
						// LRFD - Write the B2 Line for LRFD Design.
						iIndex = m_listPipeDef.IndexOfKey(2);
						CPTypeDef_SteelB2_D_LRFD typeDef_SteelB2_D_LRFD = (CPTypeDef_SteelB2_D_LRFD)m_listPipeDef.GetByIndex(iIndex);
						typeDef_SteelB2_D_LRFD.WriteLine_B2(writer);
						// JOINT Containment
						if (typeDef_SteelB1.GetJOINT() == 1 || typeDef_SteelB1.GetJOINT() == 2)
						{
							// Write the three B2 lines of the JOINT
							iIndex = m_listPipeDef.IndexOfKey(3);
							CPTypeDef_SteelB2bcd_Joint typeDef_SteelB2bcd = (CPTypeDef_SteelB2bcd_Joint)m_listPipeDef.GetByIndex(iIndex);
							
							typeDef_SteelB2bcd.WriteLine_B2b(writer);
							// For Level 2 and 3, The B2c Line is next, plus the B2d if necessary.
							if (m_cMasterCtrl.GetLevel() != 1)
							{
								typeDef_SteelB2bcd.WriteLine_B2c(writer);
								if (typeDef_SteelB2bcd.GetJSLTLR()==1)
								{
									typeDef_SteelB2bcd.WriteLine_B2d(writer);
								}
							}
						}
						// LRFD - Write the B3 Line
						iIndex = m_listPipeDef.IndexOfKey(4);
						// Always written for LRFD Design, matching the read, which always attempts
						// the B3 line there.
						CPTypeDef_SteelB3_AD_LRFD typeDef_SteelB3_AD_LRFD = (CPTypeDef_SteelB3_AD_LRFD)m_listPipeDef.GetByIndex(iIndex);
						typeDef_SteelB3_AD_LRFD.WriteLine_B3(writer);
					}
				}
			}
			// The only return statement, reached after every branch; an unrecognised pipe type
			// writes nothing.
			return true;
		}
	}
}
