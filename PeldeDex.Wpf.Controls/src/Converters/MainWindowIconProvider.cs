/*
 * Supplies the main window icon from XAML, both as a markup extension and as a value converter.
 * ProvideValue hands out one shared instance, created on first use, so every usage shares the
 * images that its constructor loads. Convert picks the default image, assigns it as the icon when
 * the bound value is a Window, and returns the image. GetIcon loads the same default file again
 * and turns it into a System.Drawing.Icon through ImageUtils.ToIcon16.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using PeldeDex.Utilities;

namespace PeldeDex.Wpf.Controls.Converters;

public class MainWindowIconProvider : MarkupExtension, IValueConverter
{
    private static MainWindowIconProvider _converter;

    private BitmapImage _default;

    private BitmapImage _modelingAndDesign;

    private BitmapImage _draftingAndDocumentation;

    private BitmapImage _designDataAndExchange;

    private BitmapImage _platforms;

    public MainWindowIconProvider()
    {
        // Each image is read from the Resources folder of the PeldeDex.Wpf.Controls assembly
        // through a pack URI, once for each constructed instance.
        _default = new BitmapImage(new Uri("pack://application:,,,/PeldeDex.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
        _modelingAndDesign = new BitmapImage(new Uri("pack://application:,,,/PeldeDex.Wpf.Controls;component/Resources/3d_modeling_icon16.ico", UriKind.RelativeOrAbsolute));
        _draftingAndDocumentation = new BitmapImage(new Uri("pack://application:,,,/PeldeDex.Wpf.Controls;component/Resources/2d_drafting_icon16.ico", UriKind.RelativeOrAbsolute));
        _designDataAndExchange = new BitmapImage(new Uri("pack://application:,,,/PeldeDex.Wpf.Controls;component/Resources/data_managament_icon16.ico", UriKind.RelativeOrAbsolute));
        _platforms = new BitmapImage(new Uri("pack://application:,,,/PeldeDex.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return _converter ?? (_converter = new MainWindowIconProvider());
    }

    /// <summary>
    /// Every parameter defaults to null, so code can call Convert(window) directly to set that
    /// window's icon.
    /// </summary>
    public object? Convert(object? value = null, Type? targetType = null, object? parameter = null, CultureInfo? culture = null)
    {
        try
        {
            BitmapImage bitmap = _default;

            if (value is Window w)
            {
                w.Icon = bitmap;
            }
            return bitmap;
        }
        catch (Exception)
        {
        }
        // Reached only when the try block throws, in which case the input is handed back
        // unchanged.
        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public static System.Drawing.Icon GetIcon()
    {
        return ImageUtils.ToIcon16(new BitmapImage(new Uri("pack://application:,,,/PeldeDex.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute)));
    }
}
