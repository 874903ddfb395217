// Stand-in for the third-party chart control GraphicsServer.GSNet (not to be had here): the chart
// model (title, axis titles as annotations, grid with axes, legend, series drawings). It keeps the
// API that the beam results graphs use and hands the drawing on to ZedGraph (BuildPane).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GraphicsServer.GSNet.SeriesData;

namespace GraphicsServer.GSNet.Charting
{
    /// <summary>
    /// How one series is drawn: a line through its points and a symbol at each point.
    /// </summary>
    public class SeriesDrawing
    {
        private Series m_series;

        public SeriesDrawing() : this(new Series())
        {
        }

        internal SeriesDrawing(Series series)
        {
            m_series = series;
            MarkerFill = new Fill();
            MarkerLabelProperties = new TextFormat();
            MarkerLine = new LineProperties();
            Symbol = new Symbol();
            LinesOn = true;
            SymbolsOn = true;
            MarkerType = MarkerType.ConnectingLine;
        }

        public bool LinesOn { get; set; }
        public Fill MarkerFill { get; private set; }
        public TextFormat MarkerLabelProperties { get; private set; }
        public LineProperties MarkerLine { get; private set; }
        public bool MarkerOutlineEnabled { get; set; }
        public MarkerType MarkerType { get; set; }
        public Symbol Symbol { get; private set; }
        public bool SymbolsOn { get; set; }

        /// <summary>
        /// The name of the series drawn, shown in the legend.
        /// </summary>
        public string SeriesName
        {
            get { return m_series.SeriesName; }
            set { m_series.SeriesName = value; }
        }

        public Series GetSeries()
        {
            return m_series;
        }

        /// <summary>
        /// Puts back points pulled out of their place (pie slices); a line series has none.
        /// </summary>
        public void RemoveAllDataPointExplodes()
        {
        }
    }

    /// <summary>
    /// The series drawings of a chart, in the order they were added.
    /// </summary>
    public class SeriesDrawingList : IEnumerable
    {
        private List<SeriesDrawing> m_list = new List<SeriesDrawing>();

        public void Add(SeriesDrawing drawing)
        {
            m_list.Add(drawing);
        }

        public SeriesDrawing GetSeriesDrawing(int index)
        {
            return m_list[index];
        }

        public int Count
        {
            get { return m_list.Count; }
        }

        internal void Clear()
        {
            m_list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return m_list.GetEnumerator();
        }
    }

    /// <summary>
    /// The chart shown by a GSNetWinChart.
    /// </summary>
    public class Chart
    {
        private Control m_owner;

        // symbols given in turn to series added by AddSeries
        private static readonly SymbolShape[] s_shapes = new SymbolShape[] {
            SymbolShape.Square, SymbolShape.TriangleUp, SymbolShape.Circle, SymbolShape.Diamond, SymbolShape.TriangleDown };

        internal Chart(Control owner)
        {
            m_owner = owner;
            AnnotationList = new AnnotationList();
            ChartTitle = new ChartTitle();
            Grid = new Grid();
            Legend = new Legend();
            RunTimeProperties = new RunTimeProperties();
            SeriesDefaults = new SeriesDefaults();
            SeriesDrawingList = new SeriesDrawingList();
            OleDBConnect = new OleDBConnect();
            ChartEventsToEnable = new ChartEventsToEnable();
        }

        public AnnotationList AnnotationList { get; private set; }
        public ChartTitle ChartTitle { get; private set; }
        public Grid Grid { get; private set; }
        public Legend Legend { get; private set; }
        public RunTimeProperties RunTimeProperties { get; private set; }
        public SeriesDefaults SeriesDefaults { get; private set; }
        public SeriesDrawingList SeriesDrawingList { get; private set; }
        public OleDBConnect OleDBConnect { get; private set; }
        public ChartEventsToEnable ChartEventsToEnable { get; private set; }
        public Size Size { get; set; }

        /// <summary>
        /// Adds a series, drawn with the next colour of SeriesDefaults.MarkerColorList and the next symbol.
        /// </summary>
        public void AddSeries(Series series)
        {
            int n = SeriesDrawingList.Count;
            Color color = Color.Crimson;
            if (SeriesDefaults.MarkerColorList.Count > 0)
                color = SeriesDefaults.MarkerColorList[n % SeriesDefaults.MarkerColorList.Count];

            SeriesDrawing drawing = new SeriesDrawing(series);
            drawing.MarkerFill.Color = color;
            drawing.MarkerLine.Color = color;
            drawing.Symbol.Background.Color = color;
            drawing.Symbol.Shape = s_shapes[n % s_shapes.Length];
            drawing.Symbol.Size = SeriesDefaults.SymbolSize;
            drawing.SymbolsOn = SeriesDefaults.SymbolsOn;
            drawing.MarkerOutlineEnabled = true;
            SeriesDrawingList.Add(drawing);
            RecalcLayout();
        }

        public void RemoveAllSeries()
        {
            SeriesDrawingList.Clear();
            RecalcLayout();
        }

        /// <summary>
        /// Lays the chart out again and redraws it.
        /// </summary>
        public void RecalcLayout()
        {
            if (m_owner != null)
                m_owner.Invalidate();
        }

        public void ReconcileDataAndRecalcForCodeGen()
        {
            RecalcLayout();
        }

