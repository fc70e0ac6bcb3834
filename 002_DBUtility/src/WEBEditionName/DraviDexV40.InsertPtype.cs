/*
 * Runs promotion-related database work for a bill against the database chosen by DBName. It
 * records product-type rows from a bill's promotion data, prepares the promotion-scope list table,
 * builds a gift list through the P_ListPromoGive procedure, and pages the resulting promotion
 * names. The paged SavePromoGive override ties these together in order: it calls
 * CreatePromoPtype_List first, then the five-argument SavePromoGive when btypeid is non-empty, and
 * only then reads Pretemp_Promolist. The page and count therefore reflect rows the procedure has
 * just written. Each query is built as text, with string inputs passed through EscapeSqlLiteral
 * first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {


        /// <summary>
        /// 保存受优惠信息单据单号
        /// </summary>
        public int InsertPtype(string BillNumberID, string DBName)
        {
            // Escaped once here, so every later SQL text built from BillNumberID carries the
            // escaped form.
            BillNumberID = EscapeSqlLiteral(BillNumberID);
            string ptypid = string.Empty;
            string ptypeid = string.Empty;
            string ptypeidfp = string.Empty;
            string ptypeidfd = string.Empty;
            string sql = string.Concat(@"select top 1 ptypid from [P_BillPType] where BillNumberID='{0}' and BillType=17001;", BillNumberID, StringTable.GetString(7386));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[0];
            // When the lookup returns rows, one statement per row is appended to sql and the whole
            // batch runs in a single ExecuteNonQuery whose result is returned; otherwise the else
            // branch runs its own statement and returns 0.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ptypeid = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(740943)].ToString());
                    string sql_ptid = string.Concat(@"select * from Type where ptypeid='{0}'", ptypeid, StringTable.GetString(1928));
                    DataTable dt_ptid = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql_ptid).Tables[0];
                    if (dt_ptid.Rows.Count > 0)
                    {
                        // These two values are set only when the Type lookup finds a row; if it
                        // finds none, the values from the previous loop pass, or empty strings on
                        // the first pass, are used again.
                        ptypeidfp = EscapeSqlLiteral(dt_ptid.Rows[0]["nParent"].ToString());
                        ptypeidfd = EscapeSqlLiteral(dt_ptid.Rows[0]["pFullName"].ToString());
                    }
                    string sql_str = StringTable.GetString(742036);
                    DateTime now = DateTime.Now;
                    // Eight values fill the template's numbered placeholders: index 0 is the bill
                    // number, 2 and 3 are the parent and full name, 5 is the product type id, 6 is
                    // another column of the current row, and 7 is the current time formatted by
                    // FormatDate.
                    object[] tuple_0 = new object[8] {
                        BillNumberID,
                        "",
                        ptypeidfp,
                        ptypeidfd,
                        "",
                        ptypeid,
                        EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(742486)].ToString()),
                        SingletonHolder0503.FormatDate(ref now)
                    };

                    // Appending keeps the earlier text in sql, so the batch run below holds it
                    // followed by one generated statement per row.
                    sql = SingletonHolder0104.Concat(sql, string.Format(sql_str, tuple_0));
                }
                return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql);
            }
            else
            {
                sql = string.Concat(@"select top 1 ptypid from [P_BillPType] where BillNumberID='{0}' and BillType={1};", BillNumberID, StringTable.GetString(396744));
                sql = SingletonHolder28.AppendCondition(sql, @"select top 1 ptypid from [P_BillPType] where BillNumberID='{0}' and BillType={1};", BillNumberID, StringTable.GetString(396744));
                int num = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql);
                return 0;
            }
        }

        #region   优惠赠品范围执行频次
        /// <summary>
        /// 优惠范围执行频次表
        /// </summary>
        public bool CreatePromoPtype_List(string DBName)
        {
            System.Text.StringBuilder sbr = new System.Text.StringBuilder();

            string maxuuidP_promotype_list = "1";
            
            string sql5 = @"select max(UUID_P_PromoType_List) from P_PromoType_List";

            // The scalar result is turned into text and compared with "0"; a maximum of 0 ends the
            // method early with true.
            maxuuidP_promotype_list = SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql5).ToString();

            if (string.Equals(maxuuidP_promotype_list, "0"))
            {
                return true;
            }
            else
            {
                #region 新建
                // The fragments are joined with no separator, so each must carry its own spacing
                // and statement breaks; the whole script runs as one batch.
                sbr = new System.Text.StringBuilder();
                sbr.Append(StringTable.GetString(743677));
                sbr.Append(StringTable.GetString(696378));
                sbr.Append(StringTable.GetString(696465));
                sbr.Append(StringTable.GetString(711721));
                sbr.Append(StringTable.GetString(711802));
                sbr.Append(StringTable.GetString(711885));
                sbr.Append(StringTable.GetString(711972));
                sbr.Append(StringTable.GetString(712057));
                sbr.Append(StringTable.GetString(712144));
                sbr.Append(StringTable.GetString(712231));
                sbr.Append(StringTable.GetString(712312));
                sbr.Append(StringTable.GetString(3580002));
                sbr.Append(StringTable.GetString(696817));
                sbr.Append(StringTable.GetString(696912));
                sbr.Append(StringTable.GetString(697062));
                int count_2 = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbr.ToString());
                // The row count from ExecuteSql is not used; this branch returns true.
                return true;
                #endregion
            }
        }
        #endregion



        /// <summary>
        /// Returns false instead of throwing when anything inside fails, including a btypeid part
        /// that has no '-'.
        /// </summary>
        public bool SavePromoGive(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {

                // btypeid is a '|'-separated list, and each part is read up to its first '-'; for
                // example, "12-Soap|34-Rope" yields "12" and "34".
                string[] strptype = EscapeSqlLiteral(btypeid).Split(new char[] { '|' });
                string sqlpromogive = string.Empty;
                for (int i = 0, n = strptype.Length; i < n; i++)
                {
                    string temp = strptype[i].Substring(0, strptype[i].IndexOf('-'));
                    // A part equal to the fixed key adds a fixed fragment; otherwise the first
                    // part uses one template and each later part another, so the order in btypeid
                    // shapes the built text.
                    if (string.Equals(temp, StringTable.GetString(38968)))
                    {
                        sqlpromogive += string.Format(StringTable.GetString(682807), IntConstants.GetInt(235468));

                    }
                    else if (i == 0)
                    {
                        sqlpromogive += string.Format(StringTable.GetString(682842), temp);

                    }
                    else
                    {
                        sqlpromogive += string.Format(StringTable.GetString(682927), temp);

                    }

                }
                //新建清单
                string sql_promogive_list = @"P_ListPromoGive '{0}','{1}','{2}','{3}','{4}'";
                DateTime now = DateTime.Now;
                // The assembled fragment goes in as the first quoted procedure argument, the other
                // string arguments are escaped here, and the date is formatted with a fixed
                // pattern.
                string sqlpromogive_list = string.Format(sql_promogive_list, new object[] { sqlpromogive, EscapeSqlLiteral(billNid), EscapeSqlLiteral(TypeUseruuID), SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762)), EscapeSqlLiteral(BillType) });
                int countlist = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlpromogive_list);
                return true;
            }
            catch
            {
                return false;//更新赠品清单出错
            }
        }

        //根据单据ID，和单据类型，分页获取
        public override DataTable SavePromoGive(ref int count, string btypeid, string billNid, int pagesize, int page, string DBName, string BillType, string TypeUseruuID)
        {
            // Called first so the list table is prepared before the gift list is built and read;
            // its result is not checked.
            bool created = this.CreatePromoPtype_List(DBName);
            //新建
            if (!string.IsNullOrEmpty(btypeid))
            {
                bool mark = this.SavePromoGive(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            // Placeholders 0 and 1 are the inclusive row-number bounds; 2 to 4 are the bill id,
            // bill type and creating user.
            string sql_promogive_data = @"select promotionsName from (select row_number() over (order by promotionsName) as rn, promotionsName
                                    from Pretemp_Promolist where  BillID='{2}'
                                    and BillType={3} and CreateUserID='{4}') t where rn between {0} and {1};"; ;

            // BillType goes through ToSqlInteger because it is placed unquoted in both queries.
            string billTypeValue = ToSqlInteger(BillType);
            // With page=20 and pagesize=10, rows numbered 21 to 30 are returned, so page works as
            // a zero-based row offset rather than a page index.
            sql_promogive_data = string.Format(sql_promogive_data, page + 1, page + pagesize, EscapeSqlLiteral(billNid), billTypeValue, EscapeSqlLiteral(TypeUseruuID));
            // count receives the total number of matching rows regardless of paging; the cast
            // requires ExecuteScalar to return an int.
            count = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(@"select count(1) from Pretemp_Promolist
                                    where BillID='{0}'
                                    and BillType={1} and CreateUserID='{2}'", EscapeSqlLiteral(billNid), billTypeValue, EscapeSqlLiteral(TypeUseruuID)));

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql_promogive_data).Tables[0];
        }


    }
}
