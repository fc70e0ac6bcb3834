/*
 * Builds SQL Server queries for a phone-facing interface and returns each result as a DataTable
 * through SqlHelper.ExecuteDataTable against the database named by the caller. The stock query
 * joins stock quantities, product details and price-limit discounts, and applies optional name
 * filters. The serial-number methods look up serial stock, serial bill history and the products
 * tied to a serial. User text enters either through EscapeSqlText inside LIKE or equality filters,
 * or as SqlParameter values. The helpers SqlWhereLike, initKNumSP and BillHeadGetStockCheck come
 * from the base or partial class.
 */
using Model.JsonClass;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 来自98.3 公共功能
    /// </summary>
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetStockGoodsNumber(string DbName, string KTypeid, string PTypeid)
        {
            DataTable ret = new DataTable();
            string TypeWhere = "";
            StringBuilder sCmd = new StringBuilder();
            // A non-empty product text adds a contains-match on fullname. Quotes are escaped
            // before the text is wrapped in '%...%'.
            if ((!"".Equals(Convert.ToString(PTypeid))))
            {
                TypeWhere = ((TypeWhere + " and (fullname like"
                            + ("'%"
                            + (EscapeSqlText(PTypeid) + "%') "))));
            }

            // A non-empty warehouse text adds a contains-match on KName. The filters are joined
            // with " and" in this order, so both can apply at once.
            if ((!"".Equals(Convert.ToString(KTypeid))))
            {
                TypeWhere = ((TypeWhere + " and (KName like"
                            + ("'%"
                            + (EscapeSqlText(KTypeid) + "%') "))));
            }

            sCmd.Append("Select KName,KTypeID,baomingcheng,Spec,BarCode,PNumber,PTypeID,QTY,AVGSALLIMIT,sAVGSALLIMIT,Validity from (");
            // Each ID is cast first to decimal(38,18) and then to decimal(38,0), so it comes back
            // as a whole-number decimal.
            sCmd.Append("Select  KName,Cast(CAST(A1.KTypeID AS decimal(38,18)) AS decimal(38,0)) AS KTypeID, PJM as baomingcheng, FullName, ");
            sCmd.Append("QTY ,d.TypeGuige as Spec,d.IsExpireWarn as IsExpire, d.NumberID as PNumber,d.BarCode as BarCode,Cast(CAST(A3.PTypeID AS decimal(38,18)) AS decimal(38,0)) AS PTypeID,  ");
            // The outer AVGSALLIMIT replaces the inner discount string. It reads '负库存' when the
            // inner IsMinus flag is 1 (Qty below zero), and is empty otherwise. The discount
            // string still comes out as AVGALLIMIT.
            sCmd.Append("case when IsMinus = 1 then '负库存' else ''  end as AVGSALLIMIT,  ");
            sCmd.Append("AVGSALL as AVGSAL, AVGSALLIMIT as AVGALLIMIT,  ");
            // Validity shows the expiry date in style 23 (yyyy-mm-dd) when IsExpireWarn is 1.
            // Otherwise it shows the product's boxrule followed by '个'.
            sCmd.Append(" case when IsExpireWarn = 1 then Convert(varchar(10),ExpireDate,23)" );
            sCmd.Append("else (select convert(nvarchar(30),boxrule)+'个' from erpbase.dbo.PTypeList where id=d.id)" );
            sCmd.Append("  end as Validity \r\n");
            sCmd.Append(", Convert(Int,IsExpireWarn) as IsExpireWarn, UnitCount, IsMulUnitTypePrice,  cast(cast(sAVGSALLIMIT as decimal(28,2)) as nvarchar) as sAVGSALLIMIT, ");
            sCmd.Append("Cast(CAST(TypeId AS decimal(38,18)) AS decimal(38,0)) AS TypeId from  ( ");
            // Reserve warehouses (isreserve=1) always use multiplier 1. Otherwise the discount is
            // used, defaulting to 1 when no price-limit row joined. Example: Qty 10 with
            // A7.Discount 0.9 gives A7AllLimit 9.
            sCmd.Append("Select K.KName as kn,PTypeID,PTypeID as pid,KTypeID ,KName,fullname,PNumber,Qty, (Qty * case when k.isreserve=1 then 1 else isnull(A7.Discount,1) End) as A7AllLimit, ");
            sCmd.Append("(Qty * case when k.isreserve=1 then 1 else isnull(B7.LowDiscount,1) End) as B7LowAllLimit, ");
            sCmd.Append("(Qty * case when k.isreserve=1 then 1 else isnull(B7.Discount,1) End) as B7AllLimit, ");
            sCmd.Append("AvgA8 * Qty as AVGSALL ,AvgA8 * Qty * case when k.isreserve=1 then 1 else isnull(A7.Discount,1) End as A7_AVGSALL , ");
            // Joins the three discounts, each at two decimals, as "A7/B7Low/B7", for example
            // '0.90/0.80/0.95'. When all three read '1.00' the column is empty.
            sCmd.Append("case when concat( ltrim(convert(decimal(38,2),A7.Discount)) , '/' , ltrim(convert(decimal(38,2),B7.LowDiscount)) , '/' , ltrim(convert(decimal(38,2),B7.Discount))) = '1.00/1.00/1.00' then '' else concat( ltrim(convert(decimal(38,2),A7.Discount)) , '/' , ltrim(convert(decimal(38,2),B7.LowDiscount)) , '/' , ltrim(convert(decimal(38,2),B7.Discount))) end  AS  AVGSALLIMIT ");
            // Uses the same all-'1.00' test as the line above, but otherwise returns the
            // A7-discounted value AvgA8 * Qty * discount, at two decimals.
            sCmd.Append(",case when concat( ltrim(convert(decimal(38,2),A7.Discount)) , '/' , ltrim(convert(decimal(38,2),B7.LowDiscount)) , '/' , ltrim(convert(decimal(38,2),B7.Discount))) = '1.00/1.00/1.00' then '' else concat( ltrim(convert(decimal(38,2), (AvgA8 * Qty * case when k.isreserve=1 then 1 else isnull(A7.Discount,1) End)))) end  AS  sAVGSALLIMIT ");
            sCmd.Append(",ltrim(convert(decimal(38,2),A7.Discount)) as AVGA7DISCOUNT ");
            sCmd.Append(", ltrim(convert(decimal(38,2),B7.LowDiscount)) as AVGB7LOWDISCOUNT ,ltrim(convert(decimal(38,2),B7.Discount)) as AVGB7DISCOUNT, ");
            sCmd.Append("K.TypeID ,case when Qty < 0 then 1 else 0 end as IsMinus, K.IsReserve, K.IsShowA7Stock ");
            sCmd.Append("from   ( ");
            sCmd.Append("Select  AA1.PTypeID, AA1.KTypeID, AA1.qty, AA1.AvgA8, AA1.A7SaleDiscount, AA1.B7SaleDiscount, AA1.B7SaleLowDiscount, ");
            sCmd.Append("AA1.A7AllLimit, AA1.B7AllLimit, AA1.AvgA8 * AA1.qty AS AVGSALL ");
            sCmd.Append(",KName ").Append("dbo.Type AK WHERE KId = AA1.KTypeID) ) AS K , ");
            sCmd.Append("(SELECT  (a1.fullname + ',' + CAST(a.BoxRule AS nvarchar(20)) + '个/' + b.UntiName) AS FullName, a.NumberID AS PNumber FROM ")
                .Append("dbo.ProductInfo a, ")
                .Append("dbo.Type a1, ")
                .Append("dbo.Unit b WHERE ((a.ProductTypeID = a1.TypeID) AND (a.PSID = b.Id)) AND ")
                .Append("(a.Id = A.PTypeID)) AS D ");
            // Left joins keep products that have no price limit, and their discounts fall back to
            // 1 through isnull. A7 takes rows with KID 0 and BuildType -7. The Discount is read
            // from the VIP_PriceLimit row whose RecID equals the row's COID.
            sCmd.Append("LEFT OUTER JOIN ( ");
            sCmd.Append("Select PTypeID, Discount ");
            sCmd.Append("from   ").Append("dbo.VIP_PriceLimit APL inner join (select RecID, Discount from ");
            sCmd.Append("dbo.VIP_PriceLimit) as APL7 on APL7.RecID=APL.COID WHERE   KID = 0 and BuildType=-7 ");
            sCmd.Append(")  AS A7 ON A7.PTypeID = A.PTypeID LEFT OUTER JOIN ");
            // B7 follows the same pattern for BuildType -8 and also brings LowDiscount.
            sCmd.Append("( Select PTypeID, LowDiscount, Discount ");
            sCmd.Append("from   ").Append("dbo.VIP_PriceLimit APL inner join (select RecID, LowDiscount, Discount from ").Append("dbo.VIP_PriceLimit) as APL7 on APL7.RecID=APL.COID WHERE   KID = 0  and BuildType=-8 ");
            sCmd.Append(")  AS B7 ON B7.PTypeID = A.PTypeID  \r\n");
            sCmd.Append(" ) AS A1 inner JOIN \r\n");
            // BoxQTY is found by replacing '1箱', '1罐', '1瓶' or '1支' in Spec with WuliuBoxRule and
            // converting the result to a decimal. For example, Spec '1箱' with WuliuBoxRule '24'
            // gives 24. Rows join only when the quantity reaches both ProductLImit and BoxQTY, and
            // BoxQTY is above zero.
            sCmd.Append("(SELECT  Case When NumberAlias='' Then ProductItem \r\nElse NumberAlias End AS FullName,NumberID,WuliuBoxRule,ProductLImit,convert(decimal(18,0),Rtrim(LTrim(replace(replace(replace(replace(Spec,'1箱',WuliuBoxRule),'1罐',WuliuBoxRule),'1瓶',WuliuBoxRule),'1支',WuliuBoxRule)))) as BoxQTY \r\nFROM erpbase.dbo.WuliuXHInfo )   AS WuliuXHInfo ON WuliuXHInfo.NumberID = a1.FullName AND convert(decimal(18,0),a1.Qty)>=ProductLImit AND convert(decimal(18,0),Rtrim(LTrim(replace(replace(replace(replace(a1.Qty,'1箱',WuliuXHInfo.WuliuBoxRule),'1罐',WuliuBoxRule),'1瓶',WuliuBoxRule),'1支',WuliuBoxRule))))  >=convert(decimal(38,0),convert(decimal(38,0),BoxQTY))and convert(decimal(38,0),convert(decimal(38,0),BoxQTY))>0 ");
            // The product number match uses the case-sensitive, accent-insensitive Chinese_PRC
            // collation on both sides. Rows are kept when Qty is non-zero or KTypeID is negative.
            // Numbers starting with 'xh' are dropped.
            sCmd.Append(" AS A3 on A3.NumberID collate Chinese_PRC_CS_AI = D.PNumber collate Chinese_PRC_CS_AI WHERE ((Qty <> 0) OR  (A1.KTypeID < 0) ) AND pnumber NOT like 'xh%' ").Append(" \r\n");
            // The database name is lower-cased first, so any casing of "yiw" skips this extra
            // exclusion of the XHA and XHV prefixes.
            if ((!"yiw".Equals(DbName.ToLower())))
            {
                sCmd.Append(" and (left(PNumber,3)<>'XHA') and (left(PNumber,3)<>'XHV')");
            }

            // The union branch has "where 1=0", so it adds no rows.
            sCmd.Append(" union all select 'a','-9999999' as KTypeID ,'' as baomingcheng,'' as fullname,0 as qty,'' as spec,'' as IsExpire,'' as PNumber,'' as BarCode ,'-9999999' as PTypeID ,'' as AVGSALLIMIT, 0.00 as AVGSAL ,0.00 as AVGALLIMIT ,'' as Validity, 1 as IsExpireWarn , 1 as UnitCount,'' as IsMulUnitTypePrice,'' as sAVGSALLIMIT,0 as TypeId  from erpbase.dbo.ProductInfo  where 1=0 ").Append(" and 1=0 ");
            sCmd.Append(" )AS AX ");
            // "(1=1)" lets TypeWhere be appended as-is, because each of its filters starts with "
            // and".
            sCmd.Append("Where (1=1) " + TypeWhere);
            // Sorts by product, puts expiry-warned rows first, then orders by Validity.
            sCmd.Append(" order by PTypeID, Isexpirewarn DESC , Validity ");
            return SqlHelper.ExecuteDataTable(DbName, CommandType.Text, sCmd.ToString());
        }

        /// <summary>
        /// 获取串号单
        /// </summary>
        /// <param name="UPback">请求参数</param>
        public override DataTable GetSerialBill(GetSerialBillRootObject UPback)
        {
            DataTable ret = new DataTable();
            string typeWhere = string.Empty;
            string sqlstr = string.Empty;
            // The flag 1 passed to SqlWhereLike matters here. When the helper returns exactly "
            // and 1=2", the query is skipped.
            typeWhere = this.SqlWhereLike(UPback.sTypeID_, "fullname", "pnumber", 1);
            if (typeWhere != " and 1=2")
            {
                try
                {
                    // The seven pieces are concatenated with no separators to form the command
                    // text. The only value sent as a parameter is KtypeID.
                    string[] strpara = new string[7];
                    strpara[0] = "3";
                    strpara[1] = typeWhere;
                    strpara[2] = "22001";
                    strpara[3] = "@KtypeID";
                    strpara[4] = "0";
                    strpara[5] = UPback.licAccId.ToString();
                    strpara[6] = "";
                    sqlstr = string.Concat(strpara);
                    System.Data.SqlClient.SqlParameter[] billParam = new System.Data.SqlClient.SqlParameter[1];
                    // A null KtypeID is sent as DBNull.Value, because a null parameter value would
                    // not be sent as SQL NULL.
                    billParam[0] = new System.Data.SqlClient.SqlParameter("@KtypeID", (object)UPback.KtypeID ?? DBNull.Value);
                    ret = SqlHelper.ExecuteDataTable(UPback.DbName, CommandType.Text, sqlstr, billParam);
                }
                catch (Exception)
                {
                    // The rethrow keeps the original stack trace and adds no handling.
                    throw;
                }
            }

            // The table is empty when the search text produced the " and 1=2" filter.
            return ret;
        }
        /// <summary>
        /// 获取串号库存
        /// </summary>
        public override DataTable GetSerialStock(string DbName, string STypeID_,string KtypeId, string PtypeId)
        {
            DataTable ret = new DataTable();
            string typeWhere = "";
            // Builds a warehouse-name filter, then appends a product name or number filter matched
            // against both fullname and pnumber.
            typeWhere = this.SqlWhereLike(KtypeId, "kname");
            typeWhere = typeWhere + this.SqlWhereLike(STypeID_, "fullname", "pnumber");
            // The array stays empty unless PtypeId is given, so the command runs with no
            // parameters.
            System.Data.SqlClient.SqlParameter[] stockParam = new System.Data.SqlClient.SqlParameter[0];
            if (!string.IsNullOrEmpty(PtypeId))
            {
                // The product ID is bound as @PtypeId and not pasted into the text.
                typeWhere = typeWhere + ("and c.ptypeid =" + "@PtypeId" + "");
                stockParam = new System.Data.SqlClient.SqlParameter[1];
                stockParam[0] = new System.Data.SqlClient.SqlParameter("@PtypeId", PtypeId);
            }

            // Only rows with positive quantity, a non-empty main serial and IsVrSerialNo 0 are
            // kept, before the name filters apply.
            string sqlstr = (" and qty>0  and mainserial<>'' and IsVrSerialNo = 0 " + typeWhere);
            return SqlHelper.ExecuteDataTable(DbName, CommandType.Text, sqlstr, stockParam);
        }


        /// <summary>
        /// 获取指定串号的记录信息
        /// </summary>
        public override DataTable GetSerialTrackOnLine(GetSerialTrackOnLineRootObject model)
        {
            DataTable dt = new DataTable();
            string typeWhere1 = "";
            // The main serial is escaped and compared for an exact match.
            if (("" != Convert.ToString(model.MainSerial)))
            {
                typeWhere1 = (" and  MainSerial = '"
                            + (EscapeSqlText(model.MainSerial) + "'  "));
            }

            string sSql;
            if ("" != Convert.ToString(model.MaterialSerial))
            {
                // initKNumSP must run before KNum is read, because it sets KNum for this database
                // and serial. The sixth '|'-separated field (index 5) is then inserted as a SQL
                // fragment ahead of the fSerialNO match.
                this.initKNumSP(model.DbName, model.MaterialSerial);
                sSql = (typeWhere1 + (this.KNum.Split(new char[]
            {
                        '|'
            })[5] + (" and fSerialNO = '" + (EscapeSqlText(model.MaterialSerial) + "'  "))));
            }
            else
            {
                // With no material serial, only the main-serial filter (possibly empty) applies.
                sSql = typeWhere1;
            }

            // Rows are grouped per BillCode. Quantities are summed, and the warehouse name and
            // bill type are taken with MAX. "where 1 = 1" lets sSql add its " and" clauses. When
            // both serials are empty, every bill in Serial is returned.
            string strSql = ("Select max(b.Kname) as KName,max(a.BillCode) as Billcode,MAX(a.BillType) AS BillType"
                        + (", Sum(a.Qty) as Qty "
                        + (" From Serial a Left JOin dbo.Type b On a.KTypeID = b.KID"
                        + (" where 1 = 1 "
                        + (sSql
                        + (" group by a.BillCode Order By a.BillCode " + ""))))));
            return SqlHelper.ExecuteDataTable(model.DbName, CommandType.Text, strSql);
        }

        /// <summary>
        /// 根据串号返回flist表数据
        /// </summary>
        /// <param name="m"></param>
        public override DataTable BillHeadGetPTypeBySerial(BillHeadGetPTypeBySerialRootObject m)
        {
            string KTypeId = string.Empty;
            // BillHeadGetStockCheck decides whether KTypeId is set. KTypeId is appended after the
            // serial condition in both query branches below.
            if (this.BillHeadGetStockCheck(m.DbName))
            {
                KTypeId = string.Format("", new object[0]);
            }

            StringBuilder TSerialTrackLimSql = new StringBuilder();
            // BillType must equal "12" exactly. That branch reads sale orders (SaleOrder joined to
            // SOMain) and uses qita as the bill code.
            if (("12".Equals(m.TSerialTrackLim.BillType)))
            {
                TSerialTrackLimSql.Append("SELECT DISTINCT r.RSKID as FListID,p.qita as BillCode,(p.qita+p.FullName) as FullName,SUBSTRING(RTRIM(ISNULL(pp.NumberAlias,'')),1,100) as ENumberID")
                    .Append(",m.MainSerial as FSerialNO,'' as Batch,0.0000 as qty \r\n");
                TSerialTrackLimSql.Append("FROM erpbase.dbo.SaleOrder m inner join erpbase.dbo.SOMain p ON p.ID=m.MainID \r\n");
                TSerialTrackLimSql.Append("inner join erpbase.dbo.PType r ON r.ID=m.ptypeid \r\n");
                TSerialTrackLimSql.Append("inner join erpbase.dbo.ProductInfo pp ON pp.id=m.ptypeid \r\n");
                TSerialTrackLimSql.Append("WHERE (m.MainSerial=@MainSerial) \r\n");
                TSerialTrackLimSql.Append(KTypeId).Append("\r\n");
            }
            else if (("134,135".Equals(m.TSerialTrackLim.BillType)))
            {
                TSerialTrackLimSql.Append("SELECT DISTINCT r.RSKID as FListID,p.BillSqCode as BillCode,(p.BillSqCode+p.FullName) as FullName,SUBSTRING(RTRIM(ISNULL(pp.NumberAlias,'')),1,100) as ENumberID");
                TSerialTrackLimSql.Append(",m.MainSerial as FSerialNO,'' as Batch,0.0000 as qty \r\n");
                TSerialTrackLimSql.Append("FROM erpbase.dbo.BillRepairSerialNo m inner join erpbase.dbo.BillRepair p ON p.ID=m.MainID \r\n");
                TSerialTrackLimSql.Append("inner join erpbase.dbo.PType r ON r.ID=m.ptypeid \r\n");
                TSerialTrackLimSql.Append("inner join erpbase.dbo.ProductInfo pp ON pp.id=m.ptypeid \r\n");
                TSerialTrackLimSql.Append("WHERE (m.MainSerial=@MainSerial) \r\n");
                TSerialTrackLimSql.Append(KTypeId).Append("\r\n");
            }

            // Both parameters are bound on every call. The serial is compared through @MainSerial
            // and is never pasted into the text.
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            param[0] = new System.Data.SqlClient.SqlParameter("@MainSerial", m.TSerialTrackLim.MainSerial);
            param[1] = new System.Data.SqlClient.SqlParameter("@KTypeId", m.TSerialTrackLim.KTypeId);
            return SqlHelper.ExecuteDataTable(m.DbName, CommandType.Text, TSerialTrackLimSql.ToString(), param);
        }

    }
}
