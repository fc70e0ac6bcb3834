/*
 * Keeps per-machine records in an install table up to date and posts JSON to a remote URL. Rows
 * are selected and updated by PCID, with an optional virtualname filter, and a stored pcid is
 * DES-decrypted under one of two keys. SQL strings are built by concatenation, with values passed
 * through EscapeSql first. The HTTP POST is a static helper, independent of the database methods.
 */
using System;
using System.Data;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// Register 的摘要说明
    /// </summary>
    public class Register
    {
        Install install = new Install();

        /// <summary>
        /// Shared by PCIDPass and PCIDServerPass, which differ only in the key they pass to
        /// Decrypt.
        /// </summary>
        DESEncrypt des = new DESEncrypt();

        public Register()
        {
            
        }

        /// <summary>
        /// 判断该机器是否该注册
        /// </summary>
        /// <returns></returns>
        public  bool IsRegistertab()
        {
            string strSql = "";
            string serverpcid = "Sgmain";

            DataTable dt1 = OleDb.GetDataSet(serverpcid).Tables[0];
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                // Gives true only when the first cell of the first row is the text "0". A null or
                // empty table, or any other value, gives false.
                if (dt1.Rows[0][0].ToString() == "0")
                {                    
                    return true;
                }
                else
                { 
                    return false;
                }
            }
            return false;

        }

        /// <summary>
        /// 获得序列号的数据
        /// </summary>
        /// <param name="PCID"></param>
        /// <param name="virtualname"></param>
        /// <returns></returns>
        public DataTable GetBelrator_Data(string PCID,string virtualname)
        {
            string strWhere = "";
            // A null or empty virtualname filters by PCID alone, so several rows can come back.
            if (!string.IsNullOrEmpty(virtualname))
            {
                strWhere = " and virtualname='" + EscapeSql(virtualname) + "'";
            }

            // A PCID of a'b becomes PCID='a''b' in the query.
            string strSql = "select * from install where PCID='" + EscapeSql(PCID) + "'" + strWhere;
            DataTable dt1 = OleDb.GetDataSet(strSql).Tables[0];
            return dt1;
        }

        /// <summary>
        /// 修改登录的时间和次数
        /// </summary>
        /// <param name="pcid"></param>
        /// <returns></returns>
        public bool UodateLoginDate(string pcid, string virtualname)
        {
            bool blean = false;
            string strWhere = "";
            if (!string.IsNullOrEmpty(virtualname))
            {
                strWhere = " and virtualname='" + EscapeSql(virtualname) + "'";
            }

            // logindate is used as a counter and grows by 1, while usedate takes the database
            // server's current time from getdate().
            string strSql = "update  install  set logindate=logindate+1,usedate=getdate() where PCID='" + EscapeSql(pcid) + "'" + strWhere;

            // True only if at least one row matched; no matching PCID gives false.
            blean = OleDb.ExecuteNonQuery(strSql) > 0 ? true : false;

            return blean;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubling each quote keeps the value inside the SQL literal. A null passes through,
            // and C# concatenation then yields an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获得PCID解密后的结果
        /// </summary>
        /// <returns></returns>
        public string PCIDPass(string virtualname)
        {
            Install ins = new Install();
            // Decrypts the pcid stored for this virtualname; the key differs from PCIDServerPass,
            // so each method only reads values encrypted under its own key.
            string pcid = des.Decrypt(ins.GetModel(virtualname).pcid, "110956");

            return pcid;
        }

        public string PCIDServerPass(string virtualname)
        {
            Install ins = new Install();
            string pcid = des.Decrypt(ins.GetModel(virtualname).pcid, "gh82pcidentify");

            return pcid;
        }
        /// <summary>
        /// 做一个HTTP POST请求
        /// </summary>
        /// <param name="strURL"></param>
        /// <param name="parJson"></param>
        /// <returns></returns>
        public static string PostRequser(string strURL, string parJson)
        {
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(strURL);

                #region 请求文件 

                request.Method = "POST";
                request.ContentType = "application/json;charset=utf-8";

                #endregion
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(parJson);
                // ContentLength is the UTF-8 byte count, which differs from the character count
                // for non-ASCII JSON, and must be set before the body is written.
                request.ContentLength = buffer.Length;
                using (System.IO.Stream stream = request.GetRequestStream())
                {
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Close();
                }
                System.Net.WebResponse response = request.GetResponse();
                string strcontent;
                using (System.IO.StreamReader readerres = new System.IO.StreamReader(response.GetResponseStream()))
                {
                    // The body is read as XML with external resource resolution turned off, and
                    // its text content becomes the result.
                    System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(readerres);
                    reader.XmlResolver = null;
                    System.Xml.XmlNodeType nType = reader.NodeType;
                    strcontent = reader.ReadString();
                    // Unwraps escaped JSON text: "{\"k\":1} loses its backslashes to become
                    // "{"k":1}, then the quote before the brace goes, giving {"k":1}.
                    strcontent = strcontent.Replace("\\", "");
                    strcontent = strcontent.Replace("\"{", "{");
                }

                response.Close();
                return strcontent;

            }
            catch (Exception ex)
            {
                // Any failure is logged with its message and an empty string is returned, the same
                // as an empty reply.
                Logger.WriteError("PostRequser", "远程信息获取错误，错误原因:", ex.Message);
            }

            return "";
        }
    }
}
