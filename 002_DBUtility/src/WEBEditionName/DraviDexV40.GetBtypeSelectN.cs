/*
 * Holds the query and update methods for one database edition. Most methods build a SQL string,
 * get a DbHelperSQL for the named database from PubConstant.GetConnectionString, and run it to
 * return a DataTable or an affected-row result. The methods share no state. The car-load index
 * runs a count query before its paged query. The sale lookup first reads SubBillSetting, and that
 * row decides how its later query is shaped.
 */
using DBUtility;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns the name and id of each BType that is linked to STypeID 13 in BTypeSTypeSetting,
        /// is not deleted and is in use. DBName only picks the database.
        /// </summary>
        public override DataTable GetBtypeSelectN(string DBName)
        {
            string sql =
                @" 
SELECT B.FullName, B.BTypeID " +
"\r\n" + @"FROM BTypeSTypeSetting BSS
INNER JOIN BType B ON B.BTypeID = BSS.BTypeID
WHERE (BSS.STypeID = 13) AND B.Deleted = 0 AND B.Used = 1";
            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sql);
        }

        /// <summary>
        /// 获取配车单表体
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillBody(string billid, string DBName)
        {
            // billid is escaped and quoted as a string literal. The inner join drops detail rows
            // whose BTypeID has no matching BType row.
            string sql =
                @"SELECT CLBD.*,BT.FullName,BT.ContacterName FROM 
dbo.CarLoadBillDetail CLBD 
INNER JOIN dbo.BType BT ON BT.BTypeID = CLBD.BTypeID 
WHERE CLBD.CarLoadBillID='" + EscapeSql(billid) + "'";
            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sql);
        }

        public override DataTable GetBelratorCarLoadBillBodyDetailExcel(string billid, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 羊毛衫配车单首页列表
        /// </summary>
        /// <param name="clbi"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillIndex(Model.Web_Query.Query_CarLoadBillIndex clbi, int page, int pageSize, ref int count, string DBName)
        {
            // strWhere starts empty, so with no filters every row matches. Each filter appends its
            // own " AND ..." clause after the "WHERE 1=1" base.
            string strWhere = "";

            #region 单据状态
            // Approval and status are filtered together, and only when both are given. If either
            // one is empty, neither filter is applied.
            if (!string.IsNullOrEmpty(clbi.IsApprove) && !string.IsNullOrEmpty(clbi.h_CLBStatus))
            {
                string[] conditionDictionary = { strWhere, " AND CLB.IsApprove='", EscapeSql(clbi.IsApprove), "' AND CLB.CLBStatus='", EscapeSql(clbi.h_CLBStatus), "'" };
                strWhere = string.Concat(conditionDictionary);
            }
            if (!string.IsNullOrEmpty(clbi.h_IsClosed))
            {
                strWhere = string.Concat(strWhere, " AND CLB.IsClosed='", EscapeSql(clbi.h_IsClosed), "'");
            }
            #endregion

            // count comes from the row total of a separate unpaged query with the same filters, so
            // it covers every match and not only the returned page.
            count = PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt("SELECT CLB.CLBIndex FROM dbo.CarLoadBillV_TWW CLB WHERE 1=1" + strWhere).Rows.Count;

            DbHelperSQL cus = PubConstant.GetConnectionString(DBName);
            // RowNumber starts at 1 in CLBIndex order. The window runs from page+1 to
            // page+pageSize, so page acts as a row offset rather than a page number. For example,
            // page 20 with pageSize 10 returns rows 21 to 30.
            string[] doc =
            {
                "SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY CLB.CLBIndex) RowNumber,CLB.* FROM dbo.CarLoadBillV_TWW CLB WHERE 1=1",
                strWhere,
                ") T WHERE T.RowNumber BETWEEN ",
                (page + 1).ToString(),
                " AND ",
                (page + pageSize).ToString()
            };

            return cus.ExecuteSqlReturnDt(string.Concat(doc));
        }

        /// <summary>
        /// 获取销售单及拦货单(羊毛衫) 
        /// </summary>
        /// <param name="billtype"></param>
        /// <param name="vchcode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetDlySaleAndBakDlyOrder(string billtype, string vchcode, string DBName, string dispatchBillType)
        {
            string sql = string.Empty;
            string top1Sale = string.Empty;
            string top1BakDly = string.Empty;
            string vchcodeDsp = string.Empty;

            // At least one SubBillSetting row must exist for billtype, because Rows[0] is read
            // without a check and indexing an empty result throws.
            DataTable checkMenu = PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt("SELECT IsCheck,Qty FROM SubBillSetting WHERE BillType='" + EscapeSql(billtype) + "'");
            // When Qty is "1", the IsCheck value picks the sale filter: "1" keeps only checked
            // bills, and any other value keeps only unchecked ones. Otherwise no TOP and no
            // IsCheck filter is added.
            if (checkMenu.Rows[0]["Qty"].ToString() == "1")
            {
                // With TOP 1, each scalar subquery returns one BillID per sale. Without it, a sale
                // with more than one matching bill makes SQL Server reject the subquery.
                top1Sale = "Top 1 ";
                top1BakDly = "Top 1 ";
                if (checkMenu.Rows[0]["IsCheck"].ToString() == "1")
                {
                    vchcodeDsp = " AND BBS.IsCheck=1";
                }
                else
                {
                    vchcodeDsp = " AND BBS.IsCheck=0";
                }
            }
            else
            {
                top1Sale = "";
                top1BakDly = "";
                vchcodeDsp = "";
            }
            // The setting's IsCheck and Qty are echoed on every row as constant string columns.
            // vchcode is placed straight after "BBS.VchCode ", so it must supply its own operator
            // and operand, such as "= ..." or an IN list.
            string[] sqlParts =
            {
                @"
SELECT 0 ChoiceFlag,0 BillIndex,BBS.BillType,'",
                checkMenu.Rows[0]["IsCheck"].ToString(),
                "' IsCheck,'",
                checkMenu.Rows[0]["Qty"].ToString(),
                @"' Qty,BBS.VchCode,CONVERT(varchar(10),BBS.BillDate,23) BillDate,BT.FullName,BS.FullName SalerName,
(SELECT ",
                top1Sale,
                @"WSL.BillID FROM WoolScatterLoadBillWH WSL WHERE WSL.SaleVchCode = BBS.VchCode) WSLBillID,
(SELECT ",
                top1BakDly,
                @"WSD.BillID FROM WoolScatterDeliverBillWH WSD WHERE WSD.SaleVchCode = BBS.VchCode) WSDBillID
FROM BIllBaseSale BBS
INNER JOIN BType BT ON BT.BTypeID=BBS.BTypeID
INNER JOIN EType BS ON BS.ETypeID=BBS.ETypeID_Saler
WHERE BBS.Deleted=0 AND BBS.VchCode ",
                vchcode,
                " ",
                vchcodeDsp,
                @"
ORDER BY BBS.BillDate DESC"
            };
            sql = string.Concat(sqlParts);
            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sql);
        }
        /// <summary>
        /// 获取羊毛衫仓储料号
        /// </summary>
        /// <param name="STypeID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetStockSelect(string STypeID, string DBName)
        {
            // The recursive CTE b walks SType from its root rows (ParentID 0) downward. It keeps
            // each node's own BarCode as BCO and adds one "/" to prefix per level. b1 finds the
            // longest code as lv. b2 indents every code by lv/2 spaces: odd-length codes get "/"
            // replaced by spaces, and even-length codes are right-aligned to lv. The final select
            // pads with Space(2+lv-len) and joins back to SType for the slash-prefixed name. For
            // example, with lv 4, "3.3" becomes "  3.3" and then gets one more leading space.
            string sql =
                @"WITH b AS
(
	SELECT cast('' as varchar(max)) AS BCO, SN.Stypeid, cast('' as varchar(max)) AS prefix
	FROM SType SN
	WHERE sn.ParentID =0 AND Deleted = 0
	union all
	SELECT cast(SN.BarCode AS varchar(max)) AS BCO, SN.Stypeid, cast(B.prefix + '/' AS varchar(max)) AS prefix
	FROM SType SN INNER JOIN
	b ON SN.ParentID = b.STypeID WHERE Deleted = 0
),b1 as
(
 select max(len(BCO)) lv from b
 ),
 b2 as
 (
	Select CAST(replicate(' ',[lv]/2)
+ case when len([BCO])%2=1 then replace(BCO,'/',' ') else right(replicate(' ',[lv]/2)
+BCO,[lv]) end as varchar(max)) AS BCO
, b.prefix ,lv,Stypeid from b cross join b1
 )
select Space(2+lv-len(BCO)) +BCO AS VarCode,prefix +SN.FullName as FullName from b2 left join [SType] as SN on SN.Stypeid=b2.Stypeid
ORDER BY BCO DESC";

            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sql);
        }

        /// <summary>
        /// 获取羊毛衫仓储料号
        /// </summary>
        /// <param name="DBName">不同数据源</param>
        /// <param name="stypeId">料号ID</param>
        /// <returns></returns>
        public override DataTable GetStockSelectN(string DBName, string stypeId)
        {
            // Returns the direct children of every SType whose BarCode is "3.3", with the parent's
            // name as STypeName.
            string sql =
           @"
SELECT SN.STypeID,SN.FullName,SN.BarCode,ST.FullName STypeName
FROM SType SN 
INNER JOIN SType ST ON ST.STypeID=SN.ParentID
WHERE ST.BarCode='3.3'";
            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sql);
        }

        public override int UpdateBtypeAddress(string address, string btypeid, string DBName)
        {
            DbHelperSQL cus = PubConstant.GetConnectionString(DBName);

            // Sets WoolAddress and stamps ModifyDate with the server's current time. Both spliced
            // values pass through EscapeSql.
            string[] tduttArray ={
                     @"
update BType set WoolAddress='",
                     EscapeSql(address),
                     "'," +
                     @"ModifyDate=getdate() where BTypeID='",
                     EscapeSql(btypeid),
                     "'"
                 };
            string sql = string.Concat(tduttArray);

            // The execution result is turned into the returned int by PubConstant.IntTryParse.
            return PubConstant.IntTryParse(cus.ExecuteSqlNonQuery(sql));
        }

        public override DataTable GetTree(string DBName, string TypeT, string id)
        {
            string sql = string.Empty;

            // Only TypeT "1" has a query. Any other value leaves sql empty, so the method returns
            // an empty DataTable without querying the database.
            switch (TypeT)
            {
                case "1":
                    // The first row is the SortType node itself, with ParentID equal to its own ID
                    // and State 1. The rows after it are the node's used, undeleted BTypes, with
                    // ParentID fixed at 1 and State 0.
                    sql = @"
SELECT SortTypeID ParentID, SortTypeID ID,FullName Name,ModifyDate,1 State FROM SortType   
WHERE SortTypeID=@id
UNION ALL
SELECT DISTINCT 1 ParentID,BT.BTypeID ID,BT.FullName Name,BT.ModifyDate,0 State
FROM BType BT
INNER JOIN SortType ST ON ST.SortTypeID=BT.SortTypeID
WHERE  ST.Deleted = 0 AND BT.Used = 1 AND BT.Deleted = 0 AND BT.SortTypeID = @id
";
                    break;
            }
            if (string.IsNullOrEmpty(sql))
            {
                return new DataTable();
            }

            // id is bound once as @id and serves both halves of the UNION.
            SqlParameter[] btc =
                {
                    new SqlParameter("@id", id)
                };
            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sql, btc);
        }

        public override DataTable GetTodayBillTotalWithMap(string btypeid, string DBName)
        {
            // today sums TotalQty over the customer's checked, undeleted BillType 1 bills whose
            // CheckDate falls on the server's current date. Style 23 reduces both sides to
            // yyyy-mm-dd. SUM gives NULL when no bill matches, while old falls back to 0 through
            // isnull. The escaped btypeid fills all three {0} slots.
            string sqlStr = string.Format(
                    @"
SELECT (SELECT SUM(tBBS.TotalQty) FROM BillBaseSaleWH tBBS 
        WHERE tBBS.BillType = 1 AND tBBS.Deleted = 0 AND tBBS.IsCheck = 1 AND tBBS.BTypeID = '{0}'
        AND CONVERT(varchar(100), tBBS.CheckDate, 23)=CONVERT(varchar(100),getdate(), 23)) 
         as today,isnull((select OldWW from BTypeARAPInit where BTypeID='{0}'),0) as old,
            (select btypeboss from btype where btypeid='{0}') as boss", EscapeSql(btypeid));
            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sqlStr);
        }

        public override DataTable GetCustomerInfoWithMap(string btypeid, string DBName)
        {
            // Returns no row when the customer is deleted or not in use.
            string sql =
                @"
SELECT BTypeID,FullName,Memo,ModifyDate,MobileTel,LinkMan,WoolAddress from BType where BTypeID = '" +
                EscapeSql(btypeid) + "' and Deleted = 0 and Used = 1";
            return PubConstant.GetConnectionString(DBName).ExecuteSqlReturnDt(sql);
        }

    }
}
