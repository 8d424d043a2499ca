using System.Reflection;
using System.Runtime.CompilerServices;

namespace PeldeDex.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly resolving to this assembly, so lookups use this
        /// library's own strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string code, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), code, defaultValue);
        }
    }
}
