using System;
using System.IO;

using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// (AS-CONB2)
	/// </summary>
	public class CPTypeDef_ConcreteB2
	{
		//[Object model variables]
		//Variable #1. Normal stiffness per unit length
		private double m_dSTNMAT1;
		//Variable #2. Normal tensile strength
		private double m_dSTNMAT2;
		//Variable #3. Coefficient of shear transfer
		private double m_dSTNMAT3;
		//Variable #4. Damage index for bond-shear preload
		private double m_dPDEN;
		//Variable #5. Damaged wall model option
		private double m_dCWMODEL;
		//Variable #6. Part-circle whole-pipe buckling option
		private int m_iIBUCK;

		//(Master object pointer)
		private CA1MasterControl	m_cMaster;
		//--------------------
		//Constructor routines

		public CPTypeDef_ConcreteB2()
		{
			//Initialize pointers to "nothing"
			//	(Prevent problems in destructor)
			//(none)
		}

		/// <summary>
		/// Defaults are looked up by the runtime class name plus the variable key. The order of
		/// these calls does not matter, since each sets its own field.
		/// </summary>
		public CPTypeDef_ConcreteB2(
			CA1MasterControl cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			//Get name of this class type
			string	sTypeName = ""
						+ this.GetType().Name;

			//Variable #1. Damaged wall model option
			SetCWMODEL(m_cMaster.GetDefaultDouble(
				sTypeName, "CWMODEL"));
			//Variable #1. Part-circle whole-pipe buckling option
			SetIBUCK(m_cMaster.GetDefaultInt(
				sTypeName, "IBUCK"));
			//Variable #1. Damage index for bond-shear preload
			SetPDEN(m_cMaster.GetDefaultDouble(
				sTypeName, "PDEN"));
			//Variable #1. Normal stiffness per unit length
			SetSTNMAT1(m_cMaster.GetDefaultDouble(
				sTypeName, "STNMAT(1)"));
			//Variable #1. Normal tensile strength
			SetSTNMAT2(m_cMaster.GetDefaultDouble(
				sTypeName, "STNMAT(2)"));
			//Variable #1. Coefficient of shear transfer
			SetSTNMAT3(m_cMaster.GetDefaultDouble(
				sTypeName, "STNMAT(3)"));
		}

		//--------------------
		//Import and export routines

		public bool ReadLine_B2(
			string				sLine,
			CA1MasterControl	cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			// Any failure is printed and ignored. Fields read before it keep their new values,
			// later ones keep their old ones, and true is still returned.
			try {
				//Local variables
				string	sValue = "";
				// ToString gives "namespace.class". Splitting on '.' and taking index 1 works only
				// while the namespace has no dot in it.
				string	sCheck = this.ToString();
				//Local variables
				string[]	sList = sCheck.Split(new char[1] {'.'});
				string	sClassName = sList[1];

				//Read variables one at a time, in order
				sValue = cMaster.ReadVariable(sLine, sClassName + ".STNMAT(1)");
				m_dSTNMAT1 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".STNMAT(2)");
				m_dSTNMAT2 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".STNMAT(3)");
				m_dSTNMAT3 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".PDEN");
				m_dPDEN = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".CWMODEL");
				m_dCWMODEL = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".IBUCK");
				// IBUCK is the only integer on this line, so it is read with the "Int" default
				// type and Convert.ToInt32. A non-integral text would throw here, after the five
				// doubles are already set.
				m_iIBUCK = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
			}
			catch (System.Exception e) {
				System.Console.WriteLine ("Exception: {0}", e.ToString());
			}

			//Default return
			return true;
		}

		/// <summary>
		/// The return value is always true. Only an exception from the writer signals a failure.
		/// </summary>
		public bool WriteLine_B2(
			StreamWriter	writer)
		{
			//Write the line into the file
			string	sLine = GetLine();
			writer.WriteLine(sLine);

			//Default return
			return true;
		}

		/// <summary>
		/// m_cMaster is null unless the master constructor or ReadLine_B2 ran first.
		/// </summary>
		public string GetLine()
		{
			//Get class name
			string	sClassName = this.GetType().Name;

			//Temporary code string
			string	sCode;

			//Variables, each one in order
			sCode = m_cMaster.GetInputLineCode(sClassName, "STNMAT(1)");
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "STNMAT(1)", m_dSTNMAT1);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "STNMAT(2)", m_dSTNMAT2);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "STNMAT(3)", m_dSTNMAT3);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "PDEN", m_dPDEN);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "CWMODEL", m_dCWMODEL);
			// The write order must match the read order in ReadLine_B2: STNMAT(1..3), PDEN,
			// CWMODEL, IBUCK.
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "IBUCK", m_iIBUCK);

			//Default return
			return sCode;
		}

//--------------------
//Accessors

//Variable #1. Normal stiffness per unit length

		public double GetSTNMAT1()
			{return m_dSTNMAT1;}
		public void SetSTNMAT1(double dSTNMAT1)
			{m_dSTNMAT1 = dSTNMAT1;}

//Variable #1. Normal tensile strength

		public double GetSTNMAT2()
			{return m_dSTNMAT2;}
		public void SetSTNMAT2(double dSTNMAT2)
			{m_dSTNMAT2 = dSTNMAT2;}

//Variable #1. Coefficient of shear transfer

		public double GetSTNMAT3()
			{return m_dSTNMAT3;}
		public void SetSTNMAT3(double dSTNMAT3)
			{m_dSTNMAT3 = dSTNMAT3;}

//Variable #1. Damage index for bond-shear preload

		public double GetPDEN()
			{return m_dPDEN;}
		public void SetPDEN(double dPDEN)
			{m_dPDEN = dPDEN;}

//Variable #1. Damaged wall model option

		public double GetCWMODEL()
			{return m_dCWMODEL;}
		public void SetCWMODEL(double dCWMODEL)
			{m_dCWMODEL = dCWMODEL;}

//Variable #1. Part-circle whole-pipe buckling option

		public int GetIBUCK()
			{return m_iIBUCK;}
		public void SetIBUCK(int iIBUCK)
			{m_iIBUCK = iIBUCK;}
	}
}
