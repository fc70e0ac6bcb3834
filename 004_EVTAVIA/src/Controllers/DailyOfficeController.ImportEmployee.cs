/*
 * Handles daily-office requests: it deletes address-book entries and public messages, runs a
 * string built from posted mail-list ids, and returns a paged, searchable list of the logged-on
 * user's public messages. Each action builds SQL text from request values passed through
 * EscapeSql, runs it through DbHelperSQL or DALHelper, and wraps the result or any caught
 * exception in a Jsonp response. GetPYString and GetPYChar turn a string into letters and keep
 * printable ASCII as it is.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using WlgjCommon;
using Newtonsoft.Json;
using Model;
using DBUtility;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Xml.Linq;
using System.Web;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 发送消息给公司员工
    /// </summary>
    public partial class DailyOfficeController : BaseController
    {
        #region 通讯录中删除参与人
        public ActionResult DelMailList()
        {
            try
            {
                // The id is taken from Request.Params. Its single quotes are doubled before it
                // goes inside the quoted literal. Zero affected rows, which includes an unknown
                // id, gives the failure message rather than an error.
                if (new DbHelperSQL(this.ConnectionString).ExecuteSql("delete from TB_DailyMailList where MAILLISTID = '" + EscapeSql(Request.Params["id"]) + "'") > 0)
                {
                    return Jsonp("删除成功");
                }
                return Jsonp("删除失败，详情请参考日志");
            }
            catch (Exception ex)
            {
                // Any exception, including a database error, becomes an error payload instead of
                // propagating.
                return Jsonp(AjaxResultBase.Error(ex));
            }
        }

        public ActionResult ImportEmployee()
        {
            try
            {
                // The whole body is read as JSON. The cast throws when the body is not a JSON
                // object, and the catch below reports that.
                StreamReader sr = new StreamReader(Request.InputStream);
                string myString = sr.ReadToEnd();
                JObject objJsonTsst = (JObject)JsonConvert.DeserializeObject(myString);
                string sqlStr = "";

                // Joins each ainfo entry's maillistid with commas and no trailing comma, e.g. ids
                // 7 and 9 give "7,9". A missing maillistid in a non-final entry leaves an empty
                // slot between commas.
                for (int i = 0; i < objJsonTsst["ainfo"].Count(); i++)
                {
                    if (i == objJsonTsst["ainfo"].Count() - 1)
                    {

                        sqlStr += EscapeSql(objJsonTsst["ainfo"][i]["maillistid"]?.ToString()) ?? string.Empty;

                    }
                    else
                    {

                        sqlStr += EscapeSql(objJsonTsst["ainfo"][i]["maillistid"]?.ToString()) + ",";
                    }
                }

                // The joined text is the whole command, and a positive affected-row count is
                // reported as success.
                if (DALHelper.ExecuteSql(sqlStr) > 0)
                {
                    return Jsonp("同步成功");
                }
                return Jsonp("同步失败");
            }
            catch (Exception ex)
            {
                return Jsonp(AjaxResultBase.Error(ex));
            }


        }

        /// <summary>
        ///  获取汉字拼音首字母 string
        /// </summary>
        /// <param name="str">汉字字符串</param>
        /// <returns>拼音首字母</returns>
        public string GetPYString(string str)
        {
            string r = string.Empty;
            string tempstr = str;
            // Characters from space to tilde are copied unchanged, and every other character
            // becomes the one letter from GetPYChar. A null str throws at Length.
            for (int i = 0; i < tempstr.Length; i++)
            {
                char obj = tempstr[i];
                if (obj >= ' ' && obj <= '~')
                {
                    r += obj.ToString();
                }
                else
                {
                    r += GetPYChar(obj.ToString());
                }
            }
            return r;
        }

        /// <summary>
        ///  取单个字符的拼音首字母 string
        /// </summary>
        /// <param name="c">单个字符</param>
        /// <returns>拼音首字母</returns>
        public string GetPYChar(string c)
        {
            byte[] bytes = new byte[2];
            // Encoding.Default is the machine's ANSI code page, so the bytes, and the letter,
            // depend on server settings.
            bytes = Encoding.Default.GetBytes(c);

            // The first two bytes are read as a big-endian number and tested against ascending
            // thresholds, and the first threshold it is below picks the letter. For example, 45300
            // passes 45253 but not 45761, so it returns "B". Values at or above the last threshold
            // fall through to "A".
            int i = bytes[0] * 256 + bytes[1];
            // The first two checks both return "A", so anything below 45253 maps to "A".
            if (i < 45217)
            {
                return "A";
            }
            if (i < 45253)
            {
                return "A";
            }
            if (i < 45761)
            {
                return "B";
            }

            if (i < 46318)
            {
                return "C";
            }
            if (i < 46826)
            {
                return "D";
            }
            if (i < 47010)
            {
                return "E";
            }
            if (i < 47297)
            {
                return "F";
            }
            if (i < 47614)
            {
                return "G";
            }
            if (i < 48119)
            {
                return "H";
            }
            if (i < 49062)
            {
                return "J";
            }
            if (i < 49324)
            {
                return "K";
            }
            if (i < 49896)
            {
                return "L";
            }
            if (i < 50371)
            {
                return "M";
            }
            if (i < 50614)
            {
                return "N";
            }
            if (i < 50622)
            {
                return "O";
            }
            if (i < 50906)
            {
                return "P";
            }
            if (i < 51387)
            {
                return "Q";
            }
            if (i < 51446)
            {
                return "R";
            }
            if (i < 52218)
            {
                return "S";
            }
            if (i < 52698)
            {
                return "T";
            }
            if (i < 52980)
            {
                return "W";
            }
            if (i < 53689)
            {
                return "X";
            }
            if (i < 54481)
            {
                return "Y";
            }
            if (i < 55290)
            {
                return "Z";
            }
            return "A";
        }
        #endregion

        #region 公告及消息

        /// <summary>
        ///  公告及消息
        /// </summary>
        public ViewResult NotificationMessage()
        {
            return View();
        }

        /// <summary>
        ///  获取公共信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetMessageNotice(int page, int pagesize)
        {

            try
            {
                #region 搜索条件
                // When searchinput is present, str becomes an extra AND clause that matches the
                // text anywhere in TitleName or Description. Otherwise str stays empty and no
                // filter is added.
                string str = "";
                if (!string.IsNullOrEmpty(Request.Params["searchinput"]))
                {
                    string[] strs = new string[5];
                    strs[0] = " and ( a.TitleName like '%";
                    strs[1] = EscapeSql(Request.Params["searchinput"]);
                    strs[2] = "%' or a.Description like '%";
                    strs[3] = EscapeSql(Request.Params["searchinput"]);
                    strs[4] = "%')";
                    str = string.Concat(strs);
                }
                #endregion

                DbHelperSQL dbHelper = new DbHelperSQL(this.ConnectionString);
                // Numbers the user's messages newest PUBLICDATE first and takes TOP pagesize rows
                // after (page - 1) * pagesize. For example, page 3 with pagesize 10 skips 20 rows
                // and returns rows 21 to 30. A non-zero INITIAL shows as a check mark.
                string sqlFormat = "SELECT TOP {0} * FROM (SELECT ROW_NUMBER() OVER (ORDER BY a.PUBLICDATE DESC) AS RowNumber, a.* FROM (SELECT DC_CITYID,DC_UNITID,PUBLICID,TITLENAME,DEPARTMENTID,DESCRIPTION,CREATEDATE,CREATOR,FJ,ENCLOSURE,PUBLICDATE,(CASE INITIAL WHEN 0 THEN  '' ELSE '√'  END)   INITIAL,REMOVECOUNT,level,(CASE INITIAL WHEN 0 THEN  '' ELSE '√'  END)  AS INITIAL1 FROM dbo.TB_DailyPublicMessage   WHERE dc_userid='{3}') as a WHERE 1=1  {1}) as t WHERE t.RowNumber > ({2} - 1) * {0}";
                object[] args = new object[4];
                args[0] = pagesize;
                args[1] = str;
                args[2] = page;
                args[3] = this.LogOnUserId();
                var dt = dbHelper.Query(string.Format(sqlFormat, args)).Tables[0];


                var ajaxTableResult = new AjaxTableResult<object>();
                ajaxTableResult.rows = dt;
                // hasNext is always false. records counts the same filtered set without paging, so
                // both queries must keep the same WHERE text.
                ajaxTableResult.hasNext = false;
                ajaxTableResult.records = (int)new DbHelperSQL(this.ConnectionString).GetSingle(string.Format("SELECT count(0) FROM (SELECT DC_CITYID,DC_UNITID,PUBLICID,TITLENAME,DEPARTMENTID,DESCRIPTION,CREATEDATE,CREATOR,FJ,ENCLOSURE,PUBLICDATE,(CASE INITIAL WHEN 0 THEN  '' ELSE '√'  END)   INITIAL,REMOVECOUNT,level,(CASE INITIAL WHEN 0 THEN  '' ELSE '√'  END)  AS INITIAL1 FROM dbo.TB_DailyPublicMessage   WHERE dc_userid='{1}') as a WHERE 1=1  {0}", str, this.LogOnUserId()));
                return Jsonp(AjaxResultBase.Success(ajaxTableResult));
            }
            catch (Exception ex)
            {
                return Jsonp(AjaxResultBase.Error(ex));
            }

        }

        #endregion



        #region 删除消息

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <returns></returns>
        public ActionResult DelMessage()
        {
            try
            {
                StreamReader sr = new StreamReader(Request.InputStream);
                string myString = sr.ReadToEnd();
                JObject objJsonTsst = (JObject)JsonConvert.DeserializeObject(myString);
                string sql = "";
                // Builds a quoted, comma-separated list from pupliId, e.g. ["a","b"] gives " 'a',
                // 'b' ".
                for (int i = 0; i < objJsonTsst["pupliId"].Count(); i++)
                {
                    if (i == objJsonTsst["pupliId"].Count() - 1)
                    {

                        sql += " '" + EscapeSql(objJsonTsst["pupliId"][i]?.ToString()) + "' ";
                    }
                    else
                    {
                        sql += " '" + EscapeSql(objJsonTsst["pupliId"][i]?.ToString()) + "', ";

                    }
                }
                // Appends an empty-string member to the IN list.
                sql += ",''";
                // Both deletes run in one command: messages by PUBLICID, and TB_DailyStatus rows
                // whose NUMBER is in the same list. Success depends on the count ExecuteSql
                // returns.
                if (new DbHelperSQL(this.ConnectionString).ExecuteSql(string.Format("delete p from Tb_DailyPublicMessage p where p.PUBLICID in ({0})" + @"
                        delete from s  from TB_DailyStatus s where NUMBER in ({0})", sql)) > 0)
                {
                    return Jsonp("删除成功");
                }
                return Jsonp("删除失败，详情请参考日志");
            }
            catch (Exception ex)
            {
                return Jsonp(AjaxResultBase.Error(ex));
            }

        }

        #endregion

        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted SQL literal, e.g. it's
        /// becomes it''s. A null value passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
