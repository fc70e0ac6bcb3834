/*
 * Builds SQL Server statements by splicing caller-supplied text into SQL, for visit plans,
 * customer follow-up lists, visit detail lists and user page rights. Each method then runs its
 * statement through DbHelperSQLSe against the database named by DBName. The paged readers first
 * run a COUNT query into the ref count parameter and then fetch one page. Paging works by
 * excluding a leading set of rows with NOT IN and then taking TOP pagesize of the rest. GetData
 * and DelJurisdiction meet on v_PageUrl, which GetData returns as innerCode and DelJurisdiction
 * matches against rightid.
 */
using static DBUtility.Common;
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{
		/// <summary>
		/// 删除拜访表中的客户，为拜访计划使用
		/// </summary>
		/// <param name="num">用户编号</param>
		public override int DelCusLode(string num, string lodeid, string DBName)
		{
			// A visit row is deleted only if it belongs to the user whose GSMCode equals num, its
			// vID is in the comma-separated lodeid list, it has no row in Visiting_Trade, and its
			// v_Visiting_Entityid is NULL or empty. The rows removed are all those whose LogoID
			// matches the v_customerID of a visit that qualifies, not only the visit rows
			// themselves. The repeated GSMCode test does not change the result.
			string sqlstr = string.Concat("Delete from Visiting_Customer Where LogoID IN(Select c.v_customerID From Visiting_Customer c" +
				" inner join NF_CMM_GSM gs on c.vEssenceID=gs.GSMID Where gs.GSMCode='", num, "'" +
				" and vID In(", lodeid, ")" +
				" and vID NOT IN (SELECT DISTINCT v_visitingID FROM Visiting_Trade) and (v_Visiting_Entityid is null or v_Visiting_Entityid='') and gs.GSMCode='", num, "')");
			// Whatever IUD returns is passed back to the caller unchanged.
			return DbHelperSQLSe.IUD(DBName, sqlstr);
		}

		/// <summary>
		/// 分页获取客户回访列表
		/// </summary>
		/// <param name="page">起始页</param>
		/// <param name="pagesize">条数</param>
		/// <param name="count">总数</param>
		/// <param name="userid">当前用户id</param>
		public override DataTable GetViewCusBaiFangList(int page, int pagesize, ref int count, string userid,
		   string begindate, string enddate, string DBName)
		{
			// When userid is null or empty, score stays empty and no per-user filter is added.
			string score = string.Empty;
			if (!string.IsNullOrEmpty(userid))
			{
				// userid is spliced in unquoted, so it must be a numeric id or a comma-separated
				// list of them. The extra 0 also lets rows for user id 0 through.
				score = string.Concat(score, " AND vup.v_UserID IN (", userid, ",0) ");
			}
			string cmdTextCount = string.Concat("select Count(dbo.c.vCompanyName) from vip_c_comInfo c where", " c.vHisState=0 and c.vCompanyTime>='", begindate, "' and c.vCompanyTime<='", enddate, "' AND c.vId IN (SELECT  vup.v_UserID FROM Visiting_userpower vup WHERE  vup.v_PagePowerName='客户资料权限表' ", score, " ) AND c.vvisiting='访'");
			// COUNT produces an int, so unboxing the scalar with (int) matches its type.
			count = (int)DbHelperSQLSe.ExecuteScalar(DBName, cmdTextCount);

			// {0} is pagesize and {4} is page, so page counts whole pages to skip. With
			// pagesize=10 and page=2, the inner TOP(20) rows by vCompanyTime desc are excluded and
			// the next 10 are returned, which are rows 21 to 30. The 102 style makes CONVERT read
			// the date strings as yyyy.mm.dd.
			string sqlstr = @"SELECT * FROM (SELECT TOP ({0}) dbo.c.vCompanyName AS 客户名称, dbo.c.vProvinceID AS 省份ID, dbo.c.vCompanyAddress AS 客户地址, 
					dbo.e.etypeName AS 客户类型, dbo.g.ReName AS 所属区域, dbo.c.vCompanyScaleID AS 客户规模, dbo.c.vProtypeID AS 性质ID, 
					dbo.vip_c_comInfo.vTypeID AS 行业类型, dbo.c.vCompanyContact AS 客户联系人, dbo.c.vBusinessID AS 经营类型, dbo.c.vCompanyDegree AS 客户阶段, 
					dbo.c.vCompanyTopID AS 公司级别ID, dbo.c.vCreditID AS 信用额度ID, dbo.f.TypeName AS 公司部门, dbo.c.vCompanyTime AS 录入日期, 
					dbo.c.vAddTimer AS 上次来访时间, dbo.c.vCompanyRemarks AS 备注, dbo.c.vCompanyID AS 客户id, 
					dbo.c.vScope298 AS 京东联系人姓名, dbo.c.vScope299 AS 京东联系人电话, dbo.c.vScope296 AS 淘宝联系人姓名, dbo.c.vScope297 AS 淘宝联系人电话
					FROM dbo.vip_c_comInfo AS c INNER JOIN dbo.T_TABLE_TYPE2 AS e ON e.etypeID = dbo.c.vTypeID
					INNER JOIN dbo.NF_CMM_GSM AS g ON dbo.c.vSiteID = g.GSMID INNER JOIN dbo.T_TABLE_COMPANY_Depart AS f ON dbo.c.vCompanyType = f.ID INNER JOIN vip_c_comInfo ON dbo.c.vxzqy = dbo.vip_c_comInfo.vSiteID
					WHERE (dbo.c.vHisState = 0) AND (dbo.c.vCompanyTime >= CONVERT(DATETIME, '{1}', 102)) AND (dbo.c.vCompanyTime <= CONVERT(DATETIME, '{2}', 102)) 
					AND dbo.c.vId IN
						(SELECT dbo.Visiting_userpower.v_UserID
						FROM Visiting_userpower 
						WHERE (dbo.Visiting_userpower.v_PagePowerName = '客户资料权限表') {3} ) and c.vvisiting='访'
					AND vCompanyID NOT IN( SELECT TOP ({0} * {4}) vCompanyID FROM vip_c_comInfo WHERE  (vHisState = 0) 
					AND (vCompanyTime >= CONVERT(DATETIME, '{1}', 102) and vCompanyTime <= CONVERT(DATETIME, '{2}', 102)) and vvisiting='访'
					AND vId IN ( SELECT v_UserID FROM Visiting_userpower WHERE (v_PagePowerName = '客户资料权限表') {3} ) Order by vCompanyTime desc) 
					Order by vCompanyTime desc) AS TUser Order by 录入日期 desc";

			// The argument order must line up with the placeholders: score fills both {3} slots
			// and page fills only {4}.
			sqlstr = String.Format(sqlstr, new object[] { pagesize, begindate, enddate, score, page });

			// Only the first table of the returned DataSet is used.
			return DbHelperSQLSe.GetListBySP(DBName, sqlstr).Tables[0];
		}

		///  <summary>
		/// 抓取访客回访列表详情
		/// </summary>
		/// <param name="page">起始页</param>
		/// <param name="pagesize">条数</param>
		/// <param name="count">总数</param>
		/// <param name="state">用于判断拜访状态</param>
		/// <param name="billid">接收id</param>
		public override DataTable GetVisitDetailList(int page, int pagesize, ref int count, string state, string billid, string DBName)
		{
			string cmdTextCount = "";
			string sqlstr = "";
			// state picks the source table. "qd" and any unrecognised value both read qiandao with
			// identical SQL, so adding a new state means adding a branch ahead of the else.
			if (state.Equals("qd"))
			{
				cmdTextCount = "select Count(id) from qiandao where v_customerID=" + billid + "";
				// Paging skips pagesize*page rows ordered by v_Visiting_Time desc, so page=0
				// returns the newest pagesize rows. billid is spliced unquoted and must be a
				// numeric literal.
				sqlstr = "select top " + pagesize + " v_visitingName,v_Visiting_position,v_Visiting_Time,v_Visiting_Place,v_Visiting_Visitor,v_Visiting_WorkContent from qiandao where v_customerID=" + billid + " and vId  not In (SELECT top "+pagesize * page+" vid FROM qiandao where v_customerID="+billid+" order by v_Visiting_Time desc) order by v_Visiting_Time desc";
			}
			else if (state.Equals("jh"))
			{
				cmdTextCount = "select Count(Id) from NF_JhVisit_jiaoliu where v_customerID=" + billid + "";
				sqlstr = "select top " + pagesize + " v_visitingName ,v_Visiting_position ,v_Visiting_Time ,v_Visiting_Place ,v_Visiting_Visitor ,v_Visiting_WorkContent from  NF_JhVisit_jiaoliu where v_customerID=" + billid + " and Id  not In (SELECT top " + pagesize * page + " Id  FROM NF_JhVisit_jiaoliu where v_customerID=" + billid + " order by v_Visiting_Time desc  ) order by v_Visiting_Time desc ";
			}
			else if (state.Equals("jy"))
			{
				// In the "jy" branch, billid is compared against v_Visiting_Name rather than
				// v_customerID.
				cmdTextCount = "select Count(v_Visiting_ID) from Visiting_perfect  where v_Visiting_Name="+billid+"";
				sqlstr = "select top " + pagesize + " v_visitingName , v_Visiting_Time , v_Visiting_Visitor ,v_Visiting_AreaSale,v_Visiting_AchSale from Visiting_perfect  where v_Visiting_Name=" + billid + " and v_Visiting_ID not In (SELECT top " + pagesize * page + " v_Visiting_ID FROM Visiting_perfect  WHERE v_Visiting_Name=" + billid + " ORDER BY v_Visiting_Time DESC) ORDER BY v_Visiting_Time DESC";
			}
			else{
				cmdTextCount = "select Count(id) from qiandao where v_customerID=" + billid + "";
				sqlstr = "select top " + pagesize + " v_visitingName,v_Visiting_position,v_Visiting_Time,v_Visiting_Place,v_Visiting_Visitor,v_Visiting_WorkContent from qiandao where v_customerID=" + billid + " and vId  not In (SELECT top " + pagesize * page + " vid FROM qiandao where v_customerID=" + billid + " order by v_Visiting_Time desc) order by v_Visiting_Time desc";
			}
			// The count query runs before the page query, and the two are separate round trips.
			count = (int)DbHelperSQLSe.ExecuteScalar(DBName, cmdTextCount);
			return DbHelperSQLSe.GetListBySP(DBName, sqlstr).Tables[0];
		}

		/// <summary>
		/// 保存拜访计划
		/// </summary>
		/// <param name="billid">添加的客户列表</param>
		/// <param name="strdate">拜访开始时间</param>
		/// <param name="enddate">拜访结束时间</param>
		/// <param name="etypeid">拜访类型</param>
		/// <param name="LoginId">拜访负责人</param>
		public override int SaveCallPlanning(string billid, string strdate, string enddate, string etypeid, string LoginId, string DBName)
		{
			String strVisitingCount = string.Empty;
			// etypeid is treated here as a list of vCompanyID values, and only rows with a
			// non-zero vHisState count. When there are no such rows, strVisitingCount stays empty
			// and an empty string is stored.
			String sql = "select vId from vip_c_comInfo where vCompanyID In (" + etypeid + ") And  vHisState<>0 ";
			DataTable dt = DbHelperSQLSe.GetListBySP(DBName, sql).Tables[0];
			if (dt.Rows.Count > 0)
			{
				strVisitingCount = dt.Rows[0]["vId"].ToString();
			}
			// DateTime.Parse throws FormatException on text it cannot read, before anything is
			// inserted.
			DateTime strStart = DateTime.Parse(strdate);  //拜访的开始时间
			DateTime endStart = DateTime.Parse(enddate);  //拜访的结束时间
			TimeSpan TSTime = endStart.Subtract(strStart);
			// The day count is inclusive and TimeSpan.Days drops partial days. An end 36 hours
			// after the start gives Days=1 and strTime=2, while an end equal to the start gives 1.
			int strTime = TSTime.Days + 1;   //拜访一共几天
			// Column to value mapping: v_Visiting_type takes etypeid unquoted, p_Visiting_count
			// takes the looked-up vId, p_Visiting_Name takes LoginId, and vCompanyID takes billid.
			// vHisState is set to 0 and vsyncStr to 'insert'.
			string[] Str = new string[]{@"INSERT INTO Visiting_plan ( p_Visiting_Time, v_Visiting_type,p_Visiting_count,p_Visiting_BeginTime,"+ "p_Visiting_EndTime,p_Visiting_Day,p_Visiting_Name,vHisState,vsyncStr,vCompanyID ) VALUES(GETDATE(),",
				etypeid,
				",N'",
				strVisitingCount,
				"','",
				strdate,
				"','",
				enddate,
				"',",
				strTime.ToString(),
				",N'",
				LoginId,
				"',0,'insert','",
				billid,
				"')"}; 
			sql = string.Concat(Str);
			return DbHelperSQLSe.IUD(DBName, sql);
		}

		/// <summary>
		/// 获取用户列表
		/// </summary>
		/// <param name="page">起始页</param>
		/// <param name="pagesize">条数</param>
		/// <param name="count">总数</param>
		/// <param name="type">用户类型 用于判断是否是主管</param>
		public override DataTable GetBelratorUser(int page, int pagesize, ref int count, string type, string DBName)
		{
			string qx = string.Empty;
			// Only type "jh" adds a filter. Any other value counts and lists every joined plan
			// row.
			if (type.Equals("jh"))
			{
				// In SQL the doubled quote is an escaped apostrophe, so this compares against one
				// literal that contains a quote character.
				qx = "AND  vip_c_comInfo.etypeName='拜访计划''未审核'" ;
			}
			string cmdtextcount = "SELECT COUNT(*)  FROM dbo.Area INNER JOIN dbo.NF_HUIFAN_YUANBEN ON dbo.Area.Areaid = dbo.NF_HUIFAN_YUANBEN.v_Visiting_type INNER JOIN dbo.Visiting_plan ON dbo.NF_HUIFAN_YUANBEN.gsmname = dbo.Visiting_plan.p_Visiting_Name " + qx;
			count = (int)DbHelperSQLSe.ExecuteScalar(DBName,cmdtextcount );
			// Here page is a row offset, not a page index. ROW_NUMBER orders rows by
			// p_Visiting_Time asc, the TOP(page) row numbers are excluded, and the next pagesize
			// rows follow. For example, page=20 skips rows 1 to 20.
			string sqlstr = "SELECT TOP " + pagesize + " * FROM  (SELECT ROW_NUMBER() OVER (order by p_Visiting_Time asc ) AS ab,  AreaName as 拜访类型,gsmname as 拜访人,p_Visiting_Time 制表时间,p_Visiting_BeginTime 拜访开始时间,p_Visiting_EndTime 拜访截止时间,p_Visiting_Day 拜访天数,NF_HUIFAN_YUANBEN.p_Visiting_use 计划用语,p_Visiting_count 拜访计划中的客户数,Visiting_plan.p_Visiting_ID as 拜访ID,NF_HUIFAN_YUANBEN.gsm_loadid as  gsmid,NF_HUIFAN_YUANBEN.p_Visiting_use 计划用语,NF_HUIFAN_YUANBEN.p_VisiVisiting_count as 批注  FROM  dbo.Area INNER JOIN   dbo.NF_HUIFAN_YUANBEN ON dbo.Area.Areaid = dbo.NF_HUIFAN_YUANBEN.v_Visiting_type INNER JOIN   dbo.Visiting_plan ON dbo.NF_HUIFAN_YUANBEN.gsmname = dbo.Visiting_plan.p_Visiting_Name " + qx + ") A WHERE ab NOT IN(SELECT TOP ("+page+") ROW_NUMBER() OVER (ORDER BY p_Visiting_Time ASC) AS ab FROM dbo.Area  INNER JOIN dbo.NF_HUIFAN_YUANBEN ON dbo.Area.Areaid = dbo.NF_HUIFAN_YUANBEN.v_Visiting_type INNER JOIN dbo.Visiting_plan ON dbo.NF_HUIFAN_YUANBEN.gsmname = dbo.Visiting_plan.p_Visiting_Name " + qx + ")";
			return DbHelperSQLSe.GetListBySP(DBName, sqlstr).Tables[0];
		}

		public override DataTable GetNotInRights(string loginid, string DBName)
		{
			// Returns the GSMCode and GSMID row for loginid only when that GSMID has no
			// visiting_jurisdiction row with v_PageTitle '322'. Otherwise the table is empty.
			string sqlstr = "SELECT  NF_CMM_GSM.GSMCode,NF_CMM_GSM.GSMID FROM NF_CMM_GSM   Where NF_CMM_GSM.GSMCode =  '" + loginid + "'  AND  NF_CMM_GSM.GSMID  NOT IN(SELECT v_userid FROM visiting_jurisdiction Where   visiting_jurisdiction.v_PageTitle='322')";
			return DbHelperSQLSe.GetListBySP(DBName, sqlstr).Tables[0];
		}

		/// <summary>
		/// 限制用户查看的数据
		/// </summary>
		/// <param name="page">起始页</param>
		/// <param name="pagesize">条数</param>
		/// <param name="count">总数</param>
		/// <param name="loginid">当前用户</param>
		public override DataTable GetData(int page, int pagesize, ref int count, string loginid, string DBName)
		{
			// The LEFT JOIN keeps a matching NF_CMM_GSM row even when it has no jurisdiction rows,
			// so a matching user counts at least 1. Only GSMID 1 can match.
			string cmdtextcount = "select COUNT(*) AS cc  from NF_CMM_GSM Left join visiting_jurisdiction ON visiting_jurisdiction.v_userid=NF_CMM_GSM.GSMID where NF_CMM_GSM.GSMCode='" + loginid + "' And NF_CMM_GSM.GSMID in(1)";
			count = (int)DbHelperSQLSe.ExecuteScalar(DBName, cmdtextcount);
			// This uses the same row-offset paging as GetBelratorUser, ordered by GSMID. v_PageUrl
			// comes out as innerCode, which DelJurisdiction later matches as rightid.
			string sqlstr = @"SELECT TOP " + pagesize + @" * FROM (Select ROW_NUMBER() OVER (order by GSMID ASC) AS ab, 
						v_pageid 编号,v_PageTitle StrCount,v_PageUrl innerCode, Cast(v_userid as nvarchar(Max))  as Cap
						from NF_CMM_GSM Left join visiting_jurisdiction ON visiting_jurisdiction.v_userid=NF_CMM_GSM.GSMID
						where NF_CMM_GSM.GSMCode='" + loginid + "' And NF_CMM_GSM.GSMID in(1)) AS TUp WHERE ab NOT IN(SELECT top(" + page + ") ROW_NUMBER() OVER (order by GSMID ASC) AS ab from NF_CMM_GSM Left join visiting_jurisdiction ON visiting_jurisdiction.v_userid=NF_CMM_GSM.GSMID where NF_CMM_GSM.GSMCode='" + loginid + "' And NF_CMM_GSM.GSMID in(1) )";
			return DbHelperSQLSe.GetListBySP(DBName, sqlstr).Tables[0];
		}

		/// <summary>
		/// 视图按钮更换
		/// </summary>
		public override int UpdateJurisdiction(string loginid, string sqlstr, string DBName)
		{
			// The caller's sqlstr runs exactly as given, so the caller decides what changes.
			return DbHelperSQLSe.IUD(DBName, sqlstr);
		}

		/// <summary>
		/// 删除按钮
		/// </summary>
		public override int DelJurisdiction(string num, string rightid, string DBName)
		{
			// Both values are quoted, so rows are removed only when v_PageUrl and v_userid match
			// the text exactly. A page URL shared by other users survives unless their id is
			// passed.
			String sqlstr = "DELETE FROM visiting_jurisdiction WHERE v_PageUrl = '" + rightid + "'  AND v_userid = '" + num + "'";
			return DbHelperSQLSe.IUD(DBName, sqlstr);
		}
	}
}
