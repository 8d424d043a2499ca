using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PeldeDex.Revit.SmartDimensions.Forms
{
    /// <summary>
    /// An element being dimensioned and the points on it that the dimension goes to.
    /// </summary>
    public class DimensionedElement
    {
        public DimensionedElement(Element element)
        {
            Element = element;
        }

        public Element Element { get; }

        public List<XYZ> Points { get; } = new List<XYZ>();
    }
}
