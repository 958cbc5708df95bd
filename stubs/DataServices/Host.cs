// Stands in for the vendor's data services (ChurchDataService, ActivityDataService, PeopleDataService,
// SystemService, ThemeService): serves the .asmx files of this folder on 127.0.0.1 through ASP.NET.
// Start: mono stubs/DataServices/bin/DataServices.exe [port]   (port 8089 unless given)

using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace DataServices
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string root = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(Program).Assembly.Location)));
            string port = args.Length > 0 ? args[0] : "8089";
            AppHost host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", root);
            host.Run("http://127.0.0.1:" + port + "/");
        }
    }

    /// <summary>
    /// Runs inside the ASP.NET application domain: hands every request the listener takes to ASP.NET.
    /// </summary>
    public class AppHost : MarshalByRefObject
    {
        public void Run(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Data services listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { ListenerWorkerRequest.Process(context); });
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>
    /// One HttpListener request as ASP.NET sees it.
    /// </summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext _context;
        private readonly byte[] _body;
        private readonly ManualResetEvent _ended = new ManualResetEvent(false);

        private ListenerWorkerRequest(HttpListenerContext context, byte[] body)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), null)
        {
            _context = context;
            _body = body;
        }

        public static void Process(HttpListenerContext context)
        {
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            ListenerWorkerRequest request = new ListenerWorkerRequest(context, body.ToArray());
            HttpRuntime.ProcessRequest(request);
            request._ended.WaitOne();
            context.Response.Close();
        }

        public override string GetHttpVerbName() { return _context.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/1.1"; }
        public override string GetRawUrl() { return _context.Request.RawUrl; }
        public override string GetRemoteAddress() { return _context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return _context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return _context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return _context.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return _context.Request.Url.Host; }

        public override string GetKnownRequestHeader(int index)
        {
            return _context.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return _context.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            string[][] headers = new string[_context.Request.Headers.Count][];
            for (int i = 0; i < headers.Length; i++)
            {
                headers[i] = new string[] { _context.Request.Headers.GetKey(i), _context.Request.Headers.Get(i) };
            }
            return headers;
        }

        public override byte[] GetPreloadedEntityBody() { return _body; }
        public override int GetPreloadedEntityBodyLength() { return _body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return _body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            _context.Response.StatusCode = statusCode;
            _context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "content-length":
                    _context.Response.ContentLength64 = long.Parse(value);
                    break;
                case "content-type":
                    _context.Response.ContentType = value;
                    break;
                case "transfer-encoding":
                case "keep-alive":
                case "connection":
                    break;
                default:
                    _context.Response.AppendHeader(name, value);
                    break;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            _context.Response.OutputStream.Write(data, 0, length);
        }

        public override void FlushResponse(bool finalFlush)
        {
            _context.Response.OutputStream.Flush();
        }

        public override void EndOfRequest()
        {
            _ended.Set();
        }
    }
}
