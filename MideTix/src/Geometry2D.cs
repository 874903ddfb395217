/*
 * Provides plane-geometry routines on DPoint2D values: distances, bearings, locating a point by
 * bearing and distance, perpendicular feet and offsets, line and circle intersections, and polygon
 * area, centroid and containment. Angles are in degrees, measured from the +x axis toward +y. Most
 * routines build on AngleH, LocateLine, TangentOffset, Distance and IsPointLeft. The only state is
 * m_bUseInverted, set at construction. Many methods run identical code for both values of it.
 * IsPointLeft flips its sign convention, Angle and the four-argument LocateLine turn the other
 * way, and ComputeOffset, ArcLineIntersect and the polygon methods return 0 or false when it is
 * true.
 */
using System;
using System.Collections;
using solbeto;

namespace MideTix
{
public class Geometry2D
	{
	#region Constants
	/// <summary>
	/// PointSlope returns this as the slope of a vertical line, so callers get a very large value
	/// rather than a division by zero.
	/// </summary>
	private const double _BIG_DOUBLE_NUMBER		= 1.0e+100;
	private const long _BIG_LONG_NUMBER			= 1000000000L;
	private const double ABW_PI					= 3.141592653589793;
	#endregion
	
	#region MemberVariables
	/// <summary>
	/// Set by the constructor and not changed afterwards; each method decides whether it alters the
	/// result.
	/// </summary>
	private bool m_bUseInverted = false;
	#endregion
	
	#region Enumerations
	private enum Direction {Left, Right};
	#endregion
	
	#region Constructor and destructor
	public Geometry2D()
		{
		m_bUseInverted = false;
		}//constructor
	public Geometry2D(bool b)
		{
		m_bUseInverted = b;
		}//constructor
	#endregion
	
	#region BasicFunctions
	/// <summary>
	/// Returns the point at distance dist from pt1 toward pt2. A dist larger than the spacing goes
	/// past pt2, and a negative dist goes away from pt2. The unit direction is dx/d, dy/d, so
	/// coincident points make d zero and give NaN coordinates. Example: pt1 (0,0), pt2 (3,4), dist
	/// 10 gives (6,8).
	/// </summary>
	public DPoint2D Line(DPoint2D pt1, DPoint2D pt2, double dist)
		{
		DPoint2D pt3 = new DPoint2D(0.0, 0.0);
		double dx, dy, d, distx, disty;
		if (m_bUseInverted)
			{
			dx = pt2.x - pt1.x;
			dy = pt2.y - pt1.y;
			d = Math.Sqrt(dx * dx + dy * dy);
			distx = (dx/d) * dist;
			disty = (dy/d) * dist;
			pt3.x = pt1.x + distx;
			pt3.y = pt1.y + disty;
			}
		else
			{
			dx = pt2.x - pt1.x;
			dy = pt2.y - pt1.y;
			d = Math.Sqrt(dx * dx + dy * dy);
			distx = (dx/d) * dist;
			disty = (dy/d) * dist;
			pt3.x = pt1.x + distx;
			pt3.y = pt1.y + disty;
			}		
		return pt3;
		}//function Line
	
	public double Distance(DPoint2D pt1, DPoint2D pt2)
		{
		double dx = pt2.x - pt1.x;
		double dy = pt2.y - pt1.y;
		double d  = Math.Sqrt(dx*dx + dy*dy);
		return d;
		}//function Distance
	
	/// <summary>
	/// Turns alpha degrees from the bearing pt1→pt2, clockwise when not inverted and
	/// counterclockwise when inverted, then steps d from pt2 in that direction. Example, not
	/// inverted: pt1 (0,0), pt2 (1,0), alpha 90, d 2 gives bearing -90. The three-argument overload
	/// wraps that to 270, so the result is (1,-2).
	/// </summary>
	public DPoint2D LocateLine(DPoint2D pt1, DPoint2D pt2, double alpha, 
		double d)
		{
		DPoint2D pt3 = new DPoint2D(0.0, 0.0);
		if (m_bUseInverted)			
			{
			double dReciprocal = AngleH(pt1, pt2);
			dReciprocal += alpha;
			// Only bearings above 360 are reduced here; negative ones are left for the
			// three-argument overload, which adds 360 once.
			while (dReciprocal > 360.0)
				dReciprocal -= 360.0;
			pt3 = LocateLine(pt2, dReciprocal, d);
			}//if
		else
			{
			alpha *= -1.0;
			double dReciprocal = AngleH(pt1, pt2);
			dReciprocal += alpha;
			while (dReciprocal > 360.0)
				dReciprocal -= 360.0;
			pt3 = LocateLine(pt2, dReciprocal, d);				
			}//else
		return pt3;
		}//function LocateLine

