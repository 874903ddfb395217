/*
 * Holds one D1 soil-model card: the text value LIMIT, the integers I, ITYP and NUMLAYER, the
 * double DEN and the text value MATNAM. The master constructor seeds defaults, ReadLine_D1
 * overwrites all six from a card line through CA1MasterControl, and GetLine formats them back in
 * the same order for WriteLine_D1. Text fields are stored as read, with no InitDefaultValue step,
 * while every numeric field passes through InitDefaultValue before conversion.
 */
using System;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Summary description for CSoilModel_D1.
	/// </summary>
	public class CSoilModel_D1
   {
      private string m_sLIMIT;
      private int m_iI;
      private int m_iITYP;
      private double m_dDEN;
      private string m_sMATNAM;
      /// <summary>
      /// Read and written under the key NUMLAYER. The master constructor does not set it, so it
      /// stays 0 until ReadLine_D1 or SetNumLayers changes it.
      /// </summary>
      private int m_iNumLayers;
      
      /// <summary>
      /// Needed by GetLine. It stays null after the parameterless constructor until ReadLine_D1 or
      /// the master constructor sets it.
      /// </summary>
      private CA1MasterControl m_cMaster;

      //Constructors/Destructors

      public CSoilModel_D1()
      {
      }

      public CSoilModel_D1(CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;
         // The bare class name, CSoilModel_D1, is the key for the default lookups that follow.
         string objectType = GetType().Name;

         SetLIMIT(" "); // set to null space for no value default
         SetI(m_cMaster.GetDefaultInt(objectType, "I"));
         SetITYP(1); // set to 1 for only value ITYP can be
         SetDEN(m_cMaster.GetDefaultDouble(objectType, "DEN"));
         SetMATNAM(m_cMaster.GetDefaultString(objectType, "MATNAM"));
      }

      //Methods

      public bool ReadLine_D1(string sLine, CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;
         try
         {
            string sValue = "";
            string sType = ToString();
            string[] as_vals = sType.Split('.');
            // Splitting "CANDE_InputData_ClassLibrary.CSoilModel_D1" on '.' gives the bare class
            // name at index 1.
            string objectType = as_vals[1]; // second string in array

            sValue = cMaster.ReadVariable(sLine, objectType + ".LIMIT");
            // LIMIT is kept exactly as ReadVariable returned it, with no default substitution or
            // conversion. Whatever text comes back, blanks included, is stored.
            m_sLIMIT = sValue;
            sValue = cMaster.ReadVariable(sLine, objectType + ".I");
            m_iI = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".ITYP");
            // ITYP is read like any other integer, so a value on the card replaces the 1 set by
            // the master constructor.
            m_iITYP = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".DEN");
            m_dDEN = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".MATNAM");
            // MATNAM, like LIMIT, is stored as raw text.
            m_sMATNAM = sValue;
            sValue = cMaster.ReadVariable(sLine, objectType + ".NUMLAYER");
            // NUMLAYER is the last key read. A conversion failure here leaves the other five
            // already updated.
            m_iNumLayers = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));



         }

         catch (Exception e)
         {
            // Printed and swallowed, and true is returned whether or not every field was read.
            Console.WriteLine("Exception: {0}", e.ToString());
         }

         return true;
      }

      public bool WriteLine_D1(StreamWriter writer)
      {
         string sLine = GetLine();
         writer.WriteLine(sLine);

         return true;
      }

      public string GetLine()
      {
         string objectType = GetType().Name;
         string sLine;
         // The line code is keyed by LIMIT, the first variable. The fields follow in read order,
         // with each type sent to its matching formatter.
         sLine = m_cMaster.GetInputLineCode(objectType, "LIMIT"); // card instruction to be displaied on left

         sLine += m_cMaster.GetInputString(objectType, "LIMIT", m_sLIMIT);
         sLine += m_cMaster.GetInputInt(objectType, "I", m_iI);
         sLine += m_cMaster.GetInputInt(objectType, "ITYP", m_iITYP);
         sLine += m_cMaster.GetInputDouble(objectType, "DEN", m_dDEN);
         sLine += m_cMaster.GetInputString(objectType, "MATNAM", m_sMATNAM);
         // Written so that the value ReadLine_D1 took from NUMLAYER goes back out under the same
         // key.
         sLine += m_cMaster.GetInputInt(objectType, "NUMLAYER", m_iNumLayers);

         return sLine;
      }

      //Gets

      public string GetLIMIT()
      {
         return m_sLIMIT;
      }

      public int GetI()
      {
         return m_iI;
      }

      public int GetITYP()
      {
         return m_iITYP;
      }

      public double GetDEN()
      {
         return m_dDEN;
      }

      public string GetMATNAM()
      {
         return m_sMATNAM;
      }

      public int GetNumLayers()
      {
         return m_iNumLayers;
      }

      //Sets

      public void SetLIMIT(string sLIMIT)
      {
         m_sLIMIT = sLIMIT;
      }

      public void SetI(int iI)
      {
         m_iI = iI;
      }

      public void SetITYP(int iITYP)
      {
         m_iITYP = iITYP;
      }

      public void SetDEN(double dDEN)
      {
         m_dDEN = dDEN;
      }

      public void SetMATNAM(string sMATNAM)
      {
         m_sMATNAM = sMATNAM;
      }

      public void SetNumLayers(int iNumLayers)
      {
         m_iNumLayers = iNumLayers;
      }

   }
}
