/*
 * Part of the PhoneInterfaceV40 class that answers phone and WeChat queries by returning
 * DataTables. Some methods build SQL text by string concatenation, and others fill a parameter
 * dictionary for a stored procedure. The results run on the account database named by DbName,
 * through DbHelperSQL, Proc or DBTool. GetWeifang runs one query first, and its result decides
 * which of three report queries it sends next. Three overrides throw NotSupportedException instead
 * of returning data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Linq;
using Model;
namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        /// <summary>
        /// 门店查询明细页面PHONE专用
        /// </summary>
        /// <param name="StypeId">商品处理</param>
        /// <param name="Cmode"></param>
        /// <returns>dt</returns>
        public DataTable ExecQPProcedureM(string DbName, string StypeId, string Cmode, string Operatorid, string StrWhere)
        {
            // The method returns whatever table the stored procedure produces, replacing this
            // empty one.
            DataTable dt = new DataTable();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            DateTime sTimeF;
            DateTime Index = DateTime.Now;
            int year = Index.Year;
            Index = DateTime.Now;
            // The range covers the whole current month: sTimeF is day 1, and endTime is one day
            // before the first of the next month. For a 30-day month, endTime is day 30; for a
            // December run, AddMonths rolls into January and endTime is December 31.
            sTimeF = new DateTime(year, Index.Month, 1);
            Index = sTimeF.AddMonths(1);
            DateTime endTime = Index.AddDays(-1);
            dic.Add("@Cmode", Cmode);
            // The value is the char '0', not a string.
            dic.Add("@Bill_Flag", '0');
            dic.Add("@BTimeF", sTimeF);
            dic.Add("@BTimeT", endTime);
            // The comparison is exact and case-sensitive, so any other Cmode, including null or
            // "sales", takes the second bill type.
            if (Cmode == "Sales")
            {
                dic.Add("@BillType", "销售");
            }
            else
                dic.Add("@BillType", "进货");
            dic.Add("@KTypeId", "");
            dic.Add("@KTypeId2", "");
            dic.Add("@KTypeId3", "");
            dic.Add("@STypeId1", "");
            // The paging and top-N values are fixed here, so the phone page always asks for page 1
            // of 20 rows, with a top count of "10".
            dic.Add("@PageSize", 20);
            dic.Add("@PageIndex", 1);
            dic.Add("@Operatorid", Operatorid);
            dic.Add("@Who_CreateId", "");
            dic.Add("@Who_CheckId", "");
            dic.Add("@Who_StopId", "");
            dic.Add("@Who_LockId", "");
            dic.Add("@Supplier", "");
            dic.Add("@CostCenter", "");
            dic.Add("@TopNumber", "10");
            dic.Add("@Dept1", "");
            dic.Add("@Remark", "");
            dic.Add("@KTypeName", "请选择");
            dic.Add("@STypeId", StypeId);
            dic.Add("@STypeId2", "");
            dic.Add("@STypeId3", "");
            // Each dictionary key is a procedure parameter name with its '@' prefix. Every key is
            // added only once, since Dictionary.Add throws on a duplicate key.
            dt =  DbHelperSQL.RunProcedure("Proc_QP_RP_TOPSales", dic, DbName);
            return dt;
        }
        /// <summary>
        /// 获取VIPCARD会员卡消费记录列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="VipCardID"></param>
        /// <param name="LoginId"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="count"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public override DataTable GetVipCardConsumption(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {
            // Callers reaching this override on PhoneInterfaceV40 get a NotSupportedException
            // instead of a table.
            throw new NotSupportedException();
        }
        /// <summary>
        /// 微信获取VIPCARD会员卡充值记录列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="VipCardCode"></param>
        /// <param name="LoginId"></param>
        /// <param name="StratDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="count"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public override DataTable GetVipCardRecharge(string DbName, string VipCardCode, string LoginId, string StratDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {
            // This override throws NotSupportedException, as the consumption query above does.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 指定类型列表
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="LoginID"></param>
        /// <param name="ConditionType"></param>
        /// <param name="Condition"></param>
        /// <param name="CountNub"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public override DataTable GetWeiBTypeVisitList(string DbName, string LoginID, string ConditionType, string Condition, int CountNub, int PageSize)
        {
            string sqlWhere = "";
            StringBuilder sb = new StringBuilder();
            DataTable dt = new DataTable();

            //搜索
            if (ConditionType.Equals("ssta"))
            {
                // The three UPDATE statements add one to both read counters on the row for
                // Condition, then on its ParId row, then on its GodfatherId row.
                String[] str = {
                        "update t_WT_EpaperInfo SET ReadNumberTotal =ReadNumberTotal+1,ReadNumber=ReadNumber+1  where TypeId = '",
                        Condition,"';update t_WT_EpaperInfo SET ReadNumberTotal =ReadNumberTotal+1,ReadNumber=ReadNumber+1  where TypeId =(select ParId from t_WT_EpaperInfo where TypeId ='",
                        Condition,"' );update t_WT_EpaperInfo SET ReadNumberTotal =ReadNumberTotal+1,ReadNumber=ReadNumber+1  where TypeId =(select GodfatherId from t_WT_EpaperInfo where TypeId ='",Condition,"')"
                };
                sqlWhere = String.Concat(str);
            }
            else if (ConditionType.Equals("ssta1"))
            {
                // The ON 1 = 1 join pairs every matching paper row with every updatetype '1'
                // template. When no template exists, UTitle falls back to the literal default
                // title.
                sqlWhere = string.Concat("SELECT u1.Id,u1.IsSingle,u1.Title,u1.Content,case when u2.UTitle is null then '默认单模' else u2.UTitle end as UTitle,u2.UContent FROM (SELECT * FROM t_WT_EpaperInfo WHERE TypeId = '", Condition, "') u1 LEFT JOIN (SELECT * FROM t_WT_Utemplate WHERE updatetype = '1') u2 ON 1 = 1 ");

            }
            else if (ConditionType.Equals("wtt"))
            {
                // The first branch of the union joins papers to templates by title and builds an
                // image path from MediaID. The second branch adds graphic messages of type 3 or 1,
                // labelling type 3 as the first template name and the rest as TXT.
                String[] str = {
                "Select t_WT_GraphicMessage.Id,t_WT_GraphicMessage.GUID,AddTime,DelDate, Content, ",
                "case  when (MediaID is null or MediaID='')  THEN '' ELSE 'images/wxbg/'+MediaID+'.jpg' end AS PhotoPath,  ",
                "EPaperTitle AS Title,Message_ImageName,case when isnull(UseEpaper,0)=0 then '0' else '1' end as UseEpaper ,",
                "Template from   t_WT_EpaperInfo  inner join t_WT_Utemplate  ",
                "on   t_WT_Utemplate.UTitle=t_WT_EpaperInfo.Template  where t_WT_EpaperInfo.TypeId ='",Condition,
                "'  union  Select  id,GUID, AddTime,DelDate,Content, '' AS PhotoPath,Title ,'' as Message_ImageName,'0' AS UseEpaper,  ",
                "case when  MsgType=3 THEN '图文' ELSE 'TXT' end AS Template   from t_WT_GraphicMessage  where TypeId ='",Condition,
                "' and  (t_WT_GraphicMessage.MsgType = '3' or t_WT_GraphicMessage.MsgType =1)"
                };
                sqlWhere = String.Concat(str);
            }
            else if (ConditionType.Equals("sltt"))
            {
                // Both halves of the union yield the same two columns, Content and Title, so the
                // rows can be stacked.
                String[] str ={
                "select Content,EPaperTitle AS Title  from t_WT_EpaperInfo  where  TypeId ='",
                Condition,
                "'  union select Content,title AS Title  from t_WT_GraphicMessage  where TypeId ='",
                Condition,"' and   MsgType!=2 "
                };
                sqlWhere = String.Concat(str);
            }
            else if (ConditionType.Equals("sltc"))
            {
                sqlWhere = String.Concat("select Content from t_WT_GraphicMessage where TypeId='", Condition, "' and MsgType!=2 ");
            }
            string selectCmd = sqlWhere;
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Mode is 1 for any non-zero CountNub and 0 otherwise, so the first page uses mode 0.
            dic.Add("Mode", (CountNub != 0 ? 1 : 0));
            // The row offset is the page number times the page size; for example, CountNub 2 with
            // PageSize 10 gives BeginRowIndex 20.
            dic.Add("BeginRowIndex", CountNub * PageSize);
            dic.Add("PageSize", PageSize);
            // Only these three entries, whose keys carry no '@' prefix, are sent to ProcPageData.
            return Proc.ExecProcedureReturnDT(DbName, "ProcPageData", dic);
        }
        /// <summary>
        /// 微店信息
        /// </summary>
        /// <param name="ename"></param>
        /// <param name="edate"></param>
        /// <returns></returns>
        public override DataTable GetWeifang(string ename, string edate, string DbName)
        {
            // Doubling single quotes keeps ename and edate inside the quoted literals they are
            // concatenated into.
            ename = EscapeSql(ename);
            edate = EscapeSql(edate);
            var tab = new DataTable();
            var sqlem = "";
            string dbData2 = "";
            string cdbjb = "";
            string cghjd = "";
            // A non-empty name adds a filter to each later query, but on a different column in
            // each: jbr for cashier days, fr for stock-out costs and operatorId for sales.
            if (!DataConvert.ToString(ename).Equals(""))
            {
                cdbjb = string.Concat("and jbr='", ename, "'");
                cghjd = string.Concat("and fr='", ename, "'");
                dbData2 = string.Concat("and operatorId='", ename, "'");
            }
            // The first query sums stock-out costs up to edate in units of 10,000. Its result only
            // chooses which report query follows.
            var sqla =
                String.Concat(
                    "select ((select isnull(sum(CostTotal),0) from t_JC_ChuKuMain where BillTime <='",
                    edate, "' ", cghjd, "))/10000 as cb ");
            var tab1 = DBTool.SqlHelpervip.GetSqlDatat(sqla, DbName);
            if (tab1.Rows.Count > 0)
            {
                // When the first cell is non-empty, the full report runs.
                if (!tab1.Rows[0][0].ToString().Equals(""))
                {
                    // In the full report, cb is cashier takings up to edate, bql is SCBalance on
                    // edate, bnl is TotalPaid up to edate for the '卫方' group, and bhhl is always
                    // 0. Each sum is divided by 10,000 and rounded to 2 places, so 123456 becomes
                    // 12.35.
                    sqlem = String.Concat(
                        "select (select round(isnull(sum(DealTotal),0)/10000,2) from t_JC_CashierDay  where 1=1 ",
                        cdbjb, " and Workdate<='", edate,
                        "') as cb,(select round(sum(SCBalance)/10000,2) from t_sale where GKGroup = '卫方' and CreateDate = '",
                        edate, "' ", dbData2,
                        ") as bql,(select round(sum(TotalPaid)/10000,2) from t_sale where GKGroup = '卫方' and CreateDate <= '",
                        edate, "') as bnl,0 as bhhl");
                }
                else
                {
                    // This variant sums cashier takings only for the exact Workdate equal to edate
                    // and returns 0 for the other three columns.
                    sqlem = String.Concat(
                        "select (select round(isnull(sum(DealTotal),0)/10000,2) from t_JC_CashierDay  where 1=1 ",
                        cdbjb, " and Workdate='", edate,
                        "') as cb,0 as bql,0 as bnl,0 as bhhl");
                }

            }
            else
            {
                // With no row, the cashier total for the exact date is reported as bql, while cb
                // is 0.
                sqlem = String.Concat(
                    "select 0 as cb,(select round(isnull(sum(DealTotal),0)/10000,2) from t_JC_CashierDay  where 1=1 ",
                    cdbjb, " and Workdate='", edate,
                    "') as bql,0 as bnl,0 as bhhl");
            }
            // Despite the method name, the argument here is the SQL text built above.
            return Proc.ExecDataSetProcedureReturnDT(DbName, sqlem);
        }

        private static string EscapeSql(string value)
        {
            // Null passes through unchanged; otherwise every quote is doubled, so O'Neil becomes
            // O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 获取VIP会员卡车影集记录
        /// </summary>
        /// <param name="DbName">租户账套</param>
        /// <param name="strWhere">条件</param>
        /// <returns>会员信息</returns>
        public override DataTable GetBelratorVipCardInfoCYList(string DbName, string strWhere)
        {
            DataTable dt = new DataTable();
            string strSqlStr = "";
            // The left joins keep cards with no upload, whose picture columns are then null. A
            // card with several uploads yields one row per upload. A Sex value other than 1,
            // including null, maps to '女'.
            strSqlStr = "Select Ch.RegisterCode as VipCardID,case When ch.Sex=1 Then '男' else '女' end Sex,Uploadfilename as PicName,attachment,Ch.Strong From VIPRegister CH left join VipUpload on CH.Id=VipUpload.VipId left join Upload on Upload.Id = VipUpload.uploadId";
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere is appended after "where 1=1", so it must start with a connector such
                // as "and".
                strSqlStr = string.Concat(strSqlStr, " where 1=1 ", strWhere);
            }
            return Proc.ExecDataSetProcedureReturnDT(DbName, strSqlStr);
        }
        public override DataTable GetXNStockReport(string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, int j, string UserId, string PNum, string KNum, int NotZero)
        {
            // This override also throws NotSupportedException for every call.
            throw new NotSupportedException();
        }

    }
}
