#region Namespaces
using Autodesk.Revit.DB;
using System.Collections.Generic;
using PeldeDex.Geometry;
#endregion

namespace PeldeDex.Geometry
{
    // Line Equality comparer
    public class LineComparer : IEqualityComparer<Line>
    {
        // Consider any two lines equal if the matched end 
        // points are sufficiently close to one another
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        // Use the hash code from the corresponding concatenated 
        // XYZ strings to have any two instances with the same 
        // string representation return the same hash code.
        public int GetHashCode(Line obj)
        {
            try //Try catch added in case obj is an unbound line which does not have any properties derived from endpoints.
            {
                // The hash is built from the text of each end point, so lines whose ends differ
                // only below that text's rounding still share a hash and reach Equals.
                string s = CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString();
                return s.GetHashCode();
            }
            catch
            {
            }

            // Falls back to the line's own hash when reading its end points throws.
            return obj.GetHashCode();
        }
    }
}
