/*
 * Holds one element's stress value, starting at zero.
 */
using CANDE_XML_ClassLibrary;
using CANDEGraphics;


namespace CANDEPlotting
{
    internal class CANDEElementInfo
    {
        public double StressValue = 0.0;
    }
}
