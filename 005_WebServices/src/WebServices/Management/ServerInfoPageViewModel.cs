/*
 * Backs the server settings page. It loads the stored web server preferences into a snapshot and
 * lets the user change them through properties and toggle commands. On OnAccept it writes back
 * only the values that differ from the snapshot, then applies the two JWT key editors. It also
 * shows the host name, the IPv4 addresses of connected Ethernet and Wi-Fi adapters, and the live
 * server status, which a watcher subscription pushes onto the UI thread. JWTKeyViewModel edits and
 * stores one signing key preference, and StatusEx turns a RunningStatus into display text.
 */
using Prism.Commands;
using Prism.Mvvm;
using Belrelor;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Input;
using System.Windows.Threading;

namespace WebServices.Management
{
    sealed class ServerInfoPageViewModel : BindableBase, IDisposable, IDataErrorInfo
    {
        private string serverName;
        private ushort serverPort;
        private bool useLegacyWeb;
        private string serverStatus;
        private bool isServerOnline;
        private bool isServerErrored;

        private readonly DelegateCommand startStopServerCommand;
        private readonly DelegateCommand toggleUseLegacyServerCommand;
        private readonly Belrelor.ManagedPWS pws;
        private readonly Belrelor.ServerStatusWatcher statusWatcher;

        /// <summary>
        /// Subscription to the status watcher, ended in Dispose.
        /// </summary>
        private IDisposable? sub;
        private bool startServer;
        private bool isDetailedLoggingEnabled;
        private readonly DelegateCommand toggleDetailedLoggingCommand;
        private readonly DelegateCommand toggleStartServerCommand;
        /// <summary>
        /// Preference values as read at construction; OnAccept compares against these to decide
        /// what to write.
        /// </summary>
        private readonly OriginalState originalState;

        /// <summary>
        /// Filled once in the constructor from GetAddresses.
        /// </summary>
        public ObservableCollection<string> IpAddresses { get; } = new ObservableCollection<string>();

        public ServerInfoPageViewModel(
            Belrelor.ManagedPWS pws,
            Belrelor.ServerStatusWatcher statusWatcher)
        {
            this.pws = pws;
            this.statusWatcher = statusWatcher;
            this.startStopServerCommand = new DelegateCommand(StartStopServer);
            this.toggleUseLegacyServerCommand = new DelegateCommand(ToggleUseLegacyServer);
            this.toggleStartServerCommand = new DelegateCommand(ToggleStartServer);
            this.toggleDetailedLoggingCommand = new DelegateCommand(ToggleDetailedLogging);

            // The snapshot must exist before the properties are seeded from it.
            this.originalState = new OriginalState();
            this.StartServer = originalState.StartServer;
            // Written to the field and not through the setter, so a stored port below 1024 is
            // still shown and then flagged by the IDataErrorInfo indexer.
            this.serverPort = originalState.ServerPort;
            this.UseLegacyWeb = originalState.UseLegacyWeb;
            this.IsDetailedLoggingEnabled = originalState.IsDetailedLoggingEnabled;

            this.AccessKey = new JWTKeyViewModel(this.pws, "JWT Access Key", PrefKeys.JWTAccessKey_Key);
            this.RefreshKey = new JWTKeyViewModel(this.pws, "JWT Refresh Key", PrefKeys.JWTRefreshKey_Key);

            // The host name and addresses are read once here and not refreshed afterwards.
            this.serverName = Dns.GetHostName();
            foreach (var address in GetAddresses())
            {
                IpAddresses.Add(address);
            }

            // Seeds the status fields from the watcher's current value, using the same mapping as
            // OnStatusChanged.
            this.serverStatus = statusWatcher.Status.ToDisplayString();
            this.IsServerOnline = statusWatcher.Status == RunningStatus.Running;
            this.IsServerErrored = statusWatcher.Status == RunningStatus.Errored;

            // StatusObserver captures the current thread's dispatcher, so this constructor must
            // run on the UI thread for updates to reach the bindings there.
            this.sub = statusWatcher.Subscribe(new StatusObserver(this));
        }

