/*
 * Turns a digit string of weekdays into comma-joined Chinese weekday labels, and writes per-row
 * statements for one bill into the database named by DBName. InsertGift and InsertPtype follow the
 * same path: escape the bill number, query the rows tied to it, then for each visited row read its
 * key, look up its gift fields, fill an object array, format a SQL template with it and append the
 * result to one growing string. That string is run in a single ExecuteNonQuery at the end, so the
 * rows reach the database in one call. Every string value read from query results passes through
 * EscapeSqlValue before it is formatted into SQL text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using DBUtility;

namespace DBUtility.WEBEditionName{
	internal partial class ERPA8Top_98_3:BaseWEBEditionName{
		/// <summary>
		/// Checks the digits 1 to 7 in fixed order, so labels always come out Monday to Sunday
		/// whatever the order of cycle, and a repeated digit adds its label once. For example,
		/// "531" gives Monday, Wednesday, Friday in that order. A null cycle throws on the first
		/// Contains.
		/// </summary>
		private string  GetPromoCycle(string cycle)
		{
			string PromoCycle=string.Empty;
			if(cycle.Contains('1'))
			{
				// Plain assignment is enough here because this is the first label checked and the
				// string is still empty.
				PromoCycle="周一,";
			}
			if(cycle.Contains('2'))
			{
				PromoCycle=PromoCycle.MyAdd("周二,");
			}
			if(cycle.Contains('3'))
			{
				PromoCycle=PromoCycle.MyAdd("周三,");
			}
			if(cycle.Contains('4'))
			{
				PromoCycle=PromoCycle.MyAdd("周四,");
			}
			if(cycle.Contains('5'))
			{
				PromoCycle=PromoCycle.MyAdd("周五,");
			}
			if(cycle.Contains('6'))
			{
				PromoCycle=PromoCycle.MyAdd("周六,");
			}
			if(cycle.Contains('7'))
			{
				PromoCycle=PromoCycle.MyAdd("周日,");
			}
			// Each label carries its own trailing comma, so the last one added leaves a separator
			// at the end, which this step cuts off.
			if(PromoCycle.MyLength()>0 && PromoCycle.MyLastIndexOf(",")==PromoCycle.MyLength()-1)
				PromoCycle=PromoCycle.MySubString(0,PromoCycle.MyLength()-1);
			return PromoCycle;
		}


		/// <summary>
		/// Returns the result of the final ExecuteNonQuery. Each visited row costs two extra
		/// lookups: its gift fields, and a second table whose row supplies two template values.
		/// </summary>
		private int InsertGift(string BillNumberID,string DBName)
		{
			BillNumberID=EscapeSqlValue(BillNumberID);
			string SQL=string.Concat(Helpers.StringTable.GetString(740813),BillNumberID,Helpers.StringTable.GetString(396744));
			System.Data.DataTable dt=Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQL).Tables[Helpers.IntConstants.GetInt(66260)];
			string POPKeyID=string.Empty;
			string Gifts=string.Empty;
			string GiftInfo=string.Empty;
			if(dt.Rows.Count>Helpers.IntConstants.GetInt(66264))
			{
				// Cleared so the per-row statements accumulate from empty instead of after the
				// lookup query text.
				SQL=string.Empty;
				for(int i=Helpers.IntConstants.GetInt(66268);i<dt.Rows.Count;i+=Helpers.IntConstants.GetInt(66340))
				{
					// Reset per row so that a row whose gift lookup returns nothing does not
					// inherit the previous row's gift values.
					Gifts=string.Empty;
					GiftInfo=string.Empty;
					POPKeyID=EscapeSqlValue(dt.Rows[i][Helpers.StringTable.GetString(740943)].ToString());
					string SQLGift=string.Concat(Helpers.StringTable.GetString(693621),POPKeyID,Helpers.StringTable.GetString(1928));
					DataTable dtGift=Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQLGift).Tables[Helpers.IntConstants.GetInt(66272)];
					if(dtGift.Rows.Count>Helpers.IntConstants.GetInt(66276))
					{
						Gifts=EscapeSqlValue(dtGift.Rows[Helpers.IntConstants.GetInt(66280)][Helpers.StringTable.GetString(104475)].ToString());
						GiftInfo=EscapeSqlValue(dtGift.Rows[Helpers.IntConstants.GetInt(66284)][Helpers.StringTable.GetString(104523)].ToString());
					}
					string SQLPack=string.Concat(Helpers.StringTable.GetString(740958),POPKeyID,Helpers.StringTable.GetString(1928));
					DataTable dtPack=Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQLPack).Tables[Helpers.IntConstants.GetInt(66288)];
					string dsSQL=Helpers.StringTable.GetString(741090);
					object[] objectItem=Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(66292));
					objectItem[Helpers.IntConstants.GetInt(66296)]=BillNumberID;
					objectItem[Helpers.IntConstants.GetInt(66300)]=POPKeyID;
					objectItem[Helpers.IntConstants.GetInt(66304)]=EscapeSqlValue(dtPack.Rows[Helpers.IntConstants.GetInt(66308)][Helpers.StringTable.GetString(229441)].ToString());
					objectItem[Helpers.IntConstants.GetInt(66312)]=EscapeSqlValue(dtPack.Rows[Helpers.IntConstants.GetInt(66316)][Helpers.StringTable.GetString(404510)].ToString());
					objectItem[Helpers.IntConstants.GetInt(66320)]=EscapeSqlValue(dt.Rows[i][Helpers.StringTable.GetString(9630)].ToString());
					objectItem[Helpers.IntConstants.GetInt(66324)]=Gifts;
					objectItem[Helpers.IntConstants.GetInt(66328)]=GiftInfo;
					// DateTime.Now goes into the array as a DateTime, so string.Format renders it
					// in the current culture's default format, unlike InsertPtype, which formats
					// its timestamp through FormatDateTime.
					objectItem[Helpers.IntConstants.GetInt(66332)]=DateTime.Now;
					objectItem[Helpers.IntConstants.GetInt(66336)]="";
					// Appends this row's formatted statement; nothing is executed until the loop
					// ends.
					SQL=Helpers.SingletonHolder0104.Concat(SQL,string.Format(dsSQL,objectItem));
				}
			}
			return Helpers.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQL);
		}

		/// <summary>
		/// When the bill query returns rows, it returns the result of the batched execution.
		/// Otherwise it runs a separate statement on the bill number, discards that result and
		/// returns a fixed constant.
		/// </summary>
		public int InsertPtype (string BillNumberID,string DBName)
		{
			BillNumberID=EscapeSqlValue(BillNumberID);
			string POPKeyID=string.Empty;
			string Gifts=string.Empty;
			string GiftInfo=string.Empty;
			string SQL=string.Concat(Helpers.StringTable.GetString(741624),BillNumberID,Helpers.StringTable.GetString(7386));
			DataTable dtBill=Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQL).Tables[Helpers.IntConstants.GetInt(66344)];
			if(dtBill.Rows.Count>Helpers.IntConstants.GetInt(66348))
			{
				for(int i=Helpers.IntConstants.GetInt(66352);i<dtBill.Rows.Count;i+=Helpers.IntConstants.GetInt(66408))
				{
					// Same per-row reset as in InsertGift, so gift values never leak from one row
					// into the next.
					Gifts=string.Empty;
					GiftInfo=string.Empty;
					POPKeyID=EscapeSqlValue(dtBill.Rows[i][Helpers.StringTable.GetString(740943)].ToString());
					string SQLGift=string.Concat(Helpers.StringTable.GetString(693621),POPKeyID,Helpers.StringTable.GetString(1928));
					DataTable dtGift=Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQLGift).Tables[Helpers.IntConstants.GetInt(66356)];
					if(dtGift.Rows.Count>Helpers.IntConstants.GetInt(66360))
					{
						Gifts=EscapeSqlValue(dtGift.Rows[Helpers.IntConstants.GetInt(66364)][Helpers.StringTable.GetString(104475)].ToString());
						GiftInfo=EscapeSqlValue(dtGift.Rows[Helpers.IntConstants.GetInt(66368)][Helpers.StringTable.GetString(104523)].ToString());
					}
					string dsSQL=Helpers.StringTable.GetString(742036);
					object[] objectItem=Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(66372));
					objectItem[Helpers.IntConstants.GetInt(66376)]=BillNumberID;
					objectItem[Helpers.IntConstants.GetInt(66380)]="";
					objectItem[Helpers.IntConstants.GetInt(66384)]=Gifts;
					objectItem[Helpers.IntConstants.GetInt(66388)]=GiftInfo;
					objectItem[Helpers.IntConstants.GetInt(66392)]="";
					objectItem[Helpers.IntConstants.GetInt(66396)]=POPKeyID;
					objectItem[Helpers.IntConstants.GetInt(66400)]=EscapeSqlValue(dtBill.Rows[i][Helpers.StringTable.GetString(742486)].ToString());
					int timeIndex=Helpers.IntConstants.GetInt(66404);
					// DateTime.Now is a property and cannot be passed by ref, so it is copied into
					// a local first. FormatDateTime then supplies the timestamp as text.
					DateTime now=DateTime.Now;
					objectItem[timeIndex]=Helpers.SingletonHolder0503.FormatDateTime(ref now);
					SQL=Helpers.SingletonHolder0104.Concat(SQL,string.Format(dsSQL,objectItem));
				}
				return Helpers.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQL);
			}
			else
			{
				SQL=string.Concat(Helpers.StringTable.GetString(742499),BillNumberID,Helpers.StringTable.GetString(396744));
				// AppendCondition adds the escaped bill number a second time, so the final
				// statement contains it in two places.
				SQL=Helpers.SingletonHolder28.AppendCondition(SQL,Helpers.StringTable.GetString(742606),BillNumberID,Helpers.StringTable.GetString(396744));
				Helpers.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),SQL);
				return Helpers.IntConstants.GetInt(66412);
			}
		}
	}
}
