using System;
using System.IO;

/*CPTypeDef_AlumB2_A represents the <CPTypeDef_AlumB2_A> element in the input file.
 * Lines B2.A of the "pipe type of Aluminium".
 *	This line will only be read if A2.PTYPE = 'Alum'.
 * 
 * DATE CREATED: 9/13/12
 */

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Holds the B2 line of aluminium pipe properties PA, PI and PS, read only when the pipe type
	/// is aluminium.
	/// </summary>
	public class CPTypeDef_AlumB2_A
	{
		private double m_dPA;
		private double m_dPI;
		private double m_dPS;
		private CA1MasterControl m_cMaster;

		public CPTypeDef_AlumB2_A(){}
		/// <summary>
		/// Starts the three properties from the master's defaults for this class.
		/// </summary>
		public CPTypeDef_AlumB2_A(CA1MasterControl cMaster)
		{
			m_cMaster = cMaster;
			string classname = this.GetType().Name;
			this.SetPA(m_cMaster.GetDefaultDouble(classname, "PA"));
			this.SetPI(m_cMaster.GetDefaultDouble(classname, "PI"));
			this.SetPS(m_cMaster.GetDefaultDouble(classname, "PS"));
		}

		//This method is for reading from XML file
		public bool ReadLine_B2(string sLine, CA1MasterControl cMaster)
		{
			// The master is kept so the line can later be written through it.
			m_cMaster = cMaster;
			try
			{
				string sValue = "";
				string[] words = this.ToString().Split(new char[]{'.'});
				string classname = words[1];

				//reading PA
				sValue = cMaster.ReadVariable(sLine, classname+".PA");
				// Empty fields take the default from InitDefaultValue; a conversion error is only
				// printed, and true is still returned.
				m_dPA = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading PI
				sValue = cMaster.ReadVariable(sLine, classname+".PI");
				m_dPI = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

				//reading PS
				sValue = cMaster.ReadVariable(sLine, classname+".PS");
				m_dPS = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
			}
			catch(Exception e){Console.WriteLine("Exception: {0}", e.ToString());}
			return true;
		}

		//This method is for writing the line to file
		public bool WriteLine_B2(StreamWriter writer)
		{
			string s = this.GetLine();
			writer.WriteLine(s);
			return true;
		}
		/// <summary>
		/// The fields are written in the order PA, PI, PS, with the line code looked up using PA.
		/// </summary>
		private string GetLine()
		{
			string s = "";
			string classname = this.GetType().Name;
			s += m_cMaster.GetInputLineCode(classname, "PA");
			s += m_cMaster.GetInputDouble(classname, "PA", m_dPA);
			s += m_cMaster.GetInputDouble(classname, "PI", m_dPI);
			s += m_cMaster.GetInputDouble(classname, "PS", m_dPS);
			return s;
		}

		public double GetPA(){ return m_dPA;}
		public void SetPA(double dPA){ m_dPA = dPA;}
		public double GetPI(){ return m_dPI;}
		public void SetPI(double dPI){ m_dPI = dPI;}
		public double GetPS(){ return m_dPS;}
		public void SetPS(double dPS){ m_dPS = dPS;}

	}
}
