namespace PeldeDex.Wpf.Controls;

/// <summary>
/// Holds no state or behaviour; constructing it loads this assembly.
/// </summary>
public class Preload
{
    public Preload()
    {
    }
}
