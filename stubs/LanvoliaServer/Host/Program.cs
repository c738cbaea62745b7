// Stands in for the product's server: the host program. It serves the stand-in ASP.NET
// application (the www/ folder its build lays out beside it) over HTTP on 127.0.0.1, through
// System.Web.Hosting, since Debian's xsp4 does not start with this Mono.
//
//   mono LanvoliaServer.Host.exe <port> [application folder]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace LanvoliaServer.Host
{
    /// <summary>
    /// Main takes the port and an optional application folder, by default www beside the
    /// executable, lets ApplicationHost create the ASP.NET application domain on that folder, and
    /// starts an AppHost inside it. The AppHost's background thread accepts requests from an
    /// HttpListener on 127.0.0.1. Each request runs on the thread pool through a
    /// ListenerWorkerRequest, which reads the whole body up front, splits the URL into file path
    /// and path info, and buffers the answer in memory until EndOfRequest sends it with its length.
    /// Main then blocks for good; a missing or non-numeric port gives exit code 2.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: LanvoliaServer.Host.exe <port> [application folder]");
                return 2;
            }
            // ASP.NET watches the application's files to restart it on a change; the stand-in needs
            // no restart, and each watcher takes one of the user's few inotify instances.
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            string dir = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www"));
            AppHost host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", dir);
            host.Start(port);
            // The line the tests and scripts wait for.
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>
    /// Lives in the application's domain: takes requests from an HttpListener there and hands
    /// each to the ASP.NET runtime.
    /// </summary>
    public class AppHost : MarshalByRefObject
    {
        private HttpListener listener;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        HttpRuntime.ProcessRequest(new ListenerWorkerRequest((HttpListenerContext)o));
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex);
                        try { ((HttpListenerContext)o).Response.Abort(); } catch { }
                    }
                }, context);
            }
        }
    }

    /// <summary>
    /// One request from the listener: the verb, path, headers and the whole body are handed to
    /// ASP.NET; its answer is gathered and sent when the request ends.
    /// </summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;
        private readonly byte[] body;
        private readonly MemoryStream output = new MemoryStream();
        private readonly string path;
        private readonly string filePath;
        private readonly string pathInfo;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            this.context = context;
            path = context.Request.Url.AbsolutePath;
            // The file is the path up to the first segment with an extension (Session.asmx);
            // what follows it is path info (Session.asmx/Login for HTTP GET and POST).
            filePath = path;
            pathInfo = "";
            int slash = 0;
            while (slash >= 0)
            {
                int next = path.IndexOf('/', slash + 1);
                string segment = next < 0 ? path.Substring(slash + 1) : path.Substring(slash + 1, next - slash - 1);
                if (segment.IndexOf('.') >= 0 && next >= 0)
                {
                    filePath = path.Substring(0, next);
                    pathInfo = path.Substring(next);
                    break;
                }
                slash = next;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
        }

        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetUriPath() { return path; }
        public override string GetFilePath() { return filePath; }
        public override string GetPathInfo() { return pathInfo; }
        public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, filePath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar)); }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetHttpVersion() { return "HTTP/" + context.Request.ProtocolVersion; }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return context.Request.Url.Host; }

        public override string GetKnownRequestHeader(int index)
        {
            return context.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return context.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> headers = new List<string[]>();
            foreach (string name in context.Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(name) < 0)
                {
                    headers.Add(new[] { name, context.Request.Headers[name] });
                }
            }
            return headers.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            SendHeader(name, value);
        }

        private void SendHeader(string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "content-length":
                case "transfer-encoding":
                case "connection":
                case "keep-alive":
                    // The listener sets these itself from the gathered answer.
                    break;
                case "content-type":
                    context.Response.ContentType = value;
                    break;
                default:
                    context.Response.AddHeader(name, value);
                    break;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            output.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream fs = File.OpenRead(filename))
            {
                fs.Seek(offset, SeekOrigin.Begin);
                byte[] buffer = new byte[length < 0 ? fs.Length - offset : length];
                int read = fs.Read(buffer, 0, buffer.Length);
                output.Write(buffer, 0, read);
            }
        }

        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            try
            {
                context.Response.ContentLength64 = output.Length;
                output.Position = 0;
                output.CopyTo(context.Response.OutputStream);
                context.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }
    }
}
