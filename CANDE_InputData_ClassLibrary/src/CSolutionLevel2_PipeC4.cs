/*
 * Holds the NUMPEL, TPAC, TRNDEP and TRNWID values of the C4 card used in the PIPE branch, and
 * converts them between an input line and a formatted output line. ReadMeshType_Level2 creates it
 * with the parameterless constructor and then calls ReadLine_C4, which stores the master.
 * WriteMeshType_Level2 later calls WriteLine_C4, which relies on that master to format each field.
 */
using System;
using System.IO;

/*CSolutionLevel2_PipeC4 represents the <CSolutionLevel2_PipeC4> element in the input file.
 * 
 * DATE CREATED: 9/13/12
 */

namespace CANDE_InputData_ClassLibrary
{
	public class CSolutionLevel2_PipeC4
	{
		//-----------
		private int m_iNUMPEL;
		private double m_dTPAC;
		private double m_dTRNDEP;
		private double m_dTRNWID;
		//-----------

		private CA1MasterControl m_cMaster;

		/// <summary>
		/// No master is set here; ReadLine_C4 supplies it, and GetLine needs it.
		/// </summary>
		public CSolutionLevel2_PipeC4()
		{
		}
		public CSolutionLevel2_PipeC4(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;
			string classname = this.GetType().Name;
			// NUMPEL's default comes from the master's integer defaults, the other three from its
			// double defaults.
			this.SetNUMPEL(m_cMaster.GetDefaultInt(classname, "NUMPEL"));
			this.SetTPAC(m_cMaster.GetDefaultDouble(classname, "TPAC"));
			this.SetTRNDEP(m_cMaster.GetDefaultDouble(classname, "TRNDEP"));
			this.SetTRNWID(m_cMaster.GetDefaultDouble(classname, "TRNWID"));
		}

		//This method is for reading from XML file
		public bool ReadLine_C4(string sLine, CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;
			// Fields are filled in order; an exception is printed, leaves the remaining fields as
			// they were and still yields true.
			try
			{
				string sValue = "";
				string[] words = this.ToString().Split(new char[]{'.'});
				string classname = words[1];

				//reading NUMPEL
				sValue = cMaster.ReadVariable(sLine, classname+".NUMPEL");
				m_iNUMPEL = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));

				//reading TPAC
				sValue = cMaster.ReadVariable(sLine, classname+".TPAC");
				m_dTPAC = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading TRNDEP
				sValue = cMaster.ReadVariable(sLine, classname+".TRNDEP");
				m_dTRNDEP = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading TRNWID
				sValue = cMaster.ReadVariable(sLine, classname+".TRNWID");
				m_dTRNWID = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
			}
			catch(Exception e){Console.WriteLine("Exception: {0}", e.ToString());}
			return true;
		}

		//This method is for writing the solution stmts to file
		public bool WriteLine_C4(StreamWriter writer)
		{
			string s = this.GetLine();
			writer.WriteLine(s);
			return true;
		}
		public string GetLine()
		{
			string s = "";
			string classname = this.GetType().Name;
			s += m_cMaster.GetInputLineCode(classname, "NUMPEL");
			s += m_cMaster.GetInputInt(classname, "NUMPEL", m_iNUMPEL);
			// Five fixed blanks separate the NUMPEL field from TPAC, so changing them shifts the
			// columns of all three following values.
			s += "     ";
			s += m_cMaster.GetInputDouble(classname, "TPAC", m_dTPAC);
			s += m_cMaster.GetInputDouble(classname, "TRNDEP", m_dTRNDEP);
			s += m_cMaster.GetInputDouble(classname, "TRNWID", m_dTRNWID);
			return s;
		}

		public int GetNUMPEL(){	return m_iNUMPEL;}
		public void SetNUMPEL(int iNUMPEL){	m_iNUMPEL = iNUMPEL;}
		public double GetTPAC(){return m_dTPAC;}
		public void SetTPAC(double dTPAC){ m_dTPAC = dTPAC;}
		public double GetTRNDEP(){ return m_dTRNDEP;}
		public void SetTRNDEP(double dTRNDEP){ m_dTRNDEP = dTRNDEP;}
		public double GetTRNWID(){ return m_dTRNWID;}
		public void SetTRNWID(double dTRNWID){ m_dTRNWID = dTRNWID;}
	}
}
