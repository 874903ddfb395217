/*
 * Builds fixed-width text tables. Columns are defined in order with AddColumn, and values are
 * appended to each column with AddValue. GetHeading and GetLine then render the heading block and
 * one data row over all columns, over a range, or over a chosen list of column indexes. A column's
 * index is its position in m_OutColumn, and row n is the nth value added to each column, so every
 * column in a printed row needs at least n+1 values. Indent, spacing and the exponent flag are
 * shared settings read at render time, so set them before rendering. GetHeadingCSV gives a
 * one-line comma-separated heading.
 */
using System;
using System.Linq;
using System.Windows.Forms;


namespace CANDEOutputClass
{
    public class COutputTable
    {

        /// <summary>
        /// When true, GetLine prints every Double column in scientific notation even if the normal
        /// format fits.
        /// </summary>
        private bool m_bExpon;
        //the main data table.  m_OutColumn is an array list.
        //  each item in the array list is information about
        //  about an output column.

        private DataGridView m_DataTable = new DataGridView();

        /// <summary>
        /// Column definitions in the order AddColumn added them; the index into this list is the
        /// column number every other method takes.
        /// </summary>
        public System.Collections.ArrayList m_OutColumn = new System.Collections.ArrayList();

        /// <summary>
        /// Appended after every cell, the last one included, in both headings and data lines.
        /// </summary>
        private string m_sSpacing = " ";

        /// <summary>
        /// Prefix of every heading, units and data line.
        /// </summary>
        private string m_sIndent = "     ";

        //the current column
        public COutputColumn otColumn = new COutputColumn();


        public bool bPrintOutput = true;


        public COutputTable()
        {
        }

        /// <summary>
        /// iWidth is the cell width in characters used to center headings and pad numbers; dConv
        /// multiplies Double values only at print time, so stored values stay in input units.
        /// </summary>
        public void AddColumn(string sHeading, string sFormat, string sUnits, 
            double dConv, int iWidth, COutputColumn.ValueType vType)
        {
            COutputColumn ColOut = new COutputColumn();

            ColOut.dConvFactor = dConv;
            ColOut.sFmt = sFormat;
            ColOut.eValType = vType;


            //Intending to parse Heading into four sections and store
            //  to be able to create a multi-line heading.
            //  Top row may not be filled.
            char[] Delimiters = new char[1];
            Delimiters[0] = ' ';
            string[] Words;
            // Splits on single spaces only; words fill the heading rows bottom up so the last word
            // always lands on row 3. With more than four words, the leading extra words share
            // row 0.
            Words = sHeading.Split(Delimiters);

            // Example: "Max Axial Stress" gives rows "", "Max", "Axial", "Stress". An empty
            // heading yields one empty word, so all four rows are blank, and double spaces yield
            // empty words that take up a row.
            if (Words.Length == 1)
            {
                ColOut.sColHeader[0] = "";
                ColOut.sColHeader[1] = "";
                ColOut.sColHeader[2] = "";
                ColOut.sColHeader[3] = Words[0];
            }
            else if (Words.Length == 2)
            {
                ColOut.sColHeader[0] = "";
                ColOut.sColHeader[1] = "";
                ColOut.sColHeader[2] = Words[0];
                ColOut.sColHeader[3] = Words[1];
            }
            else if (Words.Length == 3)
            {
                ColOut.sColHeader[0] = "";
                ColOut.sColHeader[1] = Words[0];
                ColOut.sColHeader[2] = Words[1];
                ColOut.sColHeader[3] = Words[2];
            }
            else
            {
                // Five words "A B C D E" give row 0 "A B", then "C", "D" and "E".
                ColOut.sColHeader[0] = string.Join(" ", Words, 0, Words.Length - 3);
                ColOut.sColHeader[1] = Words[Words.Length - 3];
                ColOut.sColHeader[2] = Words[Words.Length - 2];
                ColOut.sColHeader[3] = Words[Words.Length - 1];
            }


            ColOut.sUnits = sUnits;

            ColOut.iwidth = iWidth;

            m_OutColumn.Add(ColOut);
            

        }

        /// <summary>
        /// Appends to the end of column icol. Rows are positional, so values must be added in the
        /// same row order in every column. The overload used must match the column's eValType,
        /// because GetLine unboxes by that type.
        /// </summary>
        public void AddValue(int icol, int ivalue)
        {

            COutputColumn dCol = (COutputColumn)m_OutColumn[icol];

            dCol.OutColumn.Add(ivalue);
        }