	/// <summary>
	/// Each quadrant branch uses an acute angle and applies the signs by hand, so the result equals
	/// pt1 plus d times (cos alpha, sin alpha). A negative alpha gets 360 added once. A value
	/// outside -360 to 360 matches none of the four branches, and (0,0) is returned.
	/// </summary>
	public DPoint2D LocateLine(DPoint2D pt1, double alpha, double d)
		{
		DPoint2D pt2 = new DPoint2D(0.0, 0.0);
		double theta;
		if (m_bUseInverted)
			{
			if(alpha < 0.0)
				alpha += 360.0;
			if (alpha >=0.0 && alpha < 90.0)
				{
				theta = DegreesToRadians(alpha);
				pt2.x = pt1.x + d * Math.Cos(theta);
				pt2.y = pt1.y + d * Math.Sin(theta);
				}//if
			else if (alpha >=90.0 && alpha < 180.0)
				{
				theta = DegreesToRadians(180.0 - alpha);
				pt2.x = pt1.x - d * Math.Cos(theta);
				pt2.y = pt1.y + d * Math.Sin(theta);
				}//else if
			else if (alpha >=180.0 && alpha < 270.0)
				{
				theta = DegreesToRadians(alpha - 180.0);
				pt2.x = pt1.x - d * Math.Cos(theta);
				pt2.y = pt1.y - d * Math.Sin(theta);
				}//else if
			else if (alpha >=270.0 && alpha <= 360.0)
				{
				theta = DegreesToRadians(360.0 - alpha);
				pt2.x = pt1.x + d * Math.Cos(theta);
				pt2.y = pt1.y - d * Math.Sin(theta);
				}//else if
			}//if
		else
			{
			if(alpha < 0.0)
				alpha += 360.0;
			if (alpha >=0.0 && alpha < 90.0)
				{
				theta = DegreesToRadians(alpha);
				pt2.x = pt1.x + d * Math.Cos(theta);
				pt2.y = pt1.y + d * Math.Sin(theta);
				}//if
			else if (alpha >=90.0 && alpha < 180.0)
				{
				theta = DegreesToRadians(180.0 - alpha);
				pt2.x = pt1.x - d * Math.Cos(theta);
				pt2.y = pt1.y + d * Math.Sin(theta);
				}//else if
			else if (alpha >=180.0 && alpha < 270.0)
				{
				theta = DegreesToRadians(alpha - 180.0);
				pt2.x = pt1.x - d * Math.Cos(theta);
				pt2.y = pt1.y - d * Math.Sin(theta);
				}//else if
			else if (alpha >=270.0 && alpha <= 360.0)
				{
				theta = DegreesToRadians(360.0 - alpha);
				pt2.x = pt1.x + d * Math.Cos(theta);
				pt2.y = pt1.y - d * Math.Sin(theta);
				}//else if				
			}//else
		return pt2;
		}//function LocateLine
	
