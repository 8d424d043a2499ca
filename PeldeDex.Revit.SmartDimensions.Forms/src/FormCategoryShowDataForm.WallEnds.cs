using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace PeldeDex.Revit.SmartDimensions.Forms
{
    public partial class FormCategoryShowDataForm
    {
        /// <summary>
        /// For each end of theOneWall: when a master wall of joinedWalls meets it there, theOneWall
        /// stops at that wall, so the dimension goes to its outer face (the one away from
        /// theOneWall), kept on that wall's DimensionedElement; otherwise it goes to the end itself.
        /// Points are taken on myLine.
        /// </summary>
        private void GetWallEndsOrConnectingWallsOuterFaces(
            Wall theOneWall,
            List<Wall> joinedWalls,
            DimensionedElement dimTheOneWall,
            ref List<DimensionedElement> dimensionElements,
            Line myLine,
            XYZ oneStart,
            XYZ oneEnd,
            List<Wall> masterWalls)
        {
            foreach (XYZ end in new[] { oneStart, oneEnd })
            {
                XYZ away = end - (end == oneStart ? oneEnd : oneStart);
                Wall master = null;
                IntersectionResult join = null;
                foreach (Wall wall in joinedWalls.Where(masterWalls.Contains))
                {
                    join = ((LocationCurve)wall.Location).Curve.Project(end);
                    if (join.Distance <= wall.Width / 2 + 1e-9)
                    {
                        master = wall;
                        break;
                    }
                }

                if (master == null)
                {
                    dimTheOneWall.Points.Add(myLine.Project(end).XYZPoint);
                    continue;
                }

                XYZ along = ((Line)((LocationCurve)master.Location).Curve).Direction;
                XYZ outward = (away - along * away.DotProduct(along)).Normalize();
                DimensionedElement dimMaster = dimensionElements.FirstOrDefault(d => d.Element.Id.Equals(master.Id));
                if (dimMaster == null)
                {
                    dimMaster = new DimensionedElement(master);
                    dimensionElements.Add(dimMaster);
                }
                dimMaster.Points.Add(myLine.Project(join.XYZPoint + outward * (master.Width / 2)).XYZPoint);
            }
        }
    }
}
