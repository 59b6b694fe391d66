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

        /// <summary>The dispatcher of the WPF UI thread, null until StartWPFThread has run.</summary>
        public static Dispatcher UIDispatcher => dispatcher;

        /// <summary>
        /// Starts an STA thread that runs a dispatcher loop and blocks until that thread's
        /// dispatcher is published. A second call starts another thread and replaces UIDispatcher.
        /// </summary>
        public static void StartWPFThread()
        {
            using (ManualResetEventSlim ready = new ManualResetEventSlim())
            {
                Thread thread = new Thread(() =>
                {
                    // This runs on the new thread, so CurrentDispatcher creates the dispatcher
                    // that belongs to that thread.
                    dispatcher = Dispatcher.CurrentDispatcher;
                    ready.Set();
                    Dispatcher.Run();
                });
                // WPF objects need a single-threaded apartment, and the apartment state has to be
                // set before Start.
                thread.SetApartmentState(ApartmentState.STA);
                // A background thread does not keep the process alive if Shutdown is never
                // reached.
                thread.IsBackground = true;
                thread.Start();
                // Returning only after Set means UIDispatcher is non-null for the caller. The
                // event is disposed after this, and the thread no longer touches it once Set has
                // run.
                ready.Wait();
            }
        }

        public static void Shutdown()
        {
            // Does nothing when the thread was never started. Clearing the field makes a repeated
            // call do nothing too.
            dispatcher?.InvokeShutdown();
            dispatcher = null;
        }
    }
}
