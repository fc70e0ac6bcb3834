/*
 * Builds and runs SQL Server queries through SqlHelper for dispatch (outbound delivery) bills and
 * their detail lines, and, on the client side, for a customer's product list, a customer list and
 * per-product balance figures. The list methods append filter fragments, built from arguments
 * passed through EscapeSqlLiteral, to a fixed base query. They then run a COUNT over the same
 * filtered set to fill the ref total, and run a paged query whose first result table is returned.
 * Paging is 1-based: page n with size s skips (n-1)*s rows. Columns and FromTables are shared by
 * the product count and page queries, so the total and the pages cover the same rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using Model;
using static Model.RalmevelZenmefenModel;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region 出库明细

        /// <summary>
        /// 获取送货单列表
        /// </summary>
        /// <returns></returns>
        public override System.Data.DataTable GetDetailDispatchPtypeList(string dispatchDate_begin, string dispatchDate_end, string userid
        ,string dispatchState,string dispatchUnCom, ref  Int32 total, Int32 page, Int32 pageSize, string DBName)
        {
            // Both fragments are later placed in the outer WHERE of the wrapped base query, so
            // they must refer to columns through the alias "data" and the output names of the
            // inner select (for example ETypeName is the employee FullName, not a raw column).
            string sqlCon = "";
            string sqlCondition = ""; //拼接查询条件
            // Only a complete range filters by date; if either bound is empty, no date condition
            // is added.
            if (!string.IsNullOrEmpty(dispatchDate_begin) && !string.IsNullOrEmpty(dispatchDate_end))
            {//送货日期起止范围不为空
                // Style 23 turns each datetime into yyyy-mm-dd text, so the bounds are compared as
                // strings and must use that format; the range is inclusive, and a row matches if
                // either its web creation time or its bill date lies inside it. Example:
                // '2024-01-01' to '2024-01-31' keeps a bill dated 2024-01-31 at 18:00.
                string[] strArray = { sqlCon, " AND ((CONVERT(nvarchar(20), data.WebCreateTime, 23) BETWEEN '", EscapeSqlLiteral(dispatchDate_begin), "' AND '", EscapeSqlLiteral(dispatchDate_end), "') OR (CONVERT(nvarchar(20), data.BillDate, 23) BETWEEN '", EscapeSqlLiteral(dispatchDate_begin), "' AND '", EscapeSqlLiteral(dispatchDate_end), "'))" };
                sqlCon = string.Concat(strArray);
            }
            // Keeps only bills whose employee name appears among the employees linked to this user
            // in Bw_UserSupplier_Emp.
            if (!string.IsNullOrEmpty(userid))
            {
                //按用户关联职员过滤
                sqlCon = sqlCon + " And data.ETypeName in (Select DISTINCT Top 10 A.ETypeName From Bw_UserSupplier_Emp A Where 1=1 And A.UserID='" + EscapeSqlLiteral(userid) + "')";
            }
            // Only the exact string "yes" enables this filter; any other value, null included,
            // lists completed and uncompleted bills alike.
            if (dispatchUnCom == "yes")
            {
                //是否仅未完成
                sqlCondition = sqlCondition + " AND data.IsCompleted=0 And data.Issn=0 ";
            }
            // The base query has no placeholders, so formatting with an empty argument array
            // returns it unchanged. The status text in IsInvalid is decided in order: IsValid
            // -103, -101 and -102 first, then Issn=0, otherwise "shipped". Customers whose
            // specialAttribute is '2' are always excluded.
            string strSQL = string.Format(@"Select ch.WebCreateTime,ch.LogUserID, ch.VchCode as VchCode,ch.BillCode,ch.BillDate,ch.BillType as BillTypeID,
            (case ch.BillType when 501 THEN '客户自提'  when 502 THEN '送货单' ELSE '' END) as BillTypeName,ch.BillTitle 
           ,bt.fullname,bt.BTypeID , Ch.BTypeID as BtypeSendID,ISNULL((select top 1 ptt.FullName from Bw_BaseType ptt with(nolock) where ptt.BTypeID=Ch.BTypeID),'') as BTypeSendName
            ,pmt.FullName as PmTypeName,ISNULL(Ch.PmTypeID,'') as PmTypeID,ch.Remark,ch.IsCompleted,ch.Issn,ch.IsValid,ch.ClosingDate,ch.ClosingDatePlan,ch.WebChkDate,
			ISNULL(ch.WebChkUserName,ch.ChkPerson) as WebChkUserName,ch.WebMemo,ch.BillMemo,ch.PmDate,ch.ModifyTime,tt.FullName as CpTypeName,tt.RegionID as NodeCode,ISNULL(ch.OutArea,0) as OutArea,
            case when ch.IsValid=-103 then (case ISNULL(ch.idcheckflag,-1) when -1 then N'销售预出库' else N'预出库' end) 
            when ch.IsValid=-101 THEN N'发货中' WHEN ch.IsValid=-102 THEN N'待打包' 
            when ch.Issn=0 then (case ISNULL(ch.idcheckflag,-1) when -1 then N'未出库' else N'储位扫描中' end)  else N'已出库' end as IsInvalid 
            ,0 as IsErrorBack ,'不符' as IsErrorBackName,ISNULL(ch.PromiseDate,'') as PromiseDate
            ,IsNULL(CONVERT(varchar(100),(case ISNULL(ch.BillType,0) when 502 then bt.Send_OrgID else st.OrgID end)),'') as OrgID
	        ,ISNULL(ch.WebCode,'') as WebCode,ch.ShipDate,ch.BillerName,ch.IsPrint,ch.PrintCount,ch.LastPrintTime,ch.LogTime,ch.LogUserName,(case ISNULL(ch.BillType,0) when 502 then bt.Send_OrgID else st.OrgID end) as DepartmentID
            ,st.FullName as ETypeName
            from v_Out_DispatchBill ch with(nolock)   
            left join Bw_BaseType as  bt with(nolock)  on  ch.BTypeID=bt.BTypeID 
            left join Bw_EType as st with(nolock) on ch.ETypeID=st.ETypeID
            left join Bw_PmType as pmt with(nolock) on ch.PmTypeID=pmt.PmTypeID 
            left join Bw_CpType as tt with(nolock) on ch.CpTypeID=tt.CpTypeID 
            where ISNULL(bt.specialAttribute,'')!='2'", new object[0]);
            // The count wraps the same base query with the same two fragments, so total matches
            // the number of rows the paged query can return.
            string strCountSQL = string.Format("Select COUNT(1) from ({0}) as data where 1=1 {1} {2}", strSQL, sqlCon, sqlCondition);
            total = (Int32)SqlHelper.ExecuteScalarp(DBName.ToString(), strCountSQL);

            // Placeholders: {0} base query, {1} date/user filter, {4} uncompleted filter, {3} rows
            // to skip, {2} page size. Rows are ordered by latest modification first, then by
            // status (-103, -102, -101, others), then newest creation time.
            string strPageSQL = @"Select data.* from ({0}) as data where 1=1 {1} {4} 
            Order by data.ModifyTime Desc,(case data.IsValid when -103 then 0 when -102 then 1 when -101 then 2 else 3 end),data.WebCreateTime desc OFFSET {3} ROWS FETCH NEXT {2} ROWS ONLY";
            // Example: page 3 with pageSize 20 gives OFFSET 40 ROWS FETCH NEXT 20 ROWS ONLY, i.e.
            // rows 41–60.
            object[] args = { strSQL, sqlCon, pageSize, (page - 1) * pageSize, sqlCondition };
            string strQuery = string.Format(strPageSQL, args);

            return SqlHelper.ExecuteDataset(DBName.ToString(), strQuery).Tables[0];

        }

        /// <summary>
        /// 获取单据明细信息
        /// </summary>
        /// <returns></returns>
        public override System.Data.DataTable GetBillDetailDataList(string Vchcode, string BillCode, string BillTypeID, ref Int32 total, Int32 page, Int32 pageSize, string DBName) {


            string strWhere = "";
            // For bill type "149" the detail view is read directly by voucher code with no check
            // against Out_DispatchBill.
            if (BillTypeID == "149")
            {
                strWhere = string.Format("Select * From v_Out_DispatchDetail as Vch with(nolock) where Vch.VchCode='{0}'", EscapeSqlLiteral(Vchcode));
            }
            else
            {
                // Otherwise the voucher code is first confirmed as an active (Status=0) dispatch
                // bill of the given bill type.
                string[] strArray = { "Select vch.VchCode From  Out_DispatchBill as Vch with(nolock) where Vch.Status=0 And Vch.VchCode='", EscapeSqlLiteral(Vchcode), "' And Vch.BillType In ('", EscapeSqlLiteral(BillTypeID), "')" };
                string sqlstr = string.Format(string.Concat(strArray), new object[0]);
                DataTable dt = SqlHelper.ExecuteDataset(DBName.ToString(), sqlstr).Tables[0];


                // If that check finds nothing, the bill code is used instead to look up active
                // bills.
                if (dt.Rows.Count <= 0)
                {
                    sqlstr = string.Format(string.Concat("Select vch.VchCode,vch.BillCode From  Out_DispatchBill as Vch with(nolock) where Vch.Status=0 And Vch.BillCode In ('", EscapeSqlLiteral(BillCode), "')"), new object[0]);
                    dt = SqlHelper.ExecuteDataset(DBName.ToString(), sqlstr).Tables[0];
                    // With several matches, the last row's voucher code wins; with none, Vchcode
                    // keeps the value passed in.
                    foreach (DataRow dr in dt.Rows)
                    {
                        Vchcode = dr["VchCode"].ToString();
                    }
                }
                // The detail query always runs, so an unmatched code simply yields an empty table.
                // The total argument is not set by this method.
                strWhere = string.Format("Select * From v_Out_DispatchDetail with(nolock) where VchCode In ('{0}')", EscapeSqlLiteral(Vchcode));
            }
            return SqlHelper.ExecuteDataset(DBName.ToString(), strWhere).Tables[0];
        }

        #endregion
        #region 客户端

        /// <summary>
        /// PtypeMinPrice depends on PricePolicy: for 4 it is the latest PurRate (by PDate) for this
        /// customer and product; otherwise it is the child product's PtypeMinPrice from the ptp
        /// join, and 0 when neither exists. AttachFiles is returned only when the customer's
        /// IsCertSale is 1 and the stored value is not the text 'null'. boid holds the PtypeID as
        /// text only when a child product row was joined, otherwise ''.
        /// </summary>
        private const string Columns = @"ISNULL(ptypeett.FullName,'') as ETypeName,ptype.PtypeID,ptype.PtypeName,ISNULL(ptype.PtypeMCode,'') as PtypeMCode,ISNULL(ptype.PrdAddress,'') as PrdAddress,ISNULL(ProducingArea,'') as ProducingArea,ISNULL(ptype.PricePolicy,0) as PricePolicy,ISNULL(ptype.IsStop,0) as IsStop,ptype.PtypeAlias,Bpt_Area.FullName as Area,BpT_Brand.FullName as Brand,ISNULL(BpT_Size.FullName,'') as Size,ISNULL(PU_zyz_PL.FullName,'') as Category,ISNULL(PU_Dj.SPropValue,'') as WareGrade,ISNULL(Ptype.Spec43,'') as Barcode,ISNULL(Ptype.Spec32,'') as PMCode,ISNULL(Ptype.Spec22,'') as PxjCode,ISNULL(Ptype.Spec23,'') as JtCode,ISNULL(Ptype.Spec24,'') as JdCode
            ,ISNULL(ptype.AmtPrice,0) as AmtPrice,IsNULL((Case ISNULL(ptype.PricePolicy,0) when 4 then (Select TOP 1 ISNULL(PurRate,0) from V_Out_Type_Prc as ptp2 with(nolock) Where Bpt.BTypeID=ptp2.BTypeID and ptype.PtypeID=ptp2.PtypeID Order by PDate Desc) else (ptp.PtypeMinPrice) end),0) as PtypeMinPrice  
            ,ISNULL(ptype.SalePolicy,0) as SalePolicy,ISNULL(ptype.SalePolicyBigin,0) as SalePolicyBigin,ISNULL(ptype.SalePolicyEnd,0) as SalePolicyEnd,ISNULL(ptype.ValidDate,0) as ValidDate,ptype.WebCreateTime,ISNULL(ptype.Weight,0) as Weight,ISNULL(ptype.Cube,0) as Cube
            ,IsNULL((
            case VIn.IsCertSale when 1 then 
            (Case When ISNULL(ptype.AttachFiles,'null')='null' Then '' Else ptype.AttachFiles End)
            else '' end),'') as AttachFiles,ptype.ordernum,ptype.corpid as corpid,ptypeett.rootorgid as rootorgid,ptypeett.AreaID As BrandAreaID,(case When isnull(ptp.ptypeid,'')='' Then '' Else CONVERT(varchar(20),ptype.PtypeID) end) as boid";

        /// <summary>
        /// Starts from the customer row (Bpt) and reaches products through V_Out_Type, then joins
        /// attribute names, the product's employee and child products by ParentID. Callers append
        /// "where" directly after this text.
        /// </summary>
        private const string FromTables = @"
            From Bw_BaseType as Bpt 
            LEFT JOIN V_Out_Price as VIn ON VIn.btypeID=Bpt.btypeID
            LEFT JOIN V_Out_Type as vpt with(nolock) on Bpt.BTypeid = vpt.BTypeid  
            LEFT JOIN Bw_Ptype as ptype  with(nolock) on ptype.PtypeID = vpt.Ptypeid  
            LEFT JOIN Bw_PType_Attr_VchType as BpT_Area with(nolock) on ptype.Spec21=BpT_Area.VchCode
            LEFT JOIN Bw_PType_Attr_VchType as BpT_Brand with(nolock) on ptype.Spec1=BpT_Brand.VchCode
            LEFT JOIN Bw_PType_Attr_VchType as BpT_Size with(nolock) on ptype.Spec2=BpT_Size.VchCode
            LEFT JOIN Bw_PType_Attr_VchType as PU_zyz_PL with(nolock) on ptype.Spec3=PU_zyz_PL.VchCode
            LEFT JOIN Bw_Property_Value as PU_Dj on PU_Dj.SPropValueID=ptype.Spec35 And PU_Dj.SPropGroupID='Price_Spec35versetion'
            LEFT JOIN Bw_EType as ptypeett with(nolock) on ptypeett.ETypeid=ptype.ETypeID
            Left join Bw_PType as ptp on vpt.PtypeID=ptp.ParentID
            ";

        /// <summary>
        /// 获取客户端货品列表
        /// </summary>
        /// <returns></returns>
        public override DataTable GetZENMEFENPtype(GetZENMEFENPtypeModel model, ref Int32 Total, string DBName)
        {
            string strSQL = "";
            string strCount = "";
            // An empty customer id is replaced with "01" on the model itself, so the caller sees
            // the default afterwards.
            if (string.IsNullOrEmpty(model._Btypeid))
            {
                model._Btypeid = "01";
            }
            // Counts rows over the same joins and customer filter as the page query, including any
            // extra rows produced by the child-product join, so Total agrees with the paged rows.
            strCount = string.Format(@"Select  Count(1) from (Select ptype.PtypeID " + FromTables + @"where  2>1 And Bpt.BTypeID='{0}') as data", EscapeSqlLiteral(model._Btypeid));
            // Rows are numbered by PtypeMCode cast to int, then PtypeID; the window keeps numbers
            // above {2} and up to {2}+{1}. Example: page 2, size 10 keeps rownum 11–20.
            strSQL = string.Format(@"Select data.* from (Select Row_number() over(order by cast(data.PtypeMCode as int) Asc,data.PtypeID asc) as rownum,data.* from (Select " + Columns + FromTables + @"where  2>1 And Bpt.BTypeID='{0}') as data ) as data where data.rownum>{2} and   data.rownum<=({2}+{1})", EscapeSqlLiteral(model._Btypeid), model._Pagesize, (model._Page - 1) * model._Pagesize);
            Total = (Int32)SqlHelper.ExecuteScalarp(DBName.ToString(), strCount);
            return SqlHelper.ExecuteDataset(DBName.ToString(), strSQL).Tables[0];
        }

        /// <summary>
        /// 获取客户端客户列表
        /// </summary>
        /// <returns></returns>
        public override DataTable GetZENMEFENUser(string StypeId, string BtypeName, string Mobile, string Person, ref Int32 Total, Int32 Page, Int32 PageSize, string DBName)
        {
            string strWhere = "";
            // Each non-empty argument adds one AND condition; empty ones add nothing, so with no
            // arguments every customer outside the "00" code range is counted and listed.
            if (!string.IsNullOrEmpty(StypeId))
            {
                strWhere = strWhere + " AND B2.ETypeID='" + EscapeSqlLiteral(StypeId) + "'";
            }
            if (!string.IsNullOrEmpty(BtypeName))
            {
                // CHARINDEX > 0 makes this a substring match on the customer name, unlike the
                // exact matches on mobile and person.
                strWhere = strWhere + string.Format(@" AND  CHarINDEX('{0}',B2.FullName)>0", EscapeSqlLiteral(BtypeName));
            }
            if (!string.IsNullOrEmpty(Mobile))
            {
                strWhere = strWhere + " AND  (B2.Mobile='" + EscapeSqlLiteral(Mobile) + "')";
            }
            // The value "$_#!" alone is not treated as a name: it skips the exact-name filter and,
            // through the next check, only keeps customers with a positive InnerBalance. A value
            // that contains the marker alongside other text gets both filters.
            if (!string.IsNullOrEmpty(Person) && Person != "$_#!")
            {
                strWhere = strWhere + " AND (B2.FullName='" + EscapeSqlLiteral(Person) + "')";
            }

            if (!string.IsNullOrEmpty(Person) && Person.Contains("$_#!"))
            {
                strWhere = strWhere + " AND ISNULL(B2.InnerBalance,0)>0";
            }

            // Customers whose code starts with "00" are left out of both the count and the page.
            string strCount = string.Format(@"Select COUNT(1) from Bw_BaseType as B2 with(nolock) where B2.BTypeMCode not like '00%' {0}", strWhere);
            Total  = (Int32)SqlHelper.ExecuteScalarp(DBName.ToString(), strCount);
            // Order is highest InnerBalance first, then WebOrder, then customer code; ret and
            // retinfo are constant columns ('1' and '') on every row, and InnerBalance2 is always
            // 0.0.
            string strSQL = string.Format(@"Select * from(Select Row_number() over(order by ISNULL(B2.InnerBalance,0) desc,B2.WebOrder asc,B2.BTypeMCode) as rownum,'1' as ret,'' as retinfo ,B2.BTypeID,isnull(B2.FullName,'') As btypename,isnull(B2.Address,'') As address,ISNULL(B2.MNemoCode,'') As py,ISNULL(B2.BTypeMCode,'') As mcode,ISNULL(B2.Mobile,'') As mobile ,ISNULL(B2.CpTypeID,'') AS CpTypeID,ISNULL(CpType.FullName,'') AS CpFull ,ISNULL(B2.BlowOutKind,0) AS BlowOutKind,ISNULL(B2.BlowOutName,'') AS BlowOutName,ISNULL(B2.BlowOutMobile,'')  AS BlowOutMobile,ISNULL(B2.BlowOutAddress,'') AS BlowOutAddress,ISNULL(B2.BlowOutPerson,'') AS BlowOutPerson,B2.WebOrder,B2.Area,ISNULL(B2.InnerBalance,0) as InnerBalance,0.0 InnerBalance2,B2.WebCreateTime,B2.Status AS IsStop
            From Bw_BaseType as B2 with(nolock)
            LEFT JOIN Bw_CpType as CpType with(nolock) ON CpType.CpTypeID=B2.CpTypeID
            where B2.BTypeMCode not like '00%' {0}
            ) as data where data.rownum>{2} and   data.rownum<=({2}+{1})", strWhere, PageSize, (Page - 1) * PageSize);
            return SqlHelper.ExecuteDataset(DBName.ToString(), strSQL).Tables[0];
        }

        /// <summary>
        /// 客户端取客户欠款情况
        /// </summary>
        /// <returns></returns>
        public override DataTable GetZENMEFENUserPtype(GetZENMEFENUserPtypeModel model, ref Int32 Total, string DBName)
        {
            // This first count covers the whole balance join without any filter and only decides
            // whether the paged queries run at all.
            string CountTable = string.Format("Select COUNT(1) FROM Bw_BaseInBalance as sorder  WITH (NOLOCK) INNER JOIN  Bw_BaseInBalance_Fl  AS Spt WITH (NOLOCK) ON sorder.VchCode=Spt.VchCode", new object[0]);

            int Count = (Int32)SqlHelper.ExecuteScalarp(DBName.ToString(), CountTable);
            DataTable data = new DataTable();
            // When the join is empty, no further query runs: Total becomes 0 and an empty
            // DataTable with no columns is returned.
            if (Count > 0)
            {
                String temptable = "";
                // With a brand area, only products whose Spec21 equals that area are kept.
                if (!string.IsNullOrEmpty(model._BrandAreaID))
                {
                    temptable = temptable + " AND Spt.PtypeID In (SELECT PtypeID FROM Bw_Ptype WITH (NOLOCK) where Spec21='" + EscapeSqlLiteral(model._BrandAreaID) + "')";
                }
                else
                {
                    temptable = temptable + " AND Spt.PtypeID Not In ('" + Count.ToString() + "')";
                }
                // Total counts distinct product ids, matching the GROUP BY used for paging.
                string strCount = string.Format("Select COUNT(1) from (Select Spt.PtypeID FROM Bw_BaseInBalance as sorder  WITH (NOLOCK) INNER JOIN  Bw_BaseInBalance_Fl  AS Spt WITH (NOLOCK) ON sorder.VchCode=Spt.VchCode WHERE 1=1 {0} GROUP BY Spt.PtypeID) as data", temptable);
                Total = (Int32)SqlHelper.ExecuteScalarp(DBName.ToString(), strCount);
                // ct numbers the distinct product ids in ascending order and keeps one page of
                // them; cost price and out amount then come from func_Out_AccountItemLz for the
                // customer in {3}, and products without a matching row there get NULL values.
                string strPage = "Select ct.*,Data2.CostPrice,Data2.OutAmt from (Select Row_number() over(order by data.PtypeID asc) as ret,data.PtypeID FROM (Select Spt.PtypeID FROM Bw_BaseInBalance as sorder  WITH (NOLOCK) " +
                                 "INNER JOIN  Bw_BaseInBalance_Fl  AS Spt WITH (NOLOCK) ON sorder.VchCode=Spt.VchCode WHERE 1=1 {0} GROUP BY Spt.PtypeID) AS data) As ct " +
                                 "Left join dbo.func_Out_AccountItemLz('',3,3,0,0,0,'','','','','','{3}',NULL,NULL) As Data2 ON ct.PtypeID=Data2.PtypeID " +
                                 "where ct.ret > {2} AND ct.ret <= ({2}+{1}) ORDER BY ct.ret ASC";
                // Maps {0} to the product filter, {1} to page size, {2} to rows skipped and {3} to
                // the escaped customer id; page 1 with size 15 keeps ret 1–15.
                object[] args = { temptable, model._Pagesize, (model._Page - 1) * model._Pagesize, EscapeSqlLiteral(model._Btypeid) };
                string stsql = string.Format(strPage, args);
                data = SqlHelper.ExecuteDataset(DBName.ToString(), stsql).Tables[0];
            }
            else
            {
                Total = 0;
            }
            return data;
        }

        #endregion


    }
}
