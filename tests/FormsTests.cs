/*
 * Exercises three pieces of the forms code: a localization helper that reads per-culture text
 * files placed beside an assembly, a private wall-end dimensioning routine reached through
 * reflection, and XML round-tripping of wall-dimensioning options. WriteStrings is shared with the
 * WPF tests, so both localization tests depend on the file name it builds.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using PeldeDex.Revit.SmartDimensions.Forms;
using PeldeDex.SmartBrowser.Mui;
using Xunit;

public class FormsTests
{
    /// <summary>
    /// Declared in the test assembly, so the strings file written for that assembly is the one the
    /// form's controls are expected to be translated from.
    /// </summary>
    class NamedForm : Form { }

    /// <summary>
    /// Writes "key=value" lines to "&lt;AssemblyName&gt;.&lt;two-letter UI language&gt;.txt" next
    /// to the assembly, overwriting any earlier file; with culture en-US and assembly X the file is
    /// X.en.txt.
    /// </summary>
    internal static void WriteStrings(Assembly assembly, string lines) =>
        File.WriteAllText(Path.Combine(Path.GetDirectoryName(assembly.Location),
            $"{assembly.GetName().Name}.{CultureInfo.CurrentUICulture.TwoLetterISOLanguageName}.txt"), lines);

    [Fact]
    public void SmartBrowserMuiTranslatesFoundCodesAndNestedControls()
    {
        WriteStrings(typeof(SmartBrowserMui).Assembly, "captionOpen=Open it\n");
        // cancelButton gets no entry, so its text is expected to stay "Cancel".
        WriteStrings(typeof(NamedForm).Assembly, "okButton=Fine\nbottomPanel=Panel text\n");
        var button = new Button { Name = "okButton", Text = "OK" };
        var cancel = new Button { Name = "cancelButton", Text = "Cancel" };
        var panel = new Panel { Name = "bottomPanel" };
        // The buttons sit inside the panel, so the assertions expect translation to reach nested
        // controls as well as the form's direct children.
        panel.Controls.AddRange(new Control[] { button, cancel });
        var form = new NamedForm();
        form.Controls.Add(panel);

        SmartBrowserMui.SetControlsText(form);

        // A key found in the file yields its value; a missing key yields the supplied default.
        Assert.Equal("Open it", SmartBrowserMui.GetString("captionOpen", "Open"));
        Assert.Equal("Close", SmartBrowserMui.GetString("captionClose", "Close"));
        Assert.Equal(("Panel text", "Fine", "Cancel"), (panel.Text, button.Text, cancel.Text));
    }

    [Fact]
    public void WallDimensionGoesToJoinedMasterWallsOuterFaceAndToTheFreeEnd()
    {
        var doc = new Document();
        XYZ start = new XYZ(0, 0, 0), end = new XYZ(10, 0, 0);
        // The master wall runs through x=10 with thickness 0.4, so its outer face lies half a
        // thickness beyond the centerline: 10 + 0.2 = 10.2, which projected onto myLine at y=2
        // gives (10.2, 2, 0).
        var theOneWall = Wall.Create(doc, Line.CreateBound(start, end), 0.2);
        var master = Wall.Create(doc, Line.CreateBound(new XYZ(10, -5, 0), new XYZ(10, 5, 0)), 0.4);
        // Joined at the start but absent from the last argument's master list, so the start point
        // is expected to stay at the wall's own end, projected to (0, 2, 0).
        var notMaster = Wall.Create(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, -5, 0)), 0.4);
        var dimTheOneWall = new DimensionedElement(theOneWall);
        var dimensionElements = new List<DimensionedElement>();
        var myLine = Line.CreateBound(new XYZ(-5, 2, 0), new XYZ(20, 2, 0));
        var addWallEndDimensionPoints = typeof(FormCategoryShowDataForm).GetMethod("AddWallEndDimensionPoints", BindingFlags.NonPublic | BindingFlags.Instance);
        var form = new FormCategoryShowDataForm();
        var arguments = new object[] { theOneWall, new List<Wall> { notMaster, master }, dimTheOneWall, start, dimensionElements, myLine, end, new List<Wall> { master } };

        // Called twice with the same arguments: each call adds one point to each list, but master
        // is expected to get a single entry in dimensionElements that is reused rather than
        // duplicated.
        addWallEndDimensionPoints.Invoke(form, arguments);
        addWallEndDimensionPoints.Invoke(form, arguments);

        Assert.Equal(new[] { "(0.000000000, 2.000000000, 0.000000000)", "(0.000000000, 2.000000000, 0.000000000)" }, dimTheOneWall.Points.ConvertAll(p => p.ToString()));
        Assert.Same(master, Assert.Single(dimensionElements).Element);
        Assert.Equal(new[] { "(10.200000000, 2.000000000, 0.000000000)", "(10.200000000, 2.000000000, 0.000000000)" }, dimensionElements[0].Points.ConvertAll(p => p.ToString()));
    }

    [Fact]
    public void WallDimensioningOptionsRoundTripThroughXml()
    {
        // The nine values follow constructor order, which matches the property order checked
        // below; the uneven pattern makes any swapped pair fail.
        var options = new WallDimesioningSerializationInfo(true, false, true, true, false, false, true, false, true);
        var serializer = new XmlSerializer(typeof(WallDimesioningSerializationInfo));
        var writer = new StringWriter();
        serializer.Serialize(writer, options);

        var read = (WallDimesioningSerializationInfo)serializer.Deserialize(new StringReader(writer.ToString()));

        Assert.Equal(
            new[] { true, false, true, true, false, false, true, false, true },
            new[] { read.OnlyOnWall, read.OnHostedElements, read.OnJoinedWalls, read.Centerline, read.Grids,
                read.SeparateDimensions, read.RemoveGridsDuplicate, read.SelectDimension, read.JoinGridDimension });
    }
}
