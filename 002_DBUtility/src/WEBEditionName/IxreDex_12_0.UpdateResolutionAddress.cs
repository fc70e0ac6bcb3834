/*
 * Builds SQL text by string concatenation and runs it through DbHelperSQL against the database
 * named by DBName. The queries cover customer coordinates and extension info, line and product
 * listings, visit and plan lists, and stock quotas. The methods share no state and can be called
 * in any order. Values placed directly into quoted literals here go through SqlEscape, while
 * GetCommoditiesInfo and GetWLTCommoditiesTreeList build their filters through Tools. Paged
 * methods return one page as a DataTable and report the total through a ref parameter.
 */
namespace DBUtility.WEBEditionName
{
	using System;
	using System.Data;
	using System.Text;
	using DBUtility;
	public partial class IxreDex_12_0 : BaseWEBEditionName
	{

		/// <summary>
		/// Turns a comma-separated list into a quoted IN list. Each item is trimmed, a surrounding
		/// pair of single quotes is removed with doubled quotes undone, and the item is escaped and
		/// quoted again. For example, a, 'b' becomes 'a','b' when SqlEscape leaves letters
		/// unchanged. A null input gives null.
		/// </summary>
		private static string SqlInList(string values)
		{
			if (values == null)
			{
				return null;
			}
			string[] parts = values.Split(',');
			for (int i = 0; i < parts.Length; i += 1)
			{
				string part = parts[i].Trim();
				// Unquoting first keeps already-quoted input from being quoted twice. The length
				// check stops a lone quote character from counting as both ends.
				if (part.Length >= 2 && part[0] == '\'' && part[part.Length - 1] == '\'')
				{
					part = part.Substring(1, part.Length - 2).Replace("''", "'");
				}
				parts[i] = "'" + SqlEscape(part) + "'";
			}
			return string.Join(",", parts);
		}

		/// <summary>
		/// Writes the coordinates into the customer's BTypeExtendInfo row and returns rows
		/// affected. A result of 0 means no row has that BTypeID.
		/// </summary>
		public override int UpdateResolutionAddress(string btypeid, string Longitude, string Latitude, string DBName)
		{
			StringBuilder sql = new StringBuilder();
			#region sql
			// IntervalTime comes from the web server's local clock, not the database clock.
			string[] values = new string[] { "update BTypeExtendInfo set Latitude='", SqlEscape(Latitude), "',Longitude='", SqlEscape(Longitude), "',IntervalTime='", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "' where BTypeID='", SqlEscape(btypeid), "'" };
			sql.Append(string.Concat(values));//修改扩展信息表
			#endregion
			return DbHelperSQL.ExecuteSql(DBName, sql.ToString());
		}

		/// <summary>
		/// count without GROUP BY always yields exactly one row, so Rows[0] exists even when
		/// nothing matches.
		/// </summary>
		public override int isResolutionAddress(string btypeid, string DBName)
		{
			StringBuilder sql = new StringBuilder();
			sql.Append("select count(BTypeID) from BTypeExtendInfo where BTypeID = '" + SqlEscape(btypeid) + "'");//查询扩展信息表
			DataTable dt = DbHelperSQL.Query(DBName, sql.ToString()).Tables[0];
			int aa = Convert.ToInt32(dt.Rows[0][0]);
			return aa;
		}

		/// <summary>
		/// Clears TypeID on extension rows whose TypeID, not BTypeID, is in the comma-separated
		/// list. The affected-row count is both stored in count and returned.
		/// </summary>
		public override int RemoveResolution(string btypeid, ref int count, string DBName)
		{
			#region sql语句
			StringBuilder sql = new StringBuilder();
			#region 取消地址标注
			string str = btypeid;
			string[] strTemp = str.Split(',');
			// Input "x,y" becomes 'x','y', and a single value becomes one quoted literal. Unlike
			// SqlInList, items are neither trimmed nor unquoted.
			if (strTemp.Length > 1)
			{
				btypeid = string.Empty;
				for (int i = 0; i < strTemp.Length; i += 1)
				{
					if (i == strTemp.Length - 1)
					{
						btypeid = btypeid + "'" + SqlEscape(strTemp[i]) + "'";
					}
					else
					{
						btypeid = btypeid + "'" + SqlEscape(strTemp[i]) + "'" + ",";
					}
				}
			}
			else
			{
				string newTypeID = btypeid;
				btypeid = "'" + SqlEscape(newTypeID) + "'";
			}
			#endregion

			sql.Append("update BTypeExtendInfo set TypeID='' where TypeID IN (" + btypeid + ")");//修改扩展信息表
			#endregion
			count = DbHelperSQL.ExecuteSql(DBName, sql.ToString());
			return count;
		}

