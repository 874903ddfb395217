/*
 * Models a reinforced-concrete cross-section as the inherited polygon of vertices plus a list of
 * bars, and derives its area, centroid (gross, net of bar holes, or transformed by a modular
 * ratio) and largest distances from a neutral-axis line. Split cuts the polygon along a line into
 * two new sections and writes the crossing points into m_NeutralAxis. The two offset methods read
 * entries 0 and 1 of that list, so it must hold at least two points first. Rotation helpers turn
 * vertices and bars by angles given in degrees, and setters hold the concrete and steel strengths.
 */
using System.Collections;
using solbeto;

namespace MideTix
{
    public class RcSection : Section
    {
        protected double m_dfpc;
        protected double m_dfy;
        /// <summary>
        /// Refreshed each time GetAg runs; between calls it holds the last computed gross area.
        /// </summary>
        protected double m_dAg;
        /// <summary>
        /// Refreshed by each GetAs call as the plain sum of bar areas.
        /// </summary>
        protected double m_dAs;
        protected double m_dEs;
        protected ArrayList m_TransformedVerticeArray = new ArrayList();
        protected ArrayList m_RebarArray = new ArrayList();
        /// <summary>
        /// The two points of the neutral-axis line. Split clears it and adds the cut points found
        /// on the first half's outline.
        /// </summary>
        public ArrayList m_NeutralAxis = new ArrayList(2);
        private double m_dMaxOffsetFromNA = -10000;
        public RcSection()
            : base()
        {
        }

        public void ClearRebar()
        {
            m_RebarArray.Clear();
        }

        /// <summary>
        /// Stores a new Rebar built from the given bar's position, area, yield strength and
        /// modulus, so the section does not share the caller's object; returns the ArrayList index
        /// of the stored bar.
        /// </summary>
        public int AddRebar(Rebar r)
        {
            Rebar r1 = new Rebar(r.x, r.y, r.m_dArea, r.m_dFy, r.m_dE);
            return m_RebarArray.Add(r1);
        }

        public int AddRebar(double xc,double yc, double area, double fy, double e)
        {
            Rebar r = new Rebar(xc, yc, area, fy, e);
            return m_RebarArray.Add(r);
        }

        /// <summary>
        /// An out-of-range index yields a new default Rebar rather than an exception. GetRebar has
        /// no such check and throws from the ArrayList indexer.
        /// </summary>
        public Rebar Rebar(int ip)
        {
            if (ip < m_RebarArray.Count && ip >= 0)
                return (Rebar)m_RebarArray[ip];
            else
            {
                Rebar r = new Rebar();
                return r;
            }
        }

        public int NumRebar()
        {
            return m_RebarArray.Count;
        }

        public Rebar GetRebar(int i)
        {
            return (Rebar)m_RebarArray[i];
        }

        /// <summary>
        /// Returns the largest absolute perpendicular offset of any vertex from the line through
        /// m_NeutralAxis[0] and m_NeutralAxis[1]; for vertex offsets -3, 5 and 2 it returns 5. With
        /// no vertices the start value -1E5 comes back.
        /// </summary>
        public double ComputeDistanceToExtremeFiber()
        {
            double dist = 0;
            double maxDist = -1E5;
            DPoint2D pt;
            for (int i = 0; i < m_VerticeArray.Count; i++)
            {
                pt = (DPoint2D)m_VerticeArray[i];
                dist = m_Geom.ComputeOffset((DPoint2D)m_NeutralAxis[0],
                                            (DPoint2D)m_NeutralAxis[1], pt);
                dist = System.Math.Abs(dist);
                if (dist > maxDist)
                {
                    maxDist = dist;
                }
            }
            return maxDist;
        }
        /// <summary>
        /// Same search over the bars, each read as a DPoint2D, so it uses the bar's stored x, y and
        /// not its transformed point.
        /// </summary>
        public double ComputeMaxRebarOffsetFromNA()
        {
            double dist = 0;
            double maxDist = -1E5;
            DPoint2D pt;
            for (int i = 0; i < m_RebarArray.Count; i++)
            {
                pt = (DPoint2D)m_RebarArray[i];
                dist = m_Geom.ComputeOffset((DPoint2D)m_NeutralAxis[0],
                                            (DPoint2D)m_NeutralAxis[1], pt);
                dist = System.Math.Abs(dist);
                if (dist > maxDist)
                {
                    maxDist = dist;
                }
            }
            return maxDist;
        }

