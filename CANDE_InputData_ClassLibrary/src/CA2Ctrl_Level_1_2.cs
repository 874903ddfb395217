/*
 * Reads and writes the A2 block: the A2 line with PTYPE (plus NPCAN at level 2), then the
 * pipe-type lines handled by CPTypeDefinition, then the solution lines. The layout of the solution
 * lines depends on the master control's level and, at level 2, on NPCAN. Reading is one forward
 * pass over a StreamReader: each step reads the next line and passes it to a helper, which reads
 * further lines only as it needs them. Parsed line objects are stored in m_listSolution under
 * fixed integer keys. The write methods take them back out by position or key, in the same order
 * they were read.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace CANDE_InputData_ClassLibrary
	/*
	 * VERSION 3.0
	 * DATE CREATED: 9/12/12 
	 * 
	 * 
	 * This class reads card set ... of A2 lines.
	 *  (Level of analysis, Pipe type, Canned mesh type, TPIPE).
	 */
{
	public class CA2Ctrl_Level_1_2
	{
		/// <summary>
		/// Shared master control; it supplies the level, the analysis method, and the parsing and
		/// formatting of every value read or written here.
		/// </summary>
		private CA1MasterControl m_cMasterCtrl;
		/// <summary>
		/// List returned by CPTypeDefinition.GetPipeDef; null until ReadLine_A2 finds a line after
		/// the A2 line.
		/// </summary>
		private SortedList m_listPipeDef;
		/// <summary>
		/// Keys at level 1: 1 = C1, 2 = list of C2 increments, 3 = list of C3 lines (analysis
		/// method 1 only); at level 2: 1–4 = C1–C4 (BOX uses only 1–2) and 5 = the CX list.
		/// SortedList keeps keys ordered, so the writers' GetByIndex(0) is key 1.
		/// </summary>
		private SortedList m_listSolution;//the solution stmts is divided into several components and saved into a list
		//each component might have further sub-components saved into a list.

		//-----inputs--------------
		private string m_sPType;
		/// <summary>
		/// Read only at level 2; 1, 2 and 3 select the PIPE, BOX and ARCH branches when reading and
		/// writing, and any other value makes both add or write no cards.
		/// </summary>
		private int m_iNPCAN;
		//-------------------------
		private int m_iNPMATX;
		/// <summary>
		/// Kept so WriteLine_A2 can write the pipe types back; it stays null when input ends right
		/// after the A2 line.
		/// </summary>
		private CPTypeDefinition m_cPipeDef;

		/// <summary>
		/// Stores the master only; both lists stay null until ReadLine_A2 reaches them.
		/// </summary>
		public CA2Ctrl_Level_1_2(CA1MasterControl cA1MasterCtrl)
		{
			m_cMasterCtrl = cA1MasterCtrl;
		}
	
		//reads from the XML formatted file
		public bool ReadLine_A2(StreamReader reader, string sLine)
		{
			// sLine is the A2 line and the reader must sit just after it; any exception is printed
			// and swallowed, so true comes back even when later fields or lists were never filled.
			try
			{
				string sValue = "";

				// The default ToString gives the namespace-qualified type name; with a one-part
				// namespace, element 1 is the bare class name, used as the prefix of every key
				// such as CA2Ctrl_Level_1_2.PTYPE.
				string[] words = this.ToString().Split(new char[]{'.'});
				string classname = words[1];


				//reading A2.PTYPE
				sValue = m_cMasterCtrl.ReadVariable(sLine, classname+".PTYPE");
				m_sPType = sValue;

                // Only levels 1 and 2 are handled; at any other level NPCAN and NPMATX are left
                // alone and the solution line is read but nothing is parsed from it.
                if (m_cMasterCtrl.GetLevel() == 1)
                {
                    m_iNPMATX = 10;
                }
                else if (m_cMasterCtrl.GetLevel() == 2)
                {
                    //-------
					//reading A2.NPCAN
					sValue = m_cMasterCtrl.ReadVariable(sLine, classname+".NPCAN");
					m_iNPCAN = Convert.ToInt32(m_cMasterCtrl.InitDefaultValue(sValue, "Int"));
					// NPMATX is 10 at level 1 and 10, 14 or 19 for NPCAN 1, 2 or 3; e.g. NPCAN 2
					// gives 14 and later selects BOX. Any other NPCAN leaves NPMATX at its
					// previous value, 0 for a new object.
					if(m_iNPCAN==1)
						m_iNPMATX = 10;
					else if(m_iNPCAN==2)
						m_iNPMATX = 14;
					else if(m_iNPCAN==3)
						m_iNPMATX = 19;
                    //------
                }
					
				//reading pipe types
				if( (sLine=reader.ReadLine())!=null ){
					// The pipe-definition reader gets this object as owner and keeps reading from
					// the same reader, so the next ReadLine returns whatever follows the lines it
					// consumed.
					m_cPipeDef = new CPTypeDefinition(m_cMasterCtrl, this);
					m_listPipeDef = m_cPipeDef.GetPipeDef(reader, sLine);					
				}
					
				//reading solution
				if( (sLine=reader.ReadLine())!=null ){
					// A new list is made on each call, so a second read replaces earlier solution
					// objects instead of adding duplicate keys.
					m_listSolution = new SortedList();
					if( m_cMasterCtrl.GetLevel()==1 ){
						this.ReadSolution_Level1(reader, sLine);
						return true;
					}
					else if(m_cMasterCtrl.GetLevel() == 2){
						ReadMeshType_Level2(reader,sLine);
					}					
				}				
			}
			catch(Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}
			return true;
		}

		//reads the C1, C2 and C3 lines of the level 1 solution into the solution list.
		//sLine: the first (C1) line of the solution.
		private bool ReadSolution_Level1(StreamReader reader, string sLine){
			//C1---------
			CSolutionLevel1_C1 cSolutionLevel1_C1 = new CSolutionLevel1_C1();
			// Each line passes through ValidateLineLength before its card object parses it and
			// keeps the master for later writing.
			sLine = m_cMasterCtrl.ValidateLineLength(sLine);
			cSolutionLevel1_C1.ReadLine_C1(sLine, m_cMasterCtrl);
			m_listSolution.Add(1, cSolutionLevel1_C1);
			//-----------

            /*For Level 1, a loop is done on each increment*/
            if ((sLine = reader.ReadLine()) != null)
            {
                // The C1 line's NINC sets how many C2 lines follow, keyed 1..NINC. With NINC = 3,
                // three lines are parsed and a new line is fetched only after the first two, so
                // the reader ends on the last C2 and the C3 loop's ReadLine gets the next line.
                // With NINC of 0 an empty list is stored.
                SortedList listIncrements = new SortedList();
                for (int i = 1; i <= cSolutionLevel1_C1.GetNINC(); i++)
                {
                    //C2----------
                    CSolutionLevel1_C2 cSolutionLevel1_C2 = new CSolutionLevel1_C2();
                    sLine = m_cMasterCtrl.ValidateLineLength(sLine);
                    cSolutionLevel1_C2.ReadLine_C2(sLine, m_cMasterCtrl);
                    listIncrements.Add(i, cSolutionLevel1_C2);
                    if (i != cSolutionLevel1_C1.GetNINC())
                        sLine = reader.ReadLine();
                    //-------------
                }
                m_listSolution.Add(2, listIncrements);

                /*For level1, if the analysis method is QS, a loop of C3 lines will be needed*/
                if (m_cMasterCtrl.GetAnalysisMethod() == 1)
                {
                    // Only analysis method 1 adds key 3; WriteSolution_Level1 tests the same
                    // condition before reading index 2.
                    int iCounter = 0;
                    SortedList C3_list = new SortedList();//list of C3

                    // Every remaining line up to the end of the stream becomes a C3 entry keyed 1,
                    // 2, …; a line equal to STOP in any letter case is not stored but does not end
                    // the loop.
                    while ((sLine = reader.ReadLine()) != null)
                    {
                        if (String.Compare(sLine, "STOP", true) != 0)	//sLine != "STOP"
                        {
                            CSolutionLevel1_C3 cSolutionLevel1_C3 = new CSolutionLevel1_C3();
                            sLine = m_cMasterCtrl.ValidateLineLength(sLine);
                            cSolutionLevel1_C3.ReadLine_C3(sLine, m_cMasterCtrl);
                            iCounter++;
                            C3_list.Add(iCounter, cSolutionLevel1_C3);
                        }
                    }

                    m_listSolution.Add(3, C3_list);
                }

            }
			return true;
		}

		//reads the XML file for the statements of "CSolutionLevel2"	using streamreader
		private bool ReadMeshType_Level2(StreamReader reader, string sLine)
		{
			// sLine is the first solution line; each further card pulls one new line, and if the
			// stream ends early the method returns with only the cards read so far in the list.
			if(m_iNPCAN == 1){//PIPE
				//C1----------
				CSolutionLevel2_PipeC1 cSolutionLevel2_PipeC1 = new CSolutionLevel2_PipeC1();
				sLine = m_cMasterCtrl.ValidateLineLength(sLine);
				cSolutionLevel2_PipeC1.ReadLine_C1(sLine, m_cMasterCtrl);
				m_listSolution.Add(1, cSolutionLevel2_PipeC1);
				//-------------

				//C2----------
				if( (sLine=reader.ReadLine())!=null ){
					CSolutionLevel2_PipeC2 cSolutionLevel2_PipeC2 = new CSolutionLevel2_PipeC2();
					sLine = m_cMasterCtrl.ValidateLineLength(sLine);
					cSolutionLevel2_PipeC2.ReadLine_C2(sLine, m_cMasterCtrl);
					m_listSolution.Add(2, cSolutionLevel2_PipeC2);
				//-------------

					//C3----------
					if( (sLine=reader.ReadLine())!=null ){
						CSolutionLevel2_PipeC3 cSolutionLevel2_PipeC3 = new CSolutionLevel2_PipeC3();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						cSolutionLevel2_PipeC3.ReadLine_C3(sLine, m_cMasterCtrl);
						m_listSolution.Add(3, cSolutionLevel2_PipeC3);
					//-------------

						//C4----------
						if( (sLine=reader.ReadLine())!=null ){
							CSolutionLevel2_PipeC4 cSolutionLevel2_PipeC4 = new CSolutionLevel2_PipeC4();
							sLine = m_cMasterCtrl.ValidateLineLength(sLine);
							cSolutionLevel2_PipeC4.ReadLine_C4(sLine, m_cMasterCtrl);
							m_listSolution.Add(4, cSolutionLevel2_PipeC4);
							//----------

							//CX----------
							if(String.Compare(cSolutionLevel2_PipeC1.GetWORD2().Trim(), "MOD", true)==0){
								if( (sLine=reader.ReadLine())!=null ){
									SortedList CX_list = new SortedList();
									CX_list=ReadSolution_Level2_Extended(reader,sLine);
									m_listSolution.Add(5, CX_list);
								}
							}
							//----------

							return true;
						}
					}
				}
			}
			else if(m_iNPCAN==2){//BOX
				//C1----------
				CSolutionLevel2_BoxC1 cSolutionLevel2_BoxC1 = new CSolutionLevel2_BoxC1();
				sLine = m_cMasterCtrl.ValidateLineLength(sLine);
				cSolutionLevel2_BoxC1.ReadLine_C1(sLine, m_cMasterCtrl);
				m_listSolution.Add(1, cSolutionLevel2_BoxC1);
				//-------------

				//C2----------
				if( (sLine=reader.ReadLine())!=null ){
					CSolutionLevel2_BoxC2 cSolutionLevel2_BoxC2 = new CSolutionLevel2_BoxC2();
					sLine = m_cMasterCtrl.ValidateLineLength(sLine);
					cSolutionLevel2_BoxC2.ReadLine_C2(sLine, m_cMasterCtrl);
					m_listSolution.Add(2, cSolutionLevel2_BoxC2);
				//-------------

					//CX----------
					if(String.Compare(cSolutionLevel2_BoxC1.GetWORD1().Trim(), "MOD", true)==0){
						// BOX has only C1 and C2 and tests WORD1 rather than WORD2; its CX list
						// still goes under key 5, leaving keys 3 and 4 empty.
						if( (sLine=reader.ReadLine())!=null ){
							SortedList CX_list = new SortedList();
							CX_list=ReadSolution_Level2_Extended(reader,sLine);
							m_listSolution.Add(5, CX_list);
						}
					}
					//----------

					return true;
				}
			}
			else if(m_iNPCAN==3){//ARCH
				//C1----------
				CSolutionLevel2_ArchC1 cSolutionLevel2_ArchC1 = new CSolutionLevel2_ArchC1();
				// ARCH follows the PIPE pattern: four cards and a MOD test on C1's WORD2.
				sLine = m_cMasterCtrl.ValidateLineLength(sLine);
				cSolutionLevel2_ArchC1.ReadLine_C1(sLine, m_cMasterCtrl);
				m_listSolution.Add(1, cSolutionLevel2_ArchC1);
				//-------------

				//C2----------
				if( (sLine=reader.ReadLine())!=null ){
					CSolutionLevel2_ArchC2 cSolutionLevel2_ArchC2 = new CSolutionLevel2_ArchC2();
					sLine = m_cMasterCtrl.ValidateLineLength(sLine);
					cSolutionLevel2_ArchC2.ReadLine_C2(sLine, m_cMasterCtrl);
					m_listSolution.Add(2, cSolutionLevel2_ArchC2);
				//-------------

					//C3----------
					if( (sLine=reader.ReadLine())!=null ){
						CSolutionLevel2_ArchC3 cSolutionLevel2_ArchC3 = new CSolutionLevel2_ArchC3();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						cSolutionLevel2_ArchC3.ReadLine_C3(sLine, m_cMasterCtrl);
						m_listSolution.Add(3, cSolutionLevel2_ArchC3);
					//-------------

						//C4----------
						if( (sLine=reader.ReadLine())!=null ){
							CSolutionLevel2_ArchC4 cSolutionLevel2_ArchC4 = new CSolutionLevel2_ArchC4();
							sLine = m_cMasterCtrl.ValidateLineLength(sLine);
							cSolutionLevel2_ArchC4.ReadLine_C4(sLine, m_cMasterCtrl);
							m_listSolution.Add(4, cSolutionLevel2_ArchC4);
							//----------

							//CX----------
							if(String.Compare(cSolutionLevel2_ArchC1.GetWORD2().Trim(), "MOD", true)==0){
								if( (sLine=reader.ReadLine())!=null ){
									SortedList CX_list = new SortedList();
									CX_list=ReadSolution_Level2_Extended(reader,sLine);
									m_listSolution.Add(5, CX_list);
								}
							}
							//----------

							return true;
						}
					}
				}
			}
			// Reached when NPCAN is not 1–3 or the stream ended before the last card; the result
			// is true either way.
			return true;
		}

		//reads CX1, CX2, CX3, CX4 lines of the "CSolutionLevel2" element.
		//returns a list of the CX lines
		private SortedList ReadSolution_Level2_Extended(StreamReader reader, string sLine)
		{
			// sLine is the CX1 line. CX1's NEWXY, NEWEL and NEWBD give how many CX2, CX3 and CX4
			// lines follow, in that order, each stored as a list keyed from 1 under keys 2, 3 and
			// 4; a count of 0 or less skips that group and its key. Example: NEWXY 2, NEWEL 0,
			// NEWBD 1 reads CX2, CX2, CX4 and yields keys 1, 2 and 4.
			SortedList CX_list = new SortedList();

			//CX1--------------
			CSolutionLevel2_CX1 cSolutionLevel2_CX1 = new CSolutionLevel2_CX1();
			sLine = m_cMasterCtrl.ValidateLineLength(sLine);
			cSolutionLevel2_CX1.ReadLine_CX1(sLine, m_cMasterCtrl);
			CX_list.Add(1, cSolutionLevel2_CX1);
			//-------------
			if(cSolutionLevel2_CX1.GetNEWXY() > 0){
				if( (sLine=reader.ReadLine())!=null ){
					SortedList listCX2 = new SortedList();
					for(int i=1; i<=cSolutionLevel2_CX1.GetNEWXY(); i++){
						//CX2----------
						CSolutionLevel2_CX2 cSolutionLevel2_CX2 = new CSolutionLevel2_CX2();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						cSolutionLevel2_CX2.ReadLine_CX2(sLine, m_cMasterCtrl);
						listCX2.Add(i, cSolutionLevel2_CX2);
						// A new line is read only between entries and the loop breaks after the
						// last, so the next group's own ReadLine fetches its first line without
						// skipping one.
						if(i<cSolutionLevel2_CX1.GetNEWXY())
							sLine=reader.ReadLine();
						else
							break;
						//-------------
					}
					CX_list.Add(2, listCX2);
				}
			}
			if(cSolutionLevel2_CX1.GetNEWEL() > 0){
				if( (sLine=reader.ReadLine())!=null ){
					SortedList listCX3 = new SortedList();
					for(int i=1; i<=cSolutionLevel2_CX1.GetNEWEL(); i++){
						//CX3----------
						CSolutionLevel2_CX3 cSolutionLevel2_CX3 = new CSolutionLevel2_CX3();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						cSolutionLevel2_CX3.ReadLine_CX3(sLine, m_cMasterCtrl);
						listCX3.Add(i, cSolutionLevel2_CX3);
						if(i<cSolutionLevel2_CX1.GetNEWEL())
							sLine=reader.ReadLine();
						else
							break;
						//-------------
					}
					CX_list.Add(3, listCX3);
				}
			}
			if(cSolutionLevel2_CX1.GetNEWBD() > 0){
				if( (sLine=reader.ReadLine())!=null ){
					SortedList listCX4 = new SortedList();
					for(int i=1; i<=cSolutionLevel2_CX1.GetNEWBD(); i++){
						//CX4----------
						CSolutionLevel2_CX4 cSolutionLevel2_CX4 = new CSolutionLevel2_CX4();
						sLine = m_cMasterCtrl.ValidateLineLength(sLine);
						cSolutionLevel2_CX4.ReadLine_CX4(sLine, m_cMasterCtrl);
						listCX4.Add(i, cSolutionLevel2_CX4);
						if(i<cSolutionLevel2_CX1.GetNEWBD())
							sLine=reader.ReadLine();
						else
							break;
						//-------------
					}
					CX_list.Add(4, listCX4);
				}
			}

			return CX_list;
		}

		/* Accessors and writers*/
		public string GetPipeType(){ return m_sPType;}
		/// <summary>
		/// SetCannedMesh neither recomputes NPMATX nor rebuilds the solution list, yet the writer
		/// picks its branch from the new value, so the stored cards must match it.
		/// </summary>
		public void SetPipeType(string sPType){ m_sPType = sPType;}
		public int GetCannedMesh(){ return m_iNPCAN;}
		public void SetCannedMesh(int iNPCAN){ m_iNPCAN = iNPCAN;}
		public SortedList GetPipeDef(){ return m_listPipeDef;}
		public SortedList GetSolutionStatements(){ return m_listSolution;}
		public int GetNPMATX(){ return m_iNPMATX;}
		//---------------------
		//write to file
		public bool WriteLine_A2(StreamWriter writer)
		{
			// GetType().Name gives the same class name that ReadLine_A2 takes from ToString.
			string classname = this.GetType().Name;
			string sResult = m_cMasterCtrl.GetInputLineCode(classname, "PTYPE");
			// Level 1 writes PTYPE, level 2 adds NPCAN, and any other level writes only the line
			// code.
			if(m_cMasterCtrl.GetLevel() == 1){
				sResult += m_cMasterCtrl.GetInputString(classname, "PTYPE", m_sPType);
			}
			else if(m_cMasterCtrl.GetLevel() == 2){
				sResult += m_cMasterCtrl.GetInputString(classname, "PTYPE", m_sPType);
				sResult += m_cMasterCtrl.GetInputInt(classname, "NPCAN", m_iNPCAN);
			}
			
			writer.WriteLine(sResult);
			// Null here means input ended before the pipe types, so nothing after the A2 line is
			// written.
			if(m_cPipeDef==null)
				return true;
			// Pipe types are written before the solution lines, matching the read order.
			m_cPipeDef.WritePipeDef(writer);

			if( m_cMasterCtrl.GetLevel()==1 ){
				this.WriteSolution_Level1(writer);
			}
			else if(m_cMasterCtrl.GetLevel() == 2){
				this.WriteMeshType_Level2(writer);
			}
			return true;
		}
		private bool WriteSolution_Level1(StreamWriter writer)
		{
			//C1-------
			CSolutionLevel1_C1 cSolutionLevel1_C1 = (CSolutionLevel1_C1)m_listSolution.GetByIndex(0);
			cSolutionLevel1_C1.WriteLine_C1(writer);
			//---------

			//C2-------
			SortedList listIncrements = (SortedList)m_listSolution.GetByIndex(1);
			// The count comes from C1's current NINC, so the increments list must hold at least
			// that many entries.
			for(int i=0; i<cSolutionLevel1_C1.GetNINC(); i++){
				CSolutionLevel1_C2 cSolutionLevel1_C2 = (CSolutionLevel1_C2)listIncrements.GetByIndex(i);
				cSolutionLevel1_C2.WriteLine_C2(writer);
			}
			//---------

			//C3-------
			if(m_cMasterCtrl.GetAnalysisMethod() == 1){
				SortedList C3_list = (SortedList)m_listSolution.GetByIndex(2);
				// All stored C3 entries are written in key order, since the reader kept no
				// separate count of them.
				for(int i=0; i<C3_list.Count; i++){
					CSolutionLevel1_C3 cSolutionLevel1_C3 = (CSolutionLevel1_C3)C3_list.GetByIndex(i);
					cSolutionLevel1_C3.WriteLine_C3(writer);
				}
			}
			//---------

			return true;
		}
		private bool WriteMeshType_Level2(StreamWriter writer)
		{
			// Cards are taken by position 0–3 (keys 1–4), so m_listSolution must hold the card
			// types of the current NPCAN.
			if(m_iNPCAN == 1){//PIPE
				//C1-------
				CSolutionLevel2_PipeC1 cSolutionLevel2_PipeC1 = (CSolutionLevel2_PipeC1)m_listSolution.GetByIndex(0);
				cSolutionLevel2_PipeC1.WriteLine_C1(writer);
				//---------

				//C2-------
				CSolutionLevel2_PipeC2 cSolutionLevel2_PipeC2 = (CSolutionLevel2_PipeC2)m_listSolution.GetByIndex(1);
				cSolutionLevel2_PipeC2.WriteLine_C2(writer);
				//-------

				//C3-------
				CSolutionLevel2_PipeC3 cSolutionLevel2_PipeC3 = (CSolutionLevel2_PipeC3)m_listSolution.GetByIndex(2);
				cSolutionLevel2_PipeC3.WriteLine_C3(writer);
				//-------

				//C4-------
				CSolutionLevel2_PipeC4 cSolutionLevel2_PipeC4 = (CSolutionLevel2_PipeC4)m_listSolution.GetByIndex(3);
				cSolutionLevel2_PipeC4.WriteLine_C4(writer);
				//-------

				//CX-------
				if(String.Compare(cSolutionLevel2_PipeC1.GetWORD2().Trim(), "MOD", true)==0){
					WriteSolution_Level2_Extended(writer);
				}
				//------
			}
			else if(m_iNPCAN == 2){//BOX
				//C1-------
				CSolutionLevel2_BoxC1 cSolutionLevel2_BoxC1 = (CSolutionLevel2_BoxC1)m_listSolution.GetByIndex(0);
				cSolutionLevel2_BoxC1.WriteLine_C1(writer);
				//---------

				//C2-------
				CSolutionLevel2_BoxC2 cSolutionLevel2_BoxC2 = (CSolutionLevel2_BoxC2)m_listSolution.GetByIndex(1);
				cSolutionLevel2_BoxC2.WriteLine_C2(writer);
				//-------

				//CX-------
				if(String.Compare(cSolutionLevel2_BoxC1.GetWORD1().Trim(), "MOD", true)==0){
					WriteSolution_Level2_Extended(writer);
				}
				//------
			}
			else if(m_iNPCAN == 3){//ARCH
				//C1-------
				CSolutionLevel2_ArchC1 cSolutionLevel2_ArchC1 = (CSolutionLevel2_ArchC1)m_listSolution.GetByIndex(0);
				cSolutionLevel2_ArchC1.WriteLine_C1(writer);
				//---------

				//C2-------
				CSolutionLevel2_ArchC2 cSolutionLevel2_ArchC2 = (CSolutionLevel2_ArchC2)m_listSolution.GetByIndex(1);
				cSolutionLevel2_ArchC2.WriteLine_C2(writer);
				//--------

				//C3-------
				CSolutionLevel2_ArchC3 cSolutionLevel2_ArchC3 = (CSolutionLevel2_ArchC3)m_listSolution.GetByIndex(2);
				cSolutionLevel2_ArchC3.WriteLine_C3(writer);
				//-------

				//C4-------
				CSolutionLevel2_ArchC4 cSolutionLevel2_ArchC4 = (CSolutionLevel2_ArchC4)m_listSolution.GetByIndex(3);
				cSolutionLevel2_ArchC4.WriteLine_C4(writer);
				//-------

				//CX-------
				if(String.Compare(cSolutionLevel2_ArchC1.GetWORD2().Trim(), "MOD", true)==0){
					WriteSolution_Level2_Extended(writer);
				}
				//------
			}
			return true;
		}
		private bool WriteSolution_Level2_Extended(StreamWriter writer){
			int index;

			// The CX list is found by key 5, not by position, because for BOX it sits at index 2.
			index = m_listSolution.IndexOfKey(5);
			SortedList modLists = (SortedList)m_listSolution.GetByIndex(index);

			index = modLists.IndexOfKey(1);
			CSolutionLevel2_CX1 cCX1 = (CSolutionLevel2_CX1)modLists.GetByIndex(index);
			cCX1.WriteLine_CX1(writer);
			if(cCX1.GetNEWXY()>0){
				index = modLists.IndexOfKey(2);
				SortedList listCX2 = (SortedList)modLists.GetByIndex(index);
				// Entries are fetched by 1-based key as ReadSolution_Level2_Extended stored them,
				// and the counts come from CX1, so each sublist must hold keys 1 up to its count.
				for(int i=1; i<=cCX1.GetNEWXY(); i++){
					CSolutionLevel2_CX2 cCX2 = (CSolutionLevel2_CX2)listCX2[i];
					cCX2.WriteLine_CX2(writer);
				}
			}
			if(cCX1.GetNEWEL()>0){
				index = modLists.IndexOfKey(3);
				SortedList listCX3 = (SortedList)modLists.GetByIndex(index);
				for(int i=1; i<=cCX1.GetNEWEL(); i++){
					CSolutionLevel2_CX3 cCX3 = (CSolutionLevel2_CX3)listCX3[i];
					cCX3.WriteLine_CX3(writer);
				}
			}
			if(cCX1.GetNEWBD()>0){
				index = modLists.IndexOfKey(4);
				SortedList listCX4 = (SortedList)modLists.GetByIndex(index);
				for(int i=1; i<=cCX1.GetNEWBD(); i++){
					CSolutionLevel2_CX4 cCX4 = (CSolutionLevel2_CX4)listCX4[i];
					cCX4.WriteLine_CX4(writer);
				}
			}
			return true;
		}
	}
}
