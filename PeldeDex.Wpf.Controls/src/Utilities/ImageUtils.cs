using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

namespace PeldeDex.Utilities;

public static class ImageUtils
{
    /// <summary>
    /// Draws the WPF image into a 16×16 bitmap and makes the System.Drawing icon from it.
    /// </summary>
    public static Icon ToIcon16(BitmapSource image)
    {
        var encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(image));
        using var stream = new MemoryStream();
        encoder.Save(stream);
        using var source = new Bitmap(stream);
        using var bitmap = new Bitmap(source, 16, 16);
        return Icon.FromHandle(bitmap.GetHicon());
    }
}
