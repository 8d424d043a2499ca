/*
 * Produces localized text for XAML properties. ProvideValue looks up Key through
 * Localization.GetString, passing DefaultValue when it is set, then appends Postfix and optionally
 * upper-cases the result.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Markup;
using Ac.Mui;

namespace PeldeDex.Wpf.Controls.Converters;

public class TranslateExtension : MarkupExtension
{
    private string _key;
    private string _defaultValue;
    [ConstructorArgument("defaultValue")]
    public string DefaultValue
    {
        get => _defaultValue;
        set => _defaultValue = value;
    }

    /// <summary>
    /// Starts empty, so an unset Postfix adds nothing to the looked-up text.
    /// </summary>
    private string _postfix = "";

    public TranslateExtension()
    {

    }

    public TranslateExtension(string key, string defaultValue)
    {
        _key = key;
        _defaultValue = defaultValue;
    }

    [ConstructorArgument("key")]
    public string Key
    {
        get => _key;
        set => _key = value;
    }

    [ConstructorArgument("postfix")]
    public string Postfix
    {
        get => _postfix;
        set => _postfix = value;
    }

    public bool ToUpper { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // A null DefaultValue selects the one-argument lookup. For example, if the lookup returns
        // "Save" and Postfix is ":", the result is "Save:".
        string result = _defaultValue != null ? Localization.GetString(_key, _defaultValue) + _postfix : Localization.GetString(_key) + _postfix;
        if (ToUpper)
        {
            // This runs after the postfix is appended, so the postfix is upper-cased too.
            result = result.ToUpper();
        }

        return result;
    }
}
