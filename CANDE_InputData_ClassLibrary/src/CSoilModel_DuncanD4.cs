/*
 * Holds the BK, BM and VT values of one D4 line and converts them between a parsed input line and
 * a formatted output line. The master-control constructor fills them from the master's defaults,
 * keyed by class and field name. ReadLine_D4 overwrites them from a line and also stores the
 * master, which GetLine needs for formatting.
 */
using System;
using System.IO;

/*CSoilModel_DuncanD4 represents the <CSoilModel_DuncanD4> element in the input file.
 * Lines D4 of the Duncan soil model type.
 * 
 * DATE CREATED: 9/13/12
 */

namespace CANDE_InputData_ClassLibrary
{
	public class CSoilModel_DuncanD4
	{
		//----------------
		private double m_dBK;
		private double m_dBM;
		private double m_dVT;
		//---------------

		private CA1MasterControl m_cMaster;

		/// <summary>
		/// Leaves the master null; ReadLine_D4 must run before any write, since GetLine formats
		/// through the master.
		/// </summary>
		public CSoilModel_DuncanD4(){}
		public CSoilModel_DuncanD4(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;
			string classname = this.GetType().Name;
			this.SetBK(m_cMaster.GetDefaultDouble(classname, "BK"));
			this.SetBM(m_cMaster.GetDefaultDouble(classname, "BM"));
			this.SetVT(m_cMaster.GetDefaultDouble(classname, "VT"));
		}

		//This method is for reading from XML file
		public bool ReadLine_D4(string sLine, CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;
			// Fields are set in the order BK, BM, VT; if a conversion throws, it is printed, later
			// fields keep their earlier values and true is still returned.
			try
			{
				string sValue = "";
				string[] words = this.ToString().Split(new char[]{'.'});
				string classname = words[1];

				//reading BK
				sValue = cMaster.ReadVariable(sLine, classname+".BK");
				m_dBK = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading BM
				sValue = cMaster.ReadVariable(sLine, classname+".BM");
				m_dBM = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading VT
				sValue = cMaster.ReadVariable(sLine, classname+".VT");
				m_dVT = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
			}
			catch(Exception e){Console.WriteLine("Exception: {0}", e.ToString());}
			return true;
		}

		//This method is for writing the line to file
		public bool WriteLine_D4(StreamWriter writer)
		{
			string s = this.GetLine();
			writer.WriteLine(s);
			return true;
		}
		public string GetLine()
		{
			string s = "";
			string classname = this.GetType().Name;
			// The line code is looked up once under BK's key and prefixes the three values,
			// written in read order.
			s += m_cMaster.GetInputLineCode(classname, "BK");
			s += m_cMaster.GetInputDouble(classname, "BK", m_dBK);
			s += m_cMaster.GetInputDouble(classname, "BM", m_dBM);
			s += m_cMaster.GetInputDouble(classname, "VT", m_dVT);
			return s;
		}
		public double GetBK(){ return m_dBK;}
		public void SetBK(double dBK){ m_dBK = dBK;}
		public double GetBM(){ return m_dBM;}
		public void SetBM(double dBM){ m_dBM = dBM;}
		public double GetVT(){ return m_dVT;}
		public void SetVT(double dVT){ m_dVT = dVT;}		
	
	}
}
