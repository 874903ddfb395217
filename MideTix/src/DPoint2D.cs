namespace MideTix
{
/// <summary>
/// Mutable point; fields are read and written directly, so shared instances change together.
/// </summary>
public class DPoint2D 
	{
	public double x;	// x coordinate
	public double y;	// y coordinate
	public DPoint2D()
		{
		x = 0.0;
		y = 0.0;
		}
	public DPoint2D(double initX, double initY)
		{
		x = initX;
		y = initY;
		}
	}
} //namespace MideTix
