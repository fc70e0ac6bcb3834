/*
 * Returns one page of punch-list rows joined to their document headers, plus the total row count,
 * for the given teams. The method builds WHERE fragments from the login, date and type arguments
 * and splices them into a ROW_NUMBER query ordered by newest creation date. It copies the result
 * into a uniquely named table, counts that table into recordCount, selects the requested RowNumber
 * window, then drops the table, all against the same DBName.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
	internal partial class WebEditionDataAccess : BaseWEBEditionName
	{
		/// <summary>
		/// page is a zero-based row offset, not a page index: page 20 with pageSize 10 returns
		/// RowNumber 21 through 30.
		/// </summary>
		public override DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, int pageSize, int page, ref int recordCount, string order, string teamid, string DBName)
		{
			string strDate;
			if (String.IsNullOrEmpty(aStrDate) == false)
				strDate = aStrDate;
			else
			{
				DateTime NowDate = DateTime.Now;
				strDate = NowDate.ToString();
			}
			// With no start date the current time is used, so dstrDate always gets a yyyy-MM-dd
			// value; a non-empty aStrDate that is not a parseable date throws here.
			DateTime StartDate = Convert.ToDateTime(strDate);
			string dstrDate = StartDate.ToString("yyyy-MM-dd");
			string strUser = "";
			StringBuilder StrTeam = new StringBuilder();
			// StrTeam becomes part of the join condition on Team, so an empty login keeps every
			// team through the always-true 1=1.
			if (String.IsNullOrEmpty(aLoginID))
				StrTeam.Append(" 1=1");
			else
				StrTeam.AppendFormat(" Team.TransmittalID in ({0})", aLoginID);
			StringBuilder StrTeamPageCount = new StringBuilder();
			StringBuilder StrTeamRecordCount = new StringBuilder();
			if (aType == "unassigned")
			{
				if (String.IsNullOrEmpty(aStrDate) == false)
				{
					StrTeam.AppendFormat(" and dh.createDate>='{0}'", dstrDate);
					string S_s = aStrDate.ToString();
					string[] s_dt = S_s.Split('-');
					int selectM = Convert.ToInt32(s_dt[0]);
					int selectY = Convert.ToInt32(s_dt[1]);
					// The first two dash-separated parts of aStrDate form a key compared with
					// YEAR*100+MONTH of createDate; parts 12 and 5 give 1205. Fewer than two
					// parts, or non-numeric ones, throw.
					StrTeamRecordCount.AppendFormat(" and YEAR(dh.createDate)*100+MONTH(dh.createDate)>={0}", selectM * 100 + selectY);
					StrTeamPageCount.AppendFormat(" and YEAR(dh.createDate)*100+MONTH(dh.createDate)>={0}", selectM * 100 + selectY);
				}
				// The trailing ')' lets the loop below slip extra OR terms inside the parentheses.
				strUser = " and (UnApproveNum>0 or isnull(dh.fDept,'')='')";
				DataTable dtTeamNum = DBHelperSQLP.ExecuteDatatable(this, "select max(toTeamNum) as toTeamNum from TransHistory", dstrDate, DBName);
				// An aggregate without GROUP BY returns one row; a NULL maximum turns into an
				// empty string through ToString, giving tDept=''.
				if (dtTeamNum.Rows.Count > 0)
				{
					for (int i = 0; i < dtTeamNum.Rows.Count; i += 1)
					{
						// Inserting at Length - 1 puts the term just before the closing
						// parenthesis, inside the OR group.
						strUser = strUser.Insert(strUser.Length - 1, " OR(isnull(dh.tDept,'')='" + dtTeamNum.Rows[i]["toTeamNum"].ToString() + "')");
					}
				}
			}
			else if (aType == "assigned")
			{
				if (String.IsNullOrEmpty(teamid) == false)
				{
					StrTeamPageCount.AppendFormat(" and tDept={0}", teamid);
					StrTeamRecordCount.AppendFormat(" and tDept={0}", teamid);
				}
				// With both dates, a row matches if any of its four date columns falls in the
				// inclusive range; a start date alone filters only updateDate.
				if (String.IsNullOrEmpty(aStrDate) == false && String.IsNullOrEmpty(aEndDate) == false)
				{
					StrTeamPageCount.AppendFormat(" and (updateDate between '{0}' and '{1}' or reviewDate between '{0}' and '{1}' or FieldreturnDate between '{0}' and '{1}' or FieldreviewedDate between '{0}' and '{1}')", EscapeSqlLiteral(aStrDate), EscapeSqlLiteral(aEndDate));
					StrTeamRecordCount.AppendFormat(" and (updateDate between '{0}' and '{1}' or reviewDate between '{0}' and '{1}' or FieldreturnDate between '{0}' and '{1}' or FieldreviewedDate between '{0}' and '{1}')", EscapeSqlLiteral(aStrDate), EscapeSqlLiteral(aEndDate));
				}
				else if (String.IsNullOrEmpty(aStrDate) == false)
				{
					StrTeamPageCount.AppendFormat(" and updateDate>='{0}'", EscapeSqlLiteral(aStrDate));
					StrTeamRecordCount.AppendFormat(" and updateDate>='{0}'", EscapeSqlLiteral(aStrDate));
				}
			}
			// RowNumber numbers the filtered rows from 1 by createdate descending, and the paging
			// query below selects on it.
			string strIDList = string.Format(@"SELECT PunchList.ID, ROW_NUMBER() OVER (ORDER BY PunchList.createdate DESC) AS RowNumber, dh.DocNo, dh.DocID, PunchList.tranType, PunchList.punchType, PunchList.Description, PunchList.Comment, PunchList.UserID, convert(varchar(max),PunchList.Username) as Username, dh.tDept, dh.fDept, PunchList.Status, PunchList.createdate, PunchList.updateDate, PunchList.reviewDate, PunchList.photo, dh.panelid
                FROM PunchList INNER JOIN DocHeader AS dh ON PunchList.DocID = dh.DocID AND PunchList.DocDate = dh.DocDate
                inner join UserDB.dbo.Team as team on cast(dh.tDept as int)= cast(team.ID as int) and {2}
                WHERE PunchList.tranType='PTRA' and isnull(PunchList.Delflag,0)=0 and isnull(PunchList.PunchType,0)!=4 AND isnull(PunchList.UserID,'')!=''{3}{0}", StrTeamPageCount, StrTeamRecordCount, StrTeam, strUser);
			StringBuilder strSql = new StringBuilder();
			// The "N" GUID format gives 32 hex digits with no hyphens, so the name works as an
			// identifier and each call gets its own table.
			string pageTable = "PunchListPage_" + Guid.NewGuid().ToString("N");
			strSql.Append("create table " + pageTable + " (");
			strSql.Append("ID int,");
			strSql.Append("RowNumber int,");
			strSql.Append("DocNo varchar(100),");
			strSql.Append("DocID int,");
			strSql.Append("tranType varchar(20),");
			strSql.Append("punchType int,");
			strSql.Append("Description varchar(max),");
			strSql.Append("Comment varchar(max),");
			strSql.Append("UserID varchar(50),");
			strSql.Append("Username varchar(max),");
			strSql.Append("tDept varchar(50),");
			strSql.Append("fDept varchar(50),");
			strSql.Append("Status varchar(50),");
			strSql.Append("createdate datetime,");
			strSql.Append("updateDate datetime,");
			strSql.Append("reviewDate datetime,");
			strSql.Append("photo varchar(max),");
			strSql.Append("panelid int)");
			DBHelperSQLP.Open(DBName).ExecuteSql(strSql.ToString());
			string strInsert = "insert into " + pageTable + " " + strIDList;
			DBHelperSQLP.Open(DBName).Query(strInsert);
			string strPage = "select count(1) from " + pageTable;
			DataTable result = DBHelperSQLP.Open(DBName).Query(strPage).Tables[0];
			// Counting before slicing makes recordCount cover the whole filtered set rather than
			// one page.
			recordCount = Convert.ToInt32(result.Rows[0][0].ToString());
			strPage = string.Format("select * from {2} where RowNumber between {0} and {1} order by RowNumber", page + 1, page + pageSize, pageTable);
			result = DBHelperSQLP.Open(DBName).Query(strPage.ToString()).Tables[0];
			// The table is dropped only after the page has been read into result.
			DBHelperSQLP.Open(DBName).ExecuteSql("drop table " + pageTable);
			return result;
		}
	}
}