        /// <summary>
        /// Builds a ZedGraph pane of the chart in rect and draws it on g. Each curve's Tag is its
        /// SeriesDrawing, so a point found on the pane leads back to the series.
        /// </summary>
        internal ZedGraph.GraphPane BuildPane(Graphics g, RectangleF rect)
        {
            Annotation leftTitle = AnnotationList.GetAnnotation("GridLeftTitle");
            Annotation bottomTitle = AnnotationList.GetAnnotation("GridBottomTitle");
            ZedGraph.GraphPane pane = new ZedGraph.GraphPane(rect, ChartTitle.Text,
                bottomTitle != null ? bottomTitle.Text : "", leftTitle != null ? leftTitle.Text : "");
            // sizes are points, as set, not scaled with the pane
            pane.IsFontsScaled = false;
            pane.Border.IsVisible = false;
            pane.Title.FontSpec.Size = ChartTitle.TextFormat.FontEmSize;
            if (bottomTitle != null)
                pane.XAxis.Title.FontSpec.Size = bottomTitle.TextFormat.FontEmSize;
            if (leftTitle != null)
                pane.YAxis.Title.FontSpec.Size = leftTitle.TextFormat.FontEmSize;
            pane.Legend.Position = ZedGraph.LegendPos.Right;
            pane.Legend.FontSpec.Size = Legend.TextFormat.FontEmSize;
            pane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(235, 235, 235), 90F);

            foreach (SeriesDrawing drawing in SeriesDrawingList)
            {
                Series series = drawing.GetSeries();
                int count = Math.Min(series.DataPointCount(SeriesComponent.X), series.DataPointCount(SeriesComponent.Y));
                double[] x = new double[count];
                double[] y = new double[count];
                for (int i = 0; i < count; i++)
                {
                    x[i] = series.GetValue(SeriesComponent.X, i);
                    y[i] = series.GetValue(SeriesComponent.Y, i);
                }
                ZedGraph.LineItem curve = pane.AddCurve(series.SeriesName, x, y, drawing.MarkerLine.Color, ToZedSymbol(drawing.Symbol.Shape));
                curve.Line.IsVisible = drawing.LinesOn;
                curve.Symbol.IsVisible = drawing.SymbolsOn;
                curve.Symbol.Size = drawing.Symbol.Size;
                curve.Symbol.Fill = new ZedGraph.Fill(drawing.Symbol.Background.Color);
                curve.Symbol.Border.IsVisible = drawing.MarkerOutlineEnabled;
                curve.Tag = drawing;
            }

            SetAxis(pane.XAxis, Grid.AxisX);
            SetAxis(pane.YAxis, Grid.AxisY);
            pane.AxisChange(g);
            // a tick count without an interval divides the chosen range into that many steps
            if (FixTickCount(pane.XAxis, Grid.AxisX) | FixTickCount(pane.YAxis, Grid.AxisY))
                pane.AxisChange(g);
            pane.Draw(g);
            return pane;
        }

        private static void SetAxis(ZedGraph.Axis zedAxis, Axis axis)
        {
            zedAxis.Scale.FontSpec.Size = axis.LabelProperties.FontEmSize;
            if (!string.IsNullOrEmpty(axis.LabelFormatMask))
                zedAxis.Scale.Format = axis.LabelFormatMask;
            if (axis.MajorTickInterval > 0)
            {
                // the axis runs from tick to tick over the data, labelled to two decimals unless a mask is set
                zedAxis.Scale.MajorStep = axis.MajorTickInterval;
                zedAxis.Scale.MajorStepAuto = false;
                zedAxis.Scale.MinGrace = 0;
                zedAxis.Scale.MaxGrace = 0;
                if (string.IsNullOrEmpty(axis.LabelFormatMask))
                    zedAxis.Scale.Format = "0.##";
            }
            zedAxis.MajorGrid.IsVisible = axis.GridLinesOn;
            zedAxis.MajorGrid.Color = axis.GridLineProperties.Color;
            if (axis.GridLineProperties.DashStyle == DashStyle.Solid)
                zedAxis.MajorGrid.DashOff = 0;
        }

        private static bool FixTickCount(ZedGraph.Axis zedAxis, Axis axis)
        {
            if (axis.MajorTickInterval > 0 || axis.MajorTickCount <= 0 || zedAxis.Scale.Max <= zedAxis.Scale.Min)
                return false;
            zedAxis.Scale.Min = zedAxis.Scale.Min;
            zedAxis.Scale.Max = zedAxis.Scale.Max;
            zedAxis.Scale.MajorStep = (zedAxis.Scale.Max - zedAxis.Scale.Min) / axis.MajorTickCount;
            zedAxis.Scale.MajorStepAuto = false;
            return true;
        }

        private static ZedGraph.SymbolType ToZedSymbol(SymbolShape shape)
        {
            switch (shape)
            {
                case SymbolShape.TriangleUp:
                    return ZedGraph.SymbolType.Triangle;
                case SymbolShape.Circle:
                    return ZedGraph.SymbolType.Circle;
                case SymbolShape.Diamond:
                    return ZedGraph.SymbolType.Diamond;
                case SymbolShape.TriangleDown:
                    return ZedGraph.SymbolType.TriangleDown;
                default:
                    return ZedGraph.SymbolType.Square;
            }
        }
    }
}
