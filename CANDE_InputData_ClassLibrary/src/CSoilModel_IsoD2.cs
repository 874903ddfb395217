using System;
using System.IO;

using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// (AS-MATLD2-SoilIso)
	/// </summary>
	public class CSoilModel_IsoD2
	{
		//(Object model variables)

		//E. Young's modulus
		private double m_dE;
		//GNU. Poisson's ratio
		private double m_dGNU;

		//(Master object pointer)
		private CA1MasterControl	m_cMaster;
		//--------------------
		//Constructor routines

		public CSoilModel_IsoD2()
		{
			//Initialize pointers to "nothing"
			//	(Prevent problems in destructor)
			//(none)
		}

		/// <summary>
		/// Defaults for E and GNU are fetched by class name, so a renamed class would find none
		/// under its old keys.
		/// </summary>
		public CSoilModel_IsoD2(
			CA1MasterControl cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			//Get name of this class type
			string	sTypeName = ""
						+ this.GetType().Name;

			//Variable #1. E. Young's modulus
			SetE(m_cMaster.GetDefaultDouble(
				sTypeName, "E"));
			//Variable #1. GNU. Poisson's ratio
			SetGNU(m_cMaster.GetDefaultDouble(
				sTypeName, "GNU"));
		}

		//--------------------
		//Import and export routines

		public bool ReadLine_D2(
			string				sLine,
			CA1MasterControl	cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			// A bad value is logged to the console and ignored. E may already be updated when
			// reading GNU fails, and true is returned either way.
			try {
				//Local variables
				string	sValue = "";
				// Taking index 1 after splitting the full type name on '.' gives the class name
				// only while the namespace has no dot.
				string	sCheck = this.ToString();
				//Local variables
				string[]	sList = sCheck.Split(new char[1] {'.'});
				string	sClassName = sList[1];

				//Read variables one at a time, in order
				sValue = cMaster.ReadVariable(sLine, sClassName + ".E");
				m_dE = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".GNU");
				m_dGNU = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
			}
			catch (System.Exception e) {
				System.Console.WriteLine ("Exception: {0}", e.ToString());
			}

			//Default return
			return true;
		}

		/// <summary>
		/// Always returns true. Exceptions from the writer reach the caller.
		/// </summary>
		public bool WriteLine_D2(
			StreamWriter	writer)
		{
			//Write the line into the file
			string	sLine = GetLine();
			writer.WriteLine(sLine);

			//Default return
			return true;
		}

		/// <summary>
		/// m_cMaster must be set first, by the master constructor or ReadLine_D2.
		/// </summary>
		public string GetLine()
		{
			//Get class name
			string	sClassName = this.GetType().Name;

			//Temporary code string
			string	sCode;

			//Variables, each one in order
			sCode = m_cMaster.GetInputLineCode(sClassName, "E");
			// E is written before GNU, the same order ReadLine_D2 reads them in.
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "E", m_dE);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "GNU", m_dGNU);

			//Default return
			return sCode;
		}

//--------------------
//Accessors

//Variable #1. E. Young's modulus

		public double GetE()
			{return m_dE;}
		public void SetE(double dE)
			{m_dE = dE;}

//Variable #1. GNU. Poisson's ratio

		public double GetGNU()
			{return m_dGNU;}
		public void SetGNU(double dGNU)
			{m_dGNU = dGNU;}
	}
}
