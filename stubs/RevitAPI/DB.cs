// Stand-in for the Revit API (namespace Autodesk.Revit.DB). Revit is the host CAD program and is not
// rebuilt: these are only the members that PeldeDex calls, doing their plain work so its code runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();
    }

    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
    }

    /// <summary>An element joins its document when it is created, as Revit's Create calls do.</summary>
    public abstract class Element
    {
        protected Element(Document document)
        {
            document.Elements.Add(this);
            Id = new ElementId(document.Elements.Count);
            UniqueId = Guid.NewGuid().ToString();
        }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public Location Location { get; protected set; }
    }

    public class Level : Element
    {
        private Level(Document document) : base(document) { }
        public double Elevation { get; private set; }
        public static Level Create(Document document, double elevation) => new Level(document) { Elevation = elevation };
    }

    public class Wall : Element
    {
        private Wall(Document document) : base(document) { }
        public double Width { get; private set; }
        public static Wall Create(Document document, Curve curve, double width) =>
            new Wall(document) { Location = new LocationCurve(curve), Width = width };
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;
        public FilteredElementCollector(Document document) { _elements = document.Elements; }
        /// <summary>Keeps the elements whose class is exactly the given one.</summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(e => e.GetType() == type);
            return this;
        }
        public IList<Element> ToElements() => _elements.ToList();
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public bool IsAlmostEqualTo(XYZ source) =>
            Math.Abs(X - source.X) <= 1e-9 && Math.Abs(Y - source.Y) <= 1e-9 && Math.Abs(Z - source.Z) <= 1e-9;
        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
        public double Distance { get; internal set; }
    }

    public abstract class Curve
    {
        public bool IsBound { get; protected set; }
        public abstract XYZ GetEndPoint(int index);
        public abstract IntersectionResult Project(XYZ point);
    }

    public class Line : Curve
    {
        private double _length;
        private Line() { }
        public XYZ Origin { get; private set; }
        public XYZ Direction { get; private set; }

        /// <summary>
        /// Equal end points give a zero length and a NaN direction in this stub, while Revit
        /// rejects a line shorter than its tolerance with an exception.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line
        {
            IsBound = true, Origin = endpoint1, Direction = (endpoint2 - endpoint1).Normalize(),
            _length = (endpoint2 - endpoint1).GetLength()
        };

        public static Line CreateUnbound(XYZ origin, XYZ direction) => new Line { Origin = origin, Direction = direction.Normalize() };

        public override XYZ GetEndPoint(int index)
        {
            if (!IsBound)
                throw new InvalidOperationException("The curve is unbound.");
            // Any index other than 0 gives the end point here, while Revit throws for an index
            // that is not 0 or 1.
            return index == 0 ? Origin : Origin + Direction * _length;
        }

        /// <summary>The nearest point of the line; a bound line's ends stop it.</summary>
        public override IntersectionResult Project(XYZ point)
        {
            double along = (point - Origin).DotProduct(Direction);
            if (IsBound)
                along = Math.Max(0, Math.Min(_length, along));
            XYZ nearest = Origin + Direction * along;
            return new IntersectionResult { XYZPoint = nearest, Distance = (point - nearest).GetLength() };
        }
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    public enum FailureResolutionType { Default, DeleteElements, FixElements }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a?.Guid == b?.Guid;
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("5e1d8f3a-6c02-4b7e-9a41-2f0c7b1d9e63"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;
        public FailureMessageAccessor(FailureDefinitionId id) { _id = id; }
        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly (FailureMessageAccessor message, IList<FailureResolutionType> attempted)[] _failures;
        public FailuresAccessor(params (FailureMessageAccessor message, IList<FailureResolutionType> attempted)[] failures) { _failures = failures; }
        public IList<FailureMessageAccessor> GetFailureMessages() => _failures.Select(f => f.message).ToList();
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            _failures.First(f => f.message == failure).attempted;
    }
}
