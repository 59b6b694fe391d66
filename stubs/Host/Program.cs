// The example host (stubs/Host): a stand-in for the native host program that loads the web services and calls
// WebResponder. It does the host's part and no more: it opens the stand-in's database (the engine stand-in reads
// pilotdb.txt, or $PILOT_ENGINE_DATA, on its first call) as it creates the web PWS, hands WebResponder.Initialize the
// entity types of the same file's dictionary (EntityTypes), serves HTTP on 127.0.0.1 at the port of the WebServerPort
// preference, hands each POST body to WebResponder.ReceiveRequest and writes back what it returns, and calls
// WebResponder.Shutdown when stopped (Ctrl+C or SIGTERM). It reports its server's status (Server.IWebServerStatus:
// Starting, Running, Stopping, Stopped) to the managed side, which watches it through a ServerStatusWatcher; the host
// writes the status it sees there. A verb on the command line makes one other host call instead:
// export, charge (card payment of a sales order), configure (the payment control) or link (a screen's images to a document).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
                var entityTypes = EntityTypes.Load(EntityTypes.DataPath());
                WebResponder.Initialize(entityTypes);

                switch (args.Length > 0 ? args[0] : "serve")
                {
                    case "serve": Serve(webPWS); break;
                    case "export": WebResponder.ExportPilotRecords(); break;
                    case "charge" when args.Length == 3: Charge(webPWS.dbapl, args[1], args[2]); break;
                    case "configure": SyviDor.SalesOrderService.Configure(); break;
                    case "link" when args.Length >= 4: Link(webPWS, entityTypes[args[1]][0], args[2], int.Parse(args[3]), args.Skip(4)); break;
                    default:
                        Console.Error.WriteLine("usage: Host.exe [serve | export | charge ORDER CENTS | configure | link FILE KEY RELATION [IMAGE ...]]");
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

        // the host charges a sales order by card: the order's number and customer, the amount in cents; the payment
        // control's answer lands in a result record (fields 1 to 13), printed here. ChargeSalesOrder returns false only
        // when no amount is given or it fails; a declined charge is a result. The order record is not written (its
        // fields 1 to 13 are its own).
        static void Charge(ushort db, string orderNumber, string cents)
        {
            ulong so = WebServices.Native.Record.IndexExact(db, ManagedGlobalDatabases.SoIx1(db).Native, orderNumber);
            using (var order = RefMMD.GetMMD(db, so))
            using (var result = RefMMD.MakeMMD())
            {
                var request = new SyviDor.ChargeRequest { OrderId = order.GetFieldString(1), CreditAmount = cents, CustomerRelation = (uint)order.GetRelation(1) };
                Console.WriteLine($"{orderNumber}: ChargeSalesOrder returned {SyviDor.SalesOrderService.ChargeSalesOrder(request, result)}");
                for (int i = 1; i <= 13; i++)
                    Console.WriteLine($"  {i}: {result.GetFieldString(i)}");
            }
        }

        // the document screen's image list (a screen field and relation of the current PWS) linked to the document
        // KEY of FILE, as the host's screen does when it files the document; no image unlinks them all
        static void Link(ManagedPWS pws, WebServices.Models.OData.FileEntry file, string key, int relation, IEnumerable<string> images)
        {
            const int ImageList = 40;
            ushort db = pws.dbapl;
            ulong dma = WebServices.Native.Record.IndexExact(db, WebServices.Native.Index.OpenIndex(db, (ushort)file.Id, 1), key);
            var screen = pws.ScreenRCD;
            while (screen.SubfieldCount(ImageList) > 0)
                screen.DeleteField(ImageList, 1);
            while (screen.RelationCount(ImageList) > 0)
                screen.DeleteRelation(ImageList, 1);
            int line = 0;
            foreach (var image in images)
            {
                screen.PutField(ImageList, ++line, image);
                screen.PutRelation(ImageList, line, WebServices.Native.Record.IndexExact(db, ManagedGlobalDatabases.ImageIx1(db).Native, image));
            }
            using (var document = RefMMD.GetMMD(db, dma))
            {
                Belrelor.Image.ImageManagementService.DisassociateImages(db, ImageList, relation, dma, document);
                Belrelor.Image.ImageManagementService.AssociateImages(db, ImageList, relation, dma, document);
                document.SaveMMD(db);
                Console.WriteLine($"{file.Name} {key}: {document.RelationCount(relation)} image(s)");
                foreach (var image in document.GetRelations(relation))
                    using (var linked = RefMMD.GetMMD(db, image))
                        Console.WriteLine($"{file.Name} {key} -> IMAGE {linked.GetFieldString(1)}");
            }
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
