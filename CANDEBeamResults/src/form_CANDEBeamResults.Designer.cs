namespace CANDEBeamResults {
    partial class form_CANDEBeamResults {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GraphicsServer.GSNet.Charting.Annotation annotation1 = new GraphicsServer.GSNet.Charting.Annotation();
            GraphicsServer.GSNet.Charting.Annotation annotation2 = new GraphicsServer.GSNet.Charting.Annotation();
            GraphicsServer.GSNet.Charting.AxisX axisX1 = new GraphicsServer.GSNet.Charting.AxisX();
            GraphicsServer.GSNet.Charting.AxisXPrime axisXPrime1 = new GraphicsServer.GSNet.Charting.AxisXPrime();
            GraphicsServer.GSNet.Charting.AxisY axisY1 = new GraphicsServer.GSNet.Charting.AxisY();
            GraphicsServer.GSNet.Charting.AxisYPrime axisYPrime1 = new GraphicsServer.GSNet.Charting.AxisYPrime();
            GraphicsServer.GSNet.Charting.SeriesDrawing seriesDrawing1 = new GraphicsServer.GSNet.Charting.SeriesDrawing();
            GraphicsServer.GSNet.Charting.SeriesDrawing seriesDrawing2 = new GraphicsServer.GSNet.Charting.SeriesDrawing();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cmbBoxConstIncr = new System.Windows.Forms.ToolStripComboBox();
            this.cmbBoxBeamGroup = new System.Windows.Forms.ToolStripComboBox();
            this.cmbBoxEffect = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.gsNetWinChart1 = new GraphicsServer.GSNet.Charting.GSNetWinChart();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsNetWinChart1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(620, 533);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.cmbBoxConstIncr,
            this.cmbBoxBeamGroup,
            this.cmbBoxEffect,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(620, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::CANDEBeamResults.Properties.Resources.PlotMult;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Plot multiple load steps";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // cmbBoxConstIncr
            // 
            this.cmbBoxConstIncr.Name = "cmbBoxConstIncr";
            this.cmbBoxConstIncr.Size = new System.Drawing.Size(150, 25);
            this.cmbBoxConstIncr.TextChanged += new System.EventHandler(this.cmbBoxConstIncr_changed);
            this.cmbBoxConstIncr.Click += new System.EventHandler(this.cmbBoxConstIncr_Click);
            // 
            // cmbBoxBeamGroup
            // 
            this.cmbBoxBeamGroup.Name = "cmbBoxBeamGroup";
            this.cmbBoxBeamGroup.Size = new System.Drawing.Size(150, 25);
            this.cmbBoxBeamGroup.TextChanged += new System.EventHandler(this.cmbBoxBeamGroup_TextChanged);
            this.cmbBoxBeamGroup.Click += new System.EventHandler(this.cmbBoxBeamGroup_Click);
            // 
            // cmbBoxEffect
            // 
            this.cmbBoxEffect.Name = "cmbBoxEffect";
            this.cmbBoxEffect.Size = new System.Drawing.Size(150, 25);
            this.cmbBoxEffect.TextChanged += new System.EventHandler(this.cmbBoxEffect_TextChanged);
            this.cmbBoxEffect.Click += new System.EventHandler(this.cmbBoxEffect_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::CANDEBeamResults.Properties.Resources.Pipe;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Turn on/off the view of the pipe at the bottom of\r\nthe screen.";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.gsNetWinChart1);
            this.splitContainer2.Size = new System.Drawing.Size(620, 504);
            this.splitContainer2.SplitterDistance = 313;
            this.splitContainer2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(477, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // gsNetWinChart1
            // 
            this.gsNetWinChart1.AlternateContextMenu = null;
            annotation1.Background.Transparency = ((byte)(100));
            annotation1.CoupleToObject = GraphicsServer.GSNet.Charting.CoupleToObject.LeftGridRight;
            annotation1.Location = new System.Drawing.Point(18, 293);
            annotation1.Name = "GridBottomTitle";
            annotation1.Size = new System.Drawing.Size(440, 20);
            annotation1.Text = "X location (in)";
            annotation1.TextFormat.FontEmSize = 12F;
            annotation1.TextFormat.FontGdiCharSet = ((byte)(1));
            annotation1.TextFormat.HorizontalAlignment = System.Drawing.StringAlignment.Center;
            annotation1.TextFormat.TextTrimmingMode = System.Drawing.StringTrimming.None;
            annotation1.TextFormat.VerticalAlignment = System.Drawing.StringAlignment.Center;
            annotation2.Background.Transparency = ((byte)(100));
            annotation2.CoupleToEdge = GraphicsServer.GSNet.Charting.CoupleToEdge.LeftEdge;
            annotation2.CoupleToObject = GraphicsServer.GSNet.Charting.CoupleToObject.LeftGridRight;
            annotation2.Location = new System.Drawing.Point(0, 23);
            annotation2.Name = "GridLeftTitle";
            annotation2.Size = new System.Drawing.Size(20, 306);
            annotation2.Text = "Left Title";
            annotation2.TextFormat.FontEmSize = 12F;
            annotation2.TextFormat.FontGdiCharSet = ((byte)(1));
            annotation2.TextFormat.HorizontalAlignment = System.Drawing.StringAlignment.Center;
            annotation2.TextFormat.RotateAngle = 270F;
            annotation2.TextFormat.TextTrimmingMode = System.Drawing.StringTrimming.None;
            annotation2.TextFormat.VerticalAlignment = System.Drawing.StringAlignment.Center;
            this.gsNetWinChart1.Chart.AnnotationList.Add(annotation1);
            this.gsNetWinChart1.Chart.AnnotationList.Add(annotation2);
            this.gsNetWinChart1.Chart.ChartTitle.Anchor = GraphicsServer.GSNet.Charting.GSAnchorStyles.Top | GraphicsServer.GSNet.Charting.GSAnchorStyles.Left | GraphicsServer.GSNet.Charting.GSAnchorStyles.Right;
            this.gsNetWinChart1.Chart.ChartTitle.Location = new System.Drawing.Point(200, 12);
            this.gsNetWinChart1.Chart.ChartTitle.Size = new System.Drawing.Size(333, 40);
            this.gsNetWinChart1.Chart.ChartTitle.Text = "Chart Title";
            this.gsNetWinChart1.Chart.ChartTitle.TextFormat.FontEmSize = 24F;
            this.gsNetWinChart1.Chart.ChartTitle.TextFormat.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.ChartTitle.TextFormat.HorizontalAlignment = System.Drawing.StringAlignment.Center;
            this.gsNetWinChart1.Chart.ChartTitle.TextFormat.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.ChartTitle.TextFormat.VerticalAlignment = System.Drawing.StringAlignment.Center;
            this.gsNetWinChart1.Chart.Grid.Anchor = GraphicsServer.GSNet.Charting.GSAnchorStyles.Top | GraphicsServer.GSNet.Charting.GSAnchorStyles.Bottom | GraphicsServer.GSNet.Charting.GSAnchorStyles.Left | GraphicsServer.GSNet.Charting.GSAnchorStyles.Right;
            this.gsNetWinChart1.Chart.Grid.Axis3DX.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Normal;
            this.gsNetWinChart1.Chart.Grid.Axis3DX.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.Axis3DX.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.Axis3DX.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.Axis3DX.MajorTickInterval = 1D;
            this.gsNetWinChart1.Chart.Grid.Axis3DY.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Linear;
            this.gsNetWinChart1.Chart.Grid.Axis3DY.LabelFormatMask = "#0.";
            this.gsNetWinChart1.Chart.Grid.Axis3DY.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.Axis3DY.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.Axis3DY.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.Axis3DY.MajorTickCount = 5;
            this.gsNetWinChart1.Chart.Grid.Axis3DZ.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Normal;
            this.gsNetWinChart1.Chart.Grid.Axis3DZ.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.Axis3DZ.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.Axis3DZ.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.AxisAngular.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Linear;
            this.gsNetWinChart1.Chart.Grid.AxisAngular.GridLineEndRadius = -1D;
            this.gsNetWinChart1.Chart.Grid.AxisAngular.GridLineStartRadius = -1D;
            this.gsNetWinChart1.Chart.Grid.AxisAngular.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.AxisAngular.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.AxisAngular.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.AxisFunnel.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.AxisFunnel.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.AxisFunnel.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.AxisPie.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Normal;
            this.gsNetWinChart1.Chart.Grid.AxisPie.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.AxisPie.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.AxisPie.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.AxisRadar.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Linear;
            this.gsNetWinChart1.Chart.Grid.AxisRadar.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.AxisRadar.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.AxisRadar.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.AxisRadial.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Linear;
            this.gsNetWinChart1.Chart.Grid.AxisRadial.LabelProperties.FontEmSize = 10F;
            this.gsNetWinChart1.Chart.Grid.AxisRadial.LabelProperties.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Grid.AxisRadial.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            axisX1.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Linear;
            axisX1.AxisPosition = GraphicsServer.GSNet.Charting.AxisPositionType.Bothside;
            axisX1.AxisScale = GraphicsServer.GSNet.Charting.AxisScaleType.Linear;
            axisX1.GridLineProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            axisX1.GridLineProperties.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            axisX1.GridLinesOn = true;
            axisX1.LabelProperties.FontEmSize = 10F;
            axisX1.LabelProperties.FontGdiCharSet = ((byte)(1));
            axisX1.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            axisX1.MajorTickInterval = 1D;
            axisX1.MinorGridLineProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            axisX1.MinorGridLineProperties.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.gsNetWinChart1.Chart.Grid.AxisX = axisX1;
            axisXPrime1.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Normal;
            axisXPrime1.LabelProperties.FontEmSize = 10F;
            axisXPrime1.LabelProperties.FontGdiCharSet = ((byte)(1));
            axisXPrime1.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Grid.AxisXPrime = axisXPrime1;
            axisY1.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Linear;
            axisY1.AxisPosition = GraphicsServer.GSNet.Charting.AxisPositionType.Bothside;
            axisY1.AxisScale = GraphicsServer.GSNet.Charting.AxisScaleType.Arithmetic;
            axisY1.GridLineProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            axisY1.GridLineProperties.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            axisY1.GridLinesOn = true;
            axisY1.LabelProperties.FontEmSize = 10F;
            axisY1.LabelProperties.FontGdiCharSet = ((byte)(1));
            axisY1.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            axisY1.MajorTickCount = 5;
            axisY1.MinorGridLineProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            axisY1.MinorGridLineProperties.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.gsNetWinChart1.Chart.Grid.AxisY = axisY1;
            axisYPrime1.AxisMode = GraphicsServer.GSNet.Charting.AxisMode.Linear;
            axisYPrime1.LabelProperties.FontEmSize = 10F;
            axisYPrime1.LabelProperties.FontGdiCharSet = ((byte)(1));
            axisYPrime1.LabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            axisYPrime1.Name = "test";
            this.gsNetWinChart1.Chart.Grid.AxisYPrime = axisYPrime1;
            this.gsNetWinChart1.Chart.Grid.Cage.Outline.Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.gsNetWinChart1.Chart.Grid.Cage.WallBack.ExteriorBackground.Color = System.Drawing.Color.LightGray;
            this.gsNetWinChart1.Chart.Grid.Cage.WallBack.ExteriorBackground.Transparency = ((byte)(65));
            this.gsNetWinChart1.Chart.Grid.Cage.WallBack.IsVisible = true;
            this.gsNetWinChart1.Chart.Grid.Cage.WallBottom.ExteriorBackground.Color = System.Drawing.Color.LightGray;
            this.gsNetWinChart1.Chart.Grid.Cage.WallBottom.ExteriorBackground.Transparency = ((byte)(65));
            this.gsNetWinChart1.Chart.Grid.Cage.WallBottom.IsVisible = true;
            this.gsNetWinChart1.Chart.Grid.Cage.WallFront.ExteriorBackground.Color = System.Drawing.Color.LightGray;
            this.gsNetWinChart1.Chart.Grid.Cage.WallFront.ExteriorBackground.Transparency = ((byte)(65));
            this.gsNetWinChart1.Chart.Grid.Cage.WallFront.IsVisible = false;
            this.gsNetWinChart1.Chart.Grid.Cage.WallLeft.ExteriorBackground.Color = System.Drawing.Color.LightGray;
            this.gsNetWinChart1.Chart.Grid.Cage.WallLeft.ExteriorBackground.Transparency = ((byte)(65));
            this.gsNetWinChart1.Chart.Grid.Cage.WallLeft.IsVisible = true;
            this.gsNetWinChart1.Chart.Grid.Cage.WallRight.ExteriorBackground.Color = System.Drawing.Color.LightGray;
            this.gsNetWinChart1.Chart.Grid.Cage.WallRight.ExteriorBackground.Transparency = ((byte)(65));
            this.gsNetWinChart1.Chart.Grid.Cage.WallRight.IsVisible = false;
            this.gsNetWinChart1.Chart.Grid.Cage.WallThickness = 8;
            this.gsNetWinChart1.Chart.Grid.Cage.WallTop.ExteriorBackground.Color = System.Drawing.Color.LightGray;
            this.gsNetWinChart1.Chart.Grid.Cage.WallTop.ExteriorBackground.Transparency = ((byte)(65));
            this.gsNetWinChart1.Chart.Grid.Cage.WallTop.IsVisible = false;
            this.gsNetWinChart1.Chart.Grid.Location = new System.Drawing.Point(18, 60);
            this.gsNetWinChart1.Chart.Grid.MarginAxisLeft = 100;
            this.gsNetWinChart1.Chart.Grid.Size = new System.Drawing.Size(440, 233);
            this.gsNetWinChart1.Chart.Grid.SurfaceChart.SideWallsFill.Color = System.Drawing.Color.PaleGoldenrod;
            this.gsNetWinChart1.Chart.Legend.Anchor = GraphicsServer.GSNet.Charting.GSAnchorStyles.Top | GraphicsServer.GSNet.Charting.GSAnchorStyles.Bottom | GraphicsServer.GSNet.Charting.GSAnchorStyles.Right;
            this.gsNetWinChart1.Chart.Legend.Border.BorderType = GraphicsServer.GSNet.Charting.BorderType.Simple;
            this.gsNetWinChart1.Chart.Legend.Border.EdgeEffectType = GraphicsServer.GSNet.Charting.EdgeEffectType.FadeInSides;
            this.gsNetWinChart1.Chart.Legend.Border.FadedEdgeColor = System.Drawing.Color.LightGray;
            this.gsNetWinChart1.Chart.Legend.Border.FadedEdgeDistance = 12;
            this.gsNetWinChart1.Chart.Legend.Border.SimpleWidth = 3;
            this.gsNetWinChart1.Chart.Legend.BoxMode = GraphicsServer.GSNet.Charting.LegendBoxMode.ForSingleSeriesOnly;
            this.gsNetWinChart1.Chart.Legend.Location = new System.Drawing.Point(482, 100);
            this.gsNetWinChart1.Chart.Legend.Size = new System.Drawing.Size(120, 177);
            this.gsNetWinChart1.Chart.Legend.TextFormat.FontEmSize = 8.25F;
            this.gsNetWinChart1.Chart.Legend.TextFormat.FontGdiCharSet = ((byte)(1));
            this.gsNetWinChart1.Chart.Legend.TextFormat.HorizontalAlignment = System.Drawing.StringAlignment.Center;
            this.gsNetWinChart1.Chart.Legend.TextFormat.TextTrimmingMode = System.Drawing.StringTrimming.None;
            this.gsNetWinChart1.Chart.Legend.TextFormat.VerticalAlignment = System.Drawing.StringAlignment.Center;
            this.gsNetWinChart1.Chart.RunTimeProperties.ContextMenuItems = GraphicsServer.GSNet.Charting.ContextMenuItem.None;
            this.gsNetWinChart1.Chart.RunTimeProperties.Display3DPage = false;
            this.gsNetWinChart1.Chart.RunTimeProperties.DisplayAnnotationPage = false;
            this.gsNetWinChart1.Chart.RunTimeProperties.DisplayTitlePage = false;
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Crimson);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.DodgerBlue);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Orange);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.DarkViolet);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.LimeGreen);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Yellow);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Blue);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Salmon);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.MediumSeaGreen);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Violet);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.LightSkyBlue);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.GreenYellow);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.DarkRed);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Gold);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.MediumSlateBlue);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.DarkGoldenrod);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.LightGray);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.Black);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.OldLace);
            this.gsNetWinChart1.Chart.SeriesDefaults.MarkerColorList.Add(System.Drawing.Color.DarkGray);
            this.gsNetWinChart1.Chart.SeriesDefaults.PatternStyle = System.Drawing.Drawing2D.HatchStyle.Vertical;
            this.gsNetWinChart1.Chart.SeriesDefaults.SymbolSize = 7;
            this.gsNetWinChart1.Chart.SeriesDefaults.SymbolsOn = true;
            seriesDrawing1.LinesOn = true;
            seriesDrawing1.MarkerFill.Color = System.Drawing.Color.Crimson;
            seriesDrawing1.MarkerFill.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(30)))), ((int)(((byte)(90)))));
            seriesDrawing1.MarkerFill.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(14)))), ((int)(((byte)(42)))));
            seriesDrawing1.MarkerFill.GradientStyle = GraphicsServer.GSNet.Charting.GradientType.HorizontalMirror;
            seriesDrawing1.MarkerFill.PatternBackgroundColor = System.Drawing.Color.Crimson;
            seriesDrawing1.MarkerFill.PatternForegroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            seriesDrawing1.MarkerFill.PatternStyle = System.Drawing.Drawing2D.HatchStyle.Vertical;
            seriesDrawing1.MarkerLabelProperties.FontEmSize = 10F;
            seriesDrawing1.MarkerLabelProperties.FontGdiCharSet = ((byte)(1));
            seriesDrawing1.MarkerLabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            seriesDrawing1.MarkerLine.Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(20)))), ((int)(((byte)(60)))));
            seriesDrawing1.MarkerOutlineEnabled = true;
            seriesDrawing1.MarkerType = GraphicsServer.GSNet.Charting.MarkerType.ConnectingLine;
            seriesDrawing1.SeriesName = "Series 1";
            seriesDrawing1.Symbol.Background.Color = System.Drawing.Color.Crimson;
            seriesDrawing1.Symbol.Background.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(30)))), ((int)(((byte)(90)))));
            seriesDrawing1.Symbol.Background.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(14)))), ((int)(((byte)(42)))));
            seriesDrawing1.Symbol.Background.PatternBackgroundColor = System.Drawing.Color.Crimson;
            seriesDrawing1.Symbol.Background.PatternForegroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(10)))), ((int)(((byte)(30)))));
            seriesDrawing1.Symbol.PatternColor = System.Drawing.Color.Crimson;
            seriesDrawing1.Symbol.Shape = GraphicsServer.GSNet.Charting.SymbolShape.Square;
            seriesDrawing1.Symbol.Size = 7;
            seriesDrawing1.SymbolsOn = true;
            seriesDrawing2.LinesOn = true;
            seriesDrawing2.MarkerFill.Color = System.Drawing.Color.DodgerBlue;
            seriesDrawing2.MarkerFill.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(216)))), ((int)(((byte)(255)))));
            seriesDrawing2.MarkerFill.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            seriesDrawing2.MarkerFill.GradientStyle = GraphicsServer.GSNet.Charting.GradientType.HorizontalMirror;
            seriesDrawing2.MarkerFill.PatternBackgroundColor = System.Drawing.Color.DodgerBlue;
            seriesDrawing2.MarkerFill.PatternForegroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(72)))), ((int)(((byte)(128)))));
            seriesDrawing2.MarkerFill.PatternStyle = System.Drawing.Drawing2D.HatchStyle.Vertical;
            seriesDrawing2.MarkerLabelProperties.FontEmSize = 10F;
            seriesDrawing2.MarkerLabelProperties.FontGdiCharSet = ((byte)(1));
            seriesDrawing2.MarkerLabelProperties.TextTrimmingMode = System.Drawing.StringTrimming.None;
            seriesDrawing2.MarkerLine.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(144)))), ((int)(((byte)(255)))));
            seriesDrawing2.MarkerOutlineEnabled = true;
            seriesDrawing2.MarkerType = GraphicsServer.GSNet.Charting.MarkerType.ConnectingLine;
            seriesDrawing2.SeriesName = "Series 2";
            seriesDrawing2.Symbol.Background.Color = System.Drawing.Color.DodgerBlue;
            seriesDrawing2.Symbol.Background.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(216)))), ((int)(((byte)(255)))));
            seriesDrawing2.Symbol.Background.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            seriesDrawing2.Symbol.Background.PatternBackgroundColor = System.Drawing.Color.DodgerBlue;
            seriesDrawing2.Symbol.Background.PatternForegroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(72)))), ((int)(((byte)(128)))));
            seriesDrawing2.Symbol.PatternColor = System.Drawing.Color.DodgerBlue;
            seriesDrawing2.Symbol.Shape = GraphicsServer.GSNet.Charting.SymbolShape.TriangleUp;
            seriesDrawing2.Symbol.Size = 7;
            seriesDrawing2.SymbolsOn = true;
            this.gsNetWinChart1.Chart.SeriesDrawingList.Add(seriesDrawing1);
            this.gsNetWinChart1.Chart.SeriesDrawingList.Add(seriesDrawing2);
            this.gsNetWinChart1.Chart.Size = new System.Drawing.Size(620, 313);
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y0, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y1, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.X0, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.X1, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.R, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.ExtraComponent0, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.ExtraComponent1, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(0).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.ExtraComponent2, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y0, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y1, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.X0, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.X1, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.R, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.ExtraComponent0, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.ExtraComponent1, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.SeriesDrawingList.GetSeriesDrawing(1).GetSeries().BindComponent(GraphicsServer.GSNet.SeriesData.SeriesComponent.ExtraComponent2, this.gsNetWinChart1.Chart.OleDBConnect.OleDBDataProvider, "@userData");
            this.gsNetWinChart1.Chart.ReconcileDataAndRecalcForCodeGen();
            this.gsNetWinChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gsNetWinChart1.EnableDesignTimeDragResize = false;
            this.gsNetWinChart1.Location = new System.Drawing.Point(0, 0);
            this.gsNetWinChart1.Name = "gsNetWinChart1";
            this.gsNetWinChart1.Size = new System.Drawing.Size(620, 313);
            this.gsNetWinChart1.TabIndex = 0;
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // form_CANDEBeamResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 533);
            this.Controls.Add(this.splitContainer1);
            this.Name = "form_CANDEBeamResults";
            this.Text = "Beam Results";
            this.Shown += new System.EventHandler(this.form_CANDEBeamResults_Shown);
            this.Load += new System.EventHandler(this.form_CANDEBeamResults_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsNetWinChart1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox cmbBoxConstIncr;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private GraphicsServer.GSNet.Charting.GSNetWinChart gsNetWinChart1;
        private System.Windows.Forms.ToolStripComboBox cmbBoxBeamGroup;
        private System.Windows.Forms.ToolStripComboBox cmbBoxEffect;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
