/*
 * Loads the workflow tracking list for a phone client. It reads the caller's permission codes
 * through TypeID and turns the optional workflow, product type and job number filters, plus the
 * login's role, into SQL fragments. These are joined into one query over service requests, their
 * handling state and their latest progress report. Values go in as text literals after SqlValue
 * doubles their single quotes. The result is the first table returned by the database helper
 * chosen by DbName.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机接口 v4.0
    /// </summary>
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        #region 流程跟踪
        public override DataTable GetListTrack(string DbName, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId)
        {
            // TypeID fills the shared PNum, KNum and related fields for this login; the permission
            // branches below read PNum and KNum, so this call must come first.
            TypeID(DbName, LoginId, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            StringBuilder strSql = new StringBuilder();
            // strTyp limits requests that already have a handling record, typ1 limits requests
            // without one, and strRole collects the optional caller filters that apply to both.
            string strTyp = "";
            string typ1 = "";
            string strRole = "";
            //ServiceState   状态值 0:未服务 1:已受理 2:收货 3:客服验证 4:送修/待服务 5:正在进行 6:QC检查 7:已服务 8:已出货 99:撤销
            if (!string.IsNullOrWhiteSpace((KTypeid ?? "").Trim()))
            {
                // Null, empty or whitespace-only filters are skipped, so with all three blank only
                // the role and date conditions restrict rows.
                strRole = strRole + string.Format(" and a.KTypeId = '{0}' ", SqlValue(KTypeid));//流程编号
            }

            if (!string.IsNullOrWhiteSpace((PTypeid ?? "").Trim()))
            {
                strRole = strRole + string.Format(" and a.TypeId = '{0}' ", SqlValue(PTypeid));//主类编号
            }

            if (!string.IsNullOrWhiteSpace((JobNumber ?? "").Trim()))
            {
                strRole = strRole + string.Format(" and a.JobNumber = '{0}' ", SqlValue(JobNumber));//商机编号
            }
            //如果是客服，只显示自己建立的记录，不是客服，本部客服权限、本部产品权限、本产品下级产品
            if (LoginId == "adminvip")//客服
            {
                // In this branch only requests created by this login whose handling state is not
                // '0' are listed.
                strTyp = @" and a.CrtManID = '" + LoginId + "' and b.ServiceState != '0' ";
                typ1 = @"and a.TypeId != '1014' ";
            }
            else
            {
                // With PNum "136" every product type except 1014 is allowed; otherwise only types
                // whose HelpCode starts with the login id, e.g. login "A01" matches HelpCode "A01"
                // and "A0105".
                if (PNum == "136")//本部客服
                {
                    strTyp = string.Format(@" and a.TypeId != '1014' and b.ServiceState != '0' ");//商品类别
                }
                else
                {
                    strTyp = @" and a.TypeId in (select TypeId from Base_GoodsType where HelpCode like '" + SqlValue(LoginId) + "%' ) and b.ServiceState != '0' ";//商品类别
                }

                // KNum makes the same choice for requests that have no handling record yet.
                if (KNum == "136")//代理本部产品行级权限
                {
                    typ1 = @"and a.TypeId != '1014' ";
                }
                else
                {
                    typ1 = @"and a.TypeId in (select TypeId from Base_GoodsType where HelpCode like '" + SqlValue(LoginId) + "%') ";
                }
            }

            strSql.Append("select "); //品名
            // These correlated lookups return NULL for ProductName or Name when no match exists,
            // while LinkMan falls back to an empty string.
            strSql.Append("(select c.Name from Base_GoodsType c where c.TypeId = a.TypeId) as 'ProductName',");
            strSql.Append("(select c.Name from Sell_Workflow c where c.TypeId = a.KTypeId) as 'Name',");
            strSql.Append("ISNULL((select c.LinkMan from Base_Customer c where c.CustomerId = a.CustomerId),'') AS LinkMan,");
            strSql.Append(" a.LinkPhone,a.ValueAddedId,a.JobNumber,a.KfAskService,isnull(a.Model,'') as Model,a.FalultNew,isnull(a.FalultSolutions,'') as FalultSolutions,isnull(b.ServiceState,'0') as ServiceState");

            strSql.Append(" ,isnull(a.IsMore,'') as IsMore,isnull(a.MoreMessage,'') as MoreMessage,Relation.KfReport");//如果是单层子流程或其他监控父单流程则isMore为true，如果是非监代父单流程则Relation.KfReport有值

            strSql.Append(" ,isnull(b.Status,'') as Status,isnull(b.KfUrgentLevelId,'') as KfUrgentLevelId,isnull(a.CloseOrderCase,'') as CloseOrderCase,isnull(b.ModDate,'') as ModDate,b.KZId,b.XTStateId");//快照ID、协同状态200x2接口

            strSql.Append(" From ValueAdded_SampleAskService A ");
            strSql.Append(" left join ValueAdded_ILLEGAL_HANDLE b");
            strSql.Append("  on a.StateId = b.StateId");
            strSql.Append(" left join ValueAdded_WORK_FINISH c");
            strSql.Append("  on b.FinishId = c.FinishId left join (select * from Base_Customer where IsDelete ='0') Customer on a.CustomerId = Customer.CustomerId  ");
            strSql.Append(" left join Sell_SupportModel Subject ON a.KfUrgentLevelId = Subject.ModelId ");
            // Relation keeps one row per StateId: ROW_NUMBER ordered by CrtDate descending gives
            // the newest report number 1, so KfReport is the latest report.
            strSql.Append(" Left join( select StateId,KfReport from ( ");
            strSql.Append(" select *, ROW_NUMBER() OVER(PARTITION BY StateId ORDER BY CrtDate DESC) AS num from ValueAdded_StateProcessReport");
            strSql.Append(" )t where num=1");
            strSql.Append(" )Relation On a.StateId =Relation.StateId");
            strSql.Append(" where (isnull(b.IsDelete,'0') = '0' or isnull(b.IsDelete,'0') = '')  ");
            // A request qualifies when its StateId has no active handling record (typ1 applies) or
            // when a joined handling record exists (strTyp applies).
            strSql.Append(" and ((isnull(a.StateId,'') not in (select StateId from ValueAdded_ILLEGAL_HANDLE where IsDelete<>'1') " + typ1 + ")");
            strSql.Append(" or (b.StateId is not null");
            strSql.Append(" " + strTyp);
            strSql.Append("))" + strRole);
            // Both sides are cut to ten characters, so only the date part is compared and both
            // bounds include the whole day; this is a string comparison, so it follows date order
            // only if the inputs begin with a year-month-day date.
            strSql.Append(string.Format(@"  and convert(char(10),a.CrtDate,120) >= convert(char(10), '{0}', 120)and convert(char(10),a.CrtDate,120) <= convert(char(10), '{1}', 120) ", SqlValue(BeginDate), SqlValue(EndDate)));

            // Only the first result table is returned.
            return DBHelperSql.GetDbHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }

        private static string SqlValue(string value)
        {
            // Null becomes an empty string, and each single quote is doubled, e.g. O'Neil becomes
            // O''Neil, so the value stays inside its quoted literal.
            return (value ?? "").Replace("'", "''");
        }
        #endregion
    }
}
