// Small working replacement for the outside library Ac (Ac.Mui): texts by code, per assembly, from a
// plain "code=text" file named <assembly name>.<two-letter UI language>.txt beside that assembly.
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            string file = Path.Combine(Path.GetDirectoryName(assembly.Location),
                $"{assembly.GetName().Name}.{CultureInfo.CurrentUICulture.TwoLetterISOLanguageName}.txt");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int split = line.IndexOf('=');
                    if (split > 0 && line.Substring(0, split) == code)
                        return line.Substring(split + 1);
                }
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue) => GetString(Assembly.GetCallingAssembly(), code, defaultValue);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code) => GetString(Assembly.GetCallingAssembly(), code, code);

        /// <summary>Each control below the container takes the text of the code equal to its Name.</summary>
        public static void SetControlsText(Control container) => SetControlsText(container, container.GetType().Assembly);

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text);
                SetControlsText(control, assembly);
            }
        }
    }
}
