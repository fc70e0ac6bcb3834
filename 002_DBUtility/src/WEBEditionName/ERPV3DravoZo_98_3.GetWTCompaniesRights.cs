/*
 * Builds one SQL query text from numbered string-table fragments and the caller's ParId, UserId
 * and search values, runs it against the database named by DBName, and returns one DataTable of
 * the result. First a trailing fragment, orderFild, is chosen from ParId, and a search fragment
 * may then replace it. Next, one of four query layouts is picked. UserId is compared with a fixed
 * string, and otherwise a value is looked up in the database for that user. Each layout fills a
 * string array, concatenates it and passes it through string.Format. Caller text is inserted with
 * single quotes doubled.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using DBUtility;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {
        /// <summary>
        /// Every branch below assigns resDT exactly once, and the final execute depends on that.
        /// The result is a single table taken from the DataSet the assembled text produces.
        /// </summary>
        public override DataTable GetWTCompaniesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // This holds the finished query text, not a table. It is what gets passed to
            // ExecuteDataSet at the end.
            string resDT;
            string orderFild = "";
            // Doubling single quotes lets the id sit inside a quoted SQL literal. A null UserId
            // stays null, and Concat later inserts nothing for it.
            string userIdText = UserId == null ? null : UserId.Replace("'", "''");
            if (!string.Equals(ParId, ""))
            {
                // This runs for any ParId other than "", including null. For example, "a'b" is
                // inserted as "a''b" between the two fragments, while null adds nothing, leaving
                // the two fragments joined directly.
                orderFild = string.Concat(Support.StringTable.GetString(422215), ParId == null ? null : ParId.Replace("'", "''"), Support.StringTable.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                // Only an exact empty string reaches here. The two tests are complementary, so
                // exactly one of the assignments runs and orderFild never keeps its initial empty
                // value.
                orderFild = Support.StringTable.GetString(422244);
            }
            // The IsNullOrEmpty result is turned into 1 or 0 and compared with a constant. When
            // they match, the search fragment below replaces whatever the ParId step chose, so
            // search takes precedence over ParId.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == Support.IntConstants.GetInt(143964))
            {
                string searchText = search == null ? null : search.Replace("'", "''");
                // string.Concat joins the slots in array order, so the text follows the index
                // constants rather than the order the assignments are written in. Any slot left
                // unassigned is null and contributes nothing. The same holds for every array built
                // below.
                string[] searchSQL = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(143968));
                searchSQL[Support.IntConstants.GetInt(143972)] = Support.StringTable.GetString(422281);
                searchSQL[Support.IntConstants.GetInt(143976)] = searchText;
                searchSQL[Support.IntConstants.GetInt(143980)] = Support.StringTable.GetString(422330);
                searchSQL[Support.IntConstants.GetInt(143984)] = searchText;
                searchSQL[Support.IntConstants.GetInt(143988)] = Support.StringTable.GetString(422379);
                // The escaped search text appears twice, each time between its own pair of
                // fragments.
                orderFild = string.Concat(searchSQL);
            }
            //搞定 orderFild
            string fileds = Support.StringTable.GetString(422416);
            // These fragments, together with the fields text just above, are shared by all four
            // layouts below, so editing one changes every branch.
            string tables = Support.StringTable.GetString(422437);
            string where = Support.StringTable.GetString(421046);
            string group = Support.StringTable.GetString(229441);
            // A UserId equal to this fixed value takes the first layout without any database
            // lookup. Any other UserId, including null, goes through the lookup in the else
            // branch.
            if (string.Equals(UserId, Support.StringTable.GetString(139170)))
            {
                string[] mainSQL = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(143992));
                mainSQL[Support.IntConstants.GetInt(143996)] = Support.StringTable.GetString(422456);
                mainSQL[Support.IntConstants.GetInt(144000)] = fileds;
                mainSQL[Support.IntConstants.GetInt(144004)] = Support.StringTable.GetString(422505);
                mainSQL[Support.IntConstants.GetInt(144008)] = tables;
                mainSQL[Support.IntConstants.GetInt(144012)] = Support.StringTable.GetString(421116);
                mainSQL[Support.IntConstants.GetInt(144016)] = group;
                mainSQL[Support.IntConstants.GetInt(144020)] = Support.StringTable.GetString(421135);
                mainSQL[Support.IntConstants.GetInt(144024)] = fileds;
                mainSQL[Support.IntConstants.GetInt(144028)] = Support.StringTable.GetString(421158);
                mainSQL[Support.IntConstants.GetInt(144032)] = where;
                mainSQL[Support.IntConstants.GetInt(144036)] = Support.StringTable.GetString(422524);
                mainSQL[Support.IntConstants.GetInt(144040)] = fileds;
                mainSQL[Support.IntConstants.GetInt(144044)] = Support.StringTable.GetString(422672);
                mainSQL[Support.IntConstants.GetInt(144048)] = userIdText;
                mainSQL[Support.IntConstants.GetInt(144052)] = Support.StringTable.GetString(422709);
                mainSQL[Support.IntConstants.GetInt(144056)] = orderFild;
                mainSQL[Support.IntConstants.GetInt(144060)] = Support.StringTable.GetString(421426);
                mainSQL[Support.IntConstants.GetInt(144064)] = group;
                // string.Format treats braces in the concatenated text as placeholders filled from
                // the created object array. Braces that arrive in ParId, UserId or search text
                // also reach Format and can make it throw a FormatException.
                resDT = string.Format(string.Concat(mainSQL), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(144068)));
            }
            else
            {
                // The lookup condition wraps the escaped user id between two fragments, the same
                // way orderFild wraps ParId.
                string userWhere = string.Concat(Support.StringTable.GetString(422756), userIdText, Support.StringTable.GetString(421548));
                // This is a separate database round trip through the DBName helper, made before
                // the main query. The string it returns alone decides which of the three remaining
                // layouts is used.
                string idS = Support.DuskyOutpost.GetFieldValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), userWhere, Support.IntConstants.GetInt(144072));

                // The first matching value selects a layout that omits the user id. It shares its
                // opening fragment with the next branch and differs only in the fragment placed
                // before orderFild.
                if (string.Equals(idS, Support.StringTable.GetString(71442)))
                {
                    string[] szz = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(144076));
                    szz[Support.IntConstants.GetInt(144080)] = Support.StringTable.GetString(422857);
                    szz[Support.IntConstants.GetInt(144084)] = fileds;
                    szz[Support.IntConstants.GetInt(144088)] = Support.StringTable.GetString(422505);
                    szz[Support.IntConstants.GetInt(144092)] = tables;
                    szz[Support.IntConstants.GetInt(144096)] = Support.StringTable.GetString(421116);
                    szz[Support.IntConstants.GetInt(144100)] = group;
                    szz[Support.IntConstants.GetInt(144104)] = Support.StringTable.GetString(421135);
                    szz[Support.IntConstants.GetInt(144108)] = fileds;
                    szz[Support.IntConstants.GetInt(144112)] = Support.StringTable.GetString(421158);
                    szz[Support.IntConstants.GetInt(144116)] = where;
                    szz[Support.IntConstants.GetInt(144120)] = Support.StringTable.GetString(422908);
                    szz[Support.IntConstants.GetInt(144124)] = orderFild;
                    szz[Support.IntConstants.GetInt(144128)] = Support.StringTable.GetString(421426);
                    szz[Support.IntConstants.GetInt(144132)] = group;
                    resDT = string.Format(string.Concat(szz), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(144136)));
                }
                else
                {
                    // The second matching value uses the same structure as the branch above, with
                    // a different fragment ahead of orderFild.
                    if (string.Equals(idS, Support.StringTable.GetString(70850)))
                    {
                        string[] zz = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(144140));
                        zz[Support.IntConstants.GetInt(144144)] = Support.StringTable.GetString(422857);
                        zz[Support.IntConstants.GetInt(144148)] = fileds;
                        zz[Support.IntConstants.GetInt(144152)] = Support.StringTable.GetString(422505);
                        zz[Support.IntConstants.GetInt(144156)] = tables;
                        zz[Support.IntConstants.GetInt(144160)] = Support.StringTable.GetString(421116);
                        zz[Support.IntConstants.GetInt(144164)] = group;
                        zz[Support.IntConstants.GetInt(144168)] = Support.StringTable.GetString(421135);
                        zz[Support.IntConstants.GetInt(144172)] = fileds;
                        zz[Support.IntConstants.GetInt(144176)] = Support.StringTable.GetString(421158);
                        zz[Support.IntConstants.GetInt(144180)] = where;
                        zz[Support.IntConstants.GetInt(144184)] = Support.StringTable.GetString(423015);
                        zz[Support.IntConstants.GetInt(144188)] = orderFild;
                        zz[Support.IntConstants.GetInt(144192)] = Support.StringTable.GetString(421426);
                        zz[Support.IntConstants.GetInt(144196)] = group;
                        resDT = string.Format(string.Concat(zz), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(144200)));
                    }
                    else
                    {
                        // Any other idS, including one matching neither value, uses a layout that
                        // embeds userIdText ahead of orderFild, as the first branch does, but with
                        // its own opening and joining fragments.
                        string[] sqlItem = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(144204));
                        sqlItem[Support.IntConstants.GetInt(144208)] = Support.StringTable.GetString(423120);
                        sqlItem[Support.IntConstants.GetInt(144212)] = fileds;
                        sqlItem[Support.IntConstants.GetInt(144216)] = Support.StringTable.GetString(422505);
                        sqlItem[Support.IntConstants.GetInt(144220)] = tables;
                        sqlItem[Support.IntConstants.GetInt(144224)] = Support.StringTable.GetString(421116);
                        sqlItem[Support.IntConstants.GetInt(144228)] = group;
                        sqlItem[Support.IntConstants.GetInt(144232)] = Support.StringTable.GetString(421135);
                        sqlItem[Support.IntConstants.GetInt(144236)] = fileds;
                        sqlItem[Support.IntConstants.GetInt(144240)] = Support.StringTable.GetString(421158);
                        sqlItem[Support.IntConstants.GetInt(144244)] = where;
                        sqlItem[Support.IntConstants.GetInt(144248)] = Support.StringTable.GetString(423171);
                        sqlItem[Support.IntConstants.GetInt(144252)] = fileds;
                        sqlItem[Support.IntConstants.GetInt(144256)] = Support.StringTable.GetString(421344);
                        sqlItem[Support.IntConstants.GetInt(144260)] = userIdText;
                        sqlItem[Support.IntConstants.GetInt(144264)] = Support.StringTable.GetString(422709);
                        sqlItem[Support.IntConstants.GetInt(144268)] = orderFild;
                        sqlItem[Support.IntConstants.GetInt(144272)] = Support.StringTable.GetString(421426);
                        sqlItem[Support.IntConstants.GetInt(144276)] = group;
                        resDT = string.Format(string.Concat(sqlItem), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(144280)));
                    }
                }
            }
            // getDbHelper is called again here for the same DBName. If the query yields no table
            // at the constant index, the Tables indexer throws instead of returning null.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), resDT).Tables[Support.IntConstants.GetInt(144284)];
        }
    }
}
