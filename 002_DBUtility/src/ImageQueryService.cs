/*
 * Stores uploaded pictures as .jpg files and provides small helpers for access checks, logging,
 * random numbers, timestamps and signing. Each public image method builds two query strings for
 * its kind of picture and calls commImage with a fixed folder number (0 to 7) or, for accessories,
 * a caller-chosen one. commImage writes the decoded bytes under the application base directory and
 * returns the relative path. The logging path runs from NetLog through RalmevelDatabaseLog to
 * WriteLog, which keeps one log file holding only the current day's lines.
 */
using System.IO;
using System.Collections.Generic;
using System;
using System.Configuration;
using System.Data;
using System.Text;



namespace DBUtility
{
    public partial class ImageQueryService
    {
        public ImageQueryService()
        {
        }

        #region

        public List<object> PtypeImage(string image, string ptypeName, string dbName)
        {
            string path1 = "select * from Merchandise where DBName='" + dbName;

            string path2 = "select * from DIC_FillName where Type='Merchandise' and DBName='" + dbName + "'";

            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, 0);

        }
        public List<object> BtypeImage(string image, string ptypeName, string dbName)
        {
            string path1 = "select * from PhotoBString where DBName='" + dbName;
            string path2 = "select * from DIC_FillName where Type='PhotoB' and DBName='" + dbName + "'";

            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, 1);
        }

        public List<object> KaoQinImage(string image, string ptypeName, string dbName)
        {
            string path1 = "select * from AttendanceString where DBName='" + dbName;
            string path2 = "select * from DIC_FillName where Type='Attendance' and DBName='" + dbName + "'";

            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, 2);
        }

        public List<object> SignImage(string image, string ptypeName, string dbName)
        {
            string path1 = "select * from SignString where DBName='" + dbName;
            string path2 = "select * from DIC_FillName where Type='Date' and DBName='" + dbName + "'";

            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, 3);
        }

        public List<object> MoneyImage(string image, string ptypeName, string dbName)
        {
            string path1 = @"select *,'免费大众' as hiring_object
                from MoneyString where DBName='" + dbName;
            string path2 = "select * from DIC_FillName where Type='Money' and DBName='" + dbName + "'";

            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, 4);
        }

        public List<object> AccessoryImage(string image, string ptypeName, string dbName,int type)
        {
            string path1 = "select * from AccessoryString where DBName='" + dbName;
            string path2 = "select * from DIC_FillName where Type='Accessory' and DBName='" + dbName + "'";

            // The caller's type becomes the folder number as given, so a value another method
            // already uses (0 to 7) stores into that method's folder.
            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, type);
        }

        public List<object> photographImage(string image, string fillName, string ptypeName, string dbName)
        {
            string pathTourist = "select * from TouristString where DBName='" + dbName
                + ( string.IsNullOrEmpty(fillName) ? "" : @"\" + fillName );
            string pathTruckList = @"select * from TruckListString where DBName='" + dbName +
                                            ( string.IsNullOrEmpty(fillName) ? "" : @"\" + fillName ) + "'";


            // Photographs go to folder 7.
            return ImageQueryService.commImage(this, image, ptypeName, pathTourist, pathTruckList, dbName, 7);
        }

        public List<object> DispatchImage(string image, string ptypeName, string dbName)
        {
            string path1 = @"select * from DispatchString where DBName='" + dbName;
            string path2 = "select * from DIC_FillName where Type='Dispatch' and DBName='" + dbName + "'";

            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, 5);
        }

        public List<object> DailyImage(string image, string ptypeName, string dbName)
        {
            string path1 = @"select * from DailyString where DBName='" + dbName;
            string path2 = "select * from DIC_FillName where Type='Daily' and DBName='" + dbName + "'";

            return ImageQueryService.commImage(this, image, ptypeName, path1, path2, dbName, 6);
        }

        /// <summary>
        /// Saves the Base64 image as a .jpg named after ptypeName in the upload folder (setting FilePath, under
        /// the site root) of the account database and the kind of picture (type); the list's first item is
        /// the file's path under the site root.
        /// </summary>
        private static List<object> commImage(ImageQueryService service, string image, string ptypeName, string path1, string path2, string dbName, int type)
        {
            // Path.GetFileName keeps only the last segment of dbName, so "x/shop1" becomes
            // "shop1". If FilePath were "upload/", dbName "shop1" and type 0 would give
            // "upload/shop1/0/".
            string folder = ConfigurationManager.AppSettings["FilePath"] + Path.GetFileName(dbName) + "/" + type + "/";
            // Trim strips spaces, line breaks, apostrophes and backslashes from the whole name, so
            // " A 1 " becomes "A1.jpg". A null ptypeName throws here.
            string file = folder + Path.GetFileName(service.Trim(ptypeName)) + ".jpg";
            // CreateDirectory does nothing if the folder already exists. It runs before the write
            // so the first picture of a database or kind does not fail on a missing folder.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
            // An existing file with the same name is overwritten. Non-Base64 input throws
            // FormatException before anything is written.
            File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Convert.FromBase64String(image));
            return new List<object> { file };
        }

        /// <summary>
        /// True when the user sees every user's data (an administrator in Users).
        /// </summary>
        public bool IsFilterManVisitor(string dbName, string userId)
        {
            // Rows[0][0] is the count from the single result row. Any matching row with Admin=1
            // makes the result true.
            return Convert.ToInt32(DbHelperFactory.GetDbHelper(dbName).GetDataTable("select count(1) from [Users] where loginid=@p0 and Admin=1", userId).Rows[0][0]) > 0;
        }

        /// <summary>
        /// The condition that keeps the rows of table whose owner (column) the user may see: the user, those
        /// the user leads, everyone for an administrator; rows without an owner are kept.
        /// </summary>
        public string writestrStr(string userId, string column, string table)
        {
            // Doubling apostrophes keeps the user id inside the N'...' literal, and a null id
            // becomes an empty string. For example, userId "o'neil" with table T and column Owner
            // gives [T].[Owner]=N'o''neil'. The table and column names are placed inside brackets
            // as given.
            string user = (userId ?? "").Replace("'", "''");
            return string.Format("([{0}].[{1}] is null or [{0}].[{1}]=N'{2}' or [{0}].[{1}] in (select userid from [Org_User] where leaderid=N'{2}') or exists (select 1 from [Users] where loginid=N'{2}' and Admin=1))", table, column, user);
        }

        /// <summary>
        /// Sorts in place by creation time, oldest first. Entries created at the same moment keep
        /// no guaranteed order.
        /// </summary>
        private void SortAsFolderName(ref DirectoryInfo[] dirs)
        {
            Array.Sort(dirs, delegate (DirectoryInfo x, DirectoryInfo y)
            {
                return x.CreationTime.CompareTo(y.CreationTime);
            });
        }

        private string Trim(string zifu)
        {
            // Characters are removed everywhere in the string, not just at the ends, so "a b\tc"
            // becomes "abc". A null argument throws NullReferenceException.
            return zifu
            .Replace("\r\n", "")
            .Replace("\n", "")
            .Replace("\r", "")
            .Replace("\t", "")
            .Replace("'", "")
            .Replace("\f", "")
            .Replace("\v", "")
            .Replace("\x0085", "")
            .Replace("\x2028", "")
            .Replace("\x2029", "")
            .Replace("\x00A0", "")
            .Replace("\x1680", "")
            .Replace("\x180E", "")
            .Replace("\x2000", "")
            .Replace("\x2001", "")
            .Replace("\x2002", "")
            .Replace("\x2003", "")
            .Replace("\x2004", "")
            .Replace("\x2005", "")
            .Replace("\x2006", "")
            .Replace("\x2007", "")
            .Replace("\x2008", "")
            .Replace(@"\", "")
            .Replace("\x2009", "")
            .Replace("\x0020", "")
            .Replace("\x3000", "");
        }

        /// <summary>
        /// Reads only the first row and turns every value into a string, so a DBNull value becomes
        /// "". A table with no rows gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, object> GetDtFind(DataTable dt)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    dic.Add(dt.Columns[i].ToString(), dt.Rows[0][i].ToString());
                }
            }

            return dic;
        }

        public static void NetLog(string Type, string[] Txts)
        {
            try
            {
                // "RalmevelDatabaseLog" is the only type handled. Any other Type is ignored.
                switch (Type)
                {
                    case "RalmevelDatabaseLog":
                        RalmevelDatabaseLog(Txts);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }

        }

        private static void RalmevelDatabaseLog(string[] Txts)
        {
            // Turns a null Txts[3] into "". Txts must hold at least six items because items 2 and
            // 5 are read below.
            Txts[3] = string.IsNullOrEmpty(Txts[3]) ? "" : Txts[3];

            StringBuilder sb = new StringBuilder();

            string Src = "Files.Log";

            // The three parts are appended with no separator between them, so they end up on one
            // line.
            sb.Append("数据库路径：" + Txts[2].ToString());
            sb.Append("执行语句时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.Append("执行SQL语句：" + Txts[5].ToString());

            ImageQueryService.WriteLog(Src, sb.ToString());
        }

        private static void WriteLog(string FillName, string Txt)
        {
            string path = string.Empty;

            StringBuilder sb = new StringBuilder();

            // Log files live in data\SQLCompact under the application base directory, which is
            // created on first use.
            path = System.AppDomain.CurrentDomain.BaseDirectory + @"data\SQLCompact";

            if (!Directory.Exists(path))
            {
                DirectoryInfo dirI = Directory.CreateDirectory(path);
            }

            path = path + @"\" + FillName + "";

            // If the file was last written on an earlier calendar day, it is deleted before
            // appending. For example, a file last written on day 1 and appended to on day 2 starts
            // empty again, so it only holds today's entries.
            if (File.Exists(path))
            {
                DateTime dt1 = new FileInfo(path).LastWriteTime;
                string dt11 = dt1.ToString("yyyyMMdd");

                DateTime dt2 = DateTime.Now;
                string dt22 = dt2.ToString("yyyyMMdd");
                if (!dt11.Equals(dt22))
                {
                    File.Delete(path);
                }
            }

            sb.Append(Txt);
            // Each entry ends with a space and CRLF, so later appends start on a new line.
            sb.Append(" \r\n");

            File.AppendAllText(path, sb.ToString());
        }

        public static string GetRandom()
        {
            try
            {
                // The seed is the current millisecond (0 to 999), so calls made within the same
                // millisecond return the same number.
                System.Random ro = new Random(DateTime.Now.Millisecond);
                // The upper bound is exclusive, so the result is between "1" and "99".
                int r = ro.Next(1, 100);
                return r.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        public static string GetTimeStamp()
        {
            try
            {
                DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // Moving the epoch to local time before subtracting from local now gives
                // milliseconds since 1970-01-01 UTC. For example, one second after the epoch gives
                // "1000".
                DateTime ddt = dt.ToLocalTime();
                TimeSpan diff = DateTime.Now - ddt;
                long timeStamp = (long)diff.TotalMilliseconds;
                return timeStamp.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        public static string QuSig(params string[] key)
        {
            // The keys are combined by Global.QuSign with an empty first argument, and that result
            // is passed through Global.MD5SignType.
            string sb = Global.QuSign("", key); ;
            return Global.MD5SignType(sb);
        }

        public bool IsBelratorAdmin(string DBName, string loginid)
        {
            // Apostrophes are doubled to keep loginid inside the quotes. A null loginid is
            // formatted as an empty string, giving loginid = ''.
            string sql1 = string.Format("select Admin from Users where loginid = '{0}' and Admin = 1;",
                                        loginid == null ? null : loginid.Replace("'", "''"));

            // Returns true when any row matches, meaning the login has Admin = 1 in the given
            // database.
            return DbHelperFactory.GetDbHelperSQL(DBName).Query(sql1).Tables[0].Rows.Count > 0;
        }
        #endregion
    }
}
