// Stand-in for the data part of the third-party chart control GraphicsServer.GSNet (not to be had
// here): a series holds its values component by component (X, Y, tool tips, ...), one value per
// data point. Only the members that the beam results graphs call are here.
using System;
using System.Collections.Generic;

namespace GraphicsServer.GSNet.SeriesData
{
    /// <summary>
    /// The parts of a data point that a series can hold.
    /// </summary>
    public enum SeriesComponent
    {
        X, Y, Y0, Y1, X0, X1, R, ExtraComponent0, ExtraComponent1, ExtraComponent2, ToolTip
    }

    /// <summary>
    /// A source that a component can be bound to (kept only: values are set by SetValue).
    /// </summary>
    public class DataProvider
    {
    }

    /// <summary>
    /// One series of data points: numbers and texts for each component.
    /// </summary>
    public class Series
    {
        private Dictionary<SeriesComponent, List<double>> m_dictValues = new Dictionary<SeriesComponent, List<double>>();
        private Dictionary<SeriesComponent, List<string>> m_dictTexts = new Dictionary<SeriesComponent, List<string>>();
        private Dictionary<SeriesComponent, string> m_dictBindings = new Dictionary<SeriesComponent, string>();

        public Series()
        {
            SeriesName = "";
        }

        /// <summary>
        /// The name shown in the legend.
        /// </summary>
        public string SeriesName { get; set; }

        /// <summary>
        /// Binds a component to a data source field; the binding is kept, values still come from SetValue.
        /// </summary>
        public void BindComponent(SeriesComponent component, DataProvider provider, string sField)
        {
            m_dictBindings[component] = sField;
        }

        /// <summary>
        /// Sets the number of a component at data point iPoint; the series grows to hold it.
        /// </summary>
        public void SetValue(SeriesComponent component, int iPoint, double dValue)
        {
            List<double> list = GetList(component);
            while (list.Count <= iPoint)
                list.Add(0.0);
            list[iPoint] = dValue;
        }

        /// <summary>
        /// Sets the text of a component (e.g. a tool tip) at data point iPoint.
        /// </summary>
        public void SetValue(SeriesComponent component, int iPoint, string sValue)
        {
            List<string> list;
            if (!m_dictTexts.TryGetValue(component, out list))
            {
                list = new List<string>();
                m_dictTexts[component] = list;
            }
            while (list.Count <= iPoint)
                list.Add(null);
            list[iPoint] = sValue;
        }

        /// <summary>
        /// Returns the number of a component at data point iPoint.
        /// </summary>
        public double GetValue(SeriesComponent component, int iPoint)
        {
            List<double> list = GetList(component);
            if (iPoint < 0 || iPoint >= list.Count)
                throw new ArgumentOutOfRangeException("iPoint", "The series has no data point " + iPoint.ToString());
            return list[iPoint];
        }

        /// <summary>
        /// Number of data points that hold a value of the component.
        /// </summary>
        public int DataPointCount(SeriesComponent component)
        {
            return GetList(component).Count;
        }

        /// <summary>
        /// Smallest and largest value of the component among iCount points from iStart (points
        /// past the end of the series are left out). Both are 0 when no point is looked at.
        /// </summary>
        public void FindMinMaxValues(SeriesComponent component, int iStart, int iCount, out double dMin, out double dMax)
        {
            List<double> list = GetList(component);
            int iEnd = Math.Min(list.Count, iStart + iCount);
            dMin = 0.0;
            dMax = 0.0;
            bool bFirst = true;
            for (int i = Math.Max(iStart, 0); i < iEnd; i++)
            {
                if (bFirst || list[i] < dMin)
                    dMin = list[i];
                if (bFirst || list[i] > dMax)
                    dMax = list[i];
                bFirst = false;
            }
        }

        private List<double> GetList(SeriesComponent component)
        {
            List<double> list;
            if (!m_dictValues.TryGetValue(component, out list))
            {
                list = new List<double>();
                m_dictValues[component] = list;
            }
            return list;
        }
    }
}
