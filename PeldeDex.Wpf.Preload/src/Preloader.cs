/*
 * Makes the runtime load a set of WPF assemblies by building one object from each and keeping none
 * of them.
 */
namespace PeldeDex.Wpf.Preload
{
  public static class Preloader
  {
    public static void Load()
    {
      new PeldeDex.Wpf.Extensions.WpfStylesPreload();
      new PeldeDex.Wpf.Styles.WpfStylesPreload();
      new PeldeDex.Wpf.Controls.Preload();
      new PeldeDex.Wpf.Common.Preload();

      // Other assemblies load the same way: building any one type from an assembly is enough to
      // bring that assembly in.
      new Ac.WpfControls.IntegerUpDown();
      new PeldeDex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
      new PeldeDex.HelpWindow.ToolTipModlessWindow.HelpItem();
      new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
  }
}
