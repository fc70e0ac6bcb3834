/*
 * Reads a paged, filtered list and imports rows for one named database, building each SQL
 * statement by joining stored text fragments with caller values. GetMailList may turn the filter
 * into a clause, counts matching rows into the by-reference count, then runs a paged query that
 * repeats that clause. ImportEmployee turns a delimited id list into a clause, selects the
 * matching source rows, and folds one insert per row into a single batch that it runs once. Both
 * methods get connections from ConnDB.ConnectDB by database name.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Support;


namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetMailList(int page, int pagesize, ref int count, string where, string DBName)
        {
            string strWhere = "";
            // The ternary gives 1 for a null or empty filter and 0 otherwise, and that flag is
            // compared with a looked-up constant. When the branch is skipped, strWhere stays
            // empty.
            if ((string.IsNullOrEmpty(where) ? 1 : 0) == IntConstants.GetInt(47100))
            {
                string[] NewSqlPar = new string[IntConstants.GetInt(47104)];
                where = EscapeSqlText(where);
                NewSqlPar[IntConstants.GetInt(47108)] = StringTable.GetString(371969);
                NewSqlPar[IntConstants.GetInt(47112)] = where;
                NewSqlPar[IntConstants.GetInt(47116)] = StringTable.GetString(372018);
                NewSqlPar[IntConstants.GetInt(47120)] = where;
                NewSqlPar[IntConstants.GetInt(47124)] = StringTable.GetString(372063);
                NewSqlPar[IntConstants.GetInt(47128)] = where;
                NewSqlPar[IntConstants.GetInt(47132)] = StringTable.GetString(150177);
                // Slots are joined in index order, so the looked-up indexes, not the order of the
                // assignments, decide where each fragment falls.
                strWhere = string.Concat(NewSqlPar);
            }
            // The count query runs before the page query, on its own connection. Convert.ToInt32
            // turns a null scalar into 0.
            count = Convert.ToInt32(ConnDB.ConnectDB(DBName).GetSingle(string.Concat(StringTable.GetString(372112), strWhere)));
            DbHelperSQL DB = ConnDB.ConnectDB(DBName);
            // The page statement places pagesize and page as decimal text and uses the clause
            // twice. For page 3 and pagesize 20, the strings "20" and "3" are spliced in, and an
            // empty clause adds nothing in either place.
            string[] PageSql = new string[IntConstants.GetInt(47136)];
            PageSql[IntConstants.GetInt(47140)] = StringTable.GetString(39311);
            PageSql[IntConstants.GetInt(47144)] = pagesize.ToString();
            PageSql[IntConstants.GetInt(47148)] = StringTable.GetString(372244);
            PageSql[IntConstants.GetInt(47152)] = strWhere;
            PageSql[IntConstants.GetInt(47156)] = StringTable.GetString(372808);
            PageSql[IntConstants.GetInt(47160)] = page.ToString();
            PageSql[IntConstants.GetInt(47164)] = StringTable.GetString(372867);
            PageSql[IntConstants.GetInt(47168)] = strWhere;
            PageSql[IntConstants.GetInt(47172)] = StringTable.GetString(372972);
            // Only one table of the returned DataSet is read, chosen by a looked-up index.
            return DB.Query(string.Concat(PageSql)).Tables[IntConstants.GetInt(47176)];
        }
        public override int ImportEmployee(string empids, string DBName)
        {
            string empids2 = empids;
            // The split separator is a character built from a looked-up code and stored in a char
            // array whose size comes from another constant.
            char[] c = new char[IntConstants.GetInt(47180)];
            c[IntConstants.GetInt(47184)] = (char)IntConstants.GetInt(47188);
            string[] empNameArr = empids2.Split(c);
            string strWhere = StringTable.GetString(373035);
            // When the whole id list equals one stored string, no clause is built, and the
            // selection below receives empty text in all three clause slots.
            if (empids == StringTable.GetString(38968))
            {
                strWhere = "";
            }
            else
            {
                // Each id the loop visits is escaped and wrapped in fixed fragments. The start and
                // step of the loop come from constants. The id whose index matches a looked-up
                // constant takes one leading fragment, and every other id takes a different one.
                for (int i = IntConstants.GetInt(47192); i < empNameArr.Length; i = i + IntConstants.GetInt(47200))
                {
                    if (i == IntConstants.GetInt(47196))
                    {
                        strWhere = strWhere + StringTable.GetString(373046) + EscapeSqlText(empNameArr[i]) + StringTable.GetString(47756);
                    }
                    else
                    {
                        strWhere = strWhere + StringTable.GetString(104722) + EscapeSqlText(empNameArr[i]) + StringTable.GetString(47756);
                    }
                }
                // The closing fragment is added only on this branch, after the loop.
                strWhere = strWhere + StringTable.GetString(27700);
            }
            DbHelperSQL DB = ConnDB.ConnectDB(DBName);
            string[] QuerySql = new string[IntConstants.GetInt(47204)];
            QuerySql[IntConstants.GetInt(47208)] = StringTable.GetString(373075);
            QuerySql[IntConstants.GetInt(47212)] = strWhere;
            QuerySql[IntConstants.GetInt(47216)] = StringTable.GetString(373411);
            QuerySql[IntConstants.GetInt(47220)] = strWhere;
            QuerySql[IntConstants.GetInt(47224)] = StringTable.GetString(373581);
            QuerySql[IntConstants.GetInt(47228)] = strWhere;
            QuerySql[IntConstants.GetInt(47232)] = StringTable.GetString(373755);
            // SMP holds the source rows whose column values feed the inserts.
            DataTable SMP = DB.Query(string.Concat(QuerySql)).Tables[IntConstants.GetInt(47236)];
            string allSQL = "";
            foreach (DataRow row in SMP.Rows)
            {
                string[] InsertSql = new string[IntConstants.GetInt(47240)];
                // The batch built so far goes into one slot, so each pass yields a longer string
                // that holds all earlier statements plus this row's statement.
                InsertSql[IntConstants.GetInt(47244)] = allSQL;
                InsertSql[IntConstants.GetInt(47248)] = StringTable.GetString(373760);
                InsertSql[IntConstants.GetInt(47252)] = EscapeSqlText(row[StringTable.GetString(374068)]);
                InsertSql[IntConstants.GetInt(47256)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47260)] = EscapeSqlText(row[StringTable.GetString(374081)]);
                InsertSql[IntConstants.GetInt(47264)] = StringTable.GetString(190214);
                // This value comes from the same column as the previous one. It passes through
                // FormateHelper.NewFormate on its own connection and is then escaped.
                InsertSql[IntConstants.GetInt(47268)] = EscapeSqlText(Utility.FormateHelper.NewFormate(ConnDB.ConnectDB(DBName), row[StringTable.GetString(374081)].ToString()));
                InsertSql[IntConstants.GetInt(47272)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47276)] = EscapeSqlText(row[StringTable.GetString(374098)]);
                InsertSql[IntConstants.GetInt(47280)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47284)] = EscapeSqlText(row[StringTable.GetString(374113)]);
                InsertSql[IntConstants.GetInt(47288)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47292)] = EscapeSqlText(row[StringTable.GetString(374120)]);
                InsertSql[IntConstants.GetInt(47296)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47300)] = EscapeSqlText(row[StringTable.GetString(374127)]);
                InsertSql[IntConstants.GetInt(47304)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47308)] = EscapeSqlText(row[StringTable.GetString(374132)]);
                InsertSql[IntConstants.GetInt(47312)] = StringTable.GetString(190214);
                // This slot is not escaped. It holds one of two fixed fragments, chosen by whether
                // the row's column text equals a stored string.
                InsertSql[IntConstants.GetInt(47316)] = (row[StringTable.GetString(374147)].ToString() == StringTable.GetString(374154)) ? StringTable.GetString(374168) : StringTable.GetString(374165);
                InsertSql[IntConstants.GetInt(47320)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47324)] = EscapeSqlText(row[StringTable.GetString(374171)]);
                InsertSql[IntConstants.GetInt(47328)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47332)] = EscapeSqlText(row[StringTable.GetString(374182)]);
                InsertSql[IntConstants.GetInt(47336)] = StringTable.GetString(190214);
                InsertSql[IntConstants.GetInt(47340)] = EscapeSqlText(row[StringTable.GetString(374199)]);
                InsertSql[IntConstants.GetInt(47344)] = StringTable.GetString(90400);
                allSQL = string.Concat(InsertSql);
            }
            // The whole batch goes to ConnDB.Excute in one call, and the method returns the
            // integer that call gives.
            return ConnDB.Excute(ConnDB.ConnectDB(DBName), allSQL);
        }
    }
}
