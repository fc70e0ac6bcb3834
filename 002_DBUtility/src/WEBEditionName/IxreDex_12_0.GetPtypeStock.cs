/*
 * Builds and runs a sequence of SQL statements against the database named by DBName. All SQL text,
 * table indexes and comparison values come from the Lookups tables. GetPtypeStock turns four
 * optional string arguments into a filter and runs an optional statement, then a second statement,
 * then a fill statement carrying the filter. It then reads a total into count and returns one
 * table from a paged query built from pageSize and page. GetPtypeById runs one select around an
 * escaped id, and DelPtypeAlarmSetNull runs one statement and reports whether its result exceeds a
 * looked-up threshold.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using DBUtility.WEBEditionName;
using System.Data.OleDb;//access
using System.Data.SqlClient;//sqlserver
using System.Data.Odbc;//mysql
using System.Data.Sql;//sqlserver版本信息
using System.Data.SqlTypes;//数据类型如time
using Microsoft.Win32;//修改注册表
using Newtonsoft.Json.Linq;//解析json
using ClassLibraryMD;
using System.Linq.Expressions;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Every argument is passed through EscapeSqlText before it joins SQL text. count is
        /// overwritten through ref, so the caller receives the total while only one page of rows is
        /// returned.
        /// </summary>
        public override DataTable GetPtypeStock(string StartTime, string EndTime, string cusid, string empid, int pageSize, int page, ref int count, string DBName)
        {
            #region 构造查询条件
            StringBuilder sbWhere = new StringBuilder();

            string sqlwhere = "";
            // The emptiness test gives 1 for null or empty and 0 otherwise, and the condition is
            // appended only when that value equals the looked-up integer. EndTime, cusid and empid
            // repeat this pattern, each with its own column fragment and the same closing
            // fragment.
            if ((string.IsNullOrEmpty(StartTime) ? 1 : 0) == Lookups.IntLookup.GetInt(192584))
            {
                sqlwhere = Lookups.FilterAppender.AppendCondition(sqlwhere, Lookups.LiteralStrings.GetString(672344), EscapeSqlText(StartTime), Lookups.LiteralStrings.GetString(7386));
            }
            if ((string.IsNullOrEmpty(EndTime) ? 1 : 0) == Lookups.IntLookup.GetInt(192588))
            {
                sqlwhere = Lookups.FilterAppender.AppendCondition(sqlwhere, Lookups.LiteralStrings.GetString(672387), EscapeSqlText(EndTime), Lookups.LiteralStrings.GetString(7386));
            }
            if ((string.IsNullOrEmpty(cusid) ? 1 : 0) == Lookups.IntLookup.GetInt(192592))
            {
                sqlwhere = Lookups.FilterAppender.AppendCondition(sqlwhere, Lookups.LiteralStrings.GetString(672432), EscapeSqlText(cusid), Lookups.LiteralStrings.GetString(7386));
            }
            if ((string.IsNullOrEmpty(empid) ? 1 : 0) == Lookups.IntLookup.GetInt(192596))
            {
                sqlwhere = Lookups.FilterAppender.AppendCondition(sqlwhere, Lookups.LiteralStrings.GetString(672469), EscapeSqlText(empid), Lookups.LiteralStrings.GetString(7386));
            }

            // Fragments are appended in array order, so reordering these numbers changes the
            // resulting SQL. The filter text is appended between the head fragments and the tail
            // fragments.
            int[] headParts = { 2971048, 2971262, 2971544, 2971856, 2971929, 2972063, 2972269, 2972425, 2972581, 2972961, 2973123, 2973339, 2973567, 2973919, 2974121, 2974321, 2974527, 2974735, 2974921, 2975111, 2975327, 2975535 };
            foreach (int part in headParts)
            {
                sbWhere.Append(Lookups.LiteralStrings.GetString(part));
            }
            sbWhere.Append(string.Concat(Lookups.LiteralStrings.GetString(2975729), sqlwhere));
            int[] tailParts = { 2975854, 2975994, 2976206, 2976422, 2976620, 2976832 };
            foreach (int part in tailParts)
            {
                sbWhere.Append(Lookups.LiteralStrings.GetString(part));
            }
            #endregion
            #region sql语句
            string settingKey = Lookups.LiteralStrings.GetString(678323);
            // The setting is read with a looked-up default. The extra statement runs only when the
            // value equals the looked-up literal, and it runs before the main statement.
            string settingValue = Lookups.SettingReader.Read(Lookups.ConnectionFactory.GetDbHelper(DBName), settingKey, Lookups.IntLookup.GetInt(192600));
            StringBuilder sbTemp;
            if (string.Equals(settingValue, Lookups.LiteralStrings.GetString(913)))
            {
                sbTemp = new StringBuilder();
                sbTemp.Append(Lookups.LiteralStrings.GetString(678457));
                Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), sbTemp.ToString());
            }
            sbTemp = new StringBuilder();
            int[] tempParts = { 678526, 636443, 678601, 678648, 678705, 678758, 678811, 678868, 678925, 678980, 679039, 679096, 679155, 679212, 679269, 679328, 679387, 679446, 679503, 679560 };
            foreach (int part in tempParts)
            {
                sbTemp.Append(Lookups.LiteralStrings.GetString(part));
            }
            // This statement runs on every call, after the optional one and before the fill
            // statement.
            Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), sbTemp.ToString());

            string fillSql = string.Concat(Lookups.LiteralStrings.GetString(679615), sbWhere.ToString());
            // Only the fill statement carries the filter built above, and its result is discarded.
            Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), fillSql);
            #endregion

            #region 分页
            string commod = Lookups.LiteralStrings.GetString(680065);
            DataTable tb = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), commod).Tables[Lookups.IntLookup.GetInt(192616)];
            // int.Parse throws if the looked-up cell is DBNull or non-numeric, which stops the
            // method before the paged query runs.
            count = int.Parse(tb.Rows[Lookups.IntLookup.GetInt(192620)][Lookups.IntLookup.GetInt(192624)].ToString());

            // Five slots at looked-up positions are filled with three literals and the formatted
            // pageSize and page. The slots are then concatenated in index order.
            string[] pageParts = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(192628));
            pageParts[Lookups.IntLookup.GetInt(192632)] = Lookups.LiteralStrings.GetString(637525);
            pageParts[Lookups.IntLookup.GetInt(192636)] = Lookups.IntFormatter.ToStringFromRef(ref pageSize);
            pageParts[Lookups.IntLookup.GetInt(192640)] = Lookups.LiteralStrings.GetString(680154);
            pageParts[Lookups.IntLookup.GetInt(192644)] = Lookups.IntFormatter.ToStringFromRef(ref page);
            pageParts[Lookups.IntLookup.GetInt(192648)] = Lookups.LiteralStrings.GetString(680928);
            commod = string.Concat(pageParts);
            #endregion

            tb = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), commod.ToString()).Tables[Lookups.IntLookup.GetInt(192652)];
            return tb;
        }
        public override DataTable GetPtypeById(string typeId, string DBName)
        {
            // typeId is escaped before it is handed to BuildSelectSql together with the two
            // literal fragments.
            string sqlComm = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(2977022), EscapeSqlText(typeId), Lookups.LiteralStrings.GetString(7386));
            DataTable tb = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlComm).Tables[Lookups.IntLookup.GetInt(192656)];
            return tb;
        }
        public override bool DelPtypeAlarmSetNull(string DBName)
        {
            string sql = Lookups.LiteralStrings.GetString(681185);
            int tb = Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), sql);
            // Returns true only when the executor's result is strictly greater than the looked-up
            // threshold; a result equal to the threshold returns false.
            if (tb > Lookups.IntLookup.GetInt(192660))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
