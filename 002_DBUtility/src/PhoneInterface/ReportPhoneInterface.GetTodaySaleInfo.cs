/*
 * Report queries for the phone interface: each method assembles SQL from fragments in the
 * SQLNumber tables, runs it on the database that CommonCtrl.SwitchDBName resolves from the
 * caller's DbName, and returns a DataTable. Several methods splice caller strings into the text
 * after EscapeSqlText doubles their single quotes. GetTodaySaleInfo and BillHeadGetPTypeBySerial
 * bind their values as parameters instead. Optional filter pieces are built first and then wrapped
 * by the fixed M-numbered pieces, so the order of the append calls shapes the final statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {

        public override DataTable GetTodaySaleInfo(GetSaleTopDataListRootObject model)
        {
            DataTable dt = new DataTable();
            // Keys come from the GetSaleTopDataList name table, and the values are bound rather
            // than written into the M1 text. Dictionary.Add throws if two looked-up names are
            // equal.
            Dictionary<string, object> dic_sqlParameter = new Dictionary<string, object>();

            dic_sqlParameter.Add(SQLNumber.GetSaleTopDataList["CX_time"], model.beginDate);
            dic_sqlParameter.Add(SQLNumber.GetSaleTopDataList["TD"], model.rNum);
            dic_sqlParameter.Add(SQLNumber.GetSaleTopDataList["top"], model.topNum);
            dic_sqlParameter.Add(SQLNumber.GetSaleTopDataList["offset"], model.page);
            dic_sqlParameter.Add(SQLNumber.GetSaleTopDataList["order"], model.order);

            dt = DBHelperSQL.DataTable(CommonCtrl.SwitchDBName(model.DbName), SQLNumber.GetSaleTopDataList["M1"], dt, dic_sqlParameter);
            return dt;
        }

        public override DataTable GetStockGoodsNumber(string DbName, string KTypeid, string PTypeid)
        {
            DataTable dt = new DataTable();

            string kucun = string.Empty;
            StringBuilder sb_SqlHthtype = new StringBuilder();

            // Trim runs before the check, so a null PTypeid throws here, and the same holds for
            // KTypeid. When the check passes, the escaped id is wrapped between the amount_temp
            // and amout pieces.
            if (CommonCtrl.IsNullOrEmpty(PTypeid.Trim(), string.Empty))
            {
                kucun += DBHelperSQL.GetSQLString(SQLNumber.GetStockGoodsNumber["amount_temp"], EscapeSqlText(PTypeid), SQLNumber.GetStockGoodsNumber["amout"]);
            }
            // Same pattern, closed by depot_temp instead. If both checks pass, the product piece
            // precedes the depot piece in kucun.
            if (CommonCtrl.IsNullOrEmpty(KTypeid.Trim(), string.Empty))
            {
                kucun += DBHelperSQL.GetSQLString(SQLNumber.GetStockGoodsNumber["amount_temp"], EscapeSqlText(KTypeid), SQLNumber.GetStockGoodsNumber["depot_temp"]);
            }

            // M1 to M8 and dsf form a fixed prefix. Only the final piece varies: it carries kucun
            // between the kucun template and M9, and is an empty string when neither check passes.
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M1"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M2"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M3"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M4"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M5"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M6"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M7"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["M8"]);
            sb_SqlHthtype.Append(SQLNumber.GetStockGoodsNumber["dsf"]);
            sb_SqlHthtype.Append(DBHelperSQL.GetSQLString(SQLNumber.GetStockGoodsNumber["kucun"], kucun, SQLNumber.GetStockGoodsNumber["M9"]));

            // Only the first result set is returned. No parameters are passed because every value
            // is already in the text.
            dt = DBHelperSQL.ExecuteDataSet(CommonCtrl.SwitchDBName(DbName), sb_SqlHthtype.ToString()).Tables[0];

            return dt;
        }

        public override DataTable GetSerialBill(GetSerialBillRootObject UPback)
        {
            DataTable dt = new DataTable();
            // Five of the eight slots are filled, alternating fixed pieces with the escaped serial
            // number and end time. The last three stay null when the array goes to GetSQLString.
            string[] s = new string[8];
            s[0] = SQLNumber.GetSerialBill["CI"];
            s[1] = EscapeSqlText(UPback.SerialNo);
            s[2] = SQLNumber.GetSerialBill["NE"];
            s[3] = EscapeSqlText(UPback.EndTime);
            s[4] = SQLNumber.GetSerialBill["US"];
            string strSql = DBHelperSQL.GetSQLString(s);
            // The method returns dt, the table handed to the helper, not the helper's return
            // value.
            DataTable DbSet = DBHelperSQL.DataTable(CommonCtrl.SwitchDBName(UPback.DbName), strSql, dt);
            return dt;
        }

        public override DataTable GetSerialStock(string DbName, string STypeID_, string KtypeId, string PtypeId)
        {
            DataTable dt = new DataTable();
            string strFilter = "";

            // A blank or whitespace-only PtypeId adds no product piece, and a null one throws at
            // Trim.
            if (PtypeId.Trim().Length > 0)
            {
                strFilter = DBHelperSQL.GetSQLString(SQLNumber.GetSerialStock["line_Ptypeid_temp"], EscapeSqlText(PtypeId), SQLNumber.GetSerialStock["amount"]);
            }
            // The depot piece and then the serial-type piece are appended after the product piece
            // before the whole filter is placed into M1.
            strFilter = DBHelperSQL.GetSQLString(strFilter, GetTemp1BySqlNumber(SQLNumber.GetSerialStock["temp1"], KtypeId));
            strFilter = DBHelperSQL.GetSQLString(strFilter, GetTemp2BySerial(STypeID_));

            StringBuilder sb_Sql = new StringBuilder();
            sb_Sql.Append(DBHelperSQL.GetSQLString(SQLNumber.GetSerialStock["M1"], strFilter));

            return DBHelperSQL.DataTable(CommonCtrl.SwitchDBName(DbName), sb_Sql.ToString(), dt);
        }

        public override DataTable GetSerialTrackOnLine(GetSerialTrackOnLineRootObject model)
        {
            DataTable dt = new DataTable();
            string str_sql_1 = String.Empty;
            // When this check fails, str_sql_1 stays empty and only the serial shapes the query.
            if (CommonCtrl.IsNullOrEmpty(model.sBillNumber, "") == true)
            {
                // Runs with the same DbName and bill number before KNum is passed to
                // GetQueryFilter together with the IL and KN pieces.
                this.GetBarCodeBySerialOrbill(model.DbName, model.sBillNumber);

                str_sql_1 = DBHelperSQL.GetSQLString(str_sql_1, this.GetQueryFilter(KNum, SQLNumber.GetSerialTrackOnLine["IL"],
                    SQLNumber.GetSerialTrackOnLine["KN"], model.sBillNumber));

            }
            // The bill filter sits between M1 and M2, and the escaped serial is appended last.
            str_sql_1 = DBHelperSQL.GetSQLString(SQLNumber.GetSerialTrackOnLine["M1"], str_sql_1,
                SQLNumber.GetSerialTrackOnLine["M2"], EscapeSqlText(model.sSerial));
            return DBHelperSQL.DataTable(CommonCtrl.SwitchDBName(model.DbName), str_sql_1, dt);
        }

        public override DataTable BillHeadGetPTypeBySerial(BillHeadGetPTypeBySerialRootObject Model)
        {
            StringBuilder str_sql_1 = new StringBuilder();
            // The two states pick different opening and closing pieces around the shared M2. Any
            // other state leaves the command text empty.
            if (Model.Model == HbSerialState.销售)
            {
                str_sql_1.Append(SQLNumber.BillHeadGetPTypeBySerial["XS_M1"]);
                str_sql_1.Append(SQLNumber.BillHeadGetPTypeBySerial["M2"]);
                str_sql_1.Append(SQLNumber.BillHeadGetPTypeBySerial["XS_M3"]);
            }
            else if (Model.Model == HbSerialState.采购)
            {
                str_sql_1.Append(SQLNumber.BillHeadGetPTypeBySerial["CG_M1"]);
                str_sql_1.Append(SQLNumber.BillHeadGetPTypeBySerial["M2"]);
                str_sql_1.Append(SQLNumber.BillHeadGetPTypeBySerial["CG_M3"]);
            }

            // Serial and bill number are bound under names from the lookup table, so they are
            // neither escaped nor spliced.
            SqlParameter[] parameter = new SqlParameter[2] 
			{
                CommonCtrl.GetNewSqlParameter(SQLNumber.BillHeadGetPTypeBySerial["TR_serial"],Model.Serial),
                CommonCtrl.GetNewSqlParameter(SQLNumber.BillHeadGetPTypeBySerial["TB_BillNumber"],Model.BillNumber)
            };
            return DBHelperSQL.ExecuteDataSet(CommonCtrl.SwitchDBName(Model.DbName), str_sql_1.ToString(), parameter).Tables[0];
        }

        public override DataTable GetBillDateorPerson(GetBillDateorPersonRootObject UPback)
        {
            string sql = SQLNumber.GetBillDateorPerson["M1"];
            // The switched database name, not the raw DbName, goes between the TypeID and US
            // pieces.
            if (CommonCtrl.IsNullOrEmpty(UPback.DbName) == false)
            {
                sql += DBHelperSQL.GetSQLString(SQLNumber.GetBillDateorPerson["TypeID"], CommonCtrl.SwitchDBName(UPback.DbName), SQLNumber.GetBillDateorPerson["US"]);
            }
            if (CommonCtrl.IsNullOrEmpty(UPback.BillNumber) == false)
            {
                // The bill number only selects the column piece: 进销存主单 bills use TB_BillNumber and
                // all others use TB_Payment_BillNumber. The number itself is not written into the
                // SQL here.
                string sqlhan = CommonCtrl.GetBillType(UPback.BillNumber) == WareBillSearchBillType.进销存主单 ? SQLNumber.GetBillDateorPerson["TB_BillNumber"] : SQLNumber.GetBillDateorPerson["TB_Payment_BillNumber"];

                sql += DBHelperSQL.GetSQLString(SQLNumber.GetBillDateorPerson["BillNumber"], sqlhan, SQLNumber.GetBillDateorPerson["US"]);
            }

            // The TB_DATE piece is added only when ReqDateApi's begin and end dates compare equal.
            if (ReqDateApi.BeginDate.CompareTo(ReqDateApi.EndDate) == 0)
            {
                sql = DBHelperSQL.GetSQLString(sql, SQLNumber.GetBillDateorPerson["TB_DATE"]);
            }

            string strSql = DBHelperSQL.GetSQLString(SQLNumber.GetBillDateorPerson["M2"], sql);
            // Two empty lists yield an empty parameter dictionary, so nothing is bound.
            DataTable DbSet = DBHelperSQL.DataTable(CommonCtrl.SwitchDBName(UPback.DbName), strSql, CommonCtrl.IListToDictionary<string, object>(new List<string>(), new List<object>()));

            return DbSet;
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal, so a'b becomes a''b. Null
        /// passes through unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
