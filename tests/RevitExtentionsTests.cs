/*
 * Checks the pseudo-parameter entries built by AdditionalCalculatedParamInfoUtils together with
 * the string tests on their Uids, and a failures preprocessor whose result depends on the failure
 * id and on which resolution types have already been tried.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using PeldeDex.BimCore.Enums;
using PeldeDex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using PeldeDex.Revit.Extentions.Forms;
using Xunit;

public class RevitExtentionsTests
{
    [Fact]
    public void PseudoParameterEntriesCarryTheirUidsAndOnlySortMarkIsCalculated()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        Assert.True(byConfig.Uid.IsByConfigParam());
        Assert.True(createShared.Uid.IsCreateSharedParamGuid());
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        // Lower-casing the Uid breaks the match, so the check is case-sensitive.
        Assert.False(byConfig.Uid.ToLower().IsByConfigParam());
        // A null string gives false rather than throwing.
        Assert.False(((string)null).IsCalculatedSortMarkParamGuid());
        Assert.Equal("<Create New Shared Parameter>", createShared.Name);
        Assert.NotEqual(ParameterSource.Calculated, byConfig.Source);
        Assert.Equal((ParameterSource.Calculated, StorageType.Integer, true), (sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));
    }

    [Fact]
    public void WarningSwallowerRollsBackOnExhaustedOrCannotMakeTypeAndContinuesOtherwise()
    {
        var other = new FailureDefinitionId(Guid.NewGuid());
        var tried = new[] { FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements };
        var swallower = new CantReplaceWarningSwallower();
        var output = new StringWriter();
        // Console output is redirected so the preprocessor's message can be read back.
        Console.SetOut(output);

        // Two messages of an ordinary id, one with nothing tried and one with all three resolution
        // types tried; the test expects rollback along with a console message.
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
            (new FailureMessageAccessor(other), new FailureResolutionType[0]), (new FailureMessageAccessor(other), tried))));
        Assert.Contains("Cannot resolve failures", output.ToString());

        output.GetStringBuilder().Clear();
        // A CannotMakeTypeCB failure rolls back even with only two types tried, and writes
        // nothing.
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
            (new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB), tried.Take(2).ToList()))));
        Assert.Equal("", output.ToString());

        // The same two tried types on an ordinary id let processing continue.
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(
            (new FailureMessageAccessor(other), tried.Take(2).ToList()))));
    }
}
