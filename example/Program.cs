// The caller's part on the Revit stand-in: collect the walls of a document, keep those that pass a
// saved And/Or rule tree, and drop a repeated wall line.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PeldeDex.BimCore.Services.ElementProviders;
using PeldeDex.Common.Filtering.Interfaces;
using PeldeDex.Common.Filtering.Model;
using PeldeDex.CommonControls.Filtering.Implementations.Persistance;
using PeldeDex.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using PeldeDex.Geometry;

/// <summary>
/// Adapts a wall-reading lambda to IFilterBy so that a saved rule naming Parameter can find it.
/// GetValue casts its argument, so it throws InvalidCastException for any element that is not a
/// Wall.
/// </summary>
class WallFilterBy : IFilterBy<Element, string, object>
{
    private readonly Func<Wall, object> _read;
    public WallFilterBy(string parameter, Func<Wall, object> read) { Parameter = parameter; _read = read; }
    public string Parameter { get; }
    public object GetValue(Element element) => _read((Wall)element);
}

static class Program
{
    static void Main()
    {
        var doc = new Document();
        Level.Create(doc, 0);
        // This wall and the next share the same end points, so they are the only pair Distinct
        // below can merge.
        Wall.Create(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)), 0.3);
        Wall.Create(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)), 0.3);
        Wall.Create(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 8, 0)), 0.2);
        Wall.Create(doc, Line.CreateBound(new XYZ(10, 0, 0), new XYZ(10, 8, 0)), 0.3);
        Wall.Create(doc, Line.CreateBound(new XYZ(0, 8, 0), new XYZ(10, 8, 0)), 0.2);

        List<Element> walls = new ElementsProviderOfType(typeof(Wall)).Provide(doc);
        Console.WriteLine($"Walls collected: {walls.Count}");

        // Runs gives "Y" only when Direction.X is exactly 0 and "X" otherwise, so a diagonal wall
        // would read as "X". Width is a boxed double, so a rule value must also be a double,
        // because an int 0 never equals it under Equals.
        var available = new List<IFilterBy<Element, string, object>>
        {
            new WallFilterBy("Width", w => w.Width),
            new WallFilterBy("Runs", w => ((Line)((LocationCurve)w.Location).Curve).Direction.X == 0 ? "Y" : "X")
        };
        // Walls 0.3 wide that run along X, or any wall 0.2 wide.
        var rules = new RecursiveFilterSetModel
        {
            BooleanOperation = FilterBooleanOperation.Or,
            Filters = new List<PersistedFilterWithBooleanOperation> { new PersistedFilterWithBooleanOperation { Parameter = "Width", Value = 0.2 } },
            RecursiveSets = new List<RecursiveFilterSetModel>
            {
                new RecursiveFilterSetModel
                {
                    // The inner set passes only walls that are both 0.3 wide and run along X; the
                    // outer Or adds every wall 0.2 wide.
                    BooleanOperation = FilterBooleanOperation.And,
                    Filters = new List<PersistedFilterWithBooleanOperation>
                    {
                        new PersistedFilterWithBooleanOperation { Parameter = "Width", Value = 0.3 },
                        new PersistedFilterWithBooleanOperation { Parameter = "Runs", Value = "X" }
                    }
                }
            }
        };
        // Traced: walls one and two (0.3, along X) pass, wall three (0.2) passes, wall four (0.3,
        // along Y) fails and wall five (0.2) passes, so four lines.
        IFilter<Element> filter = RecursiveFilteringRulesConverterToFilter<Element, string>.ConstructRecursiveFilter(rules, available);
        // The cast to Line holds because every wall here was made with Line.CreateBound.
        List<Line> lines = walls.Where(filter.Passes).Select(w => (Line)((LocationCurve)w.Location).Curve).ToList();
        Console.WriteLine($"Walls passing the rules: {lines.Count}; their distinct lines:");
        // The two walls from (0,0,0) to (10,0,0) have identical end points, so three distinct
        // lines print.
        foreach (Line line in lines.Distinct(new LineComparer()))
            Console.WriteLine($"  {line.GetEndPoint(0)} - {line.GetEndPoint(1)}");
    }
}
