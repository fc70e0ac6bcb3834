/*
 * Fetches the rows for one bill number and enriches each row with data from a second query keyed
 * by one of its columns. For each row, the three columns of every matching sub-row are joined into
 * one string, and the sub-row that matches another of the row's fields is copied into a separate
 * column. A flag column is turned into a boolean and a new ID is stamped on each row. The rows are
 * changed in place, so the returned table is the same one the first query filled.
 */
using BaseHash;
using ICSharpCode.SharpZipLib.Zip;
using Ionic.Zip;
using Model.Form;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace DBUtility.WEBEditionName
{
    using Lookups;
    using Support;

    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetPromoPtype(string billnumberid, string DBName)
        {
            // The bill number is concatenated directly between two lookup strings to form the
            // first query, and the result set at a looked-up index is used as the working table.
            DataTable tdDataTable = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(103444) + billnumberid + LiteralStrings.GetString(104244)).Tables[IntLookup.GetInt(206064)];
            foreach (DataRow dr in tdDataTable.Rows)
            {
                // Runs one extra query for each row, keyed by that row's column value, so the
                // number of round trips grows with the row count.
                DataTable tdDataTableSub = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(104279) + dr[LiteralStrings.GetString(104431)].ToString() + LiteralStrings.GetString(1928)).Tables[IntLookup.GetInt(206068)];
                // The string is reset for each row, so if a row has no sub-rows it ends up empty.
                string tdStrSql = "";
                if (tdDataTableSub.Rows.Count > 0)
                {
                    for (int i = 0; i < tdDataTableSub.Rows.Count; i++)
                    {
                        // The first sub-row gets a different leading piece from the later ones, so
                        // for two sub-rows the string is lead1+a1+x+b1+y+c1+z, then
                        // lead2+a2+x+b2+y+c2+z.
                        if (i == 0)
                        {
                            tdStrSql = string.Concat(new string[]
                            {
                                    tdStrSql,
                                    LiteralStrings.GetString(104446),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104475)].ToString(),
                                    LiteralStrings.GetString(104490),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104523)].ToString(),
                                    LiteralStrings.GetString(104540),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104573)].ToString(),
                                    LiteralStrings.GetString(104590)
                            });
                        }
                        else
                        {
                            tdStrSql = string.Concat(new string[]
                            {
                                    tdStrSql,
                                    LiteralStrings.GetString(104595),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104475)].ToString(),
                                    LiteralStrings.GetString(104490),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104523)].ToString(),
                                    LiteralStrings.GetString(104540),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104573)].ToString(),
                                    LiteralStrings.GetString(104590)
                            });
                        }
                        // The closing piece is added once, after the last sub-row's segment.
                        if (i == tdDataTableSub.Rows.Count - 1)
                        {
                            tdStrSql += LiteralStrings.GetString(985);
                        }
                        // Checks whether this sub-row's first column equals a field of the row; if
                        // it does, its three values are joined with one separator into another
                        // column. If several sub-rows match, the last one wins.
                        if (tdDataTableSub.Rows[i][LiteralStrings.GetString(104475)].ToString() == dr[LiteralStrings.GetString(104624)].ToString())
                        {
                            dr[LiteralStrings.GetString(104637)] = string.Concat(new string[]
                            {
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104475)].ToString(),
                                    LiteralStrings.GetString(248),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104523)].ToString(),
                                    LiteralStrings.GetString(248),
                                    tdDataTableSub.Rows[i][LiteralStrings.GetString(104573)].ToString()
                            });
                        }
                    }
                }
                // Replaces the column's value with true only when its text equals one lookup
                // string; any other text becomes false.
                dr[LiteralStrings.GetString(104656)] = dr[LiteralStrings.GetString(104656)].ToString() == LiteralStrings.GetString(70850);
                // Stores the built string after removing every occurrence of one lookup substring.
                dr[LiteralStrings.GetString(104663)] = tdStrSql.Replace(LiteralStrings.GetString(2194), "");
                // Each row gets a fresh ID from this class, so calling the method again gives
                // different IDs.
                dr[LiteralStrings.GetString(104672)] = this.CreateNewID();
            }
            return tdDataTable;
        }
    }
}
