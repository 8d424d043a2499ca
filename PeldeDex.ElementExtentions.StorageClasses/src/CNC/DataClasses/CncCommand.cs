namespace PeldeDex.ElementExtentions.StorageClasses.CNC.DataClasses;

/// <summary>
/// The command a CNC entry holds; the zero member, None, is an entry with no command.
/// </summary>
public enum CncCommand
{
    None
}
