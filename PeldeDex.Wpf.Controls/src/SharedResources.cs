using System;
using System.Windows;

namespace PeldeDex.Wpf.Controls;

/// <summary>
/// The assembly's one shared ResourceDictionary, loaded on the first lookup.
/// </summary>
public static class SharedResources
{
    private static ResourceDictionary _resources;

    public static object GetResource(string key)
    {
        _resources ??= new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/PeldeDex.Wpf.Controls;component/Resources/SharedResources.xaml", UriKind.Absolute)
        };
        return _resources[key];
    }
}
