/*
 * Reads and updates document-style rows, bill images and rest days. Each method builds one SQL
 * string and runs it through DbHelperSQL on the connection string for the given database name.
 * Single values pass through SqlText, and comma-separated inputs become quoted IN lists through
 * SqlInList. Write methods return either the count from exesql or whether that count is above
 * zero.
 */
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40:BaseWEBEditionName
    {
        #region 基础档案
        public override DataTable GetTableSetAll(string DbName)
        {
            var sql = "select * from ATTableType ";
            return DbHelperSQL.dt(DbHelperSQL.ConnectionString(DbName), sql);
        }
        #endregion

        #region 单据样式
        /// <summary>
        /// 保存单据样式的上移下移
        /// </summary>
        public override bool TabSetMove(string Num,string Sort,string Numon,string Sorton,string DBName)
        {
            bool canMove;
            // All four values must be non-empty; otherwise no SQL runs and the move reports false.
            if(!string.IsNullOrEmpty(Num)&&!string.IsNullOrEmpty(Sort)&&!string.IsNullOrEmpty(Numon)&&!string.IsNullOrEmpty(Sorton))
            {
                canMove = true;
            } else
            {
                canMove = false;
            }
            if(canMove)
            {
                // The moved row gets Sort minus one and its neighbour Sorton plus one, so Sort "5"
                // and Sorton "4" become 4 and 5 and the two swap places. int.Parse throws if
                // either sort value is not a whole number.
                var sql = "update ATTableType set Sort='" + (int.Parse(Sort) - 1) + "' where Num='" + SqlText(Num) + "'";
                sql += (";update ATTableType set Sort='" + (int.Parse(Sorton) + 1) + "' where Num='" + SqlText(Numon) + "'");
                // Both updates go in one batch, and the method returns true when the count
                // reported for it is above zero.
                return DbHelperSQL.exesql(DbHelperSQL.ConnectionString(DBName), sql) > 0 ? true : false;
            }else
            {
                return false;
            }
        }
        #endregion

        #region 自定义单据样式，设置隐藏
        /// <summary>
        /// 自定义单据样式，设置隐藏
        /// </summary>
        public override bool UpdatSetIsHide(string isHide,string BillName,string DBName)
        {
            // Every row sharing this BillName gets the same isHide value.
            var sql = string.Format("update ATTableType set isHide='{0}' where BillName='{1}'",SqlText(isHide), SqlText(BillName));
            return DbHelperSQL.exesql(DbHelperSQL.ConnectionString(DBName), sql) > 0 ? true : false;
        }
        #endregion

        #region 看图管理
        /// <summary>
        /// 获取看图管理的图片
        /// </summary>
        public override DataTable ImageViewShow(string Billid,string typeName,string DBName)
        {
            string typefun = string.Empty;
            // The typeName filter is added only when typeName is non-empty; otherwise all images
            // of the listed bills are returned.
            if (!string.IsNullOrEmpty(typeName))
            { typefun = " and typeName in(" + SqlInList(typeName) + ")"; }
            string[] sqlStr = { "select Image from ImageFile where Billid in(", SqlInList(Billid), ")", typefun, "" };
            var sql = string.Concat(sqlStr);

            return DbHelperSQL.dt(DbHelperSQL.ConnectionString(DBName), sql);
        }
        #endregion

        #region 休息日期保存
        /// <summary>
        /// 保存休息日期
        /// </summary>
        public override int SaveHoliday(string KaoqinDate, string type, string DBName)
        {
            string[] sqlStr1 = { "insert into aaHoliday(KaoqinDate,Type,Flag)values('", SqlText(KaoqinDate), "','", SqlText(type), "',0)" };
            var sql = string.Concat(sqlStr1);

            // The log insert repeats the date and type and adds the current local time as
            // yyyy-MM-dd HH:mm:ss. Both inserts run as one batch, and the returned count covers
            // that batch.
            string[] sqlStr2 = { sql, ";insert into aaHolidayLog(KaoqinDate,Type,CreateTime)values('", SqlText(KaoqinDate), "','", SqlText(type), "','", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "')" };
            string sql_all = string.Concat(sqlStr2);

            return DbHelperSQL.exesql(DbHelperSQL.ConnectionString(DBName), sql_all);
        }
        #endregion

        #region 获取休息日列表
        /// <summary>
        /// 获取休息日列表
        /// </summary>
        public override DataTable GetHolidayList(string aType,string teamid,string DBName)
        {
            // Rows are filtered by matching the type column against the teamid list, newest date
            // first.
            var sql = string.Format("select * from aaHoliday where type in({0}) order by kaoqinDate desc", SqlInList(teamid));
            return DbHelperSQL.dt(DbHelperSQL.ConnectionString(DBName), sql);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public override int DelHolidayData(string num, string DBName)
        {
            // num is a comma-separated list of kaoqinDate values, and every row with one of those
            // dates is deleted.
            var sql = "delete from aaHoliday where kaoqinDate in(" + SqlInList(num) + ")";
            return DbHelperSQL.exesql(DbHelperSQL.ConnectionString(DBName), sql);
        }
        #endregion


        /// <summary>
        /// Null becomes a single empty quoted item. Otherwise each comma-separated part is trimmed,
        /// stripped of outer single quotes, trimmed again, passed through SqlText and wrapped in
        /// quotes. For example, a, 'b' yields the parts a and b.
        /// </summary>
        private static string SqlInList(string value)
        {
            if (value == null) return "''";
            return string.Join(",", value.Split(',').Select(v => "'" + SqlText(v.Trim().Trim('\'').Trim()) + "'").ToArray());
        }
    }
}
