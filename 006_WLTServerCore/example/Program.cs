using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using WLTServer.Core.Helper;

namespace WLTServerCoreExample
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // The settings file of the "公共组件" component is "filepath" beside the program.
            string settings = AppDomain.CurrentDomain.BaseDirectory + "filepath";
            File.WriteAllText(settings, "<settings><SqlServer>127.0.0.1</SqlServer><Port>8080</Port></settings>");
            Console.WriteLine("Port setting: " + PublicXML.GetXml("Port", "公共组件"));
            Console.WriteLine("Updated: " + PublicXML.UpdateXml("Port", "8090", "公共组件") + ", now " + PublicXML.GetXml("Port", "公共组件"));

            Console.WriteLine("New account-set id: " + InstallData.CreateAccountSetGUID());

            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Console.WriteLine("Port " + port + " in use: " + InstallData.PortInUse(port));
            listener.Stop();

            string site = Path.Combine(Path.GetTempPath(), "wltcore-example");
            Directory.CreateDirectory(site);
            File.WriteAllText(Path.Combine(site, "Web.config"), "<configuration><appSettings><add key=\"connStr\" value=\"\" /><add key=\"VisionNo\" value=\"\" /><add key=\"CommLocalPath\" value=\"\" /></appSettings></configuration>");
            bool written = new InstallData().SetWebConfig(site, "Data Source=127.0.0.1;Initial Catalog=WLTAT;User ID=sa;Password=", "7.7");
            Console.WriteLine("Web.config written: " + written);
            Console.WriteLine(File.ReadAllText(Path.Combine(site, "Web.config")));
        }
    }
}
