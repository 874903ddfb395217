using System;
using System.IO;

using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// (AS-CONB4-CASE=4)
	/// </summary>
	public class CPTypeDef_ConcreteB4_Case4
	{
		//(Object model variables)

		//PT. Pressure Force on Sled Box
		private double m_dPT;
		//PFS(1). Fixed soil side-pressure factor at level 1
		private double m_dPFS1;
		//PFS(2). Fixed soil side-pressure factor at level 2
		private double m_dPFS2;
		//PFS(3). Fixed soil side-pressure factor at level 3
		private double m_dPFS3;
		//PFS(4). Fixed soil side-pressure factor at level 4
		private double m_dPFS4;
		//ALCW. Compression wall reinforcement yield stress or FRC compressive stress
		private double m_dALCW;
		//TBI. Bearing Interface Thickness
		private double m_dTBI;
		//SRATIO. Interface Stiffness Ratio
		private double m_dSRATIO;

		//(Master object pointer)
		private CA1MasterControl	m_cMaster;
		//--------------------
		//Constructor routines

		public CPTypeDef_ConcreteB4_Case4()
		{
			//Initialize pointers to "nothing"
			//	(Prevent problems in destructor)
			//(none)
		}

		/// <summary>
		/// Each field takes its default from the master, keyed by this class's name, so renaming
		/// the class changes which defaults are found.
		/// </summary>
		public CPTypeDef_ConcreteB4_Case4(
			CA1MasterControl cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			//Get name of this class type
			string	sTypeName = ""
						+ this.GetType().Name;

			//Variable #1. ALCW. Compression wall reinforcement yield stress or FRC compressive stress
			SetALCW(m_cMaster.GetDefaultDouble(
				sTypeName, "ALCW"));
			//Variable #1. PFS(1). Fixed soil side-pressure factor at level 1
			SetPFS1(m_cMaster.GetDefaultDouble(
				sTypeName, "PFS(1)"));
			//Variable #1. PFS(2). Fixed soil side-pressure factor at level 2
			SetPFS2(m_cMaster.GetDefaultDouble(
				sTypeName, "PFS(2)"));
			//Variable #1. PFS(3). Fixed soil side-pressure factor at level 3
			SetPFS3(m_cMaster.GetDefaultDouble(
				sTypeName, "PFS(3)"));
			//Variable #1. PFS(4). Fixed soil side-pressure factor at level 4
			SetPFS4(m_cMaster.GetDefaultDouble(
				sTypeName, "PFS(4)"));
			//Variable #1. PT. Pressure Force on Sled Box
			SetPT(m_cMaster.GetDefaultDouble(
				sTypeName, "PT"));
			//Variable #1. SRATIO. Interface Stiffness Ratio
			SetSRATIO(m_cMaster.GetDefaultDouble(
				sTypeName, "SRATIO"));
			//Variable #1. TBI. Bearing Interface Thickness
			SetTBI(m_cMaster.GetDefaultDouble(
				sTypeName, "TBI"));
		}

		//--------------------
		//Import and export routines

		public bool ReadLine_B4(
			string				sLine,
			CA1MasterControl	cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			// The fields are read one by one, so a failure partway keeps the new values already
			// read and leaves the rest unchanged. The error is only written to the console, and
			// the method still returns true.
			try {
				//Local variables
				string	sValue = "";
				// ToString is not overridden here, so it gives the full type name, such as
				// "CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case4".
				string	sCheck = this.ToString();
				//Local variables
				string[]	sList = sCheck.Split(new char[1] {'.'});
				// Index 1 is the class name only while the namespace holds no dot. A deeper
				// namespace would pick a namespace segment instead, and every key lookup below
				// would miss.
				string	sClassName = sList[1];

				//Read variables one at a time, in order
				sValue = cMaster.ReadVariable(sLine, sClassName + ".PT");
				// Keys are read in the same order that GetLine writes them. Keep both lists
				// matched when adding or reordering variables.
				m_dPT = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".PFS(1)");
				m_dPFS1 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".PFS(2)");
				m_dPFS2 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".PFS(3)");
				m_dPFS3 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".PFS(4)");
				m_dPFS4 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".ALCW");
				m_dALCW = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".TBI");
				m_dTBI = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".SRATIO");
				m_dSRATIO = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
			}
			catch (System.Exception e) {
				// The exception is swallowed, so callers cannot tell a bad line from a good one.
				System.Console.WriteLine ("Exception: {0}", e.ToString());
			}

			//Default return
			return true;
		}

		/// <summary>
		/// Always returns true. An exception from the writer is not caught here and reaches the
		/// caller.
		/// </summary>
		public bool WriteLine_B4(
			StreamWriter	writer)
		{
			//Write the line into the file
			string	sLine = GetLine();
			writer.WriteLine(sLine);

			//Default return
			return true;
		}

		/// <summary>
		/// m_cMaster is set only by the master-taking constructor or by ReadLine_B4. After the
		/// parameterless constructor alone it is null, and this call throws.
		/// </summary>
		public string GetLine()
		{
			//Get class name
			string	sClassName = this.GetType().Name;

			//Temporary code string
			string	sCode;

			//Variables, each one in order
			sCode = m_cMaster.GetInputLineCode(sClassName, "PT");
			// GetInputLineCode is keyed on the first variable, PT. If the variable order changes,
			// that key must change with it.
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "PT", m_dPT);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "PFS(1)", m_dPFS1);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "PFS(2)", m_dPFS2);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "PFS(3)", m_dPFS3);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "PFS(4)", m_dPFS4);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "ALCW", m_dALCW);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "TBI", m_dTBI);
			sCode = sCode + m_cMaster.GetInputDouble(sClassName, "SRATIO", m_dSRATIO);

			//Default return
			return sCode;
		}

//--------------------
//Accessors

//Variable #1. PT. Pressure Force on Sled Box

		public double GetPT()
			{return m_dPT;}
		public void SetPT(double dPT)
			{m_dPT = dPT;}

//Variable #1. PFS(1). Fixed soil side-pressure factor at level 1

		public double GetPFS1()
			{return m_dPFS1;}
		public void SetPFS1(double dPFS1)
			{m_dPFS1 = dPFS1;}

//Variable #1. PFS(2). Fixed soil side-pressure factor at level 2

		public double GetPFS2()
			{return m_dPFS2;}
		public void SetPFS2(double dPFS2)
			{m_dPFS2 = dPFS2;}

//Variable #1. PFS(3). Fixed soil side-pressure factor at level 3

		public double GetPFS3()
			{return m_dPFS3;}
		public void SetPFS3(double dPFS3)
			{m_dPFS3 = dPFS3;}

//Variable #1. PFS(4). Fixed soil side-pressure factor at level 4

		public double GetPFS4()
			{return m_dPFS4;}
		public void SetPFS4(double dPFS4)
			{m_dPFS4 = dPFS4;}

//Variable #1. ALCW. Compression wall reinforcement yield stress or FRC compressive stress

		public double GetALCW()
			{return m_dALCW;}
		public void SetALCW(double dALCW)
			{m_dALCW = dALCW;}

//Variable #1. TBI. Bearing Interface Thickness

		public double GetTBI()
			{return m_dTBI;}
		public void SetTBI(double dTBI)
			{m_dTBI = dTBI;}

//Variable #1. SRATIO. Interface Stiffness Ratio

		public double GetSRATIO()
			{return m_dSRATIO;}
		public void SetSRATIO(double dSRATIO)
			{m_dSRATIO = dSRATIO;}
	}
}
