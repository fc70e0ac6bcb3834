/*
 * Builds SQL Server query text for a handheld warehouse client and runs it through
 * DbHelperSQL.ExecuteDataTable, returning the rows as DataTables. Each override takes a request
 * object or plain arguments, reads its values through static getters on the model classes,
 * concatenates them into SQL and runs it against the database or connection name carried in the
 * same request. The three report methods share one pipeline: build a filter string, choose a paged
 * or unpaged query from a type flag, run it through PagerBusiness, run a second search query for
 * optional totals, run a count query, then merge everything with
 * DataTablesHelper.ConvertObjectToDataTable. The basic-data fill method checks a list of table
 * names, copies selected result tables through Originators_By_HaveSql_FillSqlite, stops at the
 * first failure and then hands off to Family_12_8.FillBXCS. The class holds no instance state, so
 * its methods can be called in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Model;
using System.Data.SqlClient;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 仓库管理系统手持接口，继承IxreDex_12_8
    /// </summary>
    partial class HHERP_12_8 : IxreDex_12_8
    {
        /// <summary>
        /// Sets up nothing; every member works only from its arguments and static helpers.
        /// </summary>
        public HHERP_12_8()
        {

        }

        /// <summary>
        /// Returns false as soon as any copy step fails, so later tables are skipped; otherwise the
        /// final result is whatever Family_12_8.FillBXCS returns for the same arguments, with this
        /// instance passed in.
        /// </summary>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            // A null table list means "all tables": the default list from SqlHelper is used. Only
            // the local reference is replaced, so the caller's variable stays null.
            if (TN == null)
            {
                TN = SqlHelper.OriginatorBacknameobjectTablenameList();
            }
            bool result = true;
            // Table names are matched by exact string, using the enum member's ToString, so TN
            // must hold the names in that same spelling for a step to run.
            if (TN.Contains(OringTableName.Bns_Sz_PriceClass.ToString()))
            {
                if (Belrator_PriceType_Type_FillSqlite(DbName, typeid, xiwamaxnumber) == false)
                {
                    return false;
                }
            }
            // Customer-related tables are copied only for the Defaults.Type_Wholinte type; a null
            // typeid throws here because Equals is called on it.
            if (typeid.Equals(Defaults.Type_Wholinte))
            {
                DataTable dt = new DataTable();
                if (TN.Contains(OringTableName.Sz_Cus.ToString()))
                {
                    // The customer table rows come from SqlHelper.Poriginators_By_HaveSql for this
                    // database and are written under the Sz_Cus table name.
                    dt = SqlHelper.Poriginators_By_HaveSql(DbName);
                    result = Originators_By_HaveSql_FillSqlite(dt, OringTableName.Sz_Cus.ToString(), connectstr);
                    if (result == false)
                    {
                        return result;
                    }
                }
                // This table is named by a literal rather than an enum member, and its rows come
                // from the local Wlt_cusptype_bysalman_have query.
                string tablename = "Wlt_cusptype_bysalman_have";
                if (TN.Contains(tablename))
                {
                    // string.Empty is passed as the customer key, and that query binds it as the
                    // @CusID parameter.
                    dt = Wlt_cusptype_bysalman_have(DbName, string.Empty);
                    result = Originators_By_HaveSql_FillSqlite(dt, tablename, connectstr);
                    if (result == false)
                    {
                        return result;
                    }
                }
            }
            // Runs after the price-class and customer steps, and only when none of them returned
            // false.
            return Family_12_8.FillBXCS(this, DbName, connectstr, typeid, EditionName, xiwamaxnumber, TN);
        }

        /// <summary>
        /// Returns barcode rows joined to their product batch and goods type. Missing production
        /// and end dates default to today's date in yyyy-mm-dd form (style 23). WLT_SalType from
        /// the goods type is returned under the column name params6.
        /// </summary>
        public override DataTable GetPTypeBarCodeCYList(string DbName, string strWhere)
        {
            // The caller's filter is added after "where 1=1" with a leading " and ", so a null or
            // empty filter returns every joined row.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = string.Format(" and {0}", strWhere);
            }
            // Both joins are inner joins, so a barcode with no matching Bas_PType row, or a batch
            // with no matching goods type, is left out.
            string strsql = @"select a.BarCode,a.PID,isnull(b.pdate,convert(varchar(100),getdate(),23)) as pdate,isnull(b.enddate,convert(varchar(100),getdate(),23)) as enddate,b.cplace, 
                        b.GUID,b.paraname1,b.paraname2,b.paraname3,b.paraname4,b.paraname5,
                        b.params1,b.params2,b.params3,b.params4,b.params5,c.WLT_SalType as 'params6' from Bas_PBarCode a
                        inner join Bas_PType b on a.PID=b.PID
						Inner Join Bas_GoodsType c on b.typeID=c.typeID where 1=1 " + strWhere;
            DataTable dt = DbHelperSQL.ExecuteDataTable(DbName, CommandType.Text, strsql);
            return dt;
        }

        /// <summary>
        /// 返回货位信息列表
        /// </summary>
        /// <param name="strWhere">筛选条件</param>
        /// <returns></returns>
        public override DataTable GetCargoInfoCYList(string DbName, string strWhere)
        {
            // The filter gets a leading " and " to follow "where 1=1"; null or empty becomes an
            // empty string, so all cargo locations are returned.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = string.Format(" and {0}", strWhere);
            }
            else
            {
                strWhere = "";
            }
            // The inner join to Bas_CargoArea drops any cargo location whose CargoAreaID has no
            // matching area row.
            string strsql = @"select b.CargoID,b.CargoCode,b.CargoName,b.CargoAreaID,b.UsedNum,b.AllotNum,b.AbleNum,c.AreaName From Bas_CargoInfo b 
                        Inner Join Bas_CargoArea c on b.CargoAreaID=c.CargoAreaID
                        where 1=1 " + strWhere;
            DataTable dt = DbHelperSQL.ExecuteDataTable(DbName, CommandType.Text, strsql);
            return dt;
        }

        /// <summary>
        /// Returns a single row of two sums, a quantity and a weight, for the stock that matches
        /// the request. The database name is the request's data-logic user ID, checked first at 103
        /// and used again at 173.
        /// </summary>
        public override DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            // The value and an error message are passed to AsposeExcelTools.StringIsNullOrEmpty
            // before any SQL is built.
            AsposeExcelTools.StringIsNullOrEmpty(GetPTypeStockQtyObject.GetString(back, GetPTypeStockQtyObject.N_DataLogicUserID), "dataLogicUserID is null");
            string having = string.Empty;
            string havingStr = string.Empty;
            // When the request carries a filter, havingStr becomes " and " plus that filter
            // (havingStr is still empty, so the first slot adds nothing); only the second query
            // branch uses it.
            if (!string.IsNullOrEmpty(GetPTypeStockQtyObject.GetString(back)))
            {
                string[] strArray = new string[3];
                strArray[0] = havingStr;
                strArray[1] = " and ";
                strArray[2] = GetPTypeStockQtyObject.GetString(back);
                havingStr = string.Concat(strArray);
            }
            // having is reset to empty and then passed to string.Format as its own {0}, so the
            // inner where clause of this derived table is just 1=1.
            having = "";
            // Groups stock per goods, batch, goods type name, area and location, keeping the
            // earliest PDate and summing usable quantity. Usable quantity is Qty1 minus Qty3,
            // Qty7, Qty10, Qty2 and QtyBorad1, and isnull wraps the whole difference, so a null in
            // any column gives 0. Example: 20 − 2 − 1 − 0 − 0 − 3 = 14.
            having = string.Format(@"
(
select GoodsID,pid,goodsTypeName,Min(PDate) as pdate,cargoAreaID,cargoID,sum(UsableQty) as UsableQty
	from(
	select s.GoodsID,s.pid,di.goodsTypeName,p.PDate,s.cargoAreaID,s.cargoID,p.PDate,isnull(s.Qty1-s.Qty3-s.Qty7-s.Qty10-s.Qty2-s.QtyBorad1,0) as UsableQty
	from Bas_PTypeStockQty as s  with (nolock)
	inner join Bas_PType as p  with (nolock) on s.Pid=p.Pid
	inner join Bas_Goods as g  with (nolock) on s.GoodsID=g.GdsID
	left join Bas_GoodsType di  with (nolock) on g.GdsTypeID=di.goodsTypeID
	where 1=1 {0} Group By s.GoodsID,p.PDate,s.pid,di.goodsTypeName,s.cargoAreaID,s.cargoID
	) as a
Group By GoodsID,pid,goodsTypeName,cargoAreaID,cargoID
) as x ", having);
            // Name collects an optional stock-age condition and stays empty unless one of the two
            // soft-code checks returns 1 and the request has a custom value.
            string Name = "";
            if ((AsposeExcelTools.SoftCodeIsNeedRecaudate(back._softCode) == 1 || AsposeExcelTools.SoftCodeIsNeedRecaudate_location_over_stockdays(back._softCode) == 1) && !string.IsNullOrEmpty(GetPTypeStockQtyObject.GetCustom(back)))
            {
                // The slot array comes from PageHelper for the configured unit. Three slots are
                // set before PageExport joins them: the current (empty) Name, a datediff(unit,
                // locTime, getdate()) >= prefix, and the request's custom value as the threshold.
                string[] array2 = PageHelper.N_dsgzStrGet(DBConnectionString.DbCustomerDataHHOperatorNum);
                array2[PageHelper.N_Localdsgzxywm] = Name;
                array2[PageHelper.N_Localdsgzjyds] = " and datediff(" + DBConnectionString.DbCustomerDataHHOperatorNum + ",locTime,getdate()) >= ";
                array2[PageHelper.N_Localdsgzjydscl] = GetPTypeStockQtyObject.GetCustom(back);
                Name = PageExport.dsgzBackupContentAllString(array2);
            }
            string sqlApp = "";
            // An empty type, or one equal to OperatorParameterCheck.IsEffective, selects the
            // board-converted totals. Any other value selects plain usable-quantity totals.
            if (string.IsNullOrEmpty(GetPTypeStockQtyObject.GetType(back)) || GetPTypeStockQtyObject.GetType(back).Equals(OperatorParameterCheck.IsEffective))
            {
                // Qty_ sums, per stock row, the Qty1 term minus the QtyBorad1 term (0 when
                // QtyBorad1 is 0), plus the Qty3, Qty7, Qty2 and Qty10 terms. A term is 1 when the
                // goods type has any dimension other than 1. Otherwise the quantity is scaled by
                // bpt's board count over gt2's. Example: bpt 4×3=12, gt2 2×2=4, Qty1=10 gives
                // 10*12/4 = 30. Weight_ is UnitWeight times the plain usable quantity. {0}
                // receives the grouped table text and {1} the age condition.
                sqlApp = string.Format(@" Select ISNULL(Qty_,0),ISNULL(Weight_,0) from(
		select SUM(CASE WHEN bpt.typeID in (select typeID from Bas_GoodsType where width<>1 or long<>1 or high<>1) THEN 1 ELSE bpt.boardNumLong * bpt.boardNumWidth*Bas_PTypeStockQty.Qty1/gt2.boardNumLong/gt2.boardNumWidth END - 
		CASE Bas_PTypeStockQty.QtyBorad1 WHEN 0 THEN 0 ELSE 
		CASE WHEN bpt.typeID in (select typeID from Bas_GoodsType where width<>1 or long<>1 or high<>1) THEN 1 ELSE bpt.boardNumLong * bpt.boardNumWidth*Bas_PTypeStockQty.QtyBorad1/gt2.boardNumLong/gt2.boardNumWidth END	END + 
		CASE WHEN bpt.typeID in (select typeID from Bas_GoodsType where width<>1 or long<>1 or high<>1) THEN 1 ELSE bpt.boardNumLong * bpt.boardNumWidth*Bas_PTypeStockQty.Qty3/gt2.boardNumLong/gt2.boardNumWidth END + 
		CASE WHEN bpt.typeID in (select typeID from Bas_GoodsType where width<>1 or long<>1 or high<>1) THEN 1 ELSE bpt.boardNumLong * bpt.boardNumWidth*Bas_PTypeStockQty.Qty7/gt2.boardNumLong/gt2.boardNumWidth END + 
		CASE WHEN bpt.typeID in (select typeID from Bas_GoodsType where width<>1 or long<>1 or high<>1) THEN 1 ELSE bpt.boardNumLong * bpt.boardNumWidth*Bas_PTypeStockQty.Qty2/gt2.boardNumLong/gt2.boardNumWidth END + 
		CASE WHEN bpt.typeID in (select typeID from Bas_GoodsType where width<>1 or long<>1 or high<>1) THEN 1 ELSE bpt.boardNumLong * bpt.boardNumWidth*Bas_PTypeStockQty.Qty10/gt2.boardNumLong/gt2.boardNumWidth END) as Qty_,
				isnull(SUM(Bas_PType.UnitWeight*(Bas_PTypeStockQty.Qty1-Bas_PTypeStockQty.QtyBorad1-Bas_PTypeStockQty.Qty3-Bas_PTypeStockQty.Qty2-Bas_PTypeStockQty.Qty7-Bas_PTypeStockQty.Qty10)),0) AS Weight_
			from Bas_PTypeStockQty with (nolock) 
			Inner Join Bas_PType with (nolock) on Bas_PTypeStockQty.Pid=Bas_PType.Pid
			Inner Join Bas_Goods gt1 with (nolock) on Bas_PType.GDsID=gt1.GDsID 
			Left Join Bas_GoodsType bpt with (nolock) on gt1.GDsTypeID=bpt.typeID 
			left join Bas_GoodsType gt2 with (nolock) on Bas_PType.typeID=gt2.typeID
		{0}
		where 1=1
		{1}

		) as a", having, Name);
            }
            else
            {
                // Sums UsableQty from the grouped rows and weights each by Bas_PType.UnitWeight,
                // joined on Pid. {0} is the request filter, {1} the grouped table text and {2} the
                // age condition; a null weight sum becomes 0.
                sqlApp = string.Format(@" Select Sum(x.UsableQty),isnull(SUM(Bas_PType.UnitWeight*x.UsableQty),0) from (
			select s.Pid,isnull(s.Qty1-s.Qty3-s.Qty7-s.Qty10-s.Qty2-s.QtyBorad1,0) as UsableQty from Bas_PTypeStockQty as s  with (nolock) 
			inner join Bas_PType as p  with (nolock) on s.Pid=p.Pid
			inner join Bas_Goods as g  with (nolock) on s.GoodsID=g.GdsID
			left join Bas_GoodsType gt with (nolock) on g.GdsTypeID=gt.goodsTypeID
			where 1=1 {0} Group By s.GoodsID,p.PDate,s.pid,gt.goodsTypeName,s.cargoAreaID,s.cargoID) as x
		Inner Join Bas_PType with (nolock) on x.Pid=Bas_PType.Pid
		{1}
		where 1=1
		{2}", havingStr, having, Name);
            }
            // The query runs on the database named by the data-logic user ID, not on a name passed
            // separately.
            DataTable dt = DbHelperSQL.ExecuteDataTable(GetPTypeStockQtyObject.GetString(back, GetPTypeStockQtyObject.N_DataLogicUserID), CommandType.Text, sqlApp);
            return dt;
        }

        /// <summary>
        /// Builds a conditional fragment from the request's parameter objects. SQL runs only when
        /// BillBodyConstraintDefaults supplies custom text; otherwise the empty, column-less
        /// DataTable created here is returned.
        /// </summary>
        public override DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
        {
            DataTable dt = new DataTable();
            string Where = "";
            StringBuilder str = new StringBuilder();

            // Each non-empty parameter block is appended with a leading " and ", in a fixed order:
            // goods-number parameters first, then bill detail parameters.
            if (GoodsNumberParams.GetString(back.GoodsNumberParams) != "")
            {
                Where = Where + " and " + GoodsNumberParams.GetString(back.GoodsNumberParams);
            }

            if (BillParamsForInDetail.GetString(back.BillParamsForInDetail) != "")
            {
                Where = Where + " and " + BillParamsForInDetail.GetString(back.BillParamsForInDetail);
            }

            if (!BillBusiness.GetLong(back.BillBusiness).Equals(null))
            {
                // For sale bills and revised sale bills, two conditions go in front of the
                // existing text. The goods type's WLT_SalType must equal Defaults.Type_Sale, and
                // its WLT_Y_N (0 when null) must equal x_SoftwareSignParameters[22].
                if ((BillBusiness.GetLong(back.BillBusiness) == PageHelper.N_BillBusiness_TypeIC) || (BillBusiness.GetLong(back.BillBusiness) == PageHelper.N_BillBusiness_ReviseTypeIC))
                {
                    string[] P = new string[]
				{
					" and (Select WLT_SalType from Bas_GoodsType where typeID=Bas_Goods.GdsTypeID)=",
					Defaults.Type_Sale.ToString(),
					" and isnull((Select WLT_Y_N from Bas_GoodsType where typeID=Bas_Goods.GdsTypeID),0)=",
					Family_12_8.x_SoftwareSignParameters[22].ToString(),
					" ",
					Where
				};
                    Where = string.Concat(P);
                }
                else
                {
                    // For purchase bills and revised purchase bills, only the WLT_SalType
                    // condition is placed in front, compared with Defaults.Type_Purchase.
                    if ((BillBusiness.GetLong(back.BillBusiness) == PageHelper.N_BillBusiness_TypeCG) || (BillBusiness.GetLong(back.BillBusiness) == PageHelper.N_BillBusiness_ReviseTypeCG))
                    {
                        string[] P = new string[]
					{
						" and (Select WLT_SalType from Bas_GoodsType where typeID=Bas_Goods.GdsTypeID)=",
						Defaults.Type_Purchase.ToString(),
						" ",
						Where
					};
                        Where = string.Concat(P);
                    }
                }
            }
            // When the API fill flag equals ";;", a fixed serial/count fragment with
            // Defaults.Type_BillCommissioned is appended. str has had nothing appended, so it adds
            // empty text here and at 238.
            if (GetGoodsNumberRootObject.GetApiDataFill_V1(back).Equals(";;"))
            {
                string[] P = new string[]
			{
				Where,
				" ",
				str.ToString(),
				";(CWeBillDetailPTypeIsSerial ",
				Defaults.Type_BillCommissioned.ToString(),
				";(CWeBillDetailCount N_BillParameters=1) count)"
			};
                Where = string.Concat(P);
            }
            if (!BillBodyConstraintDefaults.GetStringCustom111(back.BillBodyConstraintDefaults).Equals(""))
            {
                // The final text is " select (" + Where + ") " + the custom text + "; ", so the
                // custom text decides what follows the parenthesised part.
                string[] P = new string[]
			{
				" select (",
				Where,
				") ",
				BillBodyConstraintDefaults.GetStringCustom111(back.BillBodyConstraintDefaults),
				"; ",
				str.ToString()
			};
                string sql = string.Concat(P);
                // The request's activity ID is used as the database name.
                dt = DbHelperSQL.ExecuteDataTable(GetGoodsNumberRootObject.GetActivityId(back), CommandType.Text, sql);
            }
            return dt;
        }

        /// <summary>
        /// 根据条件返回商品报表
        /// </summary>
        /// <param name="back">条件</param>
        /// <returns>返回二维表</returns>
        public override DataTable GetStockCargoAreaReport(GetStockCargoAreaReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // havingStr collects conditions that each end in " and ". The first block runs only
            // when the request type equals GetJudge("office","Y"). It adds a goods list when
            // either soft-code check returns 1. GType "1" keeps rows with any remaining quantity;
            // GType "2" keeps rows with LastCheckDate on or before the encoded GFirstDate.
            string havingStr = "";
            if (BackupOwnFieldHelper.GetJudge("office", "Y").Equals(GetStockCargoAreaReportObject.GetType(back)))
            {
                if (AsposeExcelTools.SoftCodeIsNeedRestrainIssue(back._softCode) == 1 || AsposeExcelTools.SoftCodeIsNeedRecaudate(back._softCode) == 1)
                {
                    havingStr = havingStr + " Gdsid in (" + GetStockCargoAreaReportObject.GetGoods(back) + ") and ";
                }
                if (back.GType.Equals("1"))
                {
                    havingStr += " (Qty1> QtyBorad1 or Qty3 >0 or Qty2>0 or Qty7 >0 or Qty10 >0) and ";
                }
                else if (back.GType.Equals("2"))
                {
                    // GFirstDate goes through ClassLibraryMD.Common.SQLEncode, with null treated
                    // as an empty string, before it is concatenated into the condition.
                    havingStr += " LastCheckDate <= " + ClassLibraryMD.Common.SQLEncode(back.GFirstDate ?? "") + " and ";
                }
            }
            // The second type key adds the goods list only under the recaudate soft-code check,
            // and it has no GType "1" condition.
            if (BackupOwnFieldHelper.GetJudge("QG36:76:G", "Y").Equals(GetStockCargoAreaReportObject.GetType(back)))
            {
                if (AsposeExcelTools.SoftCodeIsNeedRecaudate(back._softCode) == 1)
                {
                    havingStr = havingStr + " Gdsid in (" + GetStockCargoAreaReportObject.GetGoods(back) + ") and ";
                }
                if (back.GType.Equals("2"))
                {
                    havingStr += " LastCheckDate <= " + ClassLibraryMD.Common.SQLEncode(back.GFirstDate ?? "") + " and ";
                }
            }
            // The inner select formats PDate and BillDate from yyyymmdd into yyyy-mm-dd, with a
            // fixed text when PDate is null. Capacity is Width×Long×High of the base goods type, 0
            // when missing. QtyDisplay is Qty1−QtyBorad1 plus each other quantity divided by the
            // board count. Example: Qty1=10, QtyBorad1=2, Qty3=4 on a 2×2 board gives 8+1+0.5 =
            // 9.5. The inner Qty_ is QtyDisplay×Capacity. The outer select multiplies again by
            // QtyDisplay and adds day counts since PDate and BillDate.
            string[] N = new string[]
		{
			@" select PID,GoodsId,cargoAreaID,CargoID,CargoCode,CargoAreaCode,GoodsClass,SupName,SupAllName,GoodsTypeName,BarCode,GoodsName,GoodsCode,Specification,TypeCode,GoodsTypeBasePid,PDate,CPlace,GoodsUnit,BillDate,QtyDisplay,DateDiff(day,PDate,getdate()) as StockDays,DateDiff(day,BillDate,getdate()) as IOStockDays,QtyDisplay*Qty_ as Qty_ from (
select bpm.PID,bpm.GoodsId,bpm.cargoAreaID,bpm.CargoID,bci.CargoCode,bca.CargoAreaCode,bg.GDsClass as GoodsClass,bs.SupName,bs.SupAllName,d.goodsTypeName as GoodsTypeName,g.BarCode,g.GDsName as goodsName,g.GDsCode as goodsCode,isnull(ISNULL(bp.GSpec,g.GDsSpec),' ') as Specification,
ISNULL(d.GoodsTypeBarCode,d.typeCode) as TypeCode,isnull(stuff(stuff(convert(varchar(8),bi8.WLT_Date08,112),5,0,'-'),8,0,'-'),' ')  as BillDate,'万凯方特兔' as  WLT_Remark01,bp.GTypeBasePID as GoodsTypeBasePID,
case when bp.PDate is null then '入库时间不明' else isnull(stuff(stuff(convert(varchar(8),bp.PDate,112),5,0,'-'),8,0,'-'),' ') end as PDate,
bp.CPlace,d.Unit as GoodsUnit,isnull(case when bgty.GoodsTypeBarCode ='' then bgty.typeCode else bgty.GoodsTypeBarCode end ,' ')  as GoodsTypeBaseCode,
isnull(bgt.goodsTypeName,' ')  as GoodsTypeBaseName,isnull(isnull(convert(decimal(18,2),bgt.Width*bgt.Long*bgt.High),0),0) as Capacity,CONVERT(decimal(18,2),(Qty1-QtyBorad1)+Qty3*1.0000/(CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end )+Qty7*1.00000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end +Qty2*1.0000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end +Qty10*1.0000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end+QtyBorad1*1.0000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end) as QtyDisplay,
((CONVERT(decimal(18,2),(Qty1-QtyBorad1)+Qty3*1.0000/(CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end )+Qty7*1.00000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end +Qty2*1.0000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end +Qty10 *1.0000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end+QtyBorad1*1.0000/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth end) * Capacity)) as Qty_ from Bas_PTypeStockQty bpm with (nolock)
inner join Bas_PType bp with (nolock) on bpm.Pid=bp.Pid
inner join Bas_Goods g with (nolock) on bpm.GoodsID=g.GDsID
Left Join Bas_GoodsClass bg with (nolock) on g.GdsClassID = bg.GDsClassID
Left Join Bas_Supplier bs with (nolock) on g.SupID  = bs.SupBarCode
Left Join Bas_GoodsType d with (nolock) on bpm.goodsTypeID = d.goodsTypeID
Left join Bas_GoodsType bgty with (nolock) on bp.TypeID = bgty.typeID
left join Bas_GoodsType bgt with (nolock) on  bgty.GoodsTypeBasePID=bgt.goodsTypeID
LEFT JOIN Bas_CargoInfo bci WITH(NOLOCK) ON bpm.CargoID=bci.CargoID
LEFT JOIN Bas_CargoArea bca WITH(NOLOCK) ON bpm.CargoAreaID =bca.CargoAreaID
Left Join Wlt_Bill_1008 bi8 WITH(NOLOCK) on bp.BillID=bi8.BillID
",
			havingStr,
			"\r\n"
		};
            string sql = string.Concat(N);
            // paginationParameters supplies, by index, the paging where clause [0], the sort field
            // text [2], the count query [3] and the extra pager value [4]. They are read the same
            // way in all three report methods.
            string[] paginationParameters = SqlHelper.GetPaginationParameters(OriginatorBacknameobjectModel.strSqlPageElectronicLabel, SqlOrder.Descending);
            string s_sql = "";
            string t_sql_m = "";
            string s_sqlapp = "";
            Hashtable table = new Hashtable();
            // Either of the two export type keys takes the unpaged path: raw SQL, no count prefix,
            // the electronic-label search text and the fixed sort table. Every other type wraps
            // the SQL in a paging filter.
            if (BackupOwnFieldHelper.GetJudge("office", "Y").Equals(GetStockCargoAreaReportObject.GetType(back)) || BackupOwnFieldHelper.GetJudge("QG36:76:G", "Y").Equals(GetStockCargoAreaReportObject.GetType(back)))
            {
                s_sql = sql;
                t_sql_m = "";
                s_sqlapp = OriginatorBacknameobjectModel.strSqlSearchElectronicLabel;
                table = OriginatorBacknameobjectModel.strTableOrder;
            }
            else
            {
                s_sql = " select * from (" + sql + " ) as a where " + paginationParameters[0] + " ";
                t_sql_m = paginationParameters[3];
                s_sqlapp = OriginatorBacknameobjectModel.strSqlSearch;
                table = SqlHelper.SortFieldWhereTable(paginationParameters[2]);
            }
            // The request's GetString value is the connection or database name for the pager and
            // for the later queries.
            PagerBusinessParameters summarizeFieldNames = new PagerBusinessParameters(GetStockCargoAreaReportObject.GetString(back), s_sql, pageSize, pageIndex, paginationParameters[4]);
            summarizeFieldNames.SummarizeFieldNames = OriginatorBacknameobjectModel.strSelf;
            summarizeFieldNames.Sort = table;
            DataSet ds = PagerBusiness.GetPagerBusiness(summarizeFieldNames);
            SumQty = "0";
            SumTotal = "0";
            DataTable dt;
            int qt;
            // qt is the number of '@' characters in havingStr, and an empty havingStr counts as 1.
            // Example: a filter holding three '@' gives qt=3, so @parameter0 to @parameter2 are
            // bound. A non-empty filter with no '@' gives 0, and the query runs without
            // parameters.
            if (string.IsNullOrEmpty(havingStr))
            {
                qt = 1;
            }
            else
            {
                int dtlength = havingStr.Length;
                string newstr = havingStr.Replace("@", "");
                qt = dtlength - newstr.Length;
            }
            if(qt > 0)
            {
                DbParameterHelper dbp = new DbParameterHelper();
                for (int i = 0; i < qt; i++)
                {
                    // Every generated parameter gets the same value, the request's GetGoodsIds
                    // result.
                    dbp.Add("@parameter" + i, GetStockCargoAreaReportObject.GetGoodsIds(back));
                }
                var sqlparams = dbp.ToArray();
                // This runs the stored search text s_sqlapp, not s_sql; s_sql is used only by the
                // pager call above.
                dt = DbHelperSQL.ExecuteDataTable(GetStockCargoAreaReportObject.GetString(back), CommandType.Text, s_sqlapp, sqlparams);
            }
            else
            {
                dt = DbHelperSQL.ExecuteDataTable(GetStockCargoAreaReportObject.GetString(back), CommandType.Text, s_sqlapp);
            }
            // Totals are computed only when the row count exceeds DefaultsType.N_Piciyuliangleix.
            // Each sum is divided by DefaultsType.N_Dec_Default_46 and formatted with Str_Format4;
            // otherwise SumQty and SumTotal stay "0". The result table must have Qty_ and Total
            // columns for Compute to work.
            if (int.Parse(dt.Rows.Count.ToString()) > DefaultsType.N_Piciyuliangleix)
            {
                SumQty = Convert.ToDecimal(decimal.Parse(dt.Compute("Sum(Qty_)", "").ToString()) / DefaultsType.N_Dec_Default_46).ToString(DefaultsType.Str_Format4);
                SumTotal = Convert.ToDecimal(decimal.Parse(dt.Compute("Sum(Total)", "").ToString()) / DefaultsType.N_Dec_Default_46).ToString(DefaultsType.Str_Format4);
            }
            // In the paged branch this is the count query from paginationParameters[3], followed
            // by the same filter text.
            t_sql_m += havingStr;
            DataTable dtlength1 = DbHelperSQL.ExecuteDataTable(GetStockCargoAreaReportObject.GetString(back), CommandType.Text, t_sql_m);
            Dictionary<string, object> keyValues = new Dictionary<string, object>();
            // is_pager is true only when the request type is the string "0"; page number and size
            // are passed through from the request.
            keyValues.Add("is_pager", GetStockCargoAreaReportObject.GetType(back) == "0");
            keyValues.Add("ipagerno", GetStockCargoAreaReportObject.GetPageNo(back));
            keyValues.Add("ipagesize", GetStockCargoAreaReportObject.GetPageSize(back));
            // The pager DataSet, the count table and an empty table are merged with these keys
            // into the single returned DataTable.
            return DataTablesHelper.ConvertObjectToDataTable(ds, dtlength1, new DataTable(), keyValues);
        }

        public override DataTable GetStockKWTypeAreaReport(GetStockKWTypeAreaReport back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            string havingStr = "";

            // The goods-list condition does not depend on the request type here; either soft-code
            // check returning 1 adds it.
            if (AsposeExcelTools.SoftCodeIsNeedRestrainIssue(back._softCode) == 1 || AsposeExcelTools.SoftCodeIsNeedRecaudate(back._softCode) == 1)
            {
                havingStr = havingStr + " Gdsid in (" + Model.JsonClass.GetStockKWTypeAreaReport.GetGoods(back) + ") and ";
            }
            // Only the first three of the twenty slots are filled, and string.Concat treats the
            // null slots as empty. The condition limits cargoAreaID to areas whose WLT_EndDate
            // equals the encoded goods-type-style ID, with null encoded as empty.
            string[] array = new string[20];
            array[0] = " and cargoAreaID in (select CargoAreaID from Bas_CargoArea where WLT_EndDate =";
            array[1] = ClassLibraryMD.Common.SQLEncode(Model.JsonClass.GetStockKWTypeAreaReport.GetGoodsTypeStyleId(back) ?? "");
            array[2] = " ";
            string Where = string.Concat(array);
            // The inner select sums usable quantity (Qty1 minus Qty3, Qty7, Qty10, Qty2,
            // QtyBorad1) per goods, batch, type, area, location and space. havingStr is placed
            // just before that Group By. The outer query joins goods, class, type and area, then
            // adds Where after "where 1=1".
            string sql = @"select a.GoodsId,c.GdsName as GoodsName,a.GoodsUnit,Sum(UsableQty) as UsableQty from (
 select s.GoodsID,s.pid,cargoAreaID,cargoID,s.CargoSpaceID,GoodsTypeBasePID,goodsTypeName,GoodsTypeBarCode,Min(PDate) as PDate,Sum(Qty1-Qty3-Qty7-Qty10-Qty2-QtyBorad1) as UsableQty
,di.Unit as 'GoodsUnit' from Bas_PTypeStockQty as s with (nolock)
 inner join Bas_PType as p on s.Pid=p.Pid
 inner join Bas_Goods as g on s.GoodsID=g.GdsID
 left join Bas_GoodsType di on g.GdsTypeID=di.goodsTypeID
" + havingStr + $@"
 Group By s.GoodsID,p.PDate,GoodsTypeBasePID,goodsTypeName,GoodsTypeBarCode,s.pid,DI.Unit,s.cargoAreaID,s.cargoID,s.CargoSpaceID) as a
 Inner Join Bas_Goods as c with (nolock) on a.GoodsID=c.GdsID
 Left Join Bas_GoodsClass as b with (nolock) on c.GdsClassID=b.GDsClassID
 Left Join Bas_GoodsType as d with (nolock) on c.GdsTypeID=d.goodsTypeID
 Left Join Bas_CargoArea as e with (nolock) on a.CargoAreaID=e.CargoAreaID
 where 1=1 " + Where + " ";
            string[] paginationParameters = SqlHelper.GetPaginationParameters(OriginatorBacknameobjectModel.strSqlPageElectronicLabel, SqlOrder.Descending);
            string s_sql = "";
            string t_sql_m = "";
            string s_sqlapp = "";
            Hashtable hashtable = new Hashtable();
            // Only the "office" key takes the unpaged path here. Both paths group the final rows
            // per goods ID, goods name and unit, so each goods item appears once per unit.
            if (BackupOwnFieldHelper.GetJudge("office", "Y").Equals(Model.JsonClass.GetStockKWTypeAreaReport.GetType(back)))
            {
                s_sql = sql + " Group By a.GoodsId,c.GdsName,a.GoodsUnit";
                s_sqlapp = OriginatorBacknameobjectModel.strSqlSearchElectronicLabel;
                hashtable = OriginatorBacknameobjectModel.strTableOrder;
            }
            else
            {
                s_sql = " select * from (" + sql + " Group By a.GoodsId,c.GdsName,a.GoodsUnit) as a where " + paginationParameters[0] + " ";
                t_sql_m = paginationParameters[3];
                s_sqlapp = OriginatorBacknameobjectModel.strSqlSearch;
                hashtable = SqlHelper.SortFieldWhereTable(paginationParameters[2]);
            }
            PagerBusinessParameters summarizeFieldNames = new PagerBusinessParameters(Model.JsonClass.GetStockKWTypeAreaReport.GetString(back), s_sql, pageSize, pageIndex, paginationParameters[4]);
            summarizeFieldNames.SummarizeFieldNames = OriginatorBacknameobjectModel.strSelf;
            summarizeFieldNames.Sort = hashtable;
            DataSet pagerBusiness = PagerBusiness.GetPagerBusiness(summarizeFieldNames);
            SumQty = "0";
            SumTotal = "0";
            DataTable dt;
            int qt;
            // Same parameter count rule as in GetStockCargoAreaReport: the number of '@' in
            // havingStr, or 1 when it is empty.
            if (string.IsNullOrEmpty(havingStr))
            {
                qt = 1;
            }
            else
            {
                int dtlength = havingStr.Length;
                string newstr = havingStr.Replace("@", "");
                qt = dtlength - newstr.Length;
            }
            if (qt > 0)
            {
                DbParameterHelper dbp = new DbParameterHelper();
                for (int i = 0; i < qt; i++)
                {
                    dbp.Add("@parameter" + i, Model.JsonClass.GetStockKWTypeAreaReport.GetGoodsIds(back));
                }
                var patatmeters = dbp.ToArray();
                dt = DbHelperSQL.ExecuteDataTable(Model.JsonClass.GetStockKWTypeAreaReport.GetString(back), CommandType.Text, s_sqlapp, patatmeters);
            }
            else
            {
                dt = DbHelperSQL.ExecuteDataTable(Model.JsonClass.GetStockKWTypeAreaReport.GetString(back), CommandType.Text, s_sqlapp);
            }
            // Totals follow the same rule as in the other reports: computed only above the
            // row-count threshold, otherwise left as "0".
            if (int.Parse(dt.Rows.Count.ToString()) > DefaultsType.N_Piciyuliangleix)
            {
                SumQty = Convert.ToDecimal(decimal.Parse(dt.Compute("Sum(Qty_)", "").ToString()) / DefaultsType.N_Dec_Default_46).ToString(DefaultsType.Str_Format4);
                SumTotal = Convert.ToDecimal(decimal.Parse(dt.Compute("Sum(Total)", "").ToString()) / DefaultsType.N_Dec_Default_46).ToString(DefaultsType.Str_Format4);
            }
            t_sql_m += havingStr;
            DataTable pagerBusiness2 = DbHelperSQL.ExecuteDataTable(Model.JsonClass.GetStockKWTypeAreaReport.GetString(back), CommandType.Text, t_sql_m);
            Dictionary<string, object> keyValues = new Dictionary<string, object>();
            keyValues.Add("is_pager", Model.JsonClass.GetStockKWTypeAreaReport.GetType(back) == "0");
            keyValues.Add("ipagerno", Model.JsonClass.GetStockKWTypeAreaReport.GetPageNo(back));
            keyValues.Add("ipagesize", Model.JsonClass.GetStockKWTypeAreaReport.GetPageSize(back));
            return DataTablesHelper.ConvertObjectToDataTable(pagerBusiness, pagerBusiness2, new DataTable(), keyValues);
        }

        public override DataTable GetCargoPTypeReport(GetCargoPTypeReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            string havingStr = "";
            // Under the "office" key this adds the goods list when either soft-code check returns
            // 1, plus the GType-based conditions.
            if (BackupOwnFieldHelper.GetJudge("office", "Y").Equals(GetCargoPTypeReportObject.GetType(back)))
            {
                if (AsposeExcelTools.SoftCodeIsNeedRestrainIssue(back._softCode) == 1 || AsposeExcelTools.SoftCodeIsNeedRecaudate(back._softCode) == 1)
                {
                    havingStr = havingStr + " Gdsid in (" + GetCargoPTypeReportObject.GetGoods(back) + ") and ";
                }
                if (back.GType.Equals("1"))
                {
                    havingStr += " (Qty1> QtyBorad1 or Qty3 >0 or Qty2>0 or Qty7 >0 or Qty10 >0) and ";
                }
                else if (back.GType.Equals("2"))
                {
                    havingStr += " LastCheckDate <= " + ClassLibraryMD.Common.SQLEncode(back.GFirstDate ?? "") + " and ";
                }
            }
            // These conditions apply for every request type. For an "office" request with GType
            // "2", the LastCheckDate condition is therefore appended twice; with GType "1", both
            // the quantity check and QtyDisplay > 0 are added.
            if (back.GType.Equals("1"))
            {
                havingStr += " QtyDisplay >0 and ";
            }
            else if (back.GType.Equals("2"))
            {
                havingStr += " LastCheckDate <= " + ClassLibraryMD.Common.SQLEncode(back.GFirstDate ?? "") + " and ";
            }
            // Lists stock rows with QtyStock above 0 (null counts as 0), joined to product, goods,
            // class, supplier, goods types, location, area and the outbound stock view. QtyDisplay
            // and Qty_ use the same board-count conversion as GetStockCargoAreaReport, but divide
            // with "*1/" instead of a decimal multiplier. havingStr follows the base condition
            // directly.
            string X = @" select bpm.PID,a.CargoID,a.CargoCode,bca.CargoAreaID,bca.CargoAreaCode,bca.CargoAreaName,bg.GoodsID as GoodsClassID,bg.GDsClass as GoodsClass,bs.SupID,bs.SupName,bs.SupAllName,d.GoodsTypeBasiID as GoodsTypeBasePID,d.goodsTypeName as GoodsTypeName,g.BarCode,g.GDsName as goodsName,g.GDsCode as goodsCode,ISNULL(bp.GSpec,g.GDsSpec) as Specification,ISNULL(d.GoodsTypeBarCode,d.typeCode) as TypeCode,stuff(stuff(convert(varchar(8),bp.PDate,112),5,0,'-'),8,0,'-') as PDate,bp.CPlace,d.Unit as GoodsUnit,ISNULL(bgty.GoodsTypeBarCode,bgty.typeCode) as GoodsTypeBaseCode,bgt.goodsTypeName as GoodsTypeBaseName,ISNULL(convert(decimal(18,2),bgt.Width*bgt.[Long]*bgt.High),0) as Capacity,CONVERT(decimal(18,2),(a.Qty1-a.QtyBorad1)+a.Qty3*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.Qty7*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.Qty2*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.Qty10*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.QtyBorad1*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END) as QtyDisplay
,((CONVERT(decimal(18,2),(a.Qty1-a.QtyBorad1)+a.Qty3*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.Qty7*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.Qty2*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.Qty10*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END+a.QtyBorad1*1/CASE WHEN d.typeId IN (select typeID from Bas_GoodsType where width<>1 and long<>1 and altitude<>1 ) THEN 1 ELSE d.boardNumLong*d.boardNumWidth END)*Capacity))as Qty_,PType.WHCode,bgty.GoodsAreaName
from Bas_PTypeStockQty bpm with (nolock)
inner join Bas_PType bp with (nolock) on bpm.Pid=bp.Pid
inner join Bas_Goods g with (nolock) on bpm.GoodsID=g.GDsID
Left Join Bas_GoodsClass bg with (nolock) on g.GdsClassID = bg.GDsClassID
Left Join Bas_Supplier bs with (nolock) on g.SupID  = bs.SupBarCode
Left Join Bas_GoodsType d with (nolock) on bpm.goodsTypeID = d.goodsTypeID
Left join Bas_GoodsType bgty with (nolock) on bp.TypeID = bgty.typeID
left join Bas_GoodsType bgt with (nolock) on  bgty.GoodsTypeBasePID=bgt.goodsTypeID
left join Bas_CargoInfo a on a.CargoID=bpm.CargoID
left join Bas_CargoArea bca on bca.CargoAreaID=bpm.CargoAreaID
LEFT JOIN Vm_Bas_PTypeStock_OutCame PType ON PType.PID=bpm.PID
where ISNULL(bpm.QtyStock,0) > 0 " + havingStr + "\r\n\t\t";
            string[] paginationParameters = SqlHelper.GetPaginationParameters(OriginatorBacknameobjectModel.strSqlPageElectronicLabel, SqlOrder.Descending);
            string s_sql = "";
            string t_sql_m = "";
            string s_sqlapp = "";
            Hashtable hashtable = new Hashtable();
            // The unpaged "office" path orders rows by location code and then goods name; the
            // paged path relies on the sort table instead.
            if (BackupOwnFieldHelper.GetJudge("office", "Y").Equals(GetCargoPTypeReportObject.GetType(back)))
            {
                s_sql = X + " Order By a.CargoCode,g.GDsName ";
                s_sqlapp = OriginatorBacknameobjectModel.strSqlSearchElectronicLabel;
                hashtable = OriginatorBacknameobjectModel.strTableOrder;
            }
            else
            {
                s_sql = " select * from ( " + X + ") as a where " + paginationParameters[0] + " ";
                t_sql_m = paginationParameters[3];
                s_sqlapp = OriginatorBacknameobjectModel.strSqlSearch;
                hashtable = SqlHelper.SortFieldWhereTable(paginationParameters[2]);
            }
            PagerBusinessParameters summarizeFieldNames = new PagerBusinessParameters(GetCargoPTypeReportObject.GetString(back), s_sql, pageSize, pageIndex, paginationParameters[4]);
            summarizeFieldNames.SummarizeFieldNames = OriginatorBacknameobjectModel.strSelf;
            summarizeFieldNames.Sort = hashtable;
            DataSet pagerBusiness = PagerBusiness.GetPagerBusiness(summarizeFieldNames);
            SumQty = "0";
            SumTotal = "0";
            DataTable dt;
            int qt;
            // Parameter count: '@' characters in havingStr, or 1 when the filter is empty; every
            // parameter is bound to GetGoodsIds(back).
            if (string.IsNullOrEmpty(havingStr))
            {
                qt = 1;
            }
            else
            {
                int dtlength = havingStr.Length;
                string newstr = havingStr.Replace("@", "");
                qt = dtlength - newstr.Length;
            }
            if (qt > 0)
            {
                DbParameterHelper dbp = new DbParameterHelper();
                for (int i = 0; i < qt; i++)
                {
                    dbp.Add("@parameter" + i, GetCargoPTypeReportObject.GetGoodsIds(back));
                }
                var patatmeters = dbp.ToArray();
                dt = DbHelperSQL.ExecuteDataTable(GetCargoPTypeReportObject.GetString(back), CommandType.Text, s_sqlapp, patatmeters);
            }
            else
            {
                dt = DbHelperSQL.ExecuteDataTable(GetCargoPTypeReportObject.GetString(back), CommandType.Text, s_sqlapp);
            }
            // Qty_ and Total totals are scaled and formatted only when the row count exceeds the
            // threshold.
            if (int.Parse(dt.Rows.Count.ToString()) > DefaultsType.N_Piciyuliangleix)
            {
                SumQty = Convert.ToDecimal(decimal.Parse(dt.Compute("Sum(Qty_)", "").ToString()) / DefaultsType.N_Dec_Default_46).ToString(DefaultsType.Str_Format4);
                SumTotal = Convert.ToDecimal(decimal.Parse(dt.Compute("Sum(Total)", "").ToString()) / DefaultsType.N_Dec_Default_46).ToString(DefaultsType.Str_Format4);
            }
            t_sql_m += havingStr;
            DataTable dt2 = DbHelperSQL.ExecuteDataTable(GetCargoPTypeReportObject.GetString(back), CommandType.Text, t_sql_m);
            Dictionary<string, object> keyValues = new Dictionary<string, object>();
            keyValues.Add("is_pager", GetCargoPTypeReportObject.GetType(back) == "0");
            keyValues.Add("ipagerno", GetCargoPTypeReportObject.GetPageNo(back));
            keyValues.Add("ipagesize", GetCargoPTypeReportObject.GetPageSize(back));
            return DataTablesHelper.ConvertObjectToDataTable(pagerBusiness, dt2, new DataTable(), keyValues);
        }

        /// <summary>
        /// Picks one of two stored SQL templates from the request type and fills it with the
        /// request IDs and a where clause built by Family_12_8.Generatewhereaccordingtotiaojian.
        /// </summary>
        public override DataTable GetOrderCallBodyList(GetOrderCallBodyList json)
        {
            string sql = "";
            DataTable dt = new DataTable();
            string Where = Family_12_8.Generatewhereaccordingtotiaojian(Model.JsonClass.GetOrderCallBodyList.GetType(json), Model.JsonClass.GetOrderCallBodyList.GetActivityId(json));
            // Defaults.Type_ColorTier uses the two-slot template. Every other type uses the
            // check-list template, which also takes a third value.
            if (Model.JsonClass.GetOrderCallBodyList.GetType(json).Equals(Defaults.Type_ColorTier))
            {
                sql = string.Format(PageHelper.N_ISOrderCallBodyList, Model.JsonClass.GetOrderCallBodyList.GetIds(json), Where);
            }
            else
            {
                string supnumber = "";
                // supnumber is filled by Regex_Defaults_number only for
                // Defaults.Type_ErgodicDeletion; for the other types the third slot gets an empty
                // string.
                if (Model.JsonClass.GetOrderCallBodyList.GetType(json).Equals(Defaults.Type_ErgodicDeletion))
                {
                    supnumber = Regex_Defaults_number(Model.JsonClass.GetOrderCallBodyList.GetType(json), Model.JsonClass.GetOrderCallBodyList.GetActivityId(json));
                }
                sql = string.Format(PageHelper.N_ISOrderCallBodyListCheckList, Model.JsonClass.GetOrderCallBodyList.GetIds(json), Where, supnumber);
            }
            // The activity ID is the database name.
            dt = DbHelperSQL.ExecuteDataTable(Model.JsonClass.GetOrderCallBodyList.GetActivityId(json), CommandType.Text, sql);
            return dt;
        }

        /// <summary>
        /// 返回当前货位占商品的的库存数据
        /// </summary>
        /// <param name="model">条件</param>
        /// <returns>返回二维表</returns>
        public override DataTable GetPTypeStockCargoQty(GetPTypeStockCargoQtyObject model)
        {
            // Conditions are added in a fixed order: cargo code between strSqlCargoCode and
            // strSqlKuohao, then the free filter after strSqlAnd, then goods code between
            // strSqlGoodsCode and strSqlKuohao. Empty values add nothing.
            string Where = "";
            if (!string.IsNullOrEmpty(GetPTypeStockCargoQtyObject.GetCargoCode(model)))
            {
                Where = Where + OriginatorBacknameobjectModel.strSqlCargoCode + GetPTypeStockCargoQtyObject.GetCargoCode(model) + OriginatorBacknameobjectModel.strSqlKuohao;
            }
            if (!string.IsNullOrEmpty(GetPTypeStockCargoQtyObject.GetWhere(model)))
            {
                Where = Where + OriginatorBacknameobjectModel.strSqlAnd + GetPTypeStockCargoQtyObject.GetWhere(model);
            }
            if (!string.IsNullOrEmpty(GetPTypeStockCargoQtyObject.GetGoodsCode(model)))
            {
                Where = Where + OriginatorBacknameobjectModel.strSqlGoodsCode + GetPTypeStockCargoQtyObject.GetGoodsCode(model) + OriginatorBacknameobjectModel.strSqlKuohao;
            }
            // Selects the listed columns from the text returned by
            // PageHelper.GetStockCargoHaveSql. That text is built from the bill ID, the Where text
            // and three ParametersHelper values, and follows the opening "from(".
            string sql = " Select PID,BarCode,GoodsID,GDsName as goodsName,GDsCode as goodsCode,GoodsTypeName,GoodsTypeID,Specification,UnitWeight,GoodsUnit from(\r\n" + PageHelper.GetStockCargoHaveSql(GetPTypeStockCargoQtyObject.GetBillID(model), Where, ParametersHelper.Getbhong(), ParametersHelper.GetbhOngg(), ParametersHelper.GetSubjectGoodsType()) + "\r\n";
            // The database name comes from Family_12_8.OaGetDatalogicuser applied to the request's
            // GetString value.
            DataTable dt = DbHelperSQL.ExecuteDataTable(Family_12_8.OaGetDatalogicuser(GetPTypeStockCargoQtyObject.GetString(model)), CommandType.Text, sql);
            return dt;
        }

        /// <summary>
        /// 返回非0库区数据
        /// </summary>
        /// <returns></returns>
        public override DataTable GetStockHasQtyCargoList(GetStockHasQtyCargoList model)
        {
            // Each optional filter adds a subquery condition and its matching SqlParameter
            // together, so every placeholder in Where has exactly one parameter. With no filters,
            // the list is empty and Where adds nothing.
            string Where = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            if (!string.IsNullOrEmpty(Model.JsonClass.GetStockHasQtyCargoList.GetCargoAreaName(model)))
            {
                Where = Where + " and (Select CargoAreaName From Bas_CargoArea Where CargoAreaID=Bas_PTypeStockQty.CargoAreaID)=@CargoAreaName ";
                parameters.Add(new SqlParameter("@CargoAreaName", Model.JsonClass.GetStockHasQtyCargoList.GetCargoAreaName(model)));
            }
            if (!string.IsNullOrEmpty(Model.JsonClass.GetStockHasQtyCargoList.GetCargoAreaCode(model)))
            {
                Where = Where + " and (Select CargoAreaCode From Bas_CargoArea Where CargoAreaID=Bas_PTypeStockQty.CargoAreaID)=@CargoAreaCode ";
                parameters.Add(new SqlParameter("@CargoAreaCode", Model.JsonClass.GetStockHasQtyCargoList.GetCargoAreaCode(model)));
            }
            if (!string.IsNullOrEmpty(Model.JsonClass.GetStockHasQtyCargoList.GetCargoName(model)))
            {
                Where = Where + " and (Select CargoName From Bas_CargoInfo Where CargoID=Bas_PTypeStockQty.CargoID)=@CargoName ";
                parameters.Add(new SqlParameter("@CargoName", Model.JsonClass.GetStockHasQtyCargoList.GetCargoName(model)));
            }
            if (!string.IsNullOrEmpty(Model.JsonClass.GetStockHasQtyCargoList.GetCargoCode(model)))
            {
                Where = Where + " and (Select CargoCode From Bas_CargoInfo Where CargoID=Bas_PTypeStockQty.CargoID)=@CargoCode ";
                parameters.Add(new SqlParameter("@CargoCode", Model.JsonClass.GetStockHasQtyCargoList.GetCargoCode(model)));
            }
            string sql = "";
            // An empty type or "1" selects the detail base query; any other value selects the
            // cargo-list base query. Both get the same Where text and the request's ordering.
            if (string.IsNullOrEmpty(Model.JsonClass.GetStockHasQtyCargoList.GetType(model)) || Model.JsonClass.GetStockHasQtyCargoList.GetType(model).Equals("1"))
            {
                sql = PageHelper.GetStockHasQtyDetailWhereSql(InOrOutHelper.GetStockHasQtyDetailWhereSql(), Where, Model.JsonClass.GetStockHasQtyCargoList.GetOderBy(model));
            }
            else
            {
                sql = PageHelper.GetStockHasQtyDetailWhereSql(InOrOutHelper.GetStockHasQtyCargoListSql(), Where, Model.JsonClass.GetStockHasQtyCargoList.GetOderBy(model));
            }
            // Runs with the collected parameters on the database named by the activity ID.
            DataTable dt = DbHelperSQL.ExecuteDataTable(Model.JsonClass.GetStockHasQtyCargoList.GetActivityId(model), CommandType.Text, sql, parameters.ToArray());
            return dt;
        }

        /// <summary>
        /// 根据单据磨具条码返回磨具信息
        /// </summary>
        /// <param name="back">条件</param>
        /// <returns>二维表</returns>
        public override DataTable BillBodyPTypeCheckSerial(BillBodyPTypeCheckSerialObject back)
        {
            // Joins the request's barcodes with PageHelper.QueryConcatenationIn and a comma
            // separator, trims the tail, then assembles one SQL text from stored fragments
            // according to the type and flag fields.
            string havingStr = string.Empty;
            string BarCode = string.Empty;
            IEnumerator<string> enumerator = BillBodyPTypeCheckSerialObject.GetBarCode(back).GetEnumerator();
            {
                // Each barcode is added in order to the growing list; an empty sequence leaves
                // BarCode empty.
                while (enumerator.MoveNext())
                {
                    string returnstring = enumerator.Current;
                    BarCode = PageHelper.QueryConcatenationIn(BarCode, returnstring, OriginatorBacknameobjectModel.strSqlComma);
                }
            }
            string key = BarCode;
            // The trim set is the characters of strChar_Strindex, with the slot at index
            // Type_ApiDataFill_Falsehood replaced by the same-index character of
            // ParametersHelper.N_52. TrimEnd removes any run of those characters from the end of
            // the joined list.
            char[] bq = OriginatorBacknameobjectModel.strChar_Strindex.ToCharArray();
            bq[Defaults.Type_ApiDataFill_Falsehood] = ParametersHelper.N_52.ToCharArray()[Defaults.Type_ApiDataFill_Falsehood];
            BarCode = key.TrimEnd(bq);
            havingStr = string.Empty;
            // The two type checks below are separate ifs. Each sets havingStr to a union fragment;
            // they differ only in the leading value, Type_Speed_1 or Type_TypeLogErrorCode.
            if (BillBodyPTypeCheckSerialObject.GetType(back).Equals(Defaults.Type_ApiDataFill_Truth))
            {
                havingStr = OriginatorBacknameobjectModel.strSqlUnion + Defaults.Type_Speed_1.ToString() + OriginatorBacknameobjectModel.strSqlComma + OriginatorBacknameobjectModel.strSqlBillDetailPTypeIsSerial_2 + Defaults.Type_Observed.ToString() + OriginatorBacknameobjectModel.strSqlComma + OriginatorBacknameobjectModel.strSqlBillDetailCount + Defaults.Type_WayBillStatus.ToString() + OriginatorBacknameobjectModel.strSqlComma;
            }
            if (BillBodyPTypeCheckSerialObject.GetType(back).Equals(Defaults.Type_Deptid))
            {
                havingStr = OriginatorBacknameobjectModel.strSqlUnion + Defaults.Type_TypeLogErrorCode.ToString() + OriginatorBacknameobjectModel.strSqlComma + OriginatorBacknameobjectModel.strSqlBillDetailPTypeIsSerial_2 + Defaults.Type_Observed.ToString() + OriginatorBacknameobjectModel.strSqlComma + OriginatorBacknameobjectModel.strSqlBillDetailCount + Defaults.Type_WayBillStatus.ToString() + OriginatorBacknameobjectModel.strSqlComma;
            }
            // The following checks append optional fragments in a fixed order: top, sum, then the
            // column fragments for each flag equal to Type_ApiDataFill_Truth.
            if (BillBodyPTypeCheckSerialObject.GetWhereCustom(back) == Defaults.Type_OrderWidthoffset)
            {
                havingStr += OriginatorBacknameobjectModel.strSqlTop;
            }
            if (BillBodyPTypeCheckSerialObject.GetType(back).Equals(Defaults.Type_Cache))
            {
                havingStr += OriginatorBacknameobjectModel.strSqlSum;
            }
            if (BillBodyPTypeCheckSerialObject.GetBillDetailSerialLength(back).Equals(Defaults.Type_ApiDataFill_Truth))
            {
                havingStr += OriginatorBacknameobjectModel.strSqlA2A3;
            }
            if (BillBodyPTypeCheckSerialObject.GetBillDetailSerial(back).Equals(Defaults.Type_ApiDataFill_Truth))
            {
                havingStr += OriginatorBacknameobjectModel.strSqlGoodsId;
            }
            if (BillBodyPTypeCheckSerialObject.GetBillDetailGoodsMxmcJshjzfdw(back).Equals(Defaults.Type_ApiDataFill_Truth))
            {
                havingStr += OriginatorBacknameobjectModel.strSqlA2A8;
            }
            if (BillBodyPTypeCheckSerialObject.GetBillDetailGoodsMxmcZfdj(back).Equals(Defaults.Type_ApiDataFill_Truth))
            {
                havingStr += OriginatorBacknameobjectModel.strSqlA2A10;
            }
            if (BillBodyPTypeCheckSerialObject.GetBillDetailGoodsMxmcZcdjsj(back).Equals(Defaults.Type_ApiDataFill_Truth))
            {
                havingStr += OriginatorBacknameobjectModel.strSqlA2A11;
            }
            string Where = "";
            if (!BillBodyPTypeCheckSerialObject.GetWhereCustom(back).Equals(Defaults.Type_ApiDataFill_Deferred) && BillBodyPTypeCheckSerialObject.GetType(back).Equals(Defaults.Type_WayBillStatus))
            {
                Where = OriginatorBacknameobjectModel.strSqlTop + BillBodyPTypeCheckSerialObject.GetWhereCustom(back).ToString();
            }
            string sql = "";
            // Only the Truth and Deptid types assign sql. Both join the catalog prefix, havingStr,
            // the trimmed barcode list, a type-specific value and the bill ID.
            if (BillBodyPTypeCheckSerialObject.GetType(back).Equals(Defaults.Type_ApiDataFill_Truth))
            {
                sql = OriginatorBacknameobjectModel.strSqlCatalogText + Defaults.Type_ApiDataFill_Truth.ToString() + OriginatorBacknameobjectModel.strSqlABC + Defaults.Type_Observed.ToString() + OriginatorBacknameobjectModel.strSqlA4 + havingStr + OriginatorBacknameobjectModel.strSqlA7 + BarCode + OriginatorBacknameobjectModel.strSqlABC + Defaults.Type_Speed_1.ToString() + OriginatorBacknameobjectModel.strSqlA5 + BillBodyPTypeCheckSerialObject.GetBillId(back).ToString();
            }
            if (BillBodyPTypeCheckSerialObject.GetType(back).Equals(Defaults.Type_Deptid))
            {
                sql = OriginatorBacknameobjectModel.strSqlCatalogText + Defaults.Type_ApiDataFill_Truth.ToString() + OriginatorBacknameobjectModel.strSqlABC + Defaults.Type_Observed.ToString() + OriginatorBacknameobjectModel.strSqlA4 + havingStr + OriginatorBacknameobjectModel.strSqlA7 + BarCode + OriginatorBacknameobjectModel.strSqlABC + Defaults.Type_TypeLogErrorCode.ToString() + OriginatorBacknameobjectModel.strSqlA5 + BillBodyPTypeCheckSerialObject.GetBillId(back).ToString();
            }
            // The database name comes from Family_12_8.OaGetDatalogicuser applied to the request's
            // GetString value.
            DataTable dt = DbHelperSQL.ExecuteDataTable(Family_12_8.OaGetDatalogicuser(BillBodyPTypeCheckSerialObject.GetString(back)), CommandType.Text, sql);
            return dt;
        }

        /// <summary>
        /// 根据单据条码返回单据头
        /// </summary>
        /// <param name="m">条件</param>
        /// <returns>二维表</returns>
        public override DataTable BillHeadGetPTypeBySerial(BillHeadGetPTypeBySerialRootObject m)
        {
            // The whole SQL text is built from stored fragments picked by the detail type. Truth
            // appends six fragments and Deptid appends five, two of them different; any other
            // value leaves the text empty.
            StringBuilder havingStr = new StringBuilder();
            if (m._BillDetailPTypeType.Equals(Defaults.Type_ApiDataFill_Truth))
            {
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingXcbh);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingJg);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingIicklz);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHaxingFqitfzzf);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingIicmqtcdxcpx);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingIkwmczmmcc);
            }
            else if (m._BillDetailPTypeType.Equals(Defaults.Type_Deptid))
            {
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingXcbh);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingPf);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingIicklz);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingHwh);
                havingStr.Append(OriginatorBacknameobjectModel.strSqlHavingIicmqtcdxcpx);
            }
            // Binds the bill barcode and the product barcode under the parameter names stored on
            // OriginatorBacknameobjectModel; the values come from InOrOutHelper and
            // UnitWeightHelper.
            SqlParameter[] parms = {
				new SqlParameter(OriginatorBacknameobjectModel.strSqlParamsBillBarCode, InOrOutHelper.Unitweightdispatcher(m)) ,
				new SqlParameter(OriginatorBacknameobjectModel.strSqlParamsPTypeBarCode, UnitWeightHelper.PTypeBarCode(m))
			};
            // The activity ID is the database name.
            DataTable dt = DbHelperSQL.ExecuteDataTable(BillHeadGetPTypeBySerialRootObject.GetActivityId(m), CommandType.Text, havingStr.ToString(), parms);
            return dt;
        }

        public DataTable Wlt_cusptype_bysalman_have(string DbName, string typeid)
        {
            var sql = @"SELECT DISTINCT Bp.PID,Bp.GDsID,Bp.PBarCode
		,Bp.PDate,Bp.CPlace,Bp.enddate,Bp.GSpec
		,bs.SupID,bs.SupCode,bs.SupBarCode,bs.CustomerLevel,bs.CreditLine,bs.SupAllName,bs.SupName 
		,gt.typeCode,gt.goodsTypeName,gt.goodsTypeStyleID
		,bsc.CusID
	FROM
	Bas_PTYpe Bp WITH (NOLOCK)
	LEFT JOIN Bas_Goodstype gt WITH (NOLOCK) on gt.goodsTypeID = bp.typeID
	left join  (select * from Bas_WLT_Supplier_Goods where 1=1 ) gs on gs.GdsID=bp.GDsID
	LEFT JOIN Bas_Supplier AS bs WITH (NOLOCK) on bs.SupID = gs.SupID
	LEFT JOIN Bas_Sz_CusGoodsOrder AS bsc WITH (NOLOCK) ON bsc.GDsID = bp.GDsID
where bp.GDsID = gs.GdsID and gs.SupID = gs.SupID and bsc.CusID = @CusID";
            // A null typeid is bound as an empty string, so the parameter always has a value.
            SqlParameter[] sqlParameters = {
                new SqlParameter("@CusID", typeid ?? string.Empty)
            };
            var dt = DbHelperSQL.ExecuteDataTable(DbName, CommandType.Text, sql, sqlParameters);
            return dt;
        }
        /// <summary>
        /// 返回具体计量器具使用日志信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetStockBarcodeUseLog(MeasuringInstrumentsParamsObject model)
        {
            // The barcode parameter value comes from GetObject reading the model's "Barcode"
            // entry.
            SqlParameter[] sqlParameters = {
                new SqlParameter("@Barcode",GetObject(model,"Barcode"))
            };
            // Both joins are inner joins, so usage log rows without a matching department or stock
            // barcode are not returned. The date and note columns are renamed WLT_LocalTime and
            // WLT_Note.
            string sqlapp = @" select 
                dp.DptName,hh.Barcode,bs.EmpCode,bs.UseDateCustom as WLT_LocalTime,bs.EmpName,bs.UseNote As WLT_Note  
                from Bas_Sz_StockBarcodeUsageLog bs 
                inner join Bas_Department dp on bs.DeptID=dp.DeptID
                inner join Bas_Sz_StockBarcode hh on bs.StockBarcodeID=hh.StockBarcodeID where hh.Barcode=@Barcode";
            // The database name here is the fixed PageHelper.N_Strdsgzokpublica5 value, not one
            // taken from the model; the rows go through the one-argument ConvertObjectToDataTable
            // before being returned.
            DataTable dt = DbHelperSQL.ExecuteDataTable(PageHelper.N_Strdsgzokpublica5, CommandType.Text, sqlapp, sqlParameters);
            return DataTablesHelper.ConvertObjectToDataTable(dt);
        }

    }
}
