/*
 * Provides helper members for a script-enabled ASP.NET web service class. They strip or rewrite
 * characters in input strings, normalize numeric text, turn an object list into a DataTable by
 * reflection, and append timestamped text to a per-day log file. A bill check combines an approver
 * permission check with an index query and reports the outcome through two ref strings. The only
 * shared state is the static lock object that serializes log writes across service instances.
 */
using BLL.Interface;
using Model.JsonClass;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services;
namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        public AndroidWebSevice()
        {
        }
        /// <summary>
        /// Static so that every service instance, one per request, takes the same lock and log
        /// writes never interleave in the shared daily file.
        /// </summary>
        private static readonly object LogLock = new object();
        /// <summary>
        /// 数据过滤
        /// </summary>
        /// <param name="Val"></param>
        /// <returns></returns>
        private string FilterVal(string Val)
        {
            // Null and empty input both come back as an empty string, so callers never receive
            // null.
            if (Val == null) return string.Empty;
            if (string.Equals(Val, string.Empty)) return string.Empty;
            var v = Val;
            // Single quotes and percent signs are dropped outright, e.g. "50%'" becomes "50".
            v = v.Replace("'", "");
            v = v.Replace("%", "");
            v = v.Replace("<", "<");
            v = v.Replace(">", ">");

            v = v.Replace("\n", "\n");
            v = v.Replace("\n\n", "\n\n");
            v = v.Replace("\n\n\n", "\n\n\n");
            // A run of four newlines becomes a single "<br>" tag.
            v = v.Replace("\n\n\n\n", "<br>");
            v = v.Replace("\n\n\n\n\n", "<br>");
            v = v.Replace("\n\n\n\n\n\n", "<br>");
            // Each single space is turned into two &nbsp; entities, so "a b" becomes
            // "a&nbsp;&nbsp;b".
            v = v.Replace(" ", "&nbsp;&nbsp;");
            v = v.Replace("  ", "&nbsp;&nbsp;");
            v = v.Replace("   ", "&nbsp;&nbsp;&nbsp;");
            v = v.Replace("    ", "&nbsp;&nbsp;&nbsp;&nbsp;");
            // The character 和, commas and backslashes are removed completely.
            v = v.Replace("和", "");
            v = v.Replace(",", "");
            v = v.Replace("\\", "");
            return v;
        }

        public static string GetMath(string m)
        {
            // Null or empty input is treated as zero.
            if (string.IsNullOrEmpty(m))
            {
                return "0";
            }
            else if (m.ToCharArray().Contains(Convert.ToChar("%")) == true)
            {
                // Text containing a percent sign is returned unchanged, so "12%" stays "12%".
                return m;
            }
            else
            {
                // Other text is parsed as a double and then converted to decimal, so "1.50" comes
                // back as "1.5"; text that is not numeric makes double.Parse throw.
                decimal c = Convert.ToDecimal(double.Parse(m));
                return c.ToString();
            }
        }

        public static DataTable ToDataTable(IList list)
        {
            DataTable result = new DataTable();
            // An empty list gives a table with no columns and no rows.
            if (list.Count > 0)
            {
                // The column set comes only from the first item's public properties, so every
                // later item is read through those same PropertyInfo objects.
                PropertyInfo[] propertys = list[0].GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    // Nullable property types are unwrapped, because DataTable columns cannot have
                    // a Nullable<T> type; null values are stored as DBNull.
                    result.Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                }
                for (int i = 0; i < list.Count; i++)
                {
                    ArrayList tempList = new ArrayList();
                    foreach (PropertyInfo pi in propertys)
                    {
                        object obj = pi.GetValue(list[i], null);
                        tempList.Add(obj);
                    }
                    object[] array = tempList.ToArray();
                    // With acceptChanges set to true, each loaded row is committed as Unchanged
                    // instead of being marked Added.
                    result.LoadDataRow(array, true);
                }
            }
            return result;
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="content"></param>
        internal void WriteLog(bool firstflag, string content)
        {
            DateTime now = DateTime.Now;
            string logPath = Common.WLTGJ.CommonBase.LogPath;

            // One file per day, named by the log path plus yyyyMMdd, e.g. 20240105.txt.
            string LogFileName = logPath + now.ToString("yyyyMMdd") + ".txt";
            StringBuilder sb = new StringBuilder();
            StreamWriter sw;

            lock (LogLock)
            try
            {
                if (!File.Exists(LogFileName))
                {
                    // A new file gets a timestamp prefix with no trailing newline, whatever
                    // firstflag is.
                    sw = File.CreateText(LogFileName);

                    sb.Append(now.ToString() + "_" + content);
                    sw.Write(sb.ToString()); sw.Flush(); sw.Close(); sw.Dispose();
                    sw = null; sb = null;
                }
                else
                {
                    //如果存在则打开该文件
                    if (firstflag)
                    {

                        // firstflag prefixes the timestamp; otherwise the content is written as a
                        // continuation line without one.
                        sb.Append(now.ToString() + "_" + content);
                        sb.Append("\r\n");
                    }
                    else
                    {
                        sb.Append(content);
                        sb.Append("\r\n");
                    }

                    //实例化流操作                 
                    sw = File.AppendText(LogFileName);

                    //如果指定了路径,这写入文件
                    if (LogFileName != null)
                    {
                        // WriteLine adds its own line break after the "\r\n" already appended, so
                        // each entry is followed by a blank line.
                        sw.WriteLine(sb.ToString());
                        sw.Flush();
                    }

                    sw.Close();
                    sw.Dispose();
                    sw = null;
                    sb = null;
                }
            }
            catch (Exception exu1)
            {
                // Any I/O failure is rethrown to the caller and is not swallowed.
                throw exu1;
            }

        }

        /// <summary>
        /// 单据检查
        /// </summary>
        /// <param name="back"></param>
        /// <param name="Msg"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        private bool Bill_Index_Audit(RootObject back, ref string Msg, ref string Error)
        {
            var falg = false;
            SubmitBill suBill = new SubmitBill();
            GetApproved get = new GetApproved();
            //优先检测审批人是否有审批权限
            var checkAppr = get.CheckAppr(back.AccountID, back.Ext, back.Ty1.ToString());
            // When the approver lacks permission, the method returns false and leaves Msg and
            // Error as the caller passed them.
            if (checkAppr == true)
            {
                DataTable datadt = suBill.IndexCheck(back.Ext, "查询", back.Pwd, back.AccountID);
                if (datadt.Rows.Count > 0)
                {
                    // Column 3 of the first row carries the verdict: the exact text "true" passes,
                    // and any other text is passed back as Error.
                    if (string.Equals(datadt.Rows[0][3].ToString(), "true"))
                    {
                        if (checkAppr == true)
                        {
                            falg = true;
                            Msg = "401";
                            Error = "401";
                        }
                    }
                    else
                    {

                        Msg = "400";
                        Error = datadt.Rows[0][3].ToString();

                    }
                }
                else
                {
                    // An empty result sets both outputs to "400".
                    Msg = "400";
                    Error = "400";
                }
            }
            // Returns true only when both the permission check and the index check pass, and in
            // that case Msg and Error are both "401".
            return falg;
        }



    }
}
