/*
 * Extends DPoint2D so that a bar's position is its x and y. It adds area, m_dFy and m_dE from the
 * constructor, plus strain, stress, force, offset, depth and a transformed point, all starting at
 * 0.
 */
namespace MideTix
{
public class Rebar:DPoint2D
	{
	#region MemberVariables
	public double			m_dFy;
	public double			m_dE;
	public double			m_dStrain;
	public double			m_dStress;
	public double			m_dForce;
	public double			m_dNaOffset;
	public double			m_dDepth;
	public double		    m_dArea		= 1;
	public DPoint2D			m_ptTransformed = new DPoint2D(0.0, 0.0);
	#endregion
	
	#region Constructor and destructor
	public Rebar()
		{
		x			= 0.0;
		y			= 0.0;
		m_dArea		= 0.0;
		m_dFy		=0.0;
		m_dE		=0.0;
		}
	public Rebar(double xc, double yc, double area, double fy, double e)
		{
		x			=xc;
		y			=yc;
		m_dArea		=area;
		m_dFy		=fy;
		m_dE		=e;
		}
	#endregion
	}
}
