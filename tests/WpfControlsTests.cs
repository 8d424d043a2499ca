/*
 * Checks TranslateExtension: a found key gives the file text with Postfix appended and
 * upper-casing applied ("Save now" becomes "SAVE NOW:"), while a missing key gives the default, or
 * the key itself when no default is set.
 */
using PeldeDex.Wpf.Controls.Converters;
using Xunit;

public class WpfControlsTests
{
    [Fact]
    public void TranslateExtensionTranslatesAddsPostfixAndUppercasesOrGivesItsDefault()
    {
        FormsTests.WriteStrings(typeof(TranslateExtension).Assembly, "captionSave=Save now\n");

        Assert.Equal("SAVE NOW:", new TranslateExtension("captionSave", "Save") { Postfix = ":", ToUpper = true }.ProvideValue(null));
        Assert.Equal("Cancel", new TranslateExtension("captionCancel", "Cancel").ProvideValue(null));
        Assert.Equal("captionCancel", new TranslateExtension { Key = "captionCancel" }.ProvideValue(null));
    }
}
