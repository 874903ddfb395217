using System;
using System.Collections;
using MideTix;
using Xunit;

// MideTix's geometry as the mesh plot (CANDEGraphics) and the sections use it.
public class GeometryTests
{
    static ArrayList Square(bool bClockwise)
    {
        // 4 x 2 rectangle with its lower left corner at (1,1)
        ArrayList v = new ArrayList();
        v.Add(new DPoint2D(1, 1));
        if (bClockwise)
        {
            v.Add(new DPoint2D(1, 3)); v.Add(new DPoint2D(5, 3)); v.Add(new DPoint2D(5, 1));
        }
        else
        {
            v.Add(new DPoint2D(5, 1)); v.Add(new DPoint2D(5, 3)); v.Add(new DPoint2D(1, 3));
        }
        return v;
    }

    [Fact]
    public void BeamOutlineIsAParallelLineOneSixthOfTheLengthAway()
    {
        // as CANDEPlot.SetUpElements draws a beam: 12 long, offset -length/6
        Geometry2D g = new Geometry2D();
        DPoint2D p1 = new DPoint2D(0, 0), p2 = new DPoint2D(12, 0);
        DPoint2D p3 = new DPoint2D(), p4 = new DPoint2D();
        double len = g.Distance(p1, p2);
        Assert.Equal(12.0, len, 9);
        Assert.Equal(5.0, g.Distance(new DPoint2D(1, 1), new DPoint2D(4, 5)), 9);

        Assert.True(g.ParallelLine(p1, p2, -len / 6.0, ref p4, ref p3));
        // p3 beside p2, p4 beside p1, both 2 away on the same side
        Assert.Equal(12.0, p3.x, 6); Assert.Equal(2.0, Math.Abs(p3.y), 6);
        Assert.Equal(0.0, p4.x, 6); Assert.Equal(p3.y, p4.y, 6);
    }

    [Fact]
    public void PolygonAreaCentroidAndPointInside()
    {
        Geometry2D g = new Geometry2D();
        double dArea = 0;
        DPoint2D cg = new DPoint2D();

        // area is positive whichever way the vertices run
        Assert.True(g.PolygonArea(Square(true), ref dArea));
        Assert.Equal(8.0, dArea, 9);
        Assert.True(g.PolygonArea(Square(false), ref dArea));
        Assert.Equal(8.0, dArea, 9);

        // the centroid is right whichever way the vertices run
        Assert.True(g.PolygonCG(Square(true), ref cg));
        Assert.Equal(3.0, cg.x, 9); Assert.Equal(2.0, cg.y, 9);
        Assert.True(g.PolygonCG(Square(false), ref cg));
        Assert.Equal(3.0, cg.x, 9); Assert.Equal(2.0, cg.y, 9);

        // inside, outside, and the half-open edges (bottom/left in, top/right out)
        foreach (bool bCw in new bool[] { true, false })
        {
            Polygon p = new Polygon();
            foreach (DPoint2D pt in Square(bCw)) p.Add(pt);
            Assert.True(p.IsPointWithin(3, 2));
            Assert.False(p.IsPointWithin(6, 2));
            Assert.False(p.IsPointWithin(3, 4));
            Assert.True(p.IsPointWithin(3, 1));
            Assert.False(p.IsPointWithin(3, 3));
        }

        // the inverted mode does not do these
        Geometry2D gi = new Geometry2D(true);
        Assert.False(gi.PolygonArea(Square(true), ref dArea));
        Assert.False(gi.IsPointInPolygon(Square(true), new DPoint2D(3, 2)));
    }

    [Fact]
    public void SectionSplitGivesTheCutPointsOrFalse()
    {
        RcSection s = new RcSection();
        foreach (DPoint2D pt in Square(true)) s.Add(pt);
        RcSection p1 = new RcSection(), p2 = new RcSection();
        DPoint2D i1 = new DPoint2D(), i2 = new DPoint2D();
        Assert.True(s.Split(new DPoint2D(0, 2), new DPoint2D(6, 2), ref p1, ref p2, ref i1, ref i2, false));
        Assert.Equal(2.0, i1.y, 9); Assert.Equal(2.0, i2.y, 9);
        Assert.Equal(4.0, Math.Abs(i1.x - i2.x), 9);

        // a cutting line that misses the section
        p1 = new RcSection(); p2 = new RcSection();
        Assert.False(s.Split(new DPoint2D(0, 5), new DPoint2D(6, 5), ref p1, ref p2, ref i1, ref i2, false));
    }
}
