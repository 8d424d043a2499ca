namespace PeldeDex.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Holds no state or behaviour; constructing it loads this assembly.
    /// </summary>
    public class TextChangedBehavior
    {
        public TextChangedBehavior()
        {
        }
    }
}
