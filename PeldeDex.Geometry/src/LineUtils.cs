#region Namespaces
using Autodesk.Revit.DB;
#endregion

namespace PeldeDex.Geometry
{
    public static class LineUtils
    {
        // Start is matched with start and end with end, as LineComparer's hash is built
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
