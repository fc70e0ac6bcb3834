/*
 * Builds SQL Server query text for the phone interface's stock and lookup screens and runs each
 * through BasePhoneInterface.SetIsLock with the target database name. GetLinearList is the main
 * path: it reads the user's permission counters, turns sort, warehouse, batch and zero-stock
 * options into SQL pieces, nests a grouped stock summary inside an outer grouped select, pages it,
 * and fills the caller's ref totals. The other overrides mostly wrap one view query, inserting
 * caller text or comma lists directly into the SQL. Two overrides only throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Model;
using System.Data.SqlClient;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        /// <summary>
        /// 获取商品库存列表
        /// </summary>
        public override DataTable GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_,
                                                int j, string UserId, string DbName, int NotZero
          , ref int count, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            #region 判断限制条件
            // Fills the shared permission counters (PNum, KNum and the rest) by ref for this user
            // and database; the later PNum and KNum checks read these values, so this call must
            // come first.
            BasePhoneInterface.Ptest(this, DbName, UserId, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            DataTable dt = GetTable();

            string isCOL = "";//是否需要显示批量,属性列 0不显示 1显示
            string sortValue = "";
            string kNum = "";
            StringBuilder sb = GetStringBuilder();

            // Maps the numeric sort code to the ORDER BY column; any unknown code falls back to
            // ItemNo. For example "25" sorts by ItemName under the Chinese_PRC_CI_AS collation.
            if (SortID.Equals("23"))//按编号
            {
                sortValue = "b.ItemNo";
            }
            else if (SortID.Equals("27"))//按商品名称
            {
                sortValue = "b.ItemName";
            }
            else if (SortID.Equals("25"))//按拼音
            {
                sortValue = "b.ItemName COLLATE Chinese_PRC_CI_AS";
            }
            else if (SortID.Equals("28"))//按助记符
            {
                sortValue = "b.Standard";
            }
            else if (SortID.Equals("45"))//按类别
            {
                sortValue = "b.Category";
            }
            else if (SortID.Equals("29"))// 自定义1
            {
                sortValue = "b.ProducingArea";
            }
            else//未找到
            {
                sortValue = "b.ItemNo";
            }


            // When PTypeID_ is "0", j is forced to 1; j is later written into the j.PTypeID
            // filter, so otherwise the caller's j decides which PTypeID rows are summed.
            if (PTypeID_.Equals("0"))//批次
            {
                j = 1;
            }

            if (PNum.Equals("0"))//没有批次权限
            {
                isCOL = "0";
            }
            else
            {
                isCOL = PubConstant.GetUserSetValue("IsCOL", UserId);
            }
            // kNum is a correlated subquery that sums Qty for ITypeID 1001 or 2001 matching the
            // row's item, batch, dates, SKU and EAN code; it becomes the GoodsNum column of the
            // outer select.
            if (KNum.Equals("0"))
            {
                //没有仓库权限
                kNum = "( SELECT SUM(SI.Qty) FROM View_StockSummary SI WHERE (SI.ITypeID = 1001 OR SI.ITypeID = 2001) AND SI.ItemID = b.ItemID AND SI.BatchNo=x.BatchNo AND SI.ProduceDate=x.ProduceDate AND SI.ValidDate=x.ValidDate AND SI.SKUID=x.SKUID AND SI.EANCode=x.EANCode)";
            }
            else
            {
                int deptId = BasePhoneInterface.GetChangeUserDept(UserId);
                // InventoryWhere gives the user's allowed warehouse list; StrDtoTable of it yields
                // "0" when none is configured, in which case the unrestricted subquery is used.
                string count1 = BasePhoneInterface.StrDtoTable(BasePhoneInterface.InventoryWhere(UserId, ""));
                //有仓库权限
                if (count1.Equals("0"))
                {
                    kNum = "( SELECT SUM(SI.Qty) FROM View_StockSummary SI WHERE (SI.ITypeID = 1001 OR SI.ITypeID = 2001) AND SI.ItemID = b.ItemID AND SI.BatchNo=x.BatchNo AND SI.ProduceDate=x.ProduceDate AND SI.ValidDate=x.ValidDate AND SI.SKUID=x.SKUID AND SI.EANCode=x.EANCode)";
                }
                else//配置了仓库且拥有库管权限
                {
                    // With configured warehouses, rows also have to pass check_DeptIDInventory
                    // against the department returned by GetChangeUserDept.
                    kNum = "( SELECT SUM(SI.Qty) FROM View_StockSummary SI WHERE (SI.ITypeID = 1001 OR SI.ITypeID = 2001) AND SI.ItemID = b.ItemID " +
                            " AND check_DeptIDInventory(SI.DeptID," + deptId + ") = 1 " +
                            " AND SI.BatchNo=x.BatchNo AND SI.ProduceDate=x.ProduceDate AND SI.ValidDate=x.ValidDate AND SI.SKUID=x.SKUID AND SI.EANCode=x.EANCode)";
                }
            }


            //库存大于零筛选
            string sqlNumFilter = string.Empty;
            // Only NotZero equal to 1 adds the positive-stock filter; it is appended after the
            // derived table alias k in the outer query.
            if (NotZero == 1)
            {
                sqlNumFilter = " WHERE a.GoodsStock>0 ";
            }
            #endregion

            #region 查询数据
            string innerSql = "";
            StringBuilder iSb = GetStringBuilder();
            innerSql += " (SELECT b.ItemID,b.ItemNo,b.ItemName,d.usernumber+d.userid+' '+d.username AS UserName,h.UnitName AS ABatchNO, ";
            innerSql += " convert(char(10),x.ProduceDate,120) AS AProduceDate,x.ValidDays AS AValidDays,convert(char(10),x.ValidDate,120) AS AValidDate,b.Standard,b.ProducingArea,a.GoodsNum,x.InPrice AS InCostPrice, ";
            innerSql += " x.BatchNo,x.ProduceDate,x.ValidDate,x.SKUID,x.EANCode FROM ";
            // Derived table a sums Qty per item, batch, produce date, valid date, SKU and EAN code
            // from View_StockSummary; WHERE 1=1 lets every later condition start with AND.
            innerSql += " (SELECT j.ItemID,j.BatchNO,j.ProduceDate,j.ValidDate,j.SKUID,j.EANCode,SUM(Qty) AS GoodsNum FROM View_StockSummary j WHERE 1=1 ";

            // A specific warehouse id is quoted with single quotes doubled; "0" means all
            // warehouses in the user's InventoryWhere list instead.
            if (KTypeID_ != "0")
            {
                innerSql += " AND j.KTypeID ='" + KTypeID_.Replace("'", "''") + "' ";
            }
            else
            {
                innerSql += " AND j.KTypeID IN  " + BasePhoneInterface.InventoryWhere(UserId, "");
            }


            // STypeID_ "0" excludes STypeID 150; any other value adds no STypeID condition.
            if (STypeID_.Equals("0"))//未知
            {
                innerSql += " AND j.STypeID NOT IN (150) ";
            }
            // The ids for type 158 go into a NOT IN list, so dtype 2 rows with hzbll 0 are kept
            // only when their TypeID is outside that list; dtype 0 and 1 rows are always kept,
            // dtype 3 only with hzbll 1.
            string count158 = BasePhoneInterface.StrDtoTable(GetBTypeIDsBysTypeID(158));

            innerSql += " AND (j.dtype IN (0,1) OR (j.dtype = 2 AND ((j.hzbll = 1) OR (j.hzbll = 0 AND j.TypeID NOT IN(" + count158 + "))))  OR (j.dtype = 3 AND j.hzbll = 1)) ";
          

            // The grouped stock is joined to t_StockInitial rows with BillType 43 on all six key
            // columns, so a summary row without a matching initial record drops out; item, maker
            // and unit use left joins.
            innerSql += " AND j.PTypeID = " + j + "  GROUP BY j.ItemID,j.BatchNO,j.ProduceDate,j.ValidDate,j.SKUID,j.EANCode) AS a INNER JOIN t_StockInitial x ON x.BillType=43 AND x.ItemID = a.ItemID AND x.BatchNo = a.BatchNO AND x.ProduceDate = a.ProduceDate AND x.ValidDate=a.ValidDate AND x.SKUID=a.SKUID AND x.EANCode=a.EANCode LEFT JOIN t_Item b ON b.ItemID = x.ItemID ";
            innerSql += " LEFT JOIN t_User d ON x.FMaker = d.UserID LEFT JOIN t_Unit h ON h.UnitID=x.UnitID) ";

            iSb.Append(innerSql);
            #endregion
            #region 拼sql
            sb.Append(" SELECT ItemID,ItemNo,k.ItemName,Standard,UnitName,UserName,k.ABatchNO,k.AProduceDate AS ProduceDate,k.AValidDays AS ValidDays,k.AValidDate AS ValidDate,ProducingArea,k.InCostPrice,SUM(k.GoodsStockCost) as GoodsStockCost,SUM(k.GoodsNum) AS GoodsStock,k.BatchNo,k.ProduceDate AS ProduceDateDel,k.ValidDate AS ValidDateDel,k.SKUID,k.EANCode ");
            sb.Append(" FROM (");
            // Format slots: {0} is the produce date column, {1} the kNum subquery and {2} the
            // price multiplier in GoodsStockCost.
            sb.AppendFormat(" SELECT b.ItemID,b.ItemNo,b.ItemName,b.Standard,d.usernumber+d.userid+' '+d.username AS UserName,COLUMN_Value AS ABatchNO,{0} AS AProduceDate,BarCode AS ABarCode,ValidDays AS AValidDays,x.ValidDate AS AValidDate,b.Category,b.BarCode,b.ProducingArea,x.InCostPrice,{1} AS GoodsNum,(x.InCostPrice*{2}) AS GoodsStockCost,USerID AS uuSerID,b.SPID,x.BatchNo,x.ProduceDate,x.ValidDate,x.SKUID,x.EANCode,h.UnitName,STypeID,AuxUnitRate,AuxCommonUnitRate FROM ", "x.ProduceDate", kNum, "x.InCostPrice");
            sb.Append(iSb);
            sb.Append(" k ");
            sb.Append(sqlNumFilter);
            sb.Append(" GROUP BY ItemID,ItemNo,k.ItemName,Standard,UnitName,UserName,k.ABatchNO,k.AProduceDate,k.AValidDays,k.AValidDate,BarCode,ProducingArea,k.InCostPrice,k.BatchNo,k.ProduceDate,k.ValidDate,k.SKUID,k.EANCode ");
            // sortValue is a fixed column from the mapping above, never caller text.
            sb.AppendFormat(" ORDER BY " + sortValue);

            // GetPageSqlAll wraps the query for the requested page, receiving the incoming count,
            // pageSize and pageIndex.
            string sql = BasePhoneInterface.GetPageSqlAll(DbName, sb.ToString(), "", count, pageSize, pageIndex);
            dt = SqlHelper.ExecuteDataTable(sql);

            // The ref outputs are reset so that an empty result returns count 0 and totals "0".
            count = 0;
            SumQty = "0";
            SumTotal = "0";

            // The same paged SQL is run again; the first row's first column gives count, and
            // columns 1 and 2 of the last row give SumQty and SumTotal.
            DataTable dtCount = DBHelper.ExecuteDataSet(sql, "dtCount").Tables[0];
            if (dtCount.Rows.Count > 0)
            {
                count = DBHelper.ParseInt(dtCount.Rows[0][0]);
                SumQty = dtCount.Rows[(dtCount.Rows.Count - 1)][1].ToString();
                SumTotal = dtCount.Rows[(dtCount.Rows.Count - 1)][2].ToString();
            }

            #endregion
            // Extra values passed to SetIsLock: themeColor is true when the user has batch
            // permission (PNum not "0"), plus the page settings.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("themeColor", PNum != "0");
            dict.Add("pageIndex", pageIndex);
            dict.Add("pageSize", pageSize);

            return BasePhoneInterface.SetIsLock(DbName, sql, dt, dict);
        }
        /// <summary>
        /// 获取库存商品查询条件组
        /// </summary>
        public override DataTable GetGoodsstocksCYList(string DbName, string strWhere)
        {
            DataTable dt = GetTable();
            StringBuilder sb = GetStringBuilder();
            // Reads every row of v_goodsstocksWhere; strWhere is not added to this query.
            sb.Append("select * from v_goodsstocksWhere ");

            return BasePhoneInterface.SetIsLock(DbName, sb.ToString(), dt);
        }

        /// <summary>
        /// 获取商品库存报表
        /// </summary>
        public override DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
        {
            DataTable dt = GetTable();

            string StrWhere = "";

            StringBuilder sb = GetStringBuilder();

            // Each filter is added only when DtToStr of the list is non-empty; the raw list text
            // is placed inside IN(...), so it has to be a valid SQL value list.
            if (!BasePhoneInterface.DtToStr(back.items).Equals(""))
            {
                StrWhere = StrWhere + " AND cstypeid IN(" + back.items + ")";
            }
            if (!BasePhoneInterface.DtToStr(back.property1s).Equals(""))
            {
                StrWhere = StrWhere + " AND CStype1 IN(" + back.property1s + ")";
            }


            // Rows are grouped per warehouse and item attributes; the column sets numbered 0 to 7
            // are summed separately, and kcdj adds price and yfkbl before summing.
            sb.Append("SELECT [KTypeName] as ckmc,KTypeID,ItemNo AS spbh,ItemName AS SPMC,Standard AS GG ,spgg AS BB,UnitName AS DW,'2019-06-26' scdt,'2019-12-23' yxdt");
            sb.Append(",sum(num0) AS kssl,sum(InCost0) as ksje,sum(num1) AS rksl,sum(InCost1) as rkje,sum(num2) AS xssl,sum(OutCost2) as xsje,sum(num3) AS drzssl,sum(InCost3) as drzsje,sum(num4) AS drlysl,sum(InCost4) as drlyje,sum(num5) AS drpdysl,sum(InCost5) as drpdyje,sum(num6) AS drpdksl,sum(InCost6) as drpdkje,sum(num7) AS drsfsl,sum(OutCost7) as drsfje");
            sb.Append(",sum(NumTotal) AS kcsl,sum(CostTotal) as kcje,sum(price+yfkbl) AS kcdj,Property1 AS Property1,max(ItemID) ItemID,max(BatchNo) BatchNo");
            // A row qualifies when gostocks is non-zero or any of the eight quantity/amount pairs
            // has a non-zero value; the optional filters follow.
            sb.Append(",SpellCode AS SpellCode,InCostPrice AS InCostPrice, OutPrice AS OutPrice FROM  v_goodsstocks WHERE ((gostocks<>0) or(num0 <>0 or InCost0<>0) or(num1<>0 or InCost1<>0) or(num2<>0 or OutCost2<>0) or(num3<>0 or InCost3<>0) or(num4<>0 or InCost4<>0) or(num5<>0 or InCost5<>0) or(num6<>0 or InCost6<>0) or(num7<>0 or OutCost7<>0)) " + StrWhere);
            sb.Append(" GROUP BY [KTypeName] ,KTypeID,ItemNo  ,ItemName  ,Standard ,spgg  ,UnitName ,Property1 ,SpellCode ,InCostPrice , OutPrice");

            return BasePhoneInterface.SetIsLock(back.DbName, sb.ToString(), dt);
        }

        /// <summary>
        /// 获取费用查询条件组
        /// </summary>
        public override DataTable GetFeiYongCYList(string DbName, string strWhere)
        {
            DataTable dt = GetTable();

            string where = "";
            where = "select distinct ItemName AS TypeName from t_Item";

            return BasePhoneInterface.SetIsLock(DbName, where, dt);
        }
        /// <summary>
        /// 获取收入查询条件
        /// </summary>
        public override DataTable GetIncomeCYList(string DbName, string strWhere)
        {
            // No query is run; the table comes straight from GetTable.
            return GetTable();
        }
        /// <summary>
        /// 获取员工查询条件
        /// </summary>
        public override DataTable GetEmployeeCYList(string DbName, string strWhere)
        {
            DataTable dt = GetTable();
            StringBuilder sb = GetStringBuilder();
            sb.Append("select * FROM v_EmployeeWhere ");
            // strWhere is inserted verbatim after WHERE, so the caller must supply a complete
            // non-empty condition; empty text leaves a bare WHERE.
            sb.AppendFormat("where {0} ", strWhere);

            return BasePhoneInterface.SetIsLock(DbName, sb.ToString(), dt);
        }
        /// <summary>
        /// 获取部门查询条件
        /// </summary>
        public override DataTable GetDepartmentCYList(string DbName, string strWhere)
        {
            DataTable dt = GetTable();
            StringBuilder sb = GetStringBuilder();

            // Same pattern as the employee list: the caller's condition text follows WHERE
            // unchanged and must not be empty.
            sb.AppendFormat("select * from v_DepartWhere where {0} ", strWhere);

            return BasePhoneInterface.SetIsLock(DbName, sb.ToString(), dt);
        }

        /// <summary>
        /// 获取流水账
        /// </summary>
        public override DataTable GetCostReport(GetCostReportRootObject UPback)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetPriceTrack(string DbName, string BTypeID_, string PTypeID_, string UCode, string UintRate)
        {
            throw new NotSupportedException();
        }
    }
}