	/// <summary>
	/// Returns the foot of the perpendicular from pt3 onto the infinite line through pt1 and pt2.
	/// It intersects that line with the perpendicular through pt3, both in slope-intercept form.
	/// Example: pt1 (0,0), pt2 (1,1), pt3 (2,0) gives slopes 1 and -1 and intercepts 0 and 2, so
	/// the foot is (1,1).
	/// </summary>
	public DPoint2D TangentOffset(DPoint2D pt1, DPoint2D pt2, DPoint2D pt3)
		{
		DPoint2D pt4 = new DPoint2D(0.0, 0.0);
		double dx, dy, b1, a1, b2, a2;
		if (m_bUseInverted)
			{
			dx = pt2.x - pt1.x;
			dy = pt2.y - pt1.y;
			// A near-vertical line (dx within 1e-6 of zero) has no usable slope, so the foot takes
			// pt1's x and pt3's y.
			if(ComparisonFunctions.IsEqualTo(dx, 0.0, 1.0E-6))
				{
				pt4.x = pt1.x;
				pt4.y = pt3.y;
				}//if
			else
				{
				a1 = dy/dx;
				b1 = pt1.y - a1 * pt1.x;
				// An exactly horizontal line would make -1/a1 infinite, so the foot takes pt3's x
				// and the line's y.
				if(a1 != 0.0)
					{
					a2 = -1.0/a1;
					b2 = pt3.y - a2 * pt3.x;
					pt4.x = (b2 - b1)/(a1 - a2);
					pt4.y = a1 * pt4.x + b1;
					}//if
				else
					{
					pt4.x = pt3.x;
					pt4.y = pt1.y;
					}//else
				}
			}//if
		else
			{
			dx = pt2.x - pt1.x;
			dy = pt2.y - pt1.y;
			if(ComparisonFunctions.IsEqualTo(dx, 0.0, 1.0E-6))
				{
				pt4.x = pt1.x;
				pt4.y = pt3.y;
				}//if
			else
				{
				a1 = dy/dx;
				b1 = pt1.y - a1 * pt1.x;
				if(a1 != 0.0)
					{
					a2 = -1.0/a1;
					b2 = pt3.y - a2 * pt3.x;
					pt4.x = (b2 - b1)/(a1 - a2);
					pt4.y = a1 * pt4.x + b1;
					}//if
				else
					{
					pt4.x = pt3.x;
					pt4.y = pt1.y;
					}//else
				}
			}//else
		return pt4;
		}//function TangentOffset
	
	/// <summary>
	/// Gives the signed perpendicular distance of pt3 from the line pt1-pt2: the length to the
	/// TangentOffset foot, negated when IsPointLeft is negative. Example: pt1 (0,0), pt2 (1,0), pt3
	/// (0.5,2) gives foot (0.5,0), length 2 and IsPointLeft -2, so the result is -2. In inverted
	/// mode it returns 0.0.
	/// </summary>
	public double ComputeOffset(DPoint2D pt1, DPoint2D pt2, DPoint2D pt3)
		{
		DPoint2D pt4 = new DPoint2D();
		double dOffset = 0.0;
		if (m_bUseInverted)
			{
			}
		else
			{
			pt4 = TangentOffset(pt1, pt2, pt3);
			dOffset = Distance(pt4, pt3);
			double dSide = IsPointLeft(pt1, pt2, pt3);
			if(dSide < 0)
				dOffset *= -1.0;
			}//else
		return dOffset;
		}//function ComputeOffset
	
	/// <summary>
	/// Measures the sweep at vertex pt2 from the ray toward pt1 to the ray toward pt3, in [0,360).
	/// Without inversion it turns toward +y, and with inversion it turns the other way. Example:
	/// pt1 (1,0), pt2 (0,0), pt3 (0,1) gives 90, or 270 when inverted.
	/// </summary>
	public double Angle(DPoint2D pt1, DPoint2D pt2, DPoint2D pt3)
		{
		double ang;
		if (m_bUseInverted)			
			{
			double dAzim12 = AngleH(pt2, pt1);
			double dAzim23 = AngleH(pt2, pt3);
			if (dAzim12 >= dAzim23)
				ang = dAzim12 - dAzim23;
			else
				ang = 360.0 - (dAzim23 - dAzim12);
			}//if
		else
			{
			double dAzim12 = AngleH(pt2, pt1);
			double dAzim23 = AngleH(pt2, pt3);
			if (dAzim23 >= dAzim12)
				ang = dAzim23 - dAzim12;
			else
				ang = 360.0 - (dAzim12 - dAzim23);
			}//else
		return ang;
		}//function Angle
	
