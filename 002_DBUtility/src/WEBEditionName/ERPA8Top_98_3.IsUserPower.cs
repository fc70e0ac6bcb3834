/*
 * Builds SQL text for user rights, rights groups, menu trees and device binding, then runs it
 * against the database that BaseCommonTools.GetHashtable(DBName) selects. Scalar or count results
 * come from DBProvider.MyQueryHash and are cast to int, and row sets come from
 * DBProvider.MyReturnDatatable. Text values pass through SafeSqlText before they go into quoted
 * literals. Paged lists run a count query first and then a ROW_NUMBER query for one window of
 * rows. Several statements are taken whole from MD5Method, and the filters in this class are
 * appended after them.
 */
using System;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Data.OleDb;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3:BaseWEBEditionName
    {
       
        /// <summary>
        /// Runs the query text from MD5Method.GetsLimitSql and returns its scalar result as a
        /// string.
        /// </summary>
        public override string IsUserPower(string DBName)
        {
            return DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), MD5Method.GetsLimitSql(),"" ).ToString();
        }

        public override DataTable IsUserLimit(string loginid,string DBName)
        {
            // Only enabled accounts (IsDisabled=0) with this exact login match; the clause is
            // appended directly after the MD5Method base query.
            string where = " where LoginId='"+SafeSqlText(loginid)+"' and (IsDisabled=0)";
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), MD5Method.GetLimitOperateByLoginid() + where, 0);
        }
        /// <summary>
        /// 获取权限维护
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetWLTUserRightsList(int page, int pagesize, ref int count, string where,string DBName)
        {
            // The filter must not be null, because Trim is called on it; a blank filter adds no
            // WHERE, so the count and the page cover every user.
            StringBuilder sbWhere = new StringBuilder("");
            if (where.Trim().Length > 0)
            {
                // The escaped term is used twice through {0}, as a substring match on either
                // LoginId or UserName.
                sbWhere.AppendFormat(" where (LoginId like '%{0}%' or UserName like '%{0}%')", SafeSqlText(where));
            }
            string countText = string.Format("SELECT COUNT(1) FROM dbo.t_Lg_User_Sec {0}", sbWhere);
            // The count uses the same filter as the page query, so the total agrees with the rows
            // being paged.
            count = (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), countText,"");
            // page is a zero-based row offset, not a page number: page=20, pagesize=10 gives rows
            // 21 to 30 in LoginId order, both ends inclusive.
            string strSql = string.Format(@"	select * from ( Select ROW_NUMBER() Over (Order By LoginId) as rownumber,* from t_Lg_User_Sec a {2}   )b where rownumber  between {0}and {1}
", page + 1, page + pagesize, sbWhere);
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), strSql, 0);
        }
        /// <summary>
        /// 修改停用状态
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="VirualName"></param>
        /// <returns></returns>
        public override DataTable GetisstopUserRegister(string typeid, string VirualName, string DBName)
        {
            string sbWhere = "";
            // Picks the extra OR clause: a non-blank name adds rows whose virtualTotalName equals
            // it, and a blank name adds rows whose realitytotalmonth is null.
            if (VirualName.Trim().Length > 0)
            {
                sbWhere = string.Format(@" or virtualTotalName='{0}'",SafeSqlText(VirualName));
            }
            else {
                sbWhere = string.Format(@" or realitytotalmonth is Null");
            
            }
            // The new isstop is "0" whenever typeid is not "0", and "1" otherwise. CONVERT style
            // 112 truncated to 6 characters gives yyyymm, so only rows whose OperatorDate is an
            // earlier month pass. For '停用期可写' rows that were stopped (isstop=1 before the update,
            // since SET expressions read old values), virtualTotalName becomes day*100+hour; day
            // 15 at 14:xx gives 1514. Because AND binds tighter than OR, rows that match the extra
            // clause are updated whatever their month or isstop.
            string u = string.Format(@"update t_NU_UserTypeMonth set isstop={1} ,OperatorName='{2}',IsReset=0,operatortime=getdate(),
            virtualTotalName=case OperatorStatus when '停用期可写' then case  isstop when 1 then '{3}' else virtualTotalName end  else virtualTotalName end,
            realityTotalMonth=case OperatorStatus when '停用期可写' then '' else realityTotalMonth end
             where cast(CONVERT(nvarchar(6),(GETDATE()),112)as int)-cast(OperatorDate as int)>0 and isstop ='{0}'  {4}", new string[]{SafeSqlText(typeid),(typeid!="0"?"0":"1"),SafeSqlText(MyCookies.GetFromCookies("OperatorName").ToString()+"hr"),
                    (DateTime.Now.Day*100+DateTime.Now.TimeOfDay.Hours)+"",sbWhere});
            // The WLTDBName cookie value is escaped and wrapped by QUOTENAME inside a dynamic
            // statement, which runs in the same batch ahead of the update.
            DataTable dt = DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), string.Format(@"declare @sql nvarchar(500) 
                               set @sql = N'update  ' + QUOTENAME(N'{0}') + N' ' exec (@sql);
	" + u, SafeSqlText(Convert.ToString(MyCookies.GetFromCookies("WLTDBName")))), 0);
          
            return dt;

        }
        /// <summary>
        /// 修查绑定Imei号
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public override bool updateBindingPnoneMode(string loginid, string guid,string DBName)
        {
            // Stores guid in the IMEI column for this login.
            string strSql = string.Format(@"update t_Lg_User_Sec set IMEI='{0}' where LoginId='{1}'", SafeSqlText(guid), SafeSqlText(loginid));
            // Returns true only when the value from MyQueryHash is above zero.
            return ((int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName),strSql,"" ) > 0) ? true : false;
        }

        /// <summary>
        /// 删除绑定imei号
        /// </summary>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public override bool delBindingPnoneMode(string loginid, string DBName)
        {
            string where = @" where LoginId='" + SafeSqlText(loginid) + @"'";
            // The base statement from MD5Method.UpdateBindingPnoneMode is limited to the one
            // escaped login.
            return ((int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), MD5Method.UpdateBindingPnoneMode() + where,"")>0)?true:false;

        }
        /// <summary>
        /// 获取权限组
        /// </summary>
        /// <returns></returns>
        public override DataTable GetRightsGroup(string DBName, int pagesize, int page, ref int count)
        {
            // Groups are numbered by LimitCode converted to int, highest first, so every LimitCode
            // must be numeric text. Each row gets an empty OperateTypeName column, and the same
            // page/pagesize window applies as in GetWLTUserRightsList.
            string strSql = string.Format(@"	
select * from (
Select ROW_NUMBER() Over (Order By convert(int,LimitCode) desc) as rownumber,a.* from
(
select t_Rep_SecurityLimit.*,''OperateTypeName  
 from  t_Rep_SecurityLimit
)a ) b
where rownumber  between {0}and {1}
	", page + 1, page + pagesize);
            // The MD5Method template's {0} placeholder, if it has one, is filled with empty text
            // before the total is read.
            string Sqlstr = string.Format(MD5Method.GetRightsGroupWeb(), "");
            count = (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), Sqlstr,"" );
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), strSql, 0);
        }
        public override DataTable GetWLTRightsSetting(int page, int pagesize, ref int count, string strWhere,string DBName)
        {
            // strWhere is appended as given, not escaped, to both this count query and the inner
            // select, so it must be empty or start with a leading space and WHERE.
            string Sqlstr = MD5Method.GetRightsSettings() + strWhere;
             count = (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), Sqlstr,"" );
            StringBuilder sB = new StringBuilder();

            // When MenuState contains '||' or starts with '|', LimitCode gains only the text
            // before the first '|'; otherwise the whole MenuState is added: 'x|y' gives
            // LimitCode+'x|y' but LimitMark+'x'. levelname maps the last two digits of LimitCode
            // to a label ('03' gives '修改', unlisted values give '') and then appends MenuState.
            // The left join keeps rows that have no matching web menu location.
            sB.Append(string.Format(@"select * from (
            Select ROW_NUMBER() Over (Order By OperateId,OperateType,LimitCode asc) as rownumber,*
			from (
			select  OperateId,OperateType,
			case 
			when charindex('||','|'+MenuState)>0 then LimitCode+left(MenuState,charindex('|',MenuState)-1) 
			else LimitCode+MenuState
			end as LimitCode,
			t_Rep_SecurityLimit.LimitMark+left(MenuState,charindex('|',MenuState+'|')-1) as LimitMark,
			OperateCode,OperateName,MenuLocation,OperateIco,OperateIco2,MenuText,IsCondition,IsNeedCheck,ModelId,t_Rep_SecurityLimit.IsHide,
			t_Rep_SecurityLimit.sideclass,t_Rep_SecurityLimit.FilterBand,DefaultFilter,GridTable,StatisticSum,StatisticNum,CustomSql,
			t_Rep_SecurityLimit.StatisticAverage,StatisticMax,StatisticMin,StatisticMedian,ProgramName,OperateStyle
			,(case Cast(right(LimitCode,2)as int) When 0 Then '' 
			When 1 Then '√' 
			When 2 Then '新增' 
			When 3 Then '修改' 
			When 4 Then '审核' 
			When 5 Then '作废' 
			When 6 Then  '增行'
			When 7 Then  '删行'
            When 8 Then  '审核'
			When 9 Then  '反审'
			When 10 Then  '打印'
            When 11 Then  '上传'
			When 12 Then  '下载'
			When 13 Then  '匹配'
			When 14 Then  '中止'
			When 15 Then  '取消'
            When 16 Then  '报表'
			When 17 Then  '圈定'
			When 18 Then  '条码'
			When 19 Then  '任务'
			When 20 Then  '回填'
            When 21 Then  '校正'
			When 22 Then  '分床'
			When 23 Then  '白卡'
			When 24 Then  '预警'
			When 25 Then  '查看'
			When 29 Then  '执行'
            When 27 Then '复核'
		    When 32 Then  '保密'
            Else '' End)+MenuState levelname  From t_Rep_SecurityLimit" + strWhere + @"
			)t_Rep_SecurityLimit 
			left join t_Rep_TopMenuLocationForWeb on t_Rep_SecurityLimit.MenuLocation=t_Rep_TopMenuLocationForWeb.Code
			
			) b
			where rownumber  between {0}and {1}", page + 1, page + pagesize));
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), sB.ToString(), 0);
        }
        /// <summary>
        /// 新增权限组判断存在
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <returns></returns>
        public override bool ExistLimitGroup(string limitCode, string limitName,string DBName)
        {
            // Matches on either the code or the name, so a clash on either one counts as existing.
            string strSql =string.Format( @"Select LimitCode from [t_Rep_SecurityLimit] where  (LimitCode = '{0}'or LimitName ='{1}')", SafeSqlText(limitCode), SafeSqlText(limitName));

            // True when MyQueryHash returns a value above zero for this lookup.
            return (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), strSql, "" ) > 0;
        }

        /// <summary>
        /// 新增权限组
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public override bool EditLimitGroup(string LimitId, string limitCode, string limitName, string comment,string DBName)
        {
            // All four values are escaped, and the row is found by Id, so LimitCode itself can
            // change.
            string strSql = @"update [dbo].[t_Rep_SecurityLimit] set LimitCode='{0}',LimitName='{1}',Comment='{2}' where Id='{3}'";
            object[] value ={ SafeSqlText(limitCode), SafeSqlText(limitName), SafeSqlText(comment), SafeSqlText(LimitId) };
            strSql = string.Format(strSql, value);
            return ((int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), strSql, "") > 0) ? true : false;
        }



        /// <summary>
        /// 删除权限组
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override bool DelLimitGroup(string id,string DBName)
        {
            // Looks for child groups whose Parent_Id is this id.
            string sqlids = string.Format(@"select Id from t_Rep_SecurityLimit where Parent_Id = '{0}'", SafeSqlText(id));
            if ((int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), sqlids, "") > 0)
            {
                // Deletes every row whose LimitCode equals a child's LimitCode, not only rows
                // under this parent.
                sqlids = string.Format(@"delete from t_Rep_SecurityLimit where t_Rep_SecurityLimit.LimitCode in(select limitcode from t_Rep_SecurityLimit where Parent_Id = '{0}')", SafeSqlText(id));
                int ff = (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), sqlids, "");
            }
            // The result reflects only this final delete of the group itself.
            return (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), string.Format(@"delete from t_Rep_SecurityLimit where Id='{0}'", SafeSqlText(id)), "") > 0;

        }

        /// <summary>
        /// 获取菜单列表
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTMobileTreeList(string DBName)
        {
            StringBuilder sB = new StringBuilder();
            // Returns id, name, comment and pId columns for a tree. A menu is kept only if a
            // rights row for its MenuCode has a role linked to the login in ml.hr1081, and the
            // results are ordered by OrderID.
            sB.Append(@" select  Code as id,
            MenuText name,Comment comment
            ,Parent_code  pId  from t_Rep_TopMenuLocationForApp where MenuCode
              in(select MenuCode from t_Rep_TopMenuLocationForApp 

            	inner join  t_Lg_User_Rights_Sec on t_Lg_User_Rights_Sec.MenuCode=t_Rep_TopMenuLocationForApp.MenuCode
            	where (Exists (select * from t_Lg_User_Role_Sec   where t_Lg_User_Role_Sec.RoleID=t_Lg_User_Rights_Sec.RoleID and t_Lg_User_Role_Sec.LoginId = ml.hr1081 )
            	)
            ) order by OrderID");
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), sB.ToString(), 0);
        }

        /// <summary>
        /// 新增权限绑定
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool AddLimitGroup(string limitCode, string limitName, string comment,string DBName,string LoginID)
        {

            // The new group starts with empty MenuState and filterCondition, and with
            // HaveLimitid=0 and isHide=0.
            string strSql = @"insert into [dbo].[t_Rep_SecurityLimit](LimitCode,LimitName,MenuState,Comment,CreateTime,HaveLimitid,filterCondition,isHide)
            values('{0}','{1}','','{2}','{3}',0,'',0)";
            // CreateTime is DateTime.Now formatted with the server's current culture, not
            // getdate().
            object[] value ={ SafeSqlText(limitCode), SafeSqlText(limitName), SafeSqlText(comment),DateTime.Now.ToString()};
            strSql = string.Format(strSql, value);
            bool bl = ((int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), strSql, "") > 0);
            // The rights row is added only when the group insert reports more than zero; the
            // return value depends on the group insert alone.
            if (bl)
            {
                // Links the fixed login 'ml1081' to the new group by limitCode, records the
                // caller's LoginID as operatorCode, and stamps the row with the database time.
                string sql = string.Format(@"insert into t_Lg_User_Rights_Sec (LoginId,RightsGroupId,operatorCode,operatorTime,remark) values('ml1081','{0}','{1}',getdate(),'客户端')", SafeSqlText(limitCode),SafeSqlText(LoginID));
                int ii = (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName),sql, "");
            }
            return bl;
        }
        /// <summary>
        ///编辑权限组验证是否存在
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <returns></returns>
        public override bool ExistEditLimitGroup(string LimitId, string limitCode, string limitName, string DBName)
        {
            // Same clash test as ExistLimitGroup, but the row being edited is excluded by Id, so
            // keeping its own code or name is not a clash.
            string strSql = string.Format(@"Select LimitCode from [t_Rep_SecurityLimit] where  (LimitCode = '{0}' or LimitName ='{1}') and Id!='{2}'", SafeSqlText(limitCode), SafeSqlText(limitName), SafeSqlText(LimitId));

            return (int)DBProvider.MyQueryHash(BaseCommonTools.GetHashtable(DBName), strSql,"" ) > 0;
        }

        public override DataTable GetWLTServTreeList(string DBName)
        {
            StringBuilder sB = new StringBuilder();
            sB.Append("");
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), sB.ToString(), 0);
        }

        public override DataTable GetFastSetRightsGroup(string DBName)
        {
            StringBuilder sB = new StringBuilder();
            sB.Append("");
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), sB.ToString(), 0);
        }

   
        public override DataTable GetRightsByRightsGroupId(string id, string DBName)
        {
            StringBuilder sB = new StringBuilder();
            // Keeps visible rows whose Id ends in one of eight action codes and whose LimitCode
            // starts with id. Only quotes are escaped, so '%' or '_' in id act as LIKE wildcards.
            // Any other two-digit ending of LimitCode yields a NULL label.
            sB.Append(string.Format(@"
            select 	case right(LimitCode,2)
			when 29 then '执行'
		    when 25 then '查看'
			when 2 then '新增'
			when 3 then '修改'
			when 4 then '审核'
			when 5 then '作废'
			when 9 then '取消审'
            when 27 then '复核'
			end as LimitCode  from  t_Rep_SecurityLimit 
			 where isHide=0 and (right(Id,2)=29 or right(Id,2)=25 or right(Id,2)=2 or right(Id,2)=3 or right(Id,2)=4 or right(Id,2)=5 or right(Id,2)=9 or right(Id,2)=27) and LimitCode  like'{0}%'",SafeSqlText(id)));
            return DBProvider.MyReturnDatatable(BaseCommonTools.GetHashtable(DBName), sB.ToString(), 0);
        }

        private static string SafeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal ("a'b" becomes
            // "a''b"); null stays null, and both string.Format and concatenation render it as
            // empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
