/*
 * Returns in a new list the elements of a document that Revit's class filter passes for the given
 * type.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PeldeDex.ElementUtils {
	public static class CollectorUtils {
		public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
			=> new List<Element>(new FilteredElementCollector(doc).OfClass(type).ToElements());
	}
}
