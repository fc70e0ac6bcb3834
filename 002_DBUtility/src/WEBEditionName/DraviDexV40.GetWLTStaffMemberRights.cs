/*
 * Builds a staff and organisation query text from string-table fragments, runs it against the
 * database named by DBName, and returns one table of the result. The emptiness of ParId, then of
 * search, sets a restriction clause that every query shape ends with. UserId picks the shape: one
 * fixed value uses a shape that embeds UserId directly. Any other value first runs a scalar lookup
 * keyed on UserId, and the returned string chooses among three shapes. Each caller value is passed
 * through EscapeSqlLiteral before it is concatenated into the text.
 */
using System;
using System.Data;
using System.Text;
using Model;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取授权来源的员工、组织机构
        /// </summary>
        public override DataTable GetWLTStaffMemberRights(string ParId, string UserId, string DBName, string search)
        {
            string sql3 = "";
            string sqlcontent = "";
            string emp = "";
            string duty = Helpers.StringTable.GetString(14143);
            string staff = "";
            string restrict = string.Empty;
            // The emptiness of ParId becomes 1 or 0 and is compared with a configured constant. On
            // a match, the escaped ParId is wrapped between two fragments; otherwise a fixed
            // fragment is used with no ParId in it.
            if ((string.IsNullOrEmpty(ParId) ? 1 : 0) == Helpers.IntConstants.GetInt(220084))
            {
                restrict = string.Concat(Helpers.StringTable.GetString(433698), EscapeSqlLiteral(ParId), Helpers.StringTable.GetString(1928));
            }
            else
            {
                restrict = Helpers.StringTable.GetString(433725);
            }
            // When this matches, restrict is replaced outright, so the ParId-based clause from
            // above is dropped and the search clause wins. The escaped search term is inserted
            // twice, between three fragments.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == Helpers.IntConstants.GetInt(220088))
            {
                // Array length and slot indices come from constants. string.Concat joins in array
                // index order, so the final text follows those index values, not the order the
                // assignments are written.
                string[] sqlArr = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(220092));
                sqlArr[Helpers.IntConstants.GetInt(220096)] = Helpers.StringTable.GetString(420871);
                sqlArr[Helpers.IntConstants.GetInt(220100)] = EscapeSqlLiteral(search);
                sqlArr[Helpers.IntConstants.GetInt(220104)] = Helpers.StringTable.GetString(420920);
                sqlArr[Helpers.IntConstants.GetInt(220108)] = EscapeSqlLiteral(search);
                sqlArr[Helpers.IntConstants.GetInt(220112)] = Helpers.StringTable.GetString(420969);
                restrict = string.Concat(sqlArr);
            }
            // These four fragments are shared by every query shape below. staff is placed twice in
            // each shape, and sqlcontent twice in the shapes that also embed UserId.
            sqlcontent = Helpers.StringTable.GetString(421006);
            emp = Helpers.StringTable.GetString(421027);
            duty = Helpers.StringTable.GetString(421046);
            staff = Helpers.StringTable.GetString(229441);

            // This UserId value skips the scalar lookup entirely. Its shape matches the final else
            // shape below except for the fragment in the fifth fixed slot, and it likewise embeds
            // the escaped UserId.
            if (string.Equals(UserId, Helpers.StringTable.GetString(139170)))
            {
                string[] retStrArrs = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(220116));
                retStrArrs[Helpers.IntConstants.GetInt(220120)] = Helpers.StringTable.GetString(433807);
                retStrArrs[Helpers.IntConstants.GetInt(220124)] = emp;
                retStrArrs[Helpers.IntConstants.GetInt(220128)] = Helpers.StringTable.GetString(421116);
                retStrArrs[Helpers.IntConstants.GetInt(220132)] = staff;
                retStrArrs[Helpers.IntConstants.GetInt(220136)] = Helpers.StringTable.GetString(421135);
                retStrArrs[Helpers.IntConstants.GetInt(220140)] = sqlcontent;
                retStrArrs[Helpers.IntConstants.GetInt(220144)] = Helpers.StringTable.GetString(421158);
                retStrArrs[Helpers.IntConstants.GetInt(220148)] = duty;
                retStrArrs[Helpers.IntConstants.GetInt(220152)] = Helpers.StringTable.GetString(433822);
                retStrArrs[Helpers.IntConstants.GetInt(220156)] = sqlcontent;
                retStrArrs[Helpers.IntConstants.GetInt(220160)] = Helpers.StringTable.GetString(421344);
                retStrArrs[Helpers.IntConstants.GetInt(220164)] = EscapeSqlLiteral(UserId);
                retStrArrs[Helpers.IntConstants.GetInt(220168)] = Helpers.StringTable.GetString(421379);
                retStrArrs[Helpers.IntConstants.GetInt(220172)] = restrict;
                retStrArrs[Helpers.IntConstants.GetInt(220176)] = Helpers.StringTable.GetString(421426);
                retStrArrs[Helpers.IntConstants.GetInt(220180)] = staff;
                sql3 = string.Concat(retStrArrs);
            }
            else
            {
                // Lookup query keyed on the escaped UserId. Its scalar string result decides which
                // of the three shapes below is built.
                string sqlGetZhiWei = string.Concat(Helpers.StringTable.GetString(434038), EscapeSqlLiteral(UserId), Helpers.StringTable.GetString(421548));

                // Runs on the same DBName connection helper as the final query. The third argument
                // is a configured constant passed through unchanged.
                string tableName = Helpers.DuskyOutpost.ExecuteScalarString(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlGetZhiWei, Helpers.IntConstants.GetInt(220184));
                // This match and the next use shapes that carry restrict but do not embed UserId
                // again. Each differs from the others only in the fragment placed before restrict.
                if (string.Equals(tableName, Helpers.StringTable.GetString(71442)))
                {
                    string[] retStrArrs = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(220188));
                    retStrArrs[Helpers.IntConstants.GetInt(220192)] = Helpers.StringTable.GetString(433807);
                    retStrArrs[Helpers.IntConstants.GetInt(220196)] = emp;
                    retStrArrs[Helpers.IntConstants.GetInt(220200)] = Helpers.StringTable.GetString(421116);
                    retStrArrs[Helpers.IntConstants.GetInt(220204)] = staff;
                    retStrArrs[Helpers.IntConstants.GetInt(220208)] = Helpers.StringTable.GetString(421135);
                    retStrArrs[Helpers.IntConstants.GetInt(220212)] = sqlcontent;
                    retStrArrs[Helpers.IntConstants.GetInt(220216)] = Helpers.StringTable.GetString(421158);
                    retStrArrs[Helpers.IntConstants.GetInt(220220)] = duty;
                    retStrArrs[Helpers.IntConstants.GetInt(220224)] = Helpers.StringTable.GetString(434139);
                    retStrArrs[Helpers.IntConstants.GetInt(220228)] = restrict;
                    retStrArrs[Helpers.IntConstants.GetInt(220232)] = Helpers.StringTable.GetString(421426);
                    retStrArrs[Helpers.IntConstants.GetInt(220236)] = staff;
                    sql3 = string.Concat(retStrArrs);
                }
                else if (string.Equals(tableName, Helpers.StringTable.GetString(70850)))
                {
                    string[] retStrArrs = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(220240));
                    retStrArrs[Helpers.IntConstants.GetInt(220244)] = Helpers.StringTable.GetString(433807);
                    retStrArrs[Helpers.IntConstants.GetInt(220248)] = emp;
                    retStrArrs[Helpers.IntConstants.GetInt(220252)] = Helpers.StringTable.GetString(421116);
                    retStrArrs[Helpers.IntConstants.GetInt(220256)] = staff;
                    retStrArrs[Helpers.IntConstants.GetInt(220260)] = Helpers.StringTable.GetString(421135);
                    retStrArrs[Helpers.IntConstants.GetInt(220264)] = sqlcontent;
                    retStrArrs[Helpers.IntConstants.GetInt(220268)] = Helpers.StringTable.GetString(421158);
                    retStrArrs[Helpers.IntConstants.GetInt(220272)] = duty;
                    retStrArrs[Helpers.IntConstants.GetInt(220276)] = Helpers.StringTable.GetString(434313);
                    retStrArrs[Helpers.IntConstants.GetInt(220280)] = restrict;
                    retStrArrs[Helpers.IntConstants.GetInt(220284)] = Helpers.StringTable.GetString(421426);
                    retStrArrs[Helpers.IntConstants.GetInt(220288)] = staff;
                    sql3 = string.Concat(retStrArrs);
                }
                else
                {
                    string[] retStrArrs = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(220292));
                    retStrArrs[Helpers.IntConstants.GetInt(220296)] = Helpers.StringTable.GetString(433807);
                    retStrArrs[Helpers.IntConstants.GetInt(220300)] = emp;
                    retStrArrs[Helpers.IntConstants.GetInt(220304)] = Helpers.StringTable.GetString(421116);
                    retStrArrs[Helpers.IntConstants.GetInt(220308)] = staff;
                    retStrArrs[Helpers.IntConstants.GetInt(220312)] = Helpers.StringTable.GetString(421135);
                    retStrArrs[Helpers.IntConstants.GetInt(220316)] = sqlcontent;
                    retStrArrs[Helpers.IntConstants.GetInt(220320)] = Helpers.StringTable.GetString(421158);
                    retStrArrs[Helpers.IntConstants.GetInt(220324)] = duty;
                    retStrArrs[Helpers.IntConstants.GetInt(220328)] = Helpers.StringTable.GetString(434485);
                    retStrArrs[Helpers.IntConstants.GetInt(220332)] = sqlcontent;
                    retStrArrs[Helpers.IntConstants.GetInt(220336)] = Helpers.StringTable.GetString(421344);
                    retStrArrs[Helpers.IntConstants.GetInt(220340)] = EscapeSqlLiteral(UserId);
                    retStrArrs[Helpers.IntConstants.GetInt(220344)] = Helpers.StringTable.GetString(421379);
                    retStrArrs[Helpers.IntConstants.GetInt(220348)] = restrict;
                    retStrArrs[Helpers.IntConstants.GetInt(220352)] = Helpers.StringTable.GetString(421426);
                    retStrArrs[Helpers.IntConstants.GetInt(220356)] = staff;
                    sql3 = string.Concat(retStrArrs);
                }
            }
            // Every branch assigns sql3, so the executed text is always one of the four shapes.
            // The data set comes back from the DBName helper, and only the table at the constant
            // index is returned.
            return Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql3).Tables[Helpers.IntConstants.GetInt(220360)];
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null, which string.Concat then joins as an empty
        /// string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
