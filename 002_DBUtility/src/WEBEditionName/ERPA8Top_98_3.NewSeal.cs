/*
 * Builds SQL command text for a product's weekly new-arrival image, album and wall records and
 * runs it against the database named by DBName. Each method joins fragments fetched from
 * StringTable by numeric key with caller values, which are escaped by SqlLiteral or normalised by
 * SqlInteger. The write methods pass imageBytes alongside the text to ExecuteSql and return its
 * integer result. The read methods add a ptypeid-based filter only when CommonDB.NoHasText returns
 * a non-empty string, and return the first table of the query result.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using Support;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 98_31 Top
    /// </summary>
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 每周上新（添加）
        /// </summary>
        /// <param name="url">图片路径</param>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="nub">排序编号</param>
        /// <param name="imageBytes">图片数据流</param>
        /// <param name="DBName">ERP连接字符</param>
        public override int NewSeal(string url,string ptypeid,string nub, byte[] imageBytes, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The timestamp is local time, written as text in a pattern that also comes from
            // StringTable.
            string[] Par = new string[] { StringTable.GetString(376863), SqlLiteral(url), StringTable.GetString(190214), SqlLiteral(ptypeid), StringTable.GetString(190214), SqlLiteral(nub), StringTable.GetString(377045), DateTime.Now.ToString(StringTable.GetString(27576)), StringTable.GetString(90400) };
            // Unlike the other methods, this one passes the joined text through string.Format with
            // no arguments. Any brace in it, including one inside url, ptypeid or nub, is read as
            // format syntax: a doubled brace becomes a single one, and a lone brace makes Format
            // throw.
            strSql.Append(string.Format(string.Concat(Par)));
            return MyDatabaseService.Instance(DBName).ExecuteSql(strSql.ToString(), imageBytes);
        }

        /// <summary>
        /// 每周上新（修改）
        /// </summary>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="nub">排序编号</param>
        /// <param name="imageBytes">图片数据流</param>
        /// <param name="DBName">ERP连接字符</param>
        public override int UpdateCommoditiesImages(string ptypeid, string nub, byte[] imageBytes, string DBName)
        {
            int result = 0;
            StringBuilder strSql = new StringBuilder();
            // ptypeid and nub are escaped, so a value such as O'Neil is written as O''Neil inside
            // the text.
            string[] Par = new string[] { StringTable.GetString(377066), SqlLiteral(ptypeid), StringTable.GetString(377193), SqlLiteral(nub), StringTable.GetString(1928) };
            strSql.Append(string.Concat(Par));
            result = MyDatabaseService.Instance(DBName).ExecuteSql(strSql.ToString(), imageBytes);
            return result;
        }

        /// <summary>
        /// 每周上新（每周添加图册）
        /// </summary>
        /// <param name="url">图片路径</param>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="imageBytes">图片数据流</param>
        /// <param name="DBName">ERP连接字符</param>
        public override int NewCommoditiesPhotoes(string url, string ptypeid, byte[] imageBytes, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // ptypeid is inserted at several points across all three fragment groups.
            string[] Par = new string[] { StringTable.GetString(377224), SqlLiteral(ptypeid), StringTable.GetString(377331), SqlLiteral(ptypeid), StringTable.GetString(190322) };
            strSql.Append(string.Concat(Par));
            // This group, the one before it and the one after are appended into one command text
            // and sent in a single ExecuteSql call.
            strSql.Append(string.Concat(StringTable.GetString(377469), SqlLiteral(ptypeid), StringTable.GetString(189262)));
            string[] ParLine = new string[] { StringTable.GetString(377611), SqlLiteral(url), StringTable.GetString(190214), SqlLiteral(ptypeid), StringTable.GetString(377785), DateTime.Now.ToString(StringTable.GetString(27576)), StringTable.GetString(90400) };
            strSql.Append(string.Concat(ParLine));
            return MyDatabaseService.Instance(DBName).ExecuteSql(strSql.ToString(), imageBytes);
        }

        /// <summary>
        /// 获取该条每周上新中图册列表
        /// </summary>
        /// <param name="numcount">获取前几个</param>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="DBName">ERP连接字符</param>
        public override DataTable GetPhotosList(string numcount, string ptypeid, string DBName)
        {
            DataTable dt = new DataTable();
            StringBuilder strNum = new StringBuilder();
            // ptypeid must not be null, since ToString on null throws. When NoHasText returns an
            // empty string, strNum stays empty and the query runs with only the outer fragments.
            // In that case numcount is never parsed.
            if (CommonDB.NoHasText(ptypeid.ToString()) != "")
            {
                string[] Par = new string[] { StringTable.GetString(377814), SqlLiteral(ptypeid), StringTable.GetString(376662), SqlInteger(numcount), StringTable.GetString(1928) };
                strNum.Append(string.Concat(Par));
            }
            StringBuilder strSql = new StringBuilder();
            // The filter built above, or nothing, sits between a leading and a trailing fragment.
            strSql.Append(string.Concat(StringTable.GetString(377847), strNum?.ToString(), StringTable.GetString(377991)));
            return MyDatabaseService.Instance(DBName).Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取墙柜展示中图片
        /// </summary>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="DBName">ERP连接字符</param>
        public override DataTable GetPhotosWallList(string ptypeid, string DBName)
        {
            StringBuilder strNum = new StringBuilder();
            if (CommonDB.NoHasText(ptypeid.ToString()) != "")
            {
                // Unlike the other two readers, this filter takes no row count.
                strNum.Append(string.Concat(StringTable.GetString(377814), SqlLiteral(ptypeid), StringTable.GetString(7386)));
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Concat(StringTable.GetString(378026), strNum?.ToString(), StringTable.GetString(378244)));
            return MyDatabaseService.Instance(DBName).Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取图册展示中图片
        /// </summary>
        /// <param name="numcount">获取前几个</param>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="DBName">ERP连接字符</param>
        public override DataTable GetWallShowPhotoes(string numcount, string ptypeid, string DBName)
        {
            StringBuilder strNum = new StringBuilder();
            if (CommonDB.NoHasText(ptypeid.ToString()) != "")
            {
                // numcount goes through SqlInteger, so text that is not an integer throws here,
                // before any query runs.
                string[] Par = new string[] { StringTable.GetString(377814), SqlLiteral(ptypeid), StringTable.GetString(378283), SqlInteger(numcount), StringTable.GetString(7386) };
                strNum.Append(string.Concat(Par));
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Concat(StringTable.GetString(378316), strNum?.ToString(), StringTable.GetString(378702)));
            return MyDatabaseService.Instance(DBName).Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlLiteral(string value)
        {
            // Single quotes are doubled, so "a'b" becomes "a''b". Null is returned unchanged, and
            // string.Concat then treats it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将数量参数规范为整数文本
        /// </summary>
        private static string SqlInteger(string value)
        {
            // Parsing allows surrounding whitespace and a leading sign, so " 05" becomes "5" and
            // "-3" stays "-3". Non-numeric text throws FormatException, and a value outside the
            // Int32 range throws OverflowException.
            return int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
