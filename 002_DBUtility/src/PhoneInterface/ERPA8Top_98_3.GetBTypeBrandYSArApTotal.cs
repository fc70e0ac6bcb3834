/*
 * Builds text SQL for two paged queries and runs it against the database chosen by a request
 * value. The first method also returns four totals through ref strings, and the second returns one
 * total. Both follow the same path. Request fields build a base filter, optional filters and an
 * optional time condition. A shared select fragment is spliced twice into a concatenated template,
 * and that text is formatted into a totals query and a page query. Each method fetches a helper
 * from SQLDBManger.getDbHelper twice, once for the totals and once for the page, so each call
 * makes two database round trips.
 */
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetBTypeBrandYSArApTotal(Model.JsonClass.BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            // The base filter wraps the InstanceHolder0422 value between two table strings. Each
            // optional clause below is given the current text, and its result replaces sWhere.
            string sWhere = string.Concat(StringTable.GetString(4889746), InstanceHolder0422.Get(uPback), StringTable.GetString(1928));
            // IsNullOrEmpty is mapped to 1 or 0 and compared with a looked-up constant, so that
            // constant decides whether an empty or a filled field adds the clause. Null and empty
            // are treated alike.
            if ((string.IsNullOrEmpty(Holder072.Get(uPback)) ? 1 : 0) == IntConstants.GetInt(257736))
            {
                sWhere = SingletonHolder28.AppendCondition(sWhere, StringTable.GetString(4889898), Holder072.Get(uPback), StringTable.GetString(27700));
            }

            if ((string.IsNullOrEmpty(SelfHolder105.Get(uPback)) ? 1 : 0) == IntConstants.GetInt(257740))
            {
                sWhere = SingletonHolder28.AppendCondition(sWhere, StringTable.GetString(4889945), SelfHolder105.Get(uPback), StringTable.GetString(1928));
            }
            string sWhere2 = "";
            // The time condition is built only when this field equals the table string exactly,
            // using an ordinal, case-sensitive comparison. Otherwise sWhere2 stays empty, and both
            // of its slots in the template receive an empty string.
            if (string.Equals(SingletonHolder0125.Get(uPback), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, InstanceHolder0673.Get(uPback), SingletonHolder0125.Get(uPback));

                sWhere2 = SingletonHolder0104.Concat(sWhere2, SingletonHolder1294.BuildTimeCondition(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4872362), SingletonHolder0125.Get(uPback)));
            }

            // The same select fragment and the same time condition each fill two slots of the
            // template, so both halves of the combined query share one column list and one date
            // window.
            string sSql1 = InstanceHolder0643.BuildSelect(this, InstanceHolder0673.Get(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));
            string[] ssss = StringArrayFactory.CreateArray(IntConstants.GetInt(257744));
            ssss[IntConstants.GetInt(257748)] = StringTable.GetString(4872425);
            ssss[IntConstants.GetInt(257752)] = sSql1;
            ssss[IntConstants.GetInt(257756)] = StringTable.GetString(4889998);
            ssss[IntConstants.GetInt(257760)] = sWhere2;
            ssss[IntConstants.GetInt(257764)] = StringTable.GetString(4890758);
            ssss[IntConstants.GetInt(257768)] = sSql1;
            ssss[IntConstants.GetInt(257772)] = StringTable.GetString(4895246);
            ssss[IntConstants.GetInt(257776)] = sWhere2;
            ssss[IntConstants.GetInt(257780)] = StringTable.GetString(4896272);
            // The concatenated pieces, including sSql1 and sWhere2, become a format string, so any
            // brace inside them is read as a placeholder. {0} receives the SingletonHolder78 value
            // and {1} receives the base filter.
            string sLindSql = string.Format(string.Concat(ssss), SingletonHolder78.Get(uPback), sWhere);//二次拼接

            // sLindSql is embedded in both the sum query and the page query, so the totals and the
            // page cover the same row set. The StaticHolder015 value is argument {1} in each.
            string sSumSql = string.Format(StringTable.GetString(4896472), sLindSql, StaticHolder015.Get(uPback));
            string sPageSql = string.Format(StringTable.GetString(4897436), sLindSql, StaticHolder015.Get(uPback), SingletonHolder78.Get(uPback));
            string sOrder = string.Empty;
            // sOrder stays empty unless the Marker078 value equals the table string, in which case
            // the third argument of the final template receives an empty string.
            if (string.Equals(Marker078.Get(uPback), StringTable.GetString(913)))
            {
                sOrder = StringTable.GetString(4898502);
            }

            string StrSQL = string.Format(StringTable.GetString(4898533), sSumSql, sPageSql, sOrder);
            // The totals query wraps the complete StrSQL, so the sum and page parts run here and
            // run again for the table returned at the end.
            string sTotalSql = string.Format(StringTable.GetString(4900285), StrSQL);

            DataTable dtTotal = new DataTable();
            dtTotal = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.Get(uPback)), sTotalSql).Tables[IntConstants.GetInt(257784)];
            // Each total is read by column name from a row picked by a looked-up index. A missing
            // row or column throws, and a DBNull value becomes an empty string through ToString.
            SumBeforeTotal = dtTotal.Rows[IntConstants.GetInt(257788)][StringTable.GetString(4900549)].ToString();
            SumAddTotal = dtTotal.Rows[IntConstants.GetInt(257792)][StringTable.GetString(4900578)].ToString();
            SumReduceTotal = dtTotal.Rows[IntConstants.GetInt(257796)][StringTable.GetString(4900601)].ToString();
            SumTotal = dtTotal.Rows[IntConstants.GetInt(257800)][StringTable.GetString(4200007)].ToString();

            // The page table comes from a second helper lookup and query, separate from the totals
            // query above.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.Get(uPback)), StrSQL.ToString()).Tables[IntConstants.GetInt(257808)];
        }


        /// <summary>
        ///应收账款业务往来账查询 详情
        /// </summary>
        /// <param name="beforeTotal">合计前</param> 
        public override DataTable GetBTypeBrandYSArApTotalDetail(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();
            // This method repeats the construction above with the detail request's fields. The
            // SingletonSentinel097 value feeds the logger, the select fragment and the database
            // lookup.
            string sWhere = string.Concat(StringTable.GetString(4889746), InstanceHolder008.Get(uPback), StringTable.GetString(1928));
            if ((string.IsNullOrEmpty(ProtectedHolder045.Get(uPback)) ? 1 : 0) == IntConstants.GetInt(257812))
            {
                sWhere = SingletonHolder28.AppendCondition(sWhere, StringTable.GetString(4900630), ProtectedHolder045.Get(uPback), StringTable.GetString(27700));
            }

            if ((string.IsNullOrEmpty(SummitForge.Get(uPback)) ? 1 : 0) == IntConstants.GetInt(257816))
            {
                sWhere = SingletonHolder28.AppendCondition(sWhere, StringTable.GetString(4889945), SummitForge.Get(uPback), StringTable.GetString(1928));
            }
           
            string sWhere2 = "";
            if (string.Equals(SingletonHolder592.Get(uPback), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonSentinel097.Get(uPback), SingletonHolder592.Get(uPback));

                sWhere2 = SingletonHolder0104.Concat(sWhere2, SingletonHolder1294.BuildTimeCondition(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4872362), SingletonHolder592.Get(uPback)));
            }

            string sSql1 = InstanceHolder0643.BuildSelect(this, SingletonSentinel097.Get(uPback), StringTable.GetString(5032), StringTable.GetString(4872387), StringTable.GetString(4872398), StringTable.GetString(4872398));
            string[] ssss = StringArrayFactory.CreateArray(IntConstants.GetInt(257820));
            ssss[IntConstants.GetInt(257824)] = StringTable.GetString(4900677);
            ssss[IntConstants.GetInt(257828)] = sSql1;
            ssss[IntConstants.GetInt(257832)] = StringTable.GetString(4904541);
            ssss[IntConstants.GetInt(257836)] = sWhere2;
            ssss[IntConstants.GetInt(257840)] = StringTable.GetString(4905589);
            ssss[IntConstants.GetInt(257844)] = sSql1;
            ssss[IntConstants.GetInt(257848)] = StringTable.GetString(4895246);
            ssss[IntConstants.GetInt(257852)] = sWhere2;
            ssss[IntConstants.GetInt(257856)] = StringTable.GetString(4896272);
            string sLindSql = string.Format(string.Concat(ssss), BriskRampart.Get(uPback), sWhere);//二次拼接

            // Here the totals query is built directly from sLindSql rather than from the final
            // query, and StrSQL wraps only the page part.
            string sTotalSql = string.Format(StringTable.GetString(4909789), sLindSql, StaticHolder074.Get(uPback));
            string sPageSql = string.Format(StringTable.GetString(4910371), sLindSql, StaticHolder074.Get(uPback), BriskRampart.Get(uPback));
            string StrSQL = string.Format(StringTable.GetString(4911433), sPageSql);

            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonSentinel097.Get(uPback)), sTotalSql).Tables[IntConstants.GetInt(257860)];
            // beforeTotal is read by column position, not by name, so reordering the totals
            // query's columns changes which value is returned.
            beforeTotal = dt.Rows[IntConstants.GetInt(257864)][IntConstants.GetInt(257868)].ToString();

            // The returned rows come from a separate query run, so beforeTotal and the page are
            // computed in two round trips.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonSentinel097.Get(uPback)), StrSQL.ToString()).Tables[IntConstants.GetInt(257876)];
        }
    }
}
