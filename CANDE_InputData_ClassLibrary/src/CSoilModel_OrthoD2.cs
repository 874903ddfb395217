using System;
using System.IO;

using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// (AS-MATLD2-SoilOrtho)
	/// </summary>
	public class CSoilModel_OrthoD2
	{
		//(Object model variables)

		//CP(1,1). Orthotropic moduli
		private double m_dCP1_1;
		//CP(1,2). Orthotropic moduli
		private double m_dCP1_2;
		//CP(2,2). Orthotropic moduli
		private double m_dCP2_2;
		//CP(3,3). Orthotropic moduli
		private double m_dCP3_3;
		//THETA. Ortho. declination angle
		private double m_dTHETA;

		//(Master object pointer)
		private CA1MasterControl	m_cMaster;
		//--------------------
		//Constructor routines

		public CSoilModel_OrthoD2()
		{
			//Initialize pointers to "nothing"
			//	(Prevent problems in destructor)
			//(none)
		}

		/// <summary>
		/// Defaults come from the master by class name and key. The key text, such as "CP(1,1)",
		/// must match the master's tables exactly.
		/// </summary>
		public CSoilModel_OrthoD2(
			CA1MasterControl cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			//Get name of this class type
			string	sTypeName = ""
						+ this.GetType().Name;

			//Variable #1. CP(1,1). Orthotropic moduli
			SetCP1_1(m_cMaster.GetDefaultDouble(
				sTypeName, "CP(1,1)"));
			//Variable #1. CP(1,2). Orthotropic moduli
			SetCP1_2(m_cMaster.GetDefaultDouble(
				sTypeName, "CP(1,2)"));
			//Variable #1. CP(2,2). Orthotropic moduli
			SetCP2_2(m_cMaster.GetDefaultDouble(
				sTypeName, "CP(2,2)"));
			//Variable #1. CP(3,3). Orthotropic moduli
			SetCP3_3(m_cMaster.GetDefaultDouble(
				sTypeName, "CP(3,3)"));
			//Variable #1. THETA. Ortho. declination angle
			SetTHETA(m_cMaster.GetDefaultDouble(
				sTypeName, "THETA"));
		}

		//--------------------
		//Import and export routines

		public bool ReadLine_D2(
			string				sLine,
			CA1MasterControl	cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			// Conversion errors are printed and swallowed. Values read before the error are kept,
			// and the method still returns true.
			try {
				//Local variables
				string	sValue = "";
				// The full type name is split on '.', and index 1 is used as the class-name prefix
				// of each key. This holds only for a namespace without dots.
				string	sCheck = this.ToString();
				//Local variables
				string[]	sList = sCheck.Split(new char[1] {'.'});
				string	sClassName = sList[1];

				//Read variables one at a time, in order
				sValue = cMaster.ReadVariable(sLine, sClassName + ".CP(1,1)");
				// Read order is CP(1,1), CP(1,2), CP(2,2), CP(3,3), THETA, matching the write
				// order in GetLine.
				m_dCP1_1 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".CP(1,2)");
				m_dCP1_2 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".CP(2,2)");
				m_dCP2_2 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".CP(3,3)");
				m_dCP3_3 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".THETA");
				m_dTHETA = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
			}
			catch (System.Exception e) {
				System.Console.WriteLine ("Exception: {0}", e.ToString());
			}

			//Default return
			return true;
		}

		/// <summary>
		/// Always returns true. A writer failure is not caught.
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
		/// This needs m_cMaster, which the parameterless constructor leaves null.
		/// </summary>
		public string GetLine()
		{
			//Get class name
			string	sClassName = this.GetType().Name;

			//Temporary code string
			string	sCode;

			//Variables, each one in order
			sCode = m_cMaster.GetInputLineCode(sClassName, "CP(1,1)");
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "CP(1,1)", m_dCP1_1);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "CP(1,2)", m_dCP1_2);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "CP(2,2)", m_dCP2_2);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "CP(3,3)", m_dCP3_3);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "THETA", m_dTHETA);

			//Default return
			return sCode;
		}

//--------------------
//Accessors

//Variable #1. CP(1,1). Orthotropic moduli

		public double GetCP1_1()
			{return m_dCP1_1;}
		public void SetCP1_1(double dCP1_1)
			{m_dCP1_1 = dCP1_1;}

//Variable #1. CP(1,2). Orthotropic moduli

		public double GetCP1_2()
			{return m_dCP1_2;}
		public void SetCP1_2(double dCP1_2)
			{m_dCP1_2 = dCP1_2;}

//Variable #1. CP(2,2). Orthotropic moduli

		public double GetCP2_2()
			{return m_dCP2_2;}
		public void SetCP2_2(double dCP2_2)
			{m_dCP2_2 = dCP2_2;}

//Variable #1. CP(3,3). Orthotropic moduli

		public double GetCP3_3()
			{return m_dCP3_3;}
		public void SetCP3_3(double dCP3_3)
			{m_dCP3_3 = dCP3_3;}

//Variable #1. THETA. Ortho. declination angle

		public double GetTHETA()
			{return m_dTHETA;}
		public void SetTHETA(double dTHETA)
			{m_dTHETA = dTHETA;}
	}
}
