/*
 * Chooses between the Light and Dark themes; CommonTheme has no member here.
 */
namespace PeldeDex.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
