/*
 * Code-behind for a WPF user control whose layout comes from XAML.
 */
using System.Windows.Controls;

namespace PeldeDex.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    public partial class MainLayoutGrid : UserControl
    {
        public MainLayoutGrid()
        {
            // Builds the element tree declared in the markup.
            InitializeComponent();
        }
    }
}
