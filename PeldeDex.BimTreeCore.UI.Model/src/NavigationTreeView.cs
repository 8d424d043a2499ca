/*
 * WPF user control whose construction only loads its markup-defined content.
 */
#nullable enable

using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;

namespace PeldeDex.BimTreeCore.UI.Model
{
    public partial class NavigationTreeView : UserControl
    {
        public NavigationTreeView() {
            // Until this runs, none of the markup's elements exist on the control.
            InitializeComponent();
        }
    }
}
