/*
 * Builds SQL text for two report queries and runs them through SingletonHolder022 and
 * DataQueryExecutor. GetOrderReportOfEType turns fields read from the request object into a filter
 * string, join fragments, extra columns and a sort clause. It then runs an aggregate query to fill
 * six ref totals, and afterwards a paged query over the same base SQL. GetStatsBoardOfBuyReport
 * adds an optional date-range filter to one template and returns the first table of the result.
 * Both methods pick their database helper from the value SingletonHolder1074 reads from the
 * request.
 */
using Model.JsonClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        #region 某一单据类型的订单执行情况统计报表
        /// <summary>
        /// 某一单据类型的订单执行情况统计报表
        /// </summary>
        public override DataTable GetOrderReportOfEType(GetOrderReportOfETypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            String sqlBase = string.Empty;
            String sqlSum = string.Empty;
            String sqlPage = string.Empty;

            string eType = StringTable.GetString(5874288);
            // If SentinelPrimary062 is empty, the outcome rests only on the constant; otherwise it
            // rests on whether StaticHolder120's 0/1 emptiness flag equals the other constant.
            if ((string.IsNullOrEmpty(SentinelPrimary062.GetValue(back)) ? IntConstants.GetInt(281088) : ((string.IsNullOrEmpty(StaticHolder120.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(281084) ? 1 : 0)) != 0)
            {
                string[] str = StringArrayFactory.CreateStringArray(IntConstants.GetInt(281092));
                str[IntConstants.GetInt(281096)] = eType;
                str[IntConstants.GetInt(281100)] = StringTable.GetString(5867036);
                // Each user value put into the SQL has its single quotes doubled, so a value such
                // as O'Neil becomes O''Neil inside a SQL string literal.
                str[IntConstants.GetInt(281104)] = (SentinelPrimary062.GetValue(back) ?? string.Empty).Replace("'", "''");
                str[IntConstants.GetInt(281108)] = StringTable.GetString(47559);
                str[IntConstants.GetInt(281112)] = (StaticHolder120.GetValue(back) ?? string.Empty).Replace("'", "''");
                str[IntConstants.GetInt(281116)] = StringTable.GetString(7386);
                eType = string.Concat(str);
            }
            // These checks compare a 0/1 emptiness flag against a table constant, so which case
            // adds the condition depends on that constant and not on a plain null test.
            if ((string.IsNullOrEmpty(SingletonHolder742.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(281120))
            {
                eType = SingletonHolder28.AppendCondition(eType, StringTable.GetString(4673730), (SingletonHolder742.GetValue(back) ?? string.Empty).Replace("'", "''"), StringTable.GetString(267125));
            }
            // The fragment from BuildWhere is always appended, whatever the earlier optional
            // conditions produced.
            eType = SingletonHolder0104.Concat(eType, SingletonHolder0865.BuildWhere(this, StringTable.GetString(5867087), FieldReader.GetValue(back)));
            if ((string.IsNullOrEmpty(SelfHolder101.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(281124))
            {
                eType = SingletonHolder28.AppendCondition(eType, StringTable.GetString(5344479), (SelfHolder101.GetValue(back) ?? string.Empty).Replace("'", "''"), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(SelfHolder0842.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(281128))
            {
                eType = SingletonHolder28.AppendCondition(eType, StringTable.GetString(5874379), (SelfHolder0842.GetValue(back) ?? string.Empty).Replace("'", "''"), StringTable.GetString(267125));
            }
            if (string.Equals(QueryParamReader.GetValue(back), StringTable.GetString(70850)))
            {
                eType = SingletonHolder0104.Concat(eType, StringTable.GetString(5867114));
            }

            // FillNumbers writes PNum, BNum, KNum, ANum, SNum and ENum by ref. These are members
            // outside this method, so the values stay after the call and drive the branches below.
            StaticHolder088.FillNumbers(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            // All eight fragments start from the same table entry. They change only when Marker058
            // matches, which leaves the default in place for every other case.
            string text = StringTable.GetString(14143);
            string text3 = StringTable.GetString(14143);
            string text5 = StringTable.GetString(14143);
            string text7 = StringTable.GetString(14143);
            string text2 = StringTable.GetString(14143);
            string text4 = StringTable.GetString(14143);
            string text6 = StringTable.GetString(14143);
            string text8 = StringTable.GetString(14143);
            // Each flag that matches adds a pair of fragments. The odd-numbered text is a column
            // piece and the even-numbered text is a join piece that embeds Marker058's value.
            if (string.Equals(Marker058.GetValue(back), StringTable.GetString(38968)))
            {
                if (string.Equals(BNum, StringTable.GetString(913)))
                {
                    text = StringTable.GetString(5867163);
                    text2 = string.Concat(StringTable.GetString(4513447), (Marker058.GetValue(back) ?? string.Empty).Replace("'", "''"), StringTable.GetString(5874430));
                }
                if (string.Equals(KNum, StringTable.GetString(913)))
                {
                    text3 = StringTable.GetString(5867282);
                    text4 = string.Concat(StringTable.GetString(4535450), (Marker058.GetValue(back) ?? string.Empty).Replace("'", "''"), StringTable.GetString(4541459));
                }
                if (string.Equals(ENum, StringTable.GetString(913)))
                {
                    text5 = StringTable.GetString(5867407);
                    text6 = string.Concat(StringTable.GetString(4535647), (Marker058.GetValue(back) ?? string.Empty).Replace("'", "''"), StringTable.GetString(4535682));
                }
                if (string.Equals(PNum, StringTable.GetString(913)))
                {
                    text7 = StringTable.GetString(5867526);
                    text8 = string.Concat(StringTable.GetString(4535846), (Marker058.GetValue(back) ?? string.Empty).Replace("'", "''"), StringTable.GetString(4535881));
                }
            }
            // text9 collects the four column pieces and becomes argument {0} of the base template
            // at the format step below.
            string text9 = SingletonHolder28.AppendCondition(text, text3, text5, text7);
            string[] parts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(281132));
            parts[IntConstants.GetInt(281136)] = eType;
            parts[IntConstants.GetInt(281140)] = text2;
            parts[IntConstants.GetInt(281144)] = text4;
            parts[IntConstants.GetInt(281148)] = text6;
            parts[IntConstants.GetInt(281152)] = text8;
            // The join pieces are appended after the filter text in a fixed order: the B, K, E and
            // then P fragments.
            eType = string.Concat(parts);

            string orderBy = StringTable.GetString(4550098);
            // The second match below replaces the first sort clause rather than adding to it.
            // Marker025 can then extend whichever clause was chosen.
            if (string.Equals(ProductCodeReader.GetValue(back), StringTable.GetString(9630)))
            {
                orderBy = StringTable.GetString(5874473);
            }
            if (string.Equals(ProductCodeReader.GetValue(back), StringTable.GetString(4387903)))
            {
                orderBy = StringTable.GetString(5874512);
            }
            if (string.Equals(Marker025.GetValue(back), StringTable.GetString(70850)))
            {
                orderBy = SingletonHolder0104.Concat(orderBy, StringTable.GetString(5867780));
            }

            // sqlBase feeds both queries, so the totals and the page rows come from the same
            // filters and joins.
            sqlBase = string.Format(StringTable.GetString(5874555), text9, eType);
            sqlSum = string.Concat(StringTable.GetString(5869801), sqlBase, StringTable.GetString(5870132));
            // The six totals are reset before the query, so they keep this default when the
            // aggregate query returns no row.
            SumOrderQty = StringTable.GetString(70850);
            SumReachQty = StringTable.GetString(70850);
            SumUnQty = StringTable.GetString(70850);
            SumOrderTotal = StringTable.GetString(70850);
            SumReachTotal = StringTable.GetString(70850);
            SumUnTotal = StringTable.GetString(70850);
            // Only the first table of the returned DataSet is read.
            DataTable sumTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), sqlSum.ToString()).Tables[IntConstants.GetInt(281156)];
            if (sumTable.Rows.Count > IntConstants.GetInt(281160))
            {
                SumOrderQty = sumTable.Rows[IntConstants.GetInt(281164)][StringTable.GetString(4541183)].ToString();
                SumReachQty = sumTable.Rows[IntConstants.GetInt(281168)][StringTable.GetString(4541206)].ToString();
                SumUnQty = sumTable.Rows[IntConstants.GetInt(281172)][StringTable.GetString(4541229)].ToString();
                SumOrderTotal = sumTable.Rows[IntConstants.GetInt(281176)][StringTable.GetString(4541246)].ToString();
                SumReachTotal = sumTable.Rows[IntConstants.GetInt(281180)][StringTable.GetString(4541273)].ToString();
                SumUnTotal = sumTable.Rows[IntConstants.GetInt(281184)][StringTable.GetString(4541300)].ToString();
            }
            // The page query wraps sqlBase with the same closing piece used by the sum query, and
            // then adds the sort clause.
            sqlPage = SingletonHolder28.AppendCondition(StringTable.GetString(1310269), sqlBase, StringTable.GetString(5870132), orderBy);

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // pageIndex and pageSize are boxed into the dictionary as copies. This method does not
            // write them back through their ref parameters.
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(281188) != 0);
            parameters.Add(StringTable.GetString(7292), pageIndex);
            parameters.Add(StringTable.GetString(7313), pageSize);
            // A fresh empty DataTable is passed to GetPagedData on every call, and the table that
            // GetPagedData returns is handed straight back to the caller.
            return DataQueryExecutor.GetPagedData(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), sqlPage.ToString(), new DataTable(), parameters);
        }
        #endregion
        #region 采购执行统计
        /// <summary>
        /// 采购执行统计
        /// </summary>
        public override DataTable GetStatsBoardOfBuyReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string sql = "";
            string SqlWhere = "";
            DataTable table = new DataTable();
            // The date filter is built only when the emptiness flag of InstanceHolder0973 equals
            // the constant. Otherwise the template's {0} is filled with an empty string.
            if ((string.IsNullOrEmpty(InstanceHolder0973.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(281264))
            {
                String[] arr = StringArrayFactory.CreateStringArray(IntConstants.GetInt(281268));
                arr[IntConstants.GetInt(281272)] = StringTable.GetString(5884643);
                // EndTime is placed before BeginTime in the fragment array. Their quotes are
                // doubled, and null values become empty strings.
                arr[IntConstants.GetInt(281276)] = (EndTime ?? string.Empty).Replace("'", "''");
                arr[IntConstants.GetInt(281280)] = StringTable.GetString(5884678);
                arr[IntConstants.GetInt(281284)] = (BeginTime ?? string.Empty).Replace("'", "''");
                arr[IntConstants.GetInt(281288)] = StringTable.GetString(7386);
                SqlWhere = string.Concat(arr);
            }

            sql = string.Format(StringTable.GetString(5884715), SqlWhere);
            // The result is the first table of the DataSet, read through the helper that
            // SingletonHolder1074 selects from the model.
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql).Tables[IntConstants.GetInt(281292)];
            return table;
        }

        #endregion
    }
}
