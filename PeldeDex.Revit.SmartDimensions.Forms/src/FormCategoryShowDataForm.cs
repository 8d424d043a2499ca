/*
 * Part of a Windows Forms form class, with a helper that passes a wall, its joined walls, the
 * dimension line and the dimension list to GetWallEndsOrConnectingWallsOuterFaces.
 */
using PeldeDex;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PeldeDex.Revit.SmartDimensions.Forms
{
    public partial class FormCategoryShowDataForm : Form
    {
        private void AddWallEndDimensionPoints(
            Wall theOneWall,
            List<Wall> joinedWalls,
            DimensionedElement dimTheOneWall,
            XYZ oneStart,
            List<DimensionedElement> dimensionElements,
            Line myLine,
            XYZ oneEnd,
            List<Wall> masterWalls)
        {
            // The argument order differs from this method's own: myLine comes before oneStart and
            // oneEnd, and the list goes by ref, so a replaced list reaches only this local
            // parameter.
            GetWallEndsOrConnectingWallsOuterFaces(
                theOneWall,
                joinedWalls,
                dimTheOneWall,
                ref dimensionElements,
                myLine,
                oneStart,
                oneEnd,
                masterWalls);
        }
    }
}
