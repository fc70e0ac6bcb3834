/*
 * Builds T-SQL text for customer visits and for car-load bills, runs it through SqlHelper against
 * the database named by DBName, and returns the first result table. Every caller-supplied string
 * has each single quote doubled before it is spliced into a literal. Bill type "28" or "Belrator"
 * selects the split sales-contract tables, and any other value selects the plain ones.
 * GetBelratorCarLoadBillTypeID reports "28" or "4005" through BillTypeID, which matches the "28"
 * test in InsertIntoCLSBS and GetCarLoadLode. InsertIntoCLSBS only returns its insert statement,
 * so the caller must execute it.
 */
using System;
using System.Data;
namespace DBUtility.WEBEditionName{

	 internal partial class ERPA8Top_98_3:BaseWEBEditionName 
	{
		
        /// <summary>
        /// 获取客户拜访数据
        /// </summary>
        /// <param name="searchData">客户编码、客户电话</param>
        /// <param name="cusData">客户名称</param>
        /// <param name="areaData">客户地区</param>
        /// <param name="levelData">客户级别</param>
        /// <param name="visitPersonData">客户负责人</param>
        /// <param name="stateData">1：今日未拜访  2：今日已拜访</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>

        public override DataTable GetCustomerVisitData(string searchData, string cusData, string areaData, string levelData, string visitPersonData, string stateData, int page, int pageSize, ref int count, string DBName, ref DataTable dataTable, string loginid, string SysType)
        {
            // A null search text becomes an empty string. It is only applied when stateData is
            // neither empty nor "0".
            string safeSearch = (searchData ?? "").Replace("'", "''");
            string dataWhere = "";
            // Each optional filter adds an "and" clause only when its value is non-empty. The
            // customer name is a substring match on Remark, while area and level must match
            // exactly.
            dataWhere += (!string.IsNullOrEmpty(cusData) ? " and c.Remark LIKE '%" + cusData.Replace("'", "''") + "%'" : "");
            dataWhere += (!string.IsNullOrEmpty(areaData) ? " and c.ProvinceName ='" + areaData.Replace("'", "''") + "'" : "");
            dataWhere += (!string.IsNullOrEmpty(levelData) ? " and c.C_Level ='" + levelData.Replace("'", "''") + "'" : "");
            // An explicit visit person limits results to that one rep. Otherwise the rep list
            // comes from the v_userauth lookup below.
            if ((string.IsNullOrEmpty(visitPersonData) ? 0 : 1) == 1)
            {
                dataWhere += " and c.S_Rep ='" + visitPersonData.Replace("'", "''") + "'";
            }
            else
            {
                string condition = "";
                // In 车易达 mode the rep list is every authorised user whose S_Rep is also authorised
                // in the dorvaniaSystem database. Otherwise it is narrowed to the current loginid.
                if (SysType.StylesEqual("车易达"))
                {
                    condition = "select userid from v_userauth (nolock) where ObjectType = 1  and  Auth_ID=1104  and YN=1  and BusinessType='车易达' and S_Rep in (Select UserID from [dorvaniaSystem]..v_userauth (nolock) where ObjectType=1  and  Auth_ID='1104' and YN=1 )";
                }
                else
                {
                    // Outside 車易达 mode the lookup uses the same authorisation test, narrowed to
                    // the caller's loginid after its quotes are doubled.
                    condition = string.Format("select userid from v_userauth (nolock) where ObjectType = 1  and  Auth_ID=1104  and YN=1  and BusinessType='车易达' and loginid='{0}'", (loginid ?? "").Replace("'", "''"));
                }
                // The returned userid values are spliced into the IN list unquoted and are not
                // escaped.
                DataTable dt = SqlHelper.ReturnDataSet(DBName, condition).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dataWhere += " and c.s_rep in (";
                    // The last row closes the list and the others add a comma. For example,
                    // userids 5 and 7 give " and c.s_rep in (5,7) ".
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == dt.Rows.Count - 1)
                        {
                            dataWhere += dt.Rows[i]["userid"] + ") ";
                        }
                        else
                        {
                            dataWhere += dt.Rows[i]["userid"] + ",";
                        }
                    }
                }
                else
                {
                    // When no authorised rep is found, this always-false clause makes the count
                    // zero and both result tables empty.
                    dataWhere += " and 1<>1 ";
                }
            }

            if (!string.IsNullOrEmpty(stateData))
            {
                // A stateData of "0" skips both the search-text filter and the visit filter. Any
                // other non-empty value applies the CusNo/Tel substring search.
                if (stateData != "0")
                {
                    dataWhere += string.Format(" and (c.CusNo like '%{0}%' or c.Tel like '%{0}%') ", safeSearch);
                    if (stateData.StylesEqual("1"))
                    {
                        // "1" keeps customers with no FlowState=1 visit whose VisitTime to
                        // EndVisitTime window contains the current server time. "2" keeps only
                        // customers that have one.
                        dataWhere += " and not exists(select 1 from WL_CustomerVisitDetail(nolock) where FlowState=1 and GETDATE()>=VisitTime and GETDATE()<=EndVisitTime and CusID=c.ID) ";
                    }
                    else if (stateData.StylesEqual("2"))
                    {
                        dataWhere += " and exists(select 1 from WL_CustomerVisitDetail(nolock) where FlowState=1 and GETDATE()>=VisitTime and GETDATE()<=EndVisitTime and CusID=c.ID) ";
                    }
                }
            }

            // The count, the ID list and the page all share dataWhere, so count and dataTable
            // cover every match and the return value is one slice of them.
            string countSql = string.Format("select count(1) from WL_Customer c (nolock) where 1=1 {1}", safeSearch, dataWhere);
            count = Convert.ToInt32(SqlHelper.ExecuteScalar(DBName, countSql));
            // dataTable receives only the ID column of every matching customer, unpaged.
            string dataSql = string.Format("select c.ID from WL_Customer c (nolock) where 1=1 {1}", safeSearch, dataWhere);
            dataTable = SqlHelper.ReturnDataSet(DBName, dataSql).Tables[0];
            // Rows are numbered by descending c.ID and kept from page through page+pageSize-1. For
            // example, page=21 and pageSize=20 yield RowNum 21 to 40, so page acts as a starting
            // row number rather than a page index.
            string procedures = string.Format("select * from (select row_number() over(order by c.ID desc) as RowNum,c.* from WL_Customer c (nolock) where 1=1 {1}) t where t.RowNum between {2} and {3}",
                new object[] { safeSearch, dataWhere, page, page + pageSize - 1 });
            return SqlHelper.ReturnDataSet(DBName, procedures).Tables[0];
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="carLoadBillID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadSourceBillBody(string carLoadBillID, string DBName)
        {
            string procedures = "";
            // Every joined source bill row carries a constant IndrDirFlag of 1. A null
            // carLoadBillID matches BillID ''.
            procedures = string.Format(@"SELECT   BillID,SourceMain.SourceBillID,SourceMain.SourceBillNo,BillTypeID,1 as IndrDirFlag 
                            FROM SourceMain
                            INNER JOIN Source ON SourceMain.SourceBillID = Source.SourceBillID
                            WHERE BillID ='{0}';", (carLoadBillID ?? "").Replace("'", "''"));
            
            DataTable dt = SqlHelper.ReturnDataSet(DBName, procedures).Tables[0];
            return dt;
        }
        /// <summary>
        /// 装车单导出
        /// </summary>
        /// <param name="carloadbillid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCarLoadBillInfoExcel(string carloadbillid, string DBName)
        {
            // TmpNum 0 to 3 pick four separate rows of view_wl_totalCnt, one per container column,
            // and a missing row yields a null name with quantity 0. The second statement lists the
            // bill's lodes ordered by Priority. The N6 column takes DeliverPlaceName when
            // ImBorderOportType is 0 and CBName otherwise.
            string procedures = string.Format(@"select CarLoadBillNo,CarPlateNo,LineName,CarrierName,LinkMan,Tel,LoadBatchNo,TerminalName,BTypeName as recievername,OTypeName as sender,
ctn.CntName as Ctn20GP,cth.CntName as Ctn40GP,cht.CntName as Ctn40HC,ctfcl.CntName as Ctn40FCL,
isnull(ctn.ActualCntQty,0) as ActualCntQty20GP,isnull(cth.ActualCntQty,0) as ActualCntQty40GP,isnull(cht.ActualCntQty,0) as ActualCntQty40HC,isnull(ctfcl.ActualCntQty,0) as ActualCntQty40FCL,
Memo from CarLoadBill with(nolock)
left join view_wl_totalCnt ctn with(nolock) on CarLoadBill.ID=ctn.CarLoadBillID and ctn.TmpNum=0
left join view_wl_totalCnt cth with(nolock) on CarLoadBill.ID=cth.CarLoadBillID and cth.TmpNum=1
left join view_wl_totalCnt cht with(nolock) on CarLoadBill.ID=cht.CarLoadBillID and cht.TmpNum=2
left join view_wl_totalCnt ctfcl with(nolock) on CarLoadBill.ID=ctfcl.CarLoadBillID and ctfcl.TmpNum=3
where CarLoadBill.ID='{0}';
select CnOSNo+CnONo as N1,SoNo as N2,CnID as N3,CnDate as N4,SuppCnDate as N5,case ImBorderOportType when 0 then DeliverPlaceName else CBName end as N6,SubTotal as N7,' ' as N8,GW as N9,NW as N10,' ' as N11,StackCnt as N12,' ' as N13,AttributionOffice as N14,Remark as N15,' ' as N16,' ' as N17,' ' as N18,' ' as N19,' ' as N20,0 as N21 from view_wl_CarLoadlodeBill v with(nolock)
where v.CarLoadBillID='{0}' order by Priority;", (carloadbillid ?? "").Replace("'", "''"));
            // Only the first result table, the bill header, is returned from the two-statement
            // batch.
            return SqlHelper.ReturnDataSet(DBName, procedures).Tables[0];
        }
        /// <summary>
        /// 新加通过订单查找状态地区后添加进装车位置表
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="accountBill"></param>
        /// <param name="billID"></param>
        /// <param name="guid"></param>
        /// <param name="priority"></param>
        /// <param name="rowNum"></param>
        /// <returns></returns>
        public override string InsertIntoCLSBS(string billType, string accountBill, string billID, string guid, int priority, int rowNum, string volume, string weight)
        {
            string sql = "";
            string objectTable = "";
            // Here the table choice tests billType "28", the same value
            // GetBelratorCarLoadBillTypeID assigns for "Belrator".
            if (billType.StylesEqual("28"))
            {
                objectTable = "[销售合同分拆]";
            }
            else
            {
                objectTable = "[销售合同]";
            }
            // The argument positions map guid to VehicleArrangeBillID, billType to billTypeID,
            // billID to loadBillID and the source row ID, and accountBill to AccountBillID. Estate
            // is SubStrName when it is set, otherwise the text after the first comma of States, so
            // "A,B,C" gives "B,C". If no source row matches, nothing is inserted.
            sql = string.Concat(sql, string.Format(
                  @"insert into CarLoadBillBodyState(VehicleArrangeBillID,VehicleArrangeBillNo,billTypeID,loadBillID,AccountBillID,priority,rownum,busVolume,weight,Estate) select '{4}','','{1}','{3}','{2}',{5},{6},'{7}','{8}',Estate from (select top 1 States,case SubStrName when '' then  substring(States,charindex(',',States)+1,len(States)) else SubStrName  END as Estate from {0} where ID='{3}' and states like '%'+SubStrName+'%') s;",
                  objectTable,
                  (billType ?? "").Replace("'", "''"),
                  (accountBill ?? "").Replace("'", "''"),
                  (billID ?? "").Replace("'", "''"),
                  (guid ?? "").Replace("'", "''"),
                  priority,
                  rowNum,
                  (volume ?? "").Replace("'", "''"),
                  (weight ?? "").Replace("'", "''")));
            // The statement ends with a semicolon, so callers can concatenate several of them into
            // one batch.
            return sql;
        }
        /// <summary>
        /// 加载除W8订单信息
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据ID</param>
        /// <param name="DBName">DB名称</param>
        /// <returns></returns>
        public override  DataTable GetCarLoadLode(string billType, string billID, string DBName)
        {
            string objectTable = "";
            // As in InsertIntoCLSBS, "28" reads from the split contract table and any other value
            // reads from the plain one.
            if (billType.StylesEqual("28"))
            {
                objectTable = "[销售合同分拆]";
            }
            else
            {
                objectTable = "[销售合同]";
            }
            // Volume is Length*Width*Height when Length is non-zero, otherwise 0. When Weight is 0
            // but the volume is not, NetWeight becomes the volume times 1000, so 2×1×0.5 gives
            // volume 1 and NetWeight 1000. Otherwise NetWeight is ProdProp.NetWeight, or 0 when
            // that is null.
            var s = string.Format(
                    @"select IndrDirFlag=1,State=0,vbody.ID as ContractBodyID,ContractMainID,ContractNo,
                    prod.ProdID,Model,prod.Name as ProdName,FactoryID,FactoryName,Brand,c.Qty as AccountQty,a.Qty as arrqty,IssueNo as TotalQty,UnitID,UnitName,ReferPrice,HandlingListPrice,
                    ActualPrice,Radio,isnull(SubTotal,0) as SubTotal,Accessory,SendPlaceID,BelongAreaID,SendPlaceType,InStockTypeID,InStockTypeName,small=0,case isnull(Length,0) when 0 then 0 else round(Weight,2) end as Weight,
                    case isnull(Width,0) when 0 then 0 else round(Length,2) end as Length,case isnull(Height,0) when 0 then 0 else round(Width,2) end as Width,case isnull(Height,0) when 0 then 0 else round(Height,2) end as Height,
                    stateNo.No,stateNo.State as ArrivalDate,case when isnull(Length,0)=0 then 0 else 1 end as VolumeType,'4' as UnitType,case when isnull(case isnull(Length,0) when 0 then 0 else Length*Width*Height end,0.000)=0 and isnull(Weight,0)<>0 then isnull(0.000,0) else case isnull(Length,0) when 0 then 0 else Length*Width*Height end end as Volume,case when isnull(Weight,0) = 0 and isnull(case isnull(Length,0) when 0 then 0 else Length*Width*Height end,0) <> 0 then convert(decimal(18,3),isnull((case isnull(Length,0) when 0 then 0 else Length*Width*Height end),0))*1000  else isnull(ProdProp.NetWeight,0) end as NetWeight,
                    stateNo.States,stateNo.No as DesArea
                    from {0} vbody left join [销售合同台账] vmain on vbody.MainID=vmain.ID
                    left join [产品基础信息-名称] [prod] with(nolock) on vbody.ProdID=[prod].ProdID 
                    left join CarLoadBillBodyState a with(nolock) on a.VehicleArrangeBillID=vbody.ID and (SubStrName='' or SubStrName in (select part as No from dbo.F_Split(a.Estate)))
                    left join PrdModelDimension d with(nolock) on d.ProdModelID=ProdProp.ProdModelID and d.UnitID=ProdProp.NetWeightUnitID
                    left join (select ID,BackUp,case States when '' then No else States+','+No end as States,No,case when ''=SubStrName then substring(States,1,charindex(',',States)-1) else SubStrName end as SubStrName,Qty from {0}) stateNo on a.State=1 and stateNo.SubStrName=vbody.ID
                    where vbody.ID='{1}'",
                    objectTable, (billID ?? "").Replace("'", "''"));
            // One row is returned per body line matching billID, repeated for each
            // CarLoadBillBodyState row whose Estate split contains SubStrName.
            return SqlHelper.ReturnDataSet(DBName, s).Tables[0];
        }
        /// <summary>
        /// 获取装车单的类型ID
        /// </summary>
        /// <param name="BillID"></param>
        /// <param name="BillType"></param>
        /// <param name="BillTypeID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillTypeID(string BillID,string BillType, ref string BillTypeID, string DBName)
        {
            string ledgerTable = "";
            string objectTable = "";
            string sql = "";
            // "Belrator" maps to the split tables and type 28, and anything else maps to the plain
            // tables and type 4005. BillTypeID is set even when no query runs.
            if (BillType.StylesEqual("Belrator"))
            {
                ledgerTable = "[销售合同分拆台账]";
                objectTable = "[销售合同分拆]";
                BillTypeID = "28";
            }
            else
            {
                ledgerTable = "[销售合同台账]";
                objectTable = "[销售合同]";
                BillTypeID = "4005";
            }
            // With an empty or null BillID no query runs, and a new DataTable with no columns is
            // returned. With a BillID, the result lists the ID only if it exists in both the
            // object table and its ledger.
            if (!string.IsNullOrEmpty(BillID))
            {
                sql = "SELECT sa.ID FROM " + objectTable + " sa inner join " + ledgerTable + " sb on sb.ID=sa.ID WHERE sa.ID ='" + BillID.Replace("'", "''") + "'";

                return SqlHelper.ReturnDataSet(DBName, sql).Tables[0];
            }
            else
                return new DataTable();
        }
    }
}
