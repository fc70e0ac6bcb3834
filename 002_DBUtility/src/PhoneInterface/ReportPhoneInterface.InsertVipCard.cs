/*
 * Builds and runs SQL queries for a phone-facing report interface: business-trip applications with
 * paging, product image catalogue lookups, and customer brand note searches. Each method
 * concatenates SQL text, passes caller values through EscapeSqlValue before splicing them in, and
 * sends the query to DbHelperSQL against the connection that DBFactoryName picks for the database
 * name. The methods share no state and can be called in any order. Inserting VIP cards is declared
 * but not supported here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Text;
using System.Data;
using Model.JsonClass;
using Model;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// Callers of this report interface get NotSupportedException, so a VIP-card insert must go
        /// through another BasePhoneInterface implementation.
        /// </summary>
        public override string InsertVipCard(string DbName, Model.InsertVip back)
        {
            throw new NotSupportedException();
        }

        //出差申请
        public override DataTable GetBusinessTripData(string DbName, string BeginTime, string EndTime, string EtypeId, string BtypeId, string loginid, ref int count, int pageSize, int pageIndex)
        {
            DataTable tab = new DataTable();
            StringBuilder strSql = new StringBuilder();
            string where = "";
            string empids = string.Empty;
            bool siteFunction = false;

            if (!string.IsNullOrEmpty(loginid))
            {
                // Users without the site-function power see only trips they registered, so djr is
                // pinned to their own login id. An empty loginid skips this check and adds no
                // restriction.
                siteFunction = SiteFunctionDAL.SiteFunctionClass.IsHavePower(this, DbName, loginid);
                if (!siteFunction)
                {
                    empids = string.Format(" AND djr IN('{0}') ", EscapeSqlValue(loginid));
                }
            }
            // The fragments appended to where all begin with AND (some with no leading space). The
            // outer query's "Where 1=1" is what lets them be chained in any combination.
            if (empids.Trim().Length > 0)
            {
                where += empids;
            }
            //客户类型
            if (BtypeId != "")
            {
                where += string.Format("AND btype = '{0}'", EscapeSqlValue(BtypeId));
            }
            //经手人
            if (!string.IsNullOrEmpty(EtypeId))
            {
                where += string.Format("AND djr = '{0}'", EscapeSqlValue(EtypeId));
            }
            // dte, dtq and dtu are all the same builder as strSql, because Append returns the
            // builder it was called on. Everything lands in strSql in order: the inner select, the
            // date range, then the outer filter.
            StringBuilder dte = strSql;
            string[] dtf = new string[5];
            // The inner select joins each trip to its employee, department, office, latest
            // workflow state, expense totals and creator. It is wrapped as subquery aa so the
            // filters on djr and btype can use its column aliases.
            dtf[0] = " SELECT * FROM (SELECT hrm_Bustrip.KeyID bustripid,Number,djr,djrname,total aa,hrm_depart.dname,hrm_depart.parent,djsm shuoming,dji jiaotongfei,dshuoming,canyins,djdate,qq.state,SZGJKeyId,zsje,CreateBy,hrm_Bustrip.CheckState,lc_state,hrmuser.keyid createbyid,GetDate() subdate,hrm_office.KeyID officeid FROM dbo.hrm_Bustrip INNER JOIN hrm_emp WITH(NOLOCK) ON hrm_bustrip.djr = hrm_emp.KeyID LEFT JOIN hrm_depart WITH(NOLOCK) ON hrm_emp.dprotmentId = hrm_depart.KeyID LEFT JOIN hrm_office WITH(NOLOCK) ON hrm_emp.OfficeId = hrm_office.KeyID OUTER APPLY (SELECT TOP 1 SUM(zsje) AS total FROM hrm_exp_detail WHERE pid = hrm_Bustrip.Keyid GROUP BY ParentCode) AS total "
                + " Left join (SELECT top 1 STUSER.MEMO AS State,lzlsh,brand_id FROM dbo.[SPGWorkFlows] INNER JOIN [dbo].[STUSER] ON [dbo].[SPGWorkFlows].[TO_USER] = CAST([dbo].[STUSER].[ID] AS VARCHAR(50)) WHERE COLOR='0000ff' and objecttype='hrm_bustrip' order by lcid desc) qq on qq.brand_id=hrm_Bustrip.keyid Left join (select max(SZGJKeyId) as SZGJKeyId,Sum(zsje) AS zsje,pid from hrm_exp_detail group by pid) a on a.pid=hrm_Bustrip.keyid Left join (select (Initials+' '+Name) as createby,KeyID from S_UserInfo) as s_userinfo on s_userinfo.KeyID=hrm_Bustrip.djr left join hrm_emp as hrmuser WITH(NOLOCK) on hrmuser.UserId=s_userinfo.KeyID "
                + " WHERE hrm_Bustrip.djdate BETWEEN '";
            // The escaped BeginTime and EndTime go between quotes for an inclusive BETWEEN on
            // djdate. Rows with confirmstate '2' or ishidden set are always dropped.
            dtf[1] = EscapeSqlValue(BeginTime);
            dtf[2] = "' and '";
            dtf[3] = EscapeSqlValue(EndTime);
            dtf[4] = "' and confirmstate!='2' and ishidden=0 ";
            StringBuilder dtq = dte.Append(string.Concat(dtf));
            StringBuilder dtu = strSql.Append(" ) aa Where 1=1 " + where);

            // These options ask DbHelperSQL for a paged result: pageIndex is the current page and
            // pageSize the rows per page.
            var files = new Dictionary<string, object>()
            {
               {"pageCount",true},{"currentPage",pageIndex},{"numPerPage",pageSize},
            };

            return DbHelperSQL.Query(DBFactoryName(DbName), strSql.ToString(), tab, files);
        }

        //查看图册
        public override DataSet GetPTypeOnlineColligateData(GetPTypeImageRootListObject model)
        {
            string NetWKImgPath = "";
            string WKImgPath = "";
            NetWKImgPath = string.Format("NetWKImgPath");
            // The first scalar query must return a number above zero before the per-user query is
            // tried. Only when both return above zero does WKImgPath get text, otherwise it stays
            // empty.
            if (Convert.ToInt32(DbHelperSQL.GetSingle(DBFactoryName(model.DataBaseName), NetWKImgPath)) > 0)
            {
                // The escaped user name goes between the base text and a trailing "1".
                NetWKImgPath = string.Format("NetWKImgPath" + EscapeSqlValue(model.UserName) + "1");
                if (Convert.ToInt32(DbHelperSQL.GetSingle(DBFactoryName(model.DataBaseName), NetWKImgPath)) > 0)
                {
                    WKImgPath = string.Format("Img.Photos.ExpShowPhotos", EscapeSqlValue(model.UserName));
                }
            }
            // With no search keyword, the query starts out empty and consists only of WKImgPath
            // and the id list.
            if (model.SearKeyWord != "")
            {
                NetWKImgPath = string.Format("G319", EscapeSqlValue(model.SearKeyWord), EscapeSqlValue(model.PTypeIds).Replace(",", "','"));
            }
            else
            {
                NetWKImgPath = "";
            }
            // PTypeIds is a comma-separated list turned into a quoted-list body, for example "a,b"
            // becomes "a','b", so the surrounding SQL text supplies the outer quotes.
            NetWKImgPath = NetWKImgPath + string.Format("{0}{1}", WKImgPath, EscapeSqlValue(model.PTypeIds).Replace(",", "','"));
            return DbHelperSQL.Query(DBFactoryName(model.DataBaseName), NetWKImgPath);
        }

        //查看品牌备注信息
        public override DataTable LookBTypeNote(LookBTypeNoteRootObject m)
        {
            DataTable tab = new DataTable();
            string where = "";
            // 行业
            if (!string.IsNullOrEmpty(m.trade))
            {
                where += string.Format(" AND te.TradeName = '{0}' ", EscapeSqlValue(m.trade));
            }
            // 客户类型
            if (!string.IsNullOrEmpty(m.btype))
            {
                where += string.Format(" AND T.TYPE = '{0}' ", EscapeSqlValue(m.btype));
            }
            // 品牌
            if (!string.IsNullOrEmpty(m.brand))
            {
                where += string.Format(" AND K.BRAND = '{0}' AND K.SJAbbr = '{1}' ", EscapeSqlValue(m.brand), EscapeSqlValue(m.sjabbr));
            }
            if (!string.IsNullOrEmpty(m.linkman))
            {
                where += string.Format(" AND k.Linkman = '{0}' ", EscapeSqlValue(m.linkman));
            }

            // 备注信息条件查询
            if (!string.IsNullOrEmpty(m.note))
            {
                where += string.Format(" and k.Memo like '%{0}%' ", EscapeSqlValue(m.note));
            }

            // Only for the two listed user names, an extra OR term also matches rows whose brand
            // contains the user name. It sits inside the parenthesised name condition of the first
            // branch.
            string aa = string.Empty;
            if (new string[] { "食品全品类(示例)", "化妆品全品类" }.Contains(m.UserName))
                aa = string.Format(" Or (k.Keyid <>'' and brand like '%{0}%')", m.UserName);

            string[] aaa = new string[5];
            // The first branch reads employee-linked brand rows. Its WHERE clause opens a
            // parenthesis that aaa[2] closes after the optional OR term.
            aaa[0] = "Select   CONVERT(varchar(100), Begindate, 23) Begindate,Number,k.Keyid,d.dname PBname,k.BUSETYPE busetype,te.TradeName,CONVERT(varchar(100), d.Checkdate, 23) checkdate ,CONVERT(varchar(100), d.Taskdate, 23) Taskdate,CONVERT(varchar(100), d.Date2, 23) date2, Emp.empname,k.Memo,k.SJAbbr,k.BRAND,k.Linkman,k.Tel,k.Mobile,k.Email,k.Title,k.ZW,k.CJDATE,k.CreateBy from v_WK_EmpBType as k inner join hrm_emp as Emp on Emp.KeyID = k.empid INNER JOIN   hrm_office d ON d.keyid=k.busetype left join V_BussinessType as T on k.type=T.keyid left join V_BussinessTradeName as te on k.Trade=te.Keyid WHERE (empname like '%QYFF%' or Name like '%QYFF%'";
            aaa[1] = aa;
            aaa[2] = ") ";
            // The optional filters follow that closing parenthesis, so they narrow only the first
            // branch of the UNION ALL.
            aaa[3] = where;
            // The second branch takes CRM business rows with State 3 and a non-empty Memo. Its
            // conditions are fixed and ignore the trade, type, brand, linkman and note filters.
            aaa[4] = " union all Select   CONVERT(varchar(100), Begindate, 23) Begindate,Number,k.Keyid,d.dname PBname,k.BUSETYPE busetype,te.TradeName,CONVERT(varchar(100), d.Checkdate, 23) checkdate ,CONVERT(varchar(100), d.Taskdate, 23) Taskdate,CONVERT(varchar(100), d.Date2, 23) date2,  Name as Empname,k.Memo,k.SJAbbr,k.BRAND,k.Linkman,k.Tel,k.Mobile,k.Email,k.Title,k.ZW,k.CJDATE,k.CreateBy from v_WK_CRMBusiness as k inner join S_UserInfo as Emp on Emp.KeyID = k.UserID INNER JOIN   hrm_office d ON d.keyid=k.busetype left join V_BussinessType as T on k.type=T.keyid left join V_BussinessTradeName as te on k.Trade=te.Keyid WHERE  k.State=3  and  k.Memo <> '' and (Name like '%QYFF%'  or empname like '%QYFF%')";
            string sql = string.Concat(aaa);
            // The query runs without paging, so every matching row from both branches is loaded
            // into tab.
            return DbHelperSQL.Query(DBFactoryName(m.DataBaseName), sql, tab);
        }

    }
}