	/// <summary>
	/// Returns the bearing of pt2 from pt1, in [0,360). It projects pt2 onto the horizontal through
	/// pt1 with TangentOffset and takes the signed legs ydist and xdist. It gets the acute angle
	/// from atan, then places it in its quadrant. Example: pt1 (0,0), pt2 (-1,1) gives 45, which
	/// becomes 135 because ydist ≥ 0 and xdist &lt; 0.
	/// </summary>
	public double AngleH(DPoint2D pt1, DPoint2D pt2)
		{
		DPoint2D pt3 = new DPoint2D(0.0, 0.0);
		DPoint2D pt4 = new DPoint2D(0.0, 0.0);
		double a, ydist, xdist, dprod, coa;
		if (m_bUseInverted)
			{
			a = Distance(pt1, pt2);
			pt3.x = pt1.x + a;
			pt3.y = pt1.y;
			pt4 = TangentOffset(pt1, pt3, pt2);
			ydist = Distance(pt4, pt2);
			// Distance is unsigned, so each leg gets its sign from which side of the foot pt2 or
			// pt1 lies.
			if(pt4.y > pt2.y)
				ydist = -ydist;
			xdist = Distance(pt1, pt4);
			if(pt1.x > pt4.x)
				xdist = -xdist;
			// A straight up or down bearing cannot go through atan here; a zero ydist in this
			// branch also yields 270.
			if(xdist == 0)
				{
				if(ydist > 0.0)
					coa = 90.0;
				else
					coa = 270.0;
				}//if
			else
				{
				dprod  = ydist/xdist;
				double dAngle = Math.Atan(dprod);
				coa = Math.Abs(dAngle * 180.0/ABW_PI);
				if((!(ydist >= 0.0) || !(xdist > 0.0)))
					{
					if(ydist >= 0.0 && xdist < 0.0)
						coa = 180.0 - coa;
					else if(ydist < 0.0 && xdist < 0.0)
						coa = coa + 180.0;
					else if(ydist < 0.0 && xdist > 0.0)
						coa = 360.0 - coa;
					}//if
				}//else
			}//if
		else
			{
			a = Distance(pt1, pt2);
			pt3.x = pt1.x + a;
			pt3.y = pt1.y;
			pt4 = TangentOffset(pt1, pt3, pt2);
			ydist = Distance(pt4, pt2);
			if(pt4.y > pt2.y)
				ydist = -ydist;
			xdist = Distance(pt1, pt4);
			if(pt1.x > pt4.x)
				xdist = -xdist;
			if(xdist == 0)
				{
				if(ydist > 0.0)
					coa = 90.0;
				else
					coa = 270.0;
				}//if
			else
				{
				dprod  = ydist/xdist;
				double dAngle = Math.Atan(dprod);
				coa = Math.Abs(dAngle * 180.0/ABW_PI);
				if((!(ydist >= 0.0) || !(xdist > 0.0)))
					{
					if(ydist >= 0.0 && xdist < 0.0)
						coa = 180.0 - coa;
					else if(ydist < 0.0 && xdist < 0.0)
						coa = coa + 180.0;
					else if(ydist < 0.0 && xdist > 0.0)
						coa = 360.0 - coa;
					}//if	
				}//else
			}//else
		return coa;
		}//function AngleH
	
	/// <summary>
	/// Finds the midpoint by walking half the pt1-pt2 distance with Line; coincident points inherit
	/// Line's NaN result.
	/// </summary>
	public DPoint2D BisectLine(DPoint2D pt1, DPoint2D pt2)
		{
		DPoint2D pt3 = new DPoint2D(0.0, 0.0);
		double d;
		if (m_bUseInverted)
			{
			d = Distance(pt1, pt2);
			pt3 = Line(pt1, pt2, d/2.0);
			}
		else
			{
			d = Distance(pt1, pt2);
			pt3 = Line(pt1, pt2, d/2.0);
			}
		return pt3;
		}//function BisectLine
	
	public double DegreesToRadians(double angle)
		{
		return (angle = (angle * ABW_PI)/180.0);
		}
	
	public double RadiansToDegrees(double angle)
		{
		return (angle = (angle * 180.0)/ABW_PI);
		}//function RadiansToDegrees

	/// <summary>
	/// Returns slope dM and intercept dB so that y = dM·x + dB. Equal x values give dM =
	/// _BIG_DOUBLE_NUMBER and an intercept built from it.
	/// </summary>
	public void PointSlope(DPoint2D pt1, DPoint2D pt2, ref double dM, ref double dB)	
		{
		if(m_bUseInverted)
			{
			if(pt1.x == pt2.x)
				dM = _BIG_DOUBLE_NUMBER;
			else 
				dM = (pt2.y - pt1.y)/(pt2.x - pt1.x);
			dB = pt1.y - dM * pt1.x;		
			}
		else
			{
			if(pt1.x == pt2.x)
				dM = _BIG_DOUBLE_NUMBER;
			else 
				dM = (pt2.y - pt1.y)/(pt2.x - pt1.x);
			dB = pt1.y - dM * pt1.x;		
			}
		return;				
		}//function PointSlope
	