        /// <summary>
        /// The area comes from the polygon; when asked, and only if PolygonArea succeeded, the
        /// summed bar areas are subtracted. A polygon of 400 with two bars of 3 gives 394.
        /// </summary>
        public bool ComputeArea(ref double dArea, bool bDeductRebar)
        {
            double dReinfArea = 0;
            dArea = 0;
           
            bool bRc = m_Geom.PolygonArea(m_VerticeArray, ref dArea);
            if (bRc)
                if(bDeductRebar)
                {
                    for (int i = 0; i < m_RebarArray.Count; i++)
                    {
                        Rebar r = (Rebar)m_RebarArray[i];
                        dReinfArea += r.m_dArea;
                    }
                    dArea = dArea - dReinfArea;
                }
            return bRc;
        }
        /// <summary>
        /// Transformed-section centroid: the concrete first moment (area times polygon centroid)
        /// plus each bar's area times the modular ratio times its coordinates, divided by the
        /// combined area. Concrete area 100 at (0,0) with one bar of area 2 at (10,0) and ratio 5
        /// gives x = 100/110 ≈ 0.909. The point is left untouched if PolygonCG fails.
        /// </summary>
        public bool ComputeCG(ref DPoint2D pt, double dModularRatio)
        {
            DPoint2D cgi = new DPoint2D(0, 0);

            bool bRc = m_Geom.PolygonCG(m_VerticeArray, ref cgi);
            if (bRc)
            {
                Rebar r;
                double dReinfArea = 0;
                double dSum_y = 0;
                double dSum_x = 0;
                double dy = 0;
                double dx = 0;
                double dModarea = 0;
                dSum_y = 0;
                dSum_x = 0;
                double dArea = 0;
                // The gross area is used, so the bar positions count once as concrete and again as
                // transformed steel.
                ComputeArea(ref dArea, false);

                dSum_x = (dArea * cgi.x);      //X-moment without rebar
                dSum_y = (dArea * cgi.y);      //Y-moment without rebar

                for (int i = 0; i < m_RebarArray.Count; i++)
                {
                    r = (Rebar)m_RebarArray[i];
                    dModarea = r.m_dArea * dModularRatio;

                    dx = dModarea * r.x;
                    dy = dModarea * r.y;

                    dSum_x = dSum_x + dx;
                    dSum_y = dSum_y + dy;

                    dReinfArea += dModarea;
                }


                pt.x = dSum_x / (dArea + dReinfArea);
                pt.y = dSum_y / (dArea + dReinfArea);

            }
            return bRc;
        }
        /// <summary>
        /// Net centroid with the bar holes taken out. Each bar's area and first moment are removed
        /// from the gross polygon's. Area 100 at (0,0) less a bar of 2 at (10,0) gives x = -20/98 ≈
        /// -0.204. When bDeductReinf is false the point is not written, and only PolygonCG's result
        /// is returned.
        /// </summary>
        public bool ComputeCG(ref DPoint2D pt, bool bDeductReinf)
        {
            DPoint2D cgi = new DPoint2D(0, 0);

            bool bRc = m_Geom.PolygonCG(m_VerticeArray, ref cgi);
            if (bDeductReinf)
            {
                if (bRc)
            {
                Rebar r;
                double dReinfArea = 0;
                double dSum_y = 0;
                double dSum_x = 0;
                double dy = 0;
                double dx = 0;
                double dArea = 0;
                ComputeArea(ref dArea, false);

                dSum_x = (dArea * cgi.x);      //X-moment without rebar
                dSum_y = (dArea * cgi.y);      //Y-moment without rebar

                for (int i = 0; i < m_RebarArray.Count; i++)
                {
                    r = (Rebar)m_RebarArray[i];

                    dx = r.m_dArea * r.x;
                    dy = r.m_dArea * r.y;

                    dSum_x -= dx;
                    dSum_y -= dy;

                    dReinfArea += r.m_dArea;
                }


                pt.x = dSum_x / (dArea - dReinfArea);
                pt.y = dSum_y / (dArea - dReinfArea);
                }
            }
            return bRc;
        }

