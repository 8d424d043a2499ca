/*
 * Passes bound values through unchanged and can be used directly in XAML. ProvideValue returns
 * this instance, Convert returns its input as is, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace PeldeDex.Wpf.Controls.Converters;

public class TooltipConverter : MarkupExtension, IValueConverter
{
    public TooltipConverter()
    {
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // Each markup usage yields its own converter instance.
        return this;
    }
}
