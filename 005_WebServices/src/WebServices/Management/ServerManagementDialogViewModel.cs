namespace WebServices.Management
{
    using System;
    using System.Windows.Input;
    using Belrelor;
    using Prism.Commands;
    using Prism.Mvvm;
    using WebServices.Services;

    /// <summary>
    /// The web server management dialog (ServerManagement): its two pages, the server's settings and status and the
    /// scanner locations; OK applies both pages, Cancel closes them unchanged.
    /// </summary>
    sealed class ServerManagementDialogViewModel : BindableBase, IDisposable
    {
        private readonly DelegateCommand acceptCommand;
        private readonly DelegateCommand cancelCommand;

        public ServerManagementDialogViewModel(ManagedPWS pws, ServerStatusWatcher statusWatcher, IFacilityService facilityService)
        {
            this.ServerInfoPage = new ServerInfoPageViewModel(pws, statusWatcher);
            this.ScannerLocationsPage = new ScannerLocationsPageViewModel(pws, facilityService);
            this.acceptCommand = new DelegateCommand(Accept);
            this.cancelCommand = new DelegateCommand(Cancel);
        }

        public ServerInfoPageViewModel ServerInfoPage { get; }

        public ScannerLocationsPageViewModel ScannerLocationsPage { get; }

        public ICommand AcceptCommand => this.acceptCommand;

        public ICommand CancelCommand => this.cancelCommand;

        /// <summary>Raised when OK or Cancel has done its work and the dialog should close.</summary>
        public event EventHandler CloseRequested;

        private void Accept()
        {
            this.ServerInfoPage.OnAccept();
            this.ScannerLocationsPage.OnAccept();
            this.CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        private void Cancel()
        {
            this.ServerInfoPage.OnClose();
            this.ScannerLocationsPage.OnClose();
            this.CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            this.ServerInfoPage.Dispose();
            this.ScannerLocationsPage.Dispose();
        }
    }
}
