/*
 * Pages through commission detail rows and copies aggregated commission data for one bill into
 * result tables, through SqlHelper calls against the database that DBName selects. The two Get
 * methods share one shape: prepare the table, optionally run a user and department lookup from a
 * comma-separated id list, then run a count query and a row_number page query filtered by bill,
 * bill type and user id. InsertIntoPromo first calls the table-creation helpers, then aggregates
 * the Promo source table into four or five target tables in one batch. BoolPtomoPtype reports
 * whether ERPA_Promo_Ptype already holds rows for a bill.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 赏罚单
    /// </summary>
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获得赏
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public override DataTable GetPromoPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            //初始化提成金额明细表
            this.CreatePromoPtype(DBName);
            // A value of exactly 36 characters after trimming, the length of the newid() strings
            // this file generates, skips the lookup; any other length, including a comma-separated
            // list, runs GetNoEmployee first.
            if(btypeid.Trim().Length!=36)
            {
                this.GetNoEmployee(btypeid, billNid,DBName, BillType, TypeUseruuID);
            }
            
            // page is a row offset, not a page index: with page=20 and pagesize=10 the between
            // clause keeps index_id 21 to 30. The order by number makes the numbering, and so the
            // page contents, follow that column.
            string sql = string.Format(@"select v.* from 
                        (select *, row_number() over(order by number)index_id from Promo_Ptype where billID='{2}' and billType='{3}' and TypeUseruuID='{4}') v 
                        where v.index_id between {0} and {1}", page + 1, page + pagesize, EscapeSqlLiteral(billNid), EscapeSqlLiteral(BillType), EscapeSqlLiteral(TypeUseruuID));
            string sql1 = $"select count(*) from Promo_Ptype where billID='{EscapeSqlLiteral(billNid)}' and billType='{EscapeSqlLiteral(BillType)}' and TypeUseruuID='{EscapeSqlLiteral(TypeUseruuID)}'";
            // The total is counted separately and returned through the ref parameter, so the
            // caller gets the full match count even though only one page of rows comes back.
            count = (int)SqlHelper.ExecuteScalar(ClsPubVar.CS_ConnectionString(DBName), sql1);
            // Only the first table of the returned DataSet is used, since the batch holds a single
            // select.
            return SqlHelper.ExecuteDataset(ClsPubVar.CS_ConnectionString(DBName), sql).Tables[0];
        }
        /// <summary>
        /// 赏提成明细表ERPA_Promo_Etype
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool CreatePromoEtype(string DBName)
        {
            string sql = "select Status from v$instance";
            string sql2 = "plsql";
            // The status text replaces the query string in the same variable, and the comparison
            // below runs on that result.
            sql = SqlHelper.ExecuteScalar(ClsPubVar.CS_ConnectionString(DBName), sql).ToString();
            // An instance reporting OPEN counts as ready, and the method returns true without
            // running anything else.
            if (sql.Equals("OPEN"))
            {
                return true;
            }
            else {
                System.Text.StringBuilder strSql = new System.Text.StringBuilder();
                strSql = new System.Text.StringBuilder();

                int count = SqlHelper.ExecuteNonQuery(ClsPubVar.CS_ConnectionString(DBName), strSql.ToString());
                return count > 0;
            }

        }

        /// <summary>
        /// 请购员赏提成
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public bool GetNoEmployee(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                // Only even indexes are read, so the list is taken as pairs whose first element is
                // the id; odd elements are skipped.
                string part1empidids = btypeid;
                string[] part1empid = part1empidids.Split(',');
                string strWhere1 = string.Empty;
                for (int i = 0; i < part1empid.Length; i += 2)
                {
                    // The last character decides the kind of id: a trailing "d" marks a
                    // department, anything else a user. An empty element makes Substring(-1, 1)
                    // throw, and the catch below turns that into false.
                    string toJudgeString = part1empid[i].Substring(part1empid[i].Length - 1, 1);
                    if (toJudgeString.Equals("d"))
                    {
                        // Department ids longer than four characters use the bare baDeptID column,
                        // shorter ones the column qualified with ERPA_BaUser_Dept.
                        if(part1empid[i].Length > 4)
                        {
                            strWhere1 = strWhere1 += $" or baDeptID= '{EscapeSqlLiteral(part1empid[i])}' ";
                        }
                        else { 
                            strWhere1 = strWhere1 += $" or ERPA_BaUser_Dept.baDeptID= '{EscapeSqlLiteral(part1empid[i])}' ";
                        }

                    }
                    else
                    {
                        //判断人员
                        if (i != 0)
                        {
                            // Only the element at index 0 is written without a leading "or". For
                            // "u1,n1,dep1d,n2" the clause becomes " ba7users.uuID = 'u1' or
                            // baDeptID= 'dep1d' ".
                            strWhere1 = strWhere1 += $" or ba7users.uuID = '{EscapeSqlLiteral(part1empid[i])}'";
                        }
                        else
                        {
                            strWhere1 = strWhere1 += $" ba7users.uuID = '{EscapeSqlLiteral(part1empid[i])}'";
                        }
                    }
                }
                // The join keeps only users that have a department row, and the built conditions
                // sit inside parentheses as one group.
                string sql1 = $"select * from ba7users inner join ERPA_BaUser_Dept on ba7users.uuID=ERPA_BaUser_Dept.baUserID where ({strWhere1})";
                int nus = SqlHelper.ExecuteDataTable(ClsPubVar.CS_ConnectionString(DBName), sql1).Rows.Count;
                // The result is true when at least one user or department row matched.
                return nus > 0;
            }
            catch
            {
                // Any failure, from string handling or the query, is reported as false rather than
                // thrown.
                return false;
            }

        }

        /// <summary>
        /// 请购员赏提成
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public override DataTable GetPromoEtype(string btypeid, string billNid , int pagesize, int page, ref int count, string DBName,string BillType,string TypeUseruuID)
        {
            // Same flow as GetPromoPtype, but against Promo_Etype: table preparation, optional
            // lookup, count, then the row-offset page.
            this.CreatePromoEtype(DBName);
            if (btypeid.Trim().Length != 36)
            {
                this.GetNoEmployee(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            string sql = string.Format(@"select v.* from 
                        (select *, row_number() over(order by number)index_id from Promo_Etype where billID='{2}' and billType='{3}' and TypeUseruuID='{4}') v 
                        where v.index_id between {0} and {1}", page + 1, page + pagesize, EscapeSqlLiteral(billNid), EscapeSqlLiteral(BillType), EscapeSqlLiteral(TypeUseruuID));
            string sql1 = $"select count(*) from Promo_Etype where billID='{EscapeSqlLiteral(billNid)}' and billType='{EscapeSqlLiteral(BillType)}' and TypeUseruuID='{EscapeSqlLiteral(TypeUseruuID)}'";
            count = (int)SqlHelper.ExecuteScalar(ClsPubVar.CS_ConnectionString(DBName), sql1);
            return SqlHelper.ExecuteDataset(ClsPubVar.CS_ConnectionString(DBName), sql).Tables[0];
        }

        /// <summary>
        /// Copies one bill's rows from Promo into the ERPA_Promo tables at different grouping
        /// levels and returns true when the batch reports affected rows.
        /// </summary>
        public override bool InsertIntoPromo(string billNumberID, string DBName, string billType, string TypeUseruuID)
        {
            //先创建表
            this.CreatePromoPtype(DBName);
            this.CreatePromoEtype(DBName);
            this.CreatePromoEtypeu(DBName);
            this.CreatePromo(DBName);
            base.CreatePromoLog(DBName);

            // The three ids are escaped once here, so the interpolations below use them as they
            // are; escaping them again would change the literals.
            billNumberID = EscapeSqlLiteral(billNumberID);
            TypeUseruuID = EscapeSqlLiteral(TypeUseruuID);
            billType = EscapeSqlLiteral(billType);

            // Header level: one row per user and bill fields, with totalJe summed into invNow and
            // the quantity and price columns summed. Only source rows with invNumberUnitNow above
            // zero take part.
            string sql = $@"insert into ERPA_Promo(GUIDStr,createTime,billId,TypeUseruuID,locked,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,invNow,invNumberUnitNow,invPrice,invPriceJe,invPriceLsJe) 
                    select GUIDStr=convert(varchar(36),newid()),getdate(),'{billNumberID}','{TypeUseruuID}',0,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,sum(totalJe) as invNow,sum(invNumberUnitNow),sum(invPrice),sum(invPriceJe),sum(invPriceLsJe) 
                    from Promo where billId='{billNumberID}' and TypeUseruuID='{TypeUseruuID}' and billType='{billType}' and invNumberUnitNow>0
                    group by usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword";

            // Detail level: the same sums, also split by itemID, promotion plan, plan type and
            // used1, with rate summed.
            string sql1 = $@" insert into ERPA_Promo_Detail(GUIDStr,createTime,billId,TypeUseruuID,locked,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,invNow,invNumberUnitNow,invPrice,invPriceJe,invPriceLsJe,itemID,rate,promoPlanID,promoPlanType,used1) 
                    select GUIDStr=convert(varchar(36),newid()),getdate(),'{billNumberID}','{TypeUseruuID}',0,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,sum(totalJe) as invNow,sum(invNumberUnitNow),sum(invPrice),sum(invPriceJe),sum(invPriceLsJe),itemID,sum(rate),promoPlanID,promoPlanType,used1 
                    from Promo where billId='{billNumberID}' and TypeUseruuID='{TypeUseruuID}' and billType='{billType}' and  invNumberUnitNow>0 
                    group by usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,itemID,promoPlanID,promoPlanType,used1";

            // Plan level: grouped by promotion plan, plan type and used1 but not by item.
            string sql2 = $@" insert into ERPA_Promo_Etype(GUIDStr,createTime,billId,TypeUseruuID,locked,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,invNow,invNumberUnitNow,invPrice,invPriceJe,invPriceLsJe,promoPlanID,promoPlanType,used1) 
                    select GUIDStr=convert(varchar(36),newid()),getdate(),'{billNumberID}','{TypeUseruuID}',0,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,sum(totalJe) as invNow,sum(invNumberUnitNow),sum(invPrice),sum(invPriceJe),sum(invPriceLsJe),promoPlanID,promoPlanType,used1 
                    from Promo where billId='{billNumberID}' and TypeUseruuID='{TypeUseruuID}' and billType='{billType}' and invNumberUnitNow>0 
                    group by usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,promoPlanID,promoPlanType,used1";

            // Item level: rate, totalJe and commb4tax are in the group by as well as the select,
            // so rows differing in any of them stay separate.
            string sql3 = $@" insert into ERPA_Promo_Ptype(GUIDStr,createTime,billId,TypeUseruuID,locked,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,invNow,invNumberUnitNow,invPrice,invPriceJe,invPriceLsJe,itemID,number,usrIDTeam,AllocateqtyStatic,AllocateqtyDynamic,AllocateqtyDynamicStatic,rate,totalJe,commb4tax) 
                    select GUIDStr=convert(varchar(36),newid()),getdate(),'{billNumberID}','{TypeUseruuID}',0,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,sum(totalJe) as invNow,sum(invNumberUnitNow),sum(invPrice),sum(invPriceJe),sum(invPriceLsJe),itemID,number,usrIDTeam,AllocateqtyStatic,AllocateqtyDynamic,AllocateqtyDynamicStatic,rate,totalJe,commb4tax 
                    from Promo where billId='{billNumberID}' and TypeUseruuID='{TypeUseruuID}' and billType='{billType}' and invNumberUnitNow>0 
                    group by usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,itemID ,number,usrIDTeam,AllocateqtyStatic,AllocateqtyDynamic,AllocateqtyDynamicStatic,rate,totalJe,commb4tax";
            // billType was escaped above; the literal contains no quote, so the comparison result
            // is unchanged.
            if (billType == "单据明细提成")
            {
                // For this bill type each qualifying Promo row is also copied without aggregation,
                // with invNow taken from that row's totalJe.
                sql3 += $@" insert into ERPA_Promo_Ptypeu(GUIDStr,createTime,billId,TypeUseruuID,locked,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,invNow,invNumberUnitNow,invPrice,invPriceJe,invPriceLsJe,itemID,number,usrIDTeam,AllocateqtyStatic,AllocateqtyDynamic,AllocateqtyDynamicStatic,invDetailGUIDStr,autoIDNIMaster,invDynamicStatic,rate,discountMon4tax,totalJe) 
                    select GUIDStr=convert(varchar(36),newid()),getdate(),'{billNumberID}','{TypeUseruuID}',0,usrID,usrName,usrEditionName,billCode,billState,billType,hasRel,usrPassword,invNow=totalJe ,invNumberUnitNow,invPrice,invPriceJe,invPriceLsJe,itemID,number,usrIDTeam,AllocateqtyStatic,AllocateqtyDynamic,AllocateqtyDynamicStatic,invDetailGUIDStr,autoIDNIMaster,invDynamicStatic,rate,discountMon4tax,totalJe 
                    from Promo where billId='{billNumberID}' and TypeUseruuID='{TypeUseruuID}' and billType='{billType}'  and  invNumberUnitNow>0 ";
            }
           
            // All statements run as a single concatenated batch, each one starting with a space or
            // the insert keyword so the text stays separable. The result is true when the
            // affected-row count reported for the whole batch is positive.
            return SqlHelper.ExecuteNonQuery(ClsPubVar.CS_ConnectionString(DBName), sql + sql1 + sql2 + sql3) > 0;
        }


        /// <summary>
        /// 判断是否存储过赏
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <param name="billType"></param>
        /// <param name="TypeUseruuID"></param>
        /// <returns></returns>
        public override Boolean BoolPtomoPtype(string billNumberId, string DBName,string billType, string TypeUseruuID)
        {
            // This checks ERPA_Promo_Ptype, the table InsertIntoPromo fills, not the Promo_Ptype
            // table that GetPromoPtype reads.
            string sql = $"select count(*) from ERPA_Promo_Ptype where billType='{EscapeSqlLiteral(billType)}' and  billId='{EscapeSqlLiteral(billNumberId)}' and  TypeUseruuID='{EscapeSqlLiteral(TypeUseruuID)}'";
            // Convert.ToInt32 turns the boxed scalar into an int, and any count above zero means
            // rows for this bill already exist.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(ClsPubVar.CS_ConnectionString(DBName), sql)) > 0;
        }


    }
}
