/*
 * Builds and runs the SQL for two phone-facing reports: a paged stock-by-location listing with
 * overall quantity and amount totals, and an online product lookup returned as a multi-table
 * DataSet. The location report adds an optional sum column chosen by KindType and PType, fills the
 * ref totals from a separate helper query, then pages the main query through BillDAO. The lookup
 * joins several SQL fragments into one batch, so the order in which they are appended decides the
 * order of the returned tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Model.JsonClass;
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region 货位统计表
        /// <summary>
        ///  获取货位统计数据
        /// </summary>
        /// <param name="back"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="SumQty"></param>
        /// <param name="SumTotal"></param>
        /// <returns></returns>
        public override DataTable GetCargoPTypeReport(GetCargoPTypeReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Stays empty unless KindType is "0" or "1" and PType is "1" or "100"; for any other
            // pair the select gets no SumTotal5 column.
            string strSumColum = "";
            //总店管理员
            if (back.KindType.CompareTo("0") == 0)
            {
                if (back.PType.CompareTo("1") == 0)
                {
                    strSumColum = ",'25' as SumTotal5 ";
                }
                if (back.PType.CompareTo("100") == 0)
                {
                    strSumColum = ",sum(KQty) as SumTotal5 ";
                }
            }
            //客户管理员
            if (back.KindType.CompareTo("1") == 0)
            {
                if (back.PType.CompareTo("1") == 0)
                {
                    strSumColum = ",sum(KQty) as SumTotal5 ";
                }
                if (back.PType.CompareTo("100") == 0)
                {
                    strSumColum = ",sum(KQty) as SumTotal5 ";
                }
            }
            // The ORDER BY clause comes from the requested column and direction, checked against
            // CargoPTypeReport.
            string strOrderBy = KFV3MDPublicFunctionClass.GetInstance().PageOrderBy(back.PageOrderBy, back.IsOrderType, typeof(CargoPTypeReport));
            string strSql = @"select ptnumber
,ptname
,spcname
,guigename
,ptremark 备注
,cmpname
,barcode
,pricejin 采购价
,pricepfu 批发价
,pricelishoutax 零售价
,istax 含税标志
,kwname 货位
,kunum 库存数量
" + strSumColum + @"                            
,jebili
,maxkwname 最大货位名称
,minkwname 最小货位名称
,cardnumber
 from FView_StockToMdPortal
  where 1=1
";
            // Totals default to "0" so callers get a number even when the helper returns no rows.
            SumQty = "0";
            SumTotal = "0";
            string strTemContition = " 1=1 ";
            // Totals come from their own query with a fixed " 1=1 " condition, filtered by the
            // request's account set, department, product, location and ownership.
            DataTable dtOneTatol = GetTemFView_StockToMdPortal(back.KindType, back.AccountSetID, back.DeptID, back.PTypeNumber, back.CargoKWNumber, back.Ownership, strTemContition);
            if (dtOneTatol.Rows.Count > 0)
            {
                SumQty = dtOneTatol.Rows[0]["SumQty"].ToString();
                SumTotal = dtOneTatol.Rows[0]["SumTotal5"].ToString();
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A pageSize of 0 turns paging off and returns every row.
            parameters.Add(C_PAGE_IS_PAGING, pageSize != 0);
            parameters.Add(C_PAGE_SIZE, pageSize);
            parameters.Add(C_PAGE_INDEX, pageIndex);
            return BillDAO.query(this.SqlHelper, strSql + strOrderBy, "FView_StockToMdPortal", "cmpnumber", typeof(CargoPTypeReport), back.EventID, parameters);
        }
        #endregion 货位统计表
        #region 在线查询
        /// <summary>
        /// 获取在线查询数据
        /// </summary>
        /// <param name="model"></param>
        public override DataSet GetPTypeOnlineColligateData(GetPTypeImageRootListObject model)
        {
            string strqty = "";
            string strPTypeID = "";
            string strLastInfo = "";
            string strsql = string.Empty;
            // When the product-info fragment comes back empty, supplier stock is loaded instead of
            // the warehouse-stock fragment.
            strsql += LoadOnlineColligateDataSql(C_STRING_TAG_048, "0", model.PTypeID);//商品信息

            if (!string.IsNullOrEmpty(strsql))
            {
                strsql += LoadOnlineColligateDataSql(C_STRING_TAG_048, C_STRING_TAG_049, model.DeptID);//仓库存
            }
            else
            {
                strsql += LoadOnlineColligateSupplierStock(C_STRING_TAG_049, model.DeptID);
            }

            strqty = string.Format(@"select count(1) from BDB60 where stkdelete=0");

            if (Convert.ToInt32(SqlHelpper(model.EventID).ExecuteScalar(strqty)) > 0) //开启了仓库管理
            {
                strqty = string.Format(@"select count(1) from BDB63 where kwdelete=0 and accountsetid='" + EscapeSqlValue(model.AccountSetID) + "'");

                if (Convert.ToInt32(SqlHelpper(model.EventID).ExecuteScalar(strqty)) > 0)
                {
                    // Recent movements are only added when at least one BDB63 row for this account
                    // set is not deleted.
                    strLastInfo += LoadOnlineColligateLastInfo(KNum, C_STRING_TAG_032, C_STRING_TAG_034, model.AccountSetID); //最近进出
                }
            }

            if (model.BarCode != "")//有扫描条码
            {
                strqty = "select top 1 ptid from BDB58 where ptdelete=0 and barcode='" + EscapeSqlValue(model.BarCode) + "'";
                strPTypeID = Convert.ToString(SqlHelpper(model.EventID).ExecuteScalar(strqty)).Trim();
                // A barcode with no match gives an empty string, which is replaced by "0" so the
                // generated select still has a numeric ptid.
                strPTypeID = strPTypeID == "" ? "0" : strPTypeID;
                strqty = string.Format(@"select {0} as ptid,'{1}' as supplyid ", strPTypeID, model.SupplyID.Replace("'", "''"));
            }
            else
            {
                // With no barcode the batch has no leading ptid/supplyid select, so every later
                // table moves up one position.
                strqty = "";
            }

            strqty += string.Format(@"{0} ", strLastInfo + strsql, model.SupplyID.Replace("'", "''"));

            // Each select in the batch becomes one table, in order: the optional barcode row, then
            // recent movements, then the product and stock fragments.
            return SqlHelpper(model.EventID).ExecuteDataSet(strqty);
        }

        #endregion
    }
}
