/*
 * Keeps the attendance settings in the SQLite attendance_setting table of the database named by
 * DBName, treating the table as holding one settings row. Each write first counts the rows, then
 * inserts when the table is empty or updates otherwise. The count and the write are separate
 * calls, each building its own connection string from DBName. Every text value passes through
 * EscapeSqlText before it is spliced into the SQL string.
 */
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 考勤配置 周 上下班时间 外勤 是否拍照
        /// </summary>
        /// <param name="KaoqinWeeks"></param>
        /// <param name="KaoqinBeginTime"></param>
        /// <param name="KaoqinEndTime"></param>
        /// <param name="KaoqinLAteTime"></param>
        /// <param name="KaoqinLAteTime2"></param>
        /// <param name="KaoqinoverTime"></param>
        /// <param name="KaoqinoverTime2"></param>
        /// <param name="Kaoqincompanyaddress"></param>
        /// <param name="kaoqincompanylat"></param>
        /// <param name="Kaoqinrange"></param>
        /// <param name="ifPhoto"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool SaveAttendanceData(string KaoqinWeeks, string KaoqinBeginTime, string KaoqinEndTime, string KaoqinLAteTime, string KaoqinLAteTime2, string KaoqinoverTime, string KaoqinoverTime2, string Kaoqincompanyaddress, string kaoqincompanylat, string Kaoqinrange, string ifPhoto, string DBName)
        {
            bool isSave = false;
            string sql = "select count(*) from attendance_setting";
            DataTable kaoqinTable = DBHelperSQLite.Query(DBHelperSQLite.connectionStringLocalTransction(DBName), sql).Tables[0];
            // The count comes back as a cell object, so it is compared as text: "0" means no
            // settings exist yet and a new row is inserted.
            if (kaoqinTable.Rows[0][0].ToString() == "0")//保存
            {
                // The column list does not follow the parameter order (KaoqinBeginTime comes
                // ninth), so each value in this array must stay aligned with its column.
                // UpdateTime is stamped from the local clock as yyyy-MM-dd HH:mm:ss.
                string[] insert = { "insert into attendance_setting (KaoqinWeeks,KaoqinEndTime,KaoqinLAteTime,KaoqinLAteTime2,KaoqinoverTime,KaoqinoverTime2,Kaoqincompanyaddress,kaoqincompanylat,KaoqinBeginTime,UpdateTime,Kaoqinrange,ifPhoto)values ('", EscapeSqlText(KaoqinWeeks), "','", EscapeSqlText(KaoqinEndTime), "','", EscapeSqlText(KaoqinLAteTime), "','", EscapeSqlText(KaoqinLAteTime2), "','", EscapeSqlText(KaoqinoverTime), "','", EscapeSqlText(KaoqinoverTime2), "','", EscapeSqlText(Kaoqincompanyaddress), "','", EscapeSqlText(kaoqincompanylat), "','", EscapeSqlText(KaoqinBeginTime), "','", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "','", EscapeSqlText(Kaoqinrange), "','", EscapeSqlText(ifPhoto), "')" };
                string insertString = string.Concat(insert);
                // Success means at least one row was affected, so an insert that adds one row
                // returns true.
                isSave = DBHelperSQLite.Update(DBHelperSQLite.connectionStringLocalTransction(DBName), insertString) > 0 ? true : false;
            }
            else//修改
            {
                // The update has no WHERE clause, so it overwrites every row in the table. It also
                // refreshes UpdateTime.
                string[] updata = { "update attendance_setting set KaoqinWeeks='", EscapeSqlText(KaoqinWeeks), "',KaoqinEndTime='", EscapeSqlText(KaoqinEndTime), "',KaoqinLAteTime='", EscapeSqlText(KaoqinLAteTime), "',KaoqinLAteTime2='", EscapeSqlText(KaoqinLAteTime2), "',KaoqinoverTime='", EscapeSqlText(KaoqinoverTime), "',KaoqinoverTime2='", EscapeSqlText(KaoqinoverTime2), "',Kaoqincompanyaddress='", EscapeSqlText(Kaoqincompanyaddress), "',kaoqincompanylat='", EscapeSqlText(kaoqincompanylat), "',KaoqinBeginTime='", EscapeSqlText(KaoqinBeginTime), "',UpdateTime='", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "',Kaoqinrange='", EscapeSqlText(Kaoqinrange), "',ifPhoto='", EscapeSqlText(ifPhoto), "'" };
                string updateString = string.Concat(updata);
                isSave = DBHelperSQLite.Update(DBHelperSQLite.connectionStringLocalTransction(DBName), updateString) > 0 ? true : false;
            }
            return isSave;
        }

        public override bool UpdateLatitudeLongitude(string DBName, string lonLat)
        {
            string sql = "select count(*) from attendance_setting";
            string updateString = string.Empty;
            // The scalar count is unboxed straight to int before the greater-than-zero test.
            if ((int)DBHelperSQLite.GetSingle(DBHelperSQLite.connectionStringLocalTransction(DBName), sql) > 0)
            {
                // Only the coordinate column changes here; UpdateTime keeps its old value, unlike
                // the insert branch.
                updateString = string.Format("update attendance_setting set kaoqincompanylat='{0}'", EscapeSqlText(lonLat));
            }
            else
            {
                // A first-time insert fills only the coordinates and UpdateTime, leaving the other
                // setting columns to the table defaults.
                string insertSql = "insert into attendance_setting (kaoqincompanylat,UpdateTime) values ('{0}','{1}')";
                string jingweidu = EscapeSqlText(lonLat);
                updateString = string.Format(insertSql, jingweidu, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            return DBHelperSQLite.Update(DBHelperSQLite.connectionStringLocalTransction(DBName), updateString) > 0 ? true : false;
        }

        public override DataTable GetAttendanceSetting(string DBName)
        {
            string sql = "select * from attendance_setting";
            // Returns every column and row as the first table of the query result; an empty table
            // means nothing has been saved yet.
            return DBHelperSQLite.Query(DBHelperSQLite.connectionStringLocalTransction(DBName), sql).Tables[0];
        }

    }
}
