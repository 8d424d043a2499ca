/*
 * Declares a contract that returns suggestions for a filter string, and a choice of left or right
 * placement for an icon.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace PeldeDex.Wpf.Controls.CustomControls.TextBoxes;

public interface ISuggestionProvider
{
    IEnumerable GetSuggestions(string filter);
}

public enum IconPlacement
{
    Left,
    Right,
}
