/*
 * Static helpers prepare a server install: they copy directory trees, look for the SQLEXPRESS
 * service, check a service's state, test whether files, folders and TCP listener ports exist, and
 * build an account-set id string. The database steps query sys.databases for a WLTAT database and
 * create it, with its data and log files in a given folder, when it is absent. They then store a
 * WLTAT connection string, built from the PublicClass server, user and password values, in the
 * shared DbHelperSQL.connectionStringtextSqlNew field. CreateSqlDBAndData then passes the virtual
 * directory name to Install. SetWebConfig, the only instance method, rewrites three appSettings
 * values in a site's Web.config.
 */
namespace WLTServer.Core.Helper
{
    using DBUtility;
    using System;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.ServiceProcess;
    using System.Xml;
    using WELRENIX;

    public class InstallData
    {
        public static String CreateAccountSetGUID()
        {
            Int64 fg = 24;
            foreach (Byte num4 in System.Guid.NewGuid().ToByteArray())
            {
                // Each of the 16 GUID bytes multiplies the product by a factor from 28 to 283.
                // Starting at 24, a first byte of 0 gives 672. After a few bytes the product
                // passes the Int64 range and wraps in the default unchecked context, so it can end
                // up with either sign.
                fg = fg * (28 + num4);
            }
            // Subtracting the current tick count mixes in the time; a negative result gives an id
            // such as "WLTAT-123...".
            return ("WLTAT" + (fg - DateTime.Now.Ticks));
        }
        // 文件夹拷贝

        public static bool CopyDirectory(DirectoryInfo source, DirectoryInfo destination, bool copySubDirs)   //递归
        {
            try
            {
                // Files are copied with overwrite. At the top level the destination must already
                // exist; otherwise CopyTo throws and the method returns false.
                FileInfo[] fileinfo = source.GetFiles();
                foreach (FileInfo f in fileinfo)
                {
                    f.CopyTo(Path.Combine(destination.ToString(), f.Name), true);

                }

                if (copySubDirs)
                {
                    DirectoryInfo[] dirinfo = source.GetDirectories();
                    foreach (DirectoryInfo dir in dirinfo)
                    {

                        string destsubdir = System.IO.Path.Combine(destination.ToString(), dir.Name);
                        // Each subdirectory is created in the destination before recursing, so
                        // deeper levels always have a target folder.
                        Directory.CreateDirectory(destsubdir);
                        // The nested result is stored in flag but not checked. A failure inside a
                        // subdirectory is caught there, and the outer call still returns true.
                        bool flag = CopyDirectory(dir, new DirectoryInfo(destsubdir), copySubDirs);
                    }
                }
                return true;
            }

            catch
            {
                // Any exception ends the copy with false, and files copied before it stay in
                // place.
                return false;
            }
        }

        public static bool ExistSqlServerService()  // 是否有 SQLEXPRESS 服务
        {
            bool flag = false;

            ServiceController[] services = ServiceController.GetServices();
            for (int i = 0; i < services.Length; i++)
            {
                // Contains is a substring test on the service name. The loop keeps scanning after
                // a match.
                if (services[i].ServiceName.Contains("MSSQL$SQLEXPRESS"))
                {
                    flag = true;
                }
            }

            return flag;
        }


        public static bool IsServiceControllerStart(ServiceController psc)// 服务是否启动
        {
            bool flag = false;
            try
            {
                // Only Running counts; StartPending, Paused and every other state give false.
                if (psc.Status.Equals(ServiceControllerStatus.Running) == true)
                {

                    flag = true;
                }
                return flag;
            }
            catch (Exception ex)
            {
                // Exceptions from reading Status, such as for a service that does not exist, reach
                // the caller.
                throw (ex);
            }

        }



        public static bool Boo_DirExist(string Str_Path) //判断文件夹路径是否存在
        {
            return Directory.Exists(Str_Path);

        }

        public static bool Boo_FileExist(String Str_File) //判断文件路径是否有文件
        {
            return File.Exists(Str_File);

        }

        // 向这个路径创建数据库
        public static void CreateSqlData(string path)
        {
            try
            {
                string sqlStr = "select count(*) from sys.databases where name = 'WLTAT' ";
                DataTable dt = DbHelperSQL.Query(sqlStr).Tables[0];
                // The count is 0 when no WLTAT database exists, and only then is CREATE DATABASE
                // issued.
                if (int.Parse(dt.Rows[0][0].ToString()) == 0)
                {
                    string sqlEnd = ";";
                    // Doubling single quotes keeps the path valid inside the N'...' literals, so
                    // C:\Data'1 becomes C:\Data''1\WLTAT.mdf. A null path gives \WLTAT.mdf.
                    string safePath = (path ?? String.Empty).Replace("'", "''");
                    string createSql = String.Concat(new string[] { "CREATE DATABASE WLTAT ON PRIMARY (NAME = N'WLTAT', FILENAME = N'", safePath, "\\WLTAT.mdf') LOG ON (NAME = N'WLTAT_log', FILENAME = N'", safePath, "\\WLTAT_log.ldf')" }) + sqlEnd;
                    try
                    {
                        int rows = DbHelperSQL.ExecuteSql(createSql);
                        // The connection string is set only after a successful create or, in the
                        // else branch, when the database already exists. A failed create leaves
                        // the field unchanged, and no error reaches the caller.
                        DbHelperSQL.connectionStringtextSqlNew = String.Concat(new string[] { "Data Source=", PublicClass.SqlServer, ";Initial Catalog=WLTAT;User ID=", PublicClass.SqlUser, ";Password=", PublicClass.SqlPwd, ";" });
                    }
                    catch
                    {
                    }
                }
                else
                {
                    DbHelperSQL.connectionStringtextSqlNew = String.Concat(new string[] { "Data Source=", PublicClass.SqlServer, ";Initial Catalog=WLTAT;User ID=", PublicClass.SqlUser, ";Password=", PublicClass.SqlPwd, ";" });
                }


            }
            catch
            {

            }

        }


