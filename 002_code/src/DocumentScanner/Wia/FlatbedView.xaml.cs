using System.Windows;
using System.Windows.Controls;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// Interaction logic for FlatbedView.xaml
    /// </summary>
    public partial class FlatbedView : UserControl
    {
        public FlatbedView()
        {
            // Named elements from FlatbedView.xaml exist only after this call.
            InitializeComponent();
        }
    }
}
