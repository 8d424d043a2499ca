/*
 * Rolls back the Revit transaction when a failure has had three or more resolution attempts, or is
 * a CannotMakeTypeCB family failure; otherwise processing continues.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace PeldeDex.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failMessages = failuresAccessor.GetFailureMessages();
        foreach (var f in failMessages)
        {
            // The first matching message decides the result, so later messages are never examined.
            if (failuresAccessor.GetAttemptedResolutionTypes(f).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }
            else if (f.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        // This is reached only when no message triggered a rollback, including when there are
        // none.
        return FailureProcessingResult.Continue;
    }
}
