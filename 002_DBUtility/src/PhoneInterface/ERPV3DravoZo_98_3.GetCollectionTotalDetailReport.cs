/*
 * Builds report SQL text from fragments kept in StringTable and from values read off the request
 * object, runs it against the database helper picked by the request's SingletonHolder1074 value,
 * and returns the result. The two report methods share one pattern: optional conditions are
 * gathered into strings, each request value has its single quotes doubled, the res and ress
 * filters are spliced into the template, and string.Format then fills numbered placeholders with
 * the condition strings. The ledger method formats one stored template with a single escaped id
 * and returns one table.
 */
using System;
using System.Data;
using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取代收报表
        /// </summary>
        /// <param name="back">请求参数</param>
        public override DataSet GetCollectionTotalDetailReport(GetCollectionTotalSumReportObj back)
        {
            // msg receives the final SQL text; massglobs gathers the main conditions and becomes
            // placeholder {0}, SupplierNo becomes {1} and RootcompanyCode becomes {2}.
            string msg = string.Empty;
            string massglobs = "";
            string SupplierNo = string.Empty;
            string RootcompanyCode = string.Empty;
            string res = "";
            string ress = "";
            // Both the Marker031 and Token135 values must be non-empty; if only one of them is
            // set, neither adds a condition.
            if (!string.IsNullOrEmpty(Marker031.GetValue(back)) && !string.IsNullOrEmpty(Token135.GetValue(back)))
            {
                String[] massglob = new string[6];
                massglob[0] = massglobs;
                massglob[1] = StringTable.GetString(4313962);
                // Doubling single quotes keeps each value inside its quoted literal in the SQL
                // text; for example a'b becomes a''b.
                massglob[2] = Marker031.GetValue(back).Replace("'", "''");
                massglob[3] = StringTable.GetString(4314051);
                massglob[4] = Token135.GetValue(back).Replace("'", "''");
                massglob[5] = StringTable.GetString(7386);
                // massglobs is still empty here, so the result is just the fixed fragments around
                // the two escaped values.
                massglobs = string.Concat(massglob);
            }
            if (!string.IsNullOrEmpty(SingletonHolder0796.GetValue(back)))
            {
                // The same escaped value feeds two separate conditions: one is appended to
                // massglobs and one becomes SupplierNo, each built with its own fragments.
                massglobs = SingletonHolder28.AppendCondition(massglobs, StringTable.GetString(4314163), SingletonHolder0796.GetValue(back).Replace("'", "''"), StringTable.GetString(267125));
                SupplierNo = SingletonHolder28.AppendCondition(SupplierNo, StringTable.GetString(4314210), SingletonHolder0796.GetValue(back).Replace("'", "''"), StringTable.GetString(47756));
            }
            // RootcompanyCode stays empty unless the SingletonHolder732 value equals the stored
            // fragment, in which case a fixed fragment fills placeholder {2}.
            if (string.Equals(SingletonHolder732.GetValue(back), StringTable.GetString(70850)))
            {
                RootcompanyCode = StringTable.GetString(4314251);
            }
            // The ENum and ANum filters are logged and built only when the Marker058 value equals
            // the stored fragment; otherwise res and ress stay empty and the template is spliced
            // with nothing.
            if (string.Equals(Marker058.GetValue(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back));
                ress = SingletonHolder0104.Append(ress, SingletonHolder1294.BuildFilter(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4314336), Marker058.GetValue(back)));
                res = SingletonHolder0104.Append(res, SingletonHolder1294.BuildFilter(this, ANum, StringTable.GetString(4098024), StringTable.GetString(4300618), Marker058.GetValue(back)));
            }
            // res and ress are joined into the template before string.Format runs, so ress appears
            // twice and any brace in either is read as a format item.
            string sql2 = string.Concat(new string[]{ StringTable.GetString(4314374), res, StringTable.GetString(7000849), ress,
                                                                    StringTable.GetString(4317540), ress, StringTable.GetString(4318362)});
            msg = string.Format(sql2, massglobs, SupplierNo, RootcompanyCode);
            // The database helper is looked up from the same request value that the logger
            // receives.
            DataSet ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), msg.ToString());
            return ds;
        }

        /// <summary>
        /// 应收账款分类汇总
        /// </summary>
        /// <param name="back">请求参数</param>
        public override DataSet GetATypeGatherListReport(GetCollectionTotalSumReportObj back)
        {
            string msg = string.Empty;
            string massglobs = "";
            string SupplierNo = string.Empty;
            string RootcompanyCode = string.Empty;
            string res = "";
            string ress = "";
            string resss = string.Empty;
            // This default is always replaced below, because every branch of the if/else chain
            // assigns KeyWord; it fills placeholder {3}.
            string KeyWord = StringTable.GetString(4318708);
            if (!string.IsNullOrEmpty(Marker031.GetValue(back)) && !string.IsNullOrEmpty(Token135.GetValue(back)))
            {
                String[] massglob = new string[6];
                massglob[0] = massglobs;
                massglob[1] = StringTable.GetString(4313962);
                massglob[2] = Marker031.GetValue(back).Replace("'", "''");
                massglob[3] = StringTable.GetString(4314051);
                massglob[4] = Token135.GetValue(back).Replace("'", "''");
                massglob[5] = StringTable.GetString(7386);
                massglobs = string.Concat(massglob);
            }
            if (!string.IsNullOrEmpty(FlagAccessor.GetValue(back)))
            {
                // This condition exists only in this report; the raw FlagAccessor value is handed
                // to BuildCondition without quote doubling at this point.
                massglobs = SingletonHolder0104.Append(massglobs, SingletonHolder0865.BuildCondition(this, StringTable.GetString(4314142), FlagAccessor.GetValue(back)));
            }
            if (!string.IsNullOrEmpty(SingletonHolder0796.GetValue(back)))
            {
                massglobs = SingletonHolder28.AppendCondition(massglobs, StringTable.GetString(4314163), SingletonHolder0796.GetValue(back).Replace("'", "''"), StringTable.GetString(267125));
                SupplierNo = SingletonHolder28.AppendCondition(SupplierNo, StringTable.GetString(4314210), SingletonHolder0796.GetValue(back).Replace("'", "''"), StringTable.GetString(47756));
            }
            if (string.Equals(SingletonHolder732.GetValue(back), StringTable.GetString(70850)))
            {
                RootcompanyCode = StringTable.GetString(4314251);
            }
            // The mode string for the request's database value is compared with two stored
            // fragments, and any other result, including null, selects the third KeyWord.
            resss = StaticHolder014.GetMode(this, SingletonHolder1074.GetValue(back));
            if (string.Equals(resss, StringTable.GetString(199587)))
            {
                KeyWord = StringTable.GetString(4318772);
            }
            else if (string.Equals(resss, StringTable.GetString(4318733)))
            {
                KeyWord = StringTable.GetString(4318801);
            }
            else
            {
                KeyWord = StringTable.GetString(4318866);
            }
            // The bill-type fragment is added as a condition only when it is non-empty.
            string sqlU = this.GetBusinessReportByBillTypes(SingletonHolder1074.GetValue(back));
            if (!string.IsNullOrEmpty(sqlU))
            {
                massglobs = SingletonHolder28.AppendCondition(massglobs, StringTable.GetString(4318895), sqlU, StringTable.GetString(27700));
            }
            if (string.Equals(Marker058.GetValue(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back));
                ress = SingletonHolder0104.Append(ress, SingletonHolder1294.BuildFilter(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4314336), Marker058.GetValue(back)));
                res = SingletonHolder0104.Append(res, SingletonHolder1294.BuildFilter(this, ANum, StringTable.GetString(4098024), StringTable.GetString(4300618), Marker058.GetValue(back)));
            }
            // The seven pieces alternate template fragments with res and ress, in the same shape
            // as the collection report but with different fragments.
            string[] sqlUu = new string[7];
            sqlUu[0] = StringTable.GetString(4318936);
            sqlUu[1] = res;
            sqlUu[2] = StringTable.GetString(7003303);
            sqlUu[3] = ress;
            sqlUu[4] = StringTable.GetString(4323744);
            sqlUu[5] = ress;
            sqlUu[6] = StringTable.GetString(4324556);
            string sql1 = string.Concat(sqlUu);
            // Four placeholders are filled: {0} gets the conditions, {1} gets SupplierNo, {2} gets
            // RootcompanyCode and {3} gets KeyWord.
            msg = string.Format(sql1, new object[] { massglobs, SupplierNo, RootcompanyCode, KeyWord });
            DataSet ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), msg.ToString());
            return ds;
        }

        /// <summary>
        /// 获取总账
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="loginID">用户</param>
        public override DataTable GetBTypeARAPTotalBalance(string dbName, string loginID, string sTypeID_, string bTypeID_)
        {
            // A null bTypeID_ becomes an empty string before its quotes are doubled, so the
            // template receives empty text instead of throwing.
            string sql3 = string.Format(StringTable.GetString(7033213), (bTypeID_ ?? string.Empty).Replace("'", "''"));
            // Only the table at the index given by IntConstants is returned, and any other tables
            // in the set are dropped.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(dbName), sql3).Tables[IntConstants.GetInt(301668)];
        }
    }
}
