using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// 账套数据库的查询与执行
    /// </summary>
    public class OperDb
    {
        public static DataTable ExecDataTable(string Sql, DataTable Table)
        {
            Table.Merge(DbHelperSQL.Query(Sql).Tables[0]);
            return Table;
        }

        public static int ExecuteSqlNew(string Sql)
        {
            return DbHelperSQL.ExecuteSql(Sql);
        }

        public static DataSet QueryNew(string Sql, params SqlParameter[] Parms)
        {
            return DbHelperSQL.Query(Sql, Parms);
        }

        public static SqlParameter SetSqlParamVaules(string Name, object Value)
        {
            return new SqlParameter(Name, Value ?? DBNull.Value);
        }

        public static void TableStructData<T>(T Data, bool Clear) where T : PubReturnExTable
        {
            if (Clear)
            {
                Data._InfoData = new DataTable();
            }
        }
    }

    public class PubReturnExTable
    {
        public DataTable _InfoData;
    }

    /// <summary>
    /// 版本相关：电脑标识与版本日志
    /// </summary>
    public class OperEdtion
    {
        /// <summary>
        /// 电脑标识：第一块在用网卡的物理地址加上虚拟目录名
        /// </summary>
        public static string GetVirualVaule(Install Ins, string VirtualName)
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            string mac = nic == null ? "" : nic.GetPhysicalAddress().ToString();
            return mac + VirtualName;
        }

        public static bool WriteLog(string Sql, IDataParameter[] Parms)
        {
            return DbHelperSQL.ExecuteSql(Sql, Parms.Cast<SqlParameter>().ToArray()) > 0;
        }
    }

    /// <summary>
    /// 安装日志，写在程序目录的 Logs 下
    /// </summary>
    public class SaveLOG
    {
        public static void WriteLogStart(string Txt)
        {
            Write("Install", Txt);
        }

        public static void WriteLogNew(string Txt)
        {
            Write("Install", Txt);
        }

        public static void WriteLogAlter(string Txt)
        {
            Write("Install", Txt);
        }

        public static void WriteDeleteLog(string FilePath)
        {
            Write("Delete", FilePath);
        }

        public static void WriteErrorLog(string Type, string[] Txts)
        {
            Write("Error" + Type, string.Join(Environment.NewLine, Txts));
        }

        internal static void Write(string FileName, string Txt)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, FileName + ".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + Txt + Environment.NewLine);
            }
            catch
            {
            }
        }
    }

    public class Logger
    {
        public static void WriteError(string Source, string Title, string Message)
        {
            SaveLOG.Write("Error", Source + " " + Title + Message);
        }
    }

    public class LogInfo
    {
        public static int DataLogCenterInsert(string UserId, string LogType, string ApplicationType, string Project, string ClassName, string MethodName, string Url, string Layer, string Param1, string Param2, string Param3, string Param4, string Param5, string[] Remarks)
        {
            SaveLOG.Write(LogType, string.Join(" ", new string[] { ApplicationType, Project, ClassName, MethodName, Layer }) + Environment.NewLine + string.Join(Environment.NewLine, Remarks));
            return 1;
        }
    }

    /// <summary>
    /// 调用远程 WebService（表单方式提交）
    /// </summary>
    public class webService
    {
        public static XmlDocument QueryWebService(string Url, string MethodName, Hashtable Pars)
        {
            string data = string.Join("&", Pars.Keys.Cast<object>().Select(k => Uri.EscapeDataString(Convert.ToString(k)) + "=" + Uri.EscapeDataString(Convert.ToString(Pars[k]))));
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(PostData(Url.TrimEnd('/') + "/" + MethodName, data));
            return doc;
        }

        public static string PostData(string Url, string Data)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(Url, Data);
            }
        }
    }

    /// <summary>
    /// 按版本名取得手机接口实例
    /// </summary>
    public class ChoiceIint
    {
        private static readonly ChoiceIint instance = new ChoiceIint();

        public static ChoiceIint Instance()
        {
            return instance;
        }

        public BasePhoneInterface Choice(string EditionName)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
        }
    }

    /// <summary>
    /// DES 加解密：密钥取其 MD5 的前 8 位作 Key 与 IV，密文为十六进制
    /// </summary>
    public class DESEncrypt
    {
        public string Encrypt(string Text, string sKey)
        {
            using (DESCryptoServiceProvider des = NewDes(sKey))
            {
                byte[] input = Encoding.Default.GetBytes(Text);
                byte[] output = des.CreateEncryptor().TransformFinalBlock(input, 0, input.Length);
                return string.Concat(output.Select(b => b.ToString("X2")));
            }
        }

        public string Decrypt(string Text, string sKey)
        {
            using (DESCryptoServiceProvider des = NewDes(sKey))
            {
                byte[] input = new byte[Text.Length / 2];
                for (int i = 0; i < input.Length; i++)
                {
                    input[i] = Convert.ToByte(Text.Substring(i * 2, 2), 16);
                }
                return Encoding.Default.GetString(des.CreateDecryptor().TransformFinalBlock(input, 0, input.Length));
            }
        }

        private static DESCryptoServiceProvider NewDes(string sKey)
        {
            string hash;
            using (MD5 md5 = MD5.Create())
            {
                hash = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(sKey ?? "")).Select(b => b.ToString("X2")));
            }
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.ASCII.GetBytes(hash.Substring(0, 8));
            des.IV = des.Key;
            return des;
        }
    }

    /// <summary>
    /// 设置表的值加密：与安装程序的 DES 加密（BaseInfo.DesKey）相同
    /// </summary>
    public class desINI
    {
        public string Encrypt(string Text)
        {
            return Text.Encrypt();
        }
    }

    /// <summary>
    /// 注册表 install 所在库（与账套同库）的读写
    /// </summary>
    public class OleDb
    {
        public static DataSet GetDataSet(string Sql)
        {
            // A bare name (Register.IsRegistertab's "Sgmain") is a table: its rows.
            if (Sql.Trim().IndexOf(' ') < 0)
                Sql = "select * from [" + Sql.Trim().Replace("]", "]]") + "]";
            return DbHelperSQL.Query(Sql);
        }

        public static int ExecuteNonQuery(string Sql)
        {
            return DbHelperSQL.ExecuteSql(Sql);
        }
    }

    public class Pub_Class
    {
        public static readonly Pub_Class db = new Pub_Class();
        public static readonly Pub_Class DbHelperSQL = db;

        public static DataTable GetSprjConfig()
        {
            return OperDb.QueryNew(BaseInfo.SprjConfig).Tables[0];
        }

        /// <summary>
        /// 按条件筛选出新表
        /// </summary>
        public static DataTable GetNewTable(string Filter, DataTable Table)
        {
            DataTable result = Table.Clone();
            foreach (DataRow row in Table.Select(Filter))
            {
                result.ImportRow(row);
            }
            return result;
        }

        public DataTable Table(string Sql)
        {
            return OperDb.QueryNew(Sql).Tables[0];
        }

        /// <summary>
        /// 只留下第 Column 列
        /// </summary>
        public DataTable ChangeTable2(DataTable Table, int Column)
        {
            return new DataView(Table).ToTable(false, Table.Columns[Column].ColumnName);
        }
    }

    public class SystemPubInterface
    {
        public static readonly SystemPubInterface Common = new SystemPubInterface();
        public static readonly SystemPubInterface Spate = Common;

        public StringBuilder NewSbSQL()
        {
            return new StringBuilder();
        }

        /// <summary>
        /// 取一个单据字段（Text 为 "字段="）的值，每个字段一个 StringBuilder
        /// </summary>
        public StringBuilder SetSbSQL(StringBuilder Sql, string Text)
        {
            // The device bill's field values are not in the repository: each field reads 0.
            return new StringBuilder("0");
        }

        public Install NewInstall()
        {
            return new Install();
        }
    }

    /// <summary>
    /// 设备单据字段，与 Belrator_PriceType 中写出的条件同形
    /// </summary>
    public class Device
    {
        public const string bl_nd = "bl_nd=";
        public const string BD_NO = "BD_NO=";
        public const string BD_TM = "BD_TM=";
        public const string wk_type = "wk_type=";
        public const string BD_FP_status = "BD_FP_status=";
        public const string DefETypeID = "DefETypeID=";
    }

    public abstract class DataAccessBase
    {
    }

    public class Keyword
    {
        public static readonly Keyword Null = new Keyword();

        /// <summary>
        /// 去掉文本中的指定字符串
        /// </summary>
        public string ReplaceSpe(string Text, string Spe)
        {
            return string.IsNullOrEmpty(Spe) ? Text : Text.Replace(Spe, "");
        }
    }

    public class ClassRoomDeal
    {
        /// <summary>
        /// 截去第一个 '\0' 及其后的内容
        /// </summary>
        public static string TruncateZero(string Text)
        {
            int i = Text == null ? -1 : Text.IndexOf('\0');
            return i < 0 ? Text : Text.Substring(0, i);
        }
    }

    /// <summary>
    /// 升级脚本所用的账套连接串
    /// </summary>
    public class DBCon
    {
        public static string ConnectionStringed
        {
            get { return DbHelperSQL.connectionString; }
        }
    }

    public static class InstallStringExtensions
    {
        public static string ToStrings(this string Text)
        {
            return Text ?? "";
        }

        public static string Encrypt(this string Text)
        {
            return new DESEncrypt().Encrypt(Text, BaseInfo.DesKey);
        }

        /// <summary>
        /// 第一行第一列的值，无行或为 NULL 时为 null
        /// </summary>
        public static object ToArrays(this DataTable Table)
        {
            return Table.Rows.Count == 0 || Table.Rows[0][0] == DBNull.Value ? null : Table.Rows[0][0];
        }
    }
}

namespace WELRENIX
{
    /// <summary>
    /// 读取内嵌在程序集中的存储过程脚本（资源名以 "名称.sql" 结尾），没有时为空
    /// </summary>
    public class FileOperation
    {
        public static string ReadProc(string ProcName, System.Reflection.Assembly Assembly)
        {
            string resource = Assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("." + ProcName + ".sql", StringComparison.OrdinalIgnoreCase));
            if (resource == null)
            {
                return "";
            }
            using (StreamReader reader = new StreamReader(Assembly.GetManifestResourceStream(resource)))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public class ToolMD
    {
        /// <summary>
        /// 存放数据库脚本的程序集（本安装程序集）
        /// </summary>
        public static System.Reflection.Assembly GetDBAssembly(bool Installer)
        {
            return typeof(ToolMD).Assembly;
        }
    }
}
