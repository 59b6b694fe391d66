/*
 * Scanner setup dialog that brings itself to the front on load, caches its DataContext as the
 * setup view model and lets the mouse wheel step the quality level.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// Interaction logic for ScannerSetupDialog.xaml
    /// </summary>
    public partial class ScannerSetupDialog : Window
    {
        WiaScannerSetupViewModel viewModel;

        public ScannerSetupDialog()
        {
            InitializeComponent();

            Loaded += ScannerSetupDialog_Loaded;
        }

        private void ScannerSetupDialog_Loaded(object sender, RoutedEventArgs e)
        {
            Activate();
            // Switching Topmost on and straight off lifts the window above others once without
            // pinning it there.
            Topmost = true;
            Topmost = false;
            Focus();

            this.viewModel = DataContext as WiaScannerSetupViewModel;
        }

        private void QualityText_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (viewModel != null)
            {
                // Below 25 the wheel moves one unit per notch and above it five; at exactly 25,
                // scrolling down goes to 24 but up goes to 30, and from 30 down returns to 25.
                if (viewModel.QualityLevel < 25 || (viewModel.QualityLevel == 25 && e.Delta < 0)) // bump up by single values from zero to 25
                {
                    viewModel.QualityLevel += Math.Sign(e.Delta);
                } else  
                {
                    viewModel.QualityLevel += Math.Sign(e.Delta) * 5;
                }
            }
        }
    }
}
