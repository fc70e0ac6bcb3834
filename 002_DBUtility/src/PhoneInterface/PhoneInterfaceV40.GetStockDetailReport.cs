/*
 * Serves phone-interface queries against a database chosen by name, each through a helper from
 * SQLDBManger.getDbHelper. GetTimes reads one value and swaps in a fallback string when its length
 * matches a set value. GetVipCard builds a paged member-card query by joining fixed SQL fragments
 * around a WHERE text made from the non-blank filters. GetTodaySaleInfo calls ExecQPProcedure
 * twice with the same model values. It tags each result's rows, deletes rows that repeat a
 * reference row's column value, and appends one row of the second result to the first.
 * ExecQPProcedure fills the named parameters for that procedure call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using Newtonsoft.Json;
using Model;
using Model.JsonClass;
using System.Data.SqlClient;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        #region 导购进销存
        /// <summary>
        /// 导购进销存
        /// </summary>
        public override DataTable GetStockDetailReport(GetStockDetailReportRootObject m, ref string BeforeData)
        {
            // Returns whatever DataTableHolder currently holds; neither argument is read and
            // BeforeData is left as the caller passed it.
            return DataTableHolder.Value;
        }
        #endregion

        #region 获取门店类型
        /// <summary>
        /// 获取门店类型
        /// </summary>
        public override DataTable GetSTypeCYList(string DbName, string strWhere)
        {
            // Every call throws, so callers get no store-type table from this class.
            throw new NotSupportedException();
        }
        #endregion

        #region 获取时间戳
        /// <summary>
        /// 获取时间戳
        /// </summary>
        public override string GetTimes(string DbName)
        {
            // Runs one scalar query on the helper for DbName and takes the result as a string; the
            // integer argument goes to QueryValue unchanged.
            string returnValue = DuskyOutpost.QueryValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4233039), IntConstants.GetInt(329980));
            // A result whose length equals the configured value is replaced by a fixed string; any
            // other length is returned as read.
            if (returnValue.Length == IntConstants.GetInt(329984))
            {
                return StringTable.GetString(7212);
            }
            else return returnValue;
        }
        #endregion

        #region 查询会员列表
        /// <summary>
        /// 查询会员列表
        /// </summary>
        public override DataTable GetVipCard(string DbName, string VipCardCode, string VipCardName, string VipCardPhone,
            string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT, ref int count, int pageSize, int pageIndex)
        {
            DataTable table = new DataTable();
            StringBuilder sb = new StringBuilder();
            // Starts empty; each non-blank filter below is added to it by AppendCondition, so with
            // no filters the WHERE text stays empty.
            string where = "";
            // Trim is used only to test for blank input; the value passed on is untrimmed, with
            // single quotes doubled so it stays inside one SQL string literal.
            if (VipCardCode.Trim().Length > 0)
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(8710638), VipCardCode.Replace("'", "''"), StringTable.GetString(7386));
            }
            if (VipCardName.Trim().Length > 0)
            { 
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(8710703), VipCardName.Replace("'", "''"), StringTable.GetString(7386));
            }
            if (VipCardPhone.Trim().Length > 0)
            { 
               where = SingletonHolder28.AppendCondition(where, StringTable.GetString(8710756), VipCardPhone.Replace("'", "''"), StringTable.GetString(7386));
            }
            // Append returns the same builder, so Qu through Dsd all refer to sb; the query is
            // these fragments in this order, with the filter text placed inside the sixth one.
            StringBuilder Qu = sb.Append(StringTable.GetString(8710785));
            StringBuilder Zt = sb.Append(StringTable.GetString(4243933));
            StringBuilder Api = sb.Append(StringTable.GetString(4244243));
            StringBuilder Con = sb.Append(StringTable.GetString(4244391));
            StringBuilder Dru = sb.Append(StringTable.GetString(4244492));
            StringBuilder Dsa = sb.Append(string.Concat(StringTable.GetString(14143), where, StringTable.GetString(764748)));
            StringBuilder Dsd = sb.Append(StringTable.GetString(8711219));

            Dictionary<string, object> dic = new Dictionary<string, object>();
            // The first flag is true for any page index other than zero; for example, pageIndex 0
            // gives false and pageIndex 3 gives true, passed with the index and page size.
            dic.Add(StringTable.GetString(7267), pageIndex != 0);
            dic.Add(StringTable.GetString(7292), pageIndex);
            dic.Add(StringTable.GetString(7313), pageSize);
            return DataQueryExecutor.LocalDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString(), table, dic);
        }
        #endregion


        #region 获取今日销售
        public override DataTable GetTodaySaleInfo(GetSaleTopDataListRootObject model)
        {
            DataTable dt = new DataTable();
            // The model supplies the database, store type, mode and operator; the last string is
            // the same one later used as the column name for the repeat check.
            dt = SelfHolder047.LocalDataTable(ExecQPProcedure(SingletonHolder1074.GetValue(model), Marker030.GetValue(model), SingletonSentinel102.GetValue(model), ModelFifthParam.GetValue(model), StringTable.GetString(9630)));

            foreach (DataRow row in dt.Rows)
            {
                // Each row of the first result gets one tag value, and the second result gets a
                // different one, so merged rows can still be told apart.
                row[StringTable.GetString(8711338)] = StringTable.GetString(913);
            }
            // The pass runs only above a row-count threshold, starting at a set index with a set
            // step, and compares each visited row against the row at a fixed index.
            if (dt.Rows.Count > IntConstants.GetInt(330004))
            {
                for (int i = IntConstants.GetInt(330008); i < dt.Rows.Count; i += IntConstants.GetInt(330016))
                {
                    if (dt.Rows[i][StringTable.GetString(9630)].ToString() == dt.Rows[IntConstants.GetInt(330012)][StringTable.GetString(9630)].ToString())
                    {
                        dt.Rows[i].Delete();
                    }
                }
            }

            DataTable dt1;
            // A second run uses the same model values with a different last string, which also
            // names the column checked in dt1.
            dt1 = SelfHolder047.LocalDataTable(ExecQPProcedure(SingletonHolder1074.GetValue(model), Marker030.GetValue(model), SingletonSentinel102.GetValue(model), ModelFifthParam.GetValue(model), StringTable.GetString(8711355)));
            foreach (DataRow row in dt1.Rows)
            {
                row[StringTable.GetString(8711338)] = StringTable.GetString(70850);
            }
            if (dt1.Rows.Count > IntConstants.GetInt(330020))
            {
                for (int i = IntConstants.GetInt(330024); i < dt1.Rows.Count; i += IntConstants.GetInt(330032))
                {
                    if (dt1.Rows[i][StringTable.GetString(8711355)].ToString() == dt1.Rows[IntConstants.GetInt(330028)][StringTable.GetString(8711355)].ToString())
                    {
                        dt1.Rows[i].Delete();
                    }
                }
            }
            // At most one row of dt1, taken from a fixed index, is copied into dt by ImportRow, so
            // both tables need matching columns.
            if (dt1.Rows.Count > IntConstants.GetInt(330036))
            {
                dt.ImportRow(dt1.Rows[IntConstants.GetInt(330040)]);
            }
            return dt;
        }
        /// <summary>
        /// Sends one procedure call with a fixed set of named parameters. Cmode, Operatorid and
        /// StypeId come from the caller, most others are empty strings, and the filled table passes
        /// through SelfHolder047.LocalDataTable before being returned.
        /// </summary>
        public DataTable ExecQPProcedure(string DbName, string StypeId, string Cmode, string Operatorid, string StrWhere)
        {
            DataTable dt = new DataTable();
            Dictionary<string, object> m = new Dictionary<string, object>();
            m.Add(StringTable.GetString(4097423), Cmode);
            m.Add(StringTable.GetString(4097442), (char)IntConstants.GetInt(330044));
            // Both date parameters take the current local time in the same format, read by two
            // separate DateTime.Now calls.
            m.Add(StringTable.GetString(4097475), DateTime.Now.ToString(StringTable.GetString(29762)));
            m.Add(StringTable.GetString(4097494), DateTime.Now.ToString(StringTable.GetString(29762)));
            // string.Equals is an ordinal, case-sensitive match here, so a null or differently
            // cased Cmode takes the else value.
            if (string.Equals(Cmode, StringTable.GetString(13835)))
            {
                m.Add(StringTable.GetString(4097509), StringTable.GetString(38968));
            }
            else m.Add(StringTable.GetString(4097509), StringTable.GetString(139170));
            m.Add(StringTable.GetString(379557), "");
            m.Add(StringTable.GetString(496373), "");
            m.Add(StringTable.GetString(230655), "");
            m.Add(StringTable.GetString(693563), "");
            m.Add(StringTable.GetString(4097613), IntConstants.GetInt(330048));
            m.Add(StringTable.GetString(4097632), IntConstants.GetInt(330052));
            m.Add(StringTable.GetString(4097655), Operatorid);
            m.Add(StringTable.GetString(4097682), "");
            m.Add(StringTable.GetString(4097697), "");
            m.Add(StringTable.GetString(4097708), "");
            m.Add(StringTable.GetString(4097719), "");
            m.Add(StringTable.GetString(4097730), "");
            m.Add(StringTable.GetString(4097741), "");
            m.Add(StringTable.GetString(4097754), StringTable.GetString(8711366));
            m.Add(StringTable.GetString(4097833), "");
            m.Add(StringTable.GetString(4097848), "");
            m.Add(StringTable.GetString(4097863), StringTable.GetString(913));
            m.Add(StringTable.GetString(4097878), StypeId);
            m.Add(StringTable.GetString(4097893), "");
            m.Add(StringTable.GetString(229778), "");
            // Dictionary.Add throws on a repeated key, so every parameter name above must differ;
            // dt starts empty and is filled by the call.
            dt = SelfHolder047.LocalDataTable(Marker118.LocalDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(8711401), dt, m));
            return dt; 
        }
        #endregion
    }
}
