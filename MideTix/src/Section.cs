namespace MideTix
{
/// <summary>
/// Adds nothing to Polygon; all geometry comes from the base class.
/// </summary>
public class Section:Polygon
{
public Section()
	{
	} //Section
} //class Section
} //namespace MideTix
