/*
 * Builds and runs a warehouse-rights query for a user and returns the first result table by a
 * configured index. The SQL is assembled from string-table fragments plus escaped caller values: a
 * filter condition comes from the search text or ParId, and one of four query shapes is chosen by
 * the user. A user matching one fixed value skips the lookup. Any other user first has a type read
 * from the database, and that type picks the shape. Each shape is joined, passed through
 * string.Format, and run against the helper selected by DBName.
 */
using DBUtility;
using Support;
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
	internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
	{
		/// <summary>
		/// sqlWhere and order are accepted but never read in this method, so callers cannot alter
		/// filtering or sorting through them.
		/// </summary>
		public override DataTable GetWLTWarehousesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
		{
			string sql = "";
			string condition = "";
			string firstPart = "";
			string secondPart = "";
			string thirdPart = "";
			string fourthPart = "";
			// These two tests are mutually exclusive for a non-null ParId. A null ParId fails
			// string.Equals(null, "") and takes this first branch.
			if (!string.Equals(ParId, ""))
			{
				condition = string.Concat(StringTable.GetString(423329), EscapeSql(ParId), StringTable.GetString(1928));
			}
			if (string.Equals(ParId, ""))
			{
				condition = StringTable.GetString(423358);
			}
			// When this comparison succeeds, the search condition replaces the ParId condition
			// entirely rather than being added to it.
			if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(144288))
			{
				// Braces are doubled because the assembled text later goes through string.Format.
				// A search such as "a{1}" becomes "a{{1}}" and prints back as "a{1}" instead of
				// being read as a format item or throwing FormatException.
				string safeSearch = EscapeSql(search).Replace("{", "{{").Replace("}", "}}");
				string[] searchParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(144292));
				SetPart(searchParts, 144296, StringTable.GetString(423395));
				SetPart(searchParts, 144300, safeSearch);
				SetPart(searchParts, 144304, StringTable.GetString(423444));
				SetPart(searchParts, 144308, safeSearch);
				SetPart(searchParts, 144312, StringTable.GetString(423493));
				condition = string.Concat(searchParts);
			}
			// These four fragments are shared by every query shape below, so editing one changes
			// all four queries.
			firstPart = StringTable.GetString(423530);
			secondPart = StringTable.GetString(423551);
			thirdPart = StringTable.GetString(421046);
			fourthPart = StringTable.GetString(229441);
			// For this one fixed user value no type lookup is done, and the query filters on the
			// escaped UserId directly.
			if (string.Equals(UserId, StringTable.GetString(139170)))
			{
				string[] parts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(144316));
				SetPart(parts, 144320, StringTable.GetString(423570));
				SetPart(parts, 144324, firstPart);
				SetPart(parts, 144328, StringTable.GetString(423621));
				SetPart(parts, 144332, secondPart);
				SetPart(parts, 144336, StringTable.GetString(423640));
				SetPart(parts, 144340, fourthPart);
				SetPart(parts, 144344, StringTable.GetString(421135));
				SetPart(parts, 144348, firstPart);
				SetPart(parts, 144352, StringTable.GetString(421158));
				SetPart(parts, 144356, thirdPart);
				SetPart(parts, 144360, StringTable.GetString(423659));
				SetPart(parts, 144364, firstPart);
				SetPart(parts, 144368, StringTable.GetString(423811));
				SetPart(parts, 144372, EscapeSql(UserId));
				SetPart(parts, 144376, StringTable.GetString(423848));
				SetPart(parts, 144380, condition);
				SetPart(parts, 144384, StringTable.GetString(421426));
				SetPart(parts, 144388, fourthPart);
				// Every fragment, including condition and the escaped values, is treated as a
				// format string. Any brace that is not a placeholder must already be doubled.
				sql = string.Format(string.Concat(parts), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(144392)));
			}
			else
			{
				string userQuery = string.Concat(StringTable.GetString(423895), EscapeSql(UserId), StringTable.GetString(421548));
				// The user's type is fetched with a scalar query on the same DBName helper that
				// later runs the main query, so both reads target the same database.
				string userType = DuskyOutpost.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), userQuery, IntConstants.GetInt(144396));
				// This shape has no UserId fragment, so its result is not limited to the calling
				// user.
				if (string.Equals(userType, StringTable.GetString(71442)))
				{
					string[] parts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(144400));
					SetPart(parts, 144404, StringTable.GetString(423996));
					SetPart(parts, 144408, firstPart);
					SetPart(parts, 144412, StringTable.GetString(423621));
					SetPart(parts, 144416, secondPart);
					SetPart(parts, 144420, StringTable.GetString(423640));
					SetPart(parts, 144424, fourthPart);
					SetPart(parts, 144428, StringTable.GetString(421135));
					SetPart(parts, 144432, firstPart);
					SetPart(parts, 144436, StringTable.GetString(421158));
					SetPart(parts, 144440, thirdPart);
					SetPart(parts, 144444, StringTable.GetString(424043));
					SetPart(parts, 144448, condition);
					SetPart(parts, 144452, StringTable.GetString(421426));
					SetPart(parts, 144456, fourthPart);
					sql = string.Format(string.Concat(parts), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(144460)));
				}
				else if (string.Equals(userType, StringTable.GetString(70850)))
				{
					string[] parts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(144464));
					SetPart(parts, 144468, StringTable.GetString(424150));
					SetPart(parts, 144472, firstPart);
					SetPart(parts, 144476, StringTable.GetString(423621));
					SetPart(parts, 144480, secondPart);
					SetPart(parts, 144484, StringTable.GetString(423640));
					SetPart(parts, 144488, fourthPart);
					SetPart(parts, 144492, StringTable.GetString(421135));
					SetPart(parts, 144496, firstPart);
					SetPart(parts, 144500, StringTable.GetString(421158));
					SetPart(parts, 144504, thirdPart);
					SetPart(parts, 144508, StringTable.GetString(424197));
					SetPart(parts, 144512, condition);
					SetPart(parts, 144516, StringTable.GetString(421426));
					SetPart(parts, 144520, fourthPart);
					sql = string.Format(string.Concat(parts), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(144524)));
				}
				else
				{
					string[] parts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(144528));
					SetPart(parts, 144532, StringTable.GetString(424302));
					SetPart(parts, 144536, firstPart);
					SetPart(parts, 144540, StringTable.GetString(423621));
					SetPart(parts, 144544, secondPart);
					SetPart(parts, 144548, StringTable.GetString(423640));
					SetPart(parts, 144552, fourthPart);
					SetPart(parts, 144556, StringTable.GetString(421135));
					SetPart(parts, 144560, firstPart);
					SetPart(parts, 144564, StringTable.GetString(421158));
					SetPart(parts, 144568, thirdPart);
					SetPart(parts, 144572, StringTable.GetString(424351));
					SetPart(parts, 144576, firstPart);
					SetPart(parts, 144580, StringTable.GetString(423811));
					SetPart(parts, 144584, EscapeSql(UserId));
					SetPart(parts, 144588, StringTable.GetString(423848));
					SetPart(parts, 144592, condition);
					SetPart(parts, 144596, StringTable.GetString(421426));
					SetPart(parts, 144600, fourthPart);
					sql = string.Format(string.Concat(parts), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(144604)));
				}
			}
			// A new helper is requested for DBName here rather than reusing the one from the type
			// lookup.
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(144608)];
		}

		/// <summary>
		/// Slot positions come from IntConstants, so the key numbers are not the array indexes.
		/// Each resolved index must fit the size given to CreateStringArray, or the assignment
		/// throws IndexOutOfRangeException.
		/// </summary>
		private static void SetPart(string[] parts, int indexKey, string value)
		{
			parts[IntConstants.GetInt(indexKey)] = value;
		}

	}
}
