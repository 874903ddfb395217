using System;
using System.IO;
using System.Windows.Forms;



namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Holds four real values, PT, PA, PI and PC, for one input line.
	/// </summary>
	public class CPTypeDef_PlasticB3_A_Smooth
	{
		private double m_dPT;
		private double m_dPA;
		private double m_dPI;
		private double m_dPC;

		private CA1MasterControl m_cMaster;


		//~ Constructors ...............................................................
		#region Constructors

		public CPTypeDef_PlasticB3_A_Smooth()
		{

		} //CPTypeDef_PlasticB3_A_Smooth(void)

		/// <summary>
		/// Defaults are applied alphabetically; the order on the line is PT, PA, PI, PC.
		/// </summary>
		public CPTypeDef_PlasticB3_A_Smooth(CA1MasterControl cMaster)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Set the Variable Values to the Defaults
			SetPA((double)m_cMaster.GetDefaultDouble(sElementName, "PA"));
			SetPC((double)m_cMaster.GetDefaultDouble(sElementName, "PC"));
			SetPI((double)m_cMaster.GetDefaultDouble(sElementName, "PI"));
			SetPT((double)m_cMaster.GetDefaultDouble(sElementName, "PT"));

		} //CPTypeDef_PlasticB3_A_Smooth(CA1MasterControl cMaster)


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
			// The element name is the part after the first dot of the full type name.
			splitstring = sElementName.Split('.');
			sElementName = splitstring[1];


			// If a conversion fails, that field and any later ones keep their earlier values and
			// the error is only written to the console.
			try
			{

				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PT");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPT = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PA");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPA = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PI");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPI = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".PC");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dPC = System.Convert.ToDouble(sRead);

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}


			// Returns true even when parsing failed.
			return true;



		} //ReadLine_B3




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


			// The line code comes from the PT entry, and the order must match ReadLine_B3.
			sLine = m_cMaster.GetInputLineCode(sElementName, "PT");
			sLine += m_cMaster.GetInputDouble(sElementName, "PT", m_dPT);
			sLine += m_cMaster.GetInputDouble(sElementName, "PA", m_dPA);
			sLine += m_cMaster.GetInputDouble(sElementName, "PI", m_dPI);
			sLine += m_cMaster.GetInputDouble(sElementName, "PC", m_dPC);


			//--- Return the formatted line for CANDE.dat
			return sLine;

		} //GetLine




		#endregion




		//~ Get Set ....................................................................

		#region Get Set

		public double GetPT()
		{
			return m_dPT;
		}

		public void SetPT(double dPT)
		{
			m_dPT = dPT;
		}

		public double GetPA()
		{
			return m_dPA;
		}

		public void SetPA(double dPA)
		{
			m_dPA = dPA;
		}

		public double GetPI()
		{
			return m_dPI;
		}

		public void SetPI(double dPI)
		{
			m_dPI = dPI;
		}

		public double GetPC()
		{
			return m_dPC;
		}

		public void SetPC(double dPC)
		{
			m_dPC = dPC;
		}

		#endregion



	} //CPTypeDef_PlasticB3_A_Smooth
}