        public void Dispose()
        {
            this.sub?.Dispose();
            this.statusWatcher?.Dispose();
        }

        /// <summary>
        /// Runs lazily, so the adapter queries happen when the caller iterates, which is once, in
        /// the constructor. It yields only IPv4 unicast addresses of Ethernet or Wi-Fi adapters
        /// whose connector is present, and skips other adapter types.
        /// </summary>
        private IEnumerable<string> GetAddresses()
        {
            var ifaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (var iface in ifaces)
            {
                Console.WriteLine($"{iface.Name} ({iface.Id}) {iface.NetworkInterfaceType}");
                if (ConnectorPresent(iface))
                {
                    if (iface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                        iface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        foreach (var address in iface.GetIPProperties().UnicastAddresses)
                        {
                            if (address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                yield return address.Address.ToString();
                            }
                        }
                    }
                }
                Console.ResetColor();
            }
        }

        private static bool ConnectorPresent(NetworkInterface ni)
        {
            // Queries the local WMI StandardCimv2 namespace, where the MSFT_NetAdapter class
            // describes network adapters.
            var ms = new ManagementScope(@"\\localhost\root\StandardCimv2");
            // Backslashes and single quotes are escaped so the adapter ID fits inside the quoted
            // WQL string; for example, a\b becomes a\\b.
            var id = (ni.Id ?? string.Empty).Replace(@"\", @"\\").Replace("'", @"\'");
            var q = new ObjectQuery($"SELECT * FROM MSFT_NetAdapter WHERE ConnectorPresent = True AND DeviceID = '{id}'");
            var s = new ManagementObjectSearcher(ms, q);
            // True when at least one adapter with this ID reports a present connector.
            return s.Get().Count > 0;
        }

        /// <summary>
        /// Used when the stored port preference is missing or does not parse as a 16-bit unsigned
        /// number.
        /// </summary>
        private static readonly ushort DefaultPort = 38920;

        /// <summary>
        /// Runs on the UI thread, called through StatusObserver.
        /// </summary>
        private void OnStatusChanged(RunningStatus value)
        {
            this.ServerStatus = value.ToDisplayString();
            this.IsServerOnline = value == RunningStatus.Running;
            this.IsServerErrored = value == RunningStatus.Errored;
        }

        public string ServerName 
        { 
            get
            { 
                return this.serverName; 
            } 
            set => SetProperty(ref this.serverName, value); 
        }

        public ushort ServerPort
        {
            get => this.serverPort;
            set
            {
                // Values below 1024 are dropped silently and the previous port stays; for example,
                // setting 80 after 8080 leaves 8080.
                if (value < 1024)
                {
                    return;
                }
                SetProperty(ref this.serverPort, value);
            }
        }

        private static PortValidationRule portValidationRule = new PortValidationRule();

        public bool IsDetailedLoggingEnabled { get => this.isDetailedLoggingEnabled; set => SetProperty(ref this.isDetailedLoggingEnabled, value); }

        public ICommand ToggleDetailedLoggingCommand => this.toggleDetailedLoggingCommand;

        private void ToggleDetailedLogging()
        {
            this.IsDetailedLoggingEnabled = !this.IsDetailedLoggingEnabled;
        }

        public JWTKeyViewModel AccessKey { get; }

        public JWTKeyViewModel RefreshKey { get; }

        public bool UseLegacyWeb { get => this.useLegacyWeb; set => SetProperty(ref this.useLegacyWeb, value); }

        public ICommand ToggleUseLegacyServerCommand => this.toggleUseLegacyServerCommand;

        private void ToggleUseLegacyServer()
        {
            this.UseLegacyWeb = !this.UseLegacyWeb;
        }

        public string ServerStatus { get => this.serverStatus; set => SetProperty(ref this.serverStatus, value); }

        public bool IsServerOnline { get => this.isServerOnline; set => SetProperty(ref this.isServerOnline, value); }

        public bool IsServerErrored { get => this.isServerErrored; set => SetProperty(ref this.isServerErrored, value); }

        /// <summary>
        /// A plain assignment with no change notification, unlike the other settings.
        /// </summary>
        public bool StartServer { get => this.startServer; set => this.startServer = value; }

        public ICommand ToggleStartServerCommand => this.toggleStartServerCommand;

        private void ToggleStartServer()
        {
            this.StartServer = !this.StartServer;
        }

        public ICommand StartStopServerCommand => this.startStopServerCommand;

        private void StartStopServer()
        {
            switch (this.statusWatcher.Status)
            {
                case RunningStatus.Running:
                    break;
                case RunningStatus.Stopped:
                    break;
                case RunningStatus.Starting:
                case RunningStatus.Stopping:
                case RunningStatus.Errored:
                    break;
                default:
                    break;
            }
        }

        internal void OnClose()
        {
        }

        /// <summary>
        /// Each preference is written only if it differs from the startup snapshot, so an unchanged
        /// page writes no preferences here.
        /// </summary>
        internal void OnAccept()
        {
            if (this.IsDetailedLoggingEnabled != this.originalState.IsDetailedLoggingEnabled)
            {
                ManagedDefUser.PutPref(this.pws.dbapl, 0, "", PrefKeys.LogWeb_Key, this.IsDetailedLoggingEnabled ? "Y" : "N", PrefScope.Web);
                WebResponder.ResetLogWeb();
            }
            if (this.StartServer != originalState.StartServer)
            {
                ManagedDefUser.PutPref(this.pws.dbapl, 0, "", PrefKeys.StartWebServer_Key, this.StartServer ? "Y" : "N", PrefScope.Web);
            }
            if (this.UseLegacyWeb != this.originalState.UseLegacyWeb)
            {
                // The stored key has the opposite sense: UseLegacyWeb set to true is stored as
                // "N", which matches how OriginalState reads it.
                ManagedDefUser.PutPref(this.pws.dbapl, 0, "", PrefKeys.UseManagedWeb_Key, this.UseLegacyWeb ? "N" : "Y", PrefScope.Web);
            }
            if (this.ServerPort != originalState.ServerPort)
            {
                // Stored as decimal text, the form that OriginalState parses back with
                // ushort.TryParse.
                ManagedDefUser.PutPref(this.pws.dbapl, 0, "", PrefKeys.WebServerPort_Key, serverPort.ToString(), PrefScope.Web);
            }

            // Each key editor writes its preference only if its key changed.
            this.AccessKey.Apply();
            this.RefreshKey.Apply();
        }

        #region implement IDataErrorInfo
        public string Error
        {
            get
            {
                // Null reports no object-level error; only ServerPort is validated, and that
                // happens in the indexer.
                return null;
            }
        }

        public string this[string columnName]
        {
            get
            {
                // The setter rejects values below 1024, so this message can appear only for a port
                // loaded from the stored preference.
                if (columnName=="ServerPort" && this.ServerPort < 1024)
                {
                    return "Port number is a common or reserved port.";
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// Reads each preference once. A flag is true only for the exact value "Y", so a missing
        /// one reads as false.
        /// </summary>
        private class OriginalState
        {

            public bool StartServer { get; }
            public bool IsDetailedLoggingEnabled { get; }
            public ushort ServerPort { get; }
            public bool UseLegacyWeb { get; }

            public OriginalState()
            {
                this.StartServer = WebServices.Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.StartWebServer_Key) == "Y";
                this.IsDetailedLoggingEnabled = WebServices.Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.LogWeb_Key) == "Y";
                var useManagedWeb = WebServices.Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.UseManagedWeb_Key);
                // Only an explicit "N" sets UseLegacyWeb; any other value, including a missing
                // one, leaves it false.
                this.UseLegacyWeb = useManagedWeb=="N";
                if (ushort.TryParse(WebServices.Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.WebServerPort_Key), out ushort port))
                {
                    this.ServerPort = port;
                }
                else
                {
                    this.ServerPort = DefaultPort;
                }
            }
        }

