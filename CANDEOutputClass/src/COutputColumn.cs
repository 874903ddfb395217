/*
 * Holds one output column's settings and its values: four heading rows, number format, units,
 * conversion factor, value type and cell width, with the values kept in the order they were added
 * in OutColumn.
 */
using System;

namespace CANDEOutputClass
{
    public class COutputColumn
    {
        /// <summary>
        /// Heading rows from top to bottom; AddColumn fills them from the bottom up.
        /// </summary>
        public string[] sColHeader = new string[4];
        
        public string sFmt;
        public string sTest;
        public string sUnits;
        
        public double dConvFactor;
   
        public System.Collections.ArrayList OutColumn = new System.Collections.ArrayList();
        
        public enum ValueType
        {
            Integer,
            Double,
            String,
            // The same three types under the other names the callers use.
            INTEGER = Integer, DOUBLE = Double, STRING = String, Floating = Double
        }

        public ValueType eValType;

        public int iwidth;

        public COutputColumn()
        {
        }
    }
}
