/*
 * Builds SQL text for two paged reports and runs each statement through DbHelper against the
 * database named by DBName. GetCustomerVisitData collects filter clauses into one string that is
 * dropped into a fixed visit-record query. It then runs that query three ways: for the row count,
 * for the full set through the ref dataTable, and for the requested page. GetBtypeSelect pages
 * Minor_Factory rows either under a given parent or under the parents of rows marked 'Area'. Both
 * methods run the unpaged query to fill count before returning the page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Model;
using DBUtility;
using System.Data.OleDb;
using System.Collections.Concurrent;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// JALRIVO：手工下班到家、应酬活动统计表。 
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// -----方法说明：JALRIVO：手工下班到家、应酬活动统计表，用作app中主营流失客户。
        /// -----返回内容：返回内容。
        /// </summary>
        public override DataTable GetCustomerVisitData(string searchData, string cusData, string areaData, string levelData, string visitPersonData, string stateData, int page, int pageSize, ref int count, string DBName, ref DataTable dataTable, string loginid, string SysType)
        {
            //定义变量列表
            string cusWhere = "";
            string sql = "";
            if (!string.IsNullOrEmpty(cusData))//如果为客户id去查相应的客户
            {
                //查询客户条件
                string[] cusIds = cusData.Split(',');
                for (int index = 0; index < cusIds.Length; index++)
                {
                    // Quotes inside each id are doubled so they stay inside the SQL string
                    // literal; every piece below begins with " and" or " or", so it can follow the
                    // fixed "where 1=1".
                    string cusId = cusIds[index].Replace("'", "''");
                    // One id gives a plain equality, while several give a bracketed OR chain, e.g.
                    // "a,b,c" becomes " and (CustMent.id='a' or CustMent.id='b' or
                    // CustMent.id='c')"; a trailing comma yields an extra empty id.
                    if (cusIds.Length == 1)
                    {
                        cusWhere += " and CustMent.id='" + cusId + "'";
                    }
                    else if (index == 0)
                    {
                        cusWhere += " and (CustMent.id='" + cusId + "'";
                    }
                    else if (index == cusIds.Length - 1)
                    {
                        cusWhere += " or CustMent.id='" + cusId + "')";
                    }
                    else
                    {
                        cusWhere += " or CustMent.id='" + cusId + "'";
                    }
                }
            }
            //客户楼市
            if (!string.IsNullOrEmpty(areaData))
            {
                cusWhere += " and CustMent.cusFloor='" + areaData.Replace("'", "''") + "'";
            }
            //客户等级
            if (!string.IsNullOrEmpty(levelData))
            {
                cusWhere += " and CustMent.cusLevel='" + levelData.Replace("'", "''") + "'";
            }
            //最近拜访人
            if (!string.IsNullOrEmpty(visitPersonData))
            {
                // visit.lat is matched as a substring, so a name that is part of a longer name
                // also matches.
                cusWhere += " and visit.lat like '%" + visitPersonData.Replace("'", "''") + "%'";
            }
            else
            {
                string str = "";
                // With no visitor filter, the user id comes from a different lookup when SysType
                // equals "手机版". The visits are then limited to names from the user tree returned
                // for that id.
                if (Utils.StrEqu(SysType, "手机版"))
                {
                    str = UserInfoCommon.GetUserIDFromLog(loginid);
                }
                else
                {
                    str = UserInfoCommon.GetUserID(loginid);
                }


                DataTable dr = new UserOper().GetTreeChildrenUserInfo(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), str));
                // Each real_name in the returned tree becomes one LIKE alternative, joined by " or
                // " except after the last row. Two names give " and (visit.lat like '%A%' or
                // visit.lat like '%B%')".
                cusWhere += " and (";
                for (int index = 0; index < dr.Rows.Count; index++)
                {
                    string realName = UtilsConvert.ToString(dr.Rows[index]["real_name"]).Replace("'", "''");
                    if (index == dr.Rows.Count - 1)
                    {
                        cusWhere += "visit.lat like '%" + realName + "%'";
                    }
                    else
                    {
                        cusWhere += "visit.lat like '%" + realName + "%' or ";
                    }
                }
                cusWhere += ")";
            }
            //状态
            if (!string.IsNullOrEmpty(stateData))
            {
                // "全部" adds no state filter. Any other non-empty state first adds a title
                // substring match built from searchData rather than stateData. Only "1" or "0"
                // then add a check for frame_id being present or absent.
                if (stateData != "全部")
                {
                    cusWhere += UtilsConvert.StrFormat(" and visit.frame_title like '%{0}%'", UtilsConvert.ToString(searchData).Replace("'", "''"));
                    if (Utils.StrEqu(stateData, "1"))
                    {
                        cusWhere += " and visit.frame_id is not null";
                    }
                    else if (Utils.StrEqu(stateData, "0"))
                    {
                        cusWhere += " and visit.frame_id is null";
                    }
                }
            }

            // The relation table is joined three times, each later copy requiring the same itemId
            // and a larger Id. This puts up to three sales ids of a visit side by side in one row,
            // and a visit with several matches produces several rows. The {0} slot receives
            // cusWhere, and ROW_NUMBER orders visits newest first for paging.
            sql = @"select ROW_NUMBER() OVER (order by visit.sys_create_date desc) as rowNum,
                visit.id,custMent.cusNickname,CustMent.cusName,cusLevel.item_name as cusLevelName,CustMent.cusAddress,area.NameFour as areaName,item.item_name as body,CustMent.phone as phone,CustMent.personCharge as personName,
                userVisiter.mobile as visitPerMobile,CustMent.ssc as ssc,user1.real_name as sscName,visit.lat as visitPerson,visit.frame_title as title,visit.frame_content as content,visit.sys_create_date as visitTime,
                visit.d21_marketInformation as marketInformation,visit.d15_cusOpinion as cusOpinion,realation.sales_id as sales_id,userRelation.real_name as sales_name,seconaryRelation.sales_id as sales2_id,userRelation2.real_name as sales2_name,
                tertiaryRelation.sales_id as sales3_id,userRelation3.real_name as sales3_name
                from customer_visitFrame visit
                left join Customer_Info CustMent on CustMent.Id= visit.d04_id
                left join visit_SalesContactPerson_relation realation on realation.visit_id=visit.id
                left join visit_SalesContactPerson_relation seconaryRelation on seconaryRelation.visit_id=visit.id and realation.itemId=seconaryRelation.itemId and realation.Id<seconaryRelation.Id
                left join visit_SalesContactPerson_relation tertiaryRelation on tertiaryRelation.visit_id=visit.id and seconaryRelation.itemId=tertiaryRelation.itemId and seconaryRelation.Id<tertiaryRelation.Id
                left join (select * from T_Items where memo='客户级别') cusLevel on cusLevel.item_code=CustMent.cusLevel
                left join (select * from T_Type)client_type on client_type.client_id=CustMent.client_type
                left join (select * from Minor_Factory where ParentId in (select ParentId from Minor_Factory where NameTwoCode='Area')) area on area.NameFour=CustMent.cusFloor
                left join T_Users user1 on user1.user_id=CustMent.ssc
                left join T_Users userRelation on userRelation.user_id=realation.sales_id
                left join T_Users userRelation2 on userRelation2.user_id=seconaryRelation.sales_id
                left join T_Users userRelation3 on userRelation3.user_id=tertiaryRelation.sales_id
                left join T_Users userVisiter on userVisiter.user_id=visit.sys_create_user
                left join T_Items item on item.item_code=CustMent.type 
                where 1=1 {0}";
            // count is the row count of the whole filtered result, so the full query runs once
            // just to count it.
            count = new DbHelper().ExecuteDataTable(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), UtilsConvert.StrFormat(sql, cusWhere))).Rows.Count;
            // The ref dataTable receives every filtered row, not just the page, for callers that
            // need the complete set.
            dataTable = new DbHelper().ExecuteDataTable(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), UtilsConvert.StrFormat(@"
                ;WITH mytt AS(" + sql + @")select * FROM mytt", cusWhere)));
            // page is 1-based. For page=2 and pageSize=10 the filter is rowNum BETWEEN 1*10+1 and
            // (1+1)*10, which is rows 11 to 20.
            return new DbHelper().ExecuteDataTable(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), UtilsConvert.StrFormat(@"
                ;WITH mytt AS(" + sql + @")select * FROM mytt WHERE rowNum BETWEEN {1}*{2}+1 and ({1}+1)*{2}", cusWhere, page - 1, pageSize)));
        }
        /// <summary>
        /// -----方法说明：下拉列表的筛选。
        /// -----返回内容：返回内容。
        /// </summary>
        public override DataTable GetBtypeSelect(string fullNameOrUserCode, string parid, ref int count, int page, int pageSize, string DBName)
        {
            string where = "";
            string sql = "";
            string tempT = "";
            // A non-empty parid lists only that parent's direct children, and the name filter is
            // ignored in this branch.
            if (UtilsConvert.ToString(parid).Length != 0)
            {
                sql = UtilsConvert.StrFormat(@"
                select * from Minor_Factory where ParentId= '{0}'", parid.Replace("'", "''"));
                // OFFSET is (page-1)*pageSize ordered by NameOne. For page=3 and pageSize=20, rows
                // 41 to 60 are returned.
                tempT = UtilsConvert.StrFormat(@"
                select * from Minor_Factory where ParentId= '{0}' ORDER BY NameOne OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY"
                    , parid.Replace("'", "''"), (page - 1) * pageSize, pageSize);
                // The unpaged query runs again only to set count, which covers all matching rows.
                count = new DbHelper().ExecuteDataTable(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), sql)).Rows.Count;
                return new DbHelper().ExecuteDataTable(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), tempT));
            }
            else
            {
                // With no search text, the subquery picks every 'Area' row. Otherwise it picks
                // only 'Area' rows whose FullName or NameFour contain the text.
                if (UtilsConvert.ToString(fullNameOrUserCode).Length == 0)
                {
                    where += " where NameTwoCode='Area'";
                }
                else
                {
                    where += " where (FullName like '%" + fullNameOrUserCode.Replace("'", "''") + "%'";
                    where += " or NameFour like '%" + fullNameOrUserCode.Replace("'", "''") + "%')";
                    where += " and NameTwoCode='Area'";
                }
                // The result is all rows that share a ParentId with any selected 'Area' row, not
                // the 'Area' rows alone.
                sql = UtilsConvert.StrFormat(@"
                select * from Minor_Factory where ParentId in (select ParentId from Minor_Factory {0})", where);
                tempT = UtilsConvert.StrFormat(@"
                select * from Minor_Factory where ParentId in (select ParentId from Minor_Factory {0}) ORDER BY NameOne OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY"
                    , where, (page - 1) * pageSize, pageSize);
                // This mirrors the parid branch: count comes from the unpaged query and the
                // OFFSET/FETCH page is returned.
                count = new DbHelper().ExecuteDataTable(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), sql)).Rows.Count;
                return new DbHelper().ExecuteDataTable(DBOperation.GetSqlParameters(UtilsConvert.ToString(DBName), tempT));
            }
        }
    }
}
