/*
 * Creates the promotion-type table and its paging procedure, and reads, filters and inserts
 * promotion-type data for a bill, all by SQL text run against the database named by DBName through
 * DbHelperSQL. CreatePromoEtype is separate; the other methods each run any needed schema upgrades
 * from the base class before querying. GetPromoEtype may first run GetNoEmployee, then reads a
 * page of rows and sets a count through its ref parameter. InsertIntoPromo builds one batch of
 * several statements for a bill, and BoolPtomoPtype reports whether a single scalar result is
 * positive.
 */
using DBUtility;
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
	internal partial class WebEditionDataAccess : BaseWEBEditionName
	{
		public bool CreatePromoEtype(string DBName)
		{
			StringBuilder strSql = new StringBuilder();
			string text = "IsExistsTable";
			string text2 = "确认是否存在表";
			// The scalar returned by the check query is read as a string. A result of "0" makes
			// the method return false without creating anything.
			text = DbHelperSQL.GetSingle(DBName, text2).ToString();
			if (text == "0")
			{
				return false;
			}
			strSql = new StringBuilder();
			// The table definition and the procedure are appended to one builder and sent in a
			// single ExecuteSql call.
			strSql.Append("\r\n\t\t\t\tCREATE TABLE [dbo].[PromoEType](\r\n\t[PromoEType_Nid] [int] IDENTITY(1,1) NOT NULL,\r\n\t[ClientID] [varchar](36) NULL,\r\n\t[CreateTime] [datetime] NULL,\r\n\t[CreaterOfUserID] [varchar](36) NULL,\r\n\t[LastEditTime] [datetime] NULL,\r\n\t[LastEditOfUserID] [varchar](36) NULL,\r\n\t[IsDeleted] [int] NULL,\r\n\t[ETypeRelUtNid] [int] NULL,\r\n\t[Seq] [int] NULL,\r\n CONSTRAINT [PK_PromoEType] PRIMARY KEY CLUSTERED \r\n(\r\n\t[PromoEType_Nid] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n) ON [PRIMARY]\r\n\t\t\t\t");
			// The procedure collects undeleted, unchecked view rows that pass the user-type test
			// into #t1. It then drops any ids already in undeleted PromoEType rows and keeps an id
			// range. With @StartRow=1 and @EndRow=20 it keeps ids 1 to 20; any other @StartRow is
			// used as an exclusive lower bound.
			strSql.Append("\r\n\t\t\t\tCREATE PROCEDURE [dbo].[Proc_GetPromoEtype]\r\n@BillNumberID varchar(36),\r\n@BillType varchar(50),\r\n@TypeUser varchar(50),\r\n@StartRow int,\r\n@EndRow int\r\nAS\r\nBEGIN\r\n    SET NOCOUNT ON;\r\n    create table #t1(\r\n\t\t\t\t[PromoEType_Nid] [int] NOT NULL,\r\n\t[NameOfPromoEType] nvarchar(100) NOT NULL,\r\n\t[AccurateIdentify] [bit] NOT NULL,\r\n\t[AssCheckItem_Nid] int NOT NULL,\r\n\t[ItemID] [varchar](36) NULL,\r\n\t[Description] nvarchar(100) NOT NULL,\r\n\t[PromoETypeType] [int] NULL,\r\n\t[Seq] int not null\r\n    \t)\r\n    Insert #t1\r\n    select \r\n\t--表PromotionEtype的字段\r\n\t\r\n\tPromotionEtype.PromoEType_Nid\r\n\t,PromotionEtype.NameOfPromoEType\r\n\t,PromotionEtype.AccurateIdentify\r\n\t,PromotionEtype.AssCheckItem_Nid\r\n\t,PromotionEtype.ItemID\r\n\t,PromotionEtype.Description\r\n\t,PromotionEtype.PromoETypeType\r\n\t,PromotionEtype.Seq\r\n    from View_PromotionEtype as PromotionEtype\r\n    where 1=1\r\n    and dbo.GetPromotionTypeUser(@BillNumberID,@BillType,@TypeUser)>=    (\r\n\tcase PromotionEtype.PromotionEUser\r\n\t\twhen'All' THEN 0\r\n\t\telse 1\r\n\tend\r\n\t)\r\n    and PromotionEtype.DataChecked=0\r\n    and PromotionEtype.IsDeleted=0\r\n    Select a.*From #t1 a where PromoEType_Nid not in(SELECT PromoEType_Nid\r\n\t\t\t\t\t\t\t\t\t\t\t\tFROM PromoEType where PromoEType.IsDeleted=0\r\n\t\t\t\t\t\t\t\t\t\t\t\t)\r\n    and    PromoEtype_Nid>( case when @StartRow=1 then 0 else @StartRow end )and PromoEtype_Nid<=@EndRow\r\n    END ;\r\n\t\t\t\t");
			DbHelperSQL.ExecuteSql(DBName, strSql.ToString());
			return true;
		}

		public bool GetNoEmployee(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
		{
			try
			{
				string text = btypeid;
				char[] separator = new char[1];
				separator[0] = '&';
				string[] array = text.Split(separator);
				string promoETypeID = string.Empty;
				string s;
				for (int i = 0; i < array.Length; i += 4)
				{
					string text2 = array[i].Substring(0, array[i].IndexOf('\u0001'));
					if (text2 == "订单")
					{
						promoETypeID = promoETypeID + string.Format(" And isnull(s.ItemID,'') <> '{0}'", 0);
						continue;
					}
					if (i == 0)
					{
						promoETypeID = promoETypeID + string.Format(" and 1=1  and isnull(s.ItemID,'') <> '{0}'", EscapeSql(text2));
						continue;
					}
					promoETypeID = promoETypeID + string.Format(" or isnull(s.ItemID,'') = '{0}'", EscapeSql(text2));
				}
				promoETypeID += ")";
				string cmdText = "IsFliterEmployee";
				object[] parameters = new object[4]
					{
						promoETypeID,
						billNid,
						TypeUseruuID,
						BillType
					};
				s = string.Format(cmdText, parameters);
				// True only when the statement reports at least one affected row.
				return DbHelperSQL.ExecuteSql(DBName, s) > 0;
			}
			catch
			{
				return false;
			}
		}

		public override DataTable GetPromoEtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
		{
			base.UpgradeDBFrom16244To16258(DBName);
			if (!string.IsNullOrEmpty(btypeid))
			{
				GetNoEmployee(btypeid, billNid, DBName, BillType, TypeUseruuID);
			}

			string cmdText = "Proc_GetPromoEtype";
			// Page 0 with pagesize 20 gives 1 and 20, the start and end of the range the procedure
			// keeps.
			object[] parameters = new object[5]
				{
					page + 1,
					page + pagesize,
					billNid,
					BillType,
					TypeUseruuID
				};
			string s = string.Format(cmdText, parameters);

			// billNid is inserted unescaped as a whole WHERE condition, while the bill type and
			// user id go through EscapeSql.
			string sql = string.Format("Select TypeofBills from u8_Temp_Bills where {0} and TypeofBills='{1}' and TypeUser='{2}'", billNid, EscapeSql(BillType), EscapeSql(TypeUseruuID));
			// The scalar is cast straight to int, so a null or non-int result throws instead of
			// setting count.
			count = (int)DbHelperSQL.GetSingle(DBName, sql);
			return DbHelperSQL.Query(DBName, s).Tables[0];
		}

		public override bool InsertIntoPromo(string billNumberID, string DBName, string billType, string TypeUseruuID)
		{
			// These upgrade steps run in this order on every call before any insert.
			base.UpgradeDBFrom16244To16258(DBName);
			base.UpgradeDBFrom16259To16260(DBName);
			base.UpgradeDBFrom17242To17257(DBName);
			base.UpgradeDBFrom16244To16258(DBName);
			base.UpgradeDBFrom19243MinTo19243(DBName);
			string cmdText = "Proc_InsertInto_PromoEtype";
			// Each statement formats its own timestamp, so the batch's times can differ by
			// milliseconds.
			object[] parameters = new object[4]{
billNumberID,
TypeUseruuID,
DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
billType};
			string s = string.Format(cmdText, parameters);

			string fomartSql = "Proc_InsertInto_PromoEtypeBill";
			object[] parameters_2 = new object[4]{
billNumberID,
TypeUseruuID,
DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
billType};
			s += string.Format(fomartSql, parameters_2);

			string sql = "Proc_InsertInto_PromoEtypeDefBill";
			object[] parameters_3 = new object[4]{
billNumberID,
TypeUseruuID,
DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
billType};
			s += string.Format(sql, parameters_3);

			string text = "Proc_InsertInto_PromoEtypeReceipt";
			object[] parameters_4 = new object[4]{
billNumberID,
TypeUseruuID,
DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
billType};
			s += string.Format(text, parameters_4);

			// The comparison is ordinal and case-sensitive, so only exactly "NewStockVouch" adds
			// the fifth statement to the batch.
			if (string.Equals(billType, "NewStockVouch"))
			{
				string text2 = "Proc_PromotionEtypeReceiptEndNewStockVouch";
				object[] parameters_5 = new object[4]{
billNumberID,
TypeUseruuID,
DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
billType};
				s += string.Format(text2, parameters_5);
			}
			return DbHelperSQL.ExecuteSql(DBName, s) > 0;
		}

		public override bool BoolPtomoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID)
		{
			string cmdText = "Proc_BoolPtomo_PType";
			string s = string.Format(cmdText, billNumberId, billType, TypeUseruuID);
			// Convert.ToInt32 turns a null scalar into 0, which gives false.
			return Convert.ToInt32(DbHelperSQL.GetSingle(DBName, s)) > 0;
		}

	}
}
