/*
 * Makes sure two SQL Server tables for promotions exist (one for promotion stock and one for
 * promotion product types), then builds and runs SQL text for them. Each create method counts user
 * tables of that name in sysobjects and runs a CREATE TABLE only when the count text differs from
 * a stored literal. The query methods put stored literal fragments together with escaped caller
 * values, today's date and a quoted list of type ids taken from a comma-separated string.
 * GetPromoStock first runs the table setup, then the stock check, and then the count and paging
 * queries.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// ERP A8 WEB版
    /// </summary>
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region 促销活动
        /// <summary>
        /// Returns true on both paths. The number returned by the CREATE TABLE call is stored but
        /// never inspected, so a true result does not show whether any DDL ran.
        /// </summary>
        public bool CreatPromoStock(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string tableCount;
            string sSql = @"select count(id)as tablecount from sysobjects where xtype ='U' and name ='ICPromoStock' ";
            // count(id) always yields exactly one row, so the scalar is a number such as 0 or 1
            // before it is turned into text for the comparison below.
            tableCount = ProcedureCaller.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), sSql).ToString();
            if (tableCount == LiteralStrings.GetString(913))
            {
                return true;
            }
            else
            {
                //创建ICPromoStock表
                strSql = new StringBuilder();
                strSql.Append("CREATE TABLE [dbo].[ICPromoStock]( ");
                // uuID defaults to an empty string and is the clustered primary key. Every row
                // therefore needs a distinct uuID, and only one row can rely on the default.
                strSql.Append("[uuID] [char] (38) COLLATE Chinese_PRC_CI_AS NOT NULL  DEFAULT (''),");
                strSql.Append("[SrcID] [char] (38) COLLATE Chinese_PRC_CI_AS NOT NULL,");
                strSql.Append("[TypeID] [char] (38) COLLATE Chinese_PRC_CI_AS NOT NULL DEFAULT (''),");
                strSql.Append("[BranchName] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                strSql.Append("[PromoStockstyle] [int] NOT NULL  DEFAULT ((0)), ");
                strSql.Append("[Keepdays] [int] NOT NULL , ");
                strSql.Append("[PromoTypeuuid] [char] (38) COLLATE Chinese_PRC_CI_AS NOT NULL , ");
                strSql.Append("[bTypeuuid] [char] (38) COLLATE Chinese_PRC_CI_AS NULL, ");
                strSql.Append(" CONSTRAINT [PK_ICPromoStock] PRIMARY KEY  CLUSTERED ");
                strSql.Append("( ");
                strSql.Append("[uuID] ");
                strSql.Append(")  ON [PRIMARY]  ");
                strSql.Append(") ON [PRIMARY] ");
                int result = DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSql.ToString());
                return true;
            }
        }

        /**
 * 验证是否库存可以促销
 * */
        public bool GetNotStock(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            // Any exception anywhere in the build or the run is caught and turned into false.
            // Otherwise the result is true whatever the statement affected.
            try
            {
                // Each comma-separated item may carry a suffix after '$', which is cut off below.
                // For example, "A1$x,B2" gives A1 and B2.
                string[] bTypes = btypeid.Split(',');
                // The nine pieces alternate stored fragments with values: bill id, user uuid,
                // today's date, then bill type. The last fragment leads straight into the type
                // list appended by the loop.
                string[] sListValue = new string[9];
                sListValue[0] = LiteralStrings.GetString(708803);
                sListValue[1] = EscapeSqlLiteral(billNid);
                sListValue[2] = LiteralStrings.GetString(705788);
                sListValue[3] = EscapeSqlLiteral(TypeUseruuID);
                sListValue[4] = LiteralStrings.GetString(190214);
                // The date comes from the local clock as yyyy-MM-dd. It contains only digits and
                // dashes, so it is not escaped.
                sListValue[5] = DateTime.Now.ToString("yyyy-MM-dd");
                sListValue[6] = LiteralStrings.GetString(190214);
                sListValue[7] = EscapeSqlLiteral(BillType);
                sListValue[8] = LiteralStrings.GetString(709039);
                string sql = string.Concat(sListValue);
                for (int i = 0; i < bTypes.Length; i = i + 1)
                {
                    // Each single quote in an item becomes four quotes. Tracing "A'B$9": the
                    // suffix is cut to give "A'B", which becomes "A''''B".
                    string str = (bTypes[i].IndexOf('$') < 0 ? bTypes[i] : bTypes[i].Substring(0, bTypes[i].IndexOf('$'))).Replace("'", "''''");
                    // An item of "0" is appended as '0' with single quotes and no comma. Any other
                    // item is wrapped in doubled quotes, with a leading comma except at index 0.
                    // For example, "A1,B2" gives ''A1'',''B2'', and "0,B2" gives '0',''B2''.
                    if (str == "0")
                    {
                        sql = sql + string.Format("'{0}'", 0);
                    }
                    else
                    {
                        if (i == 0)
                        {
                            sql = sql + string.Format("''{0}''", str);
                        }
                        else
                        {
                            sql = sql + string.Format(",''{0}''", str);
                        }
                    }
                }
                // The second half repeats the escaped bill id, user uuid and bill type between
                // further stored fragments.
                string[] sqlParts = new string[8];
                sqlParts[0] = sql;
                sqlParts[1] = LiteralStrings.GetString(709266);
                sqlParts[2] = EscapeSqlLiteral(billNid);
                sqlParts[3] = LiteralStrings.GetString(706238);
                sqlParts[4] = EscapeSqlLiteral(TypeUseruuID);
                sqlParts[5] = LiteralStrings.GetString(706279);
                sqlParts[6] = EscapeSqlLiteral(BillType);
                sqlParts[7] = LiteralStrings.GetString(90400);
                sql = string.Concat(sqlParts);
                // The affected-row count is not used, so true only means the statement ran without
                // throwing.
                int count = DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), sql);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public override DataTable GetPromoStock(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            #region 是否更新ERP8.3表
            // Table setup runs before the stock check and the queries that follow.
            bool exist = this.CreatPromoStock(DBName);
            #endregion
            if (!string.IsNullOrEmpty(btypeid))
            {
                // The check runs only for a non-empty type list, and its result is not used.
                bool isPromoStock = this.GetNotStock(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }
            string sSql = @"ERPA83ICPromoStockListPage";
            object[] sListValue = new object[5];
            // The two bounds are page+1 and page+pagesize, so page behaves as a zero-based row
            // offset. For example, page 20 with pagesize 10 gives 21 and 30.
            sListValue[0] = page + 1;
            sListValue[1] = page + pagesize;
            sListValue[2] = billNid;
            sListValue[3] = BillType;
            sListValue[4] = TypeUseruuID;
            string ERPA83ICPromoStockListSql = string.Format(sSql, sListValue);
            string sCoutSql = string.Format("PromoStockCount", billNid, BillType, TypeUseruuID);
            // The cast unboxes the scalar, so it needs a boxed int. Any other type throws
            // InvalidCastException, and null throws NullReferenceException.
            count = (int)ProcedureCaller.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), sCoutSql);
            // Only the first table of the returned data set is handed back.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), ERPA83ICPromoStockListSql).Tables[0];
        }
        #endregion
        #region 促销方式
        /// <summary>
        /// Follows the same check-then-create pattern as CreatPromoStock and compares against the
        /// same stored literal.
        /// </summary>
        public bool CreatePromoPtype(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string tableCount;
            string sSql = @"select count(id)as tablecount from sysobjects where xtype ='U' and name ='ICSalePromoPType' ";
            tableCount = ProcedureCaller.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), sSql).ToString();
            if (tableCount == LiteralStrings.GetString(913))
            {
                return true;
            }
            else
            {
                //创建ICSalePromoPType表
                strSql = new StringBuilder();
                strSql.Append("CREATE TABLE [dbo].[ICSalePromoPType]( ");
                strSql.Append("[uuID] [char] (38) COLLATE Chinese_PRC_CI_AS NOT NULL  DEFAULT (''),");
                strSql.Append("[SrcID] [char] (38) COLLATE Chinese_PRC_CI_AS NOT NULL,");
                strSql.Append("[TypeID] [char] (38) COLLATE Chinese_PRC_CI_AS NOT NULL DEFAULT (''),");
                strSql.Append("[BranchName] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                strSql.Append("[Number] [char] (20) COLLATE Chinese_PRC_CI_AS NOT NULL , ");
                strSql.Append("[Name] [char] (50) COLLATE Chinese_PRC_CI_AS NOT NULL , ");
                strSql.Append("[DefaultType] [int] NOT NULL , ");
                strSql.Append("[Opaque] [char] (255) COLLATE Chinese_PRC_CI_AS NULL , ");
                strSql.Append("[Maker] [char] (50) COLLATE Chinese_PRC_CI_AS NULL , ");
                strSql.Append("[Created] [char] (50) COLLATE Chinese_PRC_CI_AS NULL , ");
                strSql.Append("[CreatedDate] [datetime] NULL ,");
                strSql.Append("[aUditDate] [datetime] NULL , ");
                strSql.Append("[bTypeuuid] [char] (38) COLLATE Chinese_PRC_CI_AS NULL, ");
                strSql.Append(" CONSTRAINT [PK_ICSalePromoPType] PRIMARY KEY  CLUSTERED ");
                strSql.Append("( ");
                strSql.Append("[uuID] ");
                strSql.Append(")  ON [PRIMARY]  ");
                strSql.Append(") ON [PRIMARY] ");
                int result = DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSql.ToString());
                return true;
            }
        }
        /// <summary>
        /// 获得促销方式
        /// </summary>
        /// <returns>true大于0</returns>
        public bool GetPeriodPromotion(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            // Any exception returns false.
            try
            {
                string[] bTypes = btypeid.Split(',');
                string strbTypes = string.Empty;
                for (int i = 0; i < bTypes.Length; i = i + 1)
                {
                    // The test here is <= 0, so an item that starts with '$' is kept whole. For
                    // "$x", this method keeps "$x", while GetNotStock would produce an empty item.
                    string str = bTypes[i].IndexOf('$') <= 0 ? bTypes[i] : bTypes[i].Substring(0, bTypes[i].IndexOf('$'));
                    if (str == "0")
                    {
                        // Quotes inside items are not doubled here, unlike in GetNotStock. An item
                        // of "0" is again appended as '0' with no comma.
                        strbTypes = strbTypes + string.Format("'{0}'", 0);
                    }
                    else
                    {
                        if (i == 0)
                        {
                            strbTypes = strbTypes + string.Format("''{0}''", str);
                        }
                        else
                        {
                            strbTypes = strbTypes + string.Format(",''{0}''", str);
                        }
                    }
                }
                // The five values are the type list, bill id, user uuid, today's date as
                // yyyy-MM-dd, and bill type.
                string sSql = @"ICSaleGetPeriodPromotion";
                object[] sListValue = new object[5];
                sListValue[0] = strbTypes;
                sListValue[1] = billNid;
                sListValue[2] = TypeUseruuID;
                sListValue[3] = DateTime.Now.ToString("yyyy-MM-dd");
                sListValue[4] = BillType;
                string sqlStr = string.Format(sSql, sListValue);
                // True only when ExecuteSql reports a number greater than zero. Zero, a negative
                // result or a thrown error all give false.
                return DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), sqlStr) > 0;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
