// Small working replacement of the insurance and co-operative-medical centres that the program calls (ZnCentres.exe):
// one HTTP server on 127.0.0.1 (usage: ZnCentres.exe port [data folder]) with each centre under its own path:
//   /gxnh  广西农合 web service (019; WSDL and SOAP, NApiPipeService.nh_pipe)          GxNhCentre.cs
//   /jxnh  江西农合 centre behind the Jiangxi client (005 JxIclass)                      JxNhCentre.cs
//   /jxfp  江西 invoice platform (005 MyIFpjx)                                           JxFpCentre.cs
//   /jm    江门医保 centre behind the HnBridge bridge (018, stubs/native/HnBridge.c)      JmCentre.cs
//   /sc    四川农合 web service (016 demo.YsService.Service, 022 TeltaVo Service)         ScCentre.cs
// Their addresses are settings of ObleNor.ini pointed at this machine. What they are sent is kept in their store
// (CentreStore.cs); look-ups come from their own data files (centres/), compensation from the rates in settings.ini.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Zn.Insurance
{
    public static class CentreHost
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14360;
            string home = AppDomain.CurrentDomain.BaseDirectory;
            Store.Open(args.Length > 1 ? args[1] : Path.Combine(home, "centres-data"), Path.Combine(home, "centres"));
            CentreData.StoreRoot = args.Length > 1 ? args[1] : Path.Combine(home, "centres-data");
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("insurance centres on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext c = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(c, port));
            }
        }

        private static void Handle(HttpListenerContext c, int port)
        {
            string reply, type = "text/plain; charset=utf-8";
            int status = 200;
            try
            {
                string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string path = c.Request.Url.AbsolutePath.ToLowerInvariant();
                lock (Store.Lock)
                {
                    if (path.StartsWith("/gxnh")) reply = GxNhCentre.Http(c.Request.HttpMethod, "http://127.0.0.1:" + port + c.Request.Url.AbsolutePath, body, out type);
                    else if (path == "/jxnh") reply = JxNhCentre.Call(body);
                    else if (path == "/jxfp") reply = JxFpCentre.Call(body);
                    else if (path == "/jm") reply = JmCentre.Call(body);
                    else if (path.StartsWith("/sc")) { reply = ScCentreHost.Soap(body, out status); type = "text/xml; charset=utf-8"; }
                    else { status = 404; reply = "no centre at " + path; }
                }
            }
            catch (Exception ex)
            {
                status = 500;
                reply = ex.Message;
                Console.WriteLine(ex);
            }
            byte[] b = Encoding.UTF8.GetBytes(reply);
            c.Response.StatusCode = status;
            c.Response.ContentType = type;
            c.Response.KeepAlive = false;
            c.Response.ContentLength64 = b.Length;
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }
    }
}
