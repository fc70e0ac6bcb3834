/*
 * Builds SQL text by filling literal templates from Lookups.LiteralStrings with caller values and
 * runs it on the DbHelper that Lookups.ConnectionFactory returns for the given database name. Most
 * save methods return a flag read from Lookups.IntLookup rather than the statement's row count.
 * The paged SavePromoGive overload calls the others in a fixed order: first CreatePromoPtype_List,
 * then, depending on btypeid, the five-argument SavePromoGive, then a count scalar and finally the
 * page query. GetLoginData composes its query from optional filters, and UpdateOne maps an
 * execution count onto a boolean.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
	{
		/// <summary>
		/// Places billNumberId, billType and TypeUseruuID into template slots 0, 1 and 2, and
		/// returns ExecuteSql's integer result unchanged.
		/// </summary>
		public int SavePromoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID)
		{
			string text = string.Format(Lookups.LiteralStrings.GetString(1765624), billNumberId, billType, TypeUseruuID);
			return Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), text);
		}

		public bool SavePromoStock(string billNumberId, string DBName, string billType, string TypeUseruuID)
		{
			string text = string.Format(Lookups.LiteralStrings.GetString(730568), billNumberId, billType, TypeUseruuID);
			int num = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), text);
			// The boolean comes from IntLookup compared with zero, not from the execution result.
			return Lookups.IntLookup.GetInt(109228) != 0;
		}

		public bool SavePromoBtype(string billNumberID, string DBName, string billType, string TypeUseruuID)
		{
			string text = string.Format(Lookups.LiteralStrings.GetString(1767606), billNumberID, billType, TypeUseruuID);
			int num = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), text);
			return Lookups.IntLookup.GetInt(109232) != 0;
		}

		public bool SavePromoEmploee(string billNumberID, string DBName, string billType, string TypeUseruuID)
		{
			string text = string.Format(Lookups.LiteralStrings.GetString(1768706), billNumberID, billType, TypeUseruuID);
			int num = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), text);
			return Lookups.IntLookup.GetInt(109236) != 0;
		}

		public bool SavePromoRule_list(string billNumberID, string DBName, string billType, string TypeUseruuID)
		{
			string text = string.Format(Lookups.LiteralStrings.GetString(1769614), billNumberID, billType, TypeUseruuID);
			// Turns "rows affected above a lookup threshold" into 1 or 0 and compares it with
			// another lookup value; on a match, a follow-up statement runs. Exceptions from either
			// call are not caught here.
			if ((Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), text) > Lookups.IntLookup.GetInt(109240) ? 1 : 0) == Lookups.IntLookup.GetInt(109244))
			{
				// The follow-up template is formatted with the bill number alone.
				string text2 = string.Format(Lookups.LiteralStrings.GetString(735236), billNumberID);
				int num = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), text2);
			}
			return Lookups.IntLookup.GetInt(109248) != 0;
		}

		public override DataTable GetLoginData(string imie, string name, string type, string tel, string virual, string DbName)
		{
			string text = "";
			string value = "";
			// Each of name, type, tel and imie passes a null-or-empty test against a lookup value.
			// When it passes, the value is trimmed and appended through FilterAppender with its
			// own column fragment and the shared joiner literal, in that order.
			if ((string.IsNullOrEmpty(name) ? 1 : 0) == Lookups.IntLookup.GetInt(109252))
			{
				text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(735464), name.Trim(), Lookups.LiteralStrings.GetString(47756));
			}
			if ((string.IsNullOrEmpty(type) ? 1 : 0) == Lookups.IntLookup.GetInt(109256))
			{
				text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(735509), type.Trim(), Lookups.LiteralStrings.GetString(47756));
			}
			if ((string.IsNullOrEmpty(tel) ? 1 : 0) == Lookups.IntLookup.GetInt(109260))
			{
				text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(735556), tel.Trim(), Lookups.LiteralStrings.GetString(47756));
			}
			if ((string.IsNullOrEmpty(imie) ? 1 : 0) == Lookups.IntLookup.GetInt(109264))
			{
				text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(735601), imie.Trim(), Lookups.LiteralStrings.GetString(47756));
			}
			value = Lookups.LiteralStrings.GetString(735638);
			// The query is assembled from an array of lookup-sized length, filled at five lookup
			// indices. string.Concat joins the elements in array order and treats null elements as
			// empty, so when no filter was added, text contributes nothing.
			string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(109268));
			parts[Lookups.IntLookup.GetInt(109272)] = Lookups.LiteralStrings.GetString(735649);
			parts[Lookups.IntLookup.GetInt(109276)] = value;
			parts[Lookups.IntLookup.GetInt(109280)] = Lookups.LiteralStrings.GetString(88472);
			parts[Lookups.IntLookup.GetInt(109284)] = text;
			parts[Lookups.IntLookup.GetInt(109288)] = Lookups.LiteralStrings.GetString(736017);
			string obj = string.Concat(parts);
			// Returns only one table of the DataSet, picked by a lookup index.
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), obj).Tables[Lookups.IntLookup.GetInt(109292)];
		}

		public override bool UpdateOne(string imie, string VirualName, string DbName)
		{
			// The statement starts from BuildSelectSql with imie, and a further condition on imie
			// is then appended.
			string text = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(736046), imie, Lookups.LiteralStrings.GetString(7386));
			text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(736141), imie, Lookups.LiteralStrings.GetString(1928));
			// When the execution count reaches a lookup threshold, one lookup value is chosen,
			// otherwise another; the chosen value is then compared with zero.
			return (Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), text) >= Lookups.IntLookup.GetInt(109296) ? Lookups.IntLookup.GetInt(109304) : Lookups.IntLookup.GetInt(109300)) != 0;
		}

		public override bool ImportWaysOfGivingData(string LoginId, string staDate, string endDate1, string DBName)
		{
			// Returns a lookup flag without any database call.
			return Lookups.IntLookup.GetInt(109308) != 0;
		}

		public bool CreatePromoPtype_List(string DBName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string text = Lookups.LiteralStrings.GetString(7212);
			string value = Lookups.LiteralStrings.GetString(743527);
			// The scalar is converted with ToString, so the comparison below is a string
			// comparison.
			text = Lookups.ProcedureCaller.GetSingle(Lookups.ConnectionFactory.GetDbHelper(DBName), value).ToString();
			// If the scalar matches this literal, the method returns early and the creation script
			// is not run.
			if (string.Equals(text, Lookups.LiteralStrings.GetString(913)))
			{
				return Lookups.IntLookup.GetInt(109312) != 0;
			}
			stringBuilder = new StringBuilder();
			// Each Append returns the same builder, so the script is the fifteen fragments
			// concatenated in exactly this order.
			StringBuilder stringBuilder2 = stringBuilder.Append(Lookups.LiteralStrings.GetString(1771570));
			StringBuilder stringBuilder3 = stringBuilder.Append(Lookups.LiteralStrings.GetString(696378));
			StringBuilder stringBuilder4 = stringBuilder.Append(Lookups.LiteralStrings.GetString(696465));
			StringBuilder stringBuilder5 = stringBuilder.Append(Lookups.LiteralStrings.GetString(711721));
			StringBuilder stringBuilder6 = stringBuilder.Append(Lookups.LiteralStrings.GetString(711802));
			StringBuilder stringBuilder7 = stringBuilder.Append(Lookups.LiteralStrings.GetString(711885));
			StringBuilder stringBuilder8 = stringBuilder.Append(Lookups.LiteralStrings.GetString(711972));
			StringBuilder stringBuilder9 = stringBuilder.Append(Lookups.LiteralStrings.GetString(712057));
			StringBuilder stringBuilder10 = stringBuilder.Append(Lookups.LiteralStrings.GetString(712144));
			StringBuilder stringBuilder11 = stringBuilder.Append(Lookups.LiteralStrings.GetString(712231));
			StringBuilder stringBuilder12 = stringBuilder.Append(Lookups.LiteralStrings.GetString(712312));
			StringBuilder stringBuilder13 = stringBuilder.Append(Lookups.LiteralStrings.GetString(1771667));
			StringBuilder stringBuilder14 = stringBuilder.Append(Lookups.LiteralStrings.GetString(696817));
			StringBuilder stringBuilder15 = stringBuilder.Append(Lookups.LiteralStrings.GetString(696912));
			StringBuilder stringBuilder16 = stringBuilder.Append(Lookups.LiteralStrings.GetString(697062));
			// The whole script is sent as one batch through ProcedureInvoker.
			int num = Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), stringBuilder.ToString());
			return Lookups.IntLookup.GetInt(109316) != 0;
		}

		public bool SavePromoGive(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
		{
			bool result;
			try
			{
				// Creates a one-slot separator array from lookup values and splits btypeid on that
				// character.
				char[] separators = Lookups.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(109320));
				separators[Lookups.IntLookup.GetInt(109324)] = (char)Lookups.IntLookup.GetInt(109328);
				string[] array = btypeid.Split(separators);
				string text = string.Empty;
				for (int i = Lookups.IntLookup.GetInt(109332); i < array.Length; i += Lookups.IntLookup.GetInt(109352))
				{
					// Takes the prefix of each element up to a marker character. If the marker is
					// missing, IndexOf gives -1, Substring throws, and the catch below decides the
					// result.
					string text2 = array[i].Substring(Lookups.IntLookup.GetInt(109336), array[i].IndexOf((char)Lookups.IntLookup.GetInt(109340)));
					// A token equal to this literal uses its own template with a lookup integer
					// instead of the prefix. The element at the lookup index uses a third
					// template, and every other element uses the second.
					if (string.Equals(text2, Lookups.LiteralStrings.GetString(38968)))
					{
						text = string.Concat(text, string.Format(Lookups.LiteralStrings.GetString(682807), Lookups.IntLookup.GetInt(109344)));
					}
					else if (i == Lookups.IntLookup.GetInt(109348))
					{
						text = string.Concat(text, string.Format(Lookups.LiteralStrings.GetString(1771750), text2));
					}
					else
					{
						text = string.Concat(text, string.Format(Lookups.LiteralStrings.GetString(1771841), text2));
					}
				}
				string text3 = Lookups.LiteralStrings.GetString(1771942);
				object[] args = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(109356));
				args[Lookups.IntLookup.GetInt(109360)] = text;
				args[Lookups.IntLookup.GetInt(109364)] = billNid;
				args[Lookups.IntLookup.GetInt(109368)] = TypeUseruuID;
				DateTime now = DateTime.Now;
				// The timestamp is local time from DateTime.Now, formatted with a literal pattern
				// before it fills one of the five format arguments.
				args[Lookups.IntLookup.GetInt(109372)] = Lookups.DateFormatter.Format(ref now, Lookups.LiteralStrings.GetString(29762));
				args[Lookups.IntLookup.GetInt(109376)] = BillType;
				string text4 = string.Format(text3, args);
				int num = Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), text4);
				result = Lookups.IntLookup.GetInt(109380) != 0;
			}
			catch
			{
				result = Lookups.IntLookup.GetInt(109384) != 0;
			}
			return result;
		}

		public override DataTable SavePromoGive(ref int count, string btypeid, string billNid, int pagesize, int page, string DBName, string BillType, string TypeUseruuID)
		{
			// Runs before the insert and the page query, so those statements see whatever the
			// creation script set up.
			bool flag = this.CreatePromoPtype_List(DBName);
			// The insert only runs when btypeid passes the lookup-driven emptiness test.
			if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == Lookups.IntLookup.GetInt(109388))
			{
				bool flag2 = this.SavePromoGive(btypeid, billNid, DBName, BillType, TypeUseruuID);
			}
			string text = Lookups.LiteralStrings.GetString(1773928);
			object[] args = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(109392));
			// The bounds are offsets from page, not page times pagesize. With page 20 and pagesize
			// 10, the upper bound is 30.
			args[Lookups.IntLookup.GetInt(109396)] = page + Lookups.IntLookup.GetInt(109400);
			args[Lookups.IntLookup.GetInt(109404)] = page + pagesize;
			args[Lookups.IntLookup.GetInt(109408)] = billNid;
			args[Lookups.IntLookup.GetInt(109412)] = BillType;
			args[Lookups.IntLookup.GetInt(109416)] = TypeUseruuID;
			string text2 = string.Format(text, args);
			// The count query is formatted from BillType and TypeUseruuID only. The (int) cast
			// unboxes the scalar, so a non-int result, such as a long, throws
			// InvalidCastException.
			count = (int)Lookups.ProcedureCaller.GetSingle(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(Lookups.LiteralStrings.GetString(1774984), BillType, TypeUseruuID));
			// Returns the page rows from the DataSet table at a lookup index, while count carries
			// the total.
			return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), text2).Tables[Lookups.IntLookup.GetInt(109420)];
		}
	}
}
