#region Namespaces
using Autodesk.Revit.DB;
#endregion

namespace PeldeDex.Geometry
{
    public static class CurveUtils
    {
        // Throws for an unbound curve, which has no end points
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
