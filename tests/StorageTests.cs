/*
 * Checks that InsertedElementData keeps one item per added element, linked to its host, and that
 * Delete removes the matching item, with a repeated Delete of the same element leaving the rest
 * intact.
 */
using Autodesk.Revit.DB;
using PeldeDex.ElementExtentions.StorageClasses;
using Xunit;

public class StorageTests
{
    [Fact]
    public void InsertedElementDataAddsAndDeletesByUniqueId()
    {
        var doc = new Document();
        var host = Level.Create(doc, 0);
        var first = Level.Create(doc, 1);
        var second = Level.Create(doc, 2);
        var data = new InsertedElementData();
        data.AddItem(host, first);
        var kept = data.AddItem(host, second);

        data.Delete(first);
        data.Delete(first);

        Assert.Equal(new[] { kept }, data.Items);
        Assert.Same(host, kept.RelatedElement);
    }
}
