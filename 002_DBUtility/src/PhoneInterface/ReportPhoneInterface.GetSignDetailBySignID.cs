/*
 * Builds phone-report data from the t_BillAllocation table in the SQLite database selected by
 * StrNo. GetSignDetailBySignID runs three grouped queries that share one optional filter on
 * allocation ID and date. It stores the first row of the first two as JSON under "_Description"
 * and "_Detail" and the whole third result under "_Table", then wraps them with AHS.ADD.
 * GetDaySaleList picks query fragments from what GetWhere returns for the StrNo and from
 * QueryType, adds date, operator, area and recipient filters, and adds count columns when BAreaID
 * is "0".
 */
using Model.JsonClass;
using System;
using System.Data;
using System.Data.SQLite;
using RALMEVEL.HashObject;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        ///  根据调运流水号查询该笔调运流水记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override HashObject GetSignDetailBySignID(GetSignDetailBySignID model) {
            HashObject result = new HashObject();

            // Each clause starts with " AND " so it can follow "WHERE 1 = 1" in the templates;
            // when both SignID and SignDate are empty no filter is added and every allocation is
            // grouped.
            string where = "";
            if (!string.IsNullOrEmpty(model.SignID)) {
                where = where + " AND t_BillAllocation.F_AllocationID = '" + EscapeSqlValue(model.SignID) + "'";
            }

            if (!string.IsNullOrEmpty(model.SignDate)) {
                where = where + " AND t_BillAllocation.F_AllocationDate = '" + EscapeSqlValue(model.SignDate) + "'";
            }


            // Grouping by allocation ID gives one row per allocation, with summed area and money
            // and _CNum counting its source rows; {0} receives the where text.
            string sql = @"SELECT '村民' _Area,ROW_NUMBER() OVER(ORDER BY t_BillAllocation.F_AllocationID) __Order, t_BillAllocation.F_AllocationID _ID, 
               _IF(t_BillAllocation.F_ModifyDate IS NOT NULL, t_BillAllocation.F_ModifyDate, t_BillAllocation.F_IssueDate) _BillTime, (村_StrNo_ || ' ' || '村民') _BillPerson, 
               t_CalamityType.F_TypeName || '/' || t_CalamityIntensity.F_IntensityName _BillInfo,
               Sum(t_BillAllocation.F_AllocationMJ) _GiveMJ, Sum(t_BillAllocation.F_AllocationCostMoney) _GiveMoney,COUNT(0) _CNum,'' _CName,村_StrNo,t_BillAllocation.F_Doee
                 FROM t_BillAllocation AS t_BillAllocation
                 LEFT JOIN t_BusinessArea_环境 AS 村 ON 村.F_BAreaID = t_BillAllocation.F_BAreaID
                 LEFT JOIN t_CalamityType ON t_CalamityType.F_TypeID = t_BillAllocation.F_TypeID
                 LEFT JOIN t_CalamityIntensity ON t_CalamityIntensity.F_IntensityID = t_BillAllocation.F_IntensityID 
              WHERE 1 = 1 {0}
              GROUP BY t_BillAllocation.F_AllocationID, _BillTime, _BillPerson, _BillInfo
              ORDER BY t_BillAllocation.F_Doee DESC
              ";

            // string.Format fills {0}, so the template must hold no other braces.
            sql = string.Format(sql, where);
            // The database is picked by model.StrNo, and only the first result set is read.
            DataTable dt = GetDbHelper(model.StrNo).ExecuteDataSet(sql).Tables[0];

            // Only the first row is kept, so the ORDER BY F_Doee DESC decides which allocation
            // fills "_Description".
            if (dt.Rows.Count > 0) {
                AHS.SET(result, "_Description", new CommonFunction().Fun_ConvertRowToJsonString(dt, dt.Rows[0]));
            }
            else {
                // With no match a blank row from NewRow, never added to the table, is serialised,
                // so the key still appears with the table's columns but no values.
                AHS.SET(result, "_Description", new CommonFunction().Fun_ConvertRowToJsonString(dt, dt.NewRow()));
            }

            // Same joins, filter and grouping as the first query, with extra area columns; its
            // first row becomes "_Detail".
            sql = @"SELECT '村民' _Area,ROW_NUMBER() OVER(ORDER BY t_BillAllocation.F_AllocationID) __Order, t_BillAllocation.F_AllocationID _ID,村_StrNo,村_BAreaName,村_BLevelID,
               _IF(t_BillAllocation.F_ModifyDate IS NOT NULL, t_BillAllocation.F_ModifyDate, t_BillAllocation.F_IssueDate) _BillTime, (村_StrNo_ || ' ' || '村民') _BillPerson, 
               t_CalamityType.F_TypeName || '/' || t_CalamityIntensity.F_IntensityName _BillInfo,
               SUM(F_AllocationMJ) _GiveMJ, SUM(F_AllocationCostMoney) _GiveMoney,COUNT(0) _CNum,'' _CName,t_BillAllocation.F_Doee
                 FROM t_BillAllocation AS t_BillAllocation
                 LEFT JOIN t_BusinessArea_环境 AS 村 ON 村.F_BAreaID = t_BillAllocation.F_BAreaID
                 LEFT JOIN t_CalamityType ON t_CalamityType.F_TypeID = t_BillAllocation.F_TypeID
                 LEFT JOIN t_CalamityIntensity ON t_CalamityIntensity.F_IntensityID = t_BillAllocation.F_IntensityID 
              WHERE 1 = 1 {0}
              GROUP BY t_BillAllocation.F_AllocationID, _BillTime, _BillPerson, _BillInfo
              ORDER BY t_BillAllocation.F_Doee DESC
              ";

            sql = string.Format(sql, where);
            dt = GetDbHelper(model.StrNo).ExecuteDataSet(sql).Tables[0];

            if (dt.Rows.Count > 0) {
                AHS.SET(result, "_Detail", new CommonFunction().Fun_ConvertRowToJsonString(dt, dt.Rows[0]));
            }
            else {
                AHS.SET(result, "_Detail", new CommonFunction().Fun_ConvertRowToJsonString(dt, dt.NewRow()));
            }

            // Unlike the first query, _Area is the literal text '村_StrNo' and _BillTime holds the
            // 村_StrNo column instead of a date.
            sql = @"SELECT '村_StrNo' _Area,ROW_NUMBER() OVER(ORDER BY t_BillAllocation.F_AllocationID) __Order, t_BillAllocation.F_AllocationID _ID, 
               村_StrNo _BillTime, (村_StrNo_ || ' ' || '村民') _BillPerson, 
               t_CalamityType.F_TypeName || '/' || t_CalamityIntensity.F_IntensityName _BillInfo,
               Sum(t_BillAllocation.F_AllocationMJ) _GiveMJ, Sum(t_BillAllocation.F_AllocationCostMoney) _GiveMoney,COUNT(0) _CNum,'' _CName,村_StrNo,t_BillAllocation.F_Doee
                 FROM t_BillAllocation AS t_BillAllocation
                 LEFT JOIN t_BusinessArea_环境 AS 村 ON 村.F_BAreaID = t_BillAllocation.F_BAreaID
                 LEFT JOIN t_CalamityType ON t_CalamityType.F_TypeID = t_BillAllocation.F_TypeID
                 LEFT JOIN t_CalamityIntensity ON t_CalamityIntensity.F_IntensityID = t_BillAllocation.F_IntensityID 
              WHERE 1 = 1 {0}
              GROUP BY t_BillAllocation.F_AllocationID, _BillTime, _BillPerson, _BillInfo
              ORDER BY t_BillAllocation.F_Doee DESC
              ";

            sql = string.Format(sql, where);
            dt = GetDbHelper(model.StrNo).ExecuteDataSet(sql).Tables[0];

            // The whole table is serialised here, not a single row.
            AHS.SET(result, "_Table", new CommonFunction().Fun_ConvertTableToJsonString(dt));

            // The three keys set on result are wrapped by AHS.ADD under the method's name.
            return AHS.ADD("GetSignDetailBySignID", "State", "", result);
        }

        /// <summary>
        /// 根据时间和行政区编码获取当日的发放记录
        /// </summary>
        /// <returns></returns>
        public override DataTable GetDaySaleList(GetDaySalePTypeList model)
        {
            string sql = string.Empty;
            // Only the values "Area" and "Level" are tested; any other value takes the third
            // fragment.
            string w = GetWhere(model.StrNo);
            string where = string.Empty;
            if (w == "Area")
            {
                sql = "SQL13450";
            }
            else if (w == "Level")
            {
                sql = "SQL13451";
            }
            else
            {
                sql = "SQL13452";
            }

            where = "where BTName == '村民' ";

            // The date is escaped before being placed in the quoted literal.
            if (!string.IsNullOrEmpty(model.Date)) {
                where = where + " AND t_BillAllocation.F_AllocationDate = '" + EscapeSqlValue(model.Date) + "'";
            }

            // With no operator given, the filter uses the value from GetWhere_ChildBAreaIDWhere
            // for BAreaID, and that value is written back into model.OperatorID, so the caller's
            // model is changed.
            if (string.IsNullOrEmpty(model.OperatorID))
            {
                string w_Child = GetWhere_ChildBAreaIDWhere(model.StrNo, model.BAreaID);
                model.OperatorID = w_Child;
                where = where + " AND t_BillAllocation.F_OperatorID = '" + model.OperatorID + "'";
            }
            else
            {
                where = where + " AND t_BillAllocation.F_OperatorID = '" + EscapeSqlValue(model.OperatorID) + "'";
            }

            // The area restriction is wrapped in parentheses so any OR inside it stays within the
            // AND chain.
            string w_Area = GetWhere_Area(model.StrNo);
            if (!string.IsNullOrEmpty(w_Area))
            {
                where = where + " AND (" + w_Area + ")";
            }
            if (!string.IsNullOrEmpty(model.SDName))
            {
                where = where + " AND t_BillAllocation.F_DoeeName = '" + EscapeSqlValue(model.SDName) + "'";
            }

            string eItem = "";
            string kItem = "";
            string pItem = "";
            string qItem = "";
            // Count columns are built only when BAreaID is exactly "0"; InitReportNum is called
            // before GetNumColumn reads ENum, KNum and PNum. Otherwise qItem stays empty and adds
            // nothing to the query.
            if (string.Equals(model.BAreaID, "0"))
            {
                InitReportNum(model.StrNo, model.BAreaID);
                eItem = GetNumColumn(ENum, "E", "_ENum", model.BAreaID);
                kItem = GetNumColumn(KNum, "K", "_KNum", model.BAreaID);
                pItem = GetNumColumn(PNum, "P", "_PNum", model.BAreaID);
                qItem = eItem + kItem + pItem;
            }

            string query = "";
            // For QueryType "1", {0} receives the where text and {1} receives dtSql; for "Level"
            // both the area and level fragments are joined.
            if (model.QueryType == "1")
            {
                string dtSql = string.Empty;
                string areaSql = string.Format("SQL13453");
                string levelSql = string.Format("SQL13454");
                if (w == "Area")
                {
                    dtSql = areaSql;
                }
                else if (w == "Level")
                {
                    dtSql = areaSql + levelSql;
                }
                else
                {
                    dtSql = levelSql;
                }
                query = string.Format("SQL13455" + sql + "SQL13456" + qItem + "SQL13457", where, dtSql);
            }
            else if (model.QueryType == "2")
            {
                // For QueryType "2", the "Level" case joins the area and level fragments with a
                // further fragment between them.
                string unionSql = string.Empty;
                string areaSql = string.Format("SQL13458");
                string levelSql = string.Format("SQL13459");
                if (w == "Area")
                {
                    unionSql = areaSql;
                }
                else if (w == "Level")
                {
                    unionSql = areaSql + "SQL13460" + levelSql;
                }
                else
                {
                    unionSql = levelSql;
                }
                query = string.Format("SQL13461" + qItem + "SQL13457", where, unionSql);
            }
            else
            {
                // Any other QueryType, null included, repeats the fragment chosen earlier three
                // times and fills only {0}.
                query = string.Format("SQL13462" + sql + "SQL13463" + sql + "SQL13464" + sql + "SQL13465" + qItem + "SQL13457", where);
            }

            // A closing fragment is appended to every variant before the query runs on the StrNo
            // database.
            query = query + string.Format("SQL13466");
            return GetDbHelper(model.StrNo).ExecuteDataSet(query.ToString()).Tables[0];

        }

    }
}
