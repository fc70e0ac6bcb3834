/*
 * Lists stock rows from Z_SortInfo for a mobile report, narrowed by warehouse list, goods class,
 * the caller's data permissions and an optional non-zero-quantity rule. The method first reads the
 * user's permission flags through Sys.GetUserWarehouse, turns them into SQL fragments, and builds
 * one shared FROM/WHERE tail. That tail is used twice: once under an aggregate SELECT that fills
 * the ref outputs, then under a wide column list with an ORDER BY, handed to
 * DataQueryExecutor.QueryPage with paging parameters. ToQuotedInList turns comma-separated ids
 * into a quoted list for the IN clauses.
 */
using DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Model;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// Returns the requested page, while count, SumQty and SumTotal are overwritten with totals
        /// over every matching row, not just the page. EditionName, STypeID_ and j are not read in
        /// the body.
        /// </summary>
        public override DataTable GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string UserId, string DbName, int NotZero, ref int count, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            DataTable dt = new DataTable();
            StringBuilder str = new StringBuilder();

            string Where = "";
            string order = "";
            // SortID is matched against the integer form of NecessaryForGoods values. Each branch
            // wraps its column in CONVERT to decimal(12,2), and any unmatched SortID falls back to
            // ordering by Fid.
            if (SortID.Equals(((int)NecessaryForGoods.编号).ToString()))
            {
                order = "CONVERT (decimal (12,2),ISNULL(qty,0))";
            }
            else if (SortID.Equals(((int)NecessaryForGoods.系统条码).ToString()))
            {
                order = "CONVERT (decimal (12,2),ISNULL(Fid,0))";
            }
            else if (SortID.Equals(((int)NecessaryForGoods.型号).ToString()))
            {
                order = "CONVERT (decimal (12,2),ISNULL(Fmodel,0))";
            }
            else if (SortID.Equals(((int)NecessaryForGoods.首款).ToString()))
            {
                order = "CONVERT (decimal (12,2),ISNULL(Inorout,0))";
            }
            else if (SortID.Equals(((int)NecessaryForGoods.尾款).ToString()))
            {
                order = "CONVERT (decimal (12,2),ISNULL(Fnumber,0))";
            }
            else if (SortID.Equals(((int)NecessaryForGoods.采购员).ToString()))
            {
                order = "CONVERT (decimal (12,2),ISNULL(sum_weight,0))";
            }
            else
            {
                order = "CONVERT (decimal (12,2),ISNULL(Fid,0))";
            }
            string PNum;
            string BNum;
            string KNum;
            string ANum;
            string SNum;
            string ENum;

            // Only PNum and KNum are used below; the other out values are received but not read in
            // this method.
            Sys.GetUserWarehouse(this, DbName, UserId, out PNum, out BNum, out KNum, out ANum, out SNum, out ENum);

            // Doubling single quotes lets the user id sit inside the quoted SQL literals built
            // below without an embedded quote ending the literal early. A null id becomes an empty
            // string here.
            string SafeUserId = (UserId ?? "").Replace("'", "''");
            string KTypeList = ToQuotedInList(KTypeID_);
            string PFWhere = "";
            string KFWhere = "";
            string AFWhere = "";
            string SFWhere = "";
            string PFstrWhere = "";
            // A PTypeID_ of "0" means no class filter. Otherwise Inclass must be in the quoted
            // list.
            if (PTypeID_.Equals("0"))
            {
                PFstrWhere = "";
            }
            else
            {
                PFstrWhere = " AND (Inclass IN(" + ToQuotedInList(PTypeID_) + "))";
            }
            // User id "1" gets only the status filter, and all four permission fragments become
            // the no-op " AND 1=1".
            if (UserId.Equals("1"))//admin
            {
                Where = "  DBGoodsInfo.Status='" + CommonConst.Goods_Unfrau + "'";
                PFWhere = " AND 1=1";
                KFWhere = " AND 1=1";
                AFWhere = " AND 1=1";
                SFWhere = " AND 1=1";
            }
            else
            {
                // PNum "0" leaves goods unrestricted by firm. Otherwise Fid must be a FirmID
                // granted to the user's group in T_DataPermission.
                if (PNum.Equals("0"))
                {
                    Where = "  DBGoodsInfo.Status='" + CommonConst.Goods_Unfrau + "'";
                }
                else
                {
                    Where = " DBGoodsInfo.Status='" + CommonConst.Goods_Unfrau + "' AND  DBGoodsInfo.Fid IN(SELECT distinct FirmID FROM T_DataPermission WHERE FUserNo IN (SELECT FGROUPID FROM T_USER WHERE FUSERID = '" + SafeUserId + "'))";
                }
                // KNum "0" disables the four column filters. Otherwise they are built from
                // T_DataPermission rows for the user alone (PNum "0") or for the user or the
                // user's group.
                if (KNum.Equals("0"))
                {
                    PFWhere = " AND 1=1";
                    KFWhere = " AND 1=1";
                    AFWhere = " AND 1=1";
                    SFWhere = " AND 1=1";
                }
                else
                {
                    if (PNum.Equals("0"))
                    {
                        PFWhere = " AND (FCompany IN(SELECT FCompany FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "'))";
                        KFWhere = " AND LTRIM(in_KFirm) IN(SELECT FWareHouseID FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "')";
                        AFWhere = " AND  FirmID IN(SELECT FirmID FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "')";
                        SFWhere = " AND  ST IN(SELECT FirmID FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "')";
                    }
                    else
                    {
                        PFWhere = " AND (FCompany IN(SELECT FCompany FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "' OR FUserNo IN (SELECT FGROUPID FROM T_USER WHERE FUSERID = '" + SafeUserId + "')))";
                        KFWhere = " AND LTRIM(in_KFirm) IN(SELECT FWareHouseID FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "' OR FUserNo IN (SELECT FGROUPID FROM T_USER WHERE FUSERID = '" + SafeUserId + "'))";
                        AFWhere = " AND (FirmID IN(SELECT FirmID FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "' OR FUserNo IN (SELECT FGROUPID FROM T_USER WHERE FUSERID = '" + SafeUserId + "')))";
                        SFWhere = " AND (ST IN(SELECT FirmID FROM T_DataPermission WHERE FUserNo='" + SafeUserId + "' OR FUserNo IN (SELECT FGROUPID FROM T_USER WHERE FUSERID = '" + SafeUserId + "')))";
                    }
                }
            }

            string kcqty = "";
            // NotZero equal to 0 hides rows whose qty is zero. Any other value keeps them.
            if (NotZero == 0)
            {
                kcqty = " and qty<>0";
            }
            string SUM = "";
            // This tail is shared by both queries, so the count and sums always describe the same
            // row set that is paged. KTypeList is applied to KFirm, in_KFirm, FCompany and
            // WareHouse, and each of those tests also lets NULL or permission-matched rows
            // through.
            StringBuilder Sql1 = new StringBuilder();
            Sql1.Append(" FROM Z_SortInfo DBGoodsInfo WHERE (" + Where + ")");
            Sql1.Append(" AND ISNULL(isDelete,0)=0" + PFWhere);
            Sql1.Append(" AND (KFirm IN(" + KTypeList + ")");
            Sql1.Append(" OR KFirm IS NULL)");
            Sql1.Append(" AND (1=1");
            Sql1.Append(" AND ISNULL(in_KFirm,'')<>''" + KFWhere + " AND (in_KFirm IN(" + KTypeList + ")");
            Sql1.Append(" OR in_KFirm IS NULL)");
            Sql1.Append(")");
            Sql1.Append(" AND (FCompany IS NULL");
            Sql1.Append(" OR (1=1" + AFWhere + ")");
            Sql1.Append(" OR FCompany IN(" + KTypeList + ")");
            Sql1.Append(" )");
            Sql1.Append(" AND ((1=1");
            Sql1.Append(" AND ISNULL(WareHouse,'')<>''" + SFWhere + ")");
            Sql1.Append(" OR WareHouse IN(" + KTypeList + ")");
            Sql1.Append(" ) ");
            Sql1.Append(" AND FID IS NOT NULL" + PFstrWhere + kcqty);
            str.Append(" SELECT count (1) as count,");
            str.Append(" SUM(ISNULL(qty,0)) as sumcqty, SUM(ISNULL(qty,0)*ISNULL(Price,0)) as sumzje");
            SUM = str.ToString() + Sql1.ToString();
            // The aggregate query without GROUP BY yields a single row. When nothing matches,
            // count is 0 and the SUM columns are NULL.
            dt = SingletonHolder0995.Fill(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SUM, dt);

            count = 0;
            SumQty = "0";
            SumTotal = "0";
            // A NULL sum comes back as DBNull, whose ToString is an empty string, so the
            // IsNullOrEmpty checks report "0" instead. For example, a filter matching no rows
            // gives count 0, SumQty "0" and SumTotal "0".
            if (dt.Rows.Count > 0)
            {
                count = int.Parse(dt.Rows[0]["count"].ToString());
                SumQty = string.IsNullOrEmpty(dt.Rows[0]["sumcqty"].ToString()) ? "0" : dt.Rows[0]["sumcqty"].ToString();
                SumTotal = string.IsNullOrEmpty(dt.Rows[0]["sumzje"].ToString()) ? "0" : dt.Rows[0]["sumzje"].ToString();
            }

            str = new StringBuilder();
            str.Append(" SELECT YP_YSE, FID, Fmodel, Name, Fnumber, Inclass1, OutClass,");
            str.Append(" Parameter, Munit, LS, PH, [YEAR], PC, Unit,");
            str.Append(" Assort1, Assort2, Assort3, Assort4, Assort5,");
            str.Append(" ISNULL(Price,0)Price1, ISNULL(Price2,0)Price2, ISNULL(Stock,0)Stock,");
            str.Append(" F_P_1, F_P_2, F_P_3, F_P_4, F_P_5, F_P_6, F_P_7, F_P_8, F_P_9, F_P_10, F_P_11, F_P_12,");
            str.Append(" Remark, F16, F17, F18, F19, F_P_13, F_P_14, F_P_15, F_P_16, F_P_17, F_P_18, brand,");
            // The reported qty is the raw qty only when movable trims to '0' and PurchaserName is
            // blank or null. Every other row shows sum_weight.
            str.Append(" in_qty, out_qty, case when ltrim(movable)='0' then case when LTRIM(RTRIM(isnull(PurchaserName,'')))='' then  ISNULL(qty,0) else sum_weight end else sum_weight end as qty,");
            str.Append(" buy_order_qty, sell_order_qty, wait_in_qty, sale_for_purchase_qty, direct_purchase_qty, wait_out_qty,");
            str.Append(" borrow_in_qty, borrow_out_qty, return_in_qty, resaleable_qty, sum_weight, DZWeight, gold_number, temp_field4,");
            str.Append(" PriceLimit, VipPrice, VipPriceLimit, BatchSet, BatchDate, CurMinPrice, Movable, Status, isDelete, Subsets,");
            str.Append(" in_KFirm, in_total, out_total, in_KPrice, Out_KPrice, out_date, PTypeFlag, in_date, Balance, Fcolor, Fsize, Flong, Fwide, Fhigh, FsnManager, Used, Memo, Inorout");
            // The ORDER BY is appended after the shared tail, and only this detail query carries
            // it.
            SUM = str.ToString() + Sql1.ToString() + " ORDER BY " + order;

            Dictionary<string, object> param = new Dictionary<string, object>();
            // Page position and size reach QueryPage only through this dictionary. The same dt
            // that held the aggregate row is passed along with it.
            param.Add("IsPaging", true);
            param.Add("PageIndex", pageIndex);
            param.Add("PageSize", pageSize);
            return DataQueryExecutor.QueryPage(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SUM, dt, param);
        }

        /// <summary>
        /// Splits on commas, trims each part, strips one surrounding pair of quotes, doubles any
        /// inner quote, and rejoins each item in single quotes. For example, "1, '2',a'b" gives
        /// '1','2','a''b'. Null or empty input yields a single '' item, never an empty list.
        /// </summary>
        private static string ToQuotedInList(string ids)
        {
            StringBuilder list = new StringBuilder();
            foreach (string part in (ids ?? "").Split(','))
            {
                string item = part.Trim();
                // The length check keeps a lone "'" from being stripped into an empty item. It is
                // kept and escaped instead.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2);
                }
                if (list.Length > 0)
                {
                    list.Append(",");
                }
                list.Append("'").Append(item.Replace("'", "''")).Append("'");
            }
            return list.ToString();
        }
    }
}
