/*
 * Forwards localization calls to Ac.Mui.Localization, passing this assembly along with each string
 * lookup.
 */
using System.Reflection;
using System.Windows.Forms;

namespace PeldeDex.SmartBrowser.Mui
    {
    public static class SmartBrowserMui
        {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly reporting this assembly rather than a caller's
        /// assembly that the method could be inlined into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
            {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
            }

        public static void SetControlsText(Control container)
            {
            Ac.Mui.Localization.SetControlsText(container);

            }


        }
    }
