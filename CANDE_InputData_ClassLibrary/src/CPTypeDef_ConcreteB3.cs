/*
 * Holds one input record of ten values (a shape string, five doubles and four integers) and moves
 * it between master-control defaults, a parsed input line and a formatted output line. The
 * constructor that takes a CA1MasterControl fills every field from defaults keyed by the bare
 * class name. ReadLine_B3 overwrites the fields from a line of text, and GetLine with WriteLine_B3
 * turns them back into one line in a fixed field order. Every path goes through m_cMaster, so an
 * instance made with the parameterless constructor needs ReadLine_B3 to run before GetLine or
 * WriteLine_B3.
 */
using System;
using System.IO;
using System.Windows.Forms;



namespace CANDE_InputData_ClassLibrary
{
	public class CPTypeDef_ConcreteB3
	{
		/// <summary>
		/// Each field pairs with a master key that is its name without the type prefix, for example
		/// m_dPFSY with "PFSY".
		/// </summary>
		private string m_sRSHAPE;
		private double m_dPFSY;
		private double m_dPSE;
		private double m_dPSNU;
		private double m_dSLI;
		private double m_dSLO;
		private int m_iNI;
		private int m_iNO;
		private int m_iNC1;
		private int m_iNONLIN;

		/// <summary>
		/// Null after the parameterless constructor until ReadLine_B3 assigns it.
		/// </summary>
		private CA1MasterControl m_cMaster;


		//~ Constructors ...............................................................
		#region Constructors

		public CPTypeDef_ConcreteB3()
		{

		} //CPTypeDef_ConcreteB3(void)

		/// <summary>
		/// Defaults are looked up under GetType().Name, which is "CPTypeDef_ConcreteB3". Each
		/// setter touches only its own field, so the alphabetical order of these calls has no
		/// effect.
		/// </summary>
		public CPTypeDef_ConcreteB3(CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Set the Variable Values to the Defaults
			SetNC1((int)m_cMaster.GetDefaultInt(sElementName, "NC1"));
			SetNI((int)m_cMaster.GetDefaultInt(sElementName, "NI"));
			SetNO((int)m_cMaster.GetDefaultInt(sElementName, "NO"));
			SetNONLIN((int)m_cMaster.GetDefaultInt(sElementName, "NONLIN"));
			SetPFSY((double)m_cMaster.GetDefaultDouble(sElementName, "PFSY"));
			SetPSE((double)m_cMaster.GetDefaultDouble(sElementName, "PSE"));
			SetPSNU((double)m_cMaster.GetDefaultDouble(sElementName, "PSNU"));
			SetRSHAPE((string)m_cMaster.GetDefaultString(sElementName, "RSHAPE"));
			SetSLI((double)m_cMaster.GetDefaultDouble(sElementName, "SLI"));
			SetSLO((double)m_cMaster.GetDefaultDouble(sElementName, "SLO"));

		} //CPTypeDef_ConcreteB3(CA1MasterControl cMaster)


		#endregion




		//~ Methods ....................................................................
		#region Methods

		public bool ReadLine_B3(string sLine, CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Code variables
			string sCode;
			string[] splitstring;


			//--- Read the element code
			string sRead = ""; 



			//--- Get the element name of this class
			string sElementName = this.ToString();
			// ToString gives the namespace-qualified name, so index 1 of the split is the same
			// bare class name the constructor uses, as long as the namespace itself contains no
			// dot.
			splitstring = sElementName.Split('.');
			sElementName = splitstring[1];


			// Fields are assigned one at a time. If a conversion throws, fields already read keep
			// their new values and later ones keep their old values. The exception only reaches
			// the console, and the method still returns true.
			try
			{

				// RSHAPE keeps the raw text from ReadVariable, with no InitDefaultValue step and
				// no conversion.
				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".RSHAPE");
				m_sRSHAPE = sCode;


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PFSY");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPFSY = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PSE");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPSE = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PSNU");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPSNU = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".SLI");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dSLI = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".SLO");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dSLO = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".NI");
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				// Convert.ToInt32 throws on text such as "2.0", and that would end the read here,
				// leaving NO, NC1 and NONLIN unchanged.
				m_iNI = System.Convert.ToInt32(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".NO");
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				m_iNO = System.Convert.ToInt32(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".NC1");
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				m_iNC1 = System.Convert.ToInt32(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".NONLIN");
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				m_iNONLIN = System.Convert.ToInt32(sRead);

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}


