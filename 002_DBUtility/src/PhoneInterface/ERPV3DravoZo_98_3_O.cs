/*
 * Builds and runs the SQL for three phone-interface reports, each against the database named in
 * its request object. Each method assembles SQL from stored fragments, passes request values
 * through SqlText before inserting them, and returns a table from
 * SingletonHolder022.ExecuteDataSet or SingletonHolder0995.FillTable. Two of the methods add
 * permission fragments from SingletonHolder1294.GetAuthSql, and only when the request's user
 * number equals one stored value; otherwise those fragments stay empty. Two methods also write a
 * value back into their request object before the main query runs.
 */
using Model.JsonClass;
using System.Data;
using System.Text;
using System.Linq;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region XX_98_3   A类客户销售明细表
        /// <summary>
        /// A类客户销售明细表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetATypeTotalDetailList(GetATypeTotalDetailReportRootObject model)
        {
            string sql = string.Empty;
            string auth = "";

            DataTable dt = new DataTable();

            // On a match, the report call is logged and the permission fragment is joined onto the
            // empty auth string. Otherwise auth stays empty, and the main template gets nothing
            // between its two parts.
            if (string.Equals(SelfHolder116.GetUserNo(model), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, Marker063.GetDatabase(model), SelfHolder116.GetUserNo(model));
                auth = SingletonHolder0104.Join(auth, SingletonHolder1294.GetAuthSql(this, ANum, StringTable.GetString(4098024), StringTable.GetString(6926033), SelfHolder116.GetUserNo(model)));
            }

            // This preliminary query is keyed on InstanceHolder02's value. The same value is also
            // the third format argument of the main query.
            sql = string.Concat(StringTable.GetString(4186759), SqlText(InstanceHolder02.GetValue(model)), StringTable.GetString(1928));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Marker063.GetDatabase(model)), sql).Tables[IntConstants.GetInt(298280)];

            // The cell read below happens only when the row count exceeds this constant. That
            // value is written into the model through CoralEmber before the main query is built.
            if (dt.Rows.Count > IntConstants.GetInt(298284))
            {
                CoralEmber.SetValue(model, dt.Rows[IntConstants.GetInt(298288)][IntConstants.GetInt(298292)].ToString());
            }

            // auth is concatenated into the format string itself, so string.Format reads any brace
            // in it as a placeholder. The three request values fill the template's format
            // arguments in order.
            sql = string.Format(
                string.Concat(StringTable.GetString(6926054), auth, StringTable.GetString(6930558)),
                SqlText(SingletonHolder1093.GetValue(model)),
                SqlText(DuskyTether.GetValue(model)),
                SqlText(InstanceHolder02.GetValue(model)));

            // The report rows come from the table at a constant index of the second query's result
            // set.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Marker063.GetDatabase(model)), sql).Tables[IntConstants.GetInt(298296)];
        }
        #endregion


        #region GZZ_98_3   外购商品库存批号查询
        /// <summary>
        /// 外购商品库存批号查询
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
        {
            DataTable dt = new DataTable();
            // Conditions accumulate here through SingletonHolder28.AppendCondition. If no branch
            // below adds one, only the fixed fragment is joined in later.
            string whereAll = "";
            StringBuilder sql = new StringBuilder();

            if (string.Equals(ProtectedHolder107.GetValue(back).ToString().Trim(), ""))
            {
                whereAll = SingletonHolder28.AppendCondition(whereAll, StringTable.GetString(4112352), SqlText(ProtectedHolder107.GetValue(back)), StringTable.GetString(4112387));
            }

            if (string.Equals(SingletonHolder0133.GetValue(back).ToString().Trim(), ""))
            {
                whereAll = SingletonHolder28.AppendCondition(whereAll, StringTable.GetString(4112400), SqlText(SingletonHolder0133.GetValue(back)), StringTable.GetString(8784));
            }

            if ((string.IsNullOrEmpty(Marker038.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(298300))
            {
                // Unlike the two conditions above, this value is inserted without passing through
                // SqlText.
                whereAll = SingletonHolder28.AppendCondition(whereAll, StringTable.GetString(4213719), Marker038.GetValue(back), StringTable.GetString(1928));
            }

            // The fragments are appended in a fixed order. The optional fragment and the joined
            // conditions below depend on landing after these ones.
            sql.Append(StringTable.GetString(4213756));
            sql.Append(StringTable.GetString(4214094));
            sql.Append(StringTable.GetString(6932968));
            sql.Append(StringTable.GetString(4112999));
            sql.Append(StringTable.GetString(4113231));
            sql.Append(StringTable.GetString(4113266));
            sql.Append(StringTable.GetString(4113353));

            // A scalar query on the same database, compared as a string with a stored value,
            // decides whether the extra fragment is added.
            if (string.Equals(DuskyOutpost.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(back)), StringTable.GetString(4113517), IntConstants.GetInt(298304)), StringTable.GetString(70850)))
            {
                sql.Append(StringTable.GetString(6874981));
            }

            sql.Append(SingletonHolder0104.Join(StringTable.GetString(6875263), whereAll));
            sql.Append(StringTable.GetString(4114067));
            sql.Append(StringTable.GetString(4114247));
            sql.Append(StringTable.GetString(6933098));

            // FillTable receives the empty dt together with the finished SQL, and its return value
            // is the method's result.
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(back)), sql.ToString(), dt);
        }
        #endregion


        #region XX_98_3 采购明细统计
        /// <summary>
        /// 采购明细统计
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override DataTable GetProcurementDetailStat(GetProcurementDetailObject back)
        {
            string auth = "";
            string QueryBillType1 = string.Empty;
            string QueryBillType2 = string.Empty;
            string QueryBillType3 = string.Empty;
            string queryA = string.Empty;
            // Four permission fragments are built, from PNum, BNum, ENum and DNum with paired
            // stored strings. All four stay empty when the user number doesn't match.
            if (string.Equals(ProtectedHolder121.GetUserNo(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, StaticHolder038.GetDatabase(back), ProtectedHolder121.GetUserNo(back));
                QueryBillType1 = SingletonHolder1294.GetAuthSql(this, PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), ProtectedHolder121.GetUserNo(back));
                QueryBillType2 = SingletonHolder1294.GetAuthSql(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4214381), ProtectedHolder121.GetUserNo(back));
                QueryBillType3 = SingletonHolder1294.GetAuthSql(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), ProtectedHolder121.GetUserNo(back));
                auth = SingletonHolder1294.GetAuthSql(this, DNum, StringTable.GetString(3813657), StringTable.GetString(4214446), ProtectedHolder121.GetUserNo(back));
            }
            // The four fragments are combined into queryA, which is later spliced into the format
            // string itself.
            queryA = SingletonHolder28.AppendCondition(QueryBillType1, QueryBillType2, QueryBillType3, auth);

            string QueryOutFlag = string.Empty;
            // QueryOutFlag stays empty unless this value equals the constant. It is inserted into
            // the query as raw text.
            if (SingletonSentinel136.GetValue(back) == IntConstants.GetInt(298308))
            {
                QueryOutFlag = StringTable.GetString(6933151);
            }

            // A filter built from SingletonHolder0695's value is written back into the request
            // through Marker016. The raw SingletonHolder0695 value is still used as a format
            // argument below.
            Marker016.SetValue(back, SingletonHolder0865.BuildFilter(this, StringTable.GetString(4214559), SingletonHolder0695.GetValue(back)));

            string QueryBill = "";
            // One bill fragment is chosen by exact, case-sensitive comparison against six stored
            // values. Any other value falls through to the default fragment.
            if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(913)))
            {
                QueryBill = StringTable.GetString(4214578);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(71442)))
            {
                QueryBill = StringTable.GetString(4214617);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(498496)))
            {
                QueryBill = StringTable.GetString(4214658);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(4345)))
            {
                QueryBill = StringTable.GetString(4214703);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(498601)))
            {
                QueryBill = StringTable.GetString(4214746);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(4109)))
            {
                QueryBill = StringTable.GetString(4214791);
            }
            else
            {
                QueryBill = StringTable.GetString(4214834);
            }

            string sqlFormat = string.Concat(StringTable.GetString(6933224), queryA, StringTable.GetString(6937300));
            // The array is sized by a constant, and nine slots are filled below. Each index comes
            // from IntConstants, so the slot order must match the template's placeholders.
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(298312));
            args[IntConstants.GetInt(298316)] = SqlText(ProtectedHolder113.GetValue(back));
            args[IntConstants.GetInt(298320)] = SqlText(Token111.GetValue(back));
            args[IntConstants.GetInt(298324)] = SqlText(SelfHolder0662.GetValue(back));
            args[IntConstants.GetInt(298328)] = SqlText(SingletonHolder582.GetValue(back));
            args[IntConstants.GetInt(298332)] = SqlText(SingletonHolder0695.GetValue(back));
            args[IntConstants.GetInt(298336)] = SqlText(SingletonHolder122.GetValue(back));
            args[IntConstants.GetInt(298340)] = SqlText(SelfHolder066.GetValue(back));
            // QueryOutFlag and QueryBill are ready-made SQL fragments, so they go in as they are,
            // not through SqlText.
            args[IntConstants.GetInt(298344)] = QueryOutFlag;
            args[IntConstants.GetInt(298348)] = QueryBill;
            // Because queryA is part of the format string, any brace inside it is also read as a
            // format placeholder.
            string sql = string.Format(sqlFormat, args);

            // The result is the table at a constant index of the executed data set.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(StaticHolder038.GetDatabase(back)), sql).Tables[IntConstants.GetInt(298352)];
        }
        #endregion
    }
}
