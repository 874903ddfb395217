/*
 * Draws a finite-element mesh loaded from XML mesh and results files onto a caller-supplied
 * Graphics surface. It can draw the undeformed mesh with optional material or
 * construction-increment fills, or a magnified deformed mesh filled by one chosen per-element
 * result. SetPlotFiles loads data through the base class, copies nodes, elements, boundary
 * conditions and soil materials into m_meshinfo, and computes a padded bounding box. SetUpElements
 * must then build the per-element corner arrays that UpdateMesh reads, and SetGraphics and
 * SetPictureBox must be called before any drawing. Every drawing step maps model coordinates to
 * pixels through one y-flipping matrix built from m_fScale, m_fXtrans and m_fYtrans, and
 * m_iConstIncr hides elements, labels and boundary markers placed after the current construction
 * increment.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing;
using System.Windows.Forms;

namespace CANDEPlotting
{
	/// <summary>
	/// Summary description for CANDEPlot.
	/// </summary>
	public class CANDEPlot:CANDE_XML_ClassLibrary.CMeshGeom
	{
        /// <summary>
        /// Upper bound for the fixed result arrays below: node numbers and the count of
        /// result-bearing elements must stay below it, because they are used directly as array
        /// indices.
        /// </summary>
        const int NUMELEM = 15000;

        /// <summary>
        /// Construction increment being plotted, counted from 1. Elements and boundary conditions
        /// with a larger increment are hidden, and the value minus one indexes the per-increment
        /// result lists.
        /// </summary>
        int m_iConstIncr;
        
        /// <summary>
        /// Its Height enters the y-flip in GetTransform and its size drives the scale in fitArea
        /// and SetArea, so it must be the box that m_gGr draws into.
        /// </summary>
        PictureBox m_pb = new PictureBox();
        Bitmap m_bm;
        public Bitmap Bmapsav;
        /// <summary>
        /// Built from the result values in UpdateMeshDeflections and read by DrawScale, so the
        /// legend reflects the most recent deflection plot.
        /// </summary>
        CANDEGraphics.colorGradient m_elemColor = new CANDEGraphics.colorGradient();

        PictureBox m_pb2 = new PictureBox();
        /// <summary>
        /// One path per element, at the same index as the element. Hidden INTF elements get an
        /// empty path so the indices stay aligned. Each path is stored before Transform runs on it,
        /// and Transform changes the same object, so the stored entry holds pixel coordinates.
        /// </summary>
        public ArrayList m_pathG = new ArrayList();
        /// <summary>
        /// Same layout as m_pathG for the deformed mesh: every INTF element gets an empty
        /// placeholder, and stored paths end up in pixel coordinates.
        /// </summary>
        public ArrayList m_pathGD = new ArrayList();
        /// <summary>
        /// One path per boundary condition, at the boundary's index; hidden conditions get an empty
        /// path.
        /// </summary>
        public ArrayList m_pathBound = new ArrayList();
        /// <summary>
        /// Target surface for every drawing call; it is null until SetGraphics is called.
        /// </summary>
        Graphics m_gGr;
        /// <summary>
        /// Transform in effect at the last UpdateMesh or UpdateMeshNochange; UpdateMeshNochange
        /// inverts it to bring the stored pixel paths back to model space.
        /// </summary>
        Matrix mxSave = new Matrix();

        /// <summary>
        /// Chooses which element result (GetSt1 to GetSt6) colors the deformed mesh; any value
        /// outside 1 to 6 yields zero for every element.
        /// </summary>
        int m_iOutIndex;
        public string m_sOutTitle;
        /// <summary>
        /// Boxed floats, one per QUAD or TRIA element that is drawn, in element order; entry j
        /// belongs to element outResultsElemNum[j].
        /// </summary>
        public ArrayList m_outResults = new ArrayList();
        /// <summary>
        /// First index is the corner position 0 to 3 within the element and second is the node
        /// number; values are displacements after the baseline subtraction and before
        /// magnification.
        /// </summary>
        public float[,] m_outResultsDeflX = new float [4,NUMELEM];
        public float[,] m_outResultsDeflY = new float [4,NUMELEM];
        public int[] outResultsElemNum = new int[NUMELEM];

        //sizes for scaling
        int m_iNodeSize;
        int m_iElemSize;
        
        /// <summary>
        /// When set, placed elements are filled with m_cMatColor by material number.
        /// </summary>
        bool m_bMaterOn;
        /// <summary>
        /// When set, placed elements are filled with m_cConColor by construction increment; this
        /// fill comes after the material fill and covers it.
        /// </summary>
        bool m_bConstOn;

        bool m_bNodesOn ;
        bool m_bElementsOn;
        bool m_bShowMaterialNumbers;
        bool m_bShowConstNumbers;
        bool m_bBoundaryOn;
        /// <summary>
        /// While true, UpdateMesh skips INTF elements entirely; no setter for it is shown.
        /// </summary>
        bool m_bInterFaceElementsOff = true;

        float m_fFcx;
        float m_fFcy;

        /// <summary>
        /// One PointF[4] per element in model coordinates, filled by SetUpElements and read by
        /// index in UpdateMesh.
        /// </summary>
        ArrayList m_elemcon1 = new ArrayList();
        ArrayList m_elemcon2 = new ArrayList();
        ArrayList m_elemcon3 = new ArrayList();
        ArrayList m_elemcon4 = new ArrayList();

        /// <summary>
        /// Fraction of the mesh extent added on each side by GetMaxMin; with 0.1, nodes spanning x
        /// from 0 to 50 give a box from -5 to 55.
        /// </summary>
        float m_maxBorder = 0.1f;
        
        /// <summary>
        /// Bounding box of all nodes after padding, in model units; it is read by fitArea and the
        /// GetMin/GetMax accessors.
        /// </summary>
        float m_fxMin;
        float m_fxMax;
        float m_fyMin;
        float m_fyMax;

        /// <summary>
        /// Set by the label and fill helpers when they catch an exception; nothing here resets or
        /// reads it.
        /// </summary>
        int m_iError = 0;

        /// <summary>
        /// Magnification applied to displacements. UpdateMeshDeflections reloads it from settings
        /// on every call, so a value from SetDeflFactor lasts only until then.
        /// </summary>
        float m_fDeflFactor = 1.0f;
        float m_fZoomValue = 1.2f;

        /// <summary>
        /// Pixels per model unit. GetTransform divides the picture box height by it, so it must be
        /// non-zero; the constructor sets it to 1.
        /// </summary>
        float m_fScale = 0.0f;
        float m_fXtrans = 0.0f;
        float m_fYtrans = 0.0f;
        float m_fRotate = 0.0f;

        /// <summary>
        /// Index of the highlighted element, or -1 for none; the highlighted element is drawn in
        /// Bisque with the highlight pen.
        /// </summary>
        int m_iElemSelected = -1;
        
        GraphicsPath m_pathWhole = new GraphicsPath();
        /// <summary>
        /// Supplies the pens and the two rubber-band points that SetArea, Zoom and
        /// DrawAreaRectangle read.
        /// </summary>
        public CANDEGraphics.meshDrawing dInfo = new CANDEGraphics.meshDrawing();
        public CANDEGraphics.MeshInformation m_meshinfo = new CANDEGraphics.MeshInformation();

        /// <summary>
        /// plotNodes builds a FontFamily from this struct's family, so SetNodeFont must supply one
        /// before node labels are turned on.
        /// </summary>
        fontInfo m_nodeFont = new fontInfo();
        fontInfo m_elemFont = new fontInfo();

        /// <summary>
        /// Used only by SetUpElements to build the offset edge of BEAM elements.
        /// </summary>
        MideTix.Geometry2D m_geom = new MideTix.Geometry2D();

        // Graphics Properties
        public CANDE_XML_ClassLibrary.CGraphicsProperties Cgraphics = 
            new CANDE_XML_ClassLibrary.CGraphicsProperties(Application.StartupPath.ToString() + "\\graphics.XML");

        // fill colors for the material numbers
        Color[] m_cMatColor = new Color[] {
            Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue,
            Color.Purple, Color.RosyBrown, Color.Cyan, Color.Magenta, Color.Tomato,
            Color.Gray, Color.HotPink, Color.Honeydew, Color.Red, Color.Orange,
            Color.Yellow, Color.Green, Color.Blue, Color.Purple, Color.RosyBrown };

        // fill colors for the construction increments
        Color[] m_cConColor = new Color[] {
            Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue,
            Color.Purple, Color.RosyBrown, Color.Cyan, Color.Magenta, Color.Tomato,
            Color.Gray, Color.HotPink, Color.Honeydew, Color.Chocolate, Color.Coral,
            Color.DarkCyan, Color.Crimson, Color.CornflowerBlue, Color.DarkBlue, Color.DarkGoldenrod };


        /// <summary>
        /// Label font description. fontSize is multiplied by m_fScale before drawing, so it is in
        /// model units; 0.5 at a scale of 20 gives a 10-pixel label.
        /// </summary>
        public struct fontInfo
        {
            public float fontSize;
            public Color fontColor;
            public string family;

            public fontInfo(float fs, Color fc, string fam)
            {
                fontSize = fs;
                fontColor = fc;
                family = fam;
            }
        }
        
        /// <summary>
        /// Starts with no selection, increment 1, unit scale and no translation, so GetTransform
        /// works before any fit is done.
        /// </summary>
        public CANDEPlot()
		{
            m_fScale = 0;
            m_bShowMaterialNumbers = false;
            m_iElemSelected=-1;
            m_iConstIncr = 1;
            m_fFcx = 1f;
            m_fFcy = 1f;
            m_fScale = 1f;
            m_fXtrans = 0f;
            m_fYtrans = 0f;
            m_fRotate = 0f;
		}

        /// <summary>
        /// The &amp;&amp; short-circuits, so the results file is read only after the geometry read
        /// succeeds. If either read fails, m_meshinfo and the bounding box keep their previous
        /// contents. SetUpElements still has to be called afterwards.
        /// </summary>
        public void SetPlotFiles(string XMLMeshFile, string XMLResultsFile)
        {
            if(base.ReadXMLMeshGeom(XMLMeshFile) && base.ReadXMLMeshResults(XMLResultsFile))
            {
                // obtain the min and max coords from the nodes
                SetMesh();
                GetMaxMin();
            }
        }

        /// <summary>
        /// Same as the two-file overload but reads only the mesh geometry.
        /// </summary>
        public void SetPlotFiles(string XMLMeshFile)
        {
            if(base.ReadXMLMeshGeom(XMLMeshFile))
            {
                // obtain the min and max coords from the nodes
                SetMesh();
                GetMaxMin();
            }
        }

        public void SetPictureBox(PictureBox pb)
        {
            m_pb = pb;
        }


        /// <summary>
        /// Builds m_elemcon1 with one four-corner polygon per element in model coordinates, using
        /// the connectivity and node coordinates that SetMesh stored. It must run after
        /// SetPlotFiles and before UpdateMesh, which casts entry i to PointF[] for element i.
        /// </summary>
        public void SetUpElements()
        {
            PointF[] elemconn;
            int n1, n2, n3, n4;

            // Cleared first, so calling this again after a reload rebuilds the list instead of
            // appending to it.
            m_elemcon1.Clear();
            for ( int ie = 0; ie != m_meshinfo.nElements; ie++ )
            {

                n1 = m_meshinfo.GetElCon1(ie);
                n2 = m_meshinfo.GetElCon2(ie);
                n3 = m_meshinfo.GetElCon3(ie);
                n4 = m_meshinfo.GetElCon4(ie);

                // set the beam connectivity to be a 4 element structure for plotting
                if (m_meshinfo.GetElTyp(ie) == "BEAM" )
                {
                    // extend the beam to a rectangular structure by using 2 surface points
                    // the first surface point is to the left on the line facing the connectivity
                    // the second is to the right
                    MideTix.DPoint2D p1 = new MideTix.DPoint2D((double) m_meshinfo.GetNxc(n1), (double) m_meshinfo.GetNyc(n1));
                    MideTix.DPoint2D p2 = new MideTix.DPoint2D((double) m_meshinfo.GetNxc(n2), (double) m_meshinfo.GetNyc(n2));
                    MideTix.DPoint2D p3 = new MideTix.DPoint2D();
                    MideTix.DPoint2D p4 = new MideTix.DPoint2D();

                    // A BEAM has only two nodes, so it becomes a strip whose width is a sixth of
                    // its length; a beam 6 units long becomes a strip 1 unit wide. The sign of the
                    // offset chooses the side.
                    double length = m_geom.Distance(p1, p2);
                    m_geom.ParallelLine(p1, p2, -length/6.0, ref p4, ref p3);
                    
                    // These points should come back in the order of the connectvitity
                    // reset the elemconn to follow the other convention
                    elemconn = new PointF[4] { 
	                new PointF(m_meshinfo.GetNxc(n1), m_meshinfo.GetNyc(n1)), 
	                new PointF(m_meshinfo.GetNxc(n2), m_meshinfo.GetNyc(n2)), 
	                new PointF( (float) p3.x, (float) p3.y),
	                new PointF( (float) p4.x, (float) p4.y)
                    };

                    m_elemcon1.Add(elemconn);

                }
                else
                {

                    // Non-BEAM elements use all four connectivity entries as the polygon corners
                    // in their stored order.
                    elemconn = new PointF[4] { 
                    new PointF(m_meshinfo.GetNxc(n1), m_meshinfo.GetNyc(n1)), 
                    new PointF(m_meshinfo.GetNxc(n2), m_meshinfo.GetNyc(n2)),
                    new PointF(m_meshinfo.GetNxc(n3), m_meshinfo.GetNyc(n3)),
                    new PointF(m_meshinfo.GetNxc(n4), m_meshinfo.GetNyc(n4))
                    };
                    m_elemcon1.Add(elemconn);

                }
            }
        }


        /// <summary>
        /// Clears the surface and redraws the undeformed mesh. It rebuilds m_pathG from m_elemcon1,
        /// transforms each path to pixels, fills and outlines the placed elements, then overlays
        /// node, element, material and construction labels and boundary markers as the flags ask.
        /// Any exception is swallowed, so whatever was drawn before it stays on screen.
        /// </summary>
        public void UpdateMesh()
        {

            try
            {
                // Two separate matrices: mx is used for drawing, and mxsav is kept in mxSave for
                // UpdateMeshNochange.
                Matrix mx = GetTransform();
                Matrix mxsav;
                mxsav = GetTransform();
                mxSave = mxsav;

                CANDE_XML_ClassLibrary.CElemConn ecl= new CANDE_XML_ClassLibrary.CElemConn();
                m_pathWhole = new GraphicsPath();  //clear the entire path
                m_gGr.Clear(Color.White);

                // Only the highlight pen path keeps this color; every non-highlighted element
                // below resets meshPenNormal's color from settings.
                dInfo.meshPenNormal.Color = GetColorFromString(this.Cgraphics.GetElemLineColor());

                // Rebuilt here with one entry per element, so m_pathG[i] always matches element i
                // after this loop.
                m_pathG.Clear();  //so there is no confusion

                for(int i = 0; i != m_meshinfo.nElements; i++)
                {
                    ecl = (CANDE_XML_ClassLibrary.CElemConn) m_listElemConn.GetByIndex(i);

                    int n1 = m_meshinfo.GetElCon1(i);
                    int n2 = m_meshinfo.GetElCon2(i);
                    int n3 = m_meshinfo.GetElCon3(i);
                    int n4 = m_meshinfo.GetElCon4(i);

                    // The empty placeholder keeps m_pathG[i] aligned with element i for
                    // UpdateMeshNochange.
                    if(m_meshinfo.GetElTyp(i) == "INTF" && m_bInterFaceElementsOff)
                    {
                        // keep the path list indexed by element
                        m_pathG.Add(new GraphicsPath());
                        continue;
                    }

                    // Create the element for plotting purposes
                    // using the ArrayList of element connections
                    PointF[] elemconn = (PointF[]) m_elemcon1[i];

                    GraphicsPath gi = new GraphicsPath();
                    
                    // Built in model coordinates, stored, then transformed in place, so m_pathG
                    // holds the pixel-space path even for elements that are not yet placed.
                    gi.AddPolygon (elemconn);

                    // Save off the element path, indexed by <i>
                    m_pathG.Add ( gi );

                    // Transform the Element to the picturebox
                    gi.Transform  (mx);

                    // Only elements placed at or before the current increment are drawn; at
                    // increment 3, elements with construction numbers 1, 2 and 3 appear.
                    if(m_iConstIncr >= m_meshinfo.GetConstNum(i))
                    {
                        //if the element is not an interface and material fill is on, show it
                        if(m_bMaterOn && m_meshinfo.GetElTyp(i) != "INTF")
                            paintElement(m_gGr, gi,m_cMatColor[m_meshinfo.GetMatNum(i)-1]);
                        if(m_bConstOn)
                            paintElement(m_gGr, gi, m_cConColor[m_meshinfo.GetConstNum(i)-1]);
                        if( i == m_iElemSelected) 
                        {
                            //fill highlight... paint the element light pinkish color to show highlighted element
                            paintElement(m_gGr, gi, Color.Bisque); 
                            
                            //draw the outline of the highlighted element
                            m_gGr.DrawPath(dInfo.meshPenHighlight,gi);
                        }
                        else
                        {
                            // BEAM outlines use their own width and color from settings; every
                            // other element gets a 1-pixel line in MeshColor.
                            if(ecl.GetElemType() == "BEAM")
                            {
                                dInfo.meshPenNormal.Width = (float) Properties.Settings.Default.BeamElementLineWieight;
                                dInfo.meshPenNormal.Color = Properties.Settings.Default.BeamElementColor;
                            }
                            else
                            {
                                dInfo.meshPenNormal.Width = 1;
                                dInfo.meshPenNormal.Color = Properties.Settings.Default.MeshColor;
                            }
                            //create the mesh for a non-highlighted element
                            m_gGr.DrawPath(dInfo.meshPenNormal,gi);
                        }
                    

                    }
                }

                // Labels and markers are drawn after all fills and outlines so they appear on top;
                // each gets a fresh path.
                if(m_bNodesOn)    // if the nodes are chosen on, show them
                {
                    GraphicsPath gpathN = new GraphicsPath();
                    plotNodes(m_gGr,gpathN);
                }
            
                if(m_bElementsOn)  // if the elements are chosen on, show them
                {
                    GraphicsPath gpathE= new GraphicsPath();
                    plotElements(m_gGr,gpathE);
                }            
            
                if(m_bShowMaterialNumbers)  // if the material numbers are chosen on, show them
                {
                    GraphicsPath gpathE= new GraphicsPath (); 
                    plotMaterialNumbers(m_gGr,gpathE);
                
                }

                if(m_bShowConstNumbers)  // if the construction numbers are chosen on, show them
                {
                    GraphicsPath gpathE= new GraphicsPath();
                    plotConstructionNumbers(m_gGr,gpathE);
                }
            
                // if the boundary is chosen on, show it
                if(m_bBoundaryOn)
                    PlotBoundary();
                
                
            }
            catch
            {
            }

            
        }
        
        /// <summary>
        /// Draws a filled circle at the node of each visible boundary condition, colored by its
        /// fixity codes and forces. Conditions sharing a node are stacked upward: each repeat sits
        /// 3/4 of a diameter above the previous one, so with diameter 0.4 the first is at the
        /// node's y, the second at y+0.3 and the third at y+0.6. Exceptions are swallowed.
        /// </summary>
        void PlotBoundary()
        {
            try
            {
                Matrix mx = GetTransform();
                
                // Rebuilt with one entry per boundary condition, hidden ones included as empty
                // paths.
                m_pathBound.Clear();
                
                // Maps node number to the offset already used at that node; it tracks repeats
                // within this call only.
                SortedList mat = new SortedList();
                
                for(int i = 0; i < m_meshinfo.nBoundary; i++)
                {
                    CANDEGraphics.MeshInformation.BoundaryCond bc = new CANDEGraphics.MeshInformation.BoundaryCond();
                    
                    bc = m_meshinfo.GetBound(i);
                    if(SkipBoundary(bc))
                    {
                        m_pathBound.Add(new GraphicsPath());
                        continue;
                    }
                    // Conditions that take effect at a later load step than the plotted increment
                    // are hidden.
                    if(m_iConstIncr < bc.iLoadStep)
                    {
                        m_pathBound.Add(new GraphicsPath());
                        continue;
                    }
                    
                    CANDE_XML_ClassLibrary.CNodeCoord ncl = new CANDE_XML_ClassLibrary.CNodeCoord();
                    // Looks the node up by position bc.iNode-1, which requires the node list's
                    // entry at position n-1 to be node n.
                    ncl = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(bc.iNode-1);

		            int indx;
                    double offset;

                    // Diameter in model units, because the ellipse is added before the transform
                    // and scales with zoom.
                    double diam = Properties.Settings.Default.BoundaryDiameter;

                    // SortedList.Add throws ArgumentException on a duplicate key, and the catch
                    // uses that to detect a repeated node and bump its stored offset.
                    try
                    {
                        mat.Add(bc.iNode,0.0);
                        offset = 0.0;
                    }
                    catch(System.ArgumentException)
                    {
                        indx = mat.IndexOfKey(bc.iNode);
                        offset = (double) mat.GetByIndex(indx);
                        offset += 3 * diam / 4;
                        mat.SetByIndex(indx,offset);
                    }
                    double xp = ncl.GetXCoord() ;
                    double yp = ncl.GetYCoord() + offset ;
                    PointF pnt = new PointF((float) xp,(float) yp);

                    GraphicsPath gi = new System.Drawing.Drawing2D.GraphicsPath();
                    Brush bBrush = new SolidBrush(Color.Blue);

                    // X fixed only gives blue, Y fixed only yellow, both fixed green; any other
                    // code pair keeps the blue default.
                    if(bc.iXcode == 1 && bc.iYcode == 0)
                    {
                        bBrush = new SolidBrush(Color.Blue);
                    }
                    else if(bc.iXcode == 0 && bc.iYcode == 1)
                    {
                        bBrush = new SolidBrush(Color.Yellow);
                    }
                    else if(bc.iXcode == 1 && bc.iYcode == 1)
                    {
                        bBrush = new SolidBrush(Color.Green);
                    }
                    // Any force component above 0.001 in magnitude turns the marker red, whatever
                    // the fixity codes are.
                    if(Math.Abs(bc.dXforce) > .001 || Math.Abs(bc.dYforce) > .001) 

                    {
                        bBrush = new SolidBrush(Color.Red);
                    }

                    // The pen is built from the fill brush and then recolored, so every marker
                    // outline is solid black.
                    Pen boundarypen = new Pen(bBrush);
                    
                    boundarypen.DashStyle = DashStyle.Solid;
                    boundarypen.Color = Color.Black;

                    // The circle is centered on the node and stored before the in-place transform,
                    // so m_pathBound ends up holding pixel coordinates.
                    gi.AddEllipse((float)(xp - diam / 2),(float)(yp - diam / 2), (float)diam,(float)diam);
                    m_pathBound.Add(gi); //add the path of boundary nodes.

                    gi.Transform(mx);

                    m_gGr.FillPath(bBrush, gi);
                    m_gGr.DrawPath(boundarypen, gi);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the condition's kind is turned off in settings. Conditions with a
        /// force component above 0.001 are governed by ShowForceBoundary and all others by
        /// ShowOtherBoundary, using the same threshold PlotBoundary uses for red.
        /// </summary>
        bool SkipBoundary(CANDEGraphics.MeshInformation.BoundaryCond bc)
        {
            bool iRet = false;

            if(Math.Abs(bc.dXforce) > .001 || Math.Abs(bc.dYforce) > .001) 
            {
                iRet = !Properties.Settings.Default.ShowForceBoundary;
            }
            else
            {
                iRet = !Properties.Settings.Default.ShowOtherBoundary;
            }
            return iRet;
        }

        /// <summary>
        /// Draws the deformed mesh over the current surface without clearing it. For each non-INTF
        /// element it reads the four corner displacements at the current increment, optionally
        /// subtracts those at a baseline increment, stores them unscaled, magnifies them and
        /// offsets the node coordinates. It then collects one result value per placed QUAD or TRIA
        /// element, builds the color gradient from those values and fills each element with its
        /// color. Exceptions are swallowed.
        /// </summary>
        public void UpdateMeshDeflections()
        {

            try
            {

                Matrix mx = GetTransform();


                int n1, n2, n3, n4;
                float xtmp1, ytmp1, xtmp2, ytmp2, xtmp3, ytmp3, xtmp4, ytmp4;

                int iRst = 0;
                m_pathGD.Clear();

                // Reloaded from settings on each call, so this is the factor both the drawing and
                // DrawScale's caption use.
                m_fDeflFactor = (float) Properties.Settings.Default.DeflectionFactor;
                m_outResults.Clear();
                
                //Key Variable in determining whether or not there are initial deformations
                int iDeflIgnoreIncr = (int) Properties.Settings.Default.iLoadIncrementToIgnoreDefl;
                for( int i = 0; i != m_meshinfo.nElements; i++)
                {
                    // Every INTF element gets an empty placeholder here, whatever
                    // m_bInterFaceElementsOff says.
                    if(m_meshinfo.GetElTyp(i) == "INTF")
                    {
                        // keep the path list indexed by element
                        m_pathGD.Add(new GraphicsPath());
                        continue;
                    }

                    n1 = m_meshinfo.GetElCon1(i);
                    n2 = m_meshinfo.GetElCon2(i);
                    n3 = m_meshinfo.GetElCon3(i);
                    n4 = m_meshinfo.GetElCon4(i);

                    // get the displacements of the element nodes to form the deformed element
                    //****************************************************** 
                    CANDE_XML_ClassLibrary.CNodeCoord nc1 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(n1-1);
                    SortedList disp1 = nc1.GetNodeDispList();
                    // Each node's displacement list is indexed by increment minus one, so
                    // m_iConstIncr must lie between 1 and the number of stored increments.
                    CANDE_XML_ClassLibrary.CNodeResults node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(m_iConstIncr-1);

                    // get the x and y displacement and multiply by the displacement factor
                    xtmp1 = (float) node1.GetNodeXDisp();
                    // The y displacement is negated here and the point is built as Nyc - ytmp, so
                    // the two signs cancel: dy = 0.2 with factor 10 gives ytmp1 = -2 and a corner
                    // at Nyc + 2.
                    ytmp1 = -(float) node1.GetNodeYDisp();

                    float xDel0, yDel0;
                    // The baseline is subtracted only when the setting is on, the current
                    // increment is past the baseline, and the baseline does not exceed nConstr.
                    // With baseline 2 and increment 5 the corner shows displacement at 5 minus
                    // displacement at 2; at increment 2 nothing is subtracted.
                    if(Properties.Settings.Default.bIngnoreDeflections)
                    {
                        if(m_iConstIncr > iDeflIgnoreIncr)
                        {
                            if(iDeflIgnoreIncr <= m_meshinfo.nConstr)
                            {
                                node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(iDeflIgnoreIncr-1);
                                xDel0 = (float) node1.GetNodeXDisp();
                                yDel0 = -(float) node1.GetNodeYDisp();
                            }
                            else
                            {
                                xDel0 = 0;
                                yDel0 = 0;
                            }
                        }
                        else
                        {
                            xDel0 = 0;
                            yDel0 = 0;
                        }
                    }
                    else
                    {
                        xDel0 = 0;
                        yDel0 = 0;
                    }
                    xtmp1 -= xDel0;
                    ytmp1 -= yDel0;


                    // Stored before magnification. A node shared by several elements is written
                    // once per element it appears in.
                    m_outResultsDeflX[0,n1] = xtmp1;
                    m_outResultsDeflY[0,n1] = ytmp1;

                    xtmp1 *= m_fDeflFactor;
                    ytmp1 *= m_fDeflFactor;


                    //format for node one
                    //*********************************************************
                    nc1 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(n2-1);
                    disp1 = nc1.GetNodeDispList();
                    node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(m_iConstIncr-1); 
                    xtmp2 = (float) node1.GetNodeXDisp();
                    ytmp2 = -(float) node1.GetNodeYDisp();

                    // Second corner, with the same baseline rule as the first.
                    if(Properties.Settings.Default.bIngnoreDeflections && m_iConstIncr > iDeflIgnoreIncr)
                    {
                        if(m_iConstIncr>iDeflIgnoreIncr)
                        {
                            if(iDeflIgnoreIncr <= m_meshinfo.nConstr)
                            {
                                node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(iDeflIgnoreIncr-1);
                                xDel0 = (float) node1.GetNodeXDisp();
                                yDel0 = -(float) node1.GetNodeYDisp();
                            }
                            else
                            {
                                xDel0 = 0; yDel0 = 0;   
                            }
                        }
                        else
                        {
                            xDel0 = 0; yDel0 = 0;   
                        }
                    }
                    else
                    {
                        xDel0 = 0; yDel0 = 0;   
                    }
                    xtmp2 -= xDel0;
                    ytmp2 -= yDel0;

                    m_outResultsDeflX[1,n2] = xtmp2;
                    m_outResultsDeflY[1,n2] = ytmp2;

                    xtmp2 *= m_fDeflFactor;
                    ytmp2 *= m_fDeflFactor;


                    //format for node two
                    //*********************************************************
                    nc1 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(n3-1);
                    disp1 = nc1.GetNodeDispList();
                    node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(m_iConstIncr-1); 
                    xtmp3 = (float) node1.GetNodeXDisp();
                    ytmp3 = -(float) node1.GetNodeYDisp();

                    // Third corner, with the same baseline rule.
                    if(Properties.Settings.Default.bIngnoreDeflections && m_iConstIncr>iDeflIgnoreIncr)
                    {
                        if(m_iConstIncr>iDeflIgnoreIncr)
                        {
                            if(iDeflIgnoreIncr <= m_meshinfo.nConstr)
                            {
                                node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(iDeflIgnoreIncr-1);
                                xDel0 = (float) node1.GetNodeXDisp();
                                yDel0 = -(float) node1.GetNodeYDisp();
                            }
                            else
                            {
                                xDel0 = 0; yDel0 = 0;   
                            }
                        }
                        else
                        {
                            xDel0 = 0; yDel0 = 0;   
                        }
                    }
                    else
                    {
                        xDel0 = 0; yDel0 = 0;   
                    }
                    xtmp3 -= xDel0;
                    ytmp3 -= yDel0;

                    m_outResultsDeflX[2,n3] = xtmp3;
                    m_outResultsDeflY[2,n3] = ytmp3;

                    xtmp3 *= m_fDeflFactor;
                    ytmp3 *= m_fDeflFactor;


                    //format for node three
                    //*********************************************************
                    nc1 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(n4-1);
                    disp1 = nc1.GetNodeDispList();
                    node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(m_iConstIncr-1); 
                    xtmp4 = (float) node1.GetNodeXDisp();
                    ytmp4 = -(float) node1.GetNodeYDisp();

                    // Fourth corner, with the same baseline rule.
                    if(Properties.Settings.Default.bIngnoreDeflections && m_iConstIncr >iDeflIgnoreIncr)
                    {
                        if(m_iConstIncr>iDeflIgnoreIncr)
                        {
                            if(iDeflIgnoreIncr <= m_meshinfo.nConstr)
                            {
                                node1 = (CANDE_XML_ClassLibrary.CNodeResults) disp1.GetByIndex(iDeflIgnoreIncr-1);
                                xDel0 = (float) node1.GetNodeXDisp();
                                yDel0 = -(float) node1.GetNodeYDisp();
                            }
                            else
                            {
                                xDel0 = 0; yDel0 = 0;   
                            }
                        }
                        else
                        {
                            xDel0 = 0; yDel0 = 0;   
                        }
                    }
                    else
                    {
                        xDel0 = 0; yDel0 = 0;   
                    }
                    xtmp4 -= xDel0;
                    ytmp4 -= yDel0;

                    m_outResultsDeflX[3,n4] = xtmp4;
                    m_outResultsDeflY[3,n4] = ytmp4;

                    xtmp4 *= m_fDeflFactor;
                    ytmp4 *= m_fDeflFactor;

                    //create the mesh points to be drawn
                    //*************************************************************
                    PointF[] meshdeflpts = new System.Drawing.PointF[4]{
			        new PointF( m_meshinfo.GetNxc(n1) + xtmp1, m_meshinfo.GetNyc(n1) - ytmp1),
			        new PointF( m_meshinfo.GetNxc(n2) + xtmp2, m_meshinfo.GetNyc(n2) - ytmp2),
			        new PointF( m_meshinfo.GetNxc(n3) + xtmp3, m_meshinfo.GetNyc(n3) - ytmp3),
			        new PointF( m_meshinfo.GetNxc(n4) + xtmp4, m_meshinfo.GetNyc(n4) - ytmp4)};

                    GraphicsPath gi = new System.Drawing.Drawing2D.GraphicsPath();

                    gi.AddPolygon (meshdeflpts);
                    // Stored and then transformed in place, so m_pathGD[i] holds pixels and the
                    // fill loop below can reuse it.
                    m_pathGD.Add (gi);

                    // Transform the element to the picturebox
                    gi.Transform (mx);

                    //get the iterated element and its output result to use for highlighting
                    if( m_iConstIncr >= m_meshinfo.GetConstNum(i))
                    {
                        CANDE_XML_ClassLibrary.CElemConn ec = (CANDE_XML_ClassLibrary.CElemConn) m_listElemConn.GetByIndex(i);
                        SortedList eDispList = ec.GetElemDispList();
                        CANDE_XML_ClassLibrary.CElemResults eRes = (CANDE_XML_ClassLibrary.CElemResults) eDispList.GetByIndex(m_iConstIncr-1);


                        if(ec.GetElemType() == "QUAD" || ec.GetElemType() == "TRIA")
                        {
                            double  rawResVal1; 

                            rawResVal1 = 0;
                            // Picks the result component from m_iOutIndex; any value other than 1
                            // to 6 leaves it at zero.
                            if(m_iOutIndex == 1)
                                rawResVal1 = eRes.GetSt1();
                            else if(m_iOutIndex == 2)
                                rawResVal1 = eRes.GetSt2();
                            else if(m_iOutIndex == 3)
                                rawResVal1 = eRes.GetSt3();
                            else if(m_iOutIndex == 4)
                                rawResVal1 = eRes.GetSt4();
                            else if(m_iOutIndex == 5)
                                rawResVal1 = eRes.GetSt5();
                            else if(m_iOutIndex == 6)
                                rawResVal1 = eRes.GetSt6();

                            //get the result of the load increment to be ignored
                            double rawResVal2;
                            
                            // The baseline result is subtracted under the same conditions as the
                            // displacements, so fill colors and shape describe the same interval.
                            if(Properties.Settings.Default.bIngnoreDeflections)
                            {
                                if(m_iConstIncr>iDeflIgnoreIncr)
                                {
                                    if(iDeflIgnoreIncr<=m_meshinfo.nConstr)
                                    {
                                        eRes = (CANDE_XML_ClassLibrary.CElemResults) eDispList.GetByIndex(iDeflIgnoreIncr-1);

                                        if(m_iOutIndex == 1)
                                        {
                                            rawResVal2 = eRes.GetSt1();
                                        }
                                        else if(m_iOutIndex == 2)
                                        {
                                            rawResVal2 = eRes.GetSt2();
                                        }
                                        else if(m_iOutIndex == 3)
                                        {
                                            rawResVal2 = eRes.GetSt3();
                                        }
                                        else if(m_iOutIndex == 4)
                                        {
                                            rawResVal2 = eRes.GetSt4();
                                        }
                                        else if(m_iOutIndex == 5)
                                        {
                                            rawResVal2 = eRes.GetSt5();
                                        }
                                        else if(m_iOutIndex == 6)
                                        {
                                            rawResVal2 = eRes.GetSt6();
                                        }
                                        else
                                        {
                                            rawResVal2 = 0;
                                        }
                                    }
                                    else
                                        rawResVal2 = 0;
                                }
                                else
                                    rawResVal2 = 0;
                            }
                            else
                                rawResVal2 = 0;

                            // m_outResults and outResultsElemNum advance together through iRst,
                            // keeping entry j paired with its element index.
                            m_outResults.Add((float) (rawResVal1 - rawResVal2));
                            outResultsElemNum[iRst] = i;
                            ++iRst;
                        }
                    }

                    // Draw the whole Deformed mesh
                    if( m_iConstIncr >= m_meshinfo.GetConstNum(i))
                    {
                            // The outline drawn here is overdrawn by the fill loop below for
                            // result-bearing elements, which then redraws their outlines.
                            m_gGr.DrawPath(dInfo.meshPenDeflection,(GraphicsPath) m_pathGD[i]);
                    }

                }
 
                // The gradient's range comes from these values alone, so colors are relative to
                // the smallest and largest result in this plot.
                float[] rawoutValues = new float [iRst];
                // Set up the color Gradient for the Mesh Plot
                for ( int j = 0; j != iRst ; j++ )
                {
                    rawoutValues[ j ] = (float) m_outResults[j];
                }

                m_elemColor.SetGradient( rawoutValues );

                //now fill each element with the color of its result
                for ( int j = 0; j != iRst; j++)
                {
                    // skip elements placed after the construction increment being plotted
                    if( m_iConstIncr >= m_meshinfo.GetConstNum( outResultsElemNum[j]))
                    {

                        GraphicsPath gi = new System.Drawing.Drawing2D.GraphicsPath();
                        gi = (GraphicsPath) m_pathGD[ outResultsElemNum[ j ] ]; 
                        
                        // The selected element is drawn in Bisque with the highlight pen instead
                        // of its result color.
                        if( outResultsElemNum[ j ] == m_iElemSelected) 
                        {
                            // paint the element a custom color if selected
                            paintElement(m_gGr, gi,Color.Bisque);
                            m_gGr.DrawPath(dInfo.meshPenHighlight,gi);
                        }
                        else
                        {
                            // Color the Element according to its own value
                            paintElement(m_gGr, gi, m_elemColor.GetColor( (float)m_outResults[j]) );
                        
                            m_gGr.DrawPath(dInfo.meshPenDeflection,gi);
                        }
                    }
                }
            
                // Only node and element numbers are overlaid on the deformed plot; material and
                // construction numbers and boundary markers are not drawn here.
                if(m_bNodesOn)    // if the nodes are chosen on, show them
                {
                    GraphicsPath gpathN = new GraphicsPath();
                    plotNodes(m_gGr,gpathN);
                }
            
                if(m_bElementsOn)  // if the elements are chosen on, show them
                {
                    GraphicsPath gpathE= new GraphicsPath();
                    plotElements(m_gGr,gpathE);
                }

            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Builds the model-to-pixel matrix. GDI+ prepends Scale and Translate, so a point is
        /// translated by (m_fXtrans, m_fYtrans - H/s), scaled by s, then y is flipped and both
        /// coordinates are shifted by 1. This gives pixel x = s(x + m_fXtrans) + 1 and pixel y = H
        /// - s(y + m_fYtrans) + 1. With H = 400, s = 2 and m_fYtrans = -10, model y = 10 lands on
        /// pixel 401 at the bottom and y = 210 on pixel 1 at the top.
        /// </summary>
        private Matrix GetTransform()
        {
            Matrix mx = new Matrix(1,0,0,-1,1,1);
            mx.Scale(m_fScale, m_fScale);
            mx.Translate(m_fXtrans, -m_pb.Height/m_fScale + m_fYtrans);

            return mx;
        }

        /// <summary>
        /// Writes each visible node's number once, at its pixel position. It walks the elements,
        /// skips those SkipNode rejects, and uses the SortedList as a seen-set so a node shared by
        /// several elements is labeled only once. Text is added in pixel space, so its size is
        /// m_fScale times the node font size, truncated to an integer.
        /// </summary>
        void plotNodes(Graphics gr,GraphicsPath gpathN)
        {
            try
            {
                int i;

                Matrix mx = GetTransform();
                
                CANDE_XML_ClassLibrary.CNodeCoord ncl = new CANDE_XML_ClassLibrary.CNodeCoord();
                
                FontFamily fam = new FontFamily(m_nodeFont.family);
                Brush bforecolor = new SolidBrush(Properties.Settings.Default.NodeTextColor);
                
                // Zero is FontStyle.Regular.
                int fstyle= 0;
                int fsize = (int) (m_fScale * m_nodeFont.fontSize);
                

                StringFormat sfmat = StringFormat.GenericDefault ;
                // Horizontal alignment Near and vertical alignment Far, relative to the node's
                // pixel point.
                sfmat.Alignment = System.Drawing.StringAlignment.Near;
                sfmat.LineAlignment = System.Drawing.StringAlignment.Far;
                int[] nElemCon = new int[4];
                SortedList sl = new SortedList();


                for(i = 0; i != m_cCtrl.GetNumElements(); i++)
                {
                    if(SkipNode(i))
                    {
                        continue;
                    }
                    nElemCon[0] = m_meshinfo.GetElCon1(i);
                    nElemCon[1] = m_meshinfo.GetElCon2(i);
                    nElemCon[2] = m_meshinfo.GetElCon3(i);
                    nElemCon[3] = m_meshinfo.GetElCon4(i);
                    
                    for(int j = 0; j < 4; j++)
                    {
                        if(sl.IndexOfKey(nElemCon[j]) < 0)
                        {
                            sl.Add(nElemCon[j],nElemCon[j]);

                        PointF[] pts = new PointF[2] { new PointF(m_meshinfo.GetNxc(nElemCon[j]), m_meshinfo.GetNyc(nElemCon[j])), new PointF(0, 0)};

                        // Only the first point matters; the transform turns the node's model
                        // coordinates into the pixel origin for its label.
                        mx.TransformPoints(pts);

                            gpathN.AddString(nElemCon[j].ToString(), fam, (int)fstyle, fsize, pts[0],sfmat);

                        }
                    }
                    
                }

                // All glyphs are filled and then outlined with the same color.
                gr.FillPath(bforecolor,gpathN);

                Pen p = new Pen(bforecolor);
                gr.DrawPath(p,gpathN);

            }
            catch
            {
                    
            }
            
        }

        /// <summary>
        /// Returns true when the element is not yet placed or when settings turn off nodes for its
        /// type. Types other than INTF, TRIA, BEAM and QUAD are never skipped once placed.
        /// </summary>
        bool SkipNode(int iElem)
        {
            bool iRet = false;

            if(m_iConstIncr >= m_meshinfo.GetConstNum(iElem))
            {
                if(m_meshinfo.GetElTyp(iElem) == "INTF" )
                {
                    if(!Properties.Settings.Default.InterfaceNodesOn)
                    {
                        iRet = true;
                    }
                }
                else if(m_meshinfo.GetElTyp(iElem) == "TRIA")
                {
                    if(!Properties.Settings.Default.TriangularNodesOn)
                    {
                        iRet = true;
                    }
                }
                else if(m_meshinfo.GetElTyp(iElem) == "BEAM" )
                {
                    if(!Properties.Settings.Default.BeamNodesOn)
                    {
                        iRet = true;
                    }
                }
                else if(m_meshinfo.GetElTyp(iElem) == "QUAD" )
                {
                    if(!Properties.Settings.Default.QuadNodesOn)
                    {
                        iRet = true;
                    }
                }
            }
            else
            {
                iRet = true;
            }

            return iRet; 
        }

        /// <summary>
        /// Repaints the undeformed mesh from the stored m_pathG paths after a pan or zoom without
        /// rebuilding them. It fills and outlines placed elements only; it does not clear the
        /// surface or draw labels or boundaries. It needs a prior UpdateMesh so every element has a
        /// path, and empty INTF placeholders draw nothing.
        /// </summary>
        public void UpdateMeshNochange()
        {
            Matrix mx = new Matrix();
            // mx is a copy of mxSave. It undoes the previous transform and then applies the
            // current one, and mxSave is then updated to the current transform.
            mx = mxSave.Clone();
            // The stored paths are in pixels under mxSave. Inverting mxSave maps them back to
            // model space, and appending the current transform maps them to the new pixels, so one
            // in-place Transform updates each path.
            mx.Invert();
            mx.Multiply(GetTransform(), MatrixOrder.Append);
            // Recorded now so the next call undoes exactly this transform.
            mxSave = GetTransform();

            
            m_pathWhole = new GraphicsPath();  //clear the entire path
            for(int i = 0; i != m_meshinfo.nElements; i++)
            {
                if(m_iConstIncr >= m_meshinfo.GetConstNum(i))
                {
                    GraphicsPath gi = new System.Drawing.Drawing2D.GraphicsPath();
                    gi = (GraphicsPath) m_pathG[i];
                    gi.Transform(mx);

                    if(m_bMaterOn)
                        paintElement(m_gGr, gi, m_cMatColor[m_meshinfo.GetMatNum(i)-1]);
                    if(m_bConstOn)
                        paintElement(m_gGr, gi, m_cConColor[m_meshinfo.GetConstNum(i)-1]);
                    if( i == m_iElemSelected) 
                    {
                        paintElement(m_gGr, gi,Color.Bisque);
                    }
                    // Outlines here use MeshColor for every element type, including the selected
                    // one.
                    dInfo.meshPenNormal.Color = Properties.Settings.Default.MeshColor;
                    m_gGr.DrawPath(dInfo.meshPenNormal,gi);
                
                }
            }
        }

        /// <summary>
        /// Copies the base class's parsed lists into m_meshinfo. It stores counts, node coordinates
        /// keyed by node number, boundary conditions by position, element connectivity, increment,
        /// material and type, a label anchor per element, and soil materials keyed by material ID.
        /// QUAD anchors are the crossing of the diagonals, TRIA anchors the centroid, and all other
        /// types the midpoint of the first two nodes.
        /// </summary>
        void SetMesh()
        {
            

            // go through the elements and node
            // construct the elements
            CANDE_XML_ClassLibrary.CNodeCoord nc1 = new CANDE_XML_ClassLibrary.CNodeCoord();
            CANDE_XML_ClassLibrary.CNodeCoord nc2 = new CANDE_XML_ClassLibrary.CNodeCoord();
            CANDE_XML_ClassLibrary.CNodeCoord nc3 = new CANDE_XML_ClassLibrary.CNodeCoord();
            CANDE_XML_ClassLibrary.CNodeCoord nc4 = new CANDE_XML_ClassLibrary.CNodeCoord();
            CANDE_XML_ClassLibrary.CElemConn ec = new CANDE_XML_ClassLibrary.CElemConn();

            m_meshinfo.nElements = m_cCtrl.GetNumElements();
            m_meshinfo.nNodes = m_cCtrl.GetNumNodes();
            m_meshinfo.nSoilMaterials = m_cCtrl.GetNumSoilMaterials();
            m_meshinfo.nInterfaceMaterials = m_cCtrl.GetNumInterfaceMaterials();

            // Total material count is the interface count plus the soil count.
            m_meshinfo.nMaterials = m_meshinfo.nInterfaceMaterials + m_meshinfo.nSoilMaterials;

            m_meshinfo.nConstr = m_cCtrl.GetNumConstIncr();
            m_meshinfo.nBoundary = m_cCtrl.GetNumBoundCond();

            
            // Assign the coordinates to the mesh structure for plotting

            int nNumConstr = m_cCtrl.GetNumNodes();
            // nNumConstr holds the node count here.
            for( int i = 0; i!= nNumConstr; i++)
            {
                nc1 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(i);
                
                // correct the index
                int indx = nc1.GetNodeNumber();
                
                // write the info to the structure
                m_meshinfo.SetNxc(indx,(float) nc1.GetXCoord());
                m_meshinfo.SetNyc(indx,(float) nc1.GetYCoord());
            
            }
            
            // Boundary Conditions
            int iNumBoundCond = m_cCtrl.GetNumBoundCond();
            for( int j = 0; j < iNumBoundCond; j++)
            {
                CANDEGraphics.MeshInformation.BoundaryCond bcond = new CANDEGraphics.MeshInformation.BoundaryCond();
                CANDE_XML_ClassLibrary.CBoundary bc = new CANDE_XML_ClassLibrary.CBoundary();
                
                bc = (CANDE_XML_ClassLibrary.CBoundary) m_listBoundary.GetByIndex(j);
                
                bcond.dRotAngle = bc.GetBoundRotAngle();
                bcond.dXforce = bc.GetBoundXForce();
                bcond.dYforce = bc.GetBoundYForce();
                bcond.iNode = bc.GetBoundNode();
                bcond.iNum = bc.GetBoundNumber();
                bcond.iXcode = bc.GetBoundXCode();
                bcond.iYcode = bc.GetBoundYCode();
                bcond.iLoadStep = bc.GetBoundConstrIncr();

                m_meshinfo.SetBound(j,bcond);
                
            }
            
            
            // Element Properties and Connectivity
            int nElem  = m_cCtrl.GetNumElements();
            
            for( int i = 0; i != nElem; i++)
            {
                ec = (CANDE_XML_ClassLibrary.CElemConn) m_listElemConn.GetByIndex(i);
                m_meshinfo.SetElCon1(i,ec.GetElemNode1());
                m_meshinfo.SetElCon2(i,ec.GetElemNode2());
                m_meshinfo.SetElCon3(i,ec.GetElemNode3());
                m_meshinfo.SetElCon4(i,ec.GetElemNode4());
                
                m_meshinfo.SetConstNum(i,ec.GetElemConstrIncr());
                m_meshinfo.SetMatNum(i,ec.GetElemMatNum());

                float xint = 0;
                float yint = 0;

                // intersect lines 2 and 4 
                //Find out what the y intersect is in order to move the labels to their correct positions
                ec = (CANDE_XML_ClassLibrary.CElemConn) m_listElemConn.GetByIndex(i);
                // Corner nodes are found by key here, so this lookup does not depend on the node
                // list's order.
                int indx = m_listNodeCoord.IndexOfKey(ec.GetElemNode1());
                nc1 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(indx);
                indx = m_listNodeCoord.IndexOfKey(ec.GetElemNode2());
                nc2 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(indx);
                indx = m_listNodeCoord.IndexOfKey(ec.GetElemNode3());
                nc3 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(indx);
                indx = m_listNodeCoord.IndexOfKey(ec.GetElemNode4());
                nc4 = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(indx);

                m_meshinfo.SetElTyp(i,ec.GetElemType());
                int iret;

                if(ec.GetElemType() == "QUAD")
                {
                    iret = Intersect( (float) nc1.GetXCoord(), (float) nc1.GetYCoord(), (float) nc3.GetXCoord(), (float) nc3.GetYCoord(), 
                        (float) nc2.GetXCoord(), (float) nc2.GetYCoord(), (float) nc4.GetXCoord(), (float) nc4.GetYCoord(), ref xint, ref yint);
                    // A non-zero code means the diagonals have equal slopes, so the label falls
                    // back to node 1.
                    if(iret != 0)
                    {
                        xint = (float) nc1.GetXCoord();
                        yint = (float) nc1.GetYCoord();
                    }
                }
                else if(ec.GetElemType().ToString() == "TRIA")
                {
                    iret = TriCentroid((float) nc1.GetXCoord(), (float) nc1.GetYCoord(), 
                                       (float) nc2.GetXCoord(), (float) nc2.GetYCoord(),
                                       (float) nc3.GetXCoord(), (float) nc3.GetYCoord(), 
                                        ref xint, ref yint);
                }
                else
                {
                    // beam element
                    iret = MidPoint((float) nc1.GetXCoord(), (float) nc1.GetYCoord(), 
                       (float) nc2.GetXCoord(), (float) nc2.GetYCoord(),
                       ref xint, ref yint);
                
                }
                m_meshinfo.SetElemXc(i,(float) xint);
                m_meshinfo.SetElemYc(i,(float) yint);
                
            }

            // Material Properties
            int nMatSoil = m_cCtrl.GetNumSoilMaterials();
            for(int i = 0; i < nMatSoil; i++)
            {
                CANDE_XML_ClassLibrary.CSoilData sd = new CANDE_XML_ClassLibrary.CSoilData();
                CANDEGraphics.MeshInformation.SoilMaterial sm = new CANDEGraphics.MeshInformation.SoilMaterial();

                sd = (CANDE_XML_ClassLibrary.CSoilData) m_listSoilMat.GetByIndex(i);
                sm.ITYP = sd.GetITYP();
                sm.MatID = sd.GetMatID();
                sm.MatName = sd.GetMatName();
                sm.iTYPName = sd.GetITYPName();

                m_meshinfo.SetSoilMat(sd.GetMatID(),sm);
            }
        }

        /// <summary>
        /// Parses the text Color.ToString produces. Splitting "Color [A=255, R=0, G=0, B=255]" on
        /// brackets gives "A=255, R=0, G=0, B=255" as the second part. Splitting that on commas,
        /// trimming, and dropping the first two characters of each piece yields 255, 0, 0, 255 for
        /// alpha, red, green and blue. "Color [Red]" has no comma and becomes
        /// Color.FromName("Red"). Text without brackets is passed to FromName whole.
        /// </summary>
        public Color GetColorFromString(string sColor)
        {
            // <sColor> is either a named color or a color in argb format
            // sample argb input: Color [A=255, R=0, G=0, B=255], items are: alpha, r, g, b. 
            // The result is the color blue in this case.
            // or: Color [Red]
            
            char [] cs = {'[', ']'};
            char [] cs1 = {','};
            string [] scol = sColor.Split(cs);
            
            int ir, ig, ib, ia ;

            // handle the case where it is a named color Color [Blue]
            if(scol.Length < 2)
            {
                // No bracket, so the whole string is taken as a color name.
                return Color.FromName(scol[0]);
            }
            
            // else create the color from argb
            string [] scol1 = scol[1].Split(cs1);

            if(scol1.Length > 1)
            {
                // Components must come in A, R, G, B order with a one-letter name and '=' before
                // each number.
                ia = int.Parse(scol1[0].Trim().Substring(2));
                ir = int.Parse(scol1[1].Trim().Substring(2));
                ig = int.Parse(scol1[2].Trim().Substring(2));
                ib = int.Parse(scol1[3].Trim().Substring(2));

                return Color.FromArgb(ia, ir, ig, ib);
            }
            else
            {
            	return Color.FromName(scol1[0]);
            }
            

        }
        
        // Given four points, return the intersection of the two lines
        // an int is returned that indicates the cases: (0) OK  (1) both lines are vertical   (2) parallel lines
        int Intersect(float x1, float y1, float x2, float y2, 
            float x3, float y3, float x4, float y4, ref float xint, ref float yint)
        {
            // declare and initialize local variables
            float delta = (float) 1.0e-5;
            float infin = (float) 1.0e+32;
        
            // compute the slope and intercepts of the two lines
            float slope1, slope2, yint1, yint2;
            
            if ( Math.Abs(x2 - x1) < delta )
            {
                slope1 = infin;
                yint1 = 0;
            }
            else
            {
                slope1 = (y2 - y1) / (x2 - x1);
                yint1 = y1 - slope1 * x1;
            }
            
            if ( Math.Abs(x4 - x3) < delta )
            {
                slope2 = infin;
                yint2 = 0;
            }
            else
            {
                slope2 = (y4 - y3) / (x4 - x3);
                yint2 = y3 - slope2 * x3;
            }
            
            // Exactly equal slopes mean no single crossing: the outputs are zeroed, and the code
            // is 1 if both lines are vertical and 2 otherwise.
            if( slope1 == slope2)
            {
                xint = 0;
                yint = 0;
                
                if(slope1 == infin && slope2 == infin)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
            
            // A vertical line fixes x at its own x value; otherwise x is where the two
            // slope-intercept forms are equal.
            if ( slope1 == infin)
            {
                xint = x1;
            }
            else if ( slope2 == infin)
            {
                xint = x3;
            }
            else
            {
                xint = (yint2 - yint1)/(slope1 - slope2);
            }
            
            // y is taken from whichever line is not vertical.
            if(slope1 == infin)
            {
                yint = slope2*xint + yint2;
            }
            else
            {
                yint = slope1 * xint + yint1;
            }
            
            return 0;
        }

        public void DrawAreaRectangle()
        {
            // Draws the rubber-band rectangle stored in dInfo in pixels and refreshes the picture
            // box so it shows at once.
            m_gGr.DrawRectangle(dInfo.WindowAreaPen,dInfo.GetTopLeftX(),dInfo.GetTopLeftY(),
                dInfo.GetWidth(),dInfo.GetHeight());
            
            m_pb.Refresh();
        }
    
        /// <summary>
        /// The line from the midpoint of p1-p2 to p3 and the line from the midpoint of p2-p3 to p1
        /// are both medians, and they cross at the centroid. For (0,0), (6,0), (0,6), the midpoints
        /// are (3,0) and (3,3); the lines y = -2x + 6 and y = x meet at (2,2).
        /// </summary>
        int TriCentroid(float x1, float y1, float x2, float y2, float x3, float y3, ref float xint, ref float yint)
        {
            // Given three points return the point in the middle of the triangle 
            //
            // Compute the mid point of p1 p2 and the mid point of p2 p3
            // These two points create a line that should intersect 
            // the line p1 p3 in the middle of the triangle
            //
            float xm1 = 0;
            float ym1 = 0;
            float xm2 = 0;
            float ym2 = 0;
        
            MidPoint(x1, y1, x2, y2, ref xm1, ref ym1);
            MidPoint(x2, y2, x3, y3, ref xm2, ref ym2);
        
            Intersect(xm1, ym1, x3, y3, xm2, ym2, x1, y1, ref xint, ref yint);
        
            return 0;

        }


        /// <summary>
        /// Writes the average of the two points to the outputs and returns 0.
        /// </summary>
        int MidPoint(float x1, float y1, float x2, float y2, ref float xm, ref float ym)
        {
            // Given two points return the point in the middle 
        
            xm = (x1 + x2)/ 2;
            ym = (y1 + y2) / 2;
        
            return 0;
        }
        
        /// <summary>
        /// Writes each visible, placed element's material number centered on its anchor from
        /// SetMesh. The font size is m_fScale times the element font size, truncated but kept at
        /// least 1 pixel, so 0.3 at scale 2 gives 1. On any exception it records an error code in
        /// m_iError.
        /// </summary>
        void plotMaterialNumbers(Graphics gr,GraphicsPath gpathE)
        {
            try
            {
                int i;

                Matrix mx = GetTransform();
                
                Brush bforecolor = new SolidBrush(Properties.Settings.Default.MaterialTextColor);

                FontFamily fam = new FontFamily(m_elemFont.family);
                
                int fstyle= 0;
                int fsize = Math.Max((int) (m_fScale * m_elemFont.fontSize),1);
                
                StringFormat sfmat = StringFormat.GenericDefault ;
                sfmat.Alignment = StringAlignment.Center;
                sfmat.LineAlignment = StringAlignment.Center;

                bforecolor = new SolidBrush(Properties.Settings.Default.MaterialTextColor);
                

                int ie = 0;
                for(i = 0; i != m_meshinfo.nElements; i++)
                {
                    if(SkipElement(i))
                    {
                        continue;
                    }
                    if(m_iConstIncr < m_meshinfo.GetConstNum(i))
                        continue;

                    PointF[] pts = new PointF[2] { new PointF(m_meshinfo.GetElemXc(i),m_meshinfo.GetElemYc(i)), new PointF(0,0)};
                    
                    mx.TransformPoints(pts);

                    ie = m_meshinfo.GetMatNum(i);
                    // The text is centered on the anchor's pixel point because both alignments are
                    // Center.
                    gpathE.AddString(ie.ToString(),fam, (int)fstyle, fsize , pts[0],sfmat );
                    
                }

                gr.FillPath(bforecolor,gpathE);

                Pen p = new Pen(bforecolor);
                gr.DrawPath(p,gpathE);

                    
            }
            catch
            {
                m_iError = 8001;
            }
        }

        /// <summary>
        /// Same as plotMaterialNumbers, but the label is the element's construction increment and
        /// the color comes from ConstIncrTextColor.
        /// </summary>
        void plotConstructionNumbers(Graphics gr, GraphicsPath gpathE)
        {
            try
            {
                int i;

                Matrix mx = GetTransform();

                Brush bforecolor = new SolidBrush(Properties.Settings.Default.ConstIncrTextColor);

                FontFamily fam = new FontFamily(m_elemFont.family);
                
                int fstyle= 0;
                int fsize = Math.Max((int) (m_fScale * m_elemFont.fontSize), 1);
                
                StringFormat sfmat = StringFormat.GenericDefault ;
                sfmat.Alignment = StringAlignment.Center;
                sfmat.LineAlignment = StringAlignment.Center;
                bforecolor = new SolidBrush(Properties.Settings.Default.ConstIncrTextColor);
                

                int ie = 0;
                for(i = 0; i != m_meshinfo.nElements; i++)
                {
                    if(SkipElement(i))
                    {
                        continue;
                    }
                    if(m_iConstIncr < m_meshinfo.GetConstNum(i))
                        continue;

                    PointF[] pts = new PointF[2] { new PointF(m_meshinfo.GetElemXc(i),m_meshinfo.GetElemYc(i)), new PointF(0,0)};
                    
                    mx.TransformPoints(pts);

                    ie = m_meshinfo.GetConstNum(i);
                    gpathE.AddString(ie.ToString(),fam, (int)fstyle, fsize , pts[0],sfmat );
                
                }

                gr.FillPath(bforecolor,gpathE);

                Pen p = new Pen(bforecolor);
                gr.DrawPath(p,gpathE);
                
            }
            catch
            {
                m_iError = 8001;
            }
        }


        /// <summary>
        /// Same as plotMaterialNumbers, but the label is the element's number, counted from 1 so
        /// element index 0 shows "1".
        /// </summary>
        void plotElements(Graphics gr, GraphicsPath gpathE)
        {
            try
            {
                int i;

                Matrix mx = GetTransform();
                
                Brush bforecolor = new SolidBrush(Properties.Settings.Default.ElementTextColor);

                FontFamily fam = new FontFamily(m_elemFont.family);
                
                int fstyle= 0;
                int fsize = Math.Max((int) (m_fScale * m_elemFont.fontSize),1);
                
                StringFormat sfmat = StringFormat.GenericDefault ;
                sfmat.Alignment = StringAlignment.Center;
                sfmat.LineAlignment = StringAlignment.Center;
                bforecolor = new SolidBrush(Properties.Settings.Default.ElementTextColor);

                int ie = 0;
                for(i = 0; i != m_meshinfo.nElements; i++)
                {
                    if(SkipElement(i))
                    {
                        continue;
                    }
                    if(m_iConstIncr < m_meshinfo.GetConstNum(i))
                        continue;

                    ie = i + 1;
                    PointF[] pts = new PointF[2] { new PointF(m_meshinfo.GetElemXc(i),m_meshinfo.GetElemYc(i)), new PointF(0,0)};
                    
                    mx.TransformPoints(pts);

                    gpathE.AddString(ie.ToString(),fam, (int)fstyle, fsize , pts[0],sfmat );
                
                }

                gr.FillPath( bforecolor,gpathE);
                Pen p = new Pen(bforecolor);
                gr.DrawPath(p,gpathE);
                
            }

            catch
            {
                m_iError = 8001;
            }
        }

        /// <summary>
        /// Mirrors SkipNode but reads the per-type element-label settings; not-yet-placed elements
        /// are always skipped.
        /// </summary>
        bool SkipElement(int iElem)
        {
            bool iRet = false;

            if(m_iConstIncr >= m_meshinfo.GetConstNum(iElem))
            {
                if(m_meshinfo.GetElTyp(iElem) == "INTF" )
                {
                    if(!Properties.Settings.Default.InterfaceElementsOn)
                    {
                        iRet = true;
                    }
                }
                else if(m_meshinfo.GetElTyp(iElem) == "TRIA")
                {
                    if(!Properties.Settings.Default.TriangularElementsOn)
                    {
                        iRet = true;
                    }
                }
                else if(m_meshinfo.GetElTyp(iElem) == "BEAM" )
                {
                    if(!Properties.Settings.Default.BeamElementsOn)
                    {
                        iRet = true;
                    }
                }
                else if(m_meshinfo.GetElTyp(iElem) == "QUAD" )
                {
                    if(!Properties.Settings.Default.QuadElementsOn)
                    {
                        iRet = true;
                    }
                }
            }
            else
            {
                iRet = true;
            }

            return iRet; 
        }
        /// <summary>
        /// Fills the path with a solid color without outlining it; callers draw outlines
        /// separately, after the fill.
        /// </summary>
        void paintElement(System.Drawing.Graphics gr,System.Drawing.Drawing2D.GraphicsPath pathx, System.Drawing.Color eColor)
        {
            try
            {
                SolidBrush sBrush = new SolidBrush(eColor);
                gr.FillPath( sBrush,pathx);
            }
            catch
            {
                m_iError = 8002;
            }
        }

        /// <summary>
        /// Scans all nodes for their coordinate extremes, then pads each side by m_maxBorder of the
        /// span. The ±1e8 starting values are replaced by the first node's coordinates.
        /// </summary>
        void GetMaxMin()
        {
            int i;

            CANDE_XML_ClassLibrary.CNodeCoord ncl = new CANDE_XML_ClassLibrary.CNodeCoord();

            m_fxMin = 1.0e+8F;
            m_fxMax = -1.0e+8F;
            
            m_fyMin = 1.0e+8F;
            m_fyMax = -1.0e+8F;

            // Get the Max and Mins need to know the height of the results
            for(i = 0; i != m_cCtrl.GetNumNodes(); i++)
            {
                ncl = (CANDE_XML_ClassLibrary.CNodeCoord) m_listNodeCoord.GetByIndex(i);
                m_fxMin = Math.Min(m_fxMin,(float) ncl.GetXCoord()); 
                m_fxMax = Math.Max(m_fxMax,(float) ncl.GetXCoord());

                m_fyMin = Math.Min(m_fyMin,(float) ncl.GetYCoord()); 
                m_fyMax = Math.Max(m_fyMax,(float) ncl.GetYCoord());
            }


            // Set the Max and Mins
            float dx = (m_fxMax - m_fxMin) * m_maxBorder;
            float dy = (m_fyMax - m_fyMin) * m_maxBorder;
            
            m_fxMin -= dx;
            m_fyMin -= dy;

            m_fxMax += dx;
            m_fyMax += dy;
            
        }


        /// <summary>
        /// Sets the scale so the padded bounding box fits the picture box along the tighter
        /// direction, and translates the minimum corner to the bottom-left. A box 60 wide and 30
        /// high in a 600x400 box gives min(400/30, 600/60) = 10 pixels per unit.
        /// </summary>
        public void fitArea()
        {
        // Fit the area to the entire Mesh
            m_fScale = 1.0f;
            float modelWidth = m_fxMax - m_fxMin;
            float modelHeight= m_fyMax - m_fyMin;
            m_fScale = Math.Min(m_pb.Height/modelHeight, m_pb.Width/modelWidth);

            m_fXtrans = - m_fxMin;
            m_fYtrans = - m_fyMin;
        
        }


        /// <summary>
        /// Fits the view to the rubber-band rectangle. Both pixel corners are converted to model
        /// coordinates with the current transform, then scale and translation are set as in
        /// fitArea, but without padding. Exceptions are swallowed and leave the view unchanged.
        /// </summary>
        public void SetArea()
        {
        // Fit the area to the user selected area
            try
            {
                float xMax;
                float xMin;
                float yMax;
                float yMin;
            
                PointF pt1;
                PointF pt2;
            
                pt1 = TransPointToGlobal(dInfo.Point1X, dInfo.Point1Y);
                pt2 = TransPointToGlobal(dInfo.Point2X, dInfo.Point2Y);
            
                xMax = Math.Max(pt1.X,pt2.X);
                xMin = Math.Min(pt1.X,pt2.X);
                yMax = Math.Max(pt1.Y,pt2.Y);
                yMin = Math.Min(pt1.Y,pt2.Y);
            
                float modelWidth = xMax - xMin;
                float modelHeight= yMax - yMin;
            
                m_fScale = Math.Min(m_pb.Height/modelHeight, m_pb.Width/modelWidth);

                m_fXtrans = - xMin;
                m_fYtrans = - yMin;
            
            }
            catch
            {
            
            }

        }

        /// <summary>
        /// Builds a rectangle centered on dInfo's first point, with half-size zoomVal times half
        /// the box, and fits it through SetArea. With zoomVal 0.5 in an 800x600 box centered at
        /// (400,300), the corners are (200,150) and (600,450), doubling the magnification; values
        /// above 1 zoom out.
        /// </summary>
        public bool Zoom(float zoomVal, PictureBox pb)
        {
            try
            {
                int iDx = (int)(zoomVal * pb.Width/2);
                int iDy = (int)(zoomVal * pb.Height/2);
                Point ptTL = new Point();
                Point ptBR = new Point();

                ptTL.X = dInfo.Point1X - iDx;
                ptTL.Y = dInfo.Point1Y - iDy;
                ptBR.X = dInfo.Point1X + iDx;
                ptBR.Y = dInfo.Point1Y + iDy;

                dInfo.SetPoint1(ptTL.X,ptTL.Y);
                dInfo.SetPoint2(ptBR.X,ptBR.Y);

                SetArea();

                return true;

            }
            catch
            {
            
                return false;
            }
        }

        /// <summary>
        /// Converts a pixel to model coordinates with the inverse of the five-argument transform,
        /// which includes m_fRotate.
        /// </summary>
        public PointF TransPointToGlobal(int x, int y)
        {

            PointF[] ppt = { new PointF((float) x,(float) y), new PointF(0,0)};
            Matrix mx = new Matrix();

            //Inverse of <mx>
            mx = GetTransform(m_pb.Height, m_fScale, m_fRotate, m_fXtrans, m_fYtrans);
            mx.Invert();
            mx.TransformPoints(ppt);

            return ppt[0];
        }

        /// <summary>
        /// Maps a model point to pixels using the same steps as the parameterless GetTransform,
        /// without rotation, and truncates the result to whole pixels.
        /// </summary>
        public Point TransPointToLocal(float x, float y)
        {

            PointF[] ppt = { new PointF((float) x,(float) y), new PointF(0,0)};
            float scale = m_fScale;
            float transformX = m_fXtrans;
            float transformY = - m_pb.Height/scale + m_fYtrans; 
            Matrix mx = new Matrix(1,0,0,-1,1,1);
            
            mx.Scale(scale, scale);
            mx.Translate(transformX, transformY);
            
            mx.TransformPoints(ppt);

            Point pt = new Point((int) ppt[0].X, (int) ppt[0].Y);

            return pt;
        }

        /// <summary>
        /// Prepending puts the rotation between the translation and the scale, so a point is
        /// translated, rotated about the origin, scaled, then flipped; with rotate 0 this matches
        /// the parameterless GetTransform.
        /// </summary>
        Matrix GetTransform(float height, float scale, float rotate, float transformX, float transformY)
        {
            Matrix mx = new Matrix(1,0,0,-1,1,1);
            
            mx.Scale(scale, scale);
            mx.Rotate(rotate);
            mx.Translate(transformX, -height/scale + transformY);

            return mx;
        }
        
        public void SetGraphics(Graphics g)
        {
            // Must be called before any Update or Draw method, since they all draw on this
            // surface.
            m_gGr = g;
        }

        public void SetMaterOn(bool MaterOn)
        {
            m_bMaterOn = MaterOn;
        }
        
        public void SetConstOn(bool ConstOn)
        {
            m_bConstOn = ConstOn;
        }
        
        public void SetElementsOn(bool ElementsOn)
        {
            m_bElementsOn = ElementsOn;
        }
        
        public void SetBoundaryOn(bool BoundaryOn)
        {
            m_bBoundaryOn = BoundaryOn;
        }
        
        public void SetNodesOn(bool NodesOn)
        {
            m_bNodesOn = NodesOn;
        }
        
        public void SetElementSelected(int iselect)
        {
            m_iElemSelected = iselect;
        }

        public void SetDinfo()
        {
        }

        public void SetConstrIncr(int icon)
        {
            // Counted from 1; it is used as a list index minus one, so it must be at least 1 and
            // no greater than the stored increments.
            m_iConstIncr = icon;

        }

        public void SetScale(float scale)
        {
            m_fScale = scale;
        }
        public void SetXTrans(float x)
        {
            m_fXtrans = x;
        }
        public void SetYTrans(float y)
        {
            m_fYtrans = y;
        }

        public void SetMaterNumOn(bool bShowMatNum)
        {
            m_bShowMaterialNumbers = bShowMatNum;
        }

        public bool GetMaterNumOn()
        {
            return m_bShowMaterialNumbers;
        }

        public void SetConstNumOn(bool bShowConstNum)
        {
            m_bShowConstNumbers = bShowConstNum;
        }
        
        public bool GetConstNumOn()
        {
            return m_bShowConstNumbers;
        }
        public double GetScale()
        {
            return m_fScale;
        }
        public double GetXtrans()
        {
            return m_fXtrans;
        }
        public double GetYtrans()
        {
            return m_fYtrans;
        }

        public void SetBitmap(Bitmap bm)
        {
            m_bm = bm;
        }

        public float GetModelWidth()
        {
            return m_fxMax - m_fxMin;
        }
        
        public float GetModelHeight()
        {
            return m_fyMax-m_fyMin;
        }

        public float GetMaxX()
        {
            return m_fxMax;
        }
        public float GetMinX()
        {
            return m_fxMin;
        }
        public float GetMaxY()
        {
            return m_fyMax;
        }
        public float GetMinY()
        {
            return m_fyMin;
        }

        public void SetOutIndex(int idx, string sOutTitle)
        {
            // The title is shown in DrawScale's caption.
            m_iOutIndex = idx;
            m_sOutTitle = sOutTitle;
        }

        public void SetDeflFactor(float defFac)
        {
            m_fDeflFactor = defFac;
        }

        public void SetNodeFont(fontInfo nf)
        {
            m_nodeFont = nf;
        }

        public void SetElementFont(fontInfo ef)
        {
            m_elemFont = ef;
        }

        bool isElementInPicture(int ie)
        {
            bool brtn = true;


            return brtn;
        }


        /// <summary>
        /// Renders the legend into a new bitmap and shows it in pb2. The caption goes at (x, y),
        /// then 13 swatches run from the gradient's maximum down to its minimum in steps of
        /// (max-min)/12. With min 0 and max 12 they read 12, 11, down to 0. xNew carries the
        /// vertical position and yNew the horizontal one.
        /// </summary>
        public void DrawScale(PictureBox pb2,int x, int y)
        {
            m_pb2 = pb2;
            // Each swatch is a quarter of pb2's width and 25 pixels high.
            int rWidth = pb2.Width/4;
            int rHeight = 25;            

            int xNew = y+65;
            int yNew = x+20;
            int deltay = rHeight;

            
            Color clr1 = System.Drawing.Color.Red;
            Color clr2 = System.Drawing.Color.Yellow;
            Color clr3 = System.Drawing.Color.Green;
            Color clr4 = System.Drawing.Color.Cyan;
            Color clr5 = System.Drawing.Color.Blue;

            Bitmap bmp = new Bitmap(pb2.Width,pb2.Height);
            Graphics gfx = Graphics.FromImage(bmp);
            Font myFont = new Font("Arial",10);

            string strFormat = "##0.00000";
            Color thisColor = new Color();

            GraphicsPath dimpath = new GraphicsPath();
            SolidBrush solidBrush = new SolidBrush(Color.Black);

            float m;
            float maxClrVal;
            float minClrVal;
            float deltaVal;

            int ivect = 12;

            try
            {
                gfx.Clear(Color.White);

                gfx.DrawString("Scale for " + m_sOutTitle + Environment.NewLine 
                    + "Defl. Magnif. = " + m_fDeflFactor.ToString("###0.00") , myFont, solidBrush, x, y);
                maxClrVal = m_elemColor.GetMaxValue();
                minClrVal = m_elemColor.GetMinValue();

                // Twelve intervals give thirteen labeled values, including both ends.
                deltaVal = (maxClrVal - minClrVal)/ivect;

                m = maxClrVal;


                for( int i = 0; i != ivect+1; i++)
                {
                    thisColor = m_elemColor.GetColor(m);
                    SolidBrush sBrush = new SolidBrush(thisColor);
                    gfx.FillRectangle(sBrush, yNew, xNew, rWidth, rHeight);
                    
                    solidBrush = new SolidBrush(Color.Black);

                    Pen boundarypen = new Pen(solidBrush);
                    gfx.DrawRectangle(boundarypen, yNew, xNew, rWidth, rHeight);
                    // Each label sits right of its swatch, raised by half the font size so it is
                    // roughly centered on the swatch.
                    gfx.DrawString((m.ToString(strFormat)), myFont, solidBrush,(yNew + rWidth + 5), (xNew + rHeight/2-myFont.Size/2));
                    m -= deltaVal;
                    xNew += deltay;
                }
            }
            
            catch
            {
            }

            // Assigned after the try, so pb2 shows whatever was drawn even if drawing stopped
            // early.
            m_pb2.Image = bmp;

        }
    }
}
