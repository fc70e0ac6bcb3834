/*
 * Builds and runs a query for one user and returns one table of its result. A filter fragment is
 * first chosen from ParId and search. Then the UserId, or the role code looked up for it, picks
 * one of four command templates. Each template is joined from StringTable pieces plus the shared
 * Volume, VolumeLeft, vlookup and sql fragments. The joined text passes through string.Format and
 * is run against the database named by DBName.
 */
using System;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetWLTWarehousesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            string strSql = "";
            string rolecode = ""; //当前登录用户角色
            string ParIdSel = "";//权限SQL
            string Volume = "";
            string VolumeLeft = "";
            string vlookup = "";
            string sql = "";
            // Exactly one of these two blocks runs: a non-empty ParId is escaped and wrapped
            // between two table strings, while an empty one takes a fixed fragment.
            if (!string.Equals(ParId, ""))
            {
                ParIdSel = string.Concat(StringTable.GetString(423329), EscapeSqlLiteral(ParId), StringTable.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                ParIdSel = StringTable.GetString(423358);
            }
            // When the result of the emptiness test on search equals this constant, the block
            // replaces whatever ParIdSel the ParId checks produced, so the ParId filter is dropped
            // in that case.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(219500))
            {
                // The search value is escaped once and embedded twice, so both occurrences stay
                // inside their quotes.
                string safeSearch = EscapeSqlLiteral(search).Replace("{", "{{").Replace("}", "}}");
                // The braces are doubled because ParIdSel ends up inside the text given to
                // string.Format, where a lone brace would be read as a placeholder or throw a
                // FormatException.
                string[] Param = { StringTable.GetString(423395), safeSearch, StringTable.GetString(423444), safeSearch, StringTable.GetString(423493) };
                ParIdSel = string.Concat(Param);
            }
            // Every template below uses these four fragments: Volume appears two or three times in
            // each template, and sql appears twice.
            Volume = StringTable.GetString(423530);
            VolumeLeft = StringTable.GetString(423551);
            vlookup = StringTable.GetString(421046);
            sql = StringTable.GetString(229441);
            // A UserId equal to this table string skips the role lookup, and its template embeds
            // both the escaped UserId and ParIdSel.
            if (string.Equals(UserId, StringTable.GetString(139170)))
            {
                string[] cmd ={ StringTable.GetString(423570), Volume, StringTable.GetString(423621), VolumeLeft, StringTable.GetString(423640), sql,
                    StringTable.GetString(421135), Volume, StringTable.GetString(421158), vlookup, StringTable.GetString(423659), Volume,
                    StringTable.GetString(423811), EscapeSqlLiteral(UserId), StringTable.GetString(423848), ParIdSel, StringTable.GetString(421426), sql };
                strSql = string.Format(string.Concat(cmd), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(219604)));
            }
            else
            {
                string roleSql = string.Concat(StringTable.GetString(423895), EscapeSqlLiteral(UserId), StringTable.GetString(421548));
                // The role code is read by a separate query against the same database before the
                // main query is built.
                rolecode = DuskyOutpost.GetSingleString(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), roleSql, IntConstants.GetInt(219608));
                // The two recognised role codes get templates that do not embed the UserId, and
                // any other role code falls through to the template that does.
                if (string.Equals(rolecode, StringTable.GetString(71442)))
                {
                    string[] firstRoleCmd ={ StringTable.GetString(423996), Volume, StringTable.GetString(423621), VolumeLeft, StringTable.GetString(423640), sql,
                        StringTable.GetString(421135), Volume, StringTable.GetString(421158), vlookup, StringTable.GetString(424043), ParIdSel,
                        StringTable.GetString(421426), sql };
                    strSql = string.Format(string.Concat(firstRoleCmd), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(219672)));
                }
                else if (string.Equals(rolecode, StringTable.GetString(70850)))
                {
                    string[] secondRoleCmd ={ StringTable.GetString(424150), Volume, StringTable.GetString(423621), VolumeLeft, StringTable.GetString(423640), sql,
                        StringTable.GetString(421135), Volume, StringTable.GetString(421158), vlookup, StringTable.GetString(424197), ParIdSel,
                        StringTable.GetString(421426), sql };
                    strSql = string.Format(string.Concat(secondRoleCmd), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(219736)));
                }
                else
                {
                    string[] userCmd ={ StringTable.GetString(424302), Volume, StringTable.GetString(423621), VolumeLeft, StringTable.GetString(423640), sql,
                        StringTable.GetString(421135), Volume, StringTable.GetString(421158), vlookup, StringTable.GetString(424351), Volume,
                        StringTable.GetString(423811), EscapeSqlLiteral(UserId), StringTable.GetString(423848), ParIdSel, StringTable.GetString(421426), sql };
                    strSql = string.Format(string.Concat(userCmd), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(219816)));
                }
            }
            // The helper for DBName is fetched again here, and only one table of the returned data
            // set, picked by a constant index, is handed back.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql).Tables[IntConstants.GetInt(219820)];
        }


    }
}
