/*
 * Reads accounting and task data from a SQL Server database chosen by name, by joining fixed query
 * fragments with caller values and running the text through sqlhelper. GetIfAudit returns one
 * bill-type flag. GetReceivableList and GetPayableList first compute an opening balance before the
 * start date, return it through the ref argument, and hand it as text to the shared report query
 * builder. GetXuyifang and GetWeifang return summary rows from GenBenWang and GenBenMemo.
 * GetBillLookFujin returns stored attachment payloads. Each caller value this class itself places
 * between quotes passes through EscapeSqlLiteral first.
 */
using DBUtility;
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using Model.JsonClass;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Security.Cryptography;
using BaseHash;
using System.Windows.Forms;
using System.Web;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取单据是否审核过
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="ETypeID_"></param>
        /// <param name="BillType"></param>
        /// <returns></returns>
        public override bool GetIfAudit(string DbName, string ETypeID_, string BillType)
        {
            //tlist_jxctype_check
            string post = "";
            // The five fragments are joined in index order, so the escaped values at indexes 1 and
            // 3 land inside their quoted literals.
            string[] p = new string[5];
            p[0] = @" Select CheckForCredit from tlist_jxctype_check where BillType='";
            p[1] = EscapeSqlLiteral(BillType);
            p[2] = @"' and ChineseName ='";
            p[3] = EscapeSqlLiteral(ETypeID_);
            p[4] = @"'";
            post = string.Concat(p);

            // The query selects CheckForCredit for the row matching both BillType and ChineseName.
            // How a missing row or a NULL becomes a bool is decided by sqlhelper.GetBoolData.
            return sqlhelper.GetBoolData(SqlserverHelper.GetConnSetStr(DbName), post);
        }
        /// <summary>
        /// 获取当前日期以前的所有的统计
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="starttime"></param>
        /// <param name="BTypeID_"></param>
        /// <returns></returns>
        public decimal GetReceivBeforeData(string DbName, string starttime, string BTypeID_)
        {
            // If the query returns no row, this method returns whatever value OutValueNull leaves
            // here.
            decimal beforedata = 0;
            UtilityClass.OutValueNull(ref beforedata);
            System.Data.DataTable dt1 = new System.Data.DataTable();
            System.Text.StringBuilder strBeforeData = new System.Text.StringBuilder();
            #region 所有的统计
            string[] p1 = new string[7];
            // The outer query sums the OughtSum column over two inner rows. The first row totals
            // JsFare of used, checked BillType '1' records dated strictly before starttime.
            // Records on the start date itself are left out here.
            p1[0] = @"select sum(OughtSum) as OughtSum from (Select  isnull(sum(isnull(JsFare,0)),0) as OughtSum, isnull(sum(ISNULL(Sett,0)),0) as SettleSum, isnull(sum(case when locked in(0,-1) then OughtSum when locked=1 then OughtSum*Rate end),0) as SettleSum1 from STtyMain where IsUsed = 1 and IsCheck = 1 and Date<'";
            p1[1] = EscapeSqlLiteral(starttime);
            p1[2] = @"' and StatTypeID<>999 and TypeNumber in ('311','315','320') and BillType ='1' and BTypeID ='";
            p1[3] = EscapeSqlLiteral(BTypeID_);
            // UNION takes its column names from the first select, so the signed BtypeStat total,
            // aliased SettleSum, is read as OughtSum by the outer sum. Both selects have three
            // columns, which UNION needs. StatTypeID 301 adds OughtSum. 310 subtracts it only when
            // its absolute value equals the SettleSum of an unused 301 row. 305 subtracts OughtSum
            // when locked is 0 or -1, otherwise Receivable plus RecAllow. 330, 302 and 303
            // subtract RecAllow plus OughtSum, or OughtSum*Rate when locked is 1.
            p1[4] = @"'
union
Select isnull(sum(case when StatTypeID=301 then OughtSum when StatTypeID=310 and abs(OughtSum) in (select isnull(SettleSum,0) from BtypeStat where ISNULL(IsUsed,0)=0 and StatTypeID=301) then -OughtSum
when StatTypeID=305 then (case when locked in(0,-1) then -OughtSum else -Receivable-RecAllow end) else -(RecAllow+case when locked in(0,-1) then OughtSum when locked=1  then OughtSum*Rate end)  end) as SettleSum, 0, 0 
 from BtypeStat where IsUsed=1 and StatTypeID<>999 and StatTypeID in (301,310,305,330,302,303) and BTypeID ='";
            p1[5] = EscapeSqlLiteral(BTypeID_);
            p1[6] = @"') as tb";

            string str_table1 = string.Concat(p1);
            dt1 = sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(DbName), str_table1, dt1);
            // An aggregate query without GROUP BY yields one row, so row 0 normally exists. The
            // count check only guards the case where the table comes back empty.
            if (UtilityClass.parseInt(UtilityClass.GetValue(dt1.Rows.Count)) > 0)
            {
                beforedata = UtilityClass.parseDecimalNull(UtilityClass.GetValue(dt1.Rows[0]["OughtSum"]));
            }
            #endregion
            return beforedata;
        }
        /// <summary>
        /// 获取当前日期以后的所有的统计
        /// </summary>
        /// <param name="model"></param>
        /// <param name="beforedata"></param>
        /// <returns></returns>
        public override DataTable GetReceivableList(GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            System.Data.DataTable dt2 = new System.Data.DataTable();
            // The opening balance is written back to the caller through the ref parameter. The
            // list query below is built from the same value.
            beforedata = GetReceivBeforeData(model.DbName, model.startDate, model.TypeID);

            // The report SQL builder receives the balance as culture-formatted text, together with
            // the start date, end date and partner id exactly as the model holds them.
            string strList = SqlserverHelper.GetReceivableListReportSqlStr("" + beforedata.ToString() + "", model.startDate, model.endDate, model.TypeID);
            return sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(model.DbName), strList, dt2);
        }
        /// <summary>
        /// 获取当前日期以前的所有的统计
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="starttime"></param>
        /// <param name="BTypeID_"></param>
        /// <returns></returns>
        public decimal GetPayBeforeData(string DbName, string starttime, string BTypeID_)
        {
            decimal beforedata = 0;
            UtilityClass.OutValueNull(ref beforedata);
            #region 所有的统计
            string[] p2 = new string[7];
            // This matches the receivable query except for BillType '2' and the missing SettleSum1
            // column. Each union branch has two columns here, so the column counts still agree.
            p2[0] = @"select sum(OughtSum) as OughtSum from (Select  isnull(sum(isnull(JsFare,0)),0) as OughtSum, isnull(sum(ISNULL(Sett,0)),0) as SettleSum from STtyMain where IsUsed = 1 and IsCheck = 1 and Date<'";
            p2[1] = EscapeSqlLiteral(starttime);
            p2[2] = @"' and StatTypeID<>999 and TypeNumber in ('311','315','320') and BillType ='2' and BTypeID ='";
            p2[3] = EscapeSqlLiteral(BTypeID_);
            p2[4] = @"'
union
Select isnull(sum(case when StatTypeID=301 then OughtSum when StatTypeID=310 and abs(OughtSum) in (select isnull(SettleSum,0) from BtypeStat where ISNULL(IsUsed,0)=0 and StatTypeID=301) then -OughtSum
when StatTypeID=305 then (case when locked in(0,-1) then -OughtSum else -Receivable-RecAllow end) else -(RecAllow+case when locked in(0,-1) then OughtSum when locked=1  then OughtSum*Rate end)  end) as SettleSum, 0
 from BtypeStat where IsUsed=1 and StatTypeID<>999 and StatTypeID in (301,310,305,330,302,303) and BTypeID ='";
            p2[5] = EscapeSqlLiteral(BTypeID_);
            p2[6] = @"') as tb";

            string str_table = string.Concat(p2);

            DataTable dt2 = new DataTable();
            dt2 = sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(DbName), str_table, dt2);
            if (UtilityClass.parseInt(UtilityClass.GetValue(dt2.Rows.Count)) > 0)
            {
                beforedata = UtilityClass.parseDecimalNull(UtilityClass.GetValue(dt2.Rows[0]["OughtSum"]));
            }
            #endregion
            return beforedata;
        }
        /// <summary>
        /// 获取当前日期以后的所有的统计
        /// </summary>
        /// <param name="model"></param>
        /// <param name="beforedata"></param>
        /// <returns></returns>
        public override DataTable GetPayableList(GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            System.Data.DataTable dt3 = new System.Data.DataTable();
            // Payables use the same report SQL builder as receivables. Only the opening balance,
            // taken from BillType '2' records, differs between the two lists.
            beforedata = GetPayBeforeData(model.DbName, model.startDate, model.TypeID);

            string strList = SqlserverHelper.GetReceivableListReportSqlStr("" + beforedata.ToString() + "", model.startDate, model.endDate, model.TypeID);
            return sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(model.DbName), strList, dt3);
        }
        /// <summary>
        /// 获取下一份
        /// </summary>
        /// <param name="ename"></param>
        /// <param name="edate"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override DataTable GetXuyifang(string ename, string edate, string DbName)
        {
            DataTable dtxy = new DataTable();
            string sqlstr = "";

            string strWhereEname_gbw = "";
            string strWhereEname_gm = "";
            // A null or empty ename drops the user filter from both branches. Two separate clauses
            // are needed because the first branch filters on the GenBenWang alias and the second
            // on the joined users alias.
            if (string.IsNullOrEmpty(ename))
            {
                strWhereEname_gbw = "";
                strWhereEname_gm = "";
            }
            else
            {
                strWhereEname_gbw = @" and gbw.ename='" + EscapeSqlLiteral(ename) + @"'";
                strWhereEname_gm = @" and u.ename='" + EscapeSqlLiteral(ename) + @"'";
            }
            string[] p3 = new string[9];
            // UNION ALL keeps both summary rows even when they are identical. The first row counts
            // GenBenWang records with fdate after edate and has fza '0'. The second counts
            // unsubmitted GenBenMemo records (submitflag 0) after edate and has fza '1'. Style 111
            // formats the max date as yyyy/mm/dd. The second row's values sit under the first
            // row's column names, so readers must tell the rows apart by fza.
            p3[0] = @"select  convert(varchar(10), max(gbw.fdate),111) as dateMax ,count(*) as count ,max(gbw.billnumber) as billnumberMax  ,'' as datemaym,'0' as countm,'' as billnumber ,'0' as fza    from  GenBenWang gbw left join users u on u.user=gbw.PerpetratorNumber where 1=1  and fdate> '";
            p3[1] = EscapeSqlLiteral(edate);
            p3[2] = @"' ";
            p3[3] = strWhereEname_gbw;
            p3[4] = @"
union  all
select '' as dateMax ,0 as count,'' AS billnumberMax,  convert(varchar(10), max(gbm.date),111) as datemaym ,count(*) as countm, max(gbm.BillNumber ) as billnumber ,'1' as fza  from GenBenMemo gbm left join users u on u.user=gbm.PerpetratorNumber where submitflag=0  and date> '";
            p3[5] = EscapeSqlLiteral(edate);
            p3[6] = @"' ";
            p3[7] = strWhereEname_gm;
            p3[8] = "";
            sqlstr = string.Concat(p3);

            return sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(DbName), sqlstr, dtxy);
        }
        /// <summary>
        /// 获取未做方案列表
        /// </summary>
        /// <param name="ename"></param>
        /// <param name="edate"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override DataTable GetWeifang(string ename, string edate, string DbName)
        {
            DataTable dtxy = new DataTable();
            string sqlstr = "";

            string strWhereEname_gbw = "";
            string strWhereEname_gb = "";
            string strWhereEname_gm = "";
            if (string.IsNullOrEmpty(ename))
            {
                strWhereEname_gbw = "";
                strWhereEname_gb = "";
                strWhereEname_gm = "";
            }
            else
            {
                strWhereEname_gbw = @" and gbw.ename='" + EscapeSqlLiteral(ename) + @"'";
                strWhereEname_gb = @" and gb.ename='" + EscapeSqlLiteral(ename) + @"'";
                strWhereEname_gm = @" and u.ename='" + EscapeSqlLiteral(ename) + @"'";
            }
            // A probe query looks for GenBenWang rows on exactly edate. It filters through the
            // joined GenBenPlan alias, and its result decides which of the three queries below is
            // run.
            string[] p4 = new string[5];
            p4[0] = @"select  convert(varchar(10), max(gbw.fdate),111) as dateMax ,count(*) as count, isnull( max(gbw.billnumber),'') as billnumberMax  ,'' as datemaym,'0' as countm ,isnull(max(gb.number),'') as billnumber,'0' as fza   from  GenBenWang gbw left join GenBenPlan gb on gbw.number= gb.wnumber left join users u on gbw.PerpetratorNumber = u.user where 1=1  and fdate= '";
            p4[1] = EscapeSqlLiteral(edate);
            p4[2] = @"' ";
            p4[3] = strWhereEname_gb;
            p4[4] = "";
            sqlstr = string.Concat(p4);

            System.Data.DataTable dtw = new System.Data.DataTable();
            dtw = sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(DbName), sqlstr, dtw);
            // The probe is an aggregate without GROUP BY, so it normally returns one row. The
            // final else branch runs only when the table comes back empty.
            if (dtw.Rows.Count > 0)
            {
                // Column 0 is dateMax, which is NULL when nothing matched and becomes "" through
                // ToString. A non-empty value therefore means at least one GenBenWang row exists
                // on that date.
                if (dtw.Rows[0][0].ToString() != "")
                {
                    string[] p5 = new string[11];
                    // The result has three rows. The first covers GenBenWang records for the day.
                    // The second covers unsubmitted memos for the day, filtered by user through
                    // the users join. The third covers submitflag 99 memos for the day with no
                    // user filter.
                    p5[0] = @"select  convert(varchar(10), max(gbw.fdate),111) as dateMax ,count(*) as count ,isnull(max(gbw.billnumber),'') as billnumberMax ,'' as datemaym,0 as countm,isnull(max(gb.number),'') as billnumber,'0' as fza from  GenBenWang gbw left join GenBenPlan gb on gbw.number= gb.wnumber  where 1 =1  ";
                    p5[1] = strWhereEname_gbw;
                    p5[2] = @" and fdate= '";
                    p5[3] = EscapeSqlLiteral(edate);
                    p5[4] = @"' 
union  all
select '' as dateMax ,0 as count ,'' as billnumberMax, max(convert(varchar(10), gbm.date,111))  as datemaym  ,count(*) as countm, max(gbm.BillNumber ) as billnumber ,'1' as fza  from GenBenMemo gbm left join users u on u.user=gbm.PerpetratorNumber where  1=1 and submitflag=0  and date= '";
                    p5[5] = EscapeSqlLiteral(edate);
                    p5[6] = @"' ";
                    p5[7] = strWhereEname_gm;
                    p5[8] = @"
union  all
select '' as dateMax ,0 as count ,'' as billnumberMax, max(convert(varchar(10), gbm.date,111))  as datemaym  ,count(*) as countm, max(gbm.BillNumber ) as billnumber ,'1' as fza  from GenBenMemo gbm where submitflag=99  and date= '";
                    p5[9] = EscapeSqlLiteral(edate);
                    p5[10] = @"' ";

                    sqlstr = string.Concat(p5);
                }
                else
                {
                    string[] p7 = new string[5];
                    // When the probe found no dated row, only two rows come back. The second
                    // counts every submitflag 99 memo, with neither a date filter nor a user
                    // filter.
                    p7[0] = @"select  convert(varchar(10), max(gbw.fdate),111) as dateMax ,count(*) as count ,isnull(max(gbw.billnumber),'') as billnumberMax ,'' as datemaym,0 as countm,isnull(max(gb.number),'') as billnumber,'0' as fza from  GenBenWang gbw left join GenBenPlan gb on gbw.number= gb.wnumber  where 1 =1  ";
                    p7[1] = strWhereEname_gbw;
                    p7[2] = @" and fdate= '";
                    p7[3] = EscapeSqlLiteral(edate);
                    p7[4] = @"' 
union  all
select '' as dateMax ,0 as count ,'' as billnumberMax,  max(convert(varchar(10),gbm.date,111))  as datemaym ,count(*) as countm, max(gbm.BillNumber ) as billnumber ,'1' as fza  from GenBenMemo gbm where submitflag=99 ";

                    sqlstr = string.Concat(p7);
                }
            }
            else
            {
                string[] p11 = new string[5];
                // This fallback returns the single GenBenWang summary row, with billnumber fixed
                // to an empty string.
                p11[0] = @"select  convert(varchar(10), max(gbw.fdate),111) as dateMax ,count(*) as count ,isnull(max(gbw.billnumber),'') as billnumberMax ,'' as datemaym,0 as countm,'' as billnumber,'0' as fza from  GenBenWang gbw where 1 =1  ";
                p11[1] = strWhereEname_gbw;
                p11[2] = @" and fdate= '";
                p11[3] = EscapeSqlLiteral(edate);
                p11[4] = @"' ";

                sqlstr = string.Concat(p11);
            }

            return sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(DbName), sqlstr, dtxy);
        }
        #region 找单据附件列表
        /// <summary>
        /// 找单据附件列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public override DataTable GetBillLookFujin(string DbName, string BillNumberID)
        {
            // Each matching BillEnclosure row yields one unnamed column that wraps Payload as
            // {"Payload":...}. The payload text is inserted as is, so the result parses as JSON
            // only if Payload already holds a JSON value.
            string strShujuJson = "select '{\"Payload\":' +isnull(Payload,'')+'}' from dbo.BillEnclosure where  PartnerFullName='" + EscapeSqlLiteral(BillNumberID) + "'";
            DataTable dt = new DataTable();
            return sqlhelper.GetDataTable(SqlserverHelper.GetConnSetStr(DbName), strShujuJson, dt);
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlLiteral(string value)
        {
            // A null value is returned unchanged. Each single quote is doubled, so a'b becomes
            // a''b, which SQL Server reads back as a'b inside a quoted literal. No other character
            // is altered.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
