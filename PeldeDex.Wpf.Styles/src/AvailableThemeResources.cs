/*
 * Builds the theme lookup used for styling: one shared resource set plus one set per theme type,
 * with Light and Dark registered at construction.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace PeldeDex.Wpf.Styles
{
    internal class AvailableThemeResources
    {

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // The property initializer has already created the dictionary; Add throws on a
            // duplicate key.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }

        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
    }
}
