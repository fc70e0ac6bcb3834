using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using WLTServer.Core.Converters;
using WLTServer.Core.Helper;
using Xunit;

namespace Tests
{
    public class DesktopCoreTests
    {
        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wltcore-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void InstallHelpersMakeIdsCopyFoldersAndSeeBusyPorts()
        {
            Assert.StartsWith("WLTAT", InstallData.CreateAccountSetGUID());
            Assert.NotEqual(InstallData.CreateAccountSetGUID(), InstallData.CreateAccountSetGUID());

            string source = NewFolder(), target = NewFolder();
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "sub", "a.txt"), "a");
            Directory.CreateDirectory(Path.Combine(target, "sub"));
            Assert.True(InstallData.CopyDirectory(new DirectoryInfo(source), new DirectoryInfo(target), true));
            Assert.Equal("a", File.ReadAllText(Path.Combine(target, "sub", "a.txt")));
            // A target without the subfolder gets it made.
            string bare = NewFolder();
            Assert.True(InstallData.CopyDirectory(new DirectoryInfo(source), new DirectoryInfo(bare), true));
            Assert.Equal("a", File.ReadAllText(Path.Combine(bare, "sub", "a.txt")));

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Assert.True(InstallData.PortInUse(((IPEndPoint)listener.LocalEndpoint).Port));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void InstallWritesTheConnectionAndVersionIntoWebConfig()
        {
            string site = NewFolder();
            File.WriteAllText(Path.Combine(site, "Web.config"),
                "<configuration><appSettings><add key=\"connStr\" value=\"\" /><add key=\"VisionNo\" value=\"\" /><add key=\"CommLocalPath\" value=\"\" /><add key=\"Other\" value=\"x\" /></appSettings></configuration>");

            Assert.True(new InstallData().SetWebConfig(site, "Data Source=127.0.0.1;Initial Catalog=WLTAT", "7.7"));

            var doc = new XmlDocument();
            doc.Load(Path.Combine(site, "Web.config"));
            Func<string, string> value = key => doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']/@value").Value;
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=WLTAT", value("connStr"));
            Assert.Equal("7.7", value("VisionNo"));
            Assert.Equal(Path.Combine(site, "IPInfo.xml"), value("CommLocalPath"));
            Assert.Equal("x", value("Other"));
            Assert.False(new InstallData().SetWebConfig(NewFolder(), "", ""));
        }

        [Fact]
        public void SettingsFileRoundTrip()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + "filepath1";
            File.WriteAllText(file, "<settings><SqlServer>old</SqlServer><Port>80</Port></settings>");
            try
            {
                Assert.Equal("80", PublicXML.GetXml("Port", "计价组件"));
                Assert.True(PublicXML.UpdateXml("SqlServer", "127.0.0.1", "计价组件"));
                Assert.Equal("127.0.0.1", PublicXML.GetXml("SqlServer", "计价组件"));
                Assert.Equal("", PublicXML.GetXml("Missing", "计价组件"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SecondsConverterPairRoundTrips()
        {
            var converter = new SecondToStringConverter();
            Assert.Equal("-01:02:05", converter.Convert(-3725, typeof(string), null, null));
            Assert.Equal("25:00:00", converter.Convert(90000, typeof(string), null, null));
            Assert.Equal(-3725, converter.ConvertBack("-01:02:05", typeof(int), null, null));
            Assert.Equal(90000, converter.ConvertBack(converter.Convert(90000, typeof(string), null, null), typeof(int), null, null));
        }
    }
}
