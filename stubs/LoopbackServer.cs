// Not a stand-in itself: the small HTTP server on 127.0.0.1 that the stand-ins for outside servers
// (SmsGateway.cs, GoogleDrive.cs) answer on. Port 0 takes a free port. Calls are answered one at
// a time, in the order they come.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public abstract class LoopbackServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        /// <summary>Where it listens, e.g. "http://127.0.0.1:41234/".</summary>
        public readonly string Address;
        /// <summary>Where each call is told in one line, if set (the try-out sets the console).</summary>
        public TextWriter Log;

        protected LoopbackServer(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Address = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context.Request, context.Response); }
                catch (Exception e) { Reply(context.Response, 500, "{\"error\":\"" + e.GetType().Name + "\"}"); }
                context.Response.Close();
            }
        }

        protected abstract void Answer(HttpListenerRequest request, HttpListenerResponse response);

        protected static string ReadBody(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream)) return reader.ReadToEnd();
        }

        protected static void Reply(HttpListenerResponse response, int status, string json)
        {
            byte[] body = Encoding.UTF8.GetBytes(json);
            response.StatusCode = status;
            response.ContentType = "application/json; charset=UTF-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        protected void Tell(string line)
        {
            if (Log != null) Log.WriteLine(line);
        }

        public void Dispose() { listener.Close(); }
    }
}
