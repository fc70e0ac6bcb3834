/*
 * Assembles report SQL text from StringTable fragments and values read from a
 * BTypeBrandYSArApSumTotal request, then runs it through the database helper chosen by
 * InstanceHolder0673.GetDbName(uPback). Both report methods share a shape: filter fragments are
 * built first, a row-level query is nested into a grouped query and a grouped-sum query, and a
 * totals query fills four ref strings. The first method returns its rows through
 * DataQueryExecutor.GetPaginationData; the second runs its combined query directly. IsLoginUser
 * only reads a constant and ignores its argument.
 */
using System.Data;
using System.Collections.Generic;
using System.Web;
using Model.JsonClass;
using DBUtility;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region 父接口实现

        public override bool IsLoginUser(RootObject mode)
        {
            // The result does not depend on mode; it is true exactly when the constant at key
            // 307048 is nonzero.
            return IntConstants.GetInt(307048) != 0;
        }

        #endregion

        #region 经销商品牌应收应付接口

        /// <summary>
        /// 获取经销商品牌应收应付汇总表
        /// </summary>
        /// <param name="uPback"></param>
        /// <param name="sumBeforeTotal"></param>
        /// <param name="sumAddTotal"></param>
        /// <param name="sumReduceTotal"></param>
        /// <param name="sumTotal"></param>
        /// <param name="count"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public override DataTable GetBTypeBrandYSArApSumTotal(BTypeBrandYSArApSumTotal uPback
          , ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count
          , int pageSize, int pageIndex)
        {
            // Must run first, because it fills the instance's PNum, BNum, KNum, ANum, SNum and
            // ENum through ref, and BNum is tested just below.
            StaticHolder088.InitParameter(this, InstanceHolder0673.GetDbName(uPback), SingletonHolder0125.GetTimeStage(uPback), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            string sqlWhere = "";
            string sqlWhereT = "";
            string sqlWhereF = "";
            string sqlWhereS = string.Empty;

            #region 组合查询条件
            // When BNum does not match, sqlWhere, sqlWhereT and sqlWhereF stay empty, so the later
            // Format calls insert nothing in their places.
            if (string.Equals(BNum, StringTable.GetString(913)))
            {
                sqlWhere = StringTable.GetString(7228636);
                sqlWhereT = string.Concat(StringTable.GetString(7228745), SingletonHolder0125.GetTimeStage(uPback), StringTable.GetString(7228913));
                sqlWhereF = string.Concat(StringTable.GetString(7228962), SingletonHolder0125.GetTimeStage(uPback), StringTable.GetString(5874430));
            }

            // Turns the empty check into 1 or 0 and compares it to a constant, so whether the sign
            // filter is added depends on that constant as well as on the sign value.
            if ((string.IsNullOrEmpty(SelfHolder105.GetSign(uPback)) ? 1 : 0) == IntConstants.GetInt(307052))
            {
                sqlWhereS = SingletonHolder28.AppendCondition(sqlWhereS, StringTable.GetString(4872252), SelfHolder105.GetSign(uPback), StringTable.GetString(1928));
            }
            #endregion

            string _sqlWhereKQS = string.Empty;
            // _sqlWhereKQS feeds both the page query and the sum query, so the two always use the
            // same status filter.
            if (string.Equals(Marker078.GetStatus(uPback), StringTable.GetString(913)))
            {
                _sqlWhereKQS = StringTable.GetString(7228999);
            }

            // One rightWhere string is placed in two slots of paramSql, so both parts of the
            // concatenated query get the same restriction.
            string rightWhere = InstanceHolder0643.BuildRightWhere(this, InstanceHolder0673.GetDbName(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));

            // The slots are concatenated in index order, so the constants chosen for the indexes
            // decide where each fragment lands in the final text.
            string[] paramSql = StringArrayFactory.CreateStringArray(IntConstants.GetInt(307056));
            paramSql[IntConstants.GetInt(307060)] = StringTable.GetString(4872425);
            paramSql[IntConstants.GetInt(307064)] = rightWhere;
            paramSql[IntConstants.GetInt(307068)] = StringTable.GetString(7229058);
            paramSql[IntConstants.GetInt(307072)] = rightWhere;
            paramSql[IntConstants.GetInt(307076)] = StringTable.GetString(7234310);

            // The joined fragments act as one format string whose {0}, {1} and {2} receive the
            // BType id, sqlWhereT and sqlWhereS.
            string strSql = string.Format(string.Concat(paramSql), SingletonHolder78.GetBTypeId(uPback), sqlWhereT, sqlWhereS);
            string signSql = string.Format(StringTable.GetString(4882981), strSql, StaticHolder015.GetGroupField(uPback));
            string signSumSql = string.Format(StringTable.GetString(4883921), strSql, StaticHolder015.GetGroupField(uPback), SingletonHolder78.GetBTypeId(uPback));
            // unionSql joins the grouped query and the grouped-sum query; it is the shared source
            // for both the page query and the totals query.
            string unionSql = string.Format(StringTable.GetString(4884963), signSql, signSumSql);

            int sumTotalFlag = IntConstants.GetInt(307080);
            // An empty grid-merge status is written back to uPback as the default, so the check
            // below and the later reads all see the same value.
            if (string.IsNullOrEmpty(InstanceHolder0422.GetGridMergeStatus(uPback)))
            {
                ZephyrAtlas.SetGridMergeStatus(uPback, StringTable.GetString(38968));
            }
            if (string.Equals(InstanceHolder0422.GetGridMergeStatus(uPback), StringTable.GetString(38968)))
            {
                sumTotalFlag = IntConstants.GetInt(307084);
            }
            else
            {
                // For a non-default status the flag depends on the status length: a five-character
                // status gives 5 plus the constant at key 307088.
                sumTotalFlag = InstanceHolder0422.GetGridMergeStatus(uPback).Length + IntConstants.GetInt(307088);
            }

            string pageSqlFormat = StringTable.GetString(7235546);
            object[] pageParams = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(307092));
            pageParams[IntConstants.GetInt(307096)] = unionSql;
            pageParams[IntConstants.GetInt(307100)] = sumTotalFlag;
            pageParams[IntConstants.GetInt(307104)] = InstanceHolder0422.GetGridMergeStatus(uPback);
            pageParams[IntConstants.GetInt(307108)] = _sqlWhereKQS;
            // The page query gets four arguments; sqlWhere and sqlWhereF are left out and appear
            // only in the totals query below.
            string pageSql = string.Format(pageSqlFormat, pageParams);

            string sumSqlFormat = StringTable.GetString(7237258);
            object[] sumParams = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(307112));
            sumParams[IntConstants.GetInt(307116)] = unionSql;
            sumParams[IntConstants.GetInt(307120)] = sumTotalFlag;
            sumParams[IntConstants.GetInt(307124)] = InstanceHolder0422.GetGridMergeStatus(uPback);
            sumParams[IntConstants.GetInt(307128)] = _sqlWhereKQS;
            sumParams[IntConstants.GetInt(307132)] = sqlWhere;
            sumParams[IntConstants.GetInt(307136)] = sqlWhereF;
            string sumSql = string.Format(sumSqlFormat, sumParams);

            // 汇总列
            DataTable dtSum = new DataTable();
            // Only the first table of the result set (at the index from key 307140) is used.
            dtSum = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetDbName(uPback)), sumSql).Tables[IntConstants.GetInt(307140)];

            // Each total is read from a row of dtSum at an index given by a constant, so the
            // totals query must return at least that many rows or the indexer throws.
            sumBeforeTotal = dtSum.Rows[IntConstants.GetInt(307144)][StringTable.GetString(4889648)].ToString();
            sumAddTotal = dtSum.Rows[IntConstants.GetInt(307148)][StringTable.GetString(4889677)].ToString();
            sumReduceTotal = dtSum.Rows[IntConstants.GetInt(307152)][StringTable.GetString(4889700)].ToString();
            sumTotal = dtSum.Rows[IntConstants.GetInt(307156)][StringTable.GetString(4889729)].ToString();

            Dictionary<string, object> extraParams = new Dictionary<string, object>();
            extraParams.Add(StringTable.GetString(7267), IntConstants.GetInt(307160) != 0);
            extraParams.Add(StringTable.GetString(7292), pageIndex);
            extraParams.Add(StringTable.GetString(7313), pageSize);

            // dtSum is handed over along with the page index and page size; the same database
            // helper is used as for the totals.
            return DataQueryExecutor.GetPaginationData(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetDbName(uPback)), pageSql, dtSum, extraParams);
        }
        #endregion

        public override DataTable GetBTypeBrandYSArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal,
            ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            // Unlike the method above, the grid-merge status is not set to a default here;
            // string.Concat treats a null value as empty, so the filter is built around nothing.
            string sqlWhereI = string.Concat(StringTable.GetString(7239032), InstanceHolder0422.GetGridMergeStatus(uPback), StringTable.GetString(1928));
            if ((string.IsNullOrEmpty(SelfHolder105.GetSign(uPback)) ? 1 : 0) == IntConstants.GetInt(307164))
            {
                sqlWhereI = SingletonHolder28.AppendCondition(sqlWhereI, StringTable.GetString(7239067), SelfHolder105.GetSign(uPback), StringTable.GetString(1928));
            }

            string rightWhere = InstanceHolder0643.BuildRightWhere(this, InstanceHolder0673.GetDbName(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));

            string[] paramSql = StringArrayFactory.CreateStringArray(IntConstants.GetInt(307168));
            paramSql[IntConstants.GetInt(307172)] = StringTable.GetString(4872425);
            paramSql[IntConstants.GetInt(307176)] = rightWhere;
            paramSql[IntConstants.GetInt(307180)] = StringTable.GetString(7239118);
            paramSql[IntConstants.GetInt(307184)] = rightWhere;
            paramSql[IntConstants.GetInt(307188)] = StringTable.GetString(7244264);

            // This template takes only two arguments, the BType id and sqlWhereI, so the filter
            // here is built from the grid-merge status and sign, not from time-stage fragments.
            string strSql = string.Format(string.Concat(paramSql), SingletonHolder78.GetBTypeId(uPback), sqlWhereI);
            string signSql = string.Format(StringTable.GetString(4896472), strSql, StaticHolder015.GetGroupField(uPback));
            string signSumSql = string.Format(StringTable.GetString(4897436), strSql, StaticHolder015.GetGroupField(uPback), SingletonHolder78.GetBTypeId(uPback));

            string _sqlWhereKQS = string.Empty;
            if (string.Equals(Marker078.GetStatus(uPback), StringTable.GetString(913)))
            {
                _sqlWhereKQS = StringTable.GetString(4898502);
            }

            // The status filter is inserted only here, when the two grouped queries are combined,
            // so it applies to the combined rows and not to strSql.
            string resultSql1 = string.Format(StringTable.GetString(4898533), signSql, signSumSql, _sqlWhereKQS);
            string SelectSql = string.Format(StringTable.GetString(4900285), resultSql1);

            // 汇总列
            DataTable dt = new DataTable();
            // SelectSql wraps resultSql1 and serves only to produce the four totals read below.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetDbName(uPback)), SelectSql).Tables[IntConstants.GetInt(307192)];

            SumBeforeTotal = dt.Rows[IntConstants.GetInt(307196)][StringTable.GetString(4900549)].ToString();
            SumAddTotal = dt.Rows[IntConstants.GetInt(307200)][StringTable.GetString(4900578)].ToString();
            SumReduceTotal = dt.Rows[IntConstants.GetInt(307204)][StringTable.GetString(4900601)].ToString();
            SumTotal = dt.Rows[IntConstants.GetInt(307208)][StringTable.GetString(4200007)].ToString();

            Dictionary<string, object> extraParams = new Dictionary<string, object>();
            extraParams.Add(StringTable.GetString(7267), IntConstants.GetInt(307212) != 0);
            extraParams.Add(StringTable.GetString(7292), pageIndex);
            extraParams.Add(StringTable.GetString(7313), pageSize);

            // resultSql1 is run a second time, in its own call, and the first table of that result
            // is what the caller receives.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetDbName(uPback)), resultSql1.ToString()).Tables[IntConstants.GetInt(307216)];
        }
    }
}
