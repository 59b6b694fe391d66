// The example host (stubs/Host): a stand-in for the native host program that loads the web services and calls
// WebResponder. It does the host's part and no more: it opens the stand-in's database (the engine stand-in reads
// pilotdb.txt, or $PILOT_ENGINE_DATA, on its first call) as it creates the web PWS, hands WebResponder.Initialize the
// entity types of the same file's dictionary (EntityTypes), serves HTTP on 127.0.0.1 at the port of the WebServerPort
// preference, hands each POST body to WebResponder.ReceiveRequest and writes back what it returns, and calls
// WebResponder.Shutdown when stopped (Ctrl+C or SIGTERM). It reports its server's status (Server.IWebServerStatus:
// Starting, Running, Stopping, Stopped) to the managed side, which watches it through a ServerStatusWatcher; the host
// writes the status it sees there. A verb on the command line makes one other host call instead.
using System;
using System.IO;
using System.Net;
using System.Reactive;
using System.Text;
using System.Threading;
using Belrelor;
using Mono.Unix;
using Mono.Unix.Native;
using WebServices;

namespace Host
{
    internal static class Program
    {
        // the port the code falls back on when the preference holds none (ServerInfoPageViewModel.DefaultPort)
        const ushort DefaultPort = 38920;

        static int Main(string[] args)
        {
            using (var webPWS = ManagedPWS.Create(null))
            {
                webPWS.ScreenName = "WebServer";
                ManagedPWS.SetCurrent(webPWS);
                WebResponder.Initialize(EntityTypes.Load(EntityTypes.DataPath()));

                switch (args.Length > 0 ? args[0] : "serve")
                {
                    case "serve": Serve(webPWS); break;
                    case "export": WebResponder.ExportPilotRecords(); break;
                    default:
                        Console.Error.WriteLine("usage: Host.exe [serve | export]");
                        return 2;
                }

                WebResponder.Shutdown(webPWS);
            }
            return 0;
        }

        static unsafe void Serve(ManagedPWS webPWS)
        {
            var port = ushort.TryParse(WebServices.Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.WebServerPort_Key), out var p) ? p : DefaultPort;
            var status = Server.IWebServerStatus.Create();
            using var watcher = ServerStatusWatcher.Create((IntPtr)status);
            using var statusLog = watcher.Subscribe(Observer.Create<RunningStatus>(s => Console.WriteLine($"Web server: {s}")));

            status->SetStatus(Server.ServerStatus.Starting);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            status->SetStatus(Server.ServerStatus.Running);

            var stopSignals = new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            new Thread(() =>
            {
                UnixSignal.WaitAny(stopSignals);
                status->SetStatus(Server.ServerStatus.Stopping);
                listener.Stop();
            }) { IsBackground = true }.Start();

            Console.WriteLine($"Serving on http://127.0.0.1:{port}/ (Ctrl+C or SIGTERM stops)");
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    break;
                }

                Answer(context, webPWS);
            }
            listener.Close();
            status->SetStatus(Server.ServerStatus.Stopped);
        }

        // the requests are answered one at a time, on the thread whose current PWS is the web PWS
        static void Answer(HttpListenerContext context, ManagedPWS webPWS)
        {
            var response = context.Response;
            try
            {
                if (context.Request.HttpMethod != "POST")
                {
                    response.StatusCode = 405;
                    return;
                }

                string request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();

                var bytes = Encoding.UTF8.GetBytes(WebResponder.ReceiveRequest(webPWS, request));
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            finally
            {
                response.Close();
            }
        }
    }
}
