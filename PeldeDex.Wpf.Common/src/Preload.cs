namespace PeldeDex.Wpf.Common
{
    /// <summary>
    /// Holds no state or behaviour; constructing it loads this assembly.
    /// </summary>
    public class Preload
    {
        public Preload()
        {
        }
    }
}
