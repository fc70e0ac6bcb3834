/*
 * Builds SQL text against the database named by DBName through DbHelperSQL and returns the results
 * as DataTables or counts for web pages: categories, task-schedule targets, suppliers, uploaded
 * images, a report and a monthly customer figure. The two paged queries share one pattern: filter
 * clauses are gathered in strWhere, a COUNT query with that filter fills the ref count, and the
 * same filter is appended to a select that a CommandMethod paging helper wraps for the requested
 * page. Free text is passed through SqlFilter.Filter before concatenation, while IDs go through
 * Tools.Convert.ToInt32 so that only digits reach the SQL.
 */
#region

using System;
using System.Data;
using System.Linq;
using DBUtility;
using DBUtility.WEBEditionName;
using static Model.Web_Query;

#endregion

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        ///     销售首页类别
        /// </summary>
        public override DataTable GetStypeSelect(string DBName)
        {
            // Returns only non-deleted level-3 PType rows whose ShortNumber is one of the three
            // listed codes, with Number exposed under the column name Name and rows sorted by
            // Number.
            return new DbHelperSQL(DBName).Query(@"select STypeID,Number as Name,dir from PType WITH(NOLOCK) where Deleted=0 AND level=3 AND ShortNumber IN('XS','DJ','QK') ORDER BY Number").Tables[0];
        }

        /// <summary>
        /// 预案政策查询
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="qt"></param>
        /// <returns></returns>
        public override DataTable GetTaskScheduleEmployeeTarget(string DBName, int page, int pageSize, ref int count, Query_TaskSchedule qt)
        {
            string strWhere = "";
            // A converted value of 0 means no filter, so the STypeSqlWhere clause is added only
            // for a nonzero category or employee.
            if (Tools.Convert.ToInt32(qt.STypeID) != 0)
            {
                strWhere += CommandMethod.STypeSqlWhere("a.STypeID", qt.STypeID);
            }
            if (Tools.Convert.ToInt32(qt.OperatorID) != 0)
            {
                strWhere += CommandMethod.STypeSqlWhere("a.EmployeeID", qt.OperatorID);
            }
            // The count repeats the page query's joins and WHERE so the total matches the paged
            // rows; because Deleted=0 is tested on every joined alias, rows with no match in a
            // LEFT JOIN drop out just as in an inner join.
            count = Tools.Convert.ToInt32(new DbHelperSQL(DBName).GetSingle(@"
                SELECT COUNT(1) FROM TaskScheduleEmployee a WITH(NOLOCK) 
                LEFT JOIN TaskScheduleEmployeeTarget b WITH(NOLOCK) ON a.TaskScheduleEmployeeID=b.TaskScheduleEmployeeID
                LEFT JOIN TaskScheduleTarget c WITH(NOLOCK) ON b.TaskScheduleTargetID=c.TaskScheduleTargetID
                LEFT JOIN TaskSchedule DD WITH(NOLOCK) ON c.TaskScheduleID=DD.TaskScheduleID
                LEFT JOIN TaskScheduleType ED WITH(NOLOCK) ON DD.TaskScheduleTypeID=ED.TaskScheduleTypeID
                WHERE a.Deleted=0 AND b.Deleted=0 AND DD.Deleted=0 AND c.Deleted=0 AND ED.Deleted=0 AND a.BillType=39" + strWhere));
            // The select is built from nine pieces with the filter at index 7, just before the
            // ORDER BY, then combined by SqlExpertParamSp and paged by GetSqlPageSql with
            // pageSize, page and 0.
            string[] aa = new string[9];
            aa[0] = " SELECT ROW_NUMBER() OVER(order by " + pageSize + ") as number,";
            // An STypeID of 0 gets the fixed label; any other value is looked up in
            // TaskScheduleSType.
            aa[1] = "  (CASE WHEN a.STypeID = 0 THEN '通用' ";
            aa[2] = " ELSE (SELECT Number FROM TaskScheduleSType WHERE TaskScheduleSTypeID=a.STypeID)  END ) AS stypename,";
            aa[3] = " b.ShortName AS spgg, ";
            // PType joins the schedule and type short numbers, and the final ORDER BY sorts on
            // this combined value in descending order.
            aa[4] = "  DD.ShortNumber+''+ED.ShortNumber as PType ";
            aa[5] = "  FROM TaskScheduleEmployee a WITH(NOLOCK) LEFT JOIN TaskScheduleEmployeeTarget b WITH(NOLOCK) ON a.TaskScheduleEmployeeID=b.TaskScheduleEmployeeID LEFT JOIN TaskScheduleTarget c WITH(NOLOCK) ON b.TaskScheduleTargetID=c.TaskScheduleTargetID ";
            aa[6] = "  LEFT JOIN TaskSchedule DD WITH(NOLOCK) ON c.TaskScheduleID=DD.TaskScheduleID LEFT JOIN TaskScheduleType ED WITH(NOLOCK) ON DD.TaskScheduleTypeID=ED.TaskScheduleTypeID WHERE a.Deleted=0 AND b.Deleted=0 AND DD.Deleted=0 AND c.Deleted=0 AND ED.Deleted=0 AND a.BillType=39 ";
            aa[7] = strWhere;
            aa[8] = " order by PType DESC";
            return new DbHelperSQL(DBName)
                .GetTable(CommandMethod.GetSqlPageSql(CommandMethod.SqlExpertParamSp(aa), pageSize, page, 0));
        }


        /// <summary>
        /// 供应商设置页面
        /// </summary>
        /// <param name="STypeID">商品类别</param>
        /// <returns>供应商表</returns>
        public override DataTable GetEmployeeCheckBoxGroup(string DBName, string STypeID)
        {
            // Returns non-deleted Employee rows of Type 1 ordered by dir.
            return new DbHelperSQL(DBName).Query("SELECT EmployeeID,Name,dir FROM Employee WHERE [Type]=1 AND Deleted=0 ORDER BY dir").Tables[0];
        }

        /// <summary>
        /// 图片管理查询
        /// </summary>
        /// <param name="qu"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public override DataTable GetUploadImages(Query_UploadImages qu, int page, int pageSize, ref int count, string DBName)
        {
            string strWhere = "";
            // For related types "0" and "2", the first image path for that RelatedType and
            // RelatedID must start with a backslash followed by the filtered SaveType; strWhere is
            // still empty, so aa[0] adds nothing.
            if (qu.STypeID == "0" || qu.STypeID == "2")
            {
                string[] aa = new string[6];
                aa[0] = strWhere;
                aa[1] = " AND (SELECT TOP 1 Path FROM ImageItem WITH(NOLOCK) WHERE RelatedType=";
                aa[2] = Convert.ToString(qu.STypeID);
                aa[3] = " AND RelatedID=";
                aa[4] = Convert.ToString(Tools.Convert.ToInt32(qu.SUID));
                aa[5] = ") LIKE '\\" + SqlFilter.Filter(qu.SaveType) + @"%'";
                strWhere = String.Concat(aa);
            }
            if (Tools.Convert.ToInt32(qu.fileType) != 0)
            {
                // Each comma-separated fileType entry becomes an EXISTS clause requiring an image
                // Path that ends with that entry, with "OR" attached; the clause passes through
                // SqlSplicingMouldSql and DeleteLast before being appended.
                foreach (var i in Tools.Convert.ToString(qu.fileType).Split(','))
                {
                    strWhere += CommandMethod.DeleteLast(CommandMethod.SqlSplicingMouldSql(
                         "EXISTS(SELECT 1 FROM ImageItem t WITH(NOLOCK) WHERE Path LIKE '%" + SqlFilter.Filter(i) + "'" +
                         (Convert.ToInt32(qu.SUID) == 0 ? " AND RelatedType=" + Tools.Convert.ToInt32(qu.STypeID) + "" :
                          " AND t.RelatedType=" + Tools.Convert.ToInt32(qu.STypeID) + " AND t.RelatedID=" + Tools.Convert.ToInt32(qu.SUID) + "") +
                         " AND ImageItemID=a.ImageItemID" + ")" + @"OR"));
                }
                // strWhere already holds the path-prefix clause from above, so that clause also
                // ends up inside these parentheses along with the file-type alternatives.
                strWhere = " AND(" + strWhere + ")";
            }
            // RelatedType and RelatedID filters are added only for nonzero values, so 0 means all
            // types or all related records.
            if (Tools.Convert.ToInt32(qu.STypeID) != 0)
            {
                strWhere += " AND RelatedType=" + Tools.Convert.ToInt32(qu.STypeID) + "";
            }
            if (Tools.Convert.ToInt32(qu.SUID) != 0)
            {
                strWhere += " AND RelatedID=" + Tools.Convert.ToInt32(qu.SUID) + "";
            }
            // qu.number chooses the name search: 1 matches the PType Number, 2 the Employee Number
            // of RelatedID, and 3 an Employee Number reached through InterID rows with EntityID
            // 209; each is a prefix LIKE on the filtered name.
            if (Tools.Convert.ToInt32(qu.number) == 2)
            {
                if (Tools.Convert.ToString(qu.name) != "")
                {
                    strWhere += @"AND (SELECT Number FROM Employee WITH(NOLOCK) WHERE EmployeeID=a.RelatedID) LIKE '" + SqlFilter.Filter(qu.name) + @"%'";
                }
            }
            if (Tools.Convert.ToInt32(qu.number) == 3)
            {
                if (Tools.Convert.ToString(qu.name) != "")
                {
                    strWhere += @"AND (SELECT TOP 1 b.Number FROM InterID a WITH(NOLOCK) LEFT JOIN Employee b WITH(NOLOCK) ON a.RelatedID=b.EmployeeID WITH(NOLOCK) WHERE a.EntityID=209 AND BillID=a.RelatedID) LIKE '" + SqlFilter.Filter(qu.name) + @"%'";
                }
            }
            if (Tools.Convert.ToInt32(qu.number) == 1)
            {
                if (Tools.Convert.ToString(qu.name) != "")
                {
                    strWhere += @"AND (SELECT Number FROM PType WITH(NOLOCK) WHERE STypeID=a.RelatedID) LIKE '" + SqlFilter.Filter(qu.name) + @"%'";
                }
            }
            // The count uses the same Deleted=0 base and strWhere as the page query, so the total
            // agrees with the paged rows.
            count = Tools.Convert.ToInt32(new DbHelperSQL(DBName).GetSingle(@"SELECT COUNT(1) FROM ImageItem a WITH(NOLOCK) WHERE Deleted=0" + strWhere));
            string[] ab = new string[11];
            // Rows are numbered by IntegerField1 ascending and then ImageItemID descending; bzr
            // shows the name of the operator's SourceID employee when one exists and falls back to
            // the operator itself through isnull.
            ab[0] = @"SELECT ROW_NUMBER() OVER(ORDER BY a.IntegerField1 ASC,a.ImageItemID DESC) as number
	,(SELECT Number FROM PType WITH(NOLOCK) WHERE STypeID = a.RelatedID) AS stype
	,a.*
    ,(SELECT Name FROM Employee WITH(NOLOCK) WHERE EmployeeID = isnull((SELECT SourceID FROM Employee WHERE EmployeeID = a.OperatorID ),a.OperatorID)) AS bzr
	FROM ImageItem a WITH(NOLOCK)
	WHERE Deleted=0 " + strWhere;
            // The second piece supplies the ordering passed, with the first, through
            // SqlExpertParamSp into GetSqlPage.
            ab[1] = " ORder by a.ImageItemID Desc";
            return new DbHelperSQL(DBName)
                .GetTable(CommandMethod.GetSqlPage(CommandMethod.SqlExpertParamSp(ab), pageSize, page));
        }


        /// <summary>
        /// 供应商设置查询
        /// </summary>
        /// <param name="name_code">名称编码</param>
        /// <returns>供应商表</returns>
        public override DataTable GetBtypeByCodeOrName(string name_code, string DBName)
        {
            // Returns at most one Btype row, comparing the filtered input with both Name and
            // Number.
            return new DbHelperSQL(DBName).Query(@"
                SELECT top 1 BTypeID,Number,Name,[Type],dir FROM Btype WITH(NOLOCK) 
                WHERE Deleted=0 AND Name='" + SqlFilter.Filter(name_code) + @"' 
                OR Number='" + SqlFilter.Filter(name_code) + @"'").Tables[0];
        }

        /// <summary>
        /// 接口老板三
        /// </summary>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="STypeID">供应商</param>
        /// <param name="OperatorID">业务类型id</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            // All four arguments are filtered by SqlFilter.Filter before string.Format is called
            // with the procedure name as the format string.
            return new DbHelperSQL(DBName)
                .Query(string.Format("ReportCenterSp_GARDARIX_17_0", SqlFilter.Filter(beginDate), SqlFilter.Filter(endDate), SqlFilter.Filter(STypeID), SqlFilter.Filter(OperatorID))).Tables[0];
        }

        /// <summary>
        /// 获取月报流水表  客户数统计
        /// </summary>
        /// <returns></returns>
        public override int GetNewCustomerCount(string date, string DBName)
        {
            // The date is turned into the first day of its month with the yyyy-MM-01 format, and
            // that value is the lower bound of the posDate BETWEEN range.
            return new DbHelperSQL(DBName).Query(@"select COUNT(1) from Btype WITH(NOLOCK) where Deleted=0  AND posDate BETWEEN'" + Tools.Convert.ToDateTime(date).ToString("yyyy-MM-01") + "' AND CONCAT(DATEADD(yy,0,DATENAME(YEAR ,'" + Tools.Convert.ToDateTime(date).ToString("yyyy-MM-01") + @"'))+1,'-',1,1,1,0)-1").Tables[0].Rows.Count;
        }
    }
}
