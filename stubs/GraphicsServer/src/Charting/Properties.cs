// Stand-in for the third-party chart control GraphicsServer.GSNet: the enums and property groups
// that the forms' designer code sets. Most are kept only; Chart.BuildPane reads the ones that
// change the drawing (text sizes, colours, grid lines, symbols).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GraphicsServer.GSNet.Charting
{
    [Flags]
    public enum GSAnchorStyles { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }

    public enum AxisMode { Normal, Linear }

    public enum AxisPositionType { Normal, Bothside }

    public enum AxisScaleType { Linear, Arithmetic }

    public enum CoupleToObject { None, LeftGridRight }

    public enum CoupleToEdge { None, LeftEdge }

    public enum GradientType { None, HorizontalMirror }

    public enum MarkerType { ConnectingLine }

    public enum SymbolShape { Square, TriangleUp, Circle, Diamond, TriangleDown }

    public enum BorderType { None, Simple }

    public enum EdgeEffectType { None, FadeInSides }

    public enum LegendBoxMode { ForSingleSeriesOnly }

    [Flags]
    public enum ContextMenuItem { None = 0 }

    /// <summary>
    /// Font and alignment of a text.
    /// </summary>
    public class TextFormat
    {
        public TextFormat()
        {
            FontEmSize = 10F;
            HorizontalAlignment = StringAlignment.Center;
            VerticalAlignment = StringAlignment.Center;
        }
        public float FontEmSize { get; set; }
        public byte FontGdiCharSet { get; set; }
        public StringAlignment HorizontalAlignment { get; set; }
        public StringAlignment VerticalAlignment { get; set; }
        public StringTrimming TextTrimmingMode { get; set; }
        public float RotateAngle { get; set; }
    }

    /// <summary>
    /// A fill: plain colour, gradient or hatch pattern.
    /// </summary>
    public class Fill
    {
        public Color Color { get; set; }
        public Color GradientEndColor { get; set; }
        public Color GradientStartColor { get; set; }
        public GradientType GradientStyle { get; set; }
        public Color PatternBackgroundColor { get; set; }
        public Color PatternForegroundColor { get; set; }
        public HatchStyle PatternStyle { get; set; }
        public byte Transparency { get; set; }
    }

    /// <summary>
    /// Colour and dash style of a line.
    /// </summary>
    public class LineProperties
    {
        public LineProperties()
        {
            Color = Color.Black;
        }
        public Color Color { get; set; }
        public DashStyle DashStyle { get; set; }
    }

    /// <summary>
    /// The marker symbol of a series.
    /// </summary>
    public class Symbol
    {
        public Symbol()
        {
            Background = new Fill();
            Size = 7;
        }
        public Fill Background { get; private set; }
        public Color PatternColor { get; set; }
        public SymbolShape Shape { get; set; }
        public int Size { get; set; }
    }

    /// <summary>
    /// A text placed on the chart; "GridLeftTitle" and "GridBottomTitle" are the axis titles.
    /// </summary>
    public class Annotation
    {
        public Annotation()
        {
            Background = new Fill();
            TextFormat = new TextFormat();
            Name = "";
            Text = "";
        }
        public Fill Background { get; private set; }
        public CoupleToObject CoupleToObject { get; set; }
        public CoupleToEdge CoupleToEdge { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public TextFormat TextFormat { get; private set; }
    }

    /// <summary>
    /// The annotations of a chart, found by name.
    /// </summary>
    public class AnnotationList
    {
        private List<Annotation> m_list = new List<Annotation>();

        public void Add(Annotation annotation)
        {
            m_list.Add(annotation);
        }

        /// <summary>
        /// Returns the annotation of that name, or null when there is none.
        /// </summary>
        public Annotation GetAnnotation(string sName)
        {
            foreach (Annotation annotation in m_list)
                if (annotation.Name == sName)
                    return annotation;
            return null;
        }
    }

    /// <summary>
    /// The chart title.
    /// </summary>
    public class ChartTitle
    {
        public ChartTitle()
        {
            TextFormat = new TextFormat();
            Text = "";
        }
        public GSAnchorStyles Anchor { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public TextFormat TextFormat { get; private set; }
    }

    /// <summary>
    /// An axis: scale, ticks, label format and grid lines.
    /// </summary>
    public class Axis
    {
        public Axis()
        {
            GridLineProperties = new LineProperties();
            MinorGridLineProperties = new LineProperties();
            LabelProperties = new TextFormat();
            LabelFormatMask = "";
            Name = "";
        }
        public AxisMode AxisMode { get; set; }
        public AxisPositionType AxisPosition { get; set; }
        public AxisScaleType AxisScale { get; set; }
        public LineProperties GridLineProperties { get; private set; }
        public bool GridLinesOn { get; set; }
        public TextFormat LabelProperties { get; private set; }
        /// <summary>
        /// .NET number format of the tick labels ("0.0", "0.00E+00"); empty gives the default.
        /// </summary>
        public string LabelFormatMask { get; set; }
        /// <summary>
        /// Distance between labelled ticks; 0 or less lets the chart choose.
        /// </summary>
        public double MajorTickInterval { get; set; }
        /// <summary>
        /// Number of labelled tick steps when no interval is given; 0 lets the chart choose.
        /// </summary>
        public int MajorTickCount { get; set; }
        public LineProperties MinorGridLineProperties { get; private set; }
        public string Name { get; set; }
        public double GridLineEndRadius { get; set; }
        public double GridLineStartRadius { get; set; }
    }

    public class AxisX : Axis { }
    public class AxisXPrime : Axis { }
    public class AxisY : Axis { }
    public class AxisYPrime : Axis { }

    public class CageWall
    {
        public CageWall()
        {
            ExteriorBackground = new Fill();
        }
        public Fill ExteriorBackground { get; private set; }
        public bool IsVisible { get; set; }
    }

    /// <summary>
    /// The walls around a 3D grid (kept only: the chart is drawn flat).
    /// </summary>
    public class Cage
    {
        public Cage()
        {
            Outline = new LineProperties();
            WallBack = new CageWall();
            WallBottom = new CageWall();
            WallFront = new CageWall();
            WallLeft = new CageWall();
            WallRight = new CageWall();
            WallTop = new CageWall();
        }
        public LineProperties Outline { get; private set; }
        public CageWall WallBack { get; private set; }
        public CageWall WallBottom { get; private set; }
        public CageWall WallFront { get; private set; }
        public CageWall WallLeft { get; private set; }
        public CageWall WallRight { get; private set; }
        public CageWall WallTop { get; private set; }
        public int WallThickness { get; set; }
    }

    public class SurfaceChart
    {
        public SurfaceChart()
        {
            SideWallsFill = new Fill();
        }
        public Fill SideWallsFill { get; private set; }
    }

    /// <summary>
    /// The plotting area and its axes. AxisX and AxisY scale the drawing.
    /// </summary>
    public class Grid
    {
        public Grid()
        {
            Axis3DX = new Axis();
            Axis3DY = new Axis();
            Axis3DZ = new Axis();
            AxisAngular = new Axis();
            AxisFunnel = new Axis();
            AxisPie = new Axis();
            AxisRadar = new Axis();
            AxisRadial = new Axis();
            AxisX = new AxisX();
            AxisXPrime = new AxisXPrime();
            AxisY = new AxisY();
            AxisYPrime = new AxisYPrime();
            Cage = new Cage();
            SurfaceChart = new SurfaceChart();
            IsSelectable = true;
        }
        public GSAnchorStyles Anchor { get; set; }
        public Axis Axis3DX { get; private set; }
        public Axis Axis3DY { get; private set; }
        public Axis Axis3DZ { get; private set; }
        public Axis AxisAngular { get; private set; }
        public Axis AxisFunnel { get; private set; }
        public Axis AxisPie { get; private set; }
        public Axis AxisRadar { get; private set; }
        public Axis AxisRadial { get; private set; }
        public AxisX AxisX { get; set; }
        public AxisXPrime AxisXPrime { get; set; }
        public AxisY AxisY { get; set; }
        public AxisYPrime AxisYPrime { get; set; }
        public Cage Cage { get; private set; }
        public Point Location { get; set; }
        public int MarginAxisLeft { get; set; }
        public Size Size { get; set; }
        public SurfaceChart SurfaceChart { get; private set; }
        public bool IsSelectable { get; set; }
    }

    public class Border
    {
        public BorderType BorderType { get; set; }
        public EdgeEffectType EdgeEffectType { get; set; }
        public Color FadedEdgeColor { get; set; }
        public int FadedEdgeDistance { get; set; }
        public int SimpleWidth { get; set; }
    }

    /// <summary>
    /// The legend: one line per series, drawn at the right of the grid.
    /// </summary>
    public class Legend
    {
        public Legend()
        {
            Border = new Border();
            TextFormat = new TextFormat();
        }
        public GSAnchorStyles Anchor { get; set; }
        public Border Border { get; private set; }
        public LegendBoxMode BoxMode { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public TextFormat TextFormat { get; private set; }
    }

    /// <summary>
    /// What the user may change at run time (kept only: the stand-in has no property pages).
    /// </summary>
    public class RunTimeProperties
    {
        public ContextMenuItem ContextMenuItems { get; set; }
        public bool Display3DPage { get; set; }
        public bool DisplayAnnotationPage { get; set; }
        public bool DisplayTitlePage { get; set; }
    }

    /// <summary>
    /// How series added by Chart.AddSeries are drawn: their colours in turn, symbol size, symbols on.
    /// </summary>
    public class SeriesDefaults
    {
        public SeriesDefaults()
        {
            MarkerColorList = new List<Color>();
            SymbolSize = 7;
            SymbolsOn = true;
        }
        public List<Color> MarkerColorList { get; private set; }
        public HatchStyle PatternStyle { get; set; }
        public int SymbolSize { get; set; }
        public bool SymbolsOn { get; set; }
    }

    /// <summary>
    /// Which chart events are raised.
    /// </summary>
    public class ChartEventsToEnable
    {
        public bool EnableMarkerMouseClickEvent { get; set; }
    }

    /// <summary>
    /// The database connection of the chart (only its provider, for bindings that are kept).
    /// </summary>
    public class OleDBConnect
    {
        public OleDBConnect()
        {
            OleDBDataProvider = new SeriesData.DataProvider();
        }
        public SeriesData.DataProvider OleDBDataProvider { get; private set; }
    }
}
