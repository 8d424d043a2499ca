// Stand-in for the Revit API's Autodesk.Revit.UI: a dialog shows in the host, so here it is written out.
using System;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction) => Console.WriteLine($"{title}: {mainInstruction}");
    }
}
