/*
 * Edition-specific data access that runs lookup and workbench queries against the database named
 * by DBName, returning the first table of each result. Most methods build one SQL string, run it
 * through a new DbHelperSQL and return Tables[0]. The two ...ByUserSelect methods turn a quoted id
 * list into numbered parameters for an IN clause. The workbench methods nest caller-supplied
 * filter fragments into a single WHERE condition, count the matching rows into the ref argument,
 * then fetch one page. No state is kept between calls.
 */
using DBUtility;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
namespace DBUtility.WEBEditionName
{
	internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
	{
		/// <summary>
		/// Returns the selected Btype rows, with ExpiredDate turned into days left from today; this
		/// is negative once the date has passed.
		/// </summary>
		public override DataTable GetBTypeByUserSelect(string btypeid, string DBName)
		{
			string text = "";
			List<SqlParameter> list = new List<SqlParameter>();
			string value = btypeid;
			// The array holds two default chars plus an apostrophe, so the split happens on the
			// apostrophe (or on NUL).
			char[] array = new char[3];
			array[2] = '\'';
			// For input 12','15 the split gives ["12", ",", "15"]: ids sit at even indexes and the
			// separators sit at odd ones.
			string[] value2 = value.Split(array).ToArray<string>();
			// Stepping by two skips the separators, so parameter names follow the array index, as
			// in @0, @2, @4.
			for (int i = 0; i < value2.Length; i += 2)
			{
				if (i == 0)
				{
					text += ("@" + i.ToString());
				}
				else
				{
					text = text + ",@" + i.ToString();
				}
				// Values stay strings, so SQL Server converts them when it compares them with
				// BTypeId.
				list.Add(new SqlParameter("@" + i.ToString(), value2[i]));
				// The closing parenthesis is added after the last id. With 12','15 the text
				// becomes @0,@2) and matches the open IN ( in the query.
				if (i + 2 >= value2.Length)
				{
					text += ")";
				}
			}
			return new DbHelperSQL(DBName).Query("SELECT SortName,BTypeCode,ClientTel,ClientContact,Class,Remark,OtherTel,OtherContact,Address,SPID,CountryID,Active,DATEDIFF(d, GetDate(), ExpiredDate) as ExpiredDate FROM Btype WHERE 1=1 AND BTypeId IN (" + text, list.ToArray()).Tables[0];
		}

		/// <summary>
		/// Same id-list parsing as GetBTypeByUserSelect, applied to PSysType by ptypeid.
		/// </summary>
		public override DataTable GetPTypeByUserSelect(string ptypeid, string DBName)
		{
			string text = "";
			List<SqlParameter> list = new List<SqlParameter>();
			string value = ptypeid;
			char[] array = new char[3];
			array[2] = '\'';
			string[] value2 = value.Split(array).ToArray<string>();
			for (int i = 0; i < value2.Length; i += 2)
			{
				if (i == 0)
				{
					text += ("@" + i.ToString());
				}
				else
				{
					text = text + ",@" + i.ToString();
				}
				list.Add(new SqlParameter("@" + i.ToString(), value2[i]));
				if (i + 2 >= value2.Length)
				{
					text += ")";
				}
			}
			return new DbHelperSQL(DBName).Query("SELECT ptypeid,Name FROM PSysType WHERE ptypeid IN (" + text, list.ToArray()).Tables[0];
		}

		public override bool ImportCMPeriodPromotionData(string staDate, string endDate, string btypeids, string LoginId, string DBName)
		{
			return true;
		}

		public override DataTable GetDepartmentSelect(string DBName)
		{
			return new DbHelperSQL(DBName).Query("select ShopId,ShopName,Active from ShopInfo").Tables[0];
		}

		/// <summary>
		/// The where text is placed after WHERE exactly as given. WITH(NOLOCK) reads without
		/// waiting on locks.
		/// </summary>
		public override DataTable GetImagesZipFromBtype(string where, string DBName)
		{
			string cmdText = "SELECT [IMGID],[TYPE],[PID],[IMAGES],[Publisher],[PublishTime],[UPDATER],[Btypeid],[DownUrl],[Height],[Width],[Editor],[EditorTime] FROM [Images] WITH(NOLOCK) WHERE " + where;
			return new DbHelperSQL(DBName).Query(cmdText).Tables[0];
		}

		/// <summary>
		/// Returns one page of customers and sets count to the number of Btype rows matching the
		/// filter.
		/// </summary>
		public override DataTable GetBelratorWorkBenchUnfinishedBody(Web_Query.WorkBenchUnfinishedBody wufb, ref int count, int page, int pageSize, string DBName)
		{
			string left = "";
			if ((wufb.CityName != null ? 1 : 0) == 1)
			{
				// Each non-null name is a SQL fragment placed right after the previous group. For
				// example, two fragments give (( X and 1=1) Y and 1=1), so any connective must
				// come from the fragment text itself.
				left = "(" + left + " " + wufb.CityName + " and 1=1)";
			}
			if ((wufb.ProvinceName != null ? 1 : 0) == 1)
			{
				left = "(" + left + " " + wufb.ProvinceName + " and 1=1)";
			}
			if ((wufb.BRegionName != null ? 1 : 0) == 1)
			{
				left = "(" + left + " " + wufb.BRegionName + " and 1=1)";
			}
			if ((wufb.CountryName != null ? 1 : 0) == 1)
			{
				left = "(" + left + " " + wufb.CountryName + " and 1=1)";
			}
			// With no filters, 1=1 keeps both WHERE clauses valid.
			if (left == "")
			{
				left = "1=1";
			}
			// The count reads Btype alone, with no joins, before the page query runs.
			count = Convert.ToInt32(new DbHelperSQL(DBName).Query("SELECT Count(BTypeId) FROM Btype WHERE " + left).Tables[0].Rows[0][0]);
			DbHelperSQL oldDB = new DbHelperSQL(DBName);
			string[] array = new string[9];
			array[0] = "DECLARE @pageSize INT = ";
			array[1] = pageSize.ToString();
			array[2] = "; DECLARE @page INT = ";
			array[3] = page.ToString();
			// Paging excludes the ids of earlier pages. With page 3 and pageSize 20, the 40
			// highest BTypeIds are skipped and TOP 20 returns the next ones by id descending. Page
			// 1 skips TOP 0, so it gives the first rows.
			array[4] = "; SELECT TOP (@pageSize) SortName as Name ,CityName as [City] ,ProvinceName as [Province]  , BRegionName AS [Region] ,CreateTime as [CreateDate],Balance as [Balance] ,Remark,B.[SPID],[ATName] as CreatorName,BTypeCode as Code ,AreaArrears,TotalArrears,Linkman,Address FROM [Btype] AS B WITH(NOLOCK) JOIN [ATUSER] AS A ON B.ATID = A.ATID JOIN [CityInfo] AS A1 ON B.Cityid = A1.CityId JOIN [ProvinceInfo] AS A12 ON A1.ProvinceId = A12.ProvinceId JOIN [BRegion] AS A13 ON B.BRegionId = A13.BRegionId JOIN [CountryInfo] AS C ON B.CountryId = C.CountryId WHERE B.BTypeId NOT IN ( SELECT TOP ((@page - 1) * @pageSize) BTypeId FROM [Btype] WITH(NOLOCK) WHERE 1 = 1 AND ";
			// The same filter goes into both the exclusion subquery and the outer query, so the
			// pages follow the filtered ordering.
			array[5] = left;
			array[6] = " ORDER BY [BTypeId] DESC ) AND ";
			array[7] = left;
			array[8] = " ORDER BY B.[BTypeId] DESC";
			return oldDB.Query(string.Concat(array)).Tables[0];
		}

		/// <summary>
		/// Product version of the workbench paging, keyed by SPID over SPInfo with unit and
		/// discount joins.
		/// </summary>
		public override DataTable GetBelratorWorkBenchUnfinishedIndex(Web_Query.WorkBenchUnfinishedIndex wufi, ref int count, int page, int pageSize, string DBName)
		{
			string left = "";
			// If only one of the class names is given, the other becomes 1=1, so the pair always
			// forms a complete condition.
			if (wufi.BigClassName != null || wufi.ClassName != null)
			{
				string[] array = new string[6];
				array[0] = left;
				array[1] = " (";
				array[2] = wufi.BigClassName ?? "1=1";
				array[3] = " and ";
				array[4] = wufi.ClassName ?? "1=1";
				array[5] = " and 1=1)";
				left = string.Concat(array);
			}
			if ((wufi.BrandName != null ? 1 : 0) == 1)
			{
				left = "(" + left + " " + wufi.BrandName + " and 1=1)";
			}
			if ((wufi.SPDef10Name != null ? 1 : 0) == 1)
			{
				left = "(" + left + " " + wufi.SPDef10Name + " and 1=1)";
			}
			if ((wufi.SPDef9Name != null ? 1 : 0) == 1)
			{
				left = "(" + left + " " + wufi.SPDef9Name + " and 1=1)";
			}
			if ((wufi.PSysBrandName != null ? 1 : 0) == 1)
			{
				left = "(" + left + " " + wufi.PSysBrandName + " and 1=1)";
			}
			if (left == "")
			{
				left = "1=1";
			}
			// The count uses SPInfo with the same filter, before the page query.
			count = Convert.ToInt32(new DbHelperSQL(DBName).Query("SELECT Count(1) FROM SPInfo WHERE " + left).Tables[0].Rows[0][0]);
			DbHelperSQL oldDB = new DbHelperSQL(DBName);
			string[] array2 = new string[9];
			array2[0] = "DECLARE @pageSize INT = ";
			array2[1] = pageSize.ToString();
			array2[2] = "; DECLARE @page INT = ";
			array2[3] = page.ToString();
			array2[4] = "; SELECT TOP (@pageSize) C.[SPID],[Code],[Name],[Model],[Remark1],[Remark2],[Value],[Amount],[Dec3],[Cost],[Dec1],[Dec2],[ChartNo],[Article],[SN],B.Unit,[SaleDec],[SaleAmount],[Num1],[BigClassName],[ClassName],[BrandName],[TagPrice],[CostTag],[SizeNum],[S],[M],[L],[XL],[2XL],[3XL],[SPDefine1],[SPDefine2],[SPDefine3],[SPDefine4],[SPDefine5],[SPDefine6],[SPDefine7],[SPDefine8],[SPDefine9],[SPDefine10] From [SPInfo] AS C WITH(NOLOCK) LEFT JOIN [SPUnit] AS B WITH(NOLOCK) ON (C.DefUnit = B.UnitID) JOIN [SPDiscount] AS D WITH(NOLOCK) ON (C.DiscountID = D.DiscountID) WHERE C.SPID NOT IN ( SELECT TOP ((@page - 1) * @pageSize) SPID FROM [SPInfo] WITH(NOLOCK) WHERE 1=1 AND ";
			array2[5] = left;
			array2[6] = " ORDER BY [SPID] DESC ) AND ";
			array2[7] = left;
			array2[8] = " ORDER BY C.[SPID] DESC";
			return oldDB.Query(string.Concat(array2)).Tables[0];
		}

		public override DataTable GetBtypeSelect(string DBName)
		{
			// Unlike GetBTypeByUserSelect, this returns every Btype row with the raw ExpiredDate
			// and includes BTypeId.
			return new DbHelperSQL(DBName).Query("select BTypeId,SortName,BTypeCode,ClientTel,ClientContact,Class,Remark,OtherTel,OtherContact,Address,SPID,CountryId,Active,ExpiredDate as ExpiredDate from btype").Tables[0];
		}
	}
}
