// Replacement for the outside library Ac's WPF IntegerUpDown control: PeldeDex only constructs it.
namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}
