/*
 * Charts per-node beam results from a CANDE results XML file: one curve per load step, with the X
 * axis being either distance along the beam group or node number, and an optional pipe view in the
 * lower panel. The data-bearing constructor reads the results into `mesh`, sets units, then fills
 * the load step, beam group and effect combo boxes in that order. The effect list and the active
 * conversion factors depend on the selected group's pipe code. `PlotData` reads the combo
 * selections and the `m_LoadSteps` flags and asks `GetSeries` to build each curve from `mesh`;
 * `SetGraphLimits` then sizes the X ticks. The pipe view is produced by writing a small mesh XML
 * file with `CreateBeamXMLMeshGeom` and embedding a `frmCANDEPlot` built from it. The user
 * settings `bUSUnits`, `ShowNodes` and `ShowPipeMesh` are read at plot time, so changing them
 * alters later plots.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

#endregion

// CANDE Beam Results Form
// This form charts the beam results of a results file.  A toolbar is created to
// allow the user to select the load step, the beam group and the result to view,
// and to show the pipe geometry below the chart.
namespace CANDEBeamResults
{
    /// <summary>
    /// Main class: form_CANDEBeamResults
    /// This class charts the beam results and allows the user to select
    /// between different results and different load steps
    /// </summary>
    public partial class form_CANDEBeamResults : Form
    {
        // pipe material types
        private enum PipeOptions
        {
            /// <summary>
            /// The numeric values are compared against the integer from `CBeamGroup.GetPipeCode()`.
            /// Only codes 1 to 5 have their own topic list; `User`, `zero` and any other code fall
            /// back to the basic list in `InitOutputTopics`.
            /// </summary>
            zero = 0, Steel = 1, Aluminum = 2, Concrete = 3,
            Plastic = 4, Basic = 5, User = 6
        }

        // Setup classes to store mesh and results data
        private CANDE_XML_ClassLibrary.CBeamResults beam = new CANDE_XML_ClassLibrary.CBeamResults();
        /// <summary>
        /// Filled in the data-bearing constructor by reading the results file path. It supplies the
        /// load step count, the beam group list, and for each node a list of `CBeamResults` ordered
        /// by load step.
        /// </summary>
        private CANDE_XML_ClassLibrary.CMeshGeom mesh = new CANDE_XML_ClassLibrary.CMeshGeom();

        // boolean array to set when a load step is active.  This is for plotting multiple
        // load steps
        private bool[] m_LoadSteps = new bool[40];

        // class to convert from US to metric units
        private CANDEOutputClass.COutputClassWrite cOut = new CANDEOutputClass.COutputClassWrite();

        private string m_XMLMeshGeom;
        private string m_XMLBeamResults;
        /// <summary>
        /// Used as the leading part of the generated pipe mesh file name; the parameterless
        /// constructor passes "Test", giving names such as "Test_MeshBeam0_0Geom.xml".
        /// </summary>
        private string m_sInputPrefix;
        /// <summary>
        /// Holds the path most recently written by `CreateBeamXMLMeshGeom`. `ShowMeshWindow` opens
        /// whatever path is stored here, so the file must be written first.
        /// </summary>
        private string m_XMLMeshBeamGeom;
        private int m_currentPipe;
        /// <summary>
        /// Stays false until the data-bearing constructor has filled every combo box. Because
        /// selecting items during initialisation can raise the combo TextChanged handlers, this
        /// flag keeps `PlotData` from charting half-initialised selections.
        /// </summary>
        private bool PlotLoaded;
        /// <summary>
        /// True charts only the step selected in `cmbBoxConstIncr`. False charts every step flagged
        /// in `m_LoadSteps`, and the load step combo is disabled.
        /// </summary>
        private bool m_SingleLoad;

        // output topics for each pipe type
        private string[] steelOutput;
        private string[] alumOutput;
        private string[] concreteOutput;
        private string[] basicOutput;
        private string[] plasticOutput;
        private PipeOptions pipType;

        // unit conversion factors for each pipe type
        private double[] dSteelConvFac = new double[18];
        private double[] dAlumConvFac = new double[18];
        private double[] dConcreteConvFac = new double[18];
        private double[] dBasicConvFac = new double[18];
        private double[] dPlasticConvFac = new double[18];
        /// <summary>
        /// `InitOutputTopics` assigns one of the five pipe arrays here by reference, not as a copy.
        /// Later writes by `ChangeUnits` to that pipe array are therefore seen through this field.
        /// </summary>
        private double[] dConvFac = new double[18];

        /// <summary>
        /// These start in the units of the settings and are set again after the load step dialog closes.
        /// </summary>
        private double dDistanceConversion = CANDEBeamResults.Properties.Settings.Default.bUSUnits ? 1.0 : 25.4;
        private string sDistanceConversion = CANDEBeamResults.Properties.Settings.Default.bUSUnits ? "(in)" : "(mm)";
        private int[] pipeOutNumber = new int[0];

        // Constructor
        public form_CANDEBeamResults()
        {
            InitializeComponent();

            OpenFileDialog dlgMesh = new OpenFileDialog();
            dlgMesh.Title = "Select Mesh XML-File";
            dlgMesh.Filter = "xml files (*.xml)|*.xml";
            dlgMesh.RestoreDirectory = true;

            // allow the user to select files
            if (dlgMesh.ShowDialog() == DialogResult.OK)
            {
                OpenFileDialog dlgResults = new OpenFileDialog();
                dlgResults.Title = "Select Results XML-File";
                dlgResults.Filter = "xml files (*.xml)|*.xml";
                dlgResults.RestoreDirectory = true;

                if (dlgResults.ShowDialog() == DialogResult.OK)
                {
                    // The chosen mesh file name is passed as the first argument but, as the other
                    // constructor shows, only the results file is read.
                    Application.Run(new form_CANDEBeamResults(dlgMesh.FileName, dlgResults.FileName, "Test"));
                }
            }
        }

        // Constructor
        public form_CANDEBeamResults(string XMLMeshGeom, string XMLBeamResults, string sInputPrefix)
        {
            InitializeComponent();

            m_XMLMeshGeom = XMLMeshGeom;                    // mesh file
            m_XMLBeamResults = XMLBeamResults;              // results file
            m_sInputPrefix = sInputPrefix;

            // Reading into `mesh` populates the control data and beam groups that all the Init
            // methods and `GetSeries` index into.
            mesh.ReadXMLBeamResults(m_XMLBeamResults);
            if (CANDEBeamResults.Properties.Settings.Default.bUSUnits)
                cOut.SetUnits(true);
            else
                cOut.SetUnits(false);
            // Builds the unit-labelled topic names and conversion factors for the unit system just
            // set on `cOut`.
            ChangeUnits();

            // Load step, beam group and effect must be initialised in this order, because the
            // effect list is chosen from the beam group selected just before it.
            InitConstIncrements();
            InitBeamGroups();
            InitOutputTopics();
            PlotLoaded = true;
            m_SingleLoad = true;
            PlotData();
        }

        // function to initialize the number of construction
        // increments and to create the combo box to select different
        // increments
        private void InitConstIncrements()
        {
            // For N load steps, items "Load step 1" to "Load step N" are added. Item position i-1
            // is later used directly as the zero-based step position in each node's step list.
            for (int i = 1; i <= mesh.m_cBeamCtrl.GetNumConstIncr(); i++)
            {
                cmbBoxConstIncr.Items.Add("Load step " + i.ToString());
            }
            // Selecting the first item throws `ArgumentOutOfRangeException` when the results hold
            // no load steps. Changing the selection updates the combo text, which routes to
            // `PlotData`.
            cmbBoxConstIncr.SelectedIndex = 0;
        }

        // function to add output topics to the combo box and
        // select the first one
        private void InitOutputTopics()
        {
            string[] outputTopics;
            // The effect list depends on the pipe code of the group currently selected in the beam
            // group combo, so that combo must already have a selection.
            int iBeamGroup = cmbBoxBeamGroup.SelectedIndex;
            CANDE_XML_ClassLibrary.CBeamGroup currBeamGroup = (CANDE_XML_ClassLibrary.CBeamGroup)mesh.m_listBeamGroup.GetByIndex(iBeamGroup);

            if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Aluminum)
            {
                outputTopics = alumOutput;
                dConvFac = dAlumConvFac;
            }
            else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Basic)
            {
                outputTopics = basicOutput;
                dConvFac = dBasicConvFac;
            }
            else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Concrete)
            {
                outputTopics = concreteOutput;
                dConvFac = dConcreteConvFac;
            }
            else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Plastic)
            {
                outputTopics = plasticOutput;
                dConvFac = dPlasticConvFac;
            }
            else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Steel)
            {
                outputTopics = steelOutput;
                dConvFac = dSteelConvFac;
            }
            else
            {
                // User and unlisted pipe codes get the topics that every pipe type has.
                outputTopics = basicOutput;
                dConvFac = dBasicConvFac;
            }

            // The list is cleared before refilling so that switching between pipe types does not
            // append a second set of 18 topics.
            cmbBoxEffect.Items.Clear();
            for (int i = 0; i != outputTopics.Length; i++)
                cmbBoxEffect.Items.Add(outputTopics[i]);

            // Selecting topic 0 resets the displayed result to bending moment whenever the beam
            // group changes or the load step dialog closes.
            cmbBoxEffect.SelectedIndex = 0;
        }

        // function to add beam groups to the combo box and
        // select the first one
        private void InitBeamGroups()
        {
            // The loop counts from 1 for the display text but reads position i-1. Group position 1
            // with pipe code 3 becomes "Beam group 2 (Concrete)".
            for (int i = 1; i <= mesh.m_listBeamGroup.Count; i++)
            {
                string pipeDesignation;
                CANDE_XML_ClassLibrary.CBeamGroup currBeamGroup = (CANDE_XML_ClassLibrary.CBeamGroup)mesh.m_listBeamGroup.GetByIndex(i - 1);

                if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Aluminum)
                    pipeDesignation = PipeOptions.Aluminum.ToString();
                else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Basic)
                    pipeDesignation = PipeOptions.Basic.ToString();
                else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Concrete)
                    pipeDesignation = PipeOptions.Concrete.ToString();
                else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Plastic)
                    pipeDesignation = PipeOptions.Plastic.ToString();
                else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.Steel)
                    pipeDesignation = PipeOptions.Steel.ToString();
                else if (currBeamGroup.GetPipeCode() == (int)PipeOptions.User)
                    pipeDesignation = PipeOptions.User.ToString();
                else
                    pipeDesignation = "unknown";

                // Item positions match positions in `mesh.m_listBeamGroup`, which `GetSeries` and
                // `CreateBeamXMLMeshGeom` rely on.
                cmbBoxBeamGroup.Items.Add("Beam group " + i.ToString() + " (" + pipeDesignation + ")");
            }

            cmbBoxBeamGroup.SelectedIndex = 0;
        }

        // function to get the properly arranged series and set of values
        private void GetSeries(int iload, int ibmgroup, int ieffect, ref GraphicsServer.GSNet.SeriesData.Series iSeries)
        {
            string sTemp = "";
            CANDE_XML_ClassLibrary.CBeamGroup currentBeamGroup = (CANDE_XML_ClassLibrary.CBeamGroup)mesh.m_listBeamGroup.GetByIndex(ibmgroup);

            sTemp = sTemp + currentBeamGroup.GetPipeCode().ToString() + ", ";
            sTemp = sTemp + currentBeamGroup.GetNumBeamElem().ToString() + ", ";
            sTemp = sTemp + currentBeamGroup.GetStartBeamElem().ToString() + ", ";
            sTemp = sTemp + currentBeamGroup.GetEndBeamElem().ToString() + ", ";
            sTemp = sTemp + currentBeamGroup.GetStartNode().ToString() + ", ";
            sTemp = sTemp + currentBeamGroup.GetEndNode().ToString();

            // Each entry in this sorted list is itself a sorted list of `CBeamResults` keyed by
            // load step. `GetByIndex(iload)` selects by position, not by key.
            System.Collections.SortedList nodesList = currentBeamGroup.GetNodesList();
            double dxTotal = 0;
            double d;
            CANDE_XML_ClassLibrary.CBeamResults currResults;
            int index;
            for(index= 0; index < nodesList.Count; index++)
            {
                System.Collections.SortedList bySteps = (System.Collections.SortedList)nodesList.GetByIndex(index);
                currResults = (CANDE_XML_ClassLibrary.CBeamResults)bySteps.GetByIndex(iload);
                // The first node has no predecessor, so its X is 0 in distance mode or its own
                // node number in node mode.
                if (index == 0)
                {
                    if (CANDEBeamResults.Properties.Settings.Default.ShowNodes)
                    {
                        int temp = currResults.GetNodeNumber();
                        iSeries.SetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, index, temp);
                    }
                    else
                        iSeries.SetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, index, 0.0);
                }
                else
                {
                    // The previous node's coordinates are read from the same load step, so
                    // distances follow the geometry stored for that step.
                    System.Collections.SortedList previousBySteps = (System.Collections.SortedList)nodesList.GetByIndex(index - 1);
                    CANDE_XML_ClassLibrary.CBeamResults previousResults = (CANDE_XML_ClassLibrary.CBeamResults)previousBySteps.GetByIndex(iload);
                    double previousX = previousResults.GetXCoord();
                    double previousY = previousResults.GetYCoord();
                    double currX = currResults.GetXCoord();
                    double currY = currResults.GetYCoord();
                    // Chord length between consecutive nodes. It is added to `dxTotal` even in
                    // node-number mode, where it simply goes unused.
                    d = Math.Sqrt(Math.Pow(currX - previousX, 2) + Math.Pow(currY - previousY, 2));
                    dxTotal += d;
                    if (CANDEBeamResults.Properties.Settings.Default.ShowNodes)
                    {
                        iSeries.SetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, index, currResults.GetNodeNumber());
                        // The tooltip text is attached to every point except the first.
                        iSeries.SetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.ToolTip, index, "Node number");
                    }
                    else
                        iSeries.SetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, index, dxTotal * dDistanceConversion);
                }

                double result = 0.0;
                // The case numbers match the order of the labels built in `ChangeUnits`, so the
                // combo position of an effect picks its getter. Cases 5 to 13 return generic
                // result slots whose meaning depends on the pipe type's label list.
                switch (ieffect)
                {
                    case 0:
                        result = currResults.GetBendMoment();
                        break;
                    case 1:
                        result = currResults.GetThrustForce();
                        break;
                    case 2:
                        result = currResults.GetShearForce();
                        break;
                    case 3:
                        result = currResults.GetNormPres();
                        break;
                    case 4:
                        result = currResults.GetTangPres();
                        break;
                    case 5:
                        result = currResults.GetRes10();
                        break;
                    case 6:
                        result = currResults.GetRes11();
                        break;
                    case 7:
                        result = currResults.GetRes12();
                        break;
                    case 8:
                        result = currResults.GetRes13();
                        break;
                    case 9:
                        result = currResults.GetRes14();
                        break;
                    case 10:
                        result = currResults.GetRes15();
                        break;
                    case 11:
                        result = currResults.GetRes16();
                        break;
                    case 12:
                        result = currResults.GetRes17();
                        break;
                    case 13:
                        result = currResults.GetRes18();
                        break;
                    case 14:
                        result = currResults.GetMomIncr();
                        break;
                    case 15:
                        result = currResults.GetThrustIncr();
                        break;
                    case 16:
                        result = currResults.GetXDisp();
                        break;
                    case 17:
                        result = currResults.GetYDisp();
                        break;
                    default:
                        // -9999 marks an effect index outside 0 to 17, such as -1 when nothing is
                        // selected.
                        result = -9999.0;                       // punt
                        break;
                }

                // The guard keeps the factor lookup within the 18-element array. An out-of-range
                // effect is plotted unscaled.
                if(ieffect >= 0 && ieffect <= 17)
                    iSeries.SetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y, index,result * dConvFac[ieffect]);
                else
                    iSeries.SetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y, index,result);

            }

            // Set the Y-axis label format based on the min and max values of the series
            double minVal = 0, maxVal = 0;
            // Scans Y over all `nodesList.Count` points just written.
            iSeries.FindMinMaxValues(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y, 0, nodesList.Count, out minVal, out maxVal);

            // use scientific notation for very large or small values
            if (Math.Abs(maxVal) > 10000 || Math.Abs(minVal) < 0.001)
                gsNetWinChart1.Chart.Grid.AxisY.LabelFormatMask = "0.00E+00";
            else
                gsNetWinChart1.Chart.Grid.AxisY.LabelFormatMask = "0.0";
        }

        /// <summary>
        /// Does nothing unless the `ShowPipeMesh` setting is on. Otherwise it writes the mesh file
        /// for the selected beam group at the selected load step, then embeds it. Each failing
        /// stage reports with its own message box.
        /// </summary>
        private void ShowPipeMesh()
        {
            if (CANDEBeamResults.Properties.Settings.Default.ShowPipeMesh)
            {
                // The selected load step position is passed both as the step to read coordinates
                // from and as the construction increment argument.
                if (CreateBeamXMLMeshGeom(cmbBoxConstIncr.SelectedIndex, cmbBoxBeamGroup.SelectedIndex, cmbBoxConstIncr.SelectedIndex))
                {
                    if (!ShowMeshWindow())
                        MessageBox.Show("Error viewing pipe mesh", "Can't show pipe mesh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    MessageBox.Show("Error creating pipe mesh document", "Can't show pipe window", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // function to acutally plot the data
        private void PlotData()
        {
            try
            {
                // Calls made while the constructor is still filling the combos fall through here
                // without drawing.
                if (PlotLoaded)
                {
                    // Set the title
                    gsNetWinChart1.Chart.ChartTitle.Text = cmbBoxEffect.Text;

                    // Delete any series that may already exist
                    gsNetWinChart1.Chart.RemoveAllSeries();

                    // Add the single values
                    if (m_SingleLoad)
                    {
                        GraphicsServer.GSNet.SeriesData.Series newSeries = new GraphicsServer.GSNet.SeriesData.Series();

                        // The three combo positions are passed as zero-based indices into load
                        // steps, beam groups and effects.
                        GetSeries(cmbBoxConstIncr.SelectedIndex, cmbBoxBeamGroup.SelectedIndex, cmbBoxEffect.SelectedIndex, ref newSeries);
                        gsNetWinChart1.Chart.AddSeries(newSeries);
                        // Runs after `AddSeries`, so the tick interval reflects this series'
                        // largest X.
                        SetGraphLimits(newSeries);

                        gsNetWinChart1.Chart.RecalcLayout();
                        // The name is assigned after the series has been added, which sets the
                        // legend text, for example "Thrust force(lbs/in): Load step 2".
                        newSeries.SeriesName = cmbBoxEffect.Text + ": " + cmbBoxConstIncr.Text;
                        gsNetWinChart1.Chart.ChartTitle.Text = cmbBoxEffect.Text;
                        // "GridLeftTitle" and "GridBottomTitle" are the annotation names set up on
                        // the chart control, so the look-ups depend on those names staying
                        // unchanged.
                        gsNetWinChart1.Chart.AnnotationList.GetAnnotation("GridLeftTitle").Text = cmbBoxEffect.Text;
                        if(CANDEBeamResults.Properties.Settings.Default.ShowNodes)
                            gsNetWinChart1.Chart.AnnotationList.GetAnnotation("GridBottomTitle").Text = "Beam Node Number";
                        else
                            gsNetWinChart1.Chart.AnnotationList.GetAnnotation("GridBottomTitle").Text = "Distance along beams from first node" + sDistanceConversion;
                    }
                    // Add the multiple series
                    else
                    {
                        // Collects flagged step numbers for the title. Steps 1 and 3 give " 1,3,",
                        // including the trailing comma.
                        string sLoadSteps = " ";

                        // we start at zero
                        for (int i = 0; i < 40; i++)
                        {
                            if (m_LoadSteps[i])
                            {
                                // Converts the zero-based flag position to the one-based step
                                // number shown to the user.
                                int iStep = i + 1;
                                GraphicsServer.GSNet.SeriesData.Series newSeries = new GraphicsServer.GSNet.SeriesData.Series();
                                sLoadSteps += iStep.ToString() + ",";

                                // The flag position `i` is used directly as the step position, so
                                // `m_LoadSteps` must not flag steps beyond the results' step
                                // count.
                                GetSeries(i, cmbBoxBeamGroup.SelectedIndex, cmbBoxEffect.SelectedIndex, ref newSeries);
                                gsNetWinChart1.Chart.AddSeries(newSeries);
                                // Called once per added series, so the X tick interval ends up
                                // based on the last flagged step.
                                SetGraphLimits(newSeries);

                                gsNetWinChart1.Chart.RecalcLayout();
                                newSeries.SeriesName = cmbBoxEffect.Text + ": Load Step " + iStep.ToString();
                            }
                        }							// end selecting series to add
                        gsNetWinChart1.Chart.RecalcLayout();
                        gsNetWinChart1.Chart.ChartTitle.Text = cmbBoxEffect.Text + ": Load steps " + sLoadSteps;
                        if (CANDEBeamResults.Properties.Settings.Default.ShowNodes)
                            gsNetWinChart1.Chart.AnnotationList.GetAnnotation("GridBottomTitle").Text = "Beam Node Number";
                        else
                            gsNetWinChart1.Chart.AnnotationList.GetAnnotation("GridBottomTitle").Text = "Distance along beams from first node" + sDistanceConversion;
                        gsNetWinChart1.Chart.AnnotationList.GetAnnotation("GridLeftTitle").Text = cmbBoxEffect.Text;

                    }							// end else
                }             // end PlotLoaded
            }

            catch
            {
                string temp = "There was an error displaying your CANDE graph." + Environment.NewLine;
                temp += "If you continue to have problems, close the graph window and open it again" + Environment.NewLine;
                temp += "using the 'View->Graphs' option from the menu.";
                MessageBox.Show(temp, "Error in CANDE graph", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // function to customize the graphing window based on the beam results
        private void SetGraphLimits(GraphicsServer.GSNet.SeriesData.Series nSeries)
        {
            double minVal, maxVal;

            // Get the min/max values for this series
            int count = nSeries.DataPointCount(GraphicsServer.GSNet.SeriesData.SeriesComponent.X);
            // The count is taken from the X component, which `GetSeries` wrote for every node.
            nSeries.FindMinMaxValues(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, 0, count, out minVal, out maxVal);

            // set the tick interval 
            gsNetWinChart1.Chart.Grid.AxisX.MajorTickCount = 10;
            gsNetWinChart1.Chart.Grid.AxisX.MajorTickInterval = maxVal / 10;
        }

        // function called when the user navigates between results
        private void cmbBoxEffect_TextChanged(object sender, EventArgs e)
        {
            // Changing the effect only redraws; the unit factors were already chosen when the beam
            // group was selected.
            PlotData();
        }

        // function called when the user navigates between load increments
        private void cmbBoxConstIncr_Click(object sender, EventArgs e)
        {
            PlotData();
        }

        // function called when the user navigates between load increments
        private void cmbBoxConstIncr_changed(object sender, EventArgs e)
        {
            // In multiple-step mode the combo is disabled, and `PlotData` ignores its selection
            // anyway.
            PlotData();
        }

        // Event handler for when the form loads
        private void form_CANDEBeamResults_Load(object sender, EventArgs e)
        {
            // Rebuilds the labels and factors with whatever units `cOut` currently has, before the
            // form is first displayed.
            ChangeUnits();

            // don't allow users to select grids in chart
            gsNetWinChart1.Chart.Grid.IsSelectable = false;

            // Marker click events must be enabled on the chart before the handler below is
            // attached, or it never fires.
            gsNetWinChart1.Chart.ChartEventsToEnable.EnableMarkerMouseClickEvent = true;
            gsNetWinChart1.MouseClickMarkerEvent += new GraphicsServer.GSNet.Charting.WinChartControlBase.ChartMarkerEventHandler(chtMaster_MouseClickMarkerEventHandler);

            // The help file is resolved by name at help time, and the form opens it at a topic.
            helpProvider1.HelpNamespace = "CANDE-2007.chm";
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
        }

        /// <summary>
        /// Rebuilds the five topic label arrays and their parallel factor arrays from `cOut`'s
        /// current unit strings and factors. New arrays are allocated for labels, but factor arrays
        /// are overwritten in place. Fraction, ratio, strain and placeholder entries keep a factor
        /// of 1.0 because they have no units.
        /// </summary>
        private void ChangeUnits()
        {
            // Fill arrays with American or Metric output
            steelOutput = new string[]{"Bending moment" + cOut.sUnitsMoment, "Thrust force" + cOut.sUnitsForce, "Shear force" + cOut.sUnitsForce, 
                "Normal pressure" + cOut.sUnitsPSI, "Tangential pressure" + cOut.sUnitsPSI, "Maximum fiber stress" + cOut.sUnitsPSI, 
                "Thrust stress" + cOut.sUnitsPSI, "Shear stress" + cOut.sUnitsPSI, "Fraction of wall yielded", "Modified area (PA*)" + cOut.sUnitsArea,
                "Modified M-of-I (PI*)" + cOut.sUnitsMOI, "Distance to N-A (y-bar)" + cOut.sUnitsLenIn, "Bend-stress above yield" + cOut.sUnitsPSI,
                "Strain ratio: max/yield", "Strain-outer fiber of int. wall", "Strain-outer fiber of ext. wall",
                "Displacement X-direction" + cOut.sUnitsLenIn, "Displacement Y-Direction" + cOut.sUnitsLenIn };

            // Steel and aluminium share the same 18 quantities and factors. Entries 8 and 13 to 15
            // are dimensionless.
            dSteelConvFac[0] = cOut.dConvMoment;
            dSteelConvFac[1] = cOut.dConvForce;
            dSteelConvFac[2] = cOut.dConvForce;
            dSteelConvFac[3] = cOut.dConvPSI;
            dSteelConvFac[4] = cOut.dConvPSI;
            dSteelConvFac[5] = cOut.dConvPSI;
            dSteelConvFac[6] = cOut.dConvPSI;
            dSteelConvFac[7] = cOut.dConvPSI;
            dSteelConvFac[8] = 1.0;
            dSteelConvFac[9] = cOut.dConvArea;
            dSteelConvFac[10] = cOut.dConvMOI;
            dSteelConvFac[11] = cOut.dConvLenIn;
            dSteelConvFac[12] = cOut.dConvPSI;
            dSteelConvFac[13] = 1.0;
            dSteelConvFac[14] = 1.0;
            dSteelConvFac[15] = 1.0;
            dSteelConvFac[16] = cOut.dConvLenIn;
            dSteelConvFac[17] = cOut.dConvLenIn;

            alumOutput = new string[]{"Bending moment" + cOut.sUnitsMoment, "Thrust force" + cOut.sUnitsForce, "Shear force" + cOut.sUnitsForce, 
                "Normal pressure" + cOut.sUnitsPSI, "Tangential pressure" + cOut.sUnitsPSI, "Maximum fiber stress" + cOut.sUnitsPSI, 
                "Thrust stress" + cOut.sUnitsPSI, "Shear stress" + cOut.sUnitsPSI, "Fraction of wall yielded", "Modified area (PA*)" + cOut.sUnitsArea,
                "Modified M-of-I (PI*)" + cOut.sUnitsMOI, "Distance to N-A (y-bar)" + cOut.sUnitsLenIn, "Bend-stress above yield" + cOut.sUnitsPSI,
                "Strain ratio: max/yield", "Strain-outer fiber of int. wall", "Strain-outer fiber of ext. wall",
                "Displacement X-direction" + cOut.sUnitsLenIn, "Displacement Y-Direction" + cOut.sUnitsLenIn };

            dAlumConvFac[0] = cOut.dConvMoment;
            dAlumConvFac[1] = cOut.dConvForce;
            dAlumConvFac[2] = cOut.dConvForce;
            dAlumConvFac[3] = cOut.dConvPSI;
            dAlumConvFac[4] = cOut.dConvPSI;
            dAlumConvFac[5] = cOut.dConvPSI;
            dAlumConvFac[6] = cOut.dConvPSI;
            dAlumConvFac[7] = cOut.dConvPSI;
            dAlumConvFac[8] = 1.0;
            dAlumConvFac[9] = cOut.dConvArea;
            dAlumConvFac[10] = cOut.dConvMOI;
            dAlumConvFac[11] = cOut.dConvLenIn;
            dAlumConvFac[12] = cOut.dConvPSI;
            dAlumConvFac[13] = 1.0;
            dAlumConvFac[14] = 1.0;
            dAlumConvFac[15] = 1.0;
            dAlumConvFac[16] = cOut.dConvLenIn;
            dAlumConvFac[17] = cOut.dConvLenIn;

            // Concrete differs from steel at index 8 (effective shear stress, a pressure) and
            // indices 12 and 13 (crack width and depth, lengths), so those entries take pressure
            // and length factors.
            concreteOutput = new string[]{"Bending moment" + cOut.sUnitsMoment, "Thrust force" + cOut.sUnitsForce, "Shear force" + cOut.sUnitsForce, 
                "Normal pressure" + cOut.sUnitsPSI, "Tangential pressure" + cOut.sUnitsPSI, "Inner cage steel stress" + cOut.sUnitsPSI, 
                "Outer cage steel stress" + cOut.sUnitsPSI, "Max concrete compression" + cOut.sUnitsPSI, "Effective shear stress" + cOut.sUnitsPSI,
                "Modified area (PA*)" + cOut.sUnitsArea, "Modified M-of-I (PI*)" + cOut.sUnitsMOI, "Distance to N-A (y-bar)" + cOut.sUnitsLenIn,
                "Crack width" + cOut.sUnitsLenIn, "Crack depth" + cOut.sUnitsLenIn, "Strain-outer fiber of int. wall",
                "Strain-outer fiber of ext. wall", "Displacement X-direction" + cOut.sUnitsLenIn, "Displacement Y-Direction" + cOut.sUnitsLenIn };
            dConcreteConvFac[0] = cOut.dConvMoment;
            dConcreteConvFac[1] = cOut.dConvForce;
            dConcreteConvFac[2] = cOut.dConvForce;
            dConcreteConvFac[3] = cOut.dConvPSI;
            dConcreteConvFac[4] = cOut.dConvPSI;
            dConcreteConvFac[5] = cOut.dConvPSI;
            dConcreteConvFac[6] = cOut.dConvPSI;
            dConcreteConvFac[7] = cOut.dConvPSI;
            dConcreteConvFac[8] = cOut.dConvPSI;
            dConcreteConvFac[9] = cOut.dConvArea;
            dConcreteConvFac[10] = cOut.dConvMOI;
            dConcreteConvFac[11] = cOut.dConvLenIn;
            dConcreteConvFac[12] = cOut.dConvLenIn;
            dConcreteConvFac[13] = cOut.dConvLenIn;
            dConcreteConvFac[14] = 1.0;
            dConcreteConvFac[15] = 1.0;
            dConcreteConvFac[16] = cOut.dConvLenIn;
            dConcreteConvFac[17] = cOut.dConvLenIn;

            // The basic list is also used for user-defined and unknown pipe codes. The "-"
            // placeholders hold positions 5 to 13 so indices stay aligned with the result switch.
            basicOutput = new string[]{"Bending moment" + cOut.sUnitsMoment, "Thrust force" + cOut.sUnitsForce, "Shear force" + cOut.sUnitsForce, 
                "Normal pressure" + cOut.sUnitsPSI, "Tangential pressure" + cOut.sUnitsPSI, "-", 
                "-", "-", "-",
                "-", "-", "-",
                "-", "-", "Strain-outer fiber of int. wall",
                "Strain-outer fiber of ext. wall", "Displacement X-direction" + cOut.sUnitsLenIn, "Displacement Y-Direction" + cOut.sUnitsLenIn };
            // Placeholder positions use 1.0, so any value charted for them is left unscaled.
            dBasicConvFac[0] = cOut.dConvMoment;
            dBasicConvFac[1] = cOut.dConvForce;
            dBasicConvFac[2] = cOut.dConvForce;
            dBasicConvFac[3] = cOut.dConvPSI;
            dBasicConvFac[4] = cOut.dConvPSI;
			dBasicConvFac[5] = 1.0;
			dBasicConvFac[6] = 1.0;
			dBasicConvFac[7] = 1.0;
			dBasicConvFac[8] = 1.0;
			dBasicConvFac[9] = 1.0;
			dBasicConvFac[10] = 1.0;
			dBasicConvFac[11] = 1.0;
			dBasicConvFac[12] = 1.0;
			dBasicConvFac[13] = 1.0;
			dBasicConvFac[14] = 1.0;
			dBasicConvFac[15] = 1.0;
            dBasicConvFac[16] = cOut.dConvLenIn;
            dBasicConvFac[17] = cOut.dConvLenIn;


            // Plastic keeps 1.0 at index 8 (maximum tensile strain) and at 12 and 13 (combined
            // strain and percent of remaining area).
            plasticOutput = new string[]{"Bending moment" + cOut.sUnitsMoment, "Thrust force" + cOut.sUnitsForce, "Shear force" + cOut.sUnitsForce, 
                "Normal pressure" + cOut.sUnitsPSI, "Tangential pressure" + cOut.sUnitsPSI, "Max bending stress" + cOut.sUnitsPSI, 
                "Thrust stress" + cOut.sUnitsPSI, "Shear stress" + cOut.sUnitsPSI, "Maximum tensile strain",
                "Modified area (PA*)" + cOut.sUnitsArea, "Modified M-of-I (PI*)" + cOut.sUnitsMOI, "Distance to N-A (y-bar)" + cOut.sUnitsLenIn,
                "Maximum combined strain", "Percent of remaining area", "Strain-outer fiber of int. wall",
                "Strain-outer fiber of ext. wall", "Displacement X-direction" + cOut.sUnitsLenIn, "Displacement Y-Direction" + cOut.sUnitsLenIn };
            dPlasticConvFac[0] = cOut.dConvMoment;
            dPlasticConvFac[1] = cOut.dConvForce;
            dPlasticConvFac[2] = cOut.dConvForce;
            dPlasticConvFac[3] = cOut.dConvPSI;
            dPlasticConvFac[4] = cOut.dConvPSI;
            dPlasticConvFac[5] = cOut.dConvPSI;
            dPlasticConvFac[6] = cOut.dConvPSI;
            dPlasticConvFac[7] = cOut.dConvPSI;
            dPlasticConvFac[8] = 1.0;
            dPlasticConvFac[9] = cOut.dConvArea;
            dPlasticConvFac[10] = cOut.dConvMOI;
            dPlasticConvFac[11] = cOut.dConvLenIn;
            dPlasticConvFac[12] = 1.0;
            dPlasticConvFac[13] = 1.0;
            dPlasticConvFac[14] = 1.0;
            dPlasticConvFac[15] = 1.0;
            dPlasticConvFac[16] = cOut.dConvLenIn;
            dPlasticConvFac[17] = cOut.dConvLenIn;
        }

        // function to display the mesh and beam results
        // Uses the m_XMLMeshBeamGeom file to plot the beams
        private bool ShowMeshWindow()
        {
            try
            {
                CANDEGraphics.frmCANDEPlot frmM = new CANDEGraphics.frmCANDEPlot(m_XMLMeshBeamGeom);
                // The generated file holds a single construction increment, so the plot form's
                // load increment selector is turned off.
                frmM.SetLoadIncrementComboBox(false);
                // A WinForms form can only be added to another control's collection once it is no
                // longer top level.
                frmM.TopLevel = false;
                // Removes any earlier pipe view, so switching group or step replaces the picture
                // instead of stacking forms.
                splitContainer2.Panel2.Controls.Clear();
                splitContainer2.Panel2.Controls.Add(frmM);
                frmM.Dock = DockStyle.Fill;
                frmM.FormBorderStyle = FormBorderStyle.None;
                frmM.Show();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the load step dialog modally, then re-reads the unit setting and rebuilds topics
        /// and factors. It then takes the single or multiple mode and the flagged steps, and
        /// replots. `InitOutputTopics` resets the effect to the first topic each time the dialog
        /// closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // The dialog receives the step count, the current flags and the current mode, so it
            // can show the existing choice.
            Form_SelectLoadStep optionsForm = new Form_SelectLoadStep(mesh.m_cBeamCtrl.GetNumConstIncr(), m_LoadSteps, m_SingleLoad);
            string loadStepHelp = "4_4_4_3_Graph_Options.htm";
            helpProvider1.SetHelpNavigator(optionsForm, HelpNavigator.Topic);
            helpProvider1.SetHelpKeyword(optionsForm, loadStepHelp);

            optionsForm.ShowDialog();

            // Determine the units
            cOut.SetUnits(CANDEBeamResults.Properties.Settings.Default.bUSUnits);
            ChangeUnits();
            InitOutputTopics();

            // single or multiple load steps
            m_SingleLoad = optionsForm.GetSingleLoad();

            // Get an array of active steps
            optionsForm.GetLoadSteps(ref m_LoadSteps);
            // The load step combo only matters in single-step mode, so it is disabled while
            // several steps are charted.
            cmbBoxConstIncr.Enabled = m_SingleLoad;

            // Keeps the X-axis scale and its unit suffix in step with the units chosen in the
            // dialog.
            if (CANDEBeamResults.Properties.Settings.Default.bUSUnits)
            {
                dDistanceConversion = 1.0;
                sDistanceConversion = "(in)";
            }
            else
            {
                dDistanceConversion = 25.4;
                sDistanceConversion = "(mm)";
            }
            PlotData();
        }

        /// <summary>
        /// Shows a tooltip for the clicked point. It gives the node number or the X distance to
        /// three decimals, and the Y value, under the current effect's axis title.
        /// </summary>
        private void chtMaster_MouseClickMarkerEventHandler(object sender, GraphicsServer.GSNet.Charting.MarkerMouseEventArgs e)
        {
            // Clears any exploded-point highlighting on the clicked series, and the layout is
            // recalculated so the chart redraws without it.
            e.SeriesDrawing.RemoveAllDataPointExplodes();
            gsNetWinChart1.Chart.RecalcLayout();
            string formatString = "###0.000";
            string pointDescription = "";
            if (CANDEBeamResults.Properties.Settings.Default.ShowNodes)
                pointDescription = pointDescription + "Node: " + e.SeriesDrawing.GetSeries().GetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, e.DataPoint);
            else
                pointDescription = pointDescription + "X: " + e.SeriesDrawing.GetSeries().GetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.X, e.DataPoint).ToString(formatString);
            double result = e.SeriesDrawing.GetSeries().GetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y, e.DataPoint);
            // Any Y below 0.001, including every negative value, drops the fixed mask and uses
            // default formatting. -3.25 prints as "-3.25" and 0.0004 as "0.0004", while 12.5
            // prints as "12.500".
            if (result < 0.001) formatString = "";
            pointDescription = pointDescription + Environment.NewLine;
            pointDescription = pointDescription + "Y: " + e.SeriesDrawing.GetSeries().GetValue(GraphicsServer.GSNet.SeriesData.SeriesComponent.Y, e.DataPoint).ToString(formatString);
            // The left axis title holds the current effect name, so it titles the tooltip.
            toolTip1.ToolTipTitle = gsNetWinChart1.Chart.AnnotationList.GetAnnotation("GridLeftTitle").Text;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.IsBalloon = false;
            toolTip1.Show(pointDescription, gsNetWinChart1);
        }

        /// <summary>
        /// Writes a minimal CANDEMeshGeom XML document for one beam group. Node coordinates come
        /// from load step `iload`, and each element joins two consecutive nodes, so N nodes give
        /// N-1 beam elements. Returns false if any step throws, for example when the path cannot be
        /// written.
        /// </summary>
        private bool CreateBeamXMLMeshGeom(int iload, int iBeamGroup, int iConstIncr)
        {
            bool value;
            try
            {
                CANDE_XML_ClassLibrary.CBeamGroup currBeamGroup = (CANDE_XML_ClassLibrary.CBeamGroup)mesh.m_listBeamGroup.GetByIndex(iBeamGroup);
                System.Collections.SortedList nodesList = currBeamGroup.GetNodesList();
                // Prefix "Test", group 0 and step 2 give "Test_MeshBeam0_2Geom.xml". The path is
                // relative to the current working directory, and `StreamWriter` overwrites an
                // existing file of that name.
                m_XMLMeshBeamGeom = m_sInputPrefix + "_MeshBeam" + iBeamGroup.ToString() + "_" + iload.ToString() + "Geom.xml";

                string temp = "";
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(m_XMLMeshBeamGeom))
                {
                    temp = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    sw.WriteLine(temp);
                    sw.WriteLine("<CANDEMeshGeom>");
                    sw.WriteLine("   <Control>");
                    sw.WriteLine("      <numNodes>" + nodesList.Count.ToString() + "</numNodes>");
                    sw.WriteLine("      <numElements>" + (nodesList.Count - 1).ToString() + "</numElements>");
                    sw.WriteLine("      <numSoilMaterials>0</numSoilMaterials>");
                    sw.WriteLine("      <numInterfaceMaterials>0</numInterfaceMaterials>");
                    sw.WriteLine("      <inputCheck>0</inputCheck>");
                    sw.WriteLine("      <numBoundCond>0</numBoundCond>");
                    sw.WriteLine("      <numConstIncr>1</numConstIncr>");
                    sw.WriteLine("      <LevelNum>3</LevelNum>");
                    sw.WriteLine("      <Heading>Beam Group " + iBeamGroup.ToString() + "</Heading>");
                    sw.WriteLine("      <meshTitle></meshTitle>");
                    sw.WriteLine("   </Control>");

                    sw.WriteLine("   <nodeData>");

                    // Node numbers are assigned sequentially from the group's start node rather
                    // than read from the results. With start node 10 and three nodes, they are 10,
                    // 11 and 12.
                    int currNode = currBeamGroup.GetStartNode();
                    int index;
                    for (index = 0; index < nodesList.Count; index++)
                    {
                        System.Collections.SortedList bySteps = (System.Collections.SortedList)nodesList.GetByIndex(index);
                        CANDE_XML_ClassLibrary.CBeamResults currResults = (CANDE_XML_ClassLibrary.CBeamResults)bySteps.GetByIndex(iload);
                        sw.WriteLine("      <nodeCoord>");
                        sw.WriteLine("         <nodeNumber>" + currNode.ToString() + "</nodeNumber>");
                        sw.WriteLine("         <nodeXCoord>" + currResults.GetXCoord().ToString() + "</nodeXCoord>");
                        sw.WriteLine("         <nodeYCoord>" + currResults.GetYCoord().ToString() + "</nodeYCoord>");
                        sw.WriteLine("      </nodeCoord>");
                        currNode++;
                    }

                    sw.WriteLine("   </nodeData>");

                    sw.WriteLine("   <elementData>");
                    currNode = currBeamGroup.GetStartNode();
                    int currElem = currBeamGroup.GetStartBeamElem();
                    // Elements stop one short of the node count. With start node 10 and start
                    // element 5, element 5 joins nodes 10 and 11, and element 6 joins 11 and 12.
                    for (index = 0; index < nodesList.Count - 1; index++)
                    {
                        System.Collections.SortedList bySteps = (System.Collections.SortedList)nodesList.GetByIndex(index);
                        CANDE_XML_ClassLibrary.CBeamResults currResults = (CANDE_XML_ClassLibrary.CBeamResults)bySteps.GetByIndex(iload);
                        sw.WriteLine("      <elemConn>");
                        sw.WriteLine("         <elemNumber>" + currElem.ToString() + "</elemNumber>");
                        sw.WriteLine("         <elemNode1>" + currNode.ToString() + "</elemNode1>");
                        sw.WriteLine("         <elemNode2>" + (currNode + 1).ToString() + "</elemNode2>");
                        // Node slots three and four repeat the second node, so each four-node
                        // element entry describes a two-node beam.
                        sw.WriteLine("         <elemNode3>" + (currNode + 1).ToString() + "</elemNode3>");
                        sw.WriteLine("         <elemNode4>" + (currNode + 1).ToString() + "</elemNode4>");
                        sw.WriteLine("         <elemMatNum>1</elemMatNum>");
                        sw.WriteLine("         <elemConstrIncr>1</elemConstrIncr>");
                        sw.WriteLine("         <elemType>BEAM</elemType>");
                        sw.WriteLine("      </elemConn>");
                        currElem++;
                        currNode++;
                    }

                    sw.WriteLine("   </elementData>");
                    sw.WriteLine("</CANDEMeshGeom>");
                }
                value = true;
            }
            catch
            {
                value = false;
            }
            return value;
        }

        private void cmbBoxBeamGroup_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flips the `ShowPipeMesh` setting, persists it, and collapses or expands the lower panel.
        /// The pipe view is regenerated only when it is being turned on.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            CANDEBeamResults.Properties.Settings.Default.ShowPipeMesh = !CANDEBeamResults.Properties.Settings.Default.ShowPipeMesh;
            splitContainer2.Panel2Collapsed = !CANDEBeamResults.Properties.Settings.Default.ShowPipeMesh;
            CANDEBeamResults.Properties.Settings.Default.Save();
            if (CANDEBeamResults.Properties.Settings.Default.ShowPipeMesh)
            {
                ShowPipeMesh();
            }
        }

        private void cmbBoxBeamGroup_TextChanged(object sender, EventArgs e)
        {
            // The pipe view is redrawn for the new beam group before the chart is replotted, and
            // the effect list is rebuilt for the group's pipe material.
            ShowPipeMesh();
            // Must run before `PlotData` so `dConvFac` and the effect list match the new group's
            // pipe code before the chart is drawn.
            InitOutputTopics();
            PlotData();
        }

        /// <summary>
        /// Plots first, then splits the chart and pipe panels evenly. `ShowPipeMesh` does nothing
        /// while the setting is off, so the collapsed branch only hides the empty panel.
        /// </summary>
        private void form_CANDEBeamResults_Shown(object sender, EventArgs e)
        {
            PlotData();
            if (CANDEBeamResults.Properties.Settings.Default.ShowPipeMesh)
            {
                // Half the container height gives the chart and the pipe view equal space when the
                // pipe panel is shown.
                splitContainer2.SplitterDistance = splitContainer2.Height / 2;
                ShowPipeMesh();
                splitContainer2.Panel2Collapsed = false;
            }
            else
            {
                splitContainer2.SplitterDistance = splitContainer2.Height / 2;
                ShowPipeMesh();
                splitContainer2.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Renders the chart control at its current size into a bitmap and places it on the
        /// clipboard. Any failure, such as the clipboard being unavailable, is ignored without a
        /// message.
        /// </summary>
        public void GetCopy()
        {
            try
            {
                Bitmap myBitMan = new Bitmap(gsNetWinChart1.Width, gsNetWinChart1.Height);
                Rectangle myRect = new Rectangle(0, 0, gsNetWinChart1.Width, gsNetWinChart1.Height);
                gsNetWinChart1.DrawToBitmap(myBitMan, myRect);
                Clipboard.SetImage(myBitMan);
            }
            catch
            {
                return;
            }
        }

        public void PrintFile()
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void cmbBoxEffect_Click(object sender, EventArgs e)
        {
        }
    }
}
