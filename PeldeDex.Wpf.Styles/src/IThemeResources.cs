using System.Windows;

namespace PeldeDex.Wpf.Styles
{
    /// <summary>
    /// A theme is its resources: the ResourceDictionary it loads from its own XAML file.
    /// </summary>
    public interface IThemeResources
    {
        ResourceDictionary Resources { get; }
    }
}