	/// <summary>
	/// Intersects the infinite lines pt1-pt2 and pt3-pt4 and writes into the fields of
	/// ptIntersection, which must be non-null. A vertical line meeting a horizontal one (tolerance
	/// 1e-6) is solved directly. Otherwise PointSlope's values give x = (dB2-dB1)/(dM1-dM2).
	/// Example: (0,0),(1,1) and (0,2),(2,0) meet at (1,1). Exactly equal slopes return false and
	/// leave ptIntersection unchanged.
	/// </summary>
	public bool PointsIntersect(DPoint2D pt1, DPoint2D pt2, DPoint2D pt3, DPoint2D pt4, ref DPoint2D ptIntersection)
		{
		bool bRetVal = false;
		double dM1 = 0;
		double dM2 = 0;
		double dB1 = 0;
		double dB2 = 0;
		if(m_bUseInverted)
			{
			if(ComparisonFunctions.IsEqualTo(pt1.x, pt2.x, 1.0E-6) && ComparisonFunctions.IsEqualTo(pt3.y, pt4.y, 1.0E-6))
				{
				ptIntersection.x = pt1.x;
				ptIntersection.y = pt3.y;
				bRetVal = true;
				}//if
			else if(ComparisonFunctions.IsEqualTo(pt1.y, pt2.y, 1.0E-6) && ComparisonFunctions.IsEqualTo(pt3.x, pt4.x, 1.0E-6))
				{
				ptIntersection.x = pt3.x;
				ptIntersection.y = pt1.y;
				bRetVal = true;
				}//else if
			else
				{
				PointSlope(pt1, pt2, ref dM1, ref dB1);
				PointSlope(pt3, pt4, ref dM2, ref dB2);
				if(dM1 == dM2)
					bRetVal = false;
				else
					{
					ptIntersection.y = (dB2 * dM1 - dB1 * dM2)/(dM1 - dM2);
					ptIntersection.x = (dB2 - dB1)/(dM1 - dM2);
					bRetVal = true;
					}//else
				}//else					
			}//if
		else
			{
			if(ComparisonFunctions.IsEqualTo(pt1.x, pt2.x, 1.0E-6) && ComparisonFunctions.IsEqualTo(pt3.y, pt4.y, 1.0E-6))
				{
				ptIntersection.x = pt1.x;
				ptIntersection.y = pt3.y;
				bRetVal = true;
				}//if
			else if(ComparisonFunctions.IsEqualTo(pt1.y, pt2.y, 1.0E-6) && ComparisonFunctions.IsEqualTo(pt3.x, pt4.x, 1.0E-6))
				{
				ptIntersection.x = pt3.x;
				ptIntersection.y = pt1.y;
				bRetVal = true;
				}//else if
			else
				{
				PointSlope(pt1, pt2, ref dM1, ref dB1);
				PointSlope(pt3, pt4, ref dM2, ref dB2);
				if(dM1 == dM2)
					bRetVal = false;
				else
					{
					ptIntersection.y = (dB2 * dM1 - dB1 * dM2)/(dM1 - dM2);
					ptIntersection.x = (dB2 - dB1)/(dM1 - dM2);
					bRetVal = true;
					}//else
				}//else							
			}//else		
		return bRetVal;
		}//function PointsIntersect

