/*
 * Each instance builds its own dictionary from Light.xaml in PeldeDex.Wpf.Styles and loads it when
 * the instance is constructed.
 */
using System;
using System.Windows;

namespace PeldeDex.Wpf.Styles
{
    public class LightTheme : IThemeResources
    {
        public ResourceDictionary Resources { get; } = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/PeldeDex.Wpf.Styles;component/Themes/Light.xaml", UriKind.Absolute)
        };
    }
}
