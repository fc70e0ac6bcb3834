/*
 * Data access for role rights and product-type groups. It copies a role's basic and price rights
 * onto a login ID, reads limit groups and product groups a page at a time, updates limit values
 * and role settings, and checks for and adds product groups. Each method builds SQL with
 * string.Format, passing caller text through EscapeSqlValue, and runs it through SQLHelper on the
 * connection DalSql.GetConnection gives for DBName. The paged reads fill a ref count with a count
 * query, then keep rows whose ROW_NUMBER is above page and at most page + pagesize, so page acts
 * as a row offset, not a page index.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 复制用户自主权限
        /// </summary>
        /// <param name="_LoginID"></param>
        /// <param name="FromID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int CopyWLTBasicRights(string _LoginID, string FromID, string DBName)
        {
            StringBuilder insertSql = new StringBuilder();
            // INSERT ... SELECT copies every WLT_BasicRights row of FromID, writing _LoginID into
            // both RoleID and SettingsID and today's date (yyyy-MM-dd) into SettingsDate. Nothing
            // is deleted first, so a second call inserts the rows again unless table keys reject
            // them.
            insertSql.Append(string.Format(@" INSERT INTO WLT_BasicRights(
                        RoleID,
                        LimitId,
                        Settings,
                        SettingsDate,
                        SettingsID,
                        LogSwitch,
                        LogStar,
                        InvestSwitch,
                        InvestDays)
                        SELECT '{0}',
                        LimitId,
                        Settings,
                        '{1}',
                        '{2}',
                        LogSwitch,
                        LogStar,
                        InvestSwitch,
                        InvestDays
                        from WLT_BasicRights
                        where RoleID ='{3}'", EscapeSqlValue(_LoginID), DateTime.Now.ToString("yyyy-MM-dd"), EscapeSqlValue(_LoginID), EscapeSqlValue(FromID)));
            // Returns whatever SQLHelper.ExecuteNonQuery reports for the insert; no rows for
            // FromID means nothing is inserted.
            return SQLHelper.ExecuteNonQuery(DalSql.GetConnection(DBName), insertSql.ToString());


        }

        /// <summary>
        /// 复制产品自主权限
        /// </summary>
        /// <param name="_LoginID"></param>
        /// <param name="FromID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateWLTPriceRights(string _LoginID, string FromID, string DBName)
        {
            StringBuilder insertSql = new StringBuilder();
            // Also an INSERT ... SELECT, not an update: FromID's price-right rows are copied under
            // RoleID _LoginID, and ModifyDate is stamped with the current time to the second.
            insertSql.Append(string.Format(@"INSERT INTO WLT_PriceRights (
                        RoleID,
                        PtypeCode,
                        ModifyDate,
                        Settings)

                         SELECT '{0}',
                        PtypeCode,   
                      '{1}',
                        Settings 
                        from WLT_PriceRights
                        where RoleID ='{2}'", EscapeSqlValue(_LoginID), System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlValue(FromID)));
            return SQLHelper.ExecuteNonQuery(DalSql.GetConnection(DBName), insertSql.ToString());

        }

        /// <summary>
        /// 查询权限分组集合
        /// </summary>
        /// <param name="LimitId"></param>
        public override DataTable GetLimitGroupSet(int pagesize, int page, string LimitId, ref int count, string DBName)
        {
            // The LimitId argument is matched against WLT_BasicRights.RoleID. Because the WHERE
            // tests a column of the joined table, only limit groups that have a rights row for
            // that role are counted, so the left join keeps no unmatched groups.
            string strCount = string.Format(@"select count(*) from (SELECT  
                            WLT_LimitGroup.Code,  
                            WLT_LimitGroup.LimitName,
                            WLT_LimitGroup.LimitValue,
                            WLT_LimitGroup.Sort, 
                            WLT_LimitGroup.Remark, 
                            WLT_LimitGroup.[Status],
                            WLT_LimitGroup.LimitId as limitid,
                            WLT_BasicRights.LimitType
                            FROM WLT_LimitGroup
                            left join 
                            WLT_BasicRights on  WLT_BasicRights.LimitId=WLT_LimitGroup.LimitId where WLT_BasicRights.[RoleID]='{0}')t", EscapeSqlValue(LimitId));

            // Runs before the page query so the caller gets the total for the same inner select
            // the page draws from.
            count = Convert.ToInt32(SQLHelper.ExecuteScalar(DalSql.GetConnection(DBName), strCount));

            // Rows are numbered by Sort ascending; with page = 20 and pagesize = 10 the filter
            // keeps RowNumber 21 through 30.
            string pageSql = string.Format(@"select * from (select List.*,ROW_NUMBER() ");
            //分页
            pageSql = pageSql + string.Format(@"
                        OVER(order by t.Sort asc) as RowNumber
                        from (SELECT  
                            WLT_LimitGroup.Code,   WLT_LimitGroup.LimitName,
                            WLT_LimitGroup.LimitValue,
                            WLT_LimitGroup.Sort, 
                            WLT_LimitGroup.Remark, 
                            WLT_LimitGroup.[Status],
                            WLT_LimitGroup.LimitId as limitid,
                            WLT_BasicRights.LimitType
                            FROM WLT_LimitGroup
                            left join 
                            WLT_BasicRights on  WLT_BasicRights.LimitId=WLT_LimitGroup.LimitId where WLT_BasicRights.[RoleID]='{2}')t)List where RowNumber>{0} and RowNumber<={1}", page, page + pagesize, EscapeSqlValue(LimitId));
          return SQLHelper.ExecuteDataset(DalSql.GetConnection(DBName), pageSql).Tables[0];

        }


        /// <summary>
        /// Runs the caller's SQL text as given and returns the first table of the result.
        /// </summary>
        public override DataTable  GetTreeTabel(string DBName, string sql)
        {
            return SQLHelper.ExecuteDataset(DalSql.GetConnection(DBName), sql).Tables[0];
        }


        /// <summary>
        /// 获取明细权限设置范围
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBelrator_UserLimitType(string sort, string DBName, ref int count, int pagesize, int page, string LimitId)
        {

            //获取明细权限设置范围
            string allsql = string.Format(@"select count(*) from WLT_LimitGroup inner join WLT_Basicrights on WLT_Basicrights.LimitId = WLT_LimitGroup.LimitId where WLT_Basicrights.LimitId='{0}'", EscapeSqlValue(LimitId));

            // Counts limit groups joined to rights rows whose LimitId equals the argument.
            count = Convert.ToInt32(SQLHelper.ExecuteScalar(DalSql.GetConnection(DBName), allsql));

            string pageSql = string.Format(@"select * from (select List.*,ROW_NUMBER() ");
            // sort goes in raw as the whole OVER clause, so it must be a full ORDER BY such as
            // "order by Sort asc", which ROW_NUMBER requires; page bounds work as in the other
            // paged reads.
            pageSql = pageSql + string.Format(@"
                        OVER({0}) as RowNumber
                        from (select WLT_LimitGroup.*,WLT_Basicrights.LimitType from WLT_LimitGroup inner join WLT_Basicrights on WLT_Basicrights.LimitId = WLT_LimitGroup.LimitId where WLT_Basicrights.LimitId='{3}')List)t where RowNumber>{1} and RowNumber<={2}", sort, page, page + pagesize, EscapeSqlValue(LimitId));
            return SQLHelper.ExecuteDataset(DalSql.GetConnection(DBName), pageSql).Tables[0];
        }





        /// <summary>
        /// 更新权限分组集合
        /// </summary>
        /// <param name="LimitValue"></param>
        /// <param name="LimitId"></param>
        /// <returns></returns>
        public override bool UpdateLimitGroupSet(string LimitValue, string LimitId, string Sort, string LimitType, string DBName)
        {
            // Writes only LimitValue, on every WLT_LimitGroup row with this LimitId; true when at
            // least one row is reported changed.
            string UpdateSet = string.Format(@"update WLT_LimitGroup set LimitValue='{0}' where LimitId='{1}'", EscapeSqlValue(LimitValue), EscapeSqlValue(LimitId), EscapeSqlValue(Sort), EscapeSqlValue(LimitType));
            return SQLHelper.ExecuteNonQuery(DalSql.GetConnection(DBName), UpdateSet) > 0;
        }

        public override bool UpdateLimitGroupSetList(string LimitValue, string LimitId, string LimitType, string DBName)
        {
            // Wrapping the list in commas lets CHARINDEX match whole role IDs: for "a1,b2" the
            // text becomes ",a1,b2,", so RoleID "a1" matches ",a1," while RoleID "a" does not,
            // since ",a," is absent.
            LimitType = "," + LimitType + ",";
            // Sets Settings to LimitValue for this LimitId on every rights row whose RoleID is in
            // the comma list.
            string UpdateSql = string.Format(@"update WLT_BasicRights set Settings='{0}' where LimitId='{1}'and CHARINDEX(','+RoleID+',','{2}')>0", EscapeSqlValue(LimitValue), EscapeSqlValue(LimitId), EscapeSqlValue(LimitType));
            return SQLHelper.ExecuteNonQuery(DalSql.GetConnection(DBName), UpdateSql) > 0;
        }

        /// <summary>
        /// 获取产品分组页面集合
        /// </summary>
        /// <returns></returns>
        public override DataTable GetPtypeGroup(int pagesize, int page, ref int count, string DBName)
        {
            // PtypeCode is not stored: it is a row number by Code, left-padded to four digits, so
            // the 7th group becomes "0007"; past 9999 only the last four digits remain. Code
            // '0000' is left out, and the outer numbering pages over that generated code.
            string pageSql = string.Format(@"select * from (select List.*,ROW_NUMBER() ");
            //分页
            pageSql = pageSql + string.Format(@"
                        OVER( order by List.PtypeCode) as RowNumber
                        from (select RIGHT('0000'+CONVERT(varchar(12),row_number() OVER( order  by [Code] asc)),4) as PtypeCode,[Code] as Ptype,Blank,Remark from WLT_PtypeGroup where [Code]!='0000')List)t where RowNumber>{0} and RowNumber<={1}", page, page + pagesize);

            // The count uses the same '0000' exclusion as the page query, so count and pages
            // agree.
            string strCount = string.Format(@"select count(*) from WLT_PtypeGroup where Code!='0000'");
            count = Convert.ToInt32(SQLHelper.ExecuteScalar(DalSql.GetConnection(DBName), strCount));
            return SQLHelper.ExecuteDataset(DalSql.GetConnection(DBName), pageSql).Tables[0];
        }

        /// <summary>
        /// Searches groups whose Code equals PtypeCode exactly or whose Blank contains it, using
        /// the same generated four-digit PtypeCode as GetPtypeGroup.
        /// </summary>
        public override DataTable GetPtypeGroupSet(string PtypeCode, int pagesize, int page, ref int count, string DBName)
        {
            // The count's inner list drops Code '0000' before the search filter is applied.
            string strCount = string.Format(@"select count(*) from (select List.*,ROW_NUMBER() over(order by List.PtypeCode) as RowNumber 
                                                 from (select RIGHT('0000'+CONVERT(varchar(12),row_number() OVER( order  by [Code] asc)),4) as PtypeCode,[Code] as Ptype,Blank,Remark from WLT_PtypeGroup where [Code]!='0000')List 
                                                 where List.Ptype = '{0}' or List.Blank like '%{0}%')t", EscapeSqlValue(PtypeCode));
            count = Convert.ToInt32(SQLHelper.ExecuteScalar(DalSql.GetConnection(DBName), strCount));

            // Here the inner list numbers all groups, '0000' included, and SQL applies AND before
            // OR, so the PtypeCode != '0000' test binds only to the Blank match, not to the exact
            // Ptype match.
            strCount = string.Format(@"select * from (select List.*,ROW_NUMBER() over(order by List.PtypeCode) as RowNumber 
                                                 from (select RIGHT('0000'+CONVERT(varchar(12),row_number() OVER( order  by [Code] asc)),4) as PtypeCode,[Code] as Ptype,Blank,Remark from WLT_PtypeGroup)List 
                                                 where List.Ptype = '{2}' or List.Blank like '%{2}%' and List.PtypeCode!='0000')t where RowNumber>{0} and RowNumber<={1}", page, page + pagesize, EscapeSqlValue(PtypeCode));
            return SQLHelper.ExecuteDataset(DalSql.GetConnection(DBName), strCount).Tables[0];

        }

        /// <summary>
        /// 检查插入的代码 id
        /// </summary>
        /// <param name="ptypeCode"></param>
        /// <returns></returns>
        public override bool InsertCheckPtypeCode(string ptypeCode, string ptypeName, string DBName)
        {
            // True when a group already has this Code, or a Blank matching ptypeName under LIKE;
            // with no wildcard in the name, LIKE compares as equality under the column's
            // collation.
            string Sql = string.Format(@"SELECT count(1) FROM [WLT_PtypeGroup] where [Code] = '{0}' or [Blank] like '{1}'", EscapeSqlValue(ptypeCode), EscapeSqlValue(ptypeName));
            return Convert.ToInt32(SQLHelper.ExecuteScalar(DalSql.GetConnection(DBName), Sql)) > 0;
        }
        /// <summary>
        /// 添加一条新数据--产品分组添加
        /// </summary>
        /// <param name="ptypeCode"></param>
        /// <param name="ptypeName"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public override bool AddPtypeGroup(string ptypeCode, string ptypeName, string comment, string DBName)
        {
            // ID is today's date as an unquoted eight-digit number in yyyyMMdd form, so groups
            // added on the same day get the same ID.
            string Sql = string.Format(@"INSERT INTO [WLT_PtypeGroup] ([Code],[Blank],[ID], [Remark]) VALUES('{0}', '{1}',{2} ,'{3}')"
                , EscapeSqlValue(ptypeCode), EscapeSqlValue(ptypeName), DateTime.Now.ToString("yyyyMMdd"), EscapeSqlValue(comment));
            // True when at least one row is reported inserted.
            return Convert.ToInt32(SQLHelper.ExecuteNonQuery(DalSql.GetConnection(DBName), Sql)) > 0;
        }

    }
}