        /// <summary>
        /// Writes each bar's shifted and rotated position into m_ptTransformed and leaves r.x and
        /// r.y as they were.
        /// </summary>
        public bool TransformRebar(double xs, double ys, double alpha)
        {
            DPoint2D pt = new DPoint2D();
            Rebar r;
            double x;
            double y;
            for(int i=0;i<m_RebarArray.Count;i++)
            {
                r=(Rebar)m_RebarArray[i];
                x = r.x;
                y = r.y;
                Transform(xs, ys, alpha, ref x, ref y);
                r.m_ptTransformed.x = x;
                r.m_ptTransformed.y = y;
            }
            return true;
        }
        /// <summary>
        /// Turns every vertex about the origin by dAngle degrees. The vertex list is rebuilt from
        /// new DPoint2D objects, so references held to the old vertex objects keep the old
        /// coordinates.
        /// </summary>
        public bool RotateAllPoints(double dAngle)
        {
            double[] x = new double[m_VerticeArray.Count];
            double[] y = new double[m_VerticeArray.Count];
            for (int i = 0; i != m_VerticeArray.Count; ++i)
            {
                DPoint2D pt = (DPoint2D)m_VerticeArray[i];
                double xPt = pt.x;
                double yPt = pt.y;
                Transform(0, 0, dAngle, ref xPt, ref yPt);
                x[i] = xPt;
                y[i] = yPt;
            }
            m_VerticeArray.Clear();
            for (int i = 0; i != x.Length; ++i)
            {
                DPoint2D pt = new DPoint2D(x[i], y[i]);
                m_VerticeArray.Add(pt);
            }
            for (int i = 0; i != m_RebarArray.Count; ++i)
            {
                // For an index in range, Rebar(i) returns the stored object, so the refs update
                // that bar's own coordinates in place.
                Transform(0, 0, dAngle, ref this.Rebar(i).x, ref this.Rebar(i).y);
            }
            return true;
        }
        /// <summary>
        /// Moves the point so that (xs, ys) becomes the origin, then rotates it by alpha degrees,
        /// turning from +x toward +y. The result is not shifted back. The point (1,0) with shift
        /// (0,0) and alpha 90 becomes (0,1), within rounding.
        /// </summary>
        public bool Transform(double xs,double ys,double alpha,ref double x,ref double y)
        {
            double dx = 0;
            double dy = 0;
            double dAng = m_Geom.DegreesToRadians(alpha);

            dx = x - xs;
            dy = y - ys;
            x = dx * System.Math.Cos(dAng) - dy * System.Math.Sin(dAng);
            y = dy * System.Math.Cos(dAng) + dx * System.Math.Sin(dAng);


            return true;
        }