        /// <summary>
        /// Forwards status notifications from the watcher to the page and ignores completion and
        /// error notifications.
        /// </summary>
        private class StatusObserver : IObserver<RunningStatus>
        {
            private readonly ServerInfoPageViewModel owner;
            private readonly Dispatcher uiDispatcher;

            public StatusObserver(ServerInfoPageViewModel owner)
            {
                this.owner = owner;
                this.uiDispatcher = Dispatcher.CurrentDispatcher;
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }

            public void OnNext(RunningStatus value)
            {
                // Invoke blocks the notifying thread until the UI thread has updated the page's
                // status properties.
                this.uiDispatcher.Invoke(() => this.owner.OnStatusChanged(value));
            }
        }
    }

    /// <summary>
    /// Edits one JWT key preference. It loads the key at construction, keeps the loaded text to
    /// detect changes, checks keys set through TrySetTokenKey, and writes the key back in Apply.
    /// </summary>
    class JWTKeyViewModel : BindableBase
    {
        private string key;
        private readonly Belrelor.ManagedPWS pws;
        private readonly string prefDesc;
        private readonly string prefKey;
        private readonly string originalKey;
        private DelegateCommand generateKeyCommand;
        private string error;
        private bool showKeyError;

        public JWTKeyViewModel(Belrelor.ManagedPWS pws, string prefDesc, string prefKey)
        {
            this.pws = pws;
            this.prefDesc = prefDesc;
            this.prefKey = prefKey;
            // Both fields start from the stored preference, so Apply writes nothing unless Key is
            // changed later.
            this.originalKey = this.key = WebServices.Native.Defusr.GetPref(IntPtr.Zero, 0, prefKey);
            this.generateKeyCommand = new DelegateCommand(GenerateKey);
        }

