/*
 * Builds and runs a paged SQL Server query over dispatch bill detail rows (DBD) and returns them
 * with a totals row at the end. GetDispatchBillSetData appends each request filter to one WHERE
 * fragment, strWhere: bill type, source and target shop, audit state, date range, bill number,
 * shop and sales-organization permissions, and receipt status. That fragment is then reused in
 * three places: the page query, its NOT IN skip subquery, and a separate COUNT query that fills
 * Total. After the rows are loaded, the method adds computed T-prefixed columns and appends one
 * totals row. For mobile logins it also removes the columns named in a system profile entry.
 * GetPtypeSaleData only throws.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Data.SqlClient;
using static Model.Web_Query;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 配送单据查询-14
		  /// <summary>
        /// 获取配送单据设置数据
        /// </summary>
        /// <param name="data">配送单据查询类</param>
        /// <returns></returns>
        public override DataTable GetDispatchBillSetData(GetDispatchBillSetDataModel data, ref int Total, string DBName)
        {
            string strStoreType = "";
            string strInStoreSQL = "";
            string strRequireOrderSQL = "";
            string strWhere = "";
            string AutomaticAllocationWhere = "";//自动配货
            // The switch on this string sets strStoreType, which feeds every "FType IN (...)"
            // clause. Only the two listed case values set it, so callers need to pass one of them
            // to get a type filter.
            string AllocationType = ConvertType.ToString(data.AllocationType);//配送类型
            switch (AllocationType)
            {
                //出库单
                case "83831":
                    #region 出库单
                    strStoreType = @"'DBG'";
                    // The exclusion is added to strWhere, not to a separate variable. It therefore
                    // also applies to the permission subquery, the page query, the skip subquery
                    // and the count query.
                    strWhere = strWhere + @" AND (dbo.DBG.FOrderSource <> 19022 OR dbo.DBG.FOrderSource IS NULL) ";//去除自动配货的单据
                    #endregion
                    break;
                //入库单
                case "83887":
                    #region 入库单
                    strStoreType = @"'DBR'";
                    // Unlike strWhere, this condition goes only into the permission subquery and
                    // the getDBD receipt aggregates. It does not filter the outer DBD rows
                    // directly.
                    AutomaticAllocationWhere = " AND dbo.DBR.FOrderSource=303";//代表自动配货查询
                    #endregion
                    break;
            }
            // -1 means no source filter. Which column holds the source shop depends on the bill
            // type. For example, SourceOrgID 7 gives "((FSrcShopID = 7 AND FType='DBG') OR
            // (FShopID = 7 AND FType='DBR'))". The outer parentheses keep the OR from escaping the
            // surrounding AND chain.
            if (data.SourceOrgID != -1)
            {
                strWhere = strWhere + @" AND ((dbo.DBD.FSrcShopID = " + data.SourceOrgID + "";
                strWhere = strWhere + @" AND dbo.DBD.FType = 'DBG')";

                strWhere = strWhere + @" OR (dbo.DBD.FShopID = " + data.SourceOrgID + "";
                strWhere = strWhere + @" AND dbo.DBD.FType = 'DBR'))";
            }
            // This mirrors the source filter with the columns swapped. The target is FShopID on
            // DBG rows and FSrcShopID on DBR rows, so TargetOrgID 9 matches DBG bills shipped to
            // shop 9 and DBR bills received from shop 9.
            if (data.TargetOrgID != -1)
            {
                strWhere = strWhere + @" AND ((dbo.DBD.FShopID = " + data.TargetOrgID + "";
                strWhere = strWhere + @" AND dbo.DBD.FType = 'DBG')";

                strWhere = strWhere + @" OR (dbo.DBD.FSrcShopID = " + data.TargetOrgID + "";
                strWhere = strWhere + @" AND dbo.DBD.FType = 'DBR'))";
            }
            //获取审数据
            if (data.cbyFAuditor == "")
            {
                strWhere = strWhere + @" AND dbo.DBD.FAuditorDate IS NULL";
            }
            else if (data.cbyFAuditor == "")
            {
                strWhere = strWhere + @" AND dbo.DBD.FAuditorDate IS NOT NULL";
            }
            //处理日期范围
            strWhere = strWhere + @" AND dbo.DBD.FDate BETWEEN '" + ("" + data.dtpFStartDate).Replace("'", "''") + "' AND '" + ("" + data.dtpFendDate).Replace("'", "''") + "' ";

            // The bill number filter is a substring match: txtFnumber "05" matches any FNumber
            // that contains "05". An empty string adds no filter, and quotes are doubled as for
            // the dates.
            if (data.txtFnumber != "")
            {
                strWhere = strWhere + @" AND dbo.DBD.FNumber like '%" + ("" + data.txtFnumber).Replace("'", "''") + "%'";
            }

            // This holds a subquery that returns the DBD ids the login user may see. It is built,
            // and then used at the end of this block, only when shop counting or limit values are
            // switched on.
            string FID = @"";
            //是否区分门店数据
            if (AppConst.IsShopCount || AppConst.IsLmtValue)
            {
                // The login name is escaped once here and reused in every permission subquery
                // below.
                string loginName = ("" + data.LoginUserInfo.login_name).Replace("'", "''");
                // 0 means the user is not tied to one shop. A nonzero FShopID restricts bills to
                // that shop, and because this is added to strWhere before the subquery is built,
                // the subquery inherits it too.
                if (data.LoginUserInfo.FShopID != 0)
                {
                    strWhere = strWhere + @" AND dbo.dbd.FShopID = " + data.LoginUserInfo.FShopID + @"";
                }
                //获取自动配货单据
                FID = @"SELECT DBD.fid
				    FROM dbd WITH(NOLOCK)" +
                    "INNER JOIN DBR WITH(NOLOCK) ON dbo.DBD.FID=dbo.DBR.FID " +
                    "INNER JOIN SHOP AS SHOP WITH(NOLOCK) ON dbo.DBD.FShopID=SHOP.FShopID " +
                    "WHERE 1=1 " + AutomaticAllocationWhere + strWhere +
                    " AND EXISTS (SELECT fshopid  " +
                    " FROM SHOP_user WITH(NOLOCK) " +
                    " WHERE login_name='" + loginName + "' " +
                    " AND SHOP_user.FShopid = SHOP.FShopID ) ";
                //判断是否安客户来区域查询出数据
                if (AppConst.IsLmtValue)
                {
                    //获取自动配货单据
                    FID = FID + @" AND (((select  top 1 FConfigValue from SystemProfile WITH(NOLOCK) where FCatalog='General' and FConfigName='AutoThisStore')=1 

                                    and(SHOP.FShopID in (SELECT VSaleOrg.Fid 
                                                            FROM dbo.TableName_Right WITH(NOLOCK) 
                                                                INNER JOIN dbo.VSaleOrg WITH(NOLOCK) ON VSaleOrg.Fid =dbo.TableName_Right.TableValue
                                                                INNER JOIN dbo.TableName WITH(NOLOCK) ON TableName.ID = TableName_Right.TableName_ID 
                                                            WHERE [SaleOrgid]=" + UserInfo.FShopID + @" and TableNameEnglish='DataPromission' 
                                                                                                AND RightType = 'cannot_read' and username='" + loginName + @"'))
                                        OR ISNULL((SELECT SHOP.FShopID FROM SHOP WITH(NOLOCK) 
                                                    WHERE SHOP.FShopID NOT IN (SELECT VSaleOrg.Fid 
                                                                                    FROM dbo.TableName_Right WITH(NOLOCK) 
                                                                                        INNER JOIN dbo.VSaleOrg WITH(NOLOCK) ON VSaleOrg.Fid =dbo.TableName_Right.TableValue
                                                                                        INNER JOIN dbo.TableName WITH(NOLOCK) ON TableName.ID = TableName_Right.TableName_ID 
                                                                                    WHERE [SaleOrgid]=" + UserInfo.FShopID + @" and TableNameEnglish='DataPromission'
                                                                                                        AND RightType = 'cannot_read' and username='" + loginName + @"') 
                                                    AND SHOP.FShopID = dbo.dbd.FShopID),0) =0) 
                                    or(SHOP.FShopID NOT IN (SELECT VSaleOrg.Fid 
                                                                FROM dbo.TableName_Right WITH(NOLOCK) 
                                                                    INNER JOIN dbo.VSaleOrg WITH(NOLOCK) ON VSaleOrg.Fid =dbo.TableName_Right.TableValue
                                                                    INNER JOIN dbo.TableName AS TableName WITH(NOLOCK) ON TableName.ID = TableName_Right.TableName_ID 
                                                                WHERE TableNameEnglish='DataPromission' AND RightType = 'cannot_read' and username='" + loginName + "') 									 and  ((select top 1 FConfigValue from SystemProfile WITH(NOLOCK) where FCatalog='General' and FConfigName='AutoThisStore')=0 or SHOP.FShopID !=" + UserInfo.FShopID + @"))
                                    or(SHOP.FShopID IN (SELECT SHOP.FShopID FROM SHOP WITH(NOLOCK) WHERE SHOP.FShopID NOT IN (SELECT VSaleOrg.Fid  
                                                                                                                                FROM dbo.TableName_Right WITH(NOLOCK) 
                                                                                                                                    INNER JOIN dbo.VSaleOrg WITH(NOLOCK) ON VSaleOrg.Fid =dbo.TableName_Right.TableValue
                                                                                                                                    INNER JOIN dbo.TableName WITH(NOLOCK) ON TableName.ID = TableName_Right.TableName_ID 
                                                                                                                                WHERE [SaleOrgid]=" + UserInfo.FShopID + @"  and TableNameEnglish='DataPromission'
                                                                                        AND RightType = 'cannot_read' and username='" + loginName + @"' 
                                                                                        AND SHOP.FShopID = dbo.dbd.FShopID)
                                                                                        and (select top 1 FConfigValue from SystemProfile WITH(NOLOCK) where FCatalog='General' and FConfigName='AutoThisStore')=1 
                                                                                                    and  dbd.FSrcShopID = " + UserInfo.FShopID + @"
                                            ))) ";
                }


                // The subquery keeps only bills that join to a DBR row and to a shop linked to the
                // login name in SHOP_user. With IsLmtValue it also applies one of three OR
                // branches. Which branch applies depends on the AutoThisStore profile value (1 or
                // 0), on whether the shop is listed as cannot_read for this user under
                // DataPromission, and on whether the bill's FSrcShopID equals UserInfo.FShopID.
                strWhere = strWhere + @" AND dbo.dbd.FID IN (" + FID + @")";
            }

            //是否区分机构数据
            if (AppConst.IsOrgCount)
            {
                // SaleOrgId 0 skips organization filtering entirely, even when IsOrgCount is on.
                if (data.LoginUserInfo.SaleOrgId != 0)
                {
                    string lv = @"";
                    if (data.LoginUserInfo.FishOrg == true)
                    {
                        // With FishOrg true, a bill qualifies when its shop's sales organization
                        // has an FItemLevel that contains the user's organization FItemLevel
                        // anywhere as a substring. This lets organizations below the user's level
                        // match as well.
                        lv += @" ml.FItemLevel LIKE '%' + " +
                            " (SELECT FItemLevel FROM SaleOrganization WITH(NOLOCK) WHERE FItemID=" + data.LoginUserInfo.SaleOrgId + @")" +
                            " + '%'";
                        // lv was just assigned a non-empty string, so this branch is taken
                        // whenever FishOrg is true.
                        if (lv != "")
                        {
                            strWhere = strWhere + @" AND  EXISTS (SELECT ml.FItemLevel FROM SaleOrganization AS ml WITH(NOLOCK) WHERE  EXISTS 
                                                     (SELECT SHOP.* FROM SHOP WITH(NOLOCK) WHERE SHOP.FSaleOrgId=ml.FItemID AND dbo.dbd.FShopID=SHOP.FShopID)
                                                     AND " + lv + @")  ";
                        }
                    }
                    else
                    {
                        // Without FishOrg, the shop's organization level must equal the user's
                        // organization level exactly.
                        lv += @" ml.FItemLevel = " +
                            "(SELECT FItemLevel FROM SaleOrganization WITH(NOLOCK) WHERE FItemID=" + data.LoginUserInfo.SaleOrgId + @")";
                        if (lv != "")
                        {
                            strWhere = strWhere + @" AND  EXISTS (SELECT ml.FItemLevel FROM SaleOrganization AS ml WITH(NOLOCK) WHERE EXISTS 
                                                     (SELECT SHOP.* FROM SHOP WITH(NOLOCK) WHERE SHOP.FSaleOrgId=ml.FItemID AND dbo.dbd.FShopID=SHOP.FShopID)
                                                     AND " + lv + @")  ";
                        }
                    }
                }
            }

            // Receipt status compares the summed received quantity from getDBD with
            // DBD.FShipBaseQty. For FShipBaseQty 10, a received quantity of NULL or 0 matches
            // FType 1, 4 matches FType 2, and 10 or more matches FType 3. Any other FType adds no
            // filter.
            if (data.FType == 1)//未收货
            {
                strWhere = strWhere + " AND (getDBD.FRealShipQty IS NULL or getDBD.FRealShipQty=0)";
            }
            else if (data.FType == 2)//部分收货
            {
                strWhere = strWhere + " AND (getDBD.FRealShipQty>0 and getDBD.FRealShipQty<dbd.FShipBaseQty)";
            }
            else if (data.FType == 3)//全部收货
            {
                strWhere = strWhere + " AND getDBD.FRealShipQty>=dbd.FShipBaseQty ";
            }

            // The page query takes TOP iPageSize rows ordered by Fdsort, after skipping earlier
            // rows. The join text comes from the caller's model and is pasted in as given.
            string sql = @"
            SELECT TOP " + data.iPageSize + @" DBD.*,FRealShipQty,FMoveDtlID
            FROM DBD AS DBD WITH(NOLOCK) 
                        " + data.PtypeInnerJoin + data.LoginUserInfo.CustomizeType + "" + strInStoreSQL + "" + data.StockInnerJoin + "" + strRequireOrderSQL + @"
                        INNER JOIN (SELECT * FROM PType WITH(NOLOCK) " + data.PtypeWhere + ") AS PType ON dbo.DBD.FPID = dbo.PType.FItemId";
            // The Supplier join has to be added the same way in the page query, in its skip
            // subquery and in the count query. Otherwise the three would filter different row
            // sets.
            if (data.DepartmentId != -1)
            {
                //当同时存在部门和业务员时，先组织部门数据
                sql = sql + @" INNER JOIN Supplier WITH(NOLOCK) ON PType.FSUPID = Supplier.FItemID ";
            }
            // getDBD sums FRealShipQty per FMoveDtlID from the receipt detail and master tables.
            // The LEFT JOIN keeps DBD rows that have no receipts, with FRealShipQty NULL. Paging
            // works by exclusion: for iPage 3 and iPageSize 20, the subquery selects the first 40
            // FMoveDtlIDs in Fdsort order and the outer TOP 20 returns rows 41 to 60. iPage 1
            // gives TOP 0, so nothing is skipped.
            sql = sql + @" LEFT JOIN  
                                                (SELECT ISNULL(SUM(FRealShipQty),0) AS FRealShipQty, FMoveDtlID FROM DBGetDtl WITH(NOLOCK) 
                                                    INNER JOIN DBGetMaster WITH(NOLOCK) ON DBGetDtl.FID=DBGetMaster.FID
                                                    WHERE FMoveDtlID is not null and FMoveDtlID<>'' " + AutomaticAllocationWhere + @"
                                                    GROUP BY FMoveDtlID
                                                    ) AS getDBD ON DBD.FMoveDtlID=getDBD.FMoveDtlID 
            WHERE DBD.FMoveDtlID NOT IN (SELECT TOP " + (data.iPage * data.iPageSize - data.iPageSize) + " DBD.FMoveDtlID FROM DBD AS DBD WITH(NOLOCK) " +
             data.PtypeInnerJoin + data.LoginUserInfo.CustomizeType + "" + strInStoreSQL + "" + data.StockInnerJoin + "" + strRequireOrderSQL +
             " INNER JOIN (SELECT * FROM PType WITH(NOLOCK) " + data.PtypeWhere + ") AS PType ON dbo.DBD.FPID = dbo.PType.FItemId" +
             (data.DepartmentId != -1 ? " INNER JOIN Supplier WITH(NOLOCK) ON PType.FSUPID = Supplier.FItemID " : "") +
             " LEFT JOIN (SELECT ISNULL(SUM(FRealShipQty),0) AS FRealShipQty, FMoveDtlID FROM DBGetDtl WITH(NOLOCK) INNER JOIN DBGetMaster WITH(NOLOCK) ON DBGetDtl.FID=DBGetMaster.FID" +
             " WHERE FMoveDtlID is not null and FMoveDtlID<>'' " + AutomaticAllocationWhere + " GROUP BY FMoveDtlID) AS getDBD ON DBD.FMoveDtlID=getDBD.FMoveDtlID" +
             " WHERE FType IN (" + strStoreType + ")" + strWhere + " ORDER BY dbd.Fdsort) " +
             " AND FType IN (" + strStoreType + ")" + strWhere
            + " ORDER BY dbd.Fdsort ";
            // The count repeats the same joins and strWhere but has no TOP and no ORDER BY, so
            // Total is the number of matching rows across all pages.
            string sqlCount = @"SELECT COUNT(dbd.Fid) FROM DBD WITH(NOLOCK) "
                    + data.PtypeInnerJoin + data.LoginUserInfo.CustomizeType + "" + strInStoreSQL + "" + data.StockInnerJoin + "" + strRequireOrderSQL;
            if (data.DepartmentId != -1)
            {
                //当同时存在部门和业务员时，先组织部门数据
                sqlCount = sqlCount + @" INNER JOIN Supplier WITH(NOLOCK) ON PType.FSUPID = Supplier.FItemID ";
            }
            sqlCount = sqlCount + @" LEFT JOIN  (SELECT ISNULL(SUM(FRealShipQty),0) AS FRealShipQty, FMoveDtlID FROM DBGetDtl WITH(NOLOCK) 
            INNER JOIN DBGetMaster WITH(NOLOCK) ON DBGetDtl.FID=DBGetMaster.FID
            WHERE FMoveDtlID is not null and FMoveDtlID<>'' GROUP BY FMoveDtlID) AS getDBD ON DBD.FMoveDtlID=getDBD.FMoveDtlID 
            WHERE FType IN (" + strStoreType + ")" + strWhere;

            _log.Debug("【 SQL查询语句  】：" + sql + "" + strWhere);
            // The count runs first as its own round trip. Total is set even when the page turns
            // out empty.
            Total = ConvertType.ToInt(SQLHelper.GetSingle(DBName, sqlCount));
            DataSet ds = SQLHelper.GetDataSet(DBName, sql);
            // dt comes from HandlingDate applied to the first result table. The later totals loops
            // read from ds.Tables[0] and ds.Tables[1] directly, not from dt.
            DataTable dt = HandlingDate(ds.Tables[0]);
            // Columns.Add with only a name creates string columns, so the decimals stored below
            // are kept as text. The totals loops parse them back with ConvertType.
            dt.Columns.Add("TFAmount");
            dt.Columns.Add("TFPrice");
            dt.Columns.Add("TFRealShipQty");
            dt.Columns.Add("TFShipBaseQty");
            dt.Columns.Add("TFShipQty");

            foreach (DataRow dr in dt.Rows)
            {
                dr["TFAmount"] = ConvertType.ToDecimal(dr["FAmount"]);
                // The unit price is FPrice times FAuxPrice, divided by DefDef.PriceScale.
                dr["TFPrice"] = ConvertType.ToDecimal(dr["FPrice"]) * ConvertType.ToDecimal(dr["FAuxPrice"]) / DefDef.PriceScale;
                dr["TFRealShipQty"] = ConvertType.ToDecimal(dr["FRealShipQty"]);
                // This is |FShipBaseQty| / |FAuxPriceQty| carrying the sign of FShipQty, with 0
                // when either divisor is zero. For example, FShipBaseQty -12, FAuxPriceQty 4 and
                // FShipQty -3 give 12/4 × (-3/3) = -3.
                dr["TFShipBaseQty"] = ConvertType.ToDecimal(dr["FAuxPriceQty"]) == 0 || ConvertType.ToDecimal(dr["FShipQty"]) == 0 ? 0 : Math.Abs(ConvertType.ToDecimal(dr["FShipBaseQty"])) / Math.Abs(ConvertType.ToDecimal(dr["FAuxPriceQty"])) * ConvertType.ToDecimal(dr["FShipQty"]) / Math.Abs(ConvertType.ToDecimal(dr["FShipQty"]));
                // This is |FShipQty| / |FQty| signed like FShipQty, with 0 when FQty or FShipQty
                // is zero. For example, FShipQty -6 and FQty 2 give 6/2 × -1 = -3.
                dr["TFShipQty"] = ConvertType.ToDecimal(dr["FQty"]) == 0 || ConvertType.ToDecimal(dr["FShipQty"]) == 0 ? 0 : Math.Abs(ConvertType.ToDecimal(dr["FShipQty"])) / Math.Abs(ConvertType.ToDecimal(dr["FQty"])) * ConvertType.ToDecimal(dr["FShipQty"]) / Math.Abs(ConvertType.ToDecimal(dr["FShipQty"]));
            }

            // Mobile logins get a totals row built from both result tables, and then the
            // configured columns are removed. Other logins get a totals row built from the second
            // table only.
            if (data.LoginUserInfo.IsMobileLogin == true)
            {
                // Amount totals are summed as long integers through ToInt64, while the other
                // totals stay decimal.
                long TFAmount = 0;
                decimal TFShipBaseQty = 0;
                decimal TFShipQty = 0;
                decimal TFPrice = 0;
                decimal TFRealShipQty = 0;
                DataTable dtOut = new DataTable();
                // dtOut is a copy, so the price scaling below does not change ds.Tables[1] itself.
                dtOut = ds.Tables[1].Copy();
                dtOut.Columns.Add("TFAmount");
                dtOut.Columns.Add("TFPrice");
                dtOut.Columns.Add("TFRealShipQty");
                dtOut.Columns.Add("TFShipBaseQty");
                dtOut.Columns.Add("TFShipQty");

                foreach (DataRow dr in dtOut.Rows)
                {
                    dr["TFAmount"] = ConvertType.ToDecimal(dr["TFAmount"]);
                    // Only TFPrice is scaled by PriceScale. The other columns are just converted
                    // to decimal.
                    dr["TFPrice"] = ConvertType.ToDecimal(dr["TFPrice"]) / DefDef.PriceScale;
                    dr["TFRealShipQty"] = ConvertType.ToDecimal(dr["TFRealShipQty"]);
                    dr["TFShipBaseQty"] = ConvertType.ToDecimal(dr["TFShipBaseQty"]);
                    dr["TFShipQty"] = ConvertType.ToDecimal(dr["TFShipQty"]);
                }

                //汇总行数据
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The totals accumulate across both the page rows and the dtOut rows into the
                    // same five variables.
                    TFAmount = TFAmount + ConvertType.ToInt64(dr["TFAmount"]);
                    TFPrice = TFPrice + ConvertType.ToDecimal(dr["TFPrice"]);
                    TFRealShipQty = TFRealShipQty + ConvertType.ToDecimal(dr["TFRealShipQty"]);
                    TFShipBaseQty = TFShipBaseQty + ConvertType.ToDecimal(dr["TFShipBaseQty"]);
                    TFShipQty = TFShipQty + ConvertType.ToDecimal(dr["TFShipQty"]);
                }
                foreach (DataRow dr in dtOut.Rows)
                {
                    TFAmount = TFAmount + ConvertType.ToInt64(dr["TFAmount"]);
                    TFPrice = TFPrice + ConvertType.ToDecimal(dr["TFPrice"]);
                    TFRealShipQty = TFRealShipQty + ConvertType.ToDecimal(dr["TFRealShipQty"]);
                    TFShipBaseQty = TFShipBaseQty + ConvertType.ToDecimal(dr["TFShipBaseQty"]);
                    TFShipQty = TFShipQty + ConvertType.ToDecimal(dr["TFShipQty"]);
                }


                // The totals row is added to dt after all page rows, so it is the last row
                // returned.
                DataRow row = dt.NewRow();
                row["TFAmount"] = TFAmount;
                row["TFPrice"] = TFPrice;
                row["TFRealShipQty"] = TFRealShipQty;
                row["TFShipBaseQty"] = TFShipBaseQty;
                row["TFShipQty"] = TFShipQty;
                // These text columns are set to DBNull explicitly so the totals row shows no bill
                // number, name or ship type.
                row["FNumber"] = DBNull.Value;
                row["FShortFull"] = DBNull.Value;
                row["FShipTypeID"] = DBNull.Value;
                dt.Rows.Add(row);
                SystemProfileBLL SystemProfileBLL = new SystemProfileBLL();
                // The profile entry "Show_MobileWMSOutORInStore" lists, in bindcontent, the
                // columns to drop for mobile display. No rows means nothing is dropped.
                DataTable dtConfig = SystemProfileBLL.GetListProfileColumn("Show_MobileWMSOutORInStore", data.DBName);
                if (dtConfig.Rows.Count > 0)
                {
                    // Each entry separated by ';' needs a '.', because the name is cut at the
                    // first '.'. For example, "FPrice.x;FNumber.y" drops FPrice and FNumber. An
                    // entry without a '.' makes Substring throw.
                    string[] strcolumn = dtConfig.Rows[0]["bindcontent"].ToString().Split(';');
                    for (int i = 0; i < strcolumn.Length; i++)
                    {
                        strcolumn[i] = strcolumn[i].Substring(0, strcolumn[i].IndexOf('.'));
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (strcolumn[i] == dt.Columns[j].ColumnName)
                            {
                                // The loop breaks right after RemoveAt because removing shifts the
                                // later column indexes. So at most one column is removed per
                                // entry, and names that match no column are ignored.
                                dt.Columns.RemoveAt(j);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                //多加一行数据
                long TFAmount = 0;
                decimal TFShipBaseQty = 0;
                decimal TFShipQty = 0;
                decimal TFPrice = 0;
                decimal TFRealShipQty = 0;
                // In the desktop path, the totals come only from the second result table; the page
                // rows in Tables[0] are not added in.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    TFAmount = TFAmount + ConvertType.ToInt64(dr["TFAmount"]);
                    TFPrice = TFPrice + ConvertType.ToDecimal(dr["TFPrice"]);
                    TFRealShipQty = TFRealShipQty + ConvertType.ToDecimal(dr["TFRealShipQty"]);
                    TFShipBaseQty = TFShipBaseQty + ConvertType.ToDecimal(dr["TFShipBaseQty"]);
                    TFShipQty = TFShipQty + ConvertType.ToDecimal(dr["TFShipQty"]);
                }
                DataRow row = dt.NewRow();
                row["TFAmount"] = TFAmount;
                row["TFPrice"] = TFPrice;
                row["TFRealShipQty"] = TFRealShipQty;
                row["TFShipBaseQty"] = TFShipBaseQty;
                row["TFShipQty"] = TFShipQty;
                row["FNumber"] = DBNull.Value;
                row["FShortFull"] = DBNull.Value;
                row["FShipTypeID"] = DBNull.Value;
                dt.Rows.Add(row);
            }
            // The table returned has the page rows first and one totals row last, and Total has
            // already been set by the count query.
            return dt;
        }
		 #endregion

        #region 商品销售概况-22
        /// <summary>
        /// 商品销售概况
        /// </summary>
        /// <param name="data">商品销售概况数据模型</param>
        /// <returns></returns>
        public override DataTable GetPtypeSaleData(GetPtypeSaleDataModel data, ref int Total, ref DataTable dtSum, string DBName)
        {
            // Every call throws NotSupportedException. Total and dtSum keep whatever values the
            // caller passed in.
            throw new NotSupportedException();
        }
        #endregion
    }
}
