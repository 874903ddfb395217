/*
 * Holds one CX2 node line: the node number NP and its x and y coordinates. The constructor either
 * takes defaults from CA1MasterControl or, with bSetDefault false, leaves all three at zero.
 * Either way it stores the master so GetLine works. ReadLine_CX2 fills the fields from a card
 * line, and GetLine formats them back for WriteLine_CX2.
 */
using System;
using System.IO;

namespace CANDE_InputData_ClassLibrary
{
	/// <summary>
	/// Summary description for CSolutionLevel2_CX2.
	/// </summary>
	public class CSolutionLevel2_CX2
   {
      private int m_iNP; // node identifier
      private double m_dXCOORD; // initial x-coord of node
      private double m_dYCOORD; // initial y-coord of node

      /// <summary>
      /// Stored by both the master constructor and ReadLine_CX2, and null after the parameterless
      /// constructor.
      /// </summary>
      private CA1MasterControl m_cMaster;

      //Constructors/Destructors

      public CSolutionLevel2_CX2()
      {
      }

      public CSolutionLevel2_CX2(CA1MasterControl cMaster, bool bSetDefault)
      {
         m_cMaster = cMaster;

         string objectType = GetType().Name;
         // With bSetDefault false, NP, XCOORD and YCOORD stay at 0, 0.0 and 0.0 until ReadLine_CX2
         // or the setters change them.
         if (bSetDefault)
         {
            SetNP(m_cMaster.GetDefaultInt(objectType, "NP"));
            SetXCOORD(m_cMaster.GetDefaultDouble(objectType, "XCOORD"));
            SetYCOORD(m_cMaster.GetDefaultDouble(objectType, "YCOORD"));
         }
      }

      //Methods

      public bool ReadLine_CX2(string sLine, CA1MasterControl cMaster)
      {
         m_cMaster = cMaster;

         try
         {
            string sValue = "";
            string sType = ToString();
            string[] as_vals = sType.Split('.');
            // "CANDE_InputData_ClassLibrary.CSolutionLevel2_CX2" splits into two parts, and index
            // 1 is the class name used as the key prefix.
            string objectType = as_vals[1]; // second string in array

            sValue = cMaster.ReadVariable(sLine, objectType + ".NP");
            // NP is converted as an integer and the coordinates as doubles. A failure part way
            // leaves the earlier fields updated and the later ones unchanged.
            m_iNP = Convert.ToInt32(cMaster.InitDefaultValue(sValue, "Int"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".XCOORD");
            m_dXCOORD = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));
            sValue = cMaster.ReadVariable(sLine, objectType + ".YCOORD");
            m_dYCOORD = Convert.ToDouble(cMaster.InitDefaultValue(sValue, "Double"));


         }

         catch (Exception e)
         {
            // Printed and swallowed, and true is returned regardless.
            Console.WriteLine("Exception: {0}", e.ToString());
         }

         return true;
      }

      public bool WriteLine_CX2(StreamWriter writer)
      {
         string sLine = GetLine();
         writer.WriteLine(sLine);

         return true;
      }

      public string GetLine()
      {
         string objectType = GetType().Name;
         string sLine;
         // The line code is keyed by NP, the first variable on the line.
         sLine = m_cMaster.GetInputLineCode(objectType, "NP"); // card instruction to be displaied on left

         sLine += m_cMaster.GetInputInt(objectType, "NP", m_iNP);
         // Five literal spaces sit between the node number and the x coordinate. They are added on
         // top of whatever width GetInputInt gives NP.
         sLine += "     ";
         sLine += m_cMaster.GetInputDouble(objectType, "XCOORD", m_dXCOORD);
         sLine += m_cMaster.GetInputDouble(objectType, "YCOORD", m_dYCOORD);

         return sLine;
      }

      //Gets

      public int GetNP()
      {
         return m_iNP;
      }

      public double GetXCOORD()
      {
         return m_dXCOORD;
      }

      public double GetYCOORD()
      {
         return m_dYCOORD;
      }

      //Sets

      public void SetNP(int iNP)
      {
         m_iNP = iNP;
      }

      public void SetXCOORD(double dXCOORD)
      {
         m_dXCOORD = dXCOORD;
      }

      public void SetYCOORD(double dYCOORD)
      {
         m_dYCOORD = dYCOORD;
      }

   }
}