        public string Key { get => this.key; set => SetProperty(ref this.key, value); }

        public ICommand GenerateKeyCommand => this.generateKeyCommand;

        /// <summary>
        /// Fills 64 random bytes from the cryptographic generator and keeps the first 32 characters
        /// of their Base64 text. That meets the 32-character minimum that TrySetTokenKey enforces,
        /// and any earlier error is cleared.
        /// </summary>
        private void GenerateKey()
        {
            var rngCsp = System.Security.Cryptography.RandomNumberGenerator.Create();
            var randomNumber = new byte[65];
            rngCsp.GetBytes(randomNumber, 0, 64);
            randomNumber[32] = 0;
            this.Key = Convert.ToBase64String(randomNumber, 0, 64).Substring(0, 32);
            this.Error = "";
        }

        internal void TrySetTokenKey(string key)
        {
            // A key shorter than 32 characters leaves Key unchanged and only sets the error text.
            if (key.Length >= 32)
            {
                this.Key = key;
                this.Error = string.Empty;
            }
            else
            {
                this.Error = "Key must be at least 32 characters in length.";
            }
        }

        public void Apply()
        {
            if (this.originalKey != this.key)
            {
                // prefDesc, such as "JWT Access Key", is passed as the preference description.
                ManagedDefUser.PutPref(this.pws.dbapl, 0, prefDesc, prefKey, Key, PrefScope.Web);
            }
        }

        public string Error { get => this.error; 
            set
            {
                // ShowError follows Error: it is true for any non-empty message and false once the
                // error is cleared with an empty string.
                if (SetProperty(ref this.error, value))
                {
                    this.ShowError = !String.IsNullOrEmpty(value);
                }
            }
        }
        public bool ShowError { get => this.showKeyError; set => SetProperty(ref this.showKeyError, value); }
    }

}

namespace WebServices.Management
{
    /// <summary>
    /// Maps each RunningStatus to its display text; any value other than the five named ones shows
    /// as "Stopped, unknown".
    /// </summary>
    static class StatusEx
    {
        public static string ToDisplayString(this RunningStatus self)
        {
            switch (self)
            {
                case RunningStatus.Stopped: return "Stopped";
                case RunningStatus.Starting: return "Starting";
                case RunningStatus.Running: return "Running";
                case RunningStatus.Stopping: return "Stopping";
                case RunningStatus.Errored: return "Errored";
                default: return "Stopped, unknown";
            }
        }
    }
}
