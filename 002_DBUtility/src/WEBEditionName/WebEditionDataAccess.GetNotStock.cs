/*
 * Builds SQL text from escaped arguments and runs it on the connection that
 * CBLL.ConnectFactoryForXMLOption returns for DBName. There are two parallel flows over promotion
 * pay data: one joins PromotionStockBill and the other joins PromotionFreeBill. Each paged getter
 * first calls a table-setup method, then runs its helper when a comma-separated id list is given.
 * It then stores a row count in the ref parameter and returns the first table of a paged query.
 * The helpers catch every exception and return false, but the getters call the setup method
 * without a try.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Web.UI.WebControls;
using DBUtility.WEBEditionName;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 无库存销售页面操作
        /// <summary>
        /// 验证是否可以修改
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool GetNotStock(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                // Each comma-separated element may carry a '|' suffix, which is cut off below. A
                // null btypeid throws here and is caught, so the method returns false.
                string[] strBtypeids = btypeid.Split(new Char[] { ',' });
                // Slot 5 is left empty and filled with the current date on the next lines; every
                // caller-supplied value goes through EscapeSqlValue first.
                string[] strs = { "|StockBill|", EscapeSqlValue(billNid), "|&type=", EscapeSqlValue(TypeUseruuID), "|TypeUuid=", "", "|TypeUuid=", EscapeSqlValue(BillType), "|&" };
                string bb = DateTime.Now.ToString(SystemInformation.DateFormat);
                strs[5] = bb;
                string aa = string.Concat(strs);
                for (int j = 0; j < strBtypeids.Length; j++)
                {
                    // Keeps the text before the first '|', so "A|B" gives "A" and an element
                    // without '|' is kept whole. A leading '|' gives Substring(0, 0), which is an
                    // empty id.
                    string strbtypeid = strBtypeids[j].IndexOf('|') < 0 ? strBtypeids[j] : strBtypeids[j].Substring(0, strBtypeids[j].IndexOf('|'));
                    // The string comparison is case-sensitive, so "all" takes the else branch.
                    if (strbtypeid.ToString() == "All")
                    {
                        aa = string.Concat(aa, string.Format("700001", 1));
                    }
                    else
                    {
                        if (j == 0)
                        {
                            aa = string.Concat(aa, string.Format("176CE803-CC16-42C8-9C4E-A71407ADD461", EscapeSqlValue(strbtypeid)));
                        }
                        else
                        {
                            aa = string.Concat(aa, string.Format("176CE803-CC16-42C8-9C4E-A71407ADD461", EscapeSqlValue(strbtypeid)));
                        }
                    }
                }
                // Returns true whenever ExecuteSql does not throw, whatever the affected-row count
                // is.
                int flag = CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).ExecuteSql(aa);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, whether from Split, formatting or the database call, is reported as
                // false.
                return false;
            }
        }
        /// <summary>
        /// 获取无库存销售单据
        /// </summary>
        /// <param name="count"></param>
        public override DataTable GetPromoStock(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // Runs on every call, before the optional helper and both queries.
            bool bl = Fun_Define_CreatePromotionStockBill(DBName);
            // The helper runs only for a non-empty btypeid, so Split never sees null from this
            // path.
            if (!string.IsNullOrEmpty(btypeid))
            {
                bool b = GetNotStock(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }
            // In this paging template, page is used as a row offset rather than a page number, and
            // page + pagesize is the upper bound.
            string strWhere = "{0} {1}  RECID in (Select top {0}  RECID From " +
                              "(Select * From ( select top {1}  L.RECID RECID1,D.PRECID PRECID, L.CUSTOMERUUID, RTRIM(C.CName) as CName, " +
                              "L.INVUUID, RTRIM(L.InvName) as InvName, RTRIM(L.InvStd)as InvStd, RTRIM(I.MeaUnit) as MeaUnit, D.CustomerNum, D.CustomerPrice, " +
                              "D.CustomerMoney, D.BillNo as LSBillNo, D.UUID as LSBillNID, L.BILLUUID, H.DID as BillNo " +
                              "From PromoPayInventory L inner join PromoPayBill H on L.PBillUUID = H.UUID Left join PromotionStockBill D on L.PBillUUID = D.PBillUUID Left join Inventory I on I.TypeUuid='176CE803-CC16-42C8-9C4E-A71407ADD461' AND L.InvUUID = I.UUID Left join Customer C on L.CUSTOMERUUID=C.CUSTOMERUUID ) as t Order By RECID ASC) as P1 " +
                              "Where RECID Not IN (Select top {2} RECID From (Select  top {3}  L.RECID RECID1, L.CUSTOMERUUID, RTRIM(C.CName) as CName, " +
                              "L.INVUUID, RTRIM(L.InvName) as InvName, RTRIM(L.InvStd)as InvStd, RTRIM(I.MeaUnit) as MeaUnit, D.CustomerNum, D.CustomerPrice, " +
                              "D.CustomerMoney, D.BillNo as LSBillNo, D.UUID as LSBillNID, L.BILLUUID, H.DID as BillNo " +
                              "From  PromoPayInventory L inner join PromoPayBill H on L.PBillUUID = H.UUID Left join PromotionStockBill D on L.PBillUUID = D.PBillUUID Left join Inventory I on I.TypeUuid='176CE803-CC16-42C8-9C4E-A71407ADD461' AND L.InvUUID = I.UUID Left join Customer C on L.CUSTOMERUUID=C.CUSTOMERUUID " +
                              "Order By RECID ASC) as T1 order by RECID))";
            // With page = 20 and pagesize = 10, {0} becomes 20 and {1} becomes 30, while {2} and
            // {3} receive the escaped billNid and BillType.
            string strSql = string.Format(strWhere, (page + 0), (page + pagesize), EscapeSqlValue(billNid), EscapeSqlValue(BillType), EscapeSqlValue(TypeUseruuID));
            // The count text has no placeholders, so it counts every joined row regardless of the
            // bill arguments. Each left join can add rows when several matches exist.
            string strBillCount = string.Format(@"Select Count(*) From  PromoPayInventory
            L  inner join PromoPayBill H on L.PBillUUID=H.UUID  Left join PromotionStockBill D On L.PBillUUID=D.PBillUUID Left join Inventory I On I.TypeUuid = '176CE803-CC16-42C8-9C4E-A71407ADD461' AND L.InvUUID =I.UUID 
            Left join Customer C on L.CUSTOMERUUID=C.CUSTOMERUUID", EscapeSqlValue(billNid), EscapeSqlValue(BillType), EscapeSqlValue(TypeUseruuID));
            // The count runs before the rows are fetched; the cast needs the scalar to be a boxed
            // int.
            count = (int)CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).ExecuteScalar(strBillCount);
            // Only the first table of the returned DataSet is used.
            DataTable myDS = CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).Query(strSql).Tables[0];
            return myDS;
        }

        /// <summary>
        /// 表创建...
        /// </summary>
        public bool CreatePromoPtype(string DBName)
        {
            System.Text.StringBuilder Sql = new StringBuilder();
            // Matches any sysobjects entry named PromoPType, whatever its object type.
            string strSelect = " Select Count(*) from sysobjects Where name='PromoPType' ";
            string strTableStock = "PromoPType";
            // strTableStock is reused to hold the count as text, overwriting its initial value.
            strTableStock = CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).ExecuteScalar(strSelect).ToString();
            // False means the object already existed; true means it was created by this call.
            if (int.Parse(strTableStock) > 0)
            {
                return false;
            }
            else
            {
                Sql = new StringBuilder();
                // RECID is an identity column starting at 1 with step 1. Time is NOT NULL with no
                // default, so every insert must supply it.
                Sql.Append(" CREATE TABLE [dbo].[PromoPType] ( ");
                Sql.Append("[RECID] [int] IDENTITY (1, 1) NOT NULL,");
                Sql.Append("[UUID] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[CUSTOMERUUID] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[INVUUID] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[InvName] [nvarchar] (100) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[InvStd] [nvarchar] (100) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[CustomerNum] [money] NULL ,");
                Sql.Append("[CustomerPrice] [money] NULL ,");
                Sql.Append("[CustomerMoney] [money] NULL ,");
                Sql.Append("[BillNo] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[PBillUUID] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[BillUUID] [char] (50) COLLATE Chinese_PRC_CI_AS NULL ,");
                Sql.Append("[Time] [datetime] NOT NULL ,");
                Sql.Append("[TheType] [varchar] (36) COLLATE Chinese_PRC_CI_AS NULL )");
                // There is no try here, so a failing CREATE TABLE propagates to the caller.
                int i = CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).ExecuteSql(Sql.ToString());
                return true;
            }
        }

        /// <summary>
        /// 验证是否可以修改  无库存
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool GetPeriodPromotion(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string[] strBtypeids = btypeid.Split(new Char[] { ',' });
                string strNoStockUpdate = "";
                // Because strs is joined with Concat rather than Format, these braces stay in the
                // text as literal characters.
                string strNoStockProcedure = "{0}{1}{2}{3}{4}{5}{6}{7}";
                // Slot 6 is the date slot and is filled on the next line; here the date is at
                // index 6 instead of 5.
                string[] strs = { strNoStockProcedure, "|PromotionStockFree|", EscapeSqlValue(billNid), "|&type=", EscapeSqlValue(TypeUseruuID), "|TypeUuid=", "", "|TypeUuid=", EscapeSqlValue(BillType), "|&" };
                strs[6] = DateTime.Now.ToString(SystemInformation.DateFormat);
                strNoStockProcedure = string.Concat(strs);
                // Adds a second "|&" after the header's own trailing "|&".
                strNoStockProcedure = string.Concat(strNoStockProcedure, "|&");
                for (int j = 0; j < strBtypeids.Length; j++)
                {
                    string strbtypeid;
                    // Unlike GetNotStock, an element starting with '|' has index 0 and is kept
                    // whole here, so "|X" stays "|X".
                    if (strBtypeids[j].IndexOf('|') <= 0)
                    {
                        strbtypeid = strBtypeids[j];
                    }
                    else
                    {
                        strbtypeid = strBtypeids[j].Substring(0, strBtypeids[j].IndexOf('|'));
                    }
                    if (strbtypeid.ToString() == "All")
                    {
                        strNoStockUpdate = string.Concat(strNoStockUpdate, string.Format("700001", 1));
                    }
                    else
                    {
                        if (j == 0)
                        {
                            strNoStockUpdate = string.Concat(strNoStockUpdate, string.Format("176CE803-CC16-42C8-9C4E-A71407ADD461", EscapeSqlValue(strbtypeid)));
                        }
                        else
                        {
                            strNoStockUpdate = string.Concat(strNoStockUpdate, string.Format("176CE803-CC16-42C8-9C4E-A71407ADD461", EscapeSqlValue(strbtypeid)));
                        }
                    }
                }
                // The final text is the dated header, then the per-id pieces, then the marker and
                // escaped values repeated without a date.
                string[] strProcedure = { strNoStockProcedure, strNoStockUpdate, "|PromotionStockFree|", EscapeSqlValue(billNid), "|&type=", EscapeSqlValue(TypeUseruuID), "|TypeUuid=", EscapeSqlValue(BillType), "|&" };
                strNoStockProcedure = string.Concat(strProcedure);
                // Unlike GetNotStock, success here requires ExecuteSql to report more than zero
                // affected rows.
                return CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).ExecuteSql(strNoStockProcedure) > 0;
            }
            catch
            {
                // Any exception becomes false, the same result as zero affected rows.
                return false;
            }
        }


        /// <summary>
        /// 获取无库存销售单据
        /// </summary>
        /// <param name="count"></param>
        public override DataTable GetPromoPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // Creates PromoPType only when no object of that name exists; an exception from it
            // reaches this method's caller.
            bool bl = CreatePromoPtype(DBName);
            if (!string.IsNullOrEmpty(btypeid))
            {
                bool b = GetPeriodPromotion(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }
            // Same paging shape as GetPromoStock, but it selects every column of L and joins
            // PromotionFreeBill instead of PromotionStockBill.
            string strWhere = "{0} {1}  RECID in (Select top {0}  RECID From " +
                              "(Select * From ( select top {1}  L.RECID RECID1,D.PRECID PRECID, L.*, D.BillNo as LSBillNo, D.UUID as LSBillNID, H.DID as BillNo " +
                              "From PromoPayInventory L inner join PromoPayBill H on L.PBillUUID = H.UUID Left join PromotionFreeBill D on L.PBillUUID = D.PBillUUID Left join Inventory I on I.TypeUuid='176CE803-CC16-42C8-9C4E-A71407ADD461' AND L.InvUUID = I.UUID Left join Customer C on L.CUSTOMERUUID=C.CUSTOMERUUID ) as t Order By RECID ASC) as P1 " +
                              "Where RECID Not IN (Select top {2} RECID From (Select  top {3} L.RECID RECID1, L.*, D.BillNo as LSBillNo, D.UUID as LSBillNID, H.DID as BillNo From PromoPayInventory L inner join PromoPayBill H on L.PBillUUID = H.UUID Left join PromotionFreeBill D on L.PBillUUID = D.PBillUUID Left join Inventory I on I.TypeUuid = '176CE803-CC16-42C8-9C4E-A71407ADD461' AND L.InvUUID = I.UUID Left join Customer C on L.CUSTOMERUUID = C.CUSTOMERUUID Order By RECID ASC) as T1 order by RECID))";
            // Argument mapping matches GetPromoStock: {0} = page, {1} = page + pagesize, {2} =
            // billNid and {3} = BillType, each escaped.
            string strSql = string.Format(strWhere, (page + 0), (page + pagesize), EscapeSqlValue(billNid), EscapeSqlValue(BillType), EscapeSqlValue(TypeUseruuID));
            string strBillCount = string.Format(@"Select Count(*) From  PromoPayInventory
            L  inner join PromoPayBill H on L.PBillUUID=H.UUID  Left join PromotionFreeBill D On L.PBillUUID=D.PBillUUID Left join Inventory I On I.TypeUuid='176CE803-CC16-42C8-9C4E-A71407ADD461' AND L.InvUUID =I.UUID 
            Left join Customer C on L.CUSTOMERUUID=C.CUSTOMERUUID", EscapeSqlValue(billNid), EscapeSqlValue(BillType), EscapeSqlValue(TypeUseruuID));
            // The count covers every row of the joined tables, not just the current page.
            count = (int)CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).ExecuteScalar(strBillCount);
            DataTable myDS = CBLL.ConnectFactoryForXMLOption.GetConnectionForXMLName(DBName).Query(strSql).Tables[0];
            // Returns the page rows, while count holds the total used for paging.
            return myDS;
        }

        #endregion

    }
}
