/*
 * Holds a list of pairs linking an inserted Revit element to a related one, and removes the first
 * pair whose inserted element has a given UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PeldeDex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem Result = new InsertedElementDataItem();
            Result.RelatedElement = RelatedElement;
            Result.InsertedElement = InsertedElement;
            AddItem(Result);
            return Result;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers may set to null, so it is rebuilt here before
            // adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem Item in Items)
                {
                    if (Item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(Item);
                        // Returning at once avoids continuing the foreach over the modified list,
                        // which would throw; only the first match is removed.
                        return;
                    }
                }
            }
        }
    }
}
