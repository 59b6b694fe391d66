/*
 * Code behind the server management window. It binds the view model as the data context, closes
 * the window when the view model asks, and disposes the view model once the window has closed. It
 * also passes the selected scanner location and each typed token key on to the view model.
 */
namespace WebServices.Management
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for ServerManagement.xaml: the web server management dialog over its view model.
    /// </summary>
    partial class ServerManagement : Window
    {
        private readonly ServerManagementDialogViewModel viewModel;

        public ServerManagement(ServerManagementDialogViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.InitializeComponent();
            this.DataContext = viewModel;
            // Accept and Cancel in the view model raise this once both pages have been applied or
            // closed.
            viewModel.CloseRequested += (sender, e) => this.Close();
            this.Closed += (sender, e) => viewModel.Dispose();
        }

        private void OnLocationSelected(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A selected tree node that is not an ActualLocationViewModel leaves the current
            // location null.
            this.viewModel.ScannerLocationsPage.CurrentLocation = e.NewValue as ActualLocationViewModel;
        }

        private void OnKeyTyped(object sender, RoutedEventArgs e)
        {
            // The cast means this handler only fits text boxes bound to a JWTKeyViewModel; any
            // other data context throws.
            var box = (System.Windows.Controls.TextBox)sender;
            ((JWTKeyViewModel)box.DataContext).TrySetTokenKey(box.Text);
        }
    }
}
