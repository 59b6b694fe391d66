using System.Threading;
using System.Windows.Threading;

namespace Belrelor
{
    /// <summary>
    /// The WPF UI thread that the bridge starts for the managed dialogs (Module1.StartWPF / ShutdownWPF).
    /// </summary>
    public static class WPFCalls
    {
        private static Dispatcher dispatcher;

        public static void StartWPFThread()
        {
            using (ManualResetEventSlim ready = new ManualResetEventSlim())
            {
                Thread thread = new Thread(() =>
                {
                    dispatcher = Dispatcher.CurrentDispatcher;
                    ready.Set();
                    Dispatcher.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.Wait();
            }
        }

        public static void Shutdown()
        {
            dispatcher?.InvokeShutdown();
            dispatcher = null;
        }
    }
}
