/*
 * Fills a local SQLite database with price types and product pictures before passing on to the
 * parent class's fill, and builds product and price queries for the phone interface. The fill
 * override handles the "pricetype" and "ptype" entries of the table list, then calls the base
 * version with the caller's original list. GetGoodsNumber turns request fields into a WHERE filter
 * and runs one query joining product info with prices grouped per product.
 */
using Model.JsonClass;
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBUtility.PhoneInterface
{
	public partial class IxreDex_12_6 : IxreDex_12_5
	{
		public IxreDex_12_6()
		{
		}

		/// <summary>
		/// 增加type参数
		/// 增加电脑端图片下载替换电脑上的数据库的图片
		/// </summary>
		public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
		{
			// Keeps the caller's list as given, null included, so the base call gets that value
			// rather than the empty list made below.
			ArrayList baseTables = TN;
			if (TN == null)
			{
				// With a null list every Contains check below is false, so only the base fill
				// runs.
				TN = new ArrayList();
			}
			bool flag = false;
			if (TN.Contains("pricetype"))
			{
				// A failed price-type fill returns false before the base fill is reached.
				if (!this.FillPriceTypeSqlite(DbName, typeid, xiwamaxnumber))
				{
					return false;
				}
			}
			// Product pictures are handled only when typeid is "1".
			if (typeid == "1")
			{
				DataTable Ol = new DataTable();
				if (TN.Contains("ptype"))
				{
					Ol = this.GetPTypeList(DbName, null, EditionName);
					// A false result here stops the whole fill, so the base fill does not run.
					flag = GetDownLoadSaveImage(Ol, "ptype", connectstr);
					if (!flag)
					{
						return false;
					}
				}
			}
			return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, baseTables);
		}

		/// <summary>
		/// 分组销售列表
		/// </summary>
		public DataTable GetGroupSalePTypeCYList(string DbName, string strWhere, string EditionName)
		{
			string tableName = string.Empty;
			tableName = "ptype";
			// Reads the ptype table and converts the first table of the result.
			return DataTableHelper.ToDataTable(SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(tableName).Tables[0], 0);
		}

		public override DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
		{
			DataTable dt = new DataTable();
			string str = "";
			StringBuilder strWhere = new StringBuilder();
			// Each non-empty request field adds one condition to str through SelectFilter.
			if (back.PTypeID.ToString().Trim() != "")
			{
				str = SelectFilter(str, "A.PTypeID", back.PTypeID, "=");
			}
			if (back.BarCode.ToString().Trim() != "")
			{
				str = SelectFilter(str, "A.BarCode", back.BarCode, "like");
			}
			if (!string.IsNullOrEmpty(back.DtbFilter))
			{
				// In this branch str always holds at least the folder condition, so the WHERE
				// below is never empty.
				str = SelectFilter(str, "A.PTypeFolderID", back.DtbFilter, "=");
				strWhere.Append("select A.[商品名称], A.[type], A.PTypeFolderID, A.BigImages, A.salesprice 新合约价, ");
				strWhere.Append("ifnull(B.散件价,'0') 散件价, ifnull(B.非合约价,'0') 非合约价, ifnull(B.压价,'0') 压价, ifnull(B.优惠价,'0') 优惠价, ifnull(B.二减优惠价,'0') 二减优惠价 ");
				strWhere.Append("from pinfo A left outer join pwp W on A.PWP_ID = W.pwpid ");
				// MAX keeps the price for types 0, 1 and 14, and each of these columns stays null
				// when a product lacks that type.
				strWhere.Append("left join ( select s.pid, max( case 售价Type when 0 then ljprice end ) '散件价', max( case 售价Type when 1 then ljprice end ) '非合约价', max( case 售价Type when 14 then ljprice end ) '压价', ");
				// Discount price sums types 2, 4 and 6, rounded to a whole number: 100 + 50 + 25.4
				// = 175.4 gives 175.
				strWhere.Append("round(sum(case 售价Type when 2 then ljprice else 0 end)+sum(case 售价Type when 4 then ljprice else 0 end)+sum(case 售价Type when 6 then ljprice else 0 end),0) as '优惠价', ");
				strWhere.Append("round(sum(case 售价Type when 8 then ljprice else 0 end)+sum(case 售价Type when 10 then ljprice else 0 end)+sum(case 售价Type when 12 then ljprice else 0 end),0) as '二减优惠价' ");
				strWhere.Append("from pbom p inner join sprice s on p.BOMID=s.BomID left join psw y on s.spwid=y.pswid ");
				// Only price rows whose psw entry has zt '1' and a non-zero PSWClass are counted.
				strWhere.Append("where y.zt = '1' and y.PSWClass <> 0 group by s.pid) as B on A.[PWP_ID] = B.[pid] ");
				strWhere.Append(string.Format("WHERE {0} order by A.salesprice, A.[商品名称]", str));
			}
			else
			{
				strWhere.Append("select A.[商品名称], A.[type], A.PTypeFolderID, A.BigImages, A.salesprice 新合约价, ifnull(B.散件价,'0') 散件价, ifnull(B.非合约价,'0') 非合约价, ifnull(B.压价,'0') 压价, ifnull(B.优惠价,'0') 优惠价, ifnull(B.二减优惠价,'0') 二减优惠价 ");
				// These pwp conditions sit in the ON clause, so a product with no matching pwp row
				// is still returned.
				strWhere.Append("from pinfo A left outer join pwp W on A.PWP_ID = W.pwpid and W.pwpclass=0 and W.zt=1 and W.deletemark=1 ");
				strWhere.Append("left join ( select s.pid, max( case 售价Type when 0 then ljprice end ) '散件价', max( case 售价Type when 1 then ljprice end ) '非合约价', max( case 售价Type when 14 then ljprice end ) '压价', round(sum(case 售价Type when 2 then ljprice else 0 end)+sum(case 售价Type when 4 then ljprice else 0 end)+sum(case 售价Type when 6 then ljprice else 0 end),0) as '优惠价', round(sum(case 售价Type when 8 then ljprice else 0 end)+sum(case 售价Type when 10 then ljprice else 0 end)+sum(case 售价Type when 12 then ljprice else 0 end),0) as '二减优惠价' ");
				strWhere.Append("from pbom p inner join sprice s on p.BOMID=s.BomID left join psw y on s.spwid=y.pswid ");
				strWhere.Append("where y.zt = '1' and y.PSWClass <> 0 group by s.pid) as B on A.[PWP_ID] = B.[pid] ");
				// The WHERE keyword is added only when at least one filter was built.
				strWhere.Append(string.Format("{0} order by A.salesprice, A.[商品名称]", str.Trim() == "" ? "" : "WHERE " + str));
			}
			return SQLiteHelper.GetDbHelper(back.DbName).FillDataTable(strWhere.ToString(), dt);
		}
	}
}