		public override DataTable GetAllLinesForSelect(string DBName)
		{
			StringBuilder sql = new StringBuilder();
			// ischeck = 0 adds a constant column to every line row with Bhide = 0.
			sql.Append("select * , ischeck = 0 from LLine where Bhide = 0");//查询左边的全部树列表
			return DbHelperSQL.Query(DBName, sql.ToString()).Tables[0];
		}

		public override int ExistBtypeExtendInfo(string btypeid, string DBName)
		{
			// Counting Typeid rather than BTypeID skips rows whose Typeid is NULL, unlike
			// isResolutionAddress.
			StringBuilder sql = new StringBuilder("select count(Typeid) from BTypeExtendInfo where BTypeID='" + SqlEscape(btypeid) + "'");//查询扩展信息表数量
			return Convert.ToInt32(DbHelperSQL.Query(DBName, sql.ToString()).Tables[0].Rows[0][0]);
		}

		public override int SetCustomerEmployee(string employeeid, string customerids, string DBName)
		{
			string[] values = new string[] { "update TotalTempTable set EmployeeID='", SqlEscape(employeeid), "' where CustomerIDs in (", SqlInList(customerids), ")" };
			StringBuilder sql = new StringBuilder(string.Concat(values));
			return DbHelperSQL.ExecuteSql(DBName, sql.ToString());
		}

		public override DataTable GetLastThreeTimes(string btypeid, string DBName)
		{
			// distinct is applied before top 3, so a repeated SynPicTime counts once. NOLOCK reads
			// without waiting on locks and can see uncommitted rows.
			return DbHelperSQL.Query(DBName, "select distinct top 3 SynPicTime from BTypePicTable WITH (NOLOCK) where BTypeID='" + SqlEscape(btypeid) + "' order by SynPicTime desc").Tables[0];
		}

		public override DataTable GetOverdueVisitList(int page, int pagesize, ref int count, string DBName)
		{
			// count covers every overdue row, while the page query also filters on the joined
			// employee's EnableDate and ResignDate.
			count = Convert.ToInt32(DbHelperSQL.GetSingle(DBName, "select count(1) from TotalTempTable WITH (NOLOCK) where TotalTime < GetDate()"));
			// Rows are numbered by TempTableID descending and page is 1-based. With page 2 and
			// pagesize 10, RowNumber must be above 10 and at most 20.
			return DbHelperSQL.Query(DBName, string.Format("select * from (select TempTable.*,B.EmployeeName,ROW_NUMBER() over(order by TempTable.TempTableID desc) as RowNumber from TotalTempTable TempTable left join EmployeeMessageView B on TempTable.EmployeeID=B.EmployeeID where TempTable.TotalTime<getDate() and B.EnableDate > GetDate() and (B.ResignDate is null or B.ResignDate > getdate())) as b where b.RowNumber > {0} * ({1} - 1) and b.RowNumber <= {0} * {1}", pagesize, page)).Tables[0];
		}

		public override DataTable GetPlanOrNote(string type, string btypeid, string DBName)
		{
			// Type "1" returns up to ten valid plans whose EndTime is within four days either side
			// of today. Any other type returns up to ten finished records.
			if (type == "1")
			{
				return DbHelperSQL.Query(DBName, "select top 10 * from BTypeWorkPlanForAndroid where DATEDIFF(DAY,getdate(),EndTime) in (-1,-2,-3,-4,0,1,2,3,4) and IsValid = 1 and BTypeID='" + SqlEscape(btypeid) + "'").Tables[0];
			}
			else
			{
				return DbHelperSQL.Query(DBName, "select top 10 * from BTypeWorkPlanFinishedForAndroid where BTypeID='" + SqlEscape(btypeid) + "'").Tables[0];
			}
		}

