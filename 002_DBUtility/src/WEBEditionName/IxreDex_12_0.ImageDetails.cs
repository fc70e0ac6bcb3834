/*
 * Reads and deletes photo detail records in a SQLite database chosen by DbName. Each query method
 * picks a date column from a choice flag and fills five slots of the string array returned by
 * DBHelper.BuildInsertWhere: the detail table, that column, fixed fragments from DBHelper.ides21,
 * and an escaped filter value. DBHelper.BuildWhereString turns the array into text, which
 * SQLiteHelper runs against the connection for DbName. DeleteImage builds its condition from two
 * optional filters instead, and isHighModle reads a flag from the first settings row. Every value
 * a caller supplies is passed through EscapeSqlValue before it is placed in query text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SQLite;
using static DBUtility.Common;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 查询图片明细--客户
        /// </summary>
        public override DataTable GetImageByCusDETAIL(string BTYPEID, string choosetype, string DbName)
        {
            string dateType = "";
            // Only the exact string "1" selects the creation time column; any other value, null
            // included, falls through to the update time column.
            if (choosetype == "1")
            {
                dateType = "P.cREATETIME";
            }
            else
            {
                dateType = "P.UPDATETIME";
            }
            // Slots 0 to 4 are overwritten in order: detail table, date column, a fixed fragment,
            // the escaped customer id, then another fixed fragment. The array must therefore have
            // at least five elements.
            string[] intbn = DBHelper.BuildInsertWhere(DBHelper.ides21(58177));
            intbn[0] = C_phototable_detail;
            intbn[1] = dateType;
            intbn[2] = DBHelper.ides21(58211);
            // The id is escaped because it is inserted into the query text rather than bound as a
            // parameter.
            intbn[3] = EscapeSqlValue(BTYPEID);
            intbn[4] = DBHelper.ides21(58234);
            string wherestr = DBHelper.BuildWhereString(intbn);
            // The built string is the whole query text given to ExecuteDataTable.
            return SQLiteHelper.ExecuteDataTable(DBHelper.GetDataBaseConn(DbName), wherestr);
        }

        /// <summary>
        /// 查询图片明细--业务员
        /// </summary>
        public override DataTable GetImageByEmpDetail(string ETYPEID, string choosetype, string DbName)
        {
            string dateType = "";
            if (choosetype == "1")
            {
                dateType = "P.cREATETIME";
            }
            else
            {
                dateType = "P.UPDATETIME";
            }
            // Same slot layout as the customer query. Only the fragments read from ides21 differ,
            // so the filter applies to ETYPEID.
            string[] ssm = DBHelper.BuildInsertWhere(DBHelper.ides21(58256));
            ssm[0] = C_phototable_detail;
            ssm[1] = dateType;
            ssm[2] = DBHelper.ides21(58291);
            ssm[3] = EscapeSqlValue(ETYPEID);
            ssm[4] = DBHelper.ides21(58234);
            string wherestr = DBHelper.BuildWhereString(ssm);
            return SQLiteHelper.ExecuteDataTable(DBHelper.GetDataBaseConn(DbName), wherestr);
        }

        /// <summary>
        /// 查询图片明细--类型
        /// </summary>
        public override DataTable GetImageByTypeDetail(string TYPEID, string choosetype, string DbName)
        {
            string dateType = "";
            if (choosetype == "1")
            {
                dateType = "P.cREATETIME";
            }
            else
            {
                dateType = "P.UPDATETIME";
            }
            // Same five-slot layout. The fragments around the escaped TYPEID differ, including the
            // last one, which is not shared with the customer and employee queries.
            string[] pmp = DBHelper.BuildInsertWhere(DBHelper.ides21(58313));
            pmp[0] = C_phototable_detail;
            pmp[1] = dateType;
            pmp[2] = DBHelper.ides21(58344);
            pmp[3] = EscapeSqlValue(TYPEID);
            pmp[4] = DBHelper.ides21(58364);
            string wherestr = DBHelper.BuildWhereString(pmp);
            return SQLiteHelper.ExecuteDataTable(DBHelper.GetDataBaseConn(DbName), wherestr);
        }

        /// <summary>
        /// 根据日期查询图片明细
        /// </summary>
        public override DataTable GetImageByDateDetail(string Date, string choosetype, string DbName)
        {
            string dateType = "";
            if (choosetype == "1")
            {
                dateType = "P.cREATETIME";
            }
            else
            {
                dateType = "P.UPDATETIME";
            }
            string[] klk = DBHelper.BuildInsertWhere(DBHelper.ides21(58390));
            klk[0] = C_phototable_detail;
            klk[1] = dateType;
            klk[2] = DBHelper.ides21(58430);
            // The date is escaped and inserted as text; its format is not checked here.
            klk[3] = EscapeSqlValue(Date);
            klk[4] = DBHelper.ides21(58452);
            string wherestr = DBHelper.BuildWhereString(klk);
            return SQLiteHelper.ExecuteDataTable(DBHelper.GetDataBaseConn(DbName), wherestr);
        }

        /// <summary>
        /// 获取数据接口
        /// </summary>
        public override DataTable GetPhotoDetailDataUrl(string id, string dateType, string pagetype, string DbName)
        {
            string wherestr = string.Empty;
            // pagetype is compared with four strings from ides21. Each branch repeats the date
            // column choice from dateType and fills the same five slots with its own fragments
            // around the escaped id.
            if (pagetype == DBHelper.ides21(1237))
            {
                string dateType_time = "";
                if (dateType == "1")
                {
                    dateType_time = "P.cREATETIME";
                }
                else
                {
                    dateType_time = "P.UPDATETIME";
                }
                string[] adc = DBHelper.BuildInsertWhere(DBHelper.ides21(58473));
                adc[0] = C_phototable_detail;
                adc[1] = dateType_time;
                adc[2] = DBHelper.ides21(58508);
                adc[3] = EscapeSqlValue(id);
                adc[4] = DBHelper.ides21(58530);
                wherestr = DBHelper.BuildWhereString(adc);
            }
            else if (pagetype == DBHelper.ides21(58559))
            {
                string dateType_time = "";
                if (dateType == "1")
                {
                    dateType_time = "P.cREATETIME";
                }
                else
                {
                    dateType_time = "P.UPDATETIME";
                }
                string[] laet = DBHelper.BuildInsertWhere(DBHelper.ides21(58570));
                laet[0] = C_phototable_detail;
                laet[1] = dateType_time;
                laet[2] = DBHelper.ides21(58603);
                laet[3] = EscapeSqlValue(id);
                laet[4] = DBHelper.ides21(58625);
                wherestr = DBHelper.BuildWhereString(laet);
            }
            else if (pagetype == DBHelper.ides21(58665))
            {
                string dateType_time = "";
                if (dateType == "1")
                {
                    dateType_time = "P.cREATETIME";
                }
                else
                {
                    dateType_time = "P.UPDATETIME";
                }
                string[] alet = DBHelper.BuildInsertWhere(DBHelper.ides21(58677));
                alet[0] = C_phototable_detail;
                alet[1] = dateType_time;
                alet[2] = DBHelper.ides21(58711);
                alet[3] = EscapeSqlValue(id);
                alet[4] = DBHelper.ides21(58733);
                wherestr = DBHelper.BuildWhereString(alet);
            }
            else if (pagetype == DBHelper.ides21(58751))
            {
                string dateType_time = "";
                if (dateType == "1")
                {
                    dateType_time = "P.cREATETIME";
                }
                else
                {
                    dateType_time = "P.UPDATETIME";
                }
                string[] sdder = DBHelper.BuildInsertWhere(DBHelper.ides21(58763));
                sdder[0] = C_phototable_detail;
                sdder[1] = dateType_time;
                sdder[2] = DBHelper.ides21(58797);
                sdder[3] = EscapeSqlValue(id);
                sdder[4] = DBHelper.ides21(58819);
                wherestr = DBHelper.BuildWhereString(sdder);
            }

            // If pagetype matches none of the four strings, wherestr stays empty and that empty
            // text is still passed to ExecuteDataTable.
            return SQLiteHelper.ExecuteDataTable(DBHelper.GetDataBaseConn(DbName), wherestr);
        }

        /// <summary>
        /// 刷新，把数据库中的图片记录准备同步
        /// </summary>
        public override DataTable RefreshImage(string DbName)
        {
            // There is no filter here; the whole query text is one fixed string from ides21.
            string wherestr = DBHelper.ides21(58838);
            return SQLiteHelper.ExecuteDataTable(DBHelper.GetDataBaseConn(DbName), wherestr);
        }


        /// <summary>
        /// 删除图片信息
        /// </summary>
        public override int DeleteImage(string typeid, string num, string DbName)
        {
            string wherestr = string.Empty;
            // Each filter is added only when its check passes. The type filter is appended onto
            // any number condition already in wherestr, and both calls pass the same ides21(1908)
            // fragment.
            if (num.Check_NullOrEmpty())
            {
                wherestr = DBHelper.BuildWhereStrEquality(C_phototable_number, EscapeSqlValue(num), DBHelper.ides21(1908));
            }
            if (typeid.Check_NullOrEmpty())
            {
                wherestr = DBHelper.BuildWhereStrEquality(wherestr, C_photo_typeid, EscapeSqlValue(typeid), DBHelper.ides21(1908));
            }
            // If neither check passes, wherestr is still empty when it is handed to GetDeleteSql.
            string sql = SQLiteHelper.GetDeleteSql(C_phototable_name, wherestr);
            // The int returned by ExecuteSql is passed straight back to the caller.
            return SQLiteHelper.ExecuteSql(DBHelper.GetDataBaseConn(DbName), sql);
        }

        public override bool isHighModle(string DbName)
        {
            //查询是否为高拍仪
            string wherestr_setting = C_Setting_Table_name;
            // The settings table constant is passed as the query text itself.
            DataTable dt_setting = SQLiteHelper.ExecuteDataTable(DBHelper.GetDataBaseConn(DbName), wherestr_setting);
            bool sfgpy = false;
            // A null table or a table with no rows counts as true. Only the first row is read.
            if (dt_setting != null && dt_setting.Rows.Count > 0)
            {
                // False is returned only when the value is exactly "0". For example, "1", " 0" or
                // an empty value all give true.
                if ("0".Equals(Public.GetValueFromDataRow(dt_setting.Rows[0], C_ishighmodle, "")))
                {
                    sfgpy = false;
                }
                else
                {
                    sfgpy = true;
                }
            }
            else
            {
                sfgpy = true;
            }
            return sfgpy;
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so that a quote in the value stays inside a quoted SQL
            // literal: a'b becomes a''b. Null is returned as null, and all other characters are
            // left as they are.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
