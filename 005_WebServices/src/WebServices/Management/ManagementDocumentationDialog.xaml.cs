/*
 * Code-behind for a WPF window whose constructor only loads the content defined in its XAML
 * through InitializeComponent.
 */
namespace WebServices.Management
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for ManagementDocumentationDialog.xaml
    /// </summary>
    public partial class ManagementDocumentationDialog : Window
    {
        public ManagementDocumentationDialog()
        {
            this.InitializeComponent();
        }
    }
}