	/// <summary>
	/// Intersects the line pt1-pt2 with the circle of radius dRadius about pt3, using the foot from
	/// pt3 for its distance to the line. Within 1e-5 of the radius it counts as a tangent, and the
	/// foot is written into both existing output objects. A larger distance returns false.
	/// Otherwise the half chord sqrt(r²-h²) is laid off both ways from the foot into new objects.
	/// Example: pt1 (0,0), pt2 (2,0), pt3 (1,0), radius 1 gives (0,0) and (2,0). Inverted mode
	/// returns false.
	/// </summary>
	public bool ArcLineIntersect(DPoint2D pt1, DPoint2D pt2, DPoint2D pt3, double dRadius, ref DPoint2D pt4, ref DPoint2D pt5)
		{
		DPoint2D pt = new DPoint2D();
		bool bRetVal = false;
		if(m_bUseInverted)
			{
			return false;
			}///if
		else
			{
			pt = TangentOffset(pt1, pt2, pt3);
			double dCalcLen = Distance(pt3, pt);
			if(ComparisonFunctions.IsEqualTo(dCalcLen, dRadius, 0.00001))
				{
				pt4.x = pt.x;
				pt4.y = pt.y;
				pt5.x = pt.x;
				pt5.y = pt.y;
				bRetVal = true;
				return true;
				}//if
			if(ComparisonFunctions.IsGreaterThan(dCalcLen, dRadius, 0.00001))
				{
				//error condition - point lies outside the circle
				return false;
				}///if
			double dCall = Math.Sqrt(dRadius * dRadius - dCalcLen * dCalcLen);
			// pt4 is taken from the foot in the pt2-to-pt1 direction and pt5 in the pt1-to-pt2
			// direction, so the line must not be a single point.
			double dLen = Distance(pt1, pt2);
			pt4 = new DPoint2D(pt.x - (pt2.x - pt1.x) / dLen * dCall, pt.y - (pt2.y - pt1.y) / dLen * dCall);
			pt5 = new DPoint2D(pt.x + (pt2.x - pt1.x) / dLen * dCall, pt.y + (pt2.y - pt1.y) / dLen * dCall);
			bRetVal = true;
			
			}//else
		return bRetVal;
		}//function ArcLineIntersect
	
	/// <summary>
	/// Builds the parallel at distance dDist: pt3 is offset from pt1 and pt4 from pt2. Both are
	/// turned 90 degrees by the four-argument LocateLine, so the side follows that overload's mode.
	/// Example, not inverted: pt1 (0,0), pt2 (1,0), dDist 2 gives pt3 (0,-2) and pt4 (1,-2). It
	/// always returns true.
	/// </summary>
	public bool ParallelLine(DPoint2D pt1, DPoint2D pt2, double dDist, ref DPoint2D pt3, ref DPoint2D pt4)
		{
		if(m_bUseInverted)
			{
			pt4 = LocateLine(pt1, pt2, 90, dDist);
			pt3 = LocateLine(pt2, pt1, -90, dDist);
			}//if
		else
			{
			pt4 = LocateLine(pt1, pt2, 90, dDist);
			pt3 = LocateLine(pt2, pt1, -90, dDist);
			}//else
		return true;
		}//function ParallelLine
	
	/// <summary>
	/// Returns twice the signed area of the triangle Point1, Point2, Point0, which is zero when the
	/// points are collinear. Inverted mode gives the usual cross product, positive when Point0 is
	/// counterclockwise of Point1→Point2 in y-up axes. The default mode negates the y differences,
	/// which flips the sign. Example: (0,0), (1,0), (0,1) gives 1 inverted and -1 otherwise.
	/// </summary>
	public double IsPointLeft(DPoint2D Point1, DPoint2D Point2, DPoint2D Point0)
		{
		double dOrientation = 0.0;
		if(m_bUseInverted)
			{
			dOrientation = ((Point2.x - Point1.x) * (Point0.y - Point1.y) - (Point0.x - Point1.x) * (Point2.y - Point1.y));
			}//if
		else
			{
			dOrientation = ((Point2.x - Point1.x) * (-Point0.y + Point1.y) - (Point0.x - Point1.x) * (-Point2.y + Point1.y));
			}//else
		return dOrientation;
		}//function IsPointLeft
	
	/// <summary>
	/// Sums the shoelace terms over consecutive vertex pairs, and the modulo closes the last vertex
	/// back to the first. The absolute value makes either winding positive. Example:
	/// (0,0),(1,0),(1,1),(0,1) sums to 2, so the area is 1. An empty list gives 0, and inverted
	/// mode returns false without touching dArea. Each element must be a DPoint2D, or the cast
	/// throws.
	/// </summary>
	public bool PolygonArea(ArrayList v, ref double dArea)
		{
		if(m_bUseInverted)
			return false;
		int nv = v.Count;					// Number of vertices
		dArea = 0.0;			
		DPoint2D Acoord, Bcoord;			// Coordinates of Nth point
		int j = 0;
		
		for(int i = 0; i < nv; i++)
			{
			j = (i + 1) % nv;
			Acoord = (DPoint2D)v[i];
			Bcoord = (DPoint2D)v[j];
			dArea = dArea + (Acoord.x * Bcoord.y - Bcoord.x * Acoord.y);
			}
		dArea = dArea / 2.0;
		dArea = dArea < 0 ? -dArea  : dArea; // Absolute value
		return true;
		}//function PolygonArea
	
