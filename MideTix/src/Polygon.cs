/*
 * Keeps an ordered list of vertices and answers area, centroid and containment questions by
 * passing that list to a Geometry2D in the default, non-inverted mode. Add stores a copy of each
 * point, so later changes to the caller's DPoint2D do not move the vertex, and it returns the new
 * index. Vertex order defines the edges, and the last vertex joins back to the first.
 */
using System;
using System.Collections;
using solbeto;
namespace MideTix
{
public class Polygon
	{
	#region MemberVariables
	public ArrayList	m_VerticeArray  = new ArrayList();
	protected Geometry2D m_Geom			= new Geometry2D();
	#endregion
	
	public Polygon()
		{
		}

	#region BasicFunctions
	public int Add(DPoint2D pt)
		{
		DPoint2D dp = new DPoint2D(pt.x, pt.y);
		return m_VerticeArray.Add(dp);
		}
	public int Add(double x, double y)
		{
		DPoint2D dp = new DPoint2D(x, y);
		return m_VerticeArray.Add(dp);
		}
	public virtual void Clear()
		{
		m_VerticeArray.Clear();
		}
	public int NumVertices()
		{
		return m_VerticeArray.Count;
		}
	public bool ComputeArea(ref double dArea)
		{
		dArea = 0.0;
		bool retVal = m_Geom.PolygonArea(m_VerticeArray, ref dArea);
		return retVal;
		}
	public bool ComputeCG(ref DPoint2D pt)
		{
		bool retVal = m_Geom.PolygonCG(m_VerticeArray, ref pt);
		return retVal;
		}
	public bool IsPointWithin(DPoint2D pt)
		{
		bool retVal = m_Geom.IsPointInPolygon(m_VerticeArray, pt);
		return retVal;
		}
	public bool IsPointWithin(double x, double y)
		{
		DPoint2D pt = new DPoint2D(x, y);
		bool retVal = m_Geom.IsPointInPolygon(m_VerticeArray, pt);
		return retVal;
		}
	#endregion
	
	#region HelperFunctions
	/// <summary>
	/// An index outside the list falls back to vertex 0; on an empty list that read throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public double X(int ip)
		{
		DPoint2D ptCoord = new DPoint2D();
		if(ip >=0 && ip < m_VerticeArray.Count)
			{
			ptCoord = (DPoint2D)m_VerticeArray[ip];
			return ptCoord.x;
			}
		ptCoord = (DPoint2D)m_VerticeArray[0];
		return ptCoord.x;
		}
	public double Y(int ip)
		{
		DPoint2D ptCoord = new DPoint2D();
		if(ip >=0 && ip < m_VerticeArray.Count)
			{
			ptCoord = (DPoint2D)m_VerticeArray[ip];
			return ptCoord.y;
			}
		ptCoord = (DPoint2D)m_VerticeArray[0];
		return ptCoord.y;
		}
	/// <summary>
	/// Scans every vertex; on a tie the earlier vertex wins, and an empty polygon returns 0, which
	/// is not a valid index.
	/// </summary>
	public int FindClosestVertice(DPoint2D dp)
		{
		double dMinDist = 1e+38;
		double dDist;
		int iRetVal = 0;
		
		for (int i = 0; i != NumVertices(); i++)
			{
			dDist = m_Geom.Distance(dp, (DPoint2D)m_VerticeArray[i]);
			if(dDist < dMinDist)
				{
				dMinDist = dDist;
				iRetVal = i;
				}
			}
		return iRetVal;
		}
	/// <summary>
	/// Returns true when the infinite line through dp1 and dp2 has vertices strictly on both sides.
	/// Vertices within 1e-7 of zero orientation are counted apart and do not decide the result, so
	/// a line touching only at vertices returns false.
	/// </summary>
	public bool DoesLineIntersect(DPoint2D dp1, DPoint2D dp2)
		{
		DPoint2D dp;
		int iLeftCount = 0;
		int iRightCount = 0;
		int iOnLineCount = 0;
		double dOrientation = 0.0;
		for (int i = 0; i < m_VerticeArray.Count; i++)
			{
			dp = (DPoint2D)m_VerticeArray[i];
			dOrientation = m_Geom.IsPointLeft(dp1, dp2, dp);
			//Point is on the line - this might cause erroneous computation, because 
			//some points on the border are inside and some are outside.
			//In order to correct this, we will increase # of counts on the line	
			if (ComparisonFunctions.IsEqualTo(dOrientation, 0.0, 0.0000001))
				iOnLineCount++;
			else if(dOrientation < 0.0)
				iLeftCount++;
			else
				iRightCount++;
			}
		if (iLeftCount*iRightCount > 0)
			return true;
		return false;
		}
	#endregion
}
}
