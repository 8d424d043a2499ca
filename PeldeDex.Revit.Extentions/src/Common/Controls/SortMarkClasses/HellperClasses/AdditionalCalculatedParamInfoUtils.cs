/*
 * Builds ParamInfo entries identified by three fixed GUID strings: a predefined-configuration
 * choice, a create-new-shared-parameter choice and a calculated sort mark number. Captions come
 * from GetText, with the English text used as fallback. The string extension methods let callers
 * recognise these entries by comparing a uid with the same constants.
 */
using PeldeDex.BimCore.Enums;
using PeldeDex.BimCore.Models.Parameters;
using Autodesk.Revit.DB;
using static PeldeDex.Revit.Extentions.Utilities.TranslationUtilities;

namespace PeldeDex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses {
    public static class AdditionalCalculatedParamInfoUtils {

        /// <summary>
        /// These fields are public and not readonly, so reassigning one also changes which uids the
        /// matching Is... method accepts.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        public static ParamInfo ConstructByConfigurationParamInfo() =>
            new(ByConfigParamGuid
                , GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>")
                );
        public static ParamInfo ConstructCreateSharedParamParamInfo() =>
            new(CreateSharedParamGuid
                , GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>")
                );

        /// <summary>
        /// Unlike the two captions above, this entry also sets Source to Calculated, integer
        /// storage and read-only.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData() =>
            new ParamInfo() {
            Uid = CalculatedSortMarkParamGuid
            , Name = GetText("globalCaptionSortMarkNumber", "Sort Mark Number")
            , Source = ParameterSource.Calculated
            , ParamStorageType = StorageType.Integer
            , IsReadOnly = true
        };

        /// <summary>
        /// The == comparison is ordinal and case-sensitive, so a lowercase spelling of the same
        /// GUID returns false, as does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid) {
           return uid == ByConfigParamGuid;
        }
        public static bool IsCreateSharedParamGuid(this string uid) {
            return uid == CreateSharedParamGuid;
        }
        public static bool IsCalculatedSortMarkParamGuid(this string uid) {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
