// Stand-in for xsp4, Mono's ASP.NET web server (Debian's mono-xsp4 4.2 stops at start on Mono 6.8: its
// XSPWebSource needs the Mono.Security TLS types that Mono 6 no longer ships). Takes xsp4's options
// --address, --port, --root (and --nonstop), and serves that folder through System.Web's own hosting: an
// HttpListener hands each request to HttpRuntime in the application's domain, and makes that domain again
// when ASP.NET has unloaded it (after a change to bin/ or web.config), as xsp4 does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Xsp4
{
    public static class Program
    {
        private static readonly object Lock = new object();
        private static Host host;
        private static string root;

        public static void Main(string[] args)
        {
            string address = "0.0.0.0";
            int port = 8080;
            root = Directory.GetCurrentDirectory();
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--root") root = Path.GetFullPath(args[i + 1]);
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + (address == "0.0.0.0" ? "*" : address) + ":" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on address: {0}, port: {1}, root: {2}", address, port, root);
            // The loop never ends and reads no key, so the server runs until its process is killed
            // and --nonstop changes nothing; xsp4 without --nonstop stops when Enter is pressed.
            while (true)
            {
                HttpListenerContext c = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(c));
            }
        }

        private static Host CurrentHost(bool renew)
        {
            lock (Lock)
            {
                if (host == null || renew)
                {
                    // The application's domain loads the host class from the application's bin, like its own classes.
                    string exe = typeof(Host).Assembly.Location;
                    Directory.CreateDirectory(Path.Combine(root, "bin"));
                    File.Copy(exe, Path.Combine(root, "bin", Path.GetFileName(exe)), true);
                    host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
                }
                return host;
            }
        }

        private static void Serve(HttpListenerContext c)
        {
            try
            {
                var body = new MemoryStream();
                c.Request.InputStream.CopyTo(body);
                var headers = new List<string[]>();
                foreach (string name in c.Request.Headers.AllKeys) headers.Add(new[] { name, c.Request.Headers[name] });
                var request = new Request { Method = c.Request.HttpMethod, Path = c.Request.Url.AbsolutePath, Query = c.Request.Url.Query.TrimStart('?'), Headers = headers.ToArray(), Body = body.ToArray() };
                Response response;
                try { response = CurrentHost(false).Process(request); }
                catch (AppDomainUnloadedException) { response = CurrentHost(true).Process(request); }
                c.Response.StatusCode = response.Status;
                c.Response.StatusDescription = response.StatusDescription ?? "";
                foreach (string[] h in response.Headers)
                {
                    if (h[0] == "Content-Length") continue;
                    if (h[0] == "Content-Type") c.Response.ContentType = h[1];
                    else c.Response.Headers[h[0]] = h[1];
                }
                c.Response.OutputStream.Write(response.Body, 0, response.Body.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                c.Response.StatusCode = 500;
            }
            c.Response.Close();
        }
    }

    [Serializable]
    public class Request
    {
        public string Method, Path, Query;
        public string[][] Headers;
        public byte[] Body;
    }

    [Serializable]
    public class Response
    {
        public int Status = 200;
        public string StatusDescription;
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    /// <summary>Lives in the application's domain and runs requests there.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Response Process(Request request)
        {
            var wr = new WorkerRequest(request);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            wr.Response.Body = wr.Output.ToArray();
            return wr.Response;
        }
    }

    /// <summary>One request as ASP.NET sees it: verb, headers and body in, status, headers and body out.</summary>
    public class WorkerRequest : SimpleWorkerRequest
    {
        private readonly Request request;
        public readonly Response Response = new Response();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(Request request) : base(request.Path.TrimStart('/'), request.Query, TextWriter.Null)
        {
            this.request = request;
        }

        private string Header(string name)
        {
            foreach (string[] h in request.Headers)
                if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
            return null;
        }

        public override string GetHttpVerbName() { return request.Method; }
        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }
        public override byte[] GetPreloadedEntityBody() { return request.Body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override void SendStatus(int statusCode, string statusDescription) { Response.Status = statusCode; Response.StatusDescription = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
        public override void SendUnknownResponseHeader(string name, string value) { Response.Headers.Add(new[] { name, value }); }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { Done.Set(); }
    }
}
