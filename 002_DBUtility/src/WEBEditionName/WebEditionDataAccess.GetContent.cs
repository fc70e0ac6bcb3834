/*
 * Builds SQL for customer-card queries from string-table templates and filter values passed
 * through EscapeSqlValue. Each query runs against the database helper that getDbHelper returns for
 * DBName, and the method returns one table from the resulting data set. The paged methods run a
 * separate count query with the same filter text and write its result into the ref count
 * parameter. GetCustomerCardStat runs a fixed sequence of statements: a scalar check, setup
 * statements, an insert using the caller's condition, and a title query that fills dtTitle. Only
 * after these does it run the final select.
 */
using System;
using System.Data;
using System.Text;
using Support;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 获取会员卡数据
        /// </summary>
        public override DataTable GetContent(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {
            // The filter starts empty, so with no non-empty arguments both queries run with no
            // added conditions.
            string strWhere = "";
            // A clause is appended only when the emptiness flag (1 for null or empty, else 0)
            // equals the stored constant. The value is escaped before it is formatted into its
            // template.
            if ((string.IsNullOrEmpty(loginId) ? 1 : 0) == IntConstants.GetInt(102856))
            {
                strWhere = SingletonHolder0104.Concat(strWhere, string.Format(StringTable.GetString(654832), EscapeSqlValue(loginId)));
            }
            if ((string.IsNullOrEmpty(cusname) ? 1 : 0) == IntConstants.GetInt(102860))
            {
                strWhere = SingletonHolder0104.Concat(strWhere, string.Format(StringTable.GetString(657911), EscapeSqlValue(cusname)));
            }
            if ((string.IsNullOrEmpty(nub) ? 1 : 0) == IntConstants.GetInt(102864))
            {
                strWhere = SingletonHolder0104.Concat(strWhere, string.Format(StringTable.GetString(659244), EscapeSqlValue(nub)));
            }
            // The count query and the page query below both get the same strWhere text, so the
            // total and the page rows use the same filters.
            string sql = SingletonHolder0104.Concat(StringTable.GetString(659289), strWhere);

            // The data set's table is taken by a stored index, so a result with fewer tables
            // throws.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(102868)];

            // The total is read from a single cell of the count result, converted to a string and
            // then to an int. If there are fewer rows or columns than the stored indices, indexing
            // throws before count is set.
            count = SingletonHolder1065.ToInt(dt.Rows[IntConstants.GetInt(102872)][IntConstants.GetInt(102876)].ToString());

            string bigsql = "";

            // With pageSize 20 and page 3, placeholder {0} becomes "20", {1} becomes "3" and {2}
            // the filter text. Any paging arithmetic lives in the template itself.
            bigsql = string.Format(StringTable.GetString(659605), pageSize, page, strWhere);

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), bigsql).Tables[IntConstants.GetInt(102880)];
        }


        /// <summary>
        /// 获取会员卡数据
        /// </summary>
        public override DataTable GetCustomerCard(string begindate, string enddate, string btypeid, string loginid, int pageSize, int page, ref int count, string DBName)
        {
            // Each condition goes through AppendCondition with a column template, the escaped
            // value and the same closing string, instead of the Concat used in GetContent.
            string strWhere = "";
            // The order here (type, login, begin date, end date) matches GetExcelCustomerCard, so
            // both methods produce the same filter for the same arguments.
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(102884))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660799), EscapeSqlValue(btypeid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(loginid) ? 1 : 0) == IntConstants.GetInt(102888))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660838), EscapeSqlValue(loginid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(begindate) ? 1 : 0) == IntConstants.GetInt(102892))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660877), EscapeSqlValue(begindate), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == IntConstants.GetInt(102896))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660940), EscapeSqlValue(enddate), StringTable.GetString(7386));
            }
            // The page query is only formatted here. It runs last, after the count query below has
            // set count.
            string sql = string.Format(StringTable.GetString(661003), pageSize, page, strWhere);

            string selsql = SingletonHolder0104.Concat(StringTable.GetString(662099), strWhere);

            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), selsql).Tables[IntConstants.GetInt(102900)];
            // If the count query throws, count keeps the caller's value and no page query runs.
            count = SingletonHolder1065.ToInt(dt.Rows[IntConstants.GetInt(102904)][IntConstants.GetInt(102908)].ToString());
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(102912)];
        }

        /// <summary>
        /// 获取会员卡统计数据
        /// </summary>
        /// <param name="contion">查询条件</param> 
        public override DataTable GetCustomerCardStat(string contion, ref DataTable dtTitle, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            string cardsql = StringTable.GetString(7212);
            string ckSql = StringTable.GetString(662447);
            // The scalar query's result replaces the initial string-table value of cardsql, so
            // that initial value is never used.
            cardsql = DuskyOutpost.GetScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ckSql, IntConstants.GetInt(102916));
            int result;
            string titleSql;
            string insertSql;
            // The extra non-query runs only when the scalar result equals this string-table entry.
            // Its affected-row result is turned into a flag and not used further.
            if (string.Equals(cardsql, StringTable.GetString(913)))
            {
                sql = new StringBuilder();
                sql.Append(StringTable.GetString(662595));
                bool IsTran = (StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql.ToString()) > IntConstants.GetInt(102920) ? IntConstants.GetInt(102928) : IntConstants.GetInt(102924)) != 0;
            }
            // These five template pieces are joined into one batch and run as a single non-query
            // before the insert.
            sql = new StringBuilder();
            sql.Append(StringTable.GetString(662678));
            sql.Append(StringTable.GetString(612279));
            sql.Append(StringTable.GetString(662767));
            sql.Append(StringTable.GetString(662824));
            sql.Append(StringTable.GetString(662885));
            result = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql.ToString());
            // The caller's condition text is concatenated onto the insert template unchanged, with
            // no escaping here, unlike the other methods.
            insertSql = SingletonHolder0104.Concat(StringTable.GetString(662920), contion);
            result = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), insertSql);
            titleSql = StringTable.GetString(663458);
            // dtTitle is replaced through the ref parameter before the main query runs, so the
            // caller gets it even if the final select throws.
            dtTitle = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), titleSql).Tables[IntConstants.GetInt(102932)];
            // The final select runs after the insert, so it reads whatever the preceding
            // statements wrote in the same database.
            sql = new StringBuilder();
            sql.Append(StringTable.GetString(663543));
            sql.Append(StringTable.GetString(1742355));
            sql.Append(StringTable.GetString(663774));
            sql.Append(StringTable.GetString(663978));
            sql.Append(StringTable.GetString(1742521));
            sql.Append(StringTable.GetString(664638));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql.ToString()).Tables[IntConstants.GetInt(102936)];
        }

        /// <summary>
        /// 获取导出全部类别的Excel数据
        /// </summary>
        public override DataTable GetExcelCustomerCard(string begindate, string enddate, string btypeid, string loginid, string DBName)
        {
            // The filter is built exactly as in GetCustomerCard, but there is no paging and no
            // count: the full filtered result is returned for export.
            string strWhere = "";
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(102940))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660799), EscapeSqlValue(btypeid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(loginid) ? 1 : 0) == IntConstants.GetInt(102944))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660838), EscapeSqlValue(loginid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(begindate) ? 1 : 0) == IntConstants.GetInt(102948))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660877), EscapeSqlValue(begindate), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == IntConstants.GetInt(102952))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(660940), EscapeSqlValue(enddate), StringTable.GetString(7386));
            }
            // Only placeholder {0} is filled, with the where text.
            string sql = string.Format(StringTable.GetString(664667), strWhere);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(102956)];
        }

        /// <summary>
        /// 获取会员流水账单详情数据
        /// </summary>
        public override DataTable GetDetails(string billnumberid, int pageSize, int page, ref int count, string DBName)
        {
            string safeBillNumber = EscapeSqlValue(billnumberid);
            // The array is sized from a stored constant and filled at stored indices. Template
            // pieces alternate with values: page size, page, then the escaped bill number twice.
            string[] args = StringArrayFactory.CreateArray(IntConstants.GetInt(102960));
            args[IntConstants.GetInt(102964)] = StringTable.GetString(637525);
            args[IntConstants.GetInt(102968)] = SingletonHolder0116.ToStringFromRef(ref pageSize);
            args[IntConstants.GetInt(102972)] = StringTable.GetString(665795);
            args[IntConstants.GetInt(102976)] = SingletonHolder0116.ToStringFromRef(ref page);
            args[IntConstants.GetInt(102980)] = StringTable.GetString(666153);
            args[IntConstants.GetInt(102984)] = safeBillNumber;
            args[IntConstants.GetInt(102988)] = StringTable.GetString(666317);
            args[IntConstants.GetInt(102992)] = safeBillNumber;
            args[IntConstants.GetInt(102996)] = StringTable.GetString(7386);
            // Concat joins the pieces in array order, so the placement of each value depends on
            // those indices.
            string sql = string.Concat(args);

            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(103000)];

            // The same escaped bill number is placed between a prefix and the closing string for
            // the count query.
            string selsql = string.Concat(StringTable.GetString(666372), safeBillNumber, StringTable.GetString(7386));

            DataTable selDt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), selsql).Tables[IntConstants.GetInt(103004)];
            // Unlike the other paged methods, the page is fetched before the count here, so a
            // failure in the count query discards an already fetched page.
            count = SingletonHolder1065.ToInt(selDt.Rows[IntConstants.GetInt(103008)][IntConstants.GetInt(103012)].ToString());

            return dt;
        }

    }
}