        /// <summary>
        /// Split the RC section into 2 halves along the line passing through
        /// the 2 points pt1 and pt2
        /// </summary>
        public bool Split(DPoint2D pt1, DPoint2D pt2, ref RcSection p1, ref RcSection p2,ref DPoint2D ipt1,
                        ref DPoint2D ipt2,bool bCopyRebar)
        {
            // The cut points come from m_NeutralAxis, which the inner Split fills; when it fails,
            // the list may hold fewer than two points, so false is returned before reading them.
            bool bRc = Split(pt1, pt2, ref p1, ref p2, bCopyRebar);
            if (!bRc) return false;
            ipt1.x = ((DPoint2D)m_NeutralAxis[0]).x;
            ipt1.y = ((DPoint2D)m_NeutralAxis[0]).y;
            ipt2.x = ((DPoint2D)m_NeutralAxis[1]).x;
            ipt2.y = ((DPoint2D)m_NeutralAxis[1]).y;
            return bRc;
        }
        /// <summary>
        /// Walks each edge i→i2 and appends vertex indices to newGeom[0] or newGeom[1], with i1
        /// naming the half that receives them. A crossing switches halves. A crossing inside an
        /// edge gets the next index from iCount upward, stored in relocatePt, and relo records
        /// where each cut point sits in each list. Each edge adds its end vertex, so a list begins
        /// at vertex 1.
        /// </summary>
        public bool Split(DPoint2D pt1, DPoint2D pt2, ref RcSection p1, ref RcSection p2,
                            bool bCopyRebar)
        {
            DPoint2D pt1P = new DPoint2D(); /*P1*/
            DPoint2D pt2P = new DPoint2D(); /*P2*/
            DPoint2D iPt1 = new DPoint2D();
            double d1, d2,d12;
            int i2 = 0;
            int i1 = 0;
            //define new points and lines
            int iNewPt=m_VerticeArray.Count;

            double xTolerance=0.0001;
            try
            {
                ArrayList relocatePt = new ArrayList(2);
                int iNewInd;

                // Emptied first so that afterwards it holds only the points of this cut.
                m_NeutralAxis.Clear();
                ArrayList[] newGeom = new ArrayList[2];
                newGeom[0] = new ArrayList();
                newGeom[1] = new ArrayList();
                ArrayList[] relo = new ArrayList[2];
                relo[0] = new ArrayList();
                relo[1] = new ArrayList();
                int iCount = m_VerticeArray.Count;

                int i;
                DPoint2D pt;
                for (i = 0; i < iCount; i++)
                {
                    i2= (i + 1) % iCount;
                    pt1P = (DPoint2D)m_VerticeArray[i];
                    pt2P = (DPoint2D)m_VerticeArray[i2];

                    if (m_Geom.PointsIntersect(pt1P, pt2P, pt1,
                                       pt2, ref iPt1))
                    {
                        d1 = m_Geom.Distance(pt1P, iPt1);
                        d2 = m_Geom.Distance(pt2P, iPt1);
                        d12 = m_Geom.Distance(pt1P, pt2P);

                        // Confirms that the meeting point lies on the edge segment itself. For an
                        // edge of length 10 and a point 4 from its start, 4 + 6 = 10 and it is
                        // accepted; a point 12 beyond the start gives 12 + 2 ≠ 10 and is rejected.
                        if (ComparisonFunctions.IsEqualTo((d1 + d2),d12,xTolerance))
                        {
                            //if the intersection is at one of the ends,then add only one point
                            //and remove the other
                            if (ComparisonFunctions.IsEqualTo(pt1P.x, iPt1.x,xTolerance) &&
                                ComparisonFunctions.IsEqualTo(pt1P.y, iPt1.y, xTolerance))
                            {
                                iNewInd = newGeom[i1].Add(i2);
                            }
                            else
                                if (ComparisonFunctions.IsEqualTo(pt2P.x, iPt1.x, xTolerance) &&
                                    ComparisonFunctions.IsEqualTo(pt2P.y, iPt1.y, xTolerance))
                                {
                                    // The crossing is at the end vertex. That vertex goes into
                                    // both halves as a cut point, then the loop jumps past the
                                    // next edge. It switches halves and adds that edge's end
                                    // vertex, so the shared vertex is not tested again as an edge
                                    // start. If it was the last edge, the loop stops.
                                    iNewInd = newGeom[0].Add(i2);
                                    relo[0].Add(iNewInd);

                                    iNewInd = newGeom[1].Add(i2);
                                    relo[1].Add(iNewInd);
                                    ++i;
                                    if (i == iCount) break;
                                    i1 = ++i1 % 2;
                                    i2 = (i + 1) % iCount;
                                    iNewInd = newGeom[i1].Add(i2);
                                }
                                else
                                {
                                    //intersection is not on a vertex
                                    pt = new DPoint2D(iPt1.x, iPt1.y);
                                    // Its index is iNewPt, counted after all original vertices, so
                                    // it maps back as relocatePt[index - iCount].
                                    relocatePt.Add(pt);

                                    iNewInd = newGeom[0].Add(iNewPt);
                                    //relocate section
                                    relo[0].Add(iNewInd);

                                    iNewInd = newGeom[1].Add(iNewPt);
                                    relo[1].Add(iNewInd);
                                    // Switches the receiving half between 0 and 1.
                                    i1 = ++i1 % 2;
                                    iNewInd = newGeom[i1].Add(i2);
                                    iNewPt++;
                                }
                        }
                        else 
                        {
                            iNewInd = newGeom[i1].Add(i2);
                        }
                    }
                    else 
                        iNewInd = newGeom[i1].Add(i2);
                    
                }
                    
                //Get points and put it in Region1
                int iPt = 0;
                // Turns the index list into points for p1. Reading relo[0][1] throws when fewer
                // than two crossings were found, and the catch below turns that into a false
                // return.
                for (int ip = 0; ip < newGeom[0].Count; ip++)
                {
                    iPt = (int)newGeom[0][ip];
                    if(iPt<iCount)
                        pt = (DPoint2D)m_VerticeArray[iPt];
                    else
                    {
                        pt = new DPoint2D(0, 0);
                        pt.x = ((DPoint2D)relocatePt[iPt-iCount]).x;
                        pt.y = ((DPoint2D)relocatePt[iPt-iCount]).y; 
                    }
                    // The points at the recorded cut positions become p1's neutral axis and also
                    // this section's, which the outer Split copies out.
                    if ((ip == (int)relo[0][0])||(ip==(int)relo[0][1]))
                    {
                        p1.m_NeutralAxis.Add(pt);
                        m_NeutralAxis.Add(pt);
                    }

                    p1.Add(pt);
                }
                //get points and put it in Region2
                for (int ip = 0; ip < newGeom[1].Count; ip++)
                {
                    iPt = (int)newGeom[1][ip];
                    if (iPt < iCount)
                        pt = (DPoint2D)m_VerticeArray[iPt];
                    else
                    {
                        pt = new DPoint2D(0, 0);
                        pt.x = ((DPoint2D)relocatePt[iPt - iCount]).x;
                        pt.y = ((DPoint2D)relocatePt[iPt - iCount]).y;
                    }
                    if ((ip == (int)relo[1][0]) || (ip == (int)relo[1][1]))
                    {
                        p2.m_NeutralAxis.Add(pt);
                    }
                  
                    p2.Add(pt);
                }
                // A bar goes to p1 if inside it, otherwise to p2 if inside that; a bar inside
                // neither is not copied. AddRebar stores a copy.
                if (bCopyRebar)
                {
                    Rebar r;
                    for (int ip = 0; ip < m_RebarArray.Count; ip++)
                    {
                        r = (Rebar)m_RebarArray[ip];
                        if (p1.IsPointWithin((DPoint2D)r))
                            p1.AddRebar(r);
                        else
                            if (p2.IsPointWithin((DPoint2D)r))
                                p2.AddRebar(r);
                    }
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets bars, the neutral axis and the transformed vertices as well as the outline.
        /// </summary>
        public override void Clear()
        {
            m_VerticeArray.Clear();
            m_TransformedVerticeArray.Clear();
            m_RebarArray.Clear();
            m_NeutralAxis.Clear();
            m_dMaxOffsetFromNA = -10000;
         }

        /// <summary>
        /// The result of PolygonArea is ignored, so the value returned is whatever it left in
        /// m_dAg, whether or not it succeeded.
        /// </summary>
        public double GetAg()
        {
            
            m_Geom.PolygonArea(m_VerticeArray, ref m_dAg);
            return m_dAg;
        }

        /// <summary>
        /// Gross steel area, 0 when there are no bars.
        /// </summary>
        public double GetAs()
        {
            m_dAs = 0;
            for (int i = 0; i != NumRebar(); i++)
            {
                m_dAs += this.Rebar(i).m_dArea;
            }
            return m_dAs;
        }

        /// <summary>
        /// Stores the value unchecked; the method always returns true.
        /// </summary>
        public bool SetFpc(double fpc)
        {
            m_dfpc = fpc;
            return true;
        }

        public double GetFpc()
        {
            return m_dfpc;
        }

        public bool SetFy(double fy)
        {
            m_dfy = fy;
            return true;
        }
        public double GetFy()
        {
            return m_dfy;
        }

      



    }
}
