/*
 * Builds and runs the SQL behind a paged settlement-list query, plus small lookups and one update
 * against the database named by DBName. In GetCarLoadSourceBillLoading, filter text is built up in
 * whereWl and extraWhere, and dispatchBillType picks the table, field list and order field. The
 * result is formatted into a SQL template, run once unpaged for the total count and once wrapped
 * for the requested rows. User-supplied values go through EscapeSqlText before they are joined
 * into SQL text, except in GetTree, which passes id as a SqlParameter.
 */
using System.Data;
using DBUtility.WEBEditionName.Lookups;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
	partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region 查询货任务结算清单
        /// <summary>
        /// 查询货任务结算清单
        /// </summary>
        public override DataTable GetCarLoadSourceBillLoading(Query_CarLoadSourceBillLoading csbl, int page, int pageSize, ref int count, string DBName, string dispatchBillType)
        {
            // Fetched once up front; only its row count is used later, inside the first dispatch
            // branch.
            DataTable companyProperty = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(89122)).Tables[IntLookup.GetInt(33244)];
            string whereWl = "";
            // When BillCode is empty the decision comes straight from a looked-up value; otherwise
            // it depends on whether the car number read from csbl is empty.
            if ((string.IsNullOrEmpty(csbl.BillCode) ? IntLookup.GetInt(33252) : ((string.IsNullOrEmpty(CarNumberReader.Read(csbl)) ? 1 : 0) == IntLookup.GetInt(33248) ? 1 : 0)) != 0)
            {
                // Joins the current whereWl, which is still empty here, with fixed text around the
                // escaped bill code and car number into one fragment.
                string[] billParts = StringArrayFactory.CreateArray(IntLookup.GetInt(33256));
                billParts[IntLookup.GetInt(33260)] = whereWl;
                billParts[IntLookup.GetInt(33264)] = LiteralStrings.GetString(89241);
                billParts[IntLookup.GetInt(33268)] = EscapeSqlText(csbl.BillCode);
                billParts[IntLookup.GetInt(33272)] = LiteralStrings.GetString(89306);
                billParts[IntLookup.GetInt(33276)] = EscapeSqlText(CarNumberReader.Read(csbl));
                billParts[IntLookup.GetInt(33280)] = LiteralStrings.GetString(89339);
                whereWl = string.Concat(billParts);
            }
            if ((string.IsNullOrEmpty(csbl.BTypeID) ? 1 : 0) == IntLookup.GetInt(33284))
            {
                // Escaped before trimming, so the trim works on the escaped text.
                whereWl = FilterAppender.AppendCondition(whereWl, LiteralStrings.GetString(89360), EscapeSqlText(csbl.BTypeID).Trim(), LiteralStrings.GetString(47756));
            }
            // Each StrConverToWhereLikes call appends its fragment for one criterion; the boolean
            // comes from a lookup rather than the input.
            whereWl = string.Concat(whereWl, this.StrConverToWhereLikes(IntLookup.GetInt(33288) != 0, LiteralStrings.GetString(89421), csbl.BeginDate));
            whereWl = string.Concat(whereWl, this.StrConverToWhereLikes(IntLookup.GetInt(33292) != 0, LiteralStrings.GetString(89454), SecondRangeReader.Read(csbl)));
            whereWl = string.Concat(whereWl, this.StrConverToWhereLikes(IntLookup.GetInt(33296) != 0, LiteralStrings.GetString(89495), ThirdRangeReader.Read(csbl)));
            whereWl = string.Concat(whereWl, this.StrConverToWhereLikes(IntLookup.GetInt(33300) != 0, LiteralStrings.GetString(89528), csbl.LodeID));
            string extraWhere = "";
            // EndDate feeds two places: this separate extraWhere fragment, which becomes its own
            // template argument, and the main filter on the next line.
            extraWhere = string.Concat(extraWhere, this.StrConverToWhereLikes(IntLookup.GetInt(33304) != 0, LiteralStrings.GetString(89561), csbl.EndDate));
            whereWl = string.Concat(whereWl, this.StrConverToWhereLikes(IntLookup.GetInt(33308) != 0, LiteralStrings.GetString(89584), csbl.EndDate));
            string tableStr = LiteralStrings.GetString(4010);
            string fieldStr = LiteralStrings.GetString(83795);
            string ordeFiledStr = LiteralStrings.GetString(83812);
            int rp = IntLookup.GetInt(33312);
            string tableip = LiteralStrings.GetString(4005);
            // The chosen branch sets tableStr, fieldStr, ordeFiledStr and tableip together, so
            // later steps that read them follow this choice.
            if (string.Equals(dispatchBillType, LiteralStrings.GetString(89603)))
            {
                tableStr = LiteralStrings.GetString(4078);
                ordeFiledStr = LiteralStrings.GetString(83958);
                fieldStr = LiteralStrings.GetString(83939);
                tableip = LiteralStrings.GetString(4939);
                // Adds an extra filter fragment only when companyProperty returned more rows than
                // the looked-up threshold.
                if (companyProperty.Rows.Count > IntLookup.GetInt(33316))
                {
                    whereWl = string.Concat(whereWl, LiteralStrings.GetString(89622));
                }
                whereWl = string.Concat(whereWl, LiteralStrings.GetString(89669));
            }
            else if (string.Equals(dispatchBillType, LiteralStrings.GetString(83887)))
            {
                whereWl = string.Concat(whereWl, LiteralStrings.GetString(89728));
                whereWl = string.Concat(whereWl, LiteralStrings.GetString(89775));
            }
            else
            {
                // Only this fallback branch changes rp from its initial value.
                rp = IntLookup.GetInt(33320);
                whereWl = string.Concat(whereWl, LiteralStrings.GetString(89832));
                whereWl = string.Concat(whereWl, LiteralStrings.GetString(89775));
            }
            // Only three BillState values add a condition; any other non-empty value leaves
            // whereWl unchanged.
            if ((string.IsNullOrEmpty(csbl.BillState) ? 1 : 0) == IntLookup.GetInt(33324))
            {
                if (string.Equals(csbl.BillState, LiteralStrings.GetString(7212)))
                {
                    // tableStr is passed in so the condition refers to the table chosen above.
                    whereWl = FilterAppender.AppendCondition(whereWl, LiteralStrings.GetString(89877), tableStr, LiteralStrings.GetString(90157));
                }
                else if (string.Equals(csbl.BillState, LiteralStrings.GetString(913)))
                {
                    whereWl = FilterAppender.AppendCondition(whereWl, LiteralStrings.GetString(90164), tableStr, LiteralStrings.GetString(90400));
                }
                else if (string.Equals(csbl.BillState, LiteralStrings.GetString(70850)))
                {
                    whereWl = FilterAppender.AppendCondition(whereWl, LiteralStrings.GetString(90405), tableStr, LiteralStrings.GetString(90400));
                }
            }
            string qCompany = "";
            string[] addInfo = AddInfoProvider.Get(this, DBName);
            // For each pair of addInfo slots, an empty first slot means a second slot is appended
            // as is; otherwise a template combines two slots with fieldStr.
            if (string.IsNullOrEmpty(addInfo[IntLookup.GetInt(33328)]))
            {
                qCompany = string.Concat(qCompany, addInfo[IntLookup.GetInt(33332)]);
            }
            else
            {
                qCompany = string.Concat(qCompany, string.Format(LiteralStrings.GetString(90641), addInfo[IntLookup.GetInt(33336)], fieldStr, addInfo[IntLookup.GetInt(33340)]));
            }
            if (string.IsNullOrEmpty(addInfo[IntLookup.GetInt(33344)]))
            {
                qCompany = string.Concat(qCompany, addInfo[IntLookup.GetInt(33348)]);
            }
            else
            {
                qCompany = string.Concat(qCompany, string.Format(LiteralStrings.GetString(91803), addInfo[IntLookup.GetInt(33352)], fieldStr, addInfo[IntLookup.GetInt(33356)]));
            }
            // The middle fragment is included only when tableStr holds the same string the first
            // dispatch branch assigns; otherwise an empty string is passed.
            string sqlTemplate = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(92965), string.Equals(tableStr, LiteralStrings.GetString(4078)) ? LiteralStrings.GetString(95809) : "", LiteralStrings.GetString(96039));
            // The positions set below must match the numbered placeholders in sqlTemplate, or
            // string.Format puts values in the wrong places or throws.
            object[] sqlArgs = ObjectArrayFactory.CreateArray(IntLookup.GetInt(33360));
            sqlArgs[IntLookup.GetInt(33364)] = whereWl;
            sqlArgs[IntLookup.GetInt(33368)] = tableStr;
            sqlArgs[IntLookup.GetInt(33372)] = rp;
            sqlArgs[IntLookup.GetInt(33376)] = qCompany;
            sqlArgs[IntLookup.GetInt(33380)] = ordeFiledStr;
            sqlArgs[IntLookup.GetInt(33384)] = extraWhere;
            sqlArgs[IntLookup.GetInt(33388)] = tableip;
            string baseSql = string.Format(sqlTemplate, sqlArgs);
            // Wraps baseSql in paging text with a lower and an upper bound.
            string[] dxd = StringArrayFactory.CreateArray(IntLookup.GetInt(33392));
            dxd[IntLookup.GetInt(33396)] = LiteralStrings.GetString(99103);
            dxd[IntLookup.GetInt(33400)] = baseSql;
            dxd[IntLookup.GetInt(33404)] = LiteralStrings.GetString(99136);
            // Both bounds derive from page, so page works as a row offset: with page 20 and
            // pageSize 10 the upper bound is 30.
            int page1 = page + IntLookup.GetInt(33412);
            dxd[IntLookup.GetInt(33408)] = RefIntFormatter.ToStringFromRef(ref page1);
            dxd[IntLookup.GetInt(33416)] = LiteralStrings.GetString(99189);
            page1 = page + pageSize;
            dxd[IntLookup.GetInt(33420)] = RefIntFormatter.ToStringFromRef(ref page1);
            string by = string.Concat(dxd);
            // count is the row count of the full unpaged query, so the whole result set is read
            // once before the page itself is fetched.
            count = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), baseSql).Tables[IntLookup.GetInt(33424)].Rows.Count;
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), by).Tables[IntLookup.GetInt(33428)];
        }
        #endregion

        #region 更新往来客户地址
        /// <summary>
        /// 更新往来客户地址
        /// </summary>
        public override int UpdateBtypeAddress(string address, string btypeid, string DBName)
        {
            // Builds the update by joining fixed text with the escaped address and id; returns
            // whatever DbExecutor.ExecuteNonQuery reports.
            DbHelperSQL dbhelpr = ConnectionFactory.GetDbHelper(DBName);
            string[] sb = StringArrayFactory.CreateArray(IntLookup.GetInt(33432));
            sb[IntLookup.GetInt(33436)] = LiteralStrings.GetString(99200);
            sb[IntLookup.GetInt(33440)] = EscapeSqlText(address);
            sb[IntLookup.GetInt(33444)] = LiteralStrings.GetString(99265);
            sb[IntLookup.GetInt(33448)] = EscapeSqlText(btypeid);
            sb[IntLookup.GetInt(33452)] = LiteralStrings.GetString(1928);
            return DbExecutor.ExecuteNonQuery(dbhelpr, string.Concat(sb));
        }
        #endregion

        #region 获取树
        /// <summary>
        /// 获取树
        /// </summary>
        public override DataTable GetTree(string DBName, string TypeT, string id)
        {
            string unitsType = string.Empty;
            // Only one TypeT value is recognised; any other value leaves unitsType empty and gives
            // an empty DataTable without touching the database.
            if (string.Equals(TypeT, LiteralStrings.GetString(99298)))
            {
                unitsType = LiteralStrings.GetString(99303);
            }
            if (string.IsNullOrEmpty(unitsType))
            {
                return new DataTable();
            }
            // id is bound as a parameter rather than joined into the SQL text, so it is not
            // escaped here.
            System.Data.SqlClient.SqlParameter parentid = SqlParameterFactory.Create(LiteralStrings.GetString(99511), id);
            DbHelperSQL dbHelper = ConnectionFactory.GetDbHelper(DBName);
            System.Data.SqlClient.SqlParameter[] b = SqlParameterArrayFactory.CreateArray(IntLookup.GetInt(33456));
            b[IntLookup.GetInt(33460)] = parentid;
            return QueryExecutor.Query(dbHelper, unitsType, b).Tables[IntLookup.GetInt(33464)];
        }

        #endregion

        #region 获取今天装货数量
        /// <summary>
        /// 获取今天装货数量
        /// </summary>
        public override DataTable GetTodayBillTotalWithMap(string btypeid, string DBName)
        {
            // The escaped btypeid fills the placeholder of the SQL format string, and the indexed
            // table of the result is returned.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), string.Format(LiteralStrings.GetString(99524), EscapeSqlText(btypeid))).Tables[IntLookup.GetInt(33468)];
        }
        #endregion

        #region 获取往来客户信息
        /// <summary>
        /// 获取往来客户信息
        /// </summary>
        public override DataTable GetCustomerInfoWithMap(string btypeid, string DBName)
        {
            // BuildSelectSql places the escaped btypeid between two fixed fragments.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(102764), EscapeSqlText(btypeid), LiteralStrings.GetString(7386))).Tables[IntLookup.GetInt(33472)];
        }
        #endregion

     }
}
