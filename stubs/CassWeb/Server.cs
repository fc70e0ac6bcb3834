// Stand-in for CassWeb.Server, the embedded ASP.NET web server the desktop host starts (a host program, not
// rebuilt here). It only serves the files under the physical path over HTTP on 127.0.0.1, so the code that
// holds a server can run; it does not run ASP.NET pages.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace CassWeb
{
    public class Server
    {
        private HttpListener listener;

        public Server(int port, string virtualPath, string physicalPath)
        {
            Port = port;
            VirtualPath = virtualPath.EndsWith("/") ? virtualPath : virtualPath + "/";
            PhysicalPath = physicalPath;
        }

        public int Port { get; private set; }

        public string VirtualPath { get; private set; }

        public string PhysicalPath { get; private set; }

        public string RootUrl
        {
            get { return "http://127.0.0.1:" + Port + VirtualPath; }
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(RootUrl);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        private void Serve()
        {
            HttpListener current = listener;
            while (current != null && current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring(VirtualPath.Length - 1)).TrimStart('/');
                string file = Path.GetFullPath(Path.Combine(PhysicalPath, relative));
                if (file.StartsWith(Path.GetFullPath(PhysicalPath)) && File.Exists(file))
                {
                    byte[] data = File.ReadAllBytes(file);
                    context.Response.OutputStream.Write(data, 0, data.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }
    }
}