        public void AddValue(int icol, string svalue)
        {

            COutputColumn dCol = (COutputColumn)m_OutColumn[icol];

            dCol.OutColumn.Add(svalue);
        }

        public void AddValue(int icol, double dvalue)
        {

            COutputColumn dCol = (COutputColumn)m_OutColumn[icol];

            

            dCol.OutColumn.Add(dvalue);
        }

        /// <summary>
        /// Returns the stored value without applying dConvFactor; works only for values added as
        /// double, since unboxing a boxed int or string as double throws InvalidCastException.
        /// </summary>
        public double GetValue(int iRow, int iCol)
        {
            COutputColumn dCol = (COutputColumn)m_OutColumn[iCol];

            double a = (double) dCol.OutColumn[iRow];
           
            return a;
        }

        public string GetFormat(int iCol)
        {
            COutputColumn dCol = (COutputColumn)m_OutColumn[iCol];

            return dCol.sFmt;
        }

        public string GetUnits(int iCol)
        {

            COutputColumn dCol = (COutputColumn)m_OutColumn[iCol];

            return dCol.sUnits;

        }

        public int GetWidth(int iCol)
        {
            COutputColumn dCol = (COutputColumn)m_OutColumn[iCol];

            return dCol.iwidth;
        }

        public string GetHeading()
        {


            int iStart = 0;
            int iNumColumns = m_OutColumn.Count;


            return GetHeading(iStart, iNumColumns);
        }

        /// <summary>
        /// iend is exclusive: (2, 5) renders columns 2, 3 and 4; an iend below istart gives a
        /// negative array size and throws.
        /// </summary>
        public string GetHeading(int istart, int iend)
        {
            int[] iAry = new int[iend - istart];

            for (int iAryIndex = 0; iAryIndex < iAry.Length; iAryIndex++)
            {
                iAry[iAryIndex] = istart + iAryIndex;
            }


            return GetHeading(iAry);

        }

        public string GetHeading(int[] iary)
        {

            string sValue = "";
            string sHeading = "";

            // Rows 0 to 3 of every heading; a row whose cells are all blank is skipped, so with
            // one-word headings only row 3 is printed.
            for (int j = 0; j < 4; j++)
            {
                sValue = m_sIndent;

                for (int iaryIndex = 0; iaryIndex < iary.Length; iaryIndex++)
                {
                    COutputColumn dCol = (COutputColumn)m_OutColumn[iary[iaryIndex]];

                    //full width of the box for this
                    //  column.
                    int iwidth = dCol.iwidth;

                    int iLengthOfColHeading
                        = dCol.sColHeader[j].Length;

                    int iPreSpaces = Math.Max(0, 
                        (iwidth - iLengthOfColHeading) / 2);

                    int iPostSpaces = Math.Max(0, 
                        iwidth - iPreSpaces - iLengthOfColHeading);

                    // Centers the text: width 10 and "Stress" give 2 spaces on each side, while
                    // width 9 puts the odd space on the left ("  Stress "). Text longer than the
                    // width is not cut and pushes later cells to the right.
                    sValue = sValue
                                + dCol.sColHeader[j].PadRight(iPreSpaces + iLengthOfColHeading).PadLeft(iwidth);


                    sValue = sValue + m_sSpacing;
                }

                if (sValue.Trim() != "")
                {
                    sHeading = sHeading + sValue + System.Environment.NewLine;
                }

            }

            // Units row, centered the same way as the heading rows and dropped if every unit is
            // blank.
            sValue = m_sIndent;

            for (int iaryIndex = 0; iaryIndex < iary.Length; iaryIndex++)
            {
                COutputColumn dCol = (COutputColumn)m_OutColumn[iary[iaryIndex]];

                //width of the box for this
                //  column.
                int iwidth = dCol.iwidth;


                int iLengthOfUnits = dCol.sUnits.Length;


                int iPreSpaces = Math.Max(0, (iwidth - iLengthOfUnits) / 2);


                int iPostSpaces = Math.Max(0, iwidth - iPreSpaces - iLengthOfUnits);

                sValue = sValue
                    + dCol.sUnits.PadRight(iPreSpaces + iLengthOfUnits).PadLeft(iwidth);

                sValue = sValue + m_sSpacing;
            }

            if (sValue.Trim() != "")
            {
                sHeading = sHeading + sValue + System.Environment.NewLine;
            }

            return sHeading;
        }