	/// <summary>
	/// Each edge adds (xi+xi+1) and (yi+yi+1) times its cross term, and the totals are divided by
	/// six times the signed area. Example: the unit square listed counterclockwise sums Cg.x to 3,
	/// dA becomes -6, and the negation gives 0.5. Cg must be non-null because its fields are
	/// written. Zero area, such as fewer than three non-collinear vertices, yields NaN or infinity.
	/// </summary>
	public bool PolygonCG(ArrayList v, ref DPoint2D Cg)
		{
		if(m_bUseInverted)
			return false;
		DPoint2D ptA, ptB;					// Coordinates of Nth point
		int j = 0;
		int nv = v.Count;					// Number of vertices
		double dA = 0.0;	

		Cg.x = Cg.y = dA = 0.0;			
		if(!PolygonArea(v, ref dA))
			return false;
		// Centroid sums are signed, but dA is the absolute area, so the divisor takes its sign from
		// the vertex winding to cancel the final negation.
		double dSigned = 0.0;
		for (int i = 0; i < nv; i++)
			{
			j = (i + 1) % nv;
			ptA = (DPoint2D)v[i];			// Coord.of ith point
			ptB = (DPoint2D)v[j];			// Coord.of (i+1)th point
			dSigned += (ptA.x * ptB.y - ptB.x * ptA.y);
			Cg.x = Cg.x + (ptA.x + ptB.x) *  (ptA.x * ptB.y - ptB.x * ptA.y);
			Cg.y = Cg.y + (ptA.y + ptB.y) *  (ptA.x * ptB.y - ptB.x * ptA.y);
			}
		dA *= dSigned < 0 ? 6 : -6;
		Cg.x /= dA;
		// The sign is flipped here, and the divisor sign above makes both windings give the true
		// centroid.
		Cg.x = -Cg.x;							// Because of y axes, here in C#
		Cg.y /= dA;
		Cg.y = -Cg.y;							// Because of y axes, here in C#
		return true;
		}//function PolygonCG
	

	/// <summary>
	/// Runs a winding-number test: each upward crossing of the horizontal through pt with pt on one
	/// side adds one, and each downward crossing with pt on the other side subtracts one. The
	/// triangle (pt, ptA, ptB) has the same orientation as (ptA, ptB, pt), so both tests compare pt
	/// with the edge direction. Only whether wn is zero matters, so IsPointLeft's sign convention
	/// does not change the answer. Inverted mode returns false.
	/// </summary>
	public bool IsPointInPolygon(ArrayList v, DPoint2D pt)
		{
		if(m_bUseInverted)
			return false;
		int nv = v.Count;
		int wn = 0;						// The winding number counter
		int i = 0;
		int j = 0;
		
		DPoint2D ptA = new DPoint2D();
		DPoint2D ptB = new DPoint2D();
		
		for(i = 0; i < nv; i++)
			{
			j = (i + 1) % nv;
			ptA = (DPoint2D)v[i];			// Coord.of ith point
			ptB = (DPoint2D)v[j];			// Coord.of (i+1)th point

			// The ≤ versus > split makes an edge endpoint lying exactly at pt.y count on one side
			// only.
			if (ptA.y <= pt.y)               // An upward crossing
				{
				if (ptB.y  > pt.y)              // has a valid up intersect
					if (IsPointLeft(pt, ptA, ptB) > 0)
						wn++;
				}
			else
				{                       // start y_coord(V[i]) > y_pt
				if (ptB.y  <= pt.y)              // a downward crossing
					if (IsPointLeft( ptA, ptB, pt) < 0)
						wn--;
				}
			}//for i
		if (wn==0)
			return false;
		else
			return true;
		}//function IsPointInpolygon
	#endregion
	}
}