        //先创建数据库文件夹，再创建数据库
        /// <summary>
        /// 创建数据库
        /// </summary>
        /// <param name="VirtualName">  虚拟目录名称</param>
        public static void CreateSqlDBAndData(string VirtualName)
        {
            // This folder is created first, so the file paths in CREATE DATABASE point at a folder
            // that exists.
            string newPath = Path.Combine(PublicClass.RunAddress, "UpdateSettings\\SettingFiles");
            if (!InstallData.Boo_DirExist(newPath))
            {
                DirectoryInfo dirInfo = Directory.CreateDirectory(newPath);
            }


            try
            {
                string sqlStr = "select count(*) from sys.databases where name = 'WLTAT' ";
                DataTable dt = DbHelperSQL.Query(sqlStr).Tables[0];
                if (int.Parse(dt.Rows[0][0].ToString()) == 0)
                {
                    string sqlEnd = ";";
                    // The quoting and creation steps match CreateSqlData, but use this fixed
                    // folder.
                    string safePath = newPath.Replace("'", "''");
                    string createSql = String.Concat(new string[] { "CREATE DATABASE WLTAT ON PRIMARY (NAME = N'WLTAT', FILENAME = N'", safePath, "\\WLTAT.mdf') LOG ON (NAME = N'WLTAT_log', FILENAME = N'", safePath, "\\WLTAT_log.ldf')" }) + sqlEnd;
                    try
                    {
                        int rows = DbHelperSQL.ExecuteSql(createSql);
                        DbHelperSQL.connectionStringtextSqlNew = String.Concat(new string[] { "Data Source=", PublicClass.SqlServer, ";Initial Catalog=WLTAT;User ID=", PublicClass.SqlUser, ";Password=", PublicClass.SqlPwd, ";" });
                    }
                    catch
                    {
                    }

                }
                else
                {
                    DbHelperSQL.connectionStringtextSqlNew = String.Concat(new string[] { "Data Source=", PublicClass.SqlServer, ";Initial Catalog=WLTAT;User ID=", PublicClass.SqlUser, ";Password=", PublicClass.SqlPwd, ";" });
                }


            }
            catch
            {

            }



            // Install runs even when database creation failed silently above, and its result is
            // not used.
            Install insttall = new Install();
            bool flag = insttall.CreateRalmevelSystemDataStructure(VirtualName);


        }




        public static bool PortInUse(int port)
        {
            bool inUse = false;

            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            // Only active TCP listeners are checked, so UDP use or an outgoing connection on the
            // port does not count.
            IPEndPoint[] ipEndPoints = ipGlobalProperties.GetActiveTcpListeners();

            foreach (IPEndPoint endPoint in ipEndPoints)
            {
                if (endPoint.Port == port)
                {
                    inUse = true;
                    break;
                }
            }


            return inUse;
        }




        /// <summary>
        /// 【1】修改 web.config
        /// </summary>
        /// <param name="filePath"> web.config 文件路径</param>
        /// <param name="ConnectionString">数据库文件提取 连接字符串  </param>
        /// <param name="version">版本号</param> 
        public bool SetWebConfig(string filePath, string ConnectionString, string version)
        {
            bool flag = false;
            string configPath = Path.Combine(filePath, "Web.config");
            string ipInforPath = "IPInfo.xml";
            // CommLocalPath receives this full IPInfo.xml path; the file's existence is not
            // checked.
            ipInforPath = Path.Combine(filePath, ipInforPath);

            XmlDocument xm = new XmlDocument();
            try
            {
                xm.Load(configPath);
                XmlNode rootNode = xm.DocumentElement;
                // The XPath is relative to the root element, so it finds the add entries of an
                // appSettings element directly under the root.
                XmlNodeList xndb = rootNode.SelectNodes("appSettings/add");

                foreach (XmlNode xnde in xndb)
                {
                    XmlAttributeCollection xac = xnde.Attributes;
                    // Every add needs key and value attributes. A missing one throws, which lands
                    // in the catch and skips Save.
                    if (xac["key"].Value == "connStr")
                    {
                        xac["value"].Value = ConnectionString;
                    }
                    if (xac["key"].Value == "VisionNo")
                    {
                        xac["value"].Value = version;
                    }
                    if (xac["key"].Value == "CommLocalPath")//写入 CommLocal  中的 IPInfo.xml文件
                    {
                        xac["value"].Value = ipInforPath;
                    }

                }


                // Save runs only after every entry is updated, so a failure anywhere leaves
                // Web.config unchanged on disk.
                xm.Save(configPath); // Write changes to file.
                flag = true;
            }
            catch (Exception ex)
            {
                // Load, XPath, attribute and save errors all return the same false.
                flag = false;
            }

            return flag;

        }
    }
}
