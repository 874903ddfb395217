/*
 * Holds one input record of seven mixed integer and double values and moves it between
 * master-control defaults, a parsed input line and a formatted output line. The constructor takes
 * a flag deciding whether defaults are loaded at all. ReadLine_CX4 replaces every field from text,
 * and GetLine with WriteLine_CX4 writes them back in the same interleaved order. m_cMaster must be
 * set, by that constructor or by ReadLine_CX4, before GetLine or WriteLine_CX4 is used.
 */
using System;
using System.IO;
using System.Windows.Forms;



namespace CANDE_InputData_ClassLibrary
{
	public class CSolutionLevel2_CX4
	{
		/// <summary>
		/// Integer and double fields alternate. Each field's type decides both the tag passed to
		/// InitDefaultValue and the formatter GetLine calls.
		/// </summary>
		private int m_iNU;
		private int m_iIFLAG1;
		private double m_dBV1;
		private int m_iIFLAG2;
		private double m_dBV2;
		private double m_dBV3;
		private int m_iIA;

		/// <summary>
		/// Null after the parameterless constructor until ReadLine_CX4 assigns it.
		/// </summary>
		private CA1MasterControl m_cMaster;


		//~ Constructors ...............................................................
		#region Constructors

		public CSolutionLevel2_CX4()
		{

		} //CSolutionLevel2_CX4(void)

		/// <summary>
		/// With bSetDefault false, every field stays at its language default (0 or 0.0) and only
		/// the master is stored.
		/// </summary>
		public CSolutionLevel2_CX4(CA1MasterControl cMaster, bool bSetDefault)
		{
			//--- The master data control
			m_cMaster = cMaster;

			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Set the Variable Values to the Defaults
			if (bSetDefault == true)
			{
				// NU gets no default here, so it stays 0 until ReadLine_CX4 or SetNU assigns it.
				SetBV1((double)m_cMaster.GetDefaultDouble(sElementName, "BV(1)"));
				SetBV2((double)m_cMaster.GetDefaultDouble(sElementName, "BV(2)"));
				SetBV3((double)m_cMaster.GetDefaultDouble(sElementName, "BV(3)"));
				SetIA((int)m_cMaster.GetDefaultInt(sElementName, "IA"));
				SetIFLAG1((int)m_cMaster.GetDefaultInt(sElementName, "IFLAG(1)"));
				SetIFLAG2((int)m_cMaster.GetDefaultInt(sElementName, "IFLAG(2)"));
			}

		} //CSolutionLevel2_CX4(CA1MasterControl cMaster, bool bSetDefault)


		#endregion




		//~ Methods ....................................................................
		#region Methods

		public bool ReadLine_CX4(string sLine, CA1MasterControl cMaster)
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
			// Index 1 of the split gives the bare class name while the namespace has no dot.
			splitstring = sElementName.Split('.');
			sElementName = splitstring[1];


			// If a conversion throws, earlier fields keep the new values, later fields keep their
			// old ones, the exception is printed and true is returned.
			try
			{

				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".NU");
				// Convert.ToInt32 throws on text such as "1.5". That would stop the read before
				// IFLAG(1) and leave all later fields unchanged.
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				m_iNU = System.Convert.ToInt32(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".IFLAG(1)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				m_iIFLAG1 = System.Convert.ToInt32(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".BV(1)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dBV1 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".IFLAG(2)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				m_iIFLAG2 = System.Convert.ToInt32(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".BV(2)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dBV2 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".BV(3)");
				sRead = m_cMaster.InitDefaultValue(sCode, "Double");
				m_dBV3 = System.Convert.ToDouble(sRead);


				sCode = m_cMaster.ReadVariable(sLine, sElementName + ".IA");
				sRead = m_cMaster.InitDefaultValue(sCode, "Int");
				m_iIA = System.Convert.ToInt32(sRead);

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception: {0}", e.ToString());
			}


			return true;



		} //ReadLine_CX4




		/// <summary>
		/// Writes one line from GetLine plus a newline, without flushing or closing the writer.
		/// </summary>
		public bool WriteLine_CX4(StreamWriter writer)
		{
			//--- Obtains the formated input line
			string sWriteLine = GetLine();

			//--- Write Line to File
			writer.WriteLine(sWriteLine);


			return true;
		} //WriteLine_CX4



		public string GetLine()
		{
			//--- Get the element name of this class
			string sElementName = this.GetType().Name;

			//--- Formated input line
			string sLine;


			// The line code is keyed by "NU". The values follow as NU, IFLAG(1), BV(1), IFLAG(2),
			// BV(2), BV(3), IA, the same order ReadLine_CX4 uses.
			sLine = m_cMaster.GetInputLineCode(sElementName, "NU");
			sLine += m_cMaster.GetInputInt(sElementName, "NU", m_iNU);
			sLine += m_cMaster.GetInputInt(sElementName, "IFLAG(1)", m_iIFLAG1);
			sLine += m_cMaster.GetInputDouble(sElementName, "BV(1)", m_dBV1);
			sLine += m_cMaster.GetInputInt(sElementName, "IFLAG(2)", m_iIFLAG2);
			sLine += m_cMaster.GetInputDouble(sElementName, "BV(2)", m_dBV2);
			sLine += m_cMaster.GetInputDouble(sElementName, "BV(3)", m_dBV3);
			sLine += m_cMaster.GetInputInt(sElementName, "IA", m_iIA);


			//--- Return the formatted line for CANDE.dat
			return sLine;

		} //GetLine




		#endregion




		//~ Get Set ....................................................................

		#region Get Set

		public int GetNU()
		{
			return m_iNU;
		}

		/// <summary>
		/// Setters assign without any range check.
		/// </summary>
		public void SetNU(int iNU)
		{
			m_iNU = iNU;
		}

		public int GetIFLAG1()
		{
			return m_iIFLAG1;
		}

		public void SetIFLAG1(int iIFLAG1)
		{
			m_iIFLAG1 = iIFLAG1;
		}

		public double GetBV1()
		{
			return m_dBV1;
		}

		public void SetBV1(double dBV1)
		{
			m_dBV1 = dBV1;
		}

		public int GetIFLAG2()
		{
			return m_iIFLAG2;
		}

		public void SetIFLAG2(int iIFLAG2)
		{
			m_iIFLAG2 = iIFLAG2;
		}

		public double GetBV2()
		{
			return m_dBV2;
		}

		public void SetBV2(double dBV2)
		{
			m_dBV2 = dBV2;
		}

		public double GetBV3()
		{
			return m_dBV3;
		}

		public void SetBV3(double dBV3)
		{
			m_dBV3 = dBV3;
		}

		public int GetIA()
		{
			return m_iIA;
		}

		public void SetIA(int iIA)
		{
			m_iIA = iIA;
		}

		#endregion



	} //CSolutionLevel2_CX4
}
