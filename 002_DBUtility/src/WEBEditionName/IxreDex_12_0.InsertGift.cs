/*
 * Runs gift and member-points database work on a SQL Server database, building each statement as
 * text with single quotes doubled by QuoteSqlValue. InsertGift reads the policy rows for a bill.
 * For each row it looks up a matching gift bill line and a type record, then batches one
 * stored-procedure call per row into a single ExecuteNonQuery. The paging SavePromoGive first
 * makes sure t_temPromoPtypes exists through CreatePromoPtype_List and may call the string-list
 * SavePromoGive. It then counts matching lines into count and returns a page from find_PromoGive.
 * Each call gets its connection from Lookups.ConnectionFactory.GetDbHelper(DBName).
 */
using System;
using System.Data;
using System.Text;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// ⅠⅡ专版
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 礼品按达到期数单据表判断加减数量
        /// <summary>
        /// 分类计价方法查询参数礼品单据表
        /// </summary>
        /// <param name="BillNumberID">单据号</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>受影响的行数</returns>
        public int InsertGift(String BillNumberID, string DBName)
        {
            string sql = "";
            string sqlGift = String.Empty;
            string strGifUuid = String.Empty;
            string strbillnumberID = String.Empty;
            string strdeductionmoney = String.Empty;
            string strBillType = String.Empty;
            string sqlGetTypeUseruuID = string.Empty;
            // Column 0 is PtypeDetailbill under the alias uuid, column 1 is FlagType and column 2
            // is PtypeID; the loop below reads them by these positions.
            sql = " select a.PtypeDetailbill uuid,a.FlagType,a.PtypeID FROM  t_PtypePolicy a   where a.BillNumberID ='" + QuoteSqlValue(BillNumberID) + "'";

            DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[0];
            // When dt has no rows, sql is not cleared, so the final call runs this t_PtypePolicy
            // select itself through ExecuteNonQuery.
            if (Convert.ToInt32(dt.Rows.Count) > 0)
            {
                // Clearing sql here lets the loop build a batch made only of EXEC statements.
                sql = string.Empty;
                for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i = i + 1)
                {
                    // Both values are reset for each row, so a row with no gift line never reuses
                    // the previous row's deduction money or bill type.
                    strdeductionmoney = String.Empty;
                    strBillType = String.Empty;
                    strGifUuid = System.Convert.ToString(dt.Rows[i][0]);
                    // strbillnumberID comes from the FlagType column (index 1) and is used as the
                    // bill number in the t_BillPtype and t_Type lookups.
                    strbillnumberID = System.Convert.ToString(dt.Rows[i][1]);
                    String[] sqlBillPtypeArray = new string[5];
                    sqlBillPtypeArray[0] = "select Top 1 a.uuid,a.BillType,a.ScoresMinus,a.deductionmoney  from t_BillPtype a left join t_Bill b  on a.BillNumberID=b.BillNumberID where  a.BillNumberID = '";
                    sqlBillPtypeArray[1] = QuoteSqlValue(strbillnumberID);
                    sqlBillPtypeArray[2] = "' and a.Gifuuid in ('";
                    sqlBillPtypeArray[3] = QuoteSqlValue(strGifUuid);
                    // Only lines where flagcust is 3 with GIFSALE, or flagcust is 2 with GIFOUT,
                    // qualify; Top 1 keeps just the first such row.
                    sqlBillPtypeArray[4] = "') and ((a.flagcust ='3' and a.BillType='GIFSALE') or (a.flagcust ='2' and a.BillType='GIFOUT')) ";
                    sqlGift = String.Concat(sqlBillPtypeArray);
                    DataTable dt1 = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlGift).Tables[0];
                    if (Convert.ToInt32(dt1.Rows.Count) > 0)
                    {
                        // When no matching row is found, strdeductionmoney and strBillType stay
                        // empty for this row.
                        strdeductionmoney = System.Convert.ToString(dt1.Rows[0][3]);
                        // Column 3 is deductionmoney and column 1 is BillType, matching the select
                        // order above.
                        strBillType = System.Convert.ToString(dt1.Rows[0][1]);
                    }

                    sqlGetTypeUseruuID = "  select a.ID,b.BTypeUserUUID from t_Type a left join t_btype b on b.TypeUserUUID = a.ID where a.BillNumberID = '" + QuoteSqlValue(strbillnumberID) + "'";
                    // A bill with no t_Type row passes empty type values.
                    DataTable dt3 = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlGetTypeUseruuID).Tables[0];
                    string strTypeID = dt3.Rows.Count > 0 ? System.Convert.ToString(dt3.Rows[0][0]) : String.Empty;
                    string strBTypeUserUUID = dt3.Rows.Count > 0 ? System.Convert.ToString(dt3.Rows[0][1]) : String.Empty;

                    // Each row's statement is appended, so all of them reach the single
                    // ExecuteNonQuery below.
                    sql += String.Format(" EXEC  [dbo].PlanAccountForMemberPricing_P_1 '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}'",
                        QuoteSqlValue(BillNumberID),
                        QuoteSqlValue(strbillnumberID),
                        QuoteSqlValue(strTypeID),
                        QuoteSqlValue(strBTypeUserUUID),
                        QuoteSqlValue(System.Convert.ToString(dt.Rows[i][2])),
                        QuoteSqlValue(strdeductionmoney),
                        QuoteSqlValue(strBillType),
                        DateTime.Now,
                        "");
                }

            }

            // Returns the affected-row count reported for the whole batch.
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sql);

        }

        #endregion

        #region 会员消费赠积分

        /// <summary>
        /// 创建提取项目分类汇总表数据源
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool CreatePromoPtype_List(String DBName)
        {
            bool blcun = false;
            StringBuilder sbsql = new StringBuilder();

            string strcnt = "";
            // The count is 1 when the table exists and 0 when it does not, so the string compare
            // below decides whether to create it.
            string sqlcnt = " select count(*) as cnt from sys.tables where name='t_temPromoPtypes' ";
            strcnt = Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlcnt).ToString();
            // The method returns blcun, which stays false both here and after creating the table,
            // so the result does not show which path ran.
            if (strcnt == "1")
            {
                return blcun;
            }

            sbsql = new StringBuilder();
            // The CREATE has its own existence guard, so it does not try to create the table again
            // if it appears after the count above.
            sbsql.Append(" if  not exists (select * from ");
            sbsql.Append(" sys.tables where name='t_temPromoPtypes') ");
            sbsql.Append(" CREATE TABLE [dbo].[t_temPromoPtypes] ");
            sbsql.Append(" ( ");
            sbsql.Append(" [MainID] [uniqueidentifier] NULL , "); //--销售总单号(不参与配比计算)
            sbsql.Append(" [billtype] [nvarchar] (10) NULL , "); //--单据类型
            sbsql.Append(" [Scoresused] [decimal](19, 4) NULL DEFAULT (0), "); // --是否积分商品
            sbsql.Append(" [nowvalue] [decimal](19, 4) NULL DEFAULT (0), "); //--是否储值商品(临时用)
            sbsql.Append(" [userid] [nvarchar] (100) NULL , ");
            sbsql.Append(" [ptypeid] [nvarchar] (30) NULL , "); //--商品编号
            sbsql.Append(" [ptypename] [nvarchar] (100) NULL , "); //--商品信息
            sbsql.Append(" [useqty] [decimal](19, 4) NULL DEFAULT (0), "); //--合并金额
            sbsql.Append(" [scorequantity] [decimal](19, 4)  NULL, "); //-- 合并数量
            sbsql.Append(" [balancequantity] [decimal](19, 4)  null "); //-- 合并结算基本数量
            sbsql.Append(" ) ");
            int cnt = Lookups.ProcedureInvoker.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), sbsql.ToString());

            return blcun;

        }

        /// <summary>
        /// 会员消费赠积分
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public bool SavePromoGive(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                // Each comma-separated item must contain ';', and only the text before it is kept;
                // an item without ';' makes Substring throw, and the catch turns that into false.
                string[] billuuid = btypeid.Split(',');
                string strbuiru = string.Empty;
                string billuid = string.Empty;
                for (int i = 0; i < billuuid.Length; i = i + 1)
                {
                    billuid = billuuid[i].Substring(0, billuuid[i].IndexOf(';'));
                    string billuidValue = QuoteSqlValue(billuid);
                    // An id that is exactly one single quote is replaced by the literal '0'.
                    if ("'" == (billuid))
                    {
                        strbuiru = strbuiru + String.Format("'{0}',", 0);
                    }
                    else
                    {
                        if (i == 0)
                        {
                            // Only the first id gets an N prefix. For example, "A;1,B;2" builds
                            // N'A','B', with a trailing comma, and QuoteSqlValue doubles those
                            // quotes when the list is passed as one string argument.
                            strbuiru = strbuiru + String.Format("N'{0}',", billuidValue);
                        }
                        else
                        {
                            strbuiru = strbuiru + String.Format("'{0}',", billuidValue);
                        }


                    }

                }

                // The time is formatted as yyyy-MM-dd HH:mm:ss so the procedure gets a fixed text
                // layout instead of the default culture format.
                string sqlPtypepolicy = String.Format("Exec dbo.SavePromoGive_P '{0}','{1}','{2}','{3}','{4}'", QuoteSqlValue(strbuiru), QuoteSqlValue(billNid), QuoteSqlValue(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), QuoteSqlValue(BillType));
                int ss = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlPtypepolicy);
                // true means only that no exception occurred; the affected-row count is not
                // checked.
                return true;
            }
            catch
            {
                // Any exception, including from Split on a null btypeid, gives false instead of
                // reaching the caller.
                return false;
            }

        }

        #endregion

        #region 设置礼品数量

        /// <summary>
        /// 下载礼品数量
        /// </summary>
        public override bool SetPtypeqty(string pqty, string billNumberID, string DBName)
        {
            // The quantity is stored as a Unicode string literal, not a number.
            string sql = string.Format(@"update t_BillBase set ptypeqty=N'{0}' where BillNumberID=N'{1}'", QuoteSqlValue(pqty), QuoteSqlValue(billNumberID));

            // true only when at least one t_BillBase row matched billNumberID.
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sql) > 0;
        }

        #endregion

        #region 领礼品单
        /// <summary>
        /// 领礼品单
        /// </summary>
        /// <param name="count">总数</param>
        /// <param name="btypeid">需要赠送的商品</param>
        /// <param name="billNid">需要赠送的单号</param>
        /// <param name="pagesize">页数</param>
        /// <param name="page">开始数</param>
        /// <param name="DBName">数据库名</param>
        /// <param name="BillType">单据类型</param>
        /// <param name="TypeUseruuID">往来单位内码</param>
        /// <returns>DataTable</returns>
        public override DataTable SavePromoGive(ref int count, string btypeid, string billNid, int pagesize, int page, string DBName, string BillType, string TypeUseruuID)
        {
            // The temp table must exist before find_PromoGive runs, so this call comes first.
            bool stuts = CreatePromoPtype_List(DBName);
            // The string-list save runs only when btypeid is null or empty, and its result is not
            // used.
            if (string.IsNullOrEmpty(btypeid) == true)
            {
                bool blcun = SavePromoGive(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            // pagesize and page are ints placed unquoted; the text arguments are quote-doubled.
            string sqlPtypepolicy = String.Format(" exec  [find_PromoGive] {0},{1},'{2}','{3}','{4}'", pagesize, page, QuoteSqlValue(billNid), QuoteSqlValue(BillType), QuoteSqlValue(TypeUseruuID));

            // The filter requires BillType = 'GIFOUT' and BillType equal to the parameter, so
            // count is nonzero only when BillType is GIFOUT. The cast works because count(*) comes
            // back as an int.
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select count(*) s from t_BillPtype where BillType='GIFOUT' and billnumberID=N'{0}' and BillType =N'{1}' and TypeUserUUID=N'{2}' and flagcust ='3'", QuoteSqlValue(billNid), QuoteSqlValue(BillType), QuoteSqlValue(TypeUseruuID)));
            // Only the first result table from find_PromoGive is returned; its rows are the page,
            // and count holds the total.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlPtypepolicy).Tables[0];
        }
        #endregion

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil inside a quoted literal. Null stays
        /// null, which String.Format writes as empty text.
        /// </summary>
        private static string QuoteSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
