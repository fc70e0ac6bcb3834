using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;

namespace Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServerStandIn, built by ./run.sh test) on a free loopback port with a
    /// temporary data folder and 002_DBUtility/sql/schema.sql, and points the settings the program reads at it:
    /// ConnectionString (AES as in Web.config), ConnectionSqliteString (the SQLite files' folder, in the data folder) and
    /// FilePath (uploads into the data folder). Stops the stand-in and
    /// removes both at the end.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        private readonly Process process;
        private readonly NameValueCollection settings;

        public string DataFolder { get; }

        public StandInFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs", "SqlServerStandIn")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            }
            string dll = Path.Combine(root, "stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll");
            if (!File.Exists(dll))
            {
                throw new FileNotFoundException("the stand-in is not built (./run.sh test builds it)", dll);
            }
            DataFolder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);

            string listening = null;
            ManualResetEventSlim started = new ManualResetEventSlim();
            process = new Process
            {
                StartInfo = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --port 0 --data \"{1}\" --schema \"{2}\"",
                    dll, Path.Combine(DataFolder, "db"), Path.Combine(root, "002_DBUtility/sql/schema.sql")))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                }
            };
            process.OutputDataReceived += (sender, e) =>
            {
                if (listening == null && e.Data != null && e.Data.StartsWith("listening on "))
                {
                    listening = e.Data;
                    started.Set();
                }
            };
            process.Start();
            process.BeginOutputReadLine();
            if (!started.Wait(TimeSpan.FromSeconds(60)))
            {
                process.Kill();
                throw new TimeoutException("the stand-in did not start");
            }
            string port = listening.Substring(listening.LastIndexOf(':') + 1);

            // Mono's HttpRuntime puts System.Web's configuration system in place when first used; that one keeps the
            // settings collection it gives, so it is put in place now and the values are set into that collection.
            _ = HttpRuntime.AppDomainAppVirtualPath;
            settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            settings["ConnectionString"] = Encrypt("Data Source=127.0.0.1," + port + ";User ID=sa;Password=standin;");
            settings["FilePath"] = Path.Combine(DataFolder, "files") + "/";
            // The accounts' SQLite files (DbHelperSQLite): a folder of the data folder, encrypted as in Web.config.
            settings["ConnectionSqliteString"] = Encrypt(Directory.CreateDirectory(Path.Combine(DataFolder, "sqlite")).FullName);
            // The helpers keep the main connection from when they were first used; a new stand-in has a new port.
            DBUtility.DbHelperSQL.connectionString = DBUtility.PubConstant.ConnectionString;
        }

        /// <summary>
        /// The inverse of BaseHash.AESHelper.AESDecrypt.
        /// </summary>
        private static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Encoding.UTF8.GetBytes("BackEnd.Config.AES.Key.32bytes!!"), Encoding.UTF8.GetBytes("BackEnd.Config.V")))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// An account set's database on the stand-in ("" is the main database of the connection string).
        /// </summary>
        public static DBUtility.DbHelperSQL Db(string db)
        {
            return new DBUtility.DbHelperSQL(db);
        }

        /// <summary>
        /// Runs SQL in an account set's database on the stand-in.
        /// </summary>
        public static void Sql(string db, string sql)
        {
            Db(db).ExecuteSql(sql);
        }

        /// <summary>
        /// Calls a web method with the request as the JSON string the phone sends.
        /// </summary>
        public static string Call(Func<string, string> method, object request)
        {
            return method(Newtonsoft.Json.JsonConvert.SerializeObject(request));
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            settings.Remove("ConnectionString");
            settings.Remove("FilePath");
            settings.Remove("ConnectionSqliteString");
            Directory.Delete(DataFolder, true);
        }
    }
}
