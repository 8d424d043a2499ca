/*
 * Checks LineComparer: bound lines with the same direction and near-identical ends count as equal,
 * a reversed line and an unbound line stay distinct, and the comparer hashes an unbound line with
 * its own GetHashCode.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PeldeDex.Geometry;
using Xunit;

public class GeometryTests
{
    [Fact]
    public void LineComparerDropsRepeatedLinesAndKeepsReversedAndUnboundOnes()
    {
        var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
        // The 1e-12 offset in z is expected to fall within the comparer's tolerance.
        var sameAsA = Line.CreateBound(new XYZ(0, 0, 1e-12), new XYZ(10, 0, 0));
        var reversed = Line.CreateBound(new XYZ(10, 0, 0), new XYZ(0, 0, 0));
        var unbound = Line.CreateUnbound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));

        var distinct = new[] { a, sameAsA, reversed, unbound }.Distinct(new LineComparer()).ToList();

        Assert.Equal(new[] { a, reversed, unbound }, distinct);
        Assert.Equal(unbound.GetHashCode(), new LineComparer().GetHashCode(unbound));
        Assert.Contains(sameAsA, new HashSet<Line>(distinct, new LineComparer()));
    }
}
