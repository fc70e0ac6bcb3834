/*
 * Runs promotion-related SQL against the database named by DBName through ERPModeBase, opening a
 * new DB manager from DBConnectionFactory for each statement. Each query is built as a string, and
 * every caller value has its single quotes doubled before it is spliced in. GetPromoBtype first
 * makes sure table t926 exists. When given a btypeid list, it then records a row in t934 and flags
 * the matching t927 rows. It returns one page of t927 rows and writes the total count. The paging
 * methods treat page as a row offset, not a page number.
 */
using ClassLibraryMD;
using System;
using System.Data;
using System.Text;
namespace DBUtility.WEBEditionName
{
	internal partial class ERPA8Top_98_3 : BaseWEBEditionName
	{
		/// <summary>
		/// Returns true both when t926 already exists and after issuing CREATE TABLE, because the
		/// create's result is never checked.
		/// </summary>
		public bool CreatePromoBtype(string DBName)
		{
			string text = "SELECT COUNT(1) FROM sysobjects WHERE name='t926'";
			string b = ERPModeBase.GetResultInt(DBConnectionFactory.CreateDBManager(DBName), text).ToString();
			// The count is compared as text, so creation is skipped only when the count is exactly
			// 1.
			if (b == "1")
			{
				return true;
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("  CREATE TABLE [dbo].[t926](");
			stringBuilder.Append(" [id] [char] (36) NOT NULL,");
			stringBuilder.Append(" [parentId] [char] (36)   NULL,");
			stringBuilder.Append(" [PtypeId] [char] (36) NOT NULL,");
			stringBuilder.Append(" [BeginPeriod] [varchar] (20),");
			stringBuilder.Append(" [EndPeriod] [varchar] (20),");
			stringBuilder.Append(" [BeginPeriodLD] [varchar] (20),");
			stringBuilder.Append(" [EndPeriodLD] [varchar] (20),");
			stringBuilder.Append(" [title] [varchar] (50) NULL,");
			stringBuilder.Append(" [content] [varchar] (255) NULL,");
			stringBuilder.Append(" [isWeek] [varchar] (20) NULL,");
			stringBuilder.Append(" [createdBy] [varchar] (50) NULL,");
			stringBuilder.Append(" [createdDate]  [datetime]    NULL)");
			ERPModeBase.RunSqlBoolean(DBConnectionFactory.CreateDBManager(DBName), stringBuilder.ToString());
			return true;
		}
		public override DataTable GetPromoRule(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string name, int pageSize, int page, ref int counts, string DBName)
		{
			// Each non-empty argument adds one AND clause, and the same filter text feeds both the
			// page query and the count query.
			string text = string.Empty;
			if (!string.IsNullOrEmpty(ptypeId))
			{
				text = text + string.Format(" AND PtypeId='{0}' ", ptypeId.Replace("'", "''"));
			}
			if (!string.IsNullOrEmpty(strDateLD))
			{
				text = text + string.Format(" AND BeginPeriodLD='{0}' ", strDateLD.Replace("'", "''"));
			}
			if (!string.IsNullOrEmpty(endDateLD))
			{
				text = text + string.Format(" AND EndPeriodLD='{0}' ", endDateLD.Replace("'", "''"));
			}
			if (!string.IsNullOrEmpty(strDateCX))
			{
				text = text + string.Format(" AND BeginPeriod='{0}' ", strDateCX.Replace("'", "''"));
			}
			if (!string.IsNullOrEmpty(endDateCX))
			{
				text = text + string.Format(" AND EndPeriod='{0}' ", endDateCX.Replace("'", "''"));
			}
			if (!string.IsNullOrEmpty(name))
			{
				// The title filter is a substring match: name "sale" becomes title like '%sale%'.
				text = text + " AND title like '%" + name.Replace("'", "''") + "%'";
			}
			// Rows are numbered newest createdDate first, and page is an offset: page 20 with
			// pageSize 10 returns RowNumber 21 to 30.
			string sql = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY createdDate DESC) RowNumber,id,codePath,title,content,PtypeId,isGroup,parentId,BeginPeriod,EndPeriod,BeginPeriodLD,EndPeriodLD FROM t924 WHERE 1 = 1 {0}) temp WHERE RowNumber BETWEEN {1} AND {2}", text, page + 1, page + pageSize);
			string sql2 = string.Format("  select count(id) from t924 where 1 = 1 {0}", text);
			// counts receives the total number of filtered rows across all pages, not the size of
			// the returned page.
			counts = (int)ERPModeBase.GetResultInt(DBConnectionFactory.CreateDBManager(DBName), sql2);
			return ERPModeBase.ExecuteDataSet(DBConnectionFactory.CreateDBManager(DBName), sql).Tables[0];
		}
		public override bool DelPrmnotionData(string Id, string DBName)
		{
			string[] array = new string[5];
			array[0] = " DELETE FROM t602 WHERE  [sysNumber]=4  AND createdDate<='";
			DateTime now = DateTime.Now;
			// The time is formatted to the second, with the literal ":000" added as milliseconds.
			// Rows whose createdDate is at or before that value are deleted.
			array[1] = now.ToString("yyyy-MM-dd HH:mm:ss:000");
			array[2] = "' AND patdataid='";
			array[3] = (Id ?? string.Empty).Replace("'", "''");
			array[4] = "'";
			string sql = string.Concat(array);
			// Returns true only when the delete's result is above zero; a null Id matches rows
			// whose patdataid is the empty string.
			return ERPModeBase.RunSqlBoolean(DBConnectionFactory.CreateDBManager(DBName), sql) > 0;
		}
		public override DataTable GetMaxBIllcode(string type, string DBName)
		{
			// MAX over no matching rows still returns one row, with NULL in billNo.
			string sql = " SELECT max(block) as billNo FROM  t630 WHERE type= '" + (type ?? string.Empty).Replace("'", "''") + "' and sysNumber=4";
			return ERPModeBase.ExecuteDataSet(DBConnectionFactory.CreateDBManager(DBName), sql).Tables[0];
		}
		/// <summary>
		/// The insert and the update are sent as one batch. The method returns true when the batch
		/// result is above zero, and false on any exception, such as a null btypeid throwing at
		/// Split.
		/// </summary>
		public bool GetNoClient(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
		{
			try
			{
				string text = "";
				string text2 = btypeid;
				char[] separator = new char[]
				{
					','
				};
				// btypeid is a comma-separated list whose items may carry a '~' suffix.
				string[] array = text2.Split(separator);
				string[] array2 = new string[9];
				array2[0] = " \r\nINSERT INTO t934 (billNid,sendUser,senddate,BillType) VALUES('";
				array2[1] = (billNid ?? string.Empty).Replace("'", "''");
				array2[2] = "','";
				array2[3] = (TypeUseruuID ?? string.Empty).Replace("'", "''");
				array2[4] = "','";
				DateTime now = DateTime.Now;
				array2[5] = now.ToString("yyyy-MM-dd HH:mm:ss:000");
				array2[6] = "','";
				array2[7] = (BillType ?? string.Empty).Replace("'", "''");
				array2[8] = "') ";
				string sql = string.Concat(array2);
				for (int i = 0; i < array.Length; i++)
				{
					string text4 = array[i];
					char[] separator2 = new char[]
					{
						'~'
					};
					string[] array4 = text4.Split(separator2);
					// Every item contributes the part before '~'.
					if (i == array.Length - 1)
					{
						// Items are quoted and joined into an IN list: "A~1,B~2" becomes 'A','B',
						// and the last item gets no trailing comma.
						text = text + "'" + array4[0].Replace("'", "''") + "'";
					}
					else
					{
						text = text + "'" + array4[0].Replace("'", "''") + "',";
					}
				}
				string[] array5 = new string[10];
				array5[0] = sql;
				// t927.btypeid is matched against billNid, not against the btypeid list, and
				// createdBy is matched against TypeUseruuID.
				array5[1] = " \r\nUPDATE t927 SET SelectFlag='1' WHERE orginalformNid IN (";
				array5[2] = text;
				array5[3] = ") AND btypeid='";
				array5[4] = (billNid ?? string.Empty).Replace("'", "''");
				array5[5] = "' AND createdBy='";
				array5[6] = (TypeUseruuID ?? string.Empty).Replace("'", "''");
				array5[7] = "' AND BillType='";
				array5[8] = (BillType ?? string.Empty).Replace("'", "''");
				array5[9] = "'";
				sql = string.Concat(array5);
				return ERPModeBase.RunSqlBoolean(DBConnectionFactory.CreateDBManager(DBName), sql) > 0;
			}
			catch
			{
				return false;
			}
		}
		public override DataTable GetPromoBtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
		{
			// The order matters: t926 must exist before the join below, and the flagging runs
			// before the read, so the page reflects rows just updated.
			this.CreatePromoBtype(DBName);
			if (!string.IsNullOrEmpty(btypeid))
			{
				// The result of GetNoClient is ignored, so a failed insert or update does not stop
				// the read.
				this.GetNoClient(btypeid, billNid, DBName, BillType, TypeUseruuID);
			}
			// Lists t927 rows of botype 't924' for this bill, bill type and user, leaving out any
			// orginalformNid already recorded in t954 as boillNid for the same keys. {0} and {1}
			// become page+1 and page+pagesize.
			string sql = "SELECT * FROM (SELECT a.*,ROW_NUMBER() OVER ( ORDER BY a.code)  RowNumber FROM t927 a  \r\nLEFT JOIN  t926 b ON a.orginalformNid=b.id \r\nWHERE a.botype='t924' and a.btypeid='{2}' and a.BillType='{3}' and a.createdBy='{4}' and  a.orginalformNid not in (SELECT boillNid    FROM  t954  WHERE oBillNid='{2}' and BillType='{3}' and createdBy='{4}')) temp WHERE RowNumber BETWEEN {0} AND {1}";
			object[] array = new object[5];
			array[0] = page + 1;
			array[1] = page + pagesize;
			array[2] = (billNid ?? string.Empty).Replace("'", "''");
			array[3] = (BillType ?? string.Empty).Replace("'", "''");
			array[4] = (TypeUseruuID ?? string.Empty).Replace("'", "''");
			string sql2 = string.Format(sql, array);
			// Same filter without the row bounds, so count is the total across all pages.
			string sql3 = string.Format("select  count(RowNumber) from (SELECT   a.*,ROW_NUMBER() OVER ( ORDER BY a.code)  RowNumber   FROM  t927 a   \r\nLEFT JOIN  t926 b ON a.orginalformNid=b.id\r\nWHERE a.botype='t924'  and a.btypeid='{0}' and a.BillType='{1}' and a.createdBy='{2}' and  a.orginalformNid not in (SELECT  boillNid   FROM  t954 WHERE oBillNid='{0}' and BillType='{1}' and createdBy='{2}')) temp where 1=1", (billNid ?? string.Empty).Replace("'", "''"), (BillType ?? string.Empty).Replace("'", "''"), (TypeUseruuID ?? string.Empty).Replace("'", "''"));
			count = (int)ERPModeBase.GetResultInt(DBConnectionFactory.CreateDBManager(DBName), sql3);
			return ERPModeBase.ExecuteDataSet(DBConnectionFactory.CreateDBManager(DBName), sql2).Tables[0];
		}
	}
}
