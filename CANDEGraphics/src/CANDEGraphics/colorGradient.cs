/*
 * Maps a float onto a blue, green, red color ramp that is split into four equal bands between a
 * minimum and a maximum. SetGradient scans an array for both bounds, while SetMax and SetMin set
 * one bound each. Either route recomputes the band width and the three inner band boundaries that
 * GetColor compares against. Until one of these runs, the bounds, width and boundaries are all
 * zero. A title string is stored and returned alongside.
 */
using System;
using System.Drawing;

namespace CANDEGraphics
{
    #region colorGradient
    //***********************************************************************************************
    internal class colorGradient
    {
        // Rainbow gradient.  Starts at blue, goes to green, then to red
        private float m_maxValue;
        private float m_minValue;
        private float[] m_iIncrement = new float[3];
        private float range;
        private string m_sTitle;

        #region "colorGradient - functions"
        //..........................................................................
        public void SetGradient(float[] ValAry)
        {
            // Extreme sentinels let the first element replace both bounds; an empty array leaves
            // max below min and so gives a negative band width.
            m_maxValue = -9.999e23f;
            m_minValue = 9.999e23f;
            int icount = 0;
            for (icount = 0; icount != ValAry.Length; icount++)
            {
                m_maxValue = Math.Max(m_maxValue, ValAry[icount]);
                m_minValue = Math.Min(m_minValue, ValAry[icount]);
            }
            // Example: values from 0 to 8 give a band width of 2 and boundaries of 2, 4 and 6.
            range = ((m_maxValue - m_minValue) / 4);

            for (icount = 0; icount != m_iIncrement.Length; icount++)
            {
                m_iIncrement[icount] = m_minValue + (icount + 1) * range;
            }
        }
        //.......................................................................
        private void setRange()
        {
            range = (m_maxValue - m_minValue) / 4;

            for (int count = 0; count != m_iIncrement.Length; count++)
            {
                m_iIncrement[count] = m_minValue + (count + 1) * range;
            }
        }
        //.......................................................................
        public void SetMax(float maxValue)
        {
            m_maxValue = maxValue;
            // The shared setRange reads both bounds, so after SetMax alone the boundaries are
            // built from the old minimum until SetMin is also called.
            setRange();
        }
        //.......................................................................
        public void SetMin(float minValue)
        {
            m_minValue = minValue;
            setRange();
        }
        //.......................................................................
        public Color GetColor(float Value)
        {
            int Red = 0;
            int Green = 0;
            int Blue = 0;

            // First band: green rises from 0 toward 255 while blue stays full. With minimum 0 and
            // width 2, the value 1 gives green (int)(255*0.5) = 127.
            if ((Value >= m_minValue) && (Value < m_iIncrement[0]))
            {
                Red = 0;
                Green = (int)(255 * ((Value - m_minValue) / range));
                Blue = 255;
            }
            else if ((Value >= m_iIncrement[0]) && (Value < m_iIncrement[1]))
            {
                Red = 0;
                Green = 255;
                // Second band: blue fades out while green stays full, so the color moves from cyan
                // to green.
                Blue = (int)(255 - 255 * ((Value - m_iIncrement[0]) / range));
            }
            else if ((Value >= m_iIncrement[1]) && (Value < m_iIncrement[2]))
            {
                Red = (int)(255 * ((Value - m_iIncrement[1]) / range));
                Green = 255;
                Blue = 0;
            }
            else if ((Value >= m_iIncrement[2]) && (Value <= m_maxValue))
            {
                Red = 255;
                // When every input is equal, all boundaries equal the minimum and that value lands
                // in this band. The zero-width guard then avoids dividing by zero and yields pure
                // red.
                Green = (range == 0) ? 0 : (int)(255 - 255 * ((Value - m_iIncrement[2]) / range));
                Blue = 0;
            }
            else if (Value > m_maxValue)
            {
                Red = 255;
                Green = 0;
                Blue = 0;
            }
            else if (Value < m_minValue)
            {
                Red = 0;
                Green = 0;
                Blue = 255;
            }

            Color c1 = Color.FromArgb(Red, Green, Blue);
            return c1;
        }
        //.......................................................................
        public float GetIncrement(int incr)
        {
            // Only indexes 0 to 2 are valid; any other index throws IndexOutOfRangeException.
            return m_iIncrement[incr];
        }
        //........................................................................
        public float GetMaxValue()
        {
            return m_maxValue;
        }
        //........................................................................
        public float GetMinValue()
        {
            return m_minValue;
        }
        //........................................................................
        public void SetTitle(string s1)
        {
            m_sTitle = s1;
        }
        //........................................................................
        public string GetString()
        {
           return m_sTitle;
        }
        //........................................................................
        #endregion
    }
    //**************************************************************************************************
    #endregion
}
