namespace PeldeDex.Wpf.Controls.Converters;

/// <summary>
/// Product brand categories; None is first, so it is the default value.
/// </summary>
public enum ProductBrand
{
    None,
    ModelingAndDesign,
    DraftingAndDocumentation,
    DesignDataAndExchange,
    Platforms,
}
