using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DBUtility;
using WELRENIX;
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

            // With the SQL Server stand-in (./run.sh start, 127.0.0.1:1433): the database of the account sets and the registry.
            if (args.Length > 0 && args[0] == "--sql")
            {
                PublicClass.SqlServer = "127.0.0.1,1433";
                PublicClass.SqlUser = "sa";
                PublicClass.SqlPwd = "standin";
                PublicClass.RunAddress = site;
                DbHelperSQL.connectionString = "Data Source=127.0.0.1,1433;Initial Catalog=master;User ID=sa;Password=standin;";
                try
                {
                    InstallData.CreateSqlDBAndData("wlt");
                }
                catch (Exception e)
                {
                    // The system tables' CREATE script (InstallWord) is hidden text: the installer stops there.
                    Console.WriteLine("Table installer stopped: " + e.GetType().Name + ": " + e.Message);
                }
                Console.WriteLine("Account-set database: " + DbHelperSQL.connectionStringtextSqlNew);
                SetIntercalate registry = new SetIntercalate();
                Console.WriteLine("WLTAT exists: " + registry.GetezistList("WLTAT"));
                Console.WriteLine("Added: " + registry.AddZTinfo("ZT001", "Demo shop", "Standard", "标准版", "标准版", "WLTAT", "wlt"));
                Console.WriteLine("Edited: " + registry.UpdateZTinfo("ZT001", "Demo shop (renamed)", "Experien", "旗舰版", "旗舰版", "WLTAT", "wlt"));
                foreach (DataRow row in registry.GetLoginUserSqlStr("SELECT [ZTCode],[ZTName],[EditionType],[EditionName],[Database],[VirtualName] FROM [ZTinfo]").Rows)
                {
                    Console.WriteLine("Account set: " + string.Join(" | ", row.ItemArray));
                }
                Console.WriteLine("Databases with an account record (sp_databases joined with Sysinfo): " + registry.sysdatabases().Rows.Count);
                Console.WriteLine("Deleted: " + registry.DELZTinfo("ZT001", "wlt"));
            }
        }
    }
}
