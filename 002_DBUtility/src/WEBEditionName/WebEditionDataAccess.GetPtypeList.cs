/*
 * Builds SQL query text by joining fixed fragments from StringTable with caller values passed
 * through EscapeSqlLiteral, then runs it through the helper that SQLDBManger.getDbHelper returns
 * for DBName. Most methods pick a filter fragment from parid and, when a search term is given,
 * replace it with a name-or-code filter. List methods then insert row bounds worked out from page
 * and pagesize, and count methods pass their fragment through SingletonHolder28.AppendCondition.
 * GetPtypeList, GetPtypeParid, GetStore, GetStoreCount, GetBranch and GetBranchCount catch every
 * exception and return an empty table or a fallback value, while the three methods ending in Back
 * let exceptions reach the caller.
 */
using DBUtility;
using Support;
using System;
namespace DBUtility.WEBEditionName
{

	internal partial class WebEditionDataAccess : BaseWEBEditionName
	{
		/// <summary>
		/// Returns rows from a query whose filter comes from parid and, when both aSel and
		/// aCondition allow it, from aCondition matched under one of three aSel keys.
		/// </summary>
		public override System.Data.DataTable GetPtypeList(string aSel, string aCondition, string parid, string DBName)
		{
			// Filter fragment spliced between the fixed query head and tail; it stays empty when
			// no branch below assigns it.
			string text = string.Empty;

			// Which branch runs depends on whether parid's emptiness flag (1 or 0) equals a
			// constant from IntConstants, not on emptiness alone.
			if ((string.IsNullOrEmpty(parid) ? 1 : 0) == IntConstants.GetInt(99912))
			{
				if ((uint)parid.Length > (uint)IntConstants.GetInt(99916))
				{
					// Escaped parid is wrapped between two fixed fragments, and only when its
					// length passes the unsigned comparison above.
					text = string.Concat(StringTable.GetString(596292), EscapeSqlLiteral(parid), StringTable.GetString(7386));
				}
			}
			else
			{
				text = StringTable.GetString(596317);
			}
			// When aSel is empty the whole test takes the IntConstants value; otherwise it is 1
			// only if aCondition's emptiness flag equals another constant.
			if ((string.IsNullOrEmpty(aSel) ? IntConstants.GetInt(99924) : ((string.IsNullOrEmpty(aCondition) ? 1 : 0) == IntConstants.GetInt(99920) ? 1 : 0)) != 0)
			{
				// Each matching aSel key overwrites any parid filter set above, so the two filters
				// are never combined; an aSel matching none of the three keys leaves the parid
				// filter in place.
				if (string.Equals(aSel, StringTable.GetString(70850)))
				{
					text = string.Concat(StringTable.GetString(596356), EscapeSqlLiteral(aCondition.Trim()), StringTable.GetString(596401));
				}
				else if (string.Equals(aSel, StringTable.GetString(913)))
				{
					text = string.Concat(StringTable.GetString(596442), EscapeSqlLiteral(aCondition.Trim()), StringTable.GetString(596485));
				}
				else if (string.Equals(aSel, StringTable.GetString(71442)))
				{
					text = string.Concat(StringTable.GetString(596528), EscapeSqlLiteral(aCondition.Trim()), StringTable.GetString(596567));
				}
			}
			// Called before the query is assembled; its result, if any, is not used here.
			SingletonHolder0573.CreateTable();
			string query = string.Concat(StringTable.GetString(1721539), text, StringTable.GetString(596822));
			System.Data.DataTable result;
			try
			{
				// Only the table at the index given by IntConstants is returned; any failure in
				// the helper or the query yields an empty DataTable instead of an exception.
				result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query).Tables[IntConstants.GetInt(99928)];
			}
			catch (System.Exception ex)
			{
				result = new System.Data.DataTable();
			}
			return result;
		}
		/// <summary>
		/// Runs a single-value query built from the escaped Parid and returns that value as text.
		/// </summary>
		public override string GetPtypeParid(string Parid, string DBName)
		{
			string query = string.Empty;
			string result;
			try
			{
				query = string.Format(StringTable.GetString(596865), EscapeSqlLiteral(Parid));
				// A null scalar makes ToString throw inside the try, so it also ends in the
				// fallback string below.
				result = SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query).ToString();
			}
			catch (System.Exception ex)
			{
				result = StringTable.GetString(38968);
			}
			return result;
		}
		/// <summary>
		/// Returns one page of rows; a non-empty nameORcode replaces the parid filter instead of
		/// narrowing it.
		/// </summary>
		public override System.Data.DataTable GetStore(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
		{
			string text = "";
			// An empty parid chooses a fixed fragment; otherwise the escaped parid sits between
			// two fixed fragments.
			if (string.IsNullOrEmpty(parid))
			{
				text = StringTable.GetString(1721763);
			}
			else
			{
				text = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
			}
			if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntConstants.GetInt(99932))
			{
				// Only the key in StringTable entry 913 chooses the first template; every other
				// selType, including null, chooses the second.
				if (string.Equals(selType, StringTable.GetString(913)))
				{
					text = string.Format(StringTable.GetString(597030), EscapeSqlLiteral(nameORcode));
				}
				else
				{
					text = string.Format(StringTable.GetString(597117), EscapeSqlLiteral(nameORcode));
				}
			}
			// The query is pieced together in array slots: head, filter, a middle fragment, start
			// bound, separator, end bound and tail, each slot index taken from IntConstants.
			string[] value = StringArrayFactory.CreateArray(IntConstants.GetInt(99936));
			value[IntConstants.GetInt(99940)] = StringTable.GetString(597204);
			value[IntConstants.GetInt(99944)] = text;
			value[IntConstants.GetInt(99948)] = StringTable.GetString(597708);
			string[] startTarget = value;
			int startIndex = IntConstants.GetInt(99952);
			int num = page + IntConstants.GetInt(99956);
			startTarget[startIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(99960)] = StringTable.GetString(514326);
			string[] endTarget = value;
			int endIndex = IntConstants.GetInt(99964);
			// End bound is page + pagesize, so page acts as a row offset: page 20 with pagesize 10
			// gives 30.
			num = page + pagesize;
			endTarget[endIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(99968)] = StringTable.GetString(597755);
			// The joined text goes through string.Format once more with an object array whose
			// length comes from IntConstants.
			string query = string.Format(string.Concat(value), ObjectArrayFactory.CreateArray(IntConstants.GetInt(99972)));
			System.Data.DataTable result;
			try
			{
				result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query).Tables[IntConstants.GetInt(99976)];
			}
			catch (System.Exception ex)
			{
				result = new System.Data.DataTable();
			}
			return result;
		}
		/// <summary>
		/// Counts rows for the same kind of filter as GetStore, but only two selType keys replace
		/// the parid filter; any other selType keeps it.
		/// </summary>
		public override int GetStoreCount(string selType, string nameORcode, string parid, string DBName)
		{
			string value = "";
			string text = "";
			if (string.IsNullOrEmpty(parid))
			{
				text = StringTable.GetString(1721763);
			}
			else
			{
				text = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
			}
			if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntConstants.GetInt(99980))
			{
				if (string.Equals(selType, StringTable.GetString(913)))
				{
					text = string.Concat(StringTable.GetString(597786), EscapeSqlLiteral(nameORcode), StringTable.GetString(1721804));
				}
				else if (string.Equals(selType, StringTable.GetString(71442)))
				{
					text = string.Concat(StringTable.GetString(597868), EscapeSqlLiteral(nameORcode), StringTable.GetString(597903));
				}
			}
			// AppendCondition receives the empty string, a fixed head, the filter and a fixed
			// tail, and its result is the whole count query.
			value = SingletonHolder28.AppendCondition(value, StringTable.GetString(597936), text, StringTable.GetString(14143));
			int result;
			try
			{
				// Convert.ToInt32 turns the scalar into the count; a failure in the query or the
				// conversion lands in the catch.
				result = Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), value));
			}
			catch (System.Exception ex)
			{
				// On failure the result is the negation of an IntConstants value, not an
				// exception.
				result = -IntConstants.GetInt(0);
			}
			return result;
		}
		/// <summary>
		/// Returns one page of rows for the escaped parid with no empty check and no search term;
		/// exceptions from the helper reach the caller.
		/// </summary>
		public override System.Data.DataTable GetStoreBack(int pagesize, int page, string parid, string DBName)
		{
			string[] value = StringArrayFactory.CreateArray(IntConstants.GetInt(99984));
			value[IntConstants.GetInt(99988)] = StringTable.GetString(598047);
			value[IntConstants.GetInt(99992)] = EscapeSqlLiteral(parid);
			value[IntConstants.GetInt(99996)] = StringTable.GetString(598399);
			string[] startTarget = value;
			int startIndex = IntConstants.GetInt(100000);
			int num = page + IntConstants.GetInt(100004);
			startTarget[startIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(100008)] = StringTable.GetString(514326);
			string[] endTarget = value;
			int endIndex = IntConstants.GetInt(100012);
			// Same bound rule as GetStore: the end bound is page + pagesize.
			num = page + pagesize;
			endTarget[endIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(100016)] = StringTable.GetString(598456);
			string query = string.Concat(value);
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query).Tables[IntConstants.GetInt(100020)];
		}
		/// <summary>
		/// Returns the row count for the escaped parid; exceptions from the query or
		/// Convert.ToInt32 are not caught.
		/// </summary>
		public override int GetStoreCountBack(string parid, string DBName)
		{
			string value = "";
			string text = "";
			if (string.IsNullOrEmpty(parid))
			{
				text = StringTable.GetString(1721763);
			}
			else
			{
				text = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
			}
			// The count query puts the escaped parid directly between its head and tail fragments.
			value = SingletonHolder28.AppendCondition(value, StringTable.GetString(598487), EscapeSqlLiteral(parid), StringTable.GetString(148622));
			return Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), value));
		}
		/// <summary>
		/// Mirrors GetStore with its own head and search templates but the same middle, separator
		/// and tail fragments, so paging behaves the same way.
		/// </summary>
		public override System.Data.DataTable GetBranch(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
		{
			string text = "";
			if (string.IsNullOrEmpty(parid))
			{
				text = StringTable.GetString(1721763);
			}
			else
			{
				text = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
			}
			// A non-empty nameORcode overwrites the parid filter, as in GetStore.
			if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntConstants.GetInt(100024))
			{
				if (string.Equals(selType, StringTable.GetString(913)))
				{
					text = string.Format(StringTable.GetString(598657), EscapeSqlLiteral(nameORcode));
				}
				else
				{
					text = string.Format(StringTable.GetString(1721839), EscapeSqlLiteral(nameORcode));
				}
			}
			string[] value = StringArrayFactory.CreateArray(IntConstants.GetInt(100028));
			value[IntConstants.GetInt(100032)] = StringTable.GetString(598744);
			value[IntConstants.GetInt(100036)] = text;
			value[IntConstants.GetInt(100040)] = StringTable.GetString(597708);
			string[] startTarget = value;
			int startIndex = IntConstants.GetInt(100044);
			int num = page + IntConstants.GetInt(100048);
			startTarget[startIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(100052)] = StringTable.GetString(514326);
			string[] endTarget = value;
			int endIndex = IntConstants.GetInt(100056);
			num = page + pagesize;
			endTarget[endIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(100060)] = StringTable.GetString(597755);
			// The joined pieces go through string.Format again with an object array sized from
			// IntConstants, as in GetStore.
			string query = string.Format(string.Concat(value), ObjectArrayFactory.CreateArray(IntConstants.GetInt(100064)));
			System.Data.DataTable result;
			try
			{
				result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query).Tables[IntConstants.GetInt(100068)];
			}
			catch (System.Exception ex)
			{
				result = new System.Data.DataTable();
			}
			return result;
		}
		/// <summary>
		/// Mirrors GetStoreCount with its own count head; the selType keys and filter fragments are
		/// the same ones.
		/// </summary>
		public override int GetBranchCount(string selType, string nameORcode, string parid, string DBName)
		{
			string value = "";
			string text = "";
			if (string.IsNullOrEmpty(parid))
			{
				text = StringTable.GetString(1721763);
			}
			else
			{
				text = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
			}
			if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntConstants.GetInt(100072))
			{
				if (string.Equals(selType, StringTable.GetString(913)))
				{
					text = string.Concat(StringTable.GetString(597786), EscapeSqlLiteral(nameORcode), StringTable.GetString(1721804));
				}
				else if (string.Equals(selType, StringTable.GetString(71442)))
				{
					text = string.Concat(StringTable.GetString(597868), EscapeSqlLiteral(nameORcode), StringTable.GetString(597903));
				}
			}
			value = SingletonHolder28.AppendCondition(value, StringTable.GetString(599248), text, StringTable.GetString(14143));
			int result;
			try
			{
				result = Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), value));
			}
			catch (System.Exception ex)
			{
				// On any failure the caller gets the negated IntConstants value instead of a
				// count.
				result = -IntConstants.GetInt(0);
			}
			return result;
		}
		/// <summary>
		/// Mirrors GetStoreBack with its own head but the same middle and tail fragments;
		/// exceptions are not caught here.
		/// </summary>
		public override System.Data.DataTable GetBranchBack(int pagesize, int page, string parid, string DBName)
		{
			string[] value = StringArrayFactory.CreateArray(IntConstants.GetInt(100076));
			value[IntConstants.GetInt(100080)] = StringTable.GetString(599359);
			value[IntConstants.GetInt(100084)] = EscapeSqlLiteral(parid);
			value[IntConstants.GetInt(100088)] = StringTable.GetString(598399);
			string[] startTarget = value;
			int startIndex = IntConstants.GetInt(100092);
			int num = page + IntConstants.GetInt(100096);
			startTarget[startIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(100100)] = StringTable.GetString(514326);
			string[] endTarget = value;
			int endIndex = IntConstants.GetInt(100104);
			// End bound is page + pagesize; for example, page 0 with pagesize 15 gives 15.
			num = page + pagesize;
			endTarget[endIndex] = SingletonHolder0116.ToStringFromRef(ref num);
			value[IntConstants.GetInt(100108)] = StringTable.GetString(598456);
			string query = string.Concat(value);
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query).Tables[IntConstants.GetInt(100112)];
		}
	}
}
