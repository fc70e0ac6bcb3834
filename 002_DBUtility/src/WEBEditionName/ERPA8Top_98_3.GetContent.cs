/*
 * Builds SQL text for customer, card and bill-detail lookups, runs it through DbHelperSQL against
 * the database named by DBName, and returns the first table of each result. The paged methods run
 * two statements: a count query whose first cell is written to the ref count, and a page query
 * built from the page size, page number and the same filter clause. Filters are appended as
 * fragments, and caller values are passed through EscapeSqlValue before being quoted. The base
 * query texts such as strWebMaster, strSQL and strColor come from the rest of the class.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
	internal partial class ERPA8Top_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName
	{
		public override DataTable GetContent(string loginId, string cusname, string nub, int pageSize, int page, ref int count,string DBName)
		{
			// Each non-empty argument appends its helper's fragment, so with all three empty both
			// queries run without a filter.
			string where = "";
			if (loginId.NotEmpty())
			{
				where += GetLoginName(loginId);
			}
			if (cusname.NotEmpty())
			{
				where += GetCustomerName(cusname);
			}
			if (nub.NotEmpty())
			{
				where += GetNun(nub);
			}
			string strCon =  $"{strWebMaster}{where}";
			DataTable data = DbHelperSQL.ExecuteDataset(DBName, strCon).Tables[0];
			// The total is the count query's first cell, and an empty result gives 0.
			count = data.Rows.Count != 0 ? Convert.ToInt32(data.Rows[0][0]) : 0;
			// Here pageSize fills {0}, page fills {1} and the filter clause fills {2}; for
			// example, 20 and 3 put 20 and 3 into those slots.
			string SqlStr = string.Format(strSQL, pageSize, page, where);
			return DbHelperSQL.ExecuteDataset(DBName, SqlStr).Tables[0];
		}

		public override DataTable GetCustomerCard(string begindate, string enddate, string btypeid, string loginid,int pageSize, int page, ref int count,string DBName)
		{
			string where = "";
			// Both sides are wrapped in upper(), so btypeid and bcode match regardless of case,
			// while the dates compare as quoted text against bdate.
			if (btypeid.NotEmpty()) where = where + $"and upper(btypeid) = upper('{EscapeSqlValue(btypeid)}') ";
			if (loginid.NotEmpty()) where = where + $"and upper(bcode) = upper('{EscapeSqlValue(loginid)}') ";
			if (begindate.NotEmpty()) where = where + $"and bdate >= '{EscapeSqlValue(begindate)}' ";
			if (enddate.NotEmpty()) where = where + $"and bdate <= '{EscapeSqlValue(enddate)}' ";
			string SqlStr = string.Format(strColor, pageSize, page, where);
			// The count statement reuses the page query's filter, so the total and the page rows
			// share the same conditions.
			string zsql = string.Concat(strColor2, where);
			DataTable data = DbHelperSQL.ExecuteDataset(DBName, zsql).Tables[0];
			count = data.Rows.Count != 0 ? Convert.ToInt32(data.Rows[0][0]) : 0;
			return DbHelperSQL.ExecuteDataset(DBName, SqlStr).Tables[0];
		}

		public override DataTable GetCustomerCardStat(string contion, ref DataTable dtTitle,string DBName)
		{
			StringBuilder sb = new StringBuilder();

			// dtTitle is filled from strCountColor before the main statement is built.
			dtTitle = DbHelperSQL.ExecuteDataset(DBName, strCountColor).Tables[0];
			sb = new StringBuilder();
			sb.Append("select row_number() over(order by cusid desc) rows,cmaxpreferential + cbirthyear maxzsum ");
			// csl is ckucun divided by 5.7 when ckucun is positive and 0 otherwise; for example,
			// 57 gives 10.
			sb.Append(",(case when ckucun > 0 then ckucun/5.7 else 0 end) csl ");
			// Inner columns are renamed to the names callers read, and the derived table opened
			// here is followed by strCountColor2 and strTitleColor.
			sb.Append(",ckucun kucun,ccusid cid,cname bname,cbill passportno,csex bsex,cbirthday bdate,cmobile mobile,caddress,csalescusid tel,faxno,postcode,memo,cpurchasingamount amount,ctotalscore,cbillcount kb2101,ppbsum ,ppzksum,cusprize kb2101prize,credate,cusage,remark,cpldays,btypeid from ( ");
			sb.Append(strCountColor2);

			sb.Append(strTitleColor);
			return DbHelperSQL.ExecuteDataset(DBName, sb.ToString()).Tables[0];
		}

		public override DataTable GetExcelCustomerCard(string begindate, string enddate, string btypeid, string loginid,string DBName)
		{
			string where = "";
			if (btypeid.NotEmpty()) where = where + $" and upper(btypeid) = upper('{EscapeSqlValue(btypeid)}') ";
			if (loginid.NotEmpty())where = where + $"and upper(bcode) = upper('{EscapeSqlValue(loginid)}') ";
            if (begindate.NotEmpty()) where = where + $"and bdate >= '{EscapeSqlValue(begindate)}' ";
			if (enddate.NotEmpty()) where = where + $"and bdate <= '{EscapeSqlValue(enddate)}' ";
			// The export runs the same text as GetCustomerCard's count statement, with the same
			// filters and no paging.
			string SqlStr = string.Format("{0}{1}", strColor2, where);
			return DbHelperSQL.ExecuteDataset(DBName, SqlStr).Tables[0];
		}

		public override DataTable GetDetails(string billnumberid, int pageSize, int page, ref int count,string DBName)
		{
			string[] sqlList = new string[9];
			sqlList[0] = "";
			sqlList[1] = pageSize.ToString();
			sqlList[2] = "";
			sqlList[3] = page.ToString();
			sqlList[4] = "";
			sqlList[5] = EscapeSqlValue(billnumberid);
			sqlList[6] = "";
			sqlList[7] = EscapeSqlValue(billnumberid);
			sqlList[8] = " ";

			string SqlStr = string.Concat(sqlList);
			DataTable dtDetails = DbHelperSQL.ExecuteDataset(DBName, SqlStr).Tables[0];
			// The total comes from the first cell of this statement, which is strDetailsWhere
			// followed by the escaped bill id and a space.
			string strDetails = string.Format("{0}{1}{2}", strDetailsWhere, EscapeSqlValue(billnumberid), " ");
			DataTable data = DbHelperSQL.ExecuteDataset(DBName, strDetails).Tables[0];
			count = Convert.ToInt32(data.Rows[0][0]);
			return dtDetails;
		}

	}
}
