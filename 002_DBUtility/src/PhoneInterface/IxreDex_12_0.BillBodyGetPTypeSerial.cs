/*
 * Reads and updates bill, signature, customer and price-permission data in SQL Server for the
 * phone interface, picking the database for each call with SQLHelper.GetDbHelper(RealName).
 * BillBodyGetPTypeSerial sends its filter values as SqlParameters. The signature, customer and
 * price methods build SQL text by joining strings, passing user values through EscapeSqlText or
 * ToQuotedSqlList first. Two overrides throw NotSupportedException and do no other work. The
 * signature-list and price-update methods each run a first read whose result decides what the
 * second statement contains.
 */
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {

        /// <summary>
        /// Returns bill-body rows whose remaining quantity is above zero. Remaining quantity is
        /// Quantity minus the summed ShipmentsStreamDT quantity for the same LotNo, SortType and
        /// BatchNo (as BatchNoInner). For example, Quantity 10 with shipments of 4 and 3 gives
        /// BalaQuantity 3, while shipments totalling 10 drop the row.
        /// </summary>
        public override DataTable BillBodyGetPTypeSerial(BillBodyGetPTypeSerialObject m)
        {
            string sqlStr = string.Empty;

            string otherCol = string.Empty;

            #region 其他条件

            // Each non-blank field adds one AND clause, so a blank field does not filter at all.
            if (m.BNum.IsNotBlank())
            {
                otherCol += " and v.Bnum=@BNum";
            }
            if (m.DeptType.IsNotBlank())
            {
                otherCol += " and v.EstateMgrNo=@EstateMgrNo";
            }
            if (m.BillType.IsNotBlank())
            {
                otherCol += " and v.TranType=@TranType";
            }
            if (m.SortType.IsNotBlank())
            {
                otherCol += " and v.SortType=@SortType";
            }
            if (m.PTypeNo.IsNotBlank())
            {
                otherCol += " and v.PTypeNo=@PTypeNo";
            }
            if (m.LotNo.IsNotBlank())
            {
                otherCol += " and v.LotNo=@LotNo";
            }
            if (m.BatchNo.IsNotBlank())
            {
                otherCol += " and v.BatchNo=@BatchNo";
            }

            #endregion


            // The format string has no placeholders; the remaining-quantity expression appears
            // twice because the WHERE clause cannot refer to the BalaQuantity alias. The inner
            // join keeps only lots that also appear in calcresult.
            sqlStr = string.Format(@" select v.Bnum,v.PTypeNo,v.LotNo,v.BatchNo,BalaQuantity=isnull(v.Quantity,0)-isnull((Select sum(isnull(Quantity,0)) from ShipmentsStreamDT(nolock) where LotNo=v.LotNo and SortType=v.SortType and BatchNoInner=v.BatchNo),0)
 from BillBody(nolock) v
 inner join calcresult(nolock) c on c.LotNo=v.LotNo 
 where isnull(v.Quantity,0)-isnull((Select sum(isnull(Quantity,0)) from ShipmentsStreamDT(nolock) where LotNo=v.LotNo and SortType=v.SortType and BatchNoInner=v.BatchNo),0)>0
 and (v.PTypeNo like @KeyWord or v.LotNo like @KeyWord)" + otherCol);


            // Every parameter is added even when its clause was not appended, so the array does
            // not depend on which filters are active. The keyword gets % on both sides: "A1"
            // becomes "%A1%", and an empty keyword gives "%%", which matches any non-null PTypeNo
            // or LotNo.
            SqlParameter[] spar = new SqlParameter[]{

                 new SqlParameter("@BNum",m.BNum),

                 new SqlParameter("@EstateMgrNo",m.DeptType),
                 new SqlParameter("@TranType",m.BillType),

                 new SqlParameter("@SortType",m.SortType),

                 new SqlParameter("@PTypeNo",m.PTypeNo),
                 new SqlParameter("@LotNo",m.LotNo),
                 new SqlParameter("@BatchNo",m.BatchNo),

                 new SqlParameter("@KeyWord","%" + m.KeyWord + "%")

            };

            // Only the first table of the returned DataSet is used.
            DataTable result = SQLHelper.GetDbHelper(m.RealName).ExecuteDataSet(sqlStr, spar).Tables[0];

            return result;

        }

        /// <summary>
        /// This implementation does not provide the stock-cargo quantity lookup.
        /// </summary>
        public override DataTable GetPTypeStockCargoQty(GetPTypeStockCargoQtyObject model)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This implementation does not provide the stock cargo list.
        /// </summary>
        public override DataTable GetStockHasQtyCargoList(GetStockHasQtyCargoList model)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the sign-data rows that the given role may see, joined to their bill-type
        /// details and numbered as xh.
        /// </summary>
        public override DataTable GetUserSignDataUserList(GetUserSignDataUserListObject model)
        {
            string mgrnoSql = "";

            // Only an exact empty string skips the EstateMgrNo filter. A null goes to the else
            // branch, and because EscapeSqlText turns null into "", it filters on EstateMgrNo=''.
            if (model.EstateMgrNo == "")
            {
                mgrnoSql = "";
            }
            else
            {
                mgrnoSql = " and sysdf.EstateMgrNo='" + EscapeSqlText(model.EstateMgrNo) + "' ";
            }


            // This join limits rows to signature masters owned by compNo. It is cleared below for
            // super users.
            string joinMarkSql = " Inner join UserSignMaster mmt on mmt.UsmNo=sysdf.UsmNo and mmt.UserNo='" + EscapeSqlText(model.compNo) + "' ";

            // Loads the user's templates only to count them; the row count chooses the inner
            // query.
            string columns = string.Format("select usmt.TemplateNo,usmt.BillType,usmt.RefBillType from UserSignMaster usmt (nolock) where usmt.UserNo='{0}'", EscapeSqlText(model.compNo));

            string systemType = "";

            //用户对应的模板
            DataTable TplDt = SQLHelper.GetDbHelper(model.RealName).ExecuteDataSet(columns).Tables[0];

            // More than one template row selects the variant that joins through UserSign56Link and
            // tags rows SysType 2. One row or none falls to the else branch, which joins on
            // us.BillType directly and tags rows SysType 1.
            if (TplDt.Rows.Count > 1)
            {
                systemType = string.Format(@"select distinct us.BillType,'' UserName,UsdNo_Master,usd.ModifyTime,u.LoginName,sn.ViewBill,2 SysType,bg.BillTypename BillTypenameEx,CnType from UserSignMaster us (nolock) 
 inner join SignMasterUserData usd (nolock) on us.UsmNo=usd.UsmNo
 inner join UserInfo u (nolock) on u.UserNo=us.UserNo
 inner join UserSign56Link l (nolock) on l.BillType=us.BillType
 inner join SysName56_FindBill sn (nolock) on sn.ServiceTypeName=us.ServiceTypeName and l.BillType=sn.TranType
 inner join Sys56SubMainName_FindName_OBDEVAN bg (nolock) on bg.val=l.BillType ");
            }
            else
            {
                systemType = string.Format(@"select  distinct us.BillType,'' UserName,UsdNo_Master,usd.ModifyTime,u.LoginName,sn.ViewBill,1 SysType,bg.BillTypename BillTypenameEx,CnType from UserSignMaster us (nolock) 
 inner join SignMasterUserData usd (nolock) on us.UsmNo=usd.UsmNo
 inner join UserInfo u (nolock) on u.UserNo=us.UserNo
 inner join SysName56_FindBill sn (nolock) on sn.ServiceTypeName=us.ServiceTypeName and us.BillType=sn.TranType
 inner join Sys56SubMainName_FindName_OBDEVAN bg (nolock) on bg.val=sn.TranType ");
            }

            ImageQueryService queryService = new ImageQueryService();
            // For a super user the ownership join is removed, so rows from all users are returned.
            if (queryService.IsSuperUser(model.RealName, model.compNo))
            {
                joinMarkSql = "";
            }

            // systemType is joined into the text before string.Format runs, so it must contain no
            // braces. {0} is the estate filter, {1} the escaped role and {2} the ownership join.
            // Rows pass only when UsdNo or Bnum is non-empty and needmgr is among the resource
            // URLs granted to the role with Flag=1.
            string strSqlFind = string.Format(@"
select CAST(ROW_NUMBER() over(order by UsdNo_Master desc)AS nvarchar(500))as xh,* from(
Select 0.000 TotalMoney, 
WLFlag='',sysms.BillTypenameEx,sysms.LoginName,sysms.ViewBill,sysms.SysType,sysms.UsdNo_Master,DateName(Weekday,GETDATE())WeekDeyEx,sysdf.* from SignMasterUserData sysdf (nolock) {2} inner JOIN
(
" + systemType + @"
) sysms
on sysdf.UsdNo = sysms.UsdNo_Master where 1=1 {0}
and ( ISNULL(sysdf.UsdNo,'')<>'' or ISNULL(sysdf.Bnum,'')<>'' )
and sysdf.needmgr in (
select resources.resUrl from RoleResources rr with(nolock)
inner join Resources resources with(nolock) on rr.RowID = resources.RowID
where rr.Flag=1 and rr.RoleNo = '{1}'
)
) tmp order by UsdNo_Master desc", mgrnoSql, EscapeSqlText(model.roleNo), joinMarkSql);

            return SQLHelper.GetDbHelper(model.RealName).ExecuteDataTable(strSqlFind, new List<SqlParameter>());
        }

        /// <summary>
        /// Runs two queries with the same filters. The first writes the matching row count into
        /// SignCounts through the ref argument, and the second returns the rows, newest CreateTime
        /// first.
        /// </summary>
        public override DataTable GetOneUserSignData(GetOneUserSignDataObject model,ref string SignCounts)
        {

            string mgrnoSql = "";

            if (model.EstateMgrNo == "")
            {
                mgrnoSql = "";
            }
            else
            {
                mgrnoSql = "and sysdf.EstateMgrNo='" + EscapeSqlText(model.EstateMgrNo) + "'";
            }

            string strSqlFind = string.Format(@"select count(1) from SignMasterUserData sysdf (nolock)
inner join UserSignMaster mmt (nolock) on mmt.UsmNo=sysdf.UsmNo and mmt.UserNo='{0}'
where ( ISNULL(sysdf.UsdNo,'')<>'' or ISNULL(sysdf.Bnum,'')<>'' ) {1}
and sysdf.needmgr in (
select resources.resUrl from RoleResources rr with(nolock)
inner join Resources resources with(nolock) on rr.RowID = resources.RowID
where rr.Flag=1 and rr.RoleNo = '{2}'
)", EscapeSqlText(model.userNo), mgrnoSql, EscapeSqlText(model.roleNo));

            // count(1) always yields one value, so ToString here always has a result to convert.
            SignCounts = SQLHelper.GetDbHelper(model.RealName).GetSingle(strSqlFind).ToString();

            // Needmgr values are mapped to a bflowtyp number and a bill-type label; any Needmgr
            // not listed gets null in both. CreateDate uses whole hours since creation: 0 and 1
            // both give the "within an hour" text, so 119 minutes still shows it, while 150
            // minutes gives 2 and shows "2" followed by the hours-ago suffix.
            strSqlFind = string.Format(@"select sysdf.*,
CAST(
case when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/65' then 12 
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/3' then 12 
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/6'  then 12 
when (Needmgr='mssale_os2_indexordinaryorder/bFlowTyp/5353' or Needmgr='mssale_os2_indexordinaryorder/bFlowTyp/32' 
or Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/99' or Needmgr='mssale_os2_indexordinaryorder/bFlowTyp/303' 
or Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/156')  then 14 
when Needmgr='mssale_os3_indexordinaryorder/order/' then 64  
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/2' then 18   
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/31' then 18 
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/4' then 296 
end as int)  as bflowtyp
,case when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/65' then '普销' 
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/3'  then '批发' 
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/6'  then '直销' 
when (Needmgr='mssale_os2_indexordinaryorder/bFlowTyp/5353' or Needmgr='mssale_os2_indexordinaryorder/bFlowTyp/32' 
or Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/99' or Needmgr='mssale_os2_indexordinaryorder/bFlowTyp/303'
or Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/156') then '订单' 
when Needmgr='mssale_os3_indexordinaryorder/order/' then '扫码开单'  
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/2'  then '采购入库' 
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/31' then '退货入库' 
when Needmgr = 'mssale_os2_indexordinaryorder/bFlowTyp/4' then '调耗损' 
end as BillTypenameEx
,(case( datediff(mi,sysdf.createtime,getdate())/60 ) when 0 then '1小时内' when 1 then '1小时内' else cast(datediff(mi,sysdf.createtime,getdate())/60 as nvarchar(20))+'小时前' end)   as CreateDate
,DateName(Weekday,GETDATE())WeekDeyEx
from SignMasterUserData sysdf (nolock)
inner join UserSignMaster mmt (nolock) on mmt.UsmNo=sysdf.UsmNo and mmt.UserNo='{0}'
where ( ISNULL(sysdf.UsdNo,'')<>'' or ISNULL(sysdf.Bnum,'')<>'' ) {1}
and sysdf.needmgr in (
select resources.resUrl from RoleResources rr with(nolock)
inner join Resources resources with(nolock) on rr.RowID = resources.RowID
where rr.Flag=1 and rr.RoleNo = '{2}'
)
order by sysdf.CreateTime desc", EscapeSqlText(model.userNo), mgrnoSql, EscapeSqlText(model.roleNo));

            return SQLHelper.GetDbHelper(model.RealName).ExecuteDataTable(strSqlFind, new List<SqlParameter>());
        }


        /// <summary>
        /// Returns one row per customer (btype with status other than 2) with contact, invoice,
        /// area and flag columns, ordered by BtypeNo. deleteFlag is 1110 for status 0 and 1101
        /// otherwise. IsIndent is '1' when a BTypeIndent row has Status 1 and CreateDate plus
        /// ValidSpace days is still later than now. PriceRange is '1' when BTypeUser has a
        /// BqPriceObjNo.
        /// </summary>
        public override DataTable GetAllCustomerGps(PubInterModel model)
        {
            string wsql = "";

            // A non-empty compNo appends the clause built by WhereBtypeByCompNo; an empty one
            // lists customers from every company.
            if (model.compNo != "")
                wsql += WhereBtypeByCompNo(BNum, "c.BTypeNoEx", "IPT_OBDEVAN", model.compNo);

            string uploadCustomersql = string.Format(@"select c.BtypeNo,c.BtypeName,c.address,c.Mobile1 transPhone,c.NearPhone,c.Lxr1 transName,convert(char(10),getdate(),120) as createTime,2 as gpsType,
convert(char(10),GETDATE(),120) as modifytime,0 pricetype,0 defaultpricetype,0 orderflag,a.AreaName as area,a.areano as AreaNameCode,convert(nvarchar(4),c.CreateUserNo) as createUser,convert(nvarchar(4),c.ModifyUserNo) as modifyUser ,c.status,
case when c.status=0 then 1110 else 1101 end as deleteFlag,c.ClientLevel as btypeLevel,c.InvoiceTMail,c.DeliveryAddress,c.InvoiceTAddress,c.InvoiceTPhone,c.InvoiceTUnit,c.InvoiceTTaxID,c.InvoiceTBank,c.InvoiceTBankNo,
c.SalesMgrNo,c.PidStuffNo stuffno,s.BTypeName HOTELNAME,btserial.WinSerial,c.SmsPin,case when ISNULL(e.BtypeNo,'')<>'' then '1' else '0' end  as IsIndent
,case when isnull(u.BqPriceObjNo,'')<>'' then '1' else '0' end PriceRange
from btype c (nolock)
left join BTypeUser u(nolock) on c.BTypeNo = u.BTypeNo
left join BType s(nolock) on c.PidStuffNo=s.BTypeNo
left join btypeSerial btserial (nolock) on btserial.BTypeNo=c.BTypeNo and SetUpType=8072
left join BTypeIndent e (nolock) on e.Status=1 and dateadd(day,cast(e.ValidSpace as int),e.CreateDate)>GETDATE()
and e.BTypeNo=c.BTypeNo
left join (select BTypeNo,AreaNo,AreaName from (select BTypeNo,AreaNo,AreaName,ROW_NUMBER()OVER(PARTITION BY BTypeNo ORDER BY BTypeNo) idx 
    from (select b.BtypeNo,AreaNo,AreaName  from (select distinct(cast(RelationshipNo as nvarchar(40))) as RelationshipNo,ValType from RelationshipVT where (ValCode like '[7]%' or ValCode like '[6]%')) as rv join Relationship r on rv.RelationshipNo=r.RelationshipNo
join BType b on (cast(b.BTypeNo as nvarchar(40)) =cast(r.MainId as nvarchar(40)) or cast(b.BTypeNo as nvarchar(40)) =cast(r.SubId as nvarchar(40))) and r.RelType=b.BtypeKindSub 
join RelationshipVT rr on r.RelationshipNo=rr.RelationshipNo
join Area a on cast(rr.ValNo as nvarchar(40))=cast(a.AreaNo as nvarchar(40)) and rr.ValType=a.AreaKindSub) as t ) as t where idx =1) a on  a.BTypeNo=c.BtypeNo
where c.status <>2 " + wsql + @"
order by c.BtypeNo");

            return SQLHelper.GetDbHelper(model.RealName).ExecuteDataTable(uploadCustomersql, new List<SqlParameter>());

        }

        /// <summary>
        /// Builds one batch that rewrites price permissions on btypeuser rows with estatemgrno=-1
        /// for the listed btypes. It clears bqpriceobjno and sets PermitBtype to one permitted
        /// object (PricePermitFlag=1). It then sets ProhibitBtype to the comma-joined prohibited
        /// objects (PricePermitFlag=0).
        /// </summary>
        public override bool UpdateOldBtype(BelratorUpdateCustomerObject cus)
        {
            // For example, "A, B" becomes 'A','B', which is then used in every IN list below.
            string btypeNoList = ToQuotedSqlList(cus.btypeno);

            string sql = string.Format(" update btypeuser set bqpriceobjno=null where estatemgrno=-1 and btypeno in ({0}) ", btypeNoList);
            sql += string.Format(@" update btypeuser set PermitBtype = (select top 1 BqPriceObjNo from UploadCustomer_GPSPricePermitAndProhibit where
                 BtypeNo = btypeuser.BtypeNo and PricePermitFlag=1)
                 where   estatemgrno=-1  and btypeno in ({0}) ", btypeNoList);
            sql += string.Format(" update btypeuser set ProhibitBtype = null where estatemgrno=-1 and btypeno in ({0}) ", btypeNoList);

            Dictionary<string, string> prohibitByBtype = new Dictionary<string, string>();

            // This read runs right away, before the batch, so the prohibited lists reflect the
            // table as it is at this point.
            string modelSqlStr = string.Format("select BTypeNo,BqPriceObjNo FROM dbo.UploadCustomer_GPSPricePermitAndProhibit o WHERE BTypeNo IN ({0}) and PricePermitFlag=0", btypeNoList);

            DataTable dataTable = SQLHelper.GetDbHelper(cus.RealName).ExecuteDataSet(modelSqlStr).Tables[0];

            if (dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    string rowBtypeNo = dataTable.Rows[i]["BTypeNo"].ToString();
                    string rowObjNo = dataTable.Rows[i]["BqPriceObjNo"].ToString();
                    // Rows (B1,X), (B1,Y), (B2,Z) give B1 → "X,Y" and B2 → "Z".
                    prohibitByBtype[rowBtypeNo] = prohibitByBtype.ContainsKey(rowBtypeNo) ? prohibitByBtype[rowBtypeNo] + "," + rowObjNo : rowObjNo;
                }
            }

            // Resetting to '' before the per-btype updates makes btypes with no prohibited rows
            // end with an empty string rather than null. The later updates then overwrite only the
            // btypes that have entries.
            sql += string.Format(" update btypeuser set ProhibitBtype = '' where   estatemgrno=-1  and btypeno in ({0}) ", btypeNoList);
            foreach (KeyValuePair<string, string> kv in prohibitByBtype)
            {
                sql += string.Format(" update btypeuser set ProhibitBtype = '{0}' where   estatemgrno=-1  and btypeno = '{1}' ", EscapeSqlText(kv.Value), EscapeSqlText(kv.Key));
            }

            // Returns true when the batch reports any affected rows, and false when it reports
            // none.
            return SQLHelper.GetDbHelper(cus.RealName).ExecuteNonQuery(sql) > 0 ? true : false;
        }

        /// <summary>
        /// Null becomes "" and each single quote is doubled, so O'Brien becomes O''Brien for use
        /// inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Null or empty input returns '' so that "IN ('')" stays valid SQL and matches only empty
        /// values.
        /// </summary>
        private static string ToQuotedSqlList(string values)
        {
            if (string.IsNullOrEmpty(values))
                return "''";

            // Items are split on commas and trimmed, so an empty item between two commas becomes
            // ''.
            string[] items = values.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = "'" + EscapeSqlText(items[i].Trim()) + "'";
            }

            return string.Join(",", items);
        }

    }
}
