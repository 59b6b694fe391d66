/*
 * Code-behind for the feeder settings view; the constructor only builds the markup-defined content
 * through InitializeComponent and adds no logic of its own.
 */
using Belrelor.Wia;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// Interaction logic for FeederView.xaml
    /// </summary>
    public partial class FeederView : UserControl
    {
        public FeederView()
        {
            InitializeComponent();
        }
    }
}
