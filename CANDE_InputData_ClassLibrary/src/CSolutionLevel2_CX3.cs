using System;
using System.IO;

using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// (AS-SOLCX3)
	/// </summary>
	public class CSolutionLevel2_CX3
	{
		//(Object model variables)

		//NE. Number of Construction Epochs
		private int m_iNE;
		//NP(1). Construction Phases for Epoch 1
		private int m_iNP1;
		//NP(2). Construction Phases for Epoch 2
		private int m_iNP2;
		//NP(3). Construction Phases for Epoch 3
		private int m_iNP3;
		//NP(4). Construction Phases for Epoch 4
		private int m_iNP4;
		//NP(5). Construction Phases for Epoch 5
		private int m_iNP5;
		//NP(6). Construction Phases for Epoch 6
		private int m_iNP6;

		//(Master object pointer)
		private CA1MasterControl	m_cMaster;
		//--------------------
		//Constructor routines

		public CSolutionLevel2_CX3()
		{
			//Initialize pointers to "nothing"
			//	(Prevent problems in destructor)
			//(none)
		}

		/// <summary>
		/// When bSetDefault is false, every count stays at the int default of 0. Such a record is
		/// expected to be filled by ReadLine_CX3 or the setters.
		/// </summary>
		public CSolutionLevel2_CX3(
			CA1MasterControl	cMaster,
			bool				bSetDefault)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			//Get name of this class type
			string	sTypeName = ""
						+ this.GetType().Name;

			//Check default is to be set
			if (bSetDefault == true) {

				//Variable #1. NE. Number of Construction Epochs
				SetNE(m_cMaster.GetDefaultInt(
					sTypeName, "NE"));
				//Variable #1. NP(1). Construction Phases for Epoch 1
				SetNP1(m_cMaster.GetDefaultInt(
					sTypeName, "NP(1)"));
				//Variable #1. NP(2). Construction Phases for Epoch 2
				SetNP2(m_cMaster.GetDefaultInt(
					sTypeName, "NP(2)"));
				//Variable #1. NP(3). Construction Phases for Epoch 3
				SetNP3(m_cMaster.GetDefaultInt(
					sTypeName, "NP(3)"));
				//Variable #1. NP(4). Construction Phases for Epoch 4
				SetNP4(m_cMaster.GetDefaultInt(
					sTypeName, "NP(4)"));
				//Variable #1. NP(5). Construction Phases for Epoch 5
				SetNP5(m_cMaster.GetDefaultInt(
					sTypeName, "NP(5)"));
				//Variable #1. NP(6). Construction Phases for Epoch 6
				SetNP6(m_cMaster.GetDefaultInt(
					sTypeName, "NP(6)"));

			}
		}

		//--------------------
		//Import and export routines

		public bool ReadLine_CX3(
			string				sLine,
			CA1MasterControl	cMaster)
		{
			//Initialize pointer
			m_cMaster = cMaster;

			// A failed conversion is only logged. Counts read before it are kept, the rest keep
			// their previous values, and true is still returned.
			try {
				//Local variables
				string	sValue = "";
				// The class name is taken from the full type name split on '.', and index 1
				// assumes a namespace with no dot.
				string	sCheck = this.ToString();
				//Local variables
				string[]	sList = sCheck.Split(new char[1] {'.'});
				string	sClassName = sList[1];

				//Read variables one at a time, in order
				sValue = cMaster.ReadVariable(sLine, sClassName + ".NE");
				// NE is read first, then NP(1) to NP(6). This order must stay the same as in
				// GetLine.
				m_iNE = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".NP(1)");
				m_iNP1 = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".NP(2)");
				m_iNP2 = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".NP(3)");
				m_iNP3 = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".NP(4)");
				m_iNP4 = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".NP(5)");
				m_iNP5 = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
				sValue = cMaster.ReadVariable(sLine, sClassName + ".NP(6)");
				m_iNP6 = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
			}
			catch (System.Exception e) {
				System.Console.WriteLine ("Exception: {0}", e.ToString());
			}

			//Default return
			return true;
		}

		/// <summary>
		/// Always returns true. Errors from the writer propagate as exceptions.
		/// </summary>
		public bool WriteLine_CX3(
			StreamWriter	writer)
		{
			//Write the line into the file
			string	sLine = GetLine();
			writer.WriteLine(sLine);

			//Default return
			return true;
		}

		/// <summary>
		/// This throws if m_cMaster was never set, which is the case after the parameterless
		/// constructor alone.
		/// </summary>
		public string GetLine()
		{
			//Get class name
			string	sClassName = this.GetType().Name;

			//Temporary code string
			string	sCode;

			//Variables, each one in order
			sCode = m_cMaster.GetInputLineCode(sClassName, "NE");
			// All six NP slots are written whatever the value of NE, so unused epochs still appear
			// with their stored counts.
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "NE", m_iNE);
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "NP(1)", m_iNP1);
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "NP(2)", m_iNP2);
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "NP(3)", m_iNP3);
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "NP(4)", m_iNP4);
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "NP(5)", m_iNP5);
			sCode = sCode + m_cMaster.GetInputInt(sClassName, "NP(6)", m_iNP6);

			//Default return
			return sCode;
		}

//--------------------
//Accessors

//Variable #1. NE. Number of Construction Epochs

		public int GetNE()
			{return m_iNE;}
		public void SetNE(int iNE)
			{m_iNE = iNE;}

//Variable #1. NP(1). Construction Phases for Epoch 1

		public int GetNP1()
			{return m_iNP1;}
		public void SetNP1(int iNP1)
			{m_iNP1 = iNP1;}

//Variable #1. NP(2). Construction Phases for Epoch 2

		public int GetNP2()
			{return m_iNP2;}
		public void SetNP2(int iNP2)
			{m_iNP2 = iNP2;}

//Variable #1. NP(3). Construction Phases for Epoch 3

		public int GetNP3()
			{return m_iNP3;}
		public void SetNP3(int iNP3)
			{m_iNP3 = iNP3;}

//Variable #1. NP(4). Construction Phases for Epoch 4

		public int GetNP4()
			{return m_iNP4;}
		public void SetNP4(int iNP4)
			{m_iNP4 = iNP4;}

//Variable #1. NP(5). Construction Phases for Epoch 5

		public int GetNP5()
			{return m_iNP5;}
		public void SetNP5(int iNP5)
			{m_iNP5 = iNP5;}

//Variable #1. NP(6). Construction Phases for Epoch 6

		public int GetNP6()
			{return m_iNP6;}
		public void SetNP6(int iNP6)
			{m_iNP6 = iNP6;}
	}
}
