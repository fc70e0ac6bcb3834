/*
 * Builds report SQL from fields of a request object, runs it on a database helper chosen by one of
 * those fields, and returns the result as a DataTable. Both overrides follow the same steps. They
 * build a filter and an authorization fragment from InstanceHolder0643.BuildAuthSql, then assemble
 * a base query and wrap it once as a summary query and once as a detail query. The summary runs
 * first and fills the ref total outputs, then the detail query runs and its table is returned. The
 * second method also writes several instance fields through StaticHolder088.LoadNumbers before it
 * reads one of them.
 */
using System.Collections.Generic;
using System.Data;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3:BasePhoneInterface
    {
        /// <summary>
        /// Returns the detail query's table. beforeTotal gets the text of one cell from the summary
        /// query's result.
        /// </summary>
        public override DataTable GetBTypeBrandYSArApTotalDetail(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt1 = new DataTable();

            // The filter always begins with one condition built around a request value. The
            // emptiness test is turned into 1 or 0 and compared with a stored constant, so that
            // constant decides whether an empty or a non-empty value adds the second condition.
            string strWhere = string.Concat(StringTable.GetString(4889746), InstanceHolder008.GetValue(uPback), StringTable.GetString(1928));
            if ((string.IsNullOrEmpty(SummitForge.GetValue(uPback)) ? 1 : 0) == IntConstants.GetInt(307220))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(4889945), SummitForge.GetValue(uPback), StringTable.GetString(1928));
            }
            // The same database key later selects the helper for both queries, so the
            // authorization fragment and the queries refer to the same database.
            string strAuth = InstanceHolder0643.BuildAuthSql(this, SingletonSentinel097.GetValue(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));

            // The authorization fragment goes into two slots, so both places in the joined query
            // carry the same restriction. The pieces are joined in array order before the
            // placeholders are filled.
            string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(307224));
            sqlParts[IntConstants.GetInt(307228)] = StringTable.GetString(4900677);
            sqlParts[IntConstants.GetInt(307232)] = strAuth;
            sqlParts[IntConstants.GetInt(307236)] = StringTable.GetString(7245388);
            sqlParts[IntConstants.GetInt(307240)] = strAuth;
            sqlParts[IntConstants.GetInt(307244)] = StringTable.GetString(7250534);
            // Placeholder {0} receives the BriskRampart value and {1} the filter. Any other
            // placeholder in the joined text would make string.Format throw.
            string strMostSql = string.Format(string.Concat(sqlParts), BriskRampart.GetValue(uPback), strWhere);

            // The base query becomes a subquery of the summary template and of the detail
            // template. The detail query is then wrapped again by a paging template.
            string strSum = string.Format(StringTable.GetString(4909789), strMostSql, StaticHolder074.GetValue(uPback));
            string strDetail = string.Format(StringTable.GetString(4910371), strMostSql, StaticHolder074.GetValue(uPback), BriskRampart.GetValue(uPback));
            string strPageSql = string.Format(StringTable.GetString(7251658), strDetail);

            // The summary runs before the detail query so that beforeTotal is set first. If the
            // summary table has no rows, the row indexer throws and no detail query is run.
            dt1 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonSentinel097.GetValue(uPback)), strSum).Tables[IntConstants.GetInt(307248)];
            beforeTotal = dt1.Rows[IntConstants.GetInt(307252)][IntConstants.GetInt(307256)].ToString();

            Dictionary<string, object> otherWhere = new Dictionary<string, object>();
            otherWhere.Add(StringTable.GetString(7267), IntConstants.GetInt(307260) != 0);
            otherWhere.Add(StringTable.GetString(7292), pageIndex);
            otherWhere.Add(StringTable.GetString(7313), pageSize);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonSentinel097.GetValue(uPback)), strPageSql.ToString()).Tables[IntConstants.GetInt(307264)];
        }

        /// <summary>
        /// Reports brand totals. The four ref strings take named columns from one summary row, and
        /// the returned table comes from the detail query.
        /// </summary>
        public override DataTable GetBTypeBrandArApSumTotal(Model.JsonClass.BTypeBrandYSArApSumTotal uPback, ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            // Must run before the BNum comparison below, because it assigns PNum, BNum and the
            // other number fields by ref.
            StaticHolder088.LoadNumbers(this, InstanceHolder0673.GetValue(uPback), SingletonHolder0125.GetValue(uPback), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            string FcalWay = "", FncAmtTotal = "", FcalAmtTotal = "";
            // Only when BNum matches are the calculation fragments filled. Otherwise they stay
            // empty strings, and the templates below receive nothing in those slots.
            if (string.Equals(BNum, StringTable.GetString(913)))
            {
                FcalWay = StringTable.GetString(7228636);
                FncAmtTotal = StringTable.GetString(7253910);
                FcalAmtTotal = string.Concat(StringTable.GetString(7228962), SingletonHolder0125.GetValue(uPback), StringTable.GetString(5874430));
            }

            string strWhere = string.Empty;
            // Same emptiness-against-constant test as above, but here the filter starts empty.
            if ((string.IsNullOrEmpty(SelfHolder105.GetValue(uPback)) ? 1 : 0) == IntConstants.GetInt(307268))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(4950355), SelfHolder105.GetValue(uPback), StringTable.GetString(1928));
            }
            string strMDLR = string.Empty;
            // The extra fragment is set only when the Marker078 value matches the same table
            // string used for BNum.
            if (string.Equals(Marker078.GetValue(uPback), StringTable.GetString(913)))
            {
                strMDLR = StringTable.GetString(4950400);
            }
            string strAuth = InstanceHolder0643.BuildAuthSql(this, InstanceHolder0673.GetValue(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));

            // The authorization fragment sits between two fixed template halves. The four
            // arguments that follow fill that template's placeholders in index order.
            string strTemplate = string.Concat(StringTable.GetString(7254019), strAuth, StringTable.GetString(7254871));
            object[] templateArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(307272));
            templateArgs[IntConstants.GetInt(307276)] = SingletonHolder78.GetValue(uPback);
            templateArgs[IntConstants.GetInt(307280)] = strWhere;
            templateArgs[IntConstants.GetInt(307284)] = FncAmtTotal;
            templateArgs[IntConstants.GetInt(307288)] = FcalAmtTotal;
            string strBaseSql = string.Format(strTemplate, templateArgs);

            // The base query is embedded twice, and the right side also takes the
            // SingletonHolder78 value. The two sides are then combined into one statement.
            string strLeft = string.Format(StringTable.GetString(4977492), strBaseSql, StaticHolder015.GetValue(uPback));
            string strRight = string.Format(StringTable.GetString(4978424), strBaseSql, StaticHolder015.GetValue(uPback), SingletonHolder78.GetValue(uPback));
            string strSql = string.Format(StringTable.GetString(7280937), strLeft, strRight);

            int topCount = IntConstants.GetInt(307292);
            // An empty value is replaced with a default string, so the equality test below can
            // treat a missing value like that default.
            if (string.IsNullOrEmpty(InstanceHolder0422.GetValue(uPback)))
            {
                ZephyrAtlas.SetValue(uPback, StringTable.GetString(38968));
            }
            if (string.Equals(InstanceHolder0422.GetValue(uPback), StringTable.GetString(38968)))
            {
                topCount = IntConstants.GetInt(307296);
            }
            else
            {
                // The width grows with the value's length, so a four-character value yields 4 plus
                // the stored offset.
                topCount = InstanceHolder0422.GetValue(uPback).Length + IntConstants.GetInt(307300);
            }

            string strDetailFormat = StringTable.GetString(7282123);
            // The detail and sum argument arrays share their first four entries. Only the detail
            // query also receives the calculation method and the amount-total fragment.
            object[] detailArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(307304));
            detailArgs[IntConstants.GetInt(307308)] = strSql;
            detailArgs[IntConstants.GetInt(307312)] = topCount;
            detailArgs[IntConstants.GetInt(307316)] = InstanceHolder0422.GetValue(uPback);
            detailArgs[IntConstants.GetInt(307320)] = strMDLR;
            detailArgs[IntConstants.GetInt(307324)] = FcalWay;
            detailArgs[IntConstants.GetInt(307328)] = FcalAmtTotal;
            string strDetailSql = string.Format(strDetailFormat, detailArgs);

            string strSumFormat = StringTable.GetString(7284071);
            object[] sumArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(307332));
            sumArgs[IntConstants.GetInt(307336)] = strSql;
            sumArgs[IntConstants.GetInt(307340)] = topCount;
            sumArgs[IntConstants.GetInt(307344)] = InstanceHolder0422.GetValue(uPback);
            sumArgs[IntConstants.GetInt(307348)] = strMDLR;
            string strSqlSum = string.Format(strSumFormat, sumArgs);

            DataTable dtSum = new DataTable();
            // The summary runs first and its first row is read by column name into the four
            // totals. No rows, or a missing column, makes the read throw before the detail query
            // runs.
            dtSum = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetValue(uPback)), strSqlSum).Tables[IntConstants.GetInt(307352)];
            sumBeforeTotal = dtSum.Rows[IntConstants.GetInt(307356)][StringTable.GetString(4889648)].ToString();
            sumAddTotal = dtSum.Rows[IntConstants.GetInt(307360)][StringTable.GetString(4889677)].ToString();
            sumReduceTotal = dtSum.Rows[IntConstants.GetInt(307364)][StringTable.GetString(4889700)].ToString();
            sumTotal = dtSum.Rows[IntConstants.GetInt(307368)][StringTable.GetString(4889729)].ToString();

            Dictionary<string, object> otherWhere = new Dictionary<string, object>();
            otherWhere.Add(StringTable.GetString(7267), IntConstants.GetInt(307372) != 0);
            otherWhere.Add(StringTable.GetString(7292), pageIndex);
            otherWhere.Add(StringTable.GetString(7313), pageSize);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetValue(uPback)), strDetailSql.ToString()).Tables[IntConstants.GetInt(307376)];
        }
    }
}
