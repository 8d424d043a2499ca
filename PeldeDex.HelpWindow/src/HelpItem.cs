namespace PeldeDex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Holds no state or behaviour; constructing it loads this assembly.
    /// </summary>
    public class HelpItem
    {
        public HelpItem()
        {
        }
    }
}
