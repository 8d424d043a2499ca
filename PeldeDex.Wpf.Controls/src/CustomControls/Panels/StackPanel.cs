using System.Windows.Controls;
using System.Windows;

namespace PeldeDex.Wpf.Controls.CustomControls.Panels;

/// <summary>
/// Specifies the direction in which a scroll-enabled panel operates.
/// </summary>
public enum ScrollDirection
{
    /// <summary>
    /// Panel scrolls and stacks content vertically.
    /// </summary>
    Vertical,

    /// <summary>
    /// Panel scrolls and stacks content horizontally.
    /// </summary>
    Horizontal
}

/// <summary>
/// Specifies the spacing behavior between items in a layout panel.
/// </summary>
public enum SpacingMode
{
    /// <summary>
    /// No custom spacing; default layout.
    /// </summary>
    None,

    /// <summary>
    /// Applies uniform spacing to all items.
    /// </summary>
    Uniform,

    /// <summary>
    /// Applies spacing only between items, excluding the first and last.
    /// </summary>
    BetweenItemsOnly,

    /// <summary>
    /// Applies spacing only to the start and end of the layout.
    /// </summary>
    StartAndEndOnly
}