        public string GetHeadingCSV()
        {
            int iStart = 0;
            int iEnd = m_OutColumn.Count;

            string sValue = "";
            string sHeading = "";

            for (int i = iStart; i < iEnd; i++)
            {
                COutputColumn dCol = (COutputColumn)m_OutColumn[i];

                for (int j = 0; j < 4; j++)
                {
                    // Each of the four rows is trimmed and followed by a space, so "", "", "Max",
                    // "Stress" gives "  Max Stress "; units are not included.
                    sValue = sValue + dCol.sColHeader[j].Trim() + " ";
                }

                // Every column, the last one included, ends with ", ".
                sValue = sValue + ", ";                
            }

            sHeading = sHeading + sValue + System.Environment.NewLine;

            return sHeading;
        }



        public string GetLine(int iRow)
        {
            int iStart = 0;
            int iNumColumns = m_OutColumn.Count;

            return GetLine(iRow, iStart, iNumColumns);
        }

        public string GetLine(int iRow, int istart, int iend)
        {
            int[] iAry = new int[iend - istart];

            for (int iAryIndex = 0; iAryIndex < iAry.Length; iAryIndex++)
            {
                iAry[iAryIndex] = istart + iAryIndex;
            }


            return GetLine(iRow, iAry);

        }

        /// <summary>
        /// irow must exist in every listed column, otherwise the ArrayList indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetLine(int irow, int[] iary)
        {
            string sValue = m_sIndent;

            for (int iaryIndex = 0; iaryIndex < iary.Length; iaryIndex++)
            {


                COutputColumn dCol = (COutputColumn)m_OutColumn[iary[iaryIndex]];

                if (dCol.eValType == COutputColumn.ValueType.Double)
                {
                    double dvalue = (double)dCol.OutColumn[irow];

                    //convert to output units
                    dvalue = dvalue * dCol.dConvFactor;

                    //need to see if it fits


                    string sValTest = dvalue.ToString(dCol.sFmt).PadLeft(dCol.iwidth);

                    // Falls back to scientific notation when the normal format overflows the width
                    // or SetExpon(true) was called.
                    if ((sValTest.Length > dCol.iwidth) || (GetExpon() == true))
					{
                        string sMantissa = "";
                        // Reserves 7 characters for the leading digit, the point, the
                        // four-character exponent part and a sign. Width 12 gives 5 digits and the
                        // format "0.00000E+00", so 1234.5678 prints as "1.23457E+03".
                        int iNumDigits = Math.Max(1, dCol.iwidth - 7);
                        string sL = "0." + sMantissa.PadLeft(iNumDigits, '0') + "E+00";

                        sValTest = dvalue.ToString(sL).PadLeft(dCol.iwidth);
                    }




                    sValue = sValue + sValTest;
                }
                else if (dCol.eValType == COutputColumn.ValueType.Integer)
                {
                    int ivalue = (int)dCol.OutColumn[irow];

                    // Integers use the default ToString and are right-aligned in the width.
                    sValue = sValue + ivalue.ToString().PadLeft(dCol.iwidth);
                }
                else if (dCol.eValType == COutputColumn.ValueType.String)
                {
                    string svalue = (string)dCol.OutColumn[irow];

                    // Strings are appended without padding or truncation, so their length alone
                    // decides where the next cell starts.
                    sValue = sValue + svalue;

                }

                sValue = sValue + m_sSpacing;


            }

            return sValue;
        }

       







        /// <summary>
        /// This setter and the spacing and exponent setters below affect only output produced after
        /// the call.
        /// </summary>
        public void SetIndent(string sIndent)
        {

            m_sIndent = sIndent;

        }

        public void SetSpacing(string sSpacing)
        {

            m_sSpacing = sSpacing;
        }

        public string GetSpacing()
        {

            return m_sSpacing;
        }

        public void SetExpon(bool bExpon)
        {
            m_bExpon = bExpon;
        }

        public bool GetExpon()
        {
            return m_bExpon;
        }



    }

}
