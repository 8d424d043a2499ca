namespace PeldeDex.Wpf.Styles
{
    /// <summary>
    /// Holds no state or behaviour; constructing it loads this assembly.
    /// </summary>
    public class WpfStylesPreload
    {
        public WpfStylesPreload()
        {
        }
    }
}
