/*
 * Builds and runs a paged SQL Server query over 寄件记录 for the dispatch-bill settings screen,
 * returning one page of rows and the total row count. The method picks join and filter fragments
 * from CodeType and the other request fields, splices them into a query that stores every match in
 * a temp table, and then reads the page and the count from that table. The other two overrides
 * throw NotSupportedException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static Model.Web_Query;
using DBUtility;
using System.Data.SQLite;
using Newtonsoft.Json;
using Model;
using System.Security.Cryptography;
using System.Web;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 自定义不同的项目功能
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取派工单设置数据
        /// </summary>
        public override DataTable GetDispatchBillSetData(GetDispatchBillSetDataModel data, ref int Total, string DBName)
        {
            #region 
            // strOn becomes the ON clause of the 来往客户资料 join, and the query adds " and
            // kh.电话1=t.寄件人电话" after it. With " on t.无联系人=1", customers are joined only for bills
            // flagged 无联系人.
            string strOn = "";
            // Both condition strings end up in the same WHERE clause. sqlWhere is kept separate so
            // the CodeType 12 branch can wrap the conditions built so far in parentheses.
            string sqlWhere = "";
            string sqlWhere2 = "";
            var codeDr = data.CodeType;
            if (codeDr == "12")
            {
                strOn = " on t.无联系人=1";
                sqlWhere += " and t.寄件人电话=@Sname";
                sqlWhere += " and isnull(t.寄件人电话,'')<>''";
                DataTable dt = DBHelperSQL.ExecuteDataSet(DBHelperSQL.GetConnection(DBName), "select * from 来往客户资料 where 状态='启用' ").Tables[0];
                if (dt.Rows.Count > 1)
                {
                    // This runs only when more than one active customer row exists. It turns the
                    // two phone conditions into an OR with a LIKE on the 电话1 of the first returned
                    // row, doubling single quotes because the value is inlined.
                    sqlWhere = " and (1=1" + sqlWhere + " or t.寄件人电话 like ('%'+'" + dt.Rows[0]["电话1"].ToString().Replace("'", "''") + "'+'%'))";
                }
            }
            else if (codeDr == "16")
            {
                strOn = " on t.无联系人=1";
                // Unlike CodeType 12, this matches the sender phone as a substring of @Sname.
                sqlWhere += " and t.寄件人电话 like ('%'+@Sname+'%')";
                sqlWhere += " and isnull(t.寄件人电话,'')<>''";
            }
            else
            {
                strOn = " on 1=1";
                sqlWhere += " and zx.标题=@CodeType";
                // When the 派工单显示看件 parameter is "1", only bills with at least one 看件记录表 row are
                // kept. A missing or other value adds no filter.
                DataTable dtSy = DBHelperSQL.ExecuteDataSet(DBHelperSQL.GetConnection(DBName), "select top 1 参数值 from 系统参数 where 参数名='派工单显示看件'").Tables[0];
                if (dtSy.Rows.Count > 0)
                {
                    if (dtSy.Rows[0]["参数值"].ToString() == "1")
                    {
                        sqlWhere2 += " and kan.数量>0";
                    }
                }
            }
             #endregion 
            // Voided bills are always excluded, and a null 作废 counts as not voided.
            sqlWhere += " and isnull(t.作废,0)=0";
            // Both dates are required. Only one date adds no date filter.
            if (!string.IsNullOrEmpty(data.SendStartDate) && !string.IsNullOrEmpty(data.SendEndDate))
            {
                sqlWhere += " and t.寄件日期 between @SendStartDate and @SendEndDate";
            }
            if (!string.IsNullOrEmpty(data.StartDate) && !string.IsNullOrEmpty(data.EndDate))
            {
                sqlWhere2 += " and gz.配送日期 between @StartDate and @EndDate";
            }
            // A State other than 1 or 2 adds no delivery-status filter.
            if (data.State == 1)
            {
                sqlWhere2 += " and gz.状态='已配送'";
            }
            else if (data.State == 2)
            {
                sqlWhere2 += " and gz.状态='未配送'";
            }
            if (data.SignState == 1)
            {
                sqlWhere2 += " and ps.签收状态=1";
            }
            else if (data.SignState == 2)
            {
                // isnull covers bills with no matching 配送单总表 row, so they count as unsigned.
                sqlWhere2 += " and isnull(ps.签收状态,0)=0";
            }
            if (data.QueryType == 1)
            {
                sqlWhere2 += string.Format(" and kan.数量>0");
            }
            else if (data.QueryType == 2)
            {
                // Without Sname, this keeps only bills never viewed: the kan join yields null,
                // which isnull turns into 0.
                if (!string.IsNullOrEmpty(data.Sname))
                {
                    sqlWhere2 += string.Format(" and t.收件人姓名=@Sname");
                }
                else
                {
                    sqlWhere2 += string.Format(" and isnull(kan.数量,0)=0");
                }
            }
            // These fragments refer to the aliases t and gz, so they are valid only inside the
            // query below that defines those aliases.
            sqlWhere += AppendWhere(true, "t", "单号", data.BillNo);
            sqlWhere += AppendWhere(false, "gz", "配送单号", data.DispatchNo);
            sqlWhere += AppendWhere(false, "gz", "送货方式编号", data.DeliveryType);
            sqlWhere2 += AppendWhereIn(false, "gz", "网点编号", data.OutletCode);
            if (!string.IsNullOrEmpty(data.KeyWord))
            {
                sqlWhere += " and (t.收件人姓名 like @KeyWord or t.寄件人电话 like @KeyWord)";
            }
            // All seven parameters are always passed, whether or not their conditions were
            // appended. @KeyWord is wrapped in % for a contains match, and the end date gets
            // 23:59:59 so the whole last day is covered.
            var parameters = new SqlParameter[]{
                 new SqlParameter("@CodeType",data.CodeType),
                    new SqlParameter("@SendStartDate",data.SendStartDate),
                    new SqlParameter("@SendEndDate",data.SendEndDate),
                    new SqlParameter("@StartDate",data.StartDate + " 00:00:00"),
                    new SqlParameter("@EndDate",data.EndDate + " 23:59:59"),
                    new SqlParameter("@Sname",data.Sname),
                    new SqlParameter("@KeyWord","%" + data.KeyWord + "%")
            };
            // The placeholders map as follows: {0} sqlWhere, {1} sqlWhere2, {2} page size, {3}
            // rows to skip, {4} strOn. For example, StartPage 3 and PageSize 20 skip 40 rows and
            // return rows 41 to 60 by descending id.
            string sql = string.Format(@"select t.*, CONVERT(nvarchar(50),t.寄件日期,23) 批次时间日期, kan.数量,zx.标题,zx.消息类型,isnull(zx.消息内容,zx.标题) 消息内容 into #tmp from 寄件记录 t
					left join kh_app.dbo.我的APP消息资料 zx on zx.单号=t.单号
					 left join (select count(*) 数量,单号 from 看件记录表 group by 单号) kan on kan.单号=t.单号
			 left join 工作表 gz on gz.单号=t.单号
			left join 配送单总表 as ps on ps.单号=gz.配送单号
				left join 员工资料 as yg on yg.编号=ps.快递员编号
			left join 小区档案 as xq on xq.编号=yg.小区编号
			left join 配送区域 as qy on qy.编号=xq.配送区域编号
			left join 配送区域自提点中间表 as qd on qd.配送区域编号=qy.编号
			left join 自提点资料 as zt on zt.编号=qd.自提点编号 
			LEFT join 网点资料 as wd on   zt.网点编号=wd.编号   
			left join 快递公司资料 as gs on gs.编号=case when ps.快递公司编号 is null and gz.送货方式编号='403' then '1625253270113484' else ps.快递公司编号 end				
			left join 来往客户资料 as kh{4} and kh.电话1=t.寄件人电话
			 WHERE 1=1 {0} 
			  {1};
			select * from #tmp order by id desc offset {3} rows fetch next {2} rows only;
			select count(*) NumberAll from #tmp;
			drop table #tmp", sqlWhere, sqlWhere2, data.PageSize, (data.StartPage - 1) * data.PageSize, strOn);
            var dss = DBHelperSQL.ExecuteDataSet(DBHelperSQL.GetConnection(DBName), sql, parameters);
            // SELECT INTO returns no result set, so Tables[0] is the page and Tables[1] holds the
            // single count over all matches.
            Total = Convert.ToInt32(dss.Tables[1].Rows[0][0]);
            return dss.Tables[0];
        }

        /// <summary>
        /// 获取销售开单统计表（按品名统计）
        /// </summary>
        public override DataTable GetPtypeSaleData(GetPtypeSaleDataModel data,ref int Total,ref DataTable dtSum,string DBName)
        {
            // This edition has no by-product sales statistics, so callers get an exception instead
            // of data.
            throw new NotSupportedException();
        }
        /// <summary>
        /// 微信团体用户表
        /// </summary>
        public class WeChatZENMEFENUserModel
        {
            public WeChatZENMEFENUserModel()
            { }
            /// <summary>
            /// 为登录注册类型
            /// </summary>
            public string Type { get; set; }
            /// <summary>
            /// 单位信用代码 = 工商执照号
            /// </summary>
            public string CodeNumber { get; set; }
            /// <summary>
            /// 驿站编码 = 维修商编号
            /// </summary>
            public string ZTCode { get; set; }
            /// <summary>
            /// 驿站数据库名 = 维修商数据库名  VARCHAR(50)
            /// </summary>
            public string ZTDBName { get; set; }
            /// <summary>
            /// 手机号 = 登录账号 VARCHAR(20)
            /// </summary>
            public string Mobile { get; set; }
            /// <summary>
            /// 联系人 = 姓名 VARCHAR(100)
            /// </summary>
            public string Person { get; set; }

            public string PassWord { get; set; }
            /// <summary>
            /// 对接用户ID = 在留消息对接表的 ID
            /// </summary>
            public string ZENMEFENUserID { get; set; }

        }
        public override DataTable GetCheckTableList(string sql,string DBName)
        {
            // The sql and DBName arguments are ignored, because this edition always refuses the
            // call.
            throw new NotSupportedException();
        }
    }
}
