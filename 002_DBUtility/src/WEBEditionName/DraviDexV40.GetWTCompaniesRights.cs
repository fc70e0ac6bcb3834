/*
 * Builds a SQL query for the company rights of a user and returns the rows it yields as a
 * DataTable. It first derives a filter from the parent id, or from the search text when the search
 * check passes, and doubles the quotes in the inputs. It then picks one of four query templates.
 * One is used when UserId equals a fixed table string. Otherwise a scalar lookup on the same
 * database picks among the other three. Every template is assembled from table strings and the
 * shared field, source and filter pieces, and the final query runs against the helper for DBName.
 */
using System;
using System.Text;
using System.Data;

using Model;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetWTCompaniesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            string sql = "";
            string strWhere = "";
            // Each non-null input has every single quote doubled, so "O'Neil" becomes "O''Neil".
            // Null stays null and later concatenates as empty text.
            string searchText = search == null ? null : search.Replace("'", "''");
            string userIdText = UserId == null ? null : UserId.Replace("'", "''");
            string parIdText = ParId == null ? null : ParId.Replace("'", "''");
            // A null ParId is not equal to "", so it takes this branch, with parIdText null
            // contributing nothing between the two table strings.
            if (!string.Equals(ParId, ""))
            {
                strWhere = string.Concat(StringTable.GetString(422215), parIdText, StringTable.GetString(1928));
            }
            // These two checks are mutually exclusive, so exactly one of them assigns strWhere
            // before the search step.
            if (string.Equals(ParId, ""))
            {
                strWhere = StringTable.GetString(422244);
            }

            // The empty-or-null test of the raw search is turned into 1 or 0 and compared with a
            // table constant. When it matches, the filter built here replaces the parent-id filter
            // rather than adding to it.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(219176))
            {
                // The escaped search text is placed at two positions between three table strings,
                // and the array is joined in index order.
                string[] Instring = StringArrayFactory.CreateArray(IntConstants.GetInt(219180));
                Instring[IntConstants.GetInt(219184)] = StringTable.GetString(422281);
                Instring[IntConstants.GetInt(219188)] = searchText;
                Instring[IntConstants.GetInt(219192)] = StringTable.GetString(422330);
                Instring[IntConstants.GetInt(219196)] = searchText;
                Instring[IntConstants.GetInt(219200)] = StringTable.GetString(422379);
                strWhere = string.Concat(Instring);
            }
            // These four pieces are reused by every template below, and strField and strwhere each
            // appear more than once per query.
            string strField = StringTable.GetString(422416);
            string strFrom = StringTable.GetString(422437);
            string strWTCompanies = StringTable.GetString(421046);
            string strwhere = StringTable.GetString(229441);
            // Only this branch and the last else-branch embed userIdText in the main query. The
            // two middle branches include only the shared pieces and strWhere.
            if (string.Equals(UserId, StringTable.GetString(139170)))
            {
                string[] cmd = StringArrayFactory.CreateArray(IntConstants.GetInt(219204));
                cmd[IntConstants.GetInt(219208)] = StringTable.GetString(422456);
                cmd[IntConstants.GetInt(219212)] = strField;
                cmd[IntConstants.GetInt(219216)] = StringTable.GetString(422505);
                cmd[IntConstants.GetInt(219220)] = strFrom;
                cmd[IntConstants.GetInt(219224)] = StringTable.GetString(421116);
                cmd[IntConstants.GetInt(219228)] = strwhere;
                cmd[IntConstants.GetInt(219232)] = StringTable.GetString(421135);
                cmd[IntConstants.GetInt(219236)] = strField;
                cmd[IntConstants.GetInt(219240)] = StringTable.GetString(421158);
                cmd[IntConstants.GetInt(219244)] = strWTCompanies;
                cmd[IntConstants.GetInt(219248)] = StringTable.GetString(422524);
                cmd[IntConstants.GetInt(219252)] = strField;
                cmd[IntConstants.GetInt(219256)] = StringTable.GetString(422672);
                cmd[IntConstants.GetInt(219260)] = userIdText;
                cmd[IntConstants.GetInt(219264)] = StringTable.GetString(422709);
                cmd[IntConstants.GetInt(219268)] = strWhere;
                cmd[IntConstants.GetInt(219272)] = StringTable.GetString(421426);
                cmd[IntConstants.GetInt(219276)] = strwhere;
                // The joined template goes through string.Format with an object array sized by a
                // constant. Any braces in the concatenated inputs are therefore read as format
                // syntax.
                sql = string.Format(string.Concat(cmd), ObjectArrayFactory.CreateArray(IntConstants.GetInt(219280)));
            }
            else
            {
                // The escaped user id is wrapped in two table strings to form the lookup query
                // whose scalar result selects the template.
                string strWhere1 = string.Concat(StringTable.GetString(422756), userIdText, StringTable.GetString(421548));
                // The lookup and the final query each call getDbHelper with the same DBName.
                // GetScalar also takes a constant as its third argument.
                string strFrom1 = DuskyOutpost.GetScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strWhere1, IntConstants.GetInt(219284));
                // The scalar result is compared with two fixed table strings. Any other result,
                // including one that matches neither, falls to the final else-branch.
                if (string.Equals(strFrom1, StringTable.GetString(71442)))
                {
                    // This template and the next share the same opening string and pieces. They
                    // differ only in the table string between strWTCompanies and strWhere.
                    string[] dte = StringArrayFactory.CreateArray(IntConstants.GetInt(219288));
                    dte[IntConstants.GetInt(219292)] = StringTable.GetString(422857);
                    dte[IntConstants.GetInt(219296)] = strField;
                    dte[IntConstants.GetInt(219300)] = StringTable.GetString(422505);
                    dte[IntConstants.GetInt(219304)] = strFrom;
                    dte[IntConstants.GetInt(219308)] = StringTable.GetString(421116);
                    dte[IntConstants.GetInt(219312)] = strwhere;
                    dte[IntConstants.GetInt(219316)] = StringTable.GetString(421135);
                    dte[IntConstants.GetInt(219320)] = strField;
                    dte[IntConstants.GetInt(219324)] = StringTable.GetString(421158);
                    dte[IntConstants.GetInt(219328)] = strWTCompanies;
                    dte[IntConstants.GetInt(219332)] = StringTable.GetString(422908);
                    dte[IntConstants.GetInt(219336)] = strWhere;
                    dte[IntConstants.GetInt(219340)] = StringTable.GetString(421426);
                    dte[IntConstants.GetInt(219344)] = strwhere;
                    sql = string.Format(string.Concat(dte), ObjectArrayFactory.CreateArray(IntConstants.GetInt(219348)));
                }
                else if (string.Equals(strFrom1, StringTable.GetString(70850)))
                {
                    string[] dug = StringArrayFactory.CreateArray(IntConstants.GetInt(219352));
                    dug[IntConstants.GetInt(219356)] = StringTable.GetString(422857);
                    dug[IntConstants.GetInt(219360)] = strField;
                    dug[IntConstants.GetInt(219364)] = StringTable.GetString(422505);
                    dug[IntConstants.GetInt(219368)] = strFrom;
                    dug[IntConstants.GetInt(219372)] = StringTable.GetString(421116);
                    dug[IntConstants.GetInt(219376)] = strwhere;
                    dug[IntConstants.GetInt(219380)] = StringTable.GetString(421135);
                    dug[IntConstants.GetInt(219384)] = strField;
                    dug[IntConstants.GetInt(219388)] = StringTable.GetString(421158);
                    dug[IntConstants.GetInt(219392)] = strWTCompanies;
                    dug[IntConstants.GetInt(219396)] = StringTable.GetString(423015);
                    dug[IntConstants.GetInt(219400)] = strWhere;
                    dug[IntConstants.GetInt(219404)] = StringTable.GetString(421426);
                    dug[IntConstants.GetInt(219408)] = strwhere;
                    sql = string.Format(string.Concat(dug), ObjectArrayFactory.CreateArray(IntConstants.GetInt(219412)));
                }
                else
                {
                    // This fallback template adds strField and userIdText after strWTCompanies, in
                    // the same shape as the first branch, but with different surrounding strings.
                    string[] dvf = StringArrayFactory.CreateArray(IntConstants.GetInt(219416));
                    dvf[IntConstants.GetInt(219420)] = StringTable.GetString(423120);
                    dvf[IntConstants.GetInt(219424)] = strField;
                    dvf[IntConstants.GetInt(219428)] = StringTable.GetString(422505);
                    dvf[IntConstants.GetInt(219432)] = strFrom;
                    dvf[IntConstants.GetInt(219436)] = StringTable.GetString(421116);
                    dvf[IntConstants.GetInt(219440)] = strwhere;
                    dvf[IntConstants.GetInt(219444)] = StringTable.GetString(421135);
                    dvf[IntConstants.GetInt(219448)] = strField;
                    dvf[IntConstants.GetInt(219452)] = StringTable.GetString(421158);
                    dvf[IntConstants.GetInt(219456)] = strWTCompanies;
                    dvf[IntConstants.GetInt(219460)] = StringTable.GetString(423171);
                    dvf[IntConstants.GetInt(219464)] = strField;
                    dvf[IntConstants.GetInt(219468)] = StringTable.GetString(421344);
                    dvf[IntConstants.GetInt(219472)] = userIdText;
                    dvf[IntConstants.GetInt(219476)] = StringTable.GetString(422709);
                    dvf[IntConstants.GetInt(219480)] = strWhere;
                    dvf[IntConstants.GetInt(219484)] = StringTable.GetString(421426);
                    dvf[IntConstants.GetInt(219488)] = strwhere;
                    sql = string.Format(string.Concat(dvf), ObjectArrayFactory.CreateArray(IntConstants.GetInt(219492)));
                }
            }
            // Every branch assigns sql, so a query always runs here. The returned table is taken
            // from the result set at a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(219496)];
        }
    }
}
