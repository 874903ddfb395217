/*
 * Holds H, E and GNV for one D2 line, plus a LIMIT flag, and converts them between an input line
 * and a formatted output line through the master control. The master constructor fills E, GNV and
 * H from defaults. ReadLine_D2 reads H, E and GNV and stores the master that GetLine and
 * WriteLine_D2_END use later. LIMIT is neither read nor written by the line methods and is set
 * only through SetLIMIT.
 */
using System;
using System.IO;


/* CSoilModel_OverD2 represents the <CSoilModel_OverD2> element in the input file.
 * A subset of soil model data required by the users.
 *
 * DATE CREATED: 9/12/12 
 */

namespace CANDE_InputData_ClassLibrary{
	public class CSoilModel_OverD2
	{
		//-----------------
		private double m_dH;
		private double m_dE;
		private double m_dGNV;
		/// <summary>
		/// Null until SetLIMIT is called; after that only "L" or "-" is held.
		/// </summary>
		private string m_sLimit;
		//----------------
		private CA1MasterControl m_cMaster;
		/// <summary>
		/// Leaves the master null, so a read must come before any write.
		/// </summary>
		public CSoilModel_OverD2(){}
		public CSoilModel_OverD2(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;
			string classname = this.GetType().Name;
			this.SetE(m_cMaster.GetDefaultDouble(classname, "E(N)"));
			this.SetGNV(m_cMaster.GetDefaultDouble(classname, "GNV(N)"));
			this.SetH(m_cMaster.GetDefaultDouble(classname, "H(N)"));
		}

		//This method is for reading from XML file
		public bool ReadLine_D2(string sLine, CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;
			// Each value is looked up under its "(N)"-suffixed key; a failed conversion is printed
			// and leaves that field and the later ones unchanged.
			try
			{
				string sValue = "";
				string[] words = this.ToString().Split(new char[]{'.'});
				string classname = words[1];

				//reading H
				sValue = cMaster.ReadVariable(sLine, classname+".H(N)");
				m_dH = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading E
				sValue = cMaster.ReadVariable(sLine, classname+".E(N)");
				m_dE = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading GNV
				sValue = cMaster.ReadVariable(sLine, classname+".GNV(N)");
				m_dGNV = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
			}
			catch(Exception e){Console.WriteLine("Exception: {0}", e.ToString());}
			return true;
		}

		//This method is for writing the line to file
		public bool WriteLine_D2(StreamWriter writer)
		{
			string s = this.GetLine();
			writer.WriteLine(s);
			return true;
		}
		public string GetLine()
		{
			string s = "";
			string classname = this.GetType().Name;
			s += m_cMaster.GetInputLineCode(classname, "H(N)");
			s += m_cMaster.GetInputDouble(classname, "H(N)", m_dH);
			s += m_cMaster.GetInputDouble(classname, "E(N)", m_dE);
			s += m_cMaster.GetInputDouble(classname, "GNV(N)", m_dGNV);
			return s;
		}

		public bool WriteLine_D2_END(StreamWriter writer)
		{
			string classname = this.GetType().Name;
			string s = m_cMaster.GetInputLineCode(classname, "H(N)");
			// PadLeft on an empty string gives 30 blanks, so END follows the line code after 30
			// spaces in place of the three values.
			s += "".PadLeft(30) + "END";
			writer.WriteLine(s);
			return true;
		}

		public double GetH(){return m_dH;}
		public void SetH(double dH){ m_dH = dH;}
		public double GetE(){ return m_dE;}
		public void SetE(double dE){ m_dE=dE;}
		public double GetGNV(){ return m_dGNV;}
		public void SetGNV(double dGNV){m_dGNV = dGNV;}
		public string GetLIMIT(){ return m_sLimit;}
		public void SetLIMIT(string sLimit){
			// The test is case-sensitive, so "l" or null both become "-".
			if(sLimit != "L" && sLimit != "-"){
				sLimit = "-";
			}
			m_sLimit = sLimit;
		}
	}
}