			return true;



		} //ReadLine_B3




		/// <summary>
		/// Writes one line, GetLine's result plus the writer's newline. The writer is neither
		/// flushed nor closed here.
		/// </summary>
		public bool WriteLine_B3(StreamWriter writer)
		{
			//--- Obtains the formated input line
			string sWriteLine = GetLine();

			//--- Write Line to File
			writer.WriteLine(sWriteLine);


			return true;
		} //WriteLine_B3



		public string GetLine()
		{
			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Formated input line
			string sLine;


			// The line starts with the code the master gives for the first field, and the values
			// then follow in the same order ReadLine_B3 reads them.
			sLine = m_cMaster.GetInputLineCode(sElementName, "RSHAPE");
			sLine += m_cMaster.GetInputString(sElementName, "RSHAPE", m_sRSHAPE);
			// Five literal spaces go between RSHAPE and PFSY, on top of any padding the master
			// adds.
			sLine += "     ";
			sLine += m_cMaster.GetInputDouble(sElementName, "PFSY", m_dPFSY);
			sLine += m_cMaster.GetInputDouble(sElementName, "PSE", m_dPSE);
			sLine += m_cMaster.GetInputDouble(sElementName, "PSNU", m_dPSNU);
			sLine += m_cMaster.GetInputDouble(sElementName, "SLI", m_dSLI);
			sLine += m_cMaster.GetInputDouble(sElementName, "SLO", m_dSLO);
			sLine += m_cMaster.GetInputInt(sElementName, "NI", m_iNI);
			sLine += m_cMaster.GetInputInt(sElementName, "NO", m_iNO);
			sLine += m_cMaster.GetInputInt(sElementName, "NC1", m_iNC1);
			sLine += m_cMaster.GetInputInt(sElementName, "NONLIN", m_iNONLIN);


			//--- Return the formatted line for CANDE.dat
			return sLine;

		} //GetLine




		#endregion




		//~ Get Set ....................................................................

		#region Get Set

		public string GetRSHAPE()
		{
			return m_sRSHAPE;
		}

		/// <summary>
		/// Setters store values as given with no range or null check, and GetLine formats whatever
		/// is held.
		/// </summary>
		public void SetRSHAPE(string sRSHAPE)
		{
			m_sRSHAPE = sRSHAPE;
		}

		public double GetPFSY()
		{
			return m_dPFSY;
		}

		public void SetPFSY(double dPFSY)
		{
			m_dPFSY = dPFSY;
		}

		public double GetPSE()
		{
			return m_dPSE;
		}

		public void SetPSE(double dPSE)
		{
			m_dPSE = dPSE;
		}

		public double GetPSNU()
		{
			return m_dPSNU;
		}

		public void SetPSNU(double dPSNU)
		{
			m_dPSNU = dPSNU;
		}

		public double GetSLI()
		{
			return m_dSLI;
		}

		public void SetSLI(double dSLI)
		{
			m_dSLI = dSLI;
		}

		public double GetSLO()
		{
			return m_dSLO;
		}

		public void SetSLO(double dSLO)
		{
			m_dSLO = dSLO;
		}

		public int GetNI()
		{
			return m_iNI;
		}

		public void SetNI(int iNI)
		{
			m_iNI = iNI;
		}

		public int GetNO()
		{
			return m_iNO;
		}

		public void SetNO(int iNO)
		{
			m_iNO = iNO;
		}

		public int GetNC1()
		{
			return m_iNC1;
		}

		public void SetNC1(int iNC1)
		{
			m_iNC1 = iNC1;
		}

		public int GetNONLIN()
		{
			return m_iNONLIN;
		}

		public void SetNONLIN(int iNONLIN)
		{
			m_iNONLIN = iNONLIN;
		}

		#endregion



	} //CPTypeDef_ConcreteB3
}
