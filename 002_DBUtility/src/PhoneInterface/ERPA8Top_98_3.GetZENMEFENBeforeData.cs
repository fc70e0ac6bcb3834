/*
 * Computes one netted balance for the partner identified by BTypeID and the business type StypeID.
 * It runs several SQL queries through DbHelperSQL against the connection named by DbName and adds
 * or subtracts their amounts into a single decimal. A shared base query, cmdText1, is built first.
 * It is cut off at the end of the starttime day and, for a three-character StypeID, narrowed to
 * one calendar month. Two filtered copies of it feed a U8 pass and an ERP 4.3 pass, a ledger pass
 * then subtracts amounts, and a final NC lookup adds its famount. BTypeID, StypeID and starttime
 * are escaped before use, and several steps read Rows[0] of helper results, so those helpers must
 * return at least one row.
 */
using System;
using System.Data;
using Model;
using System.Text;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        #region 获取客户通业务往来
        /// <summary>
        /// 获取应收应付期初数据
        /// </summary>
        public decimal GetZENMEFENBeforeData(string DbName, string starttime, string BTypeID, string StypeID)
        {
            // Escaping runs before any Substring or formatting, so the date slicing below and
            // every SQL string see the escaped text; DbName is not escaped and is used only to
            // pick a connection string.
            BTypeID = EscapeSql(BTypeID);
            StypeID = EscapeSql(StypeID);
            starttime = EscapeSql(starttime);

            // new decimal() is 0; this accumulator collects every addition and subtraction made by
            // the passes below.
            decimal returnValue = new decimal();
            decimal BeforeAmount = 0;

            // Both bounds stay empty unless the month branch sets them; the month filters below
            // run only when both are non-empty.
            string PlanedSuppliyDate1 = "";//开始时间
            string PlanedSuppliyDate2 = "";//结束时间

            DataTable ds = new DataTable();
            StringBuilder str = new StringBuilder();

            // Only a three-character StypeID limits the query to one month. starttime must then
            // hold the year at positions 0-3 and the month at 5-6. For example, "2018-03-15" gives
            // the range 2018-03-01 to 2018-03-31. The range ends on the last day of that month.
            if (StypeID.Length == 3)//点击月获取所选月数
            {
                PlanedSuppliyDate1 = GetQueryDateString(starttime.Substring(0, 4) + "-" + starttime.Substring(5, 2) + "-" + "01");
                // DaysInMonth supplies the last day and ToString("00") pads it, so month 02 of
                // 2018 gives 28 and the end date 2018-02-28; Convert.ToInt32 throws if those
                // character positions are not digits.
                PlanedSuppliyDate2 = GetQueryDateString(starttime.Substring(0, 4) + "-" + starttime.Substring(5, 2) + "-" + DateTime.DaysInMonth(Convert.ToInt32(starttime.Substring(0, 4)), Convert.ToInt32(starttime.Substring(5, 2))).ToString("00"));
            }

            // Derived table t is a UNION, so duplicate rows are dropped, of three selects:
            // receivables from UF_DATACENTER_2018 net of settled amounts, ZCKHD supplier amounts
            // (FALLAMOUNT minus FORGAMOUNT), and contract rows. hsl is the tax factor
            // fauxtaxrate/100+1, so a rate of 17 gives 1.17; it is forced to 1 when FExchangeRate
            // is 1. The trailing where 1=1 lets each appended clause begin with and.
            string cmdText1 = string.Format(@"select t.* from  
                                (SELECT d.hsl,b.fbilltype,d.fbillno,sum(b.FALLAMOUNT/isnull(ISNULL(d.hsl,1),1) -b.FSETTLEORGAMOUNT/ISNULL(d.hsl,1)) as BeforeAmount FROM [UF_DATACENTER_2018].[dbo].tt_CN_Receivable  a
                                inner join [UF_DATACENTER_2018].[dbo].tt_CN_RecPayable  b on a.FID=b.FREALID
                                inner join [UF_DATACENTER_2018].[dbo].T_BD_CUSTOMER c on a.FCUSTOMERID=c.FCUSTID
                                left join (SELECT fname,FBillNo,fpaybillno,isnull(d.fauxtaxrate,0)/100+1 as hsl FROM [UF_DATACENTER_2018].[dbo].ICSALE a
                                inner join  [UF_DATACENTER_2018].[dbo].ICSaleEntry b on a.finterid=b.finterid
                                inner join [UF_DATACENTER_2018].[dbo].t_Item d on b.FItemId=d.FItemID
                                where fcheckerid!=0 and a.fbillno in (SELECT fsourcebillno FROM [ZCKHD].[dbo].WuLiu_BO_BillHead where finstancename='Sale-Dist')
                                union
                                SELECT d.fname,forderbillno as FBillNo,a.fbillno as fpaybillno,isnull(d.fauxtaxrate,0)/100+1 as hsl FROM [ZCKHD].[dbo].ICOrder a 
                                inner join [ZCKHD].[dbo].ICOrderEntry b on a.finterid=b.finterid 
                                inner join [ZCKHD].[dbo].t_Item d on b.FItemId=d.FItemID
                                where FCheckerID!=0) d on b.fbillno=d.fpaybillno
                                where a.FCANCELLATION=0 and c.fname not in (SELECT fname FROM [ZCKHD].[dbo].tt_Pub_logisticsCompany union select fname from [ZCKHD].[dbo].t_Department) and d.hsl is not NULL
                                group by d.hsl,b.fbilltype,d.fbillno
                                union
                                SELECT case when FExchangeRate=1 then 1 else isnull(d.fauxtaxrate,0)/100+1 end as hsl,b.fbilltype,case when b.fpaybillno!='' then fpaybillno else b.fbillno end as fbillno,sum(b.FALLAMOUNT-b.FORGAMOUNT)  as BeforeAmount FROM [ZCKHD].[dbo].tt_CN_Receivable a
                                inner join [ZCKHD].[dbo].tt_CN_RecPayable b on a.FID=b.FREALID
                                inner join [ZCKHD].[dbo].t_Supplier c on a.FSUPPLIERID=c.FSUPPLIERID
                                left join (SELECT a.FBillNo,a.forderbillno,b.fauxtaxprice_lk,isnull(d.fauxtaxrate,0)/100+1 as hsl FROM [ZCKHD].[dbo].ICOrder a 
                                inner join [ZCKHD].[dbo].ICOrderEntry b on a.finterid=b.finterid 
                                inner join [ZCKHD].[dbo].t_Item d on b.FItemId=d.FItemID
                                where FCheckerID!=0 and a.ftrantype=71
                                ) d on b.fbillno=d.FBillNo
                                where a.FCANCELLATION=0 and c.fname not in (SELECT fname FROM [ZCKHD].[dbo].tt_Pub_logisticsCompany) and c.fname not in (SELECT fname FROM [ZCKHD].[dbo].t_Department) and d.hsl is not null
                                group by case when FExchangeRate=1 then 1 else isnull(d.fauxtaxrate,0)/100+1 end,b.fbilltype,case when b.fpaybillno!='' then fpaybillno ELSE b.fbillno END
                                union
                                SELECT ISNULL((select case when e.FSIPORTEDPRICE!=0 then ( c.fexprice+ISNULL((select top 1 FPRICE from t_Item a
                                left join CWDataStft.[dbo].tf_MaterialImported e on a.FNumber=e.FNumber
                                WHERE a.FName=c.fitemname and a.FModel=c.femodel
                                ORDER BY FUPDATETIME DESC),0))*e.FSIPORTEDPRICE else (select top 1 case when commoditynumber=34 then (e.FCHROMEPRICE+30) else FPRICE end from t_Item a
                                left join CWDataStft.[dbo].tf_MaterialImported e on a.FNumber=e.FNumber
                                WHERE a.FName=c.fitemname and a.FModel=c.femodel
                                ORDER BY FUPDATETIME DESC)+c.fexprice end from ICClauseEntry c 
                                left join ICClause d on c.FClauseID=d.FClauseID 
                                left join  [ZCKHD].[dbo].t_SuppliyContract e on c.forderno=e.forderno
                                WHERE FInterID in(SELECT ceiling(fstockinterid) FROM ORMERP.[dbo].F_LK_BillPurchase))) as deal_price,a.forderno,b.FName as fitemname,sum(a.FQty) as FQty,a.FModel as femodel,DATEADD(DD,DATEDIFF(DD,a.FStartDate,a.FEndDate),a.FStartDate) as FStartDate
                                FROM [ZCKHD].[dbo].t_SuppliyContract a 
                                left join [ZCKHD].[dbo].t_Item b on a.FNumber=b.FNumber where a.commoditynumber=34 and FCheckerID!=0 and FType=3 and FParentID>0 
                                GROUP BY a.forderno,b.FName,a.FModel,a.FStartDate,a.FEndDate) t  where 1=1 ");
            // Substring(0, 10) needs at least ten characters; "2018-03-15 08:00" becomes the bound
            // 2018-03-15 23:59:59, so the whole starttime day is included.
            cmdText1 += string.Format(@" and FSTARTDATE<='{0}' ", starttime.Substring(0, 10) + " 23:59:59");

            #region 指定日期
            if ((PlanedSuppliyDate1 != "" && PlanedSuppliyDate2 != ""))
            {
                // This works together with the end-of-day bound, so the effective window runs from
                // the month start to whichever is earlier, the month end or the starttime day.
                cmdText1 += string.Format(@" and FSTARTDATE between '{0}' and '{1}' ", PlanedSuppliyDate1, PlanedSuppliyDate2);
            }
            #endregion
            // Partner lookup: the top row of BASE_CUSTOMERVENDORINFO whose FACTORYID is linked to
            // BTypeID, using link type 2 when StypeID is 258102 and type 1 otherwise.
            str.Append(string.Format(@"select TOP 1 FACTORYID,FCOMPANYNAME,FBUSINESSLICENCENUMBER,FLEGALPERSONNAME,FREGISTEREDCAPITAL,FREGISTERADDRESS,isnull(FCUSTPHONE1,'') as FCUSTPHONE1,isnull(FCUSTPHONE2,'') as FCUSTPHONE2,isnull(FLEGALPERSONPHONE,'') as FLEGALPERSONPHONE,isnull(FLEGALPERSONEMAIL,'') as FLEGALPERSONEMAIL,isnull(FREGISTERCITY,'') as FREGISTERCITY,isnull(FOPINICHANGELICA,'') as FOPINICHANGELICA,isnull(FLEGALPERSONIDCARD,'') as FLEGALPERSONIDCARD,isnull(REGISTERAREA,'') as REGISTERAREA from KTTINER_UAT.dbo.BASE_CUSTOMERVENDORINFO where FACTORYID in
                            (select ICC.FATTRIBUTIONID FROM KTTINER_UAT.dbo.ICCONNECTBETWEENERPANDICP  AS ICC
                            WHERE ICC.FSUPPLIERID ='{0}' AND ICC.FTYPE =(
                            case '{1}' when '258102' then 2 else 1 end
                            ))", BTypeID, StypeID));
            System.Data.DataTable dt = new DataTable();
            // dt is read only in the ERP 4.3 pass, where the FACTORYID of its first row decides
            // whether any amounts are added.
            dt = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), str.ToString(),dt);

            #region 应收应付期初余额


            // Keeps only bills listed as checked ('X') vouchers of type 20010101 for this partner.
            // The case expression picks fgubun0 20010101 when StypeID equals the
            // PUR_BUSINESS_TYPE_DEF of GetDZB's first row, else 20010102. The same case appears in
            // every v_comboperform subquery below, and GetDZB is called again each time.
            string cmdText6 = cmdText1 + string.Format(@" and t.fbillno in (select distinct a.fpaybillno from Finline_1_2018.dbo.v_pdverp a inner join Finline_1_2018.dbo.v_base_customervendorinfo b on a.fbtypeid=b.fgubun where a.fgubun='20010101' and a.fcheckflag='X'  and b.fgubun1='{0}' and a.fgubun11 in(select fgubun11 from Finline_1_2018.dbo.v_comboperform where fgubun1='{0}' and fgubun0=(case '{1}' when '{2}' then '20010101' else '20010102' end))) ", BTypeID, StypeID, GetDZB(StypeID, DbName).Rows[0]["PUR_BUSINESS_TYPE_DEF"].ToString());
            // Removes rows whose company name belongs to a factory linked to BTypeID with type
            // '2'. This applies whatever StypeID is.
            cmdText6 += string.Format(@" and fname not in (SELECT FCOMPANYNAME FROM KTTINER_UAT.dbo.BASE_CUSTOMERVENDORINFO where 
                            FACTORYID in(select ICC.FATTRIBUTIONID FROM KTTINER_UAT.dbo.ICCONNECTBETWEENERPANDICP AS ICC WHERE ICC.FSUPPLIERID ='{0}' AND ICC.FTYPE ='2') )
                            ", BTypeID);


            // The ERP 4.3 copy of the base query matches bills by fbillno in v_pdverp under the
            // same partner and fgubun0 rules, and leaves out rows whose fgubun8 is 300.
            string cmdText7 = cmdText1 + string.Format(@" and fbillno in (
                                SELECT fbillno FROM Finline_1_2018.dbo.v_pdverp where fgubun1='{0}' and 
                                FGUBUN0 in(
                                SELECT FGUBUN0 FROM Finline_1_2018.dbo.v_comboperform where fgubun1='{0}'
                                and FGUBUN11 in(select fgubun11 from Finline_1_2018.dbo.v_comboperform where fgubun1='{0}' and fgubun0=(case '{1}' when '{2}' then '20010101' else '20010102' end)))
                                and fgubun8<>'300') ", BTypeID, StypeID, GetDZB(StypeID, DbName).Rows[0]["PUR_BUSINESS_TYPE_DEF"].ToString());

            // Uses the same type-'2' company-name exclusion as the U8 copy.
            cmdText7 += string.Format(@" and fname not in (SELECT FCOMPANYNAME FROM KTTINER_UAT.dbo.BASE_CUSTOMERVENDORINFO where 
                            FACTORYID in(select ICC.FATTRIBUTIONID FROM KTTINER_UAT.dbo.ICCONNECTBETWEENERPANDICP AS ICC WHERE ICC.FSUPPLIERID ='{0}' AND ICC.FTYPE ='2') )
                            ", BTypeID);


            #region U8
            DataTable dt1 = new DataTable();
            // Each row carries hsl, fbilltype, fbillno and BeforeAmount, and the loop below turns
            // each into a signed contribution.
            dt1 = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), cmdText6,dt1);

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // Convert.ToString returns "" for DBNull, so rows with a null bill type take the
                // else branch together with empty ones.
                if (Convert.ToString(dt1.Rows[i]["fbilltype"]) != "") //销售
                {
                    DataTable dt2 = new DataTable();
                    // Looks for credit-side vouchers (fbtypeid starting with 2, credit key set,
                    // debit key zero) whose fpaybillno equals this bill; FBillNo is escaped before
                    // it goes into the SQL.
                    dt2 = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), string.Format(@"SELECT * FROM Finline_1_2018.dbo.v_pdverp where fbtypeid like'2%' and fdebitkey=0 and fcreditkey>0 and fgubun1='{0}'
                          and fpaybillno='{1}' and fgubun0 in(SELECT FGUBUN0 FROM Finline_1_2018.dbo.v_comboperform where fgubun1='{0}'
                          and FGUBUN11 in(select fgubun11 from Finline_1_2018.dbo.v_comboperform where fgubun1='{0}' and fgubun0=(case '{2}' when '{3}' then '20010101' else '20010102' end)))", BTypeID, EscapeSql(dt1.Rows[i]["FBillNo"].ToString()), StypeID, GetDZB(StypeID, DbName).Rows[0]["PUR_BUSINESS_TYPE_DEF"].ToString()),dt2);

                    // The row is considered further only when no such credit voucher exists.
                    if (Convert.ToInt32(dt2.Rows.Count) == 0)
                    {
                        // This filter uses only BTypeID, StypeID and GetDZB, not the current row,
                        // so it builds the same query on every iteration.
                        string cmdText4 = cmdText1 + string.Format(@" and a.fpaybillno in (select distinct fcode from Finline_1_2018.dbo.v_pdverp where fgubun1 like '{0}' and FCREDITKEY=0 and FDEBITKEY=0 and fgubun11 in(select fgubun11 from Finline_1_2018.dbo.v_comboperform where fgubun1='{0}' and fgubun0=(case '{1}' when '{2}' then '20010101' else '20010102' end)))  ", BTypeID, StypeID, GetDZB(StypeID, DbName).Rows[0]["PUR_BUSINESS_TYPE_DEF"].ToString());

                        System.Data.DataTable dt4 = new DataTable();
                        dt4 = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), cmdText4,dt4);
                        if (Convert.ToInt32(dt4.Rows.Count) > 0)
                        {
                            // The amount is divided by the tax factor before it is added;
                            // BeforeAmount 1170 with hsl 1.17 adds 1000.
                            returnValue = returnValue + ConvertDecimal(ConvertFloat(dt1.Rows[i]["BeforeAmount"]) / ConvertFloat(dt1.Rows[i]["hsl"]));
                        }
                    }
                }
                else
                {
                    DataTable dt2 = new DataTable();
                    // This mirrors the sale branch on the debit side: fbtypeid starting with 1,
                    // debit key set, credit key zero, matched on fcode rather than fpaybillno.
                    dt2 = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), string.Format(@"SELECT * FROM Finline_1_2018.dbo.v_pdverp where fbtypeid like'1%' and fdebitkey>0 and fcreditkey=0 and fgubun1='{0}'
                          and fcode='{1}' and fgubun0 in(SELECT FGUBUN0 FROM Finline_1_2018.dbo.v_comboperform where fgubun1='{0}'
                          and FGUBUN11 in(select fgubun11 from Finline_1_2018.dbo.v_comboperform where fgubun1='{0}' and fgubun0=(case '{2}' when '{3}' then '20010101' else '20010102' end)))", BTypeID, EscapeSql(dt1.Rows[i]["FBillNo"].ToString()), StypeID, GetDZB(StypeID, DbName).Rows[0]["PUR_BUSINESS_TYPE_DEF"].ToString()),dt2);

                    // The row is considered further only when no matching debit voucher exists.
                    if (Convert.ToInt32(dt2.Rows.Count) == 0)
                    {
                        // Like the sale branch, this query does not depend on the current row.
                        string cmdText4 = cmdText1 + string.Format(@" and a.fbillno in (select distinct a.fpaybillno from Finline_1_2018.dbo.v_pdverp a inner join Finline_1_2018.dbo.v_base_customervendorinfo b on a.fbtypeid=b.fgubun where a.fgubun='20010101' and a.fcheckflag='X'  and b.fgubun1='{0}' and a.fgubun11 in(select fgubun11 from Finline_1_2018.dbo.v_comboperform where fgubun1='{0}' and fgubun0=(case '{1}' when '{2}' then '20010101' else '20010102' end))) ", BTypeID, StypeID, GetDZB(StypeID, DbName).Rows[0]["PUR_BUSINESS_TYPE_DEF"].ToString());

                        System.Data.DataTable dt4 = new DataTable();
                        dt4 = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), cmdText4,dt4);
                        // Here the amount is subtracted only when the follow-up query finds no
                        // rows, the opposite test from the sale branch.
                        if (Convert.ToInt32(dt4.Rows.Count) == 0)
                        {
                            // BeforeAmount 585 with hsl 1.17 subtracts 500.
                            returnValue = returnValue - ConvertDecimal(ConvertFloat(dt1.Rows[i]["BeforeAmount"]) / ConvertFloat(dt1.Rows[i]["hsl"]));
                        }
                    }
                }
            }
            #endregion

            #region ERP 4.3
            DataTable dt3 = new DataTable();
            // ERP 4.3 amounts come from the cmdText7 copy of the base query.
            dt3 = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), cmdText7,dt3);
            // Scratch value, overwritten for each row; only returnValue carries totals.
            decimal ERPBeforeAmount = 0;

            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                // Only factories 7 and 219 add ERP 4.3 amounts; every other partner's rows are
                // skipped. Rows are also skipped when the partner lookup returned no row.
                if (dt.Rows.Count == 0 || (Convert.ToInt32(dt.Rows[0]["FACTORYID"]) !=7 & Convert.ToInt32(dt.Rows[0]["FACTORYID"]) != 219))
                {
                    continue;
                }
                else
                {
                    // Convert.ToDecimal throws on DBNull, so every row that reaches this line must
                    // carry fauxtaxprice_lk and FQty; a price of 11.7 times a quantity of 10 gives
                    // 117.
                    ERPBeforeAmount = ConvertDecimal(Convert.ToDecimal(dt3.Rows[i]["fauxtaxprice_lk"]) * Convert.ToDecimal(dt3.Rows[i]["FQty"]));
                    // The line total is divided by hsl, so 117 with hsl 1.17 adds 100.
                    returnValue = returnValue + ConvertDecimal(ConvertDecimal(ERPBeforeAmount) / ConvertFloat(dt3.Rows[i]["hsl"]));
                }

            }
            #endregion

            #endregion
            StringBuilder cmdText = new StringBuilder();
            // The ledger query keeps customer types 6, 7 and 8 in the two module ids, drops
            // returns marked E or 02, and compares fdocdate with the full starttime string rather
            // than an end-of-day bound. For fgubun0: StypeID 258103 matches any value through '%';
            // 258104 matches 20010201; any other matches 20010202. The else '' branch matches only
            // an empty fgubun0.
            cmdText.Append(string.Format(@"SELECT a.fdocdate,a.fbilltype,a.fbillno,a.fcustomer,a.fprinciple,b.Name as FPrinciple1,a.fcontractno,a.famount,a.fcurrency,a.frate,0 as forigamount,a.fwriteoffamount,a.fmoduleid,d.fcustomerty,c.fcusttype,a.fnccode FROM Finline_1_2018.dbo.v_pdverpleiji a
inner join Finline_1_2018.dbo.v_base_customer c on a.fcustomer=c.fgubun
inner join Finline_1_2018.dbo.v_base_cusbaseinfo d on c.fgubun=d.fgubun
left join v_Base_Owner b on a.fprinciple = b.fgUBUN
WHERE 
((d.fcustomerty in (6,7,8)) 
AND (a.fmoduleid='65000000006' or a.fmoduleid='33000000004')
AND NOT EXISTS(SELECT 1 FROM Finline_1_2018.dbo.v_salreturnfinofirec m with(nolock) WHERE m.fsalereturnfin=a.fbilltype and m.fsalreturn=a.fbillno and (m.fmarkflag='E' or m.fmarkflag='02') AND a.fmoduleid='65000000006')
AND NOT EXISTS(select 1 FROM Finline_1_2018.dbo.v_returnvvfinofirec  n with(nolock) WHERE n.fvendorreturnfin=a.fbilltype and n.fvendorreturn=a.fbillno and (n.fmarkflag='E' or n.fmarkflag='02') AND a.fmoduleid='33000000004'))
AND a.fdocdate <= '{0}'
AND a.fgubun1='{1}'
AND (a.fgubun0 LIKE (case '{2}' when '{3}' then '%' else '' end) or  a.fgubun0 LIKE (case '{2}' when '{4}' then '20010201' else '20010202' end))", starttime, BTypeID, StypeID, "258103", "258104"));
            #region 指定日期
            if ((PlanedSuppliyDate1 != "" && PlanedSuppliyDate2 != ""))
            {
                // Narrows the ledger rows to the selected month, in the same way as the month
                // filter on the base query.
                cmdText.Append(string.Format(@" and a.fdocdate between '{0}' and '{1}' ", PlanedSuppliyDate1, PlanedSuppliyDate2));
            }
            #endregion

            DataTable dt5 = new DataTable();
            // Every row in this result lowers the total.
            dt5 = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), cmdText.ToString(),dt5);

            for (int i = 0; i < dt5.Rows.Count; i++)
            {
                // For principals 33 and 85 the amount is subtracted as written, with no rate
                // applied.
                if (ConvertInt(dt5.Rows[i]["fprinciple"]) == 33 || ConvertInt(dt5.Rows[i]["fprinciple"]) == 85)
                {
                    returnValue = returnValue - ConvertDecimal(ConvertFloat(dt5.Rows[i]["famount"]));
                }
                else
                {
                    // Other principals are converted by frate first; famount 650 with frate 6.5
                    // subtracts 100.
                    returnValue = returnValue - ConvertDecimal(ConvertFloat(dt5.Rows[i]["famount"]) / ConvertFloat(dt5.Rows[i]["frate"]));
                }
            }

            // Convert.ToInt32 needs a numeric BTypeID and throws otherwise. BTypeID 3717140 uses
            // code ZT-99 and every other value uses ZC04. The first row's famount goes through
            // ConvertInt, unlike the other amounts, which go through ConvertFloat.
            returnValue = returnValue + ConvertDecimal(ConvertInt(GetKHTXSBeforeData_NC("CN_ZT", BTypeID, StypeID, Convert.ToInt32(BTypeID) == 3717140 ? "ZT-99" : "ZC04", starttime).Rows[0]["famount"]));

            // The returned value is the sum of all passes: U8 additions and subtractions, ERP 4.3
            // additions, ledger subtractions and the NC amount.
            BeforeAmount = returnValue;
            return BeforeAmount;
        }

        #endregion
    }
}