		public override int SaveStockStandard(string value1, string value2, string typeid, string DBName)
		{
			// The delete and insert go in one batch, replacing any quota row for the customer.
			// value1 becomes SaleQuota and value2 becomes AuditQuota.
			string where = "delete from BTypeStockStandard where BTypeID='" + SqlEscape(typeid) + "';";
			string[] values = new string[] { where, "insert into BTypeStockStandard(BTypeID,SaleQuota,AuditQuota) values('", SqlEscape(typeid), "','", SqlEscape(value1), "','", SqlEscape(value2), "')" };
			where = string.Concat(values);
			return DbHelperSQL.ExecuteSql(DBName, where);
		}

		public override DataTable GetCommoditiesInfo(int page, int pagesize, ref int count, string parid, string typeid, string contion, string fullname, string code, string tag, string hasimg, string DBName)
		{
			string where = "";
			string cont = contion;
			// Each non-empty filter is appended to where through Tools, and an empty string skips
			// that filter.
			if ((fullname == "") == false)
			{
				where = Tools.agCont(where, "a.ProductName", fullname, "like");
			}
			if ((code == "") == false)
			{
				where = Tools.agCont(where, " a.ProductCode", code, "like");
			}
			if ((tag == "") == false)
			{
				where = Tools.agCont(where, "a.tag", tag, "like");
			}
			if ((hasimg == "") == false)
			{
				// "1" keeps products with an image row, and any other non-empty value keeps those
				// without one.
				if (hasimg == "1")
				{
					where = Tools.agAnd(where, " d.ProductImg is not null  ");
				}
				else
				{
					where = Tools.agAnd(where, " d.ProductImg is null ");
				}
			}
			// Without typeid, products are limited to undeleted attributes in LProductAttribute,
			// minus one fixed attribute ID.
			if ((typeid == "") == false)
			{
				where = Tools.agCont(where, "a.TypeID", typeid, "in");
			}
			else
			{
				where = Tools.agAnd(where, " a.ProductAttribute in (select Typeid from LProductAttribute where TypeID!='00095155-0a1a-4aab-9f8b-32c7ebed0715' and delFlag=0)");
			}
			string where1 = Tools.agEnd("");
			// The count and the page query use the same columns, joins and filter, so count
			// describes the paged set. Pages are ordered by a.ClassIndex ascending.
			count = Tools.arInt(DbHelperSQL.GetSingle(DBName, Tools.agCommonListWhere("TempTable.*, d.ProductImg", "LProductTypeView a left join MProduct b on a.TypeID=b.ProductTypeID left join ProductPriceView TempTable on TempTable.ProductID = b.TypeID left join EmployeeMessageView c on a.CreateUser=c.EmployeeID left join SProductImg d on b.TypeID=d.ProductID left join MProUnit e on TempTable.unitkey=e.MProUnitID", where + where1)));
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0}", Tools.agProcToDataSetSQLString(Tools.agRowsAndPageAndType("TempTable.*, d.ProductImg", "LProductTypeView a left join MProduct b on a.TypeID=b.ProductTypeID left join ProductPriceView TempTable on TempTable.ProductID = b.TypeID left join EmployeeMessageView c on a.CreateUser=c.EmployeeID left join SProductImg d on b.TypeID=d.ProductID  left join MProUnit e on TempTable.unitkey=e.MProUnitID", pagesize, page, "a.ClassIndex", "asc", where + where1)));
			return DbHelperSQL.Query(DBName, sb.ToString()).Tables[0];
		}

		public override DataTable GetWLTCommoditiesTreeList(string DBName, string TypeID)
		{
			string where = "";
			// A given TypeID selects that one row; otherwise the query filters on a fixed
			// ParTypeID value.
			if ((TypeID == "") == false)
			{
				where = Tools.agCont(where, "TypeID", TypeID, "=");
			}
			else
			{
				where = Tools.agExt(where, "ParTypeID = '00000000-0000-0000-0000-000000000000'");
			}
			return DbHelperSQL.Query(DBName, Tools.agSelectAll("LProductTypeView", where)).Tables[0];
		}
	}
}
