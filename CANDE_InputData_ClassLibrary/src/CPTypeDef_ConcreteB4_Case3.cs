/*
 * Holds the values of two input cards. The first six, PT, PTT, PTS, PTB, HH and HV, come from
 * ReadLine_B4 and go out through WriteLine_B4. The other six, AS1 to AS4, XL1 and TC, come from
 * ReadLine_B4b and go out through GetLine and WriteLine_B4b. The master constructor sets all
 * twelve from CA1MasterControl defaults for this class name. Only ReadLine_B4 stores the master
 * passed to it, so a caller that starts from the parameterless constructor must call ReadLine_B4
 * before either write method.
 */
using System;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Summary description for CPTypeDef_ConcreteBox4Case3.
	/// </summary>
	public class CPTypeDef_ConcreteB4_Case3
   {
      /// <summary>
      /// Values of the first card, set by ReadLine_B4 and written by WriteLine_B4.
      /// </summary>
      private double m_dPT;
      private double m_dPTT;
      private double m_dPTS;
      private double m_dPTB;
      private double m_dHH;
      private double m_dHV;
      /// <summary>
      /// Values of the second card, set by ReadLine_B4b and written by GetLine.
      /// </summary>
      private double m_dAS1;
      private double m_dAS2;
      private double m_dAS3;
      private double m_dAS4;
      private double m_dXL1;
      private double m_dTC;
      /// <summary>
      /// Set by the master constructor or by ReadLine_B4, never by ReadLine_B4b. Both write methods
      /// read it.
      /// </summary>
      private CA1MasterControl m_cMaster;

      //Constructors/Destructors

      public CPTypeDef_ConcreteB4_Case3()
      {
      }

      public CPTypeDef_ConcreteB4_Case3(CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;
         // The bare class name, CPTypeDef_ConcreteB4_Case3, is the key for all twelve default
         // lookups.
         string objectType = GetType().Name;

         SetAS1(m_cMaster.GetDefaultDouble(objectType, "AS1"));
         SetAS2(m_cMaster.GetDefaultDouble(objectType, "AS2"));
         SetAS3(m_cMaster.GetDefaultDouble(objectType, "AS3"));
         SetAS4(m_cMaster.GetDefaultDouble(objectType, "AS4"));
         SetHH(m_cMaster.GetDefaultDouble(objectType, "HH"));
         SetHV(m_cMaster.GetDefaultDouble(objectType, "HV"));
         SetPT(m_cMaster.GetDefaultDouble(objectType, "PT"));
         SetPTB(m_cMaster.GetDefaultDouble(objectType, "PTB"));
         SetPTS(m_cMaster.GetDefaultDouble(objectType, "PTS"));
         SetPTT(m_cMaster.GetDefaultDouble(objectType, "PTT"));
         SetTC(m_cMaster.GetDefaultDouble(objectType, "TC"));
         SetXL1(m_cMaster.GetDefaultDouble(objectType, "XL1"));
      }

      //Methods

      public bool ReadLine_B4(string sLine, CA1MasterControl cMaster)
      {
         // Storing the master here is what lets WriteLine_B4, WriteLine_B4b and GetLine run on an
         // object built with the parameterless constructor.
         m_cMaster = cMaster;
         try
         {
            string sValue = "";
            string sType = ToString();
            string[] as_vals = sType.Split('.');
            // "CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case3" splits into two parts, and
            // index 1 is the bare class name used as the key prefix.
            string objectType = as_vals[1]; // second string in array

            // The six first-card values are read in card order. A failure stops the read at that
            // value, so earlier fields are updated and later ones unchanged.
            sValue = cMaster.ReadVariable(sLine, objectType + ".PT");
            m_dPT = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PTT");
            m_dPTT = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PTS");
            m_dPTS = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".PTB");
            m_dPTB = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".HH");
            m_dHH = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".HV");
            m_dHV = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));

         }

         catch (Exception e)
         {
            // Printed and swallowed, and true is returned even when the read stopped part way.
            Console.WriteLine("Exception: {0}", e.ToString());
         }

         return true;
      }

      /// <summary>
      /// Reads the second card. It uses cMaster only for this call and does not store it, so
      /// m_cMaster stays whatever the constructor or ReadLine_B4 left.
      /// </summary>
      public bool ReadLine_B4b(string sLine, CA1MasterControl cMaster)
      {
         try
         {
            string sValue = "";
            string sType = ToString();
            string[] as_vals = sType.Split('.');
            // Same key prefix as ReadLine_B4, so both cards share the class-name namespace in the
            // master and differ only by variable name.
            string objectType = as_vals[1]; // second string in array

            // AS1 to AS4, XL1 and TC are read in this order, which is the order GetLine writes
            // them.
            sValue = cMaster.ReadVariable(sLine, objectType + ".AS1");
            m_dAS1 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".AS2");
            m_dAS2 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".AS3");
            m_dAS3 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".AS4");
            m_dAS4 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".XL1");
            m_dXL1 = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".TC");
            m_dTC = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
         }

         catch (Exception e)
         {
            // As with the first card, the error is printed and true is still returned.
            Console.WriteLine("Exception: {0}", e.ToString());
         }

         return true;

      }

      /// <summary>
      /// Builds the first card's line here rather than through GetLine, which serves only the
      /// second card. Its line code is looked up under PT.
      /// </summary>
      public bool WriteLine_B4(StreamWriter writer)
      {
         string objectType = GetType().Name;
         string sLine;
         sLine = m_cMaster.GetInputLineCode(objectType, "PT"); // card instruction to be displaied on left

         sLine += m_cMaster.GetInputDouble(objectType, "PT", m_dPT);
         sLine += m_cMaster.GetInputDouble(objectType, "PTT", m_dPTT);
         sLine += m_cMaster.GetInputDouble(objectType, "PTS", m_dPTS);
         sLine += m_cMaster.GetInputDouble(objectType, "PTB", m_dPTB);
         sLine += m_cMaster.GetInputDouble(objectType, "HH", m_dHH);
         sLine += m_cMaster.GetInputDouble(objectType, "HV", m_dHV);

         // One call writes one line holding only the six first-card values.
         writer.WriteLine(sLine);

         return true;
      }

      /// <summary>
      /// Writes the second card by way of GetLine, so its format is defined in one place.
      /// </summary>
      public bool WriteLine_B4b(StreamWriter writer)
      {
         string sLine = GetLine();
         writer.WriteLine(sLine);
         return true;
      }

      public string GetLine()
      {
         string objectType = GetType().Name;
         string sLine;
         // The second card's line code is keyed by AS1, its first variable. That lets the master
         // give it a different code from WriteLine_B4's line, even though both use the same class
         // name.
         sLine = m_cMaster.GetInputLineCode(objectType, "AS1"); // card instruction to be displaied on left

         sLine += m_cMaster.GetInputDouble(objectType, "AS1", m_dAS1);
         sLine += m_cMaster.GetInputDouble(objectType, "AS2", m_dAS2);
         sLine += m_cMaster.GetInputDouble(objectType, "AS3", m_dAS3);
         sLine += m_cMaster.GetInputDouble(objectType, "AS4", m_dAS4);
         sLine += m_cMaster.GetInputDouble(objectType, "XL1", m_dXL1);
         sLine += m_cMaster.GetInputDouble(objectType, "TC", m_dTC);

         return sLine;
      }

      //Gets

      public double GetPT()
      {
         return m_dPT;
      }

      public double GetPTT()
      {
         return m_dPTT;
      }

      public double GetPTS()
      {
         return m_dPTS;
      }

      public double GetPTB()
      {
         return m_dPTB;
      }

      public double GetHH()
      {
         return m_dHH;
      }

      public double GetHV()
      {
         return m_dHV;
      }

      public double GetAS1()
      {
         return m_dAS1;
      }

      public double GetAS2()
      {
         return m_dAS2;
      }

      public double GetAS3()
      {
         return m_dAS3;
      }

      public double GetAS4()
      {
         return m_dAS4;
      }

      public double GetXL1()
      {
         return m_dXL1;
      }

      public double GetTC()
      {
         return m_dTC;
      }

      //Sets

      public void SetPT(double dPT)
      {
         m_dPT = dPT;
      }

      public void SetPTT(double dPTT)
      {
         m_dPTT = dPTT;
      }

      public void SetPTS(double dPTS)
      {
         m_dPTS = dPTS;
      }

      public void SetPTB(double dPTB)
      {
         m_dPTB = dPTB;
      }

      public void SetHH(double dHH)
      {
         m_dHH = dHH;
      }

      public void SetHV(double dHV)
      {
         m_dHV = dHV;
      }

      public void SetAS1(double dAS1)
      {
         m_dAS1 = dAS1;
      }

      public void SetAS2(double dAS2)
      {
         m_dAS2 = dAS2;
      }

      public void SetAS3(double dAS3)
      {
         m_dAS3 = dAS3;
      }

      public void SetAS4(double dAS4)
      {
         m_dAS4 = dAS4;
      }

      public void SetXL1(double dXL1)
      {
         m_dXL1 = dXL1;
      }

      public void SetTC(double dTC)
      {
         m_dTC = dTC;
      }

   }
}
