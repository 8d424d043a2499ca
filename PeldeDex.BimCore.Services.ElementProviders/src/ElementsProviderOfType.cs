/*
 * Supplies element lists for a Revit document by passing the document and the type stored at
 * construction to CollectorUtils.GetElementsOfCategoryClass.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PeldeDex.ElementUtils;
using PeldeDex.Common.ValueProviders.Interfaces;

namespace PeldeDex.BimCore.Services.ElementProviders {
	public class ElementsProviderOfType : IValueProvider<Document, List<Element>> {
		Type _type;
		public ElementsProviderOfType(Type type)
		{
			_type = type;
		}
		/// <summary>
		/// No result is cached here, so each call hands the current document to the collector
		/// again.
		/// </summary>
		public List<Element> Provide(Document doc) 
			=> CollectorUtils.GetElementsOfCategoryClass(doc, _type);
	}
}
