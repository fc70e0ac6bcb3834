/*
 * Builds and runs one SQL query that returns a price-tracking table from the database named by
 * DbName. The three IDs are escaped first. Two conditional blocks then derive text fragments
 * (UnitTable, gzk_menu, U1, V1, W1) and the integer info, partly from a lookup query against the
 * same database. Those fragments are spliced between fixed StringTable texts in a StringBuilder,
 * and the finished text is handed to SingletonHolder0995.FillTable with an empty DataTable. A
 * fragment whose block is skipped stays an empty string, so it adds nothing to the query.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetPriceTrackOnLine(string DbName, string PTypeID, string BTypeID, string STYPEID) 
        {
            // All three IDs are escaped here because each is later concatenated directly into SQL
            // text rather than passed as a parameter.
            PTypeID = EscapeSqlText(PTypeID);
            BTypeID = EscapeSqlText(BTypeID);
            STYPEID = EscapeSqlText(STYPEID);
            StringBuilder StrSql = new StringBuilder();

            DataTable Dt = new DataTable();
            DataSet ds = new DataSet();

            string UnitTable = "";
            string gzk_menu = "";

            #region 判断规则

            // All three values start as BTypeID. Only memUnitTable and memTypeID can be replaced
            // by the lookup below, so W1 is always built from BTypeID.
            string memUnitTable = BTypeID;
            string memTypeID = BTypeID;
            string memSTypeID = BTypeID;

            string U1 = string.Empty;
            string V1 = string.Empty;
            string W1 = string.Empty;

            // info keeps this starting constant unless the lookup finds rows, and it is later
            // pasted into the query as decimal text.
            int info = IntConstants.GetInt(248004);


                // This block runs only when PTypeID trims to an empty string; otherwise UnitTable
                // and gzk_menu remain empty.
                if (string.Equals(PTypeID.Trim().ToString(), ""))
                {
                    try
                    {
                        // A separator array is built from constants and PTypeID is split on it.
                        // The number of parts decides which pair of prefix and suffix texts wraps
                        // PTypeID.
                        char[] separators = new char[IntConstants.GetInt(248008)];
                        separators[IntConstants.GetInt(248012)] = (char)IntConstants.GetInt(248016);
                        string[] sArray = PTypeID.Split(separators);
                        if (sArray.Length == IntConstants.GetInt(248020))
                        {
                            UnitTable = StringTable.GetString(4359016) + PTypeID + StringTable.GetString(7386);
                            gzk_menu = StringTable.GetString(4359051) + PTypeID + StringTable.GetString(7386);
                        }
                        else
                        {
                            UnitTable = StringTable.GetString(4359092) + PTypeID + StringTable.GetString(88472);
                            gzk_menu = StringTable.GetString(4359129) + PTypeID + StringTable.GetString(88472);
                        }

                        // When UnitTable contains a particular character, the same three
                        // replacements are applied to both UnitTable and gzk_menu, so the two
                        // fragments stay in step.
                        if (UnitTable.Contains((char)IntConstants.GetInt(248024)))
                        {
                            UnitTable = UnitTable.Replace(StringTable.GetString(27697), StringTable.GetString(403877)).Replace(StringTable.GetString(248), StringTable.GetString(190214)).Replace(StringTable.GetString(27700), StringTable.GetString(90400));
                            gzk_menu = gzk_menu.Replace(StringTable.GetString(27697), StringTable.GetString(403877)).Replace(StringTable.GetString(248), StringTable.GetString(190214)).Replace(StringTable.GetString(27700), StringTable.GetString(90400));
                        }
                    }
                    catch
                    {
                        // Any exception in the split or replace steps falls back to the same pair
                        // of texts used by the first split case, so both fragments are always
                        // assigned.
                        UnitTable = StringTable.GetString(4359016) + PTypeID + StringTable.GetString(7386);
                        gzk_menu = StringTable.GetString(4359051) + PTypeID + StringTable.GetString(7386);
                    }
                }

                // This block runs only when BTypeID trims to an empty string. If it is skipped,
                // U1, V1 and W1 stay empty and add no text to the query.
                if (string.Equals(BTypeID.Trim().ToString(), ""))
                {
                    // The lookup query embeds the escaped BTypeID. Its first result table is
                    // checked for rows before any cell is read, so an empty result leaves the mem
                    // values and info unchanged.
                    ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4359174) + BTypeID + StringTable.GetString(4359275));
                    if (ds.Tables[IntConstants.GetInt(248028)].Rows.Count > IntConstants.GetInt(248032))
                    {
                        if (ds.Tables[IntConstants.GetInt(248036)].Rows.Count > IntConstants.GetInt(248040))
                        {
                            memUnitTable = ds.Tables[IntConstants.GetInt(248044)].Rows[IntConstants.GetInt(248048)][IntConstants.GetInt(248052)].ToString();
                        }

                        if (ds.Tables[IntConstants.GetInt(248056)].Rows.Count > IntConstants.GetInt(248060))
                        {
                            info = IntConstants.GetInt(248064);
                            memTypeID = ds.Tables[IntConstants.GetInt(248068)].Rows[IntConstants.GetInt(248072)][IntConstants.GetInt(248076)].ToString();
                        }
                    }
                    // U1, V1 and W1 share UnitTable and the same joining text and differ only in
                    // the ID appended. For example, if the lookup returns no rows, all three end
                    // with BTypeID.
                    U1 = UnitTable + StringTable.GetString(4359907) + memUnitTable + StringTable.GetString(7386);
                    V1 = UnitTable + StringTable.GetString(4359907) + memTypeID + StringTable.GetString(7386);
                    W1 = UnitTable + StringTable.GetString(4359907) + memSTypeID + StringTable.GetString(7386);
                }
            #endregion
            #region 构建主表连接
            // The appends must keep this order, since each piece continues the SQL text of the one
            // before. STYPEID appears three times, followed in turn by U1, V1 and W1.
            StrSql = StrSql.Append(StringTable.GetString(4359940) + BTypeID + StringTable.GetString(4360045));
            StrSql = StrSql.Append(StringTable.GetString(4360193));
            StrSql = StrSql.Append(StringTable.GetString(4360593) + gzk_menu + StringTable.GetString(4360704));
            StrSql = StrSql.Append(StringTable.GetString(4360723));
            StrSql = StrSql.Append(StringTable.GetString(4360901));
            StrSql = StrSql.Append(StringTable.GetString(4361031));
            StrSql = StrSql.Append(StringTable.GetString(4361243));
            StrSql = StrSql.Append(StringTable.GetString(4361328) + STYPEID + StringTable.GetString(8784) + U1);
            StrSql = StrSql.Append(StringTable.GetString(4361534));
            StrSql = StrSql.Append(StringTable.GetString(4361696));
            StrSql = StrSql.Append(StringTable.GetString(4361864));
            StrSql = StrSql.Append(StringTable.GetString(4362052));
            StrSql = StrSql.Append(StringTable.GetString(4362332));
            StrSql = StrSql.Append(StringTable.GetString(4362556) + STYPEID + StringTable.GetString(388785) + V1);
            // info is inserted as plain digits between two fixed texts.
            StrSql = StrSql.Append(StringTable.GetString(4362842) + info.ToString() + StringTable.GetString(4363038));
            StrSql = StrSql.Append(StringTable.GetString(4363099));
            StrSql = StrSql.Append(StringTable.GetString(4363397));
            StrSql = StrSql.Append(StringTable.GetString(4363424));
            StrSql = StrSql.Append(StringTable.GetString(4363558));
            StrSql = StrSql.Append(StringTable.GetString(4363688));
            StrSql = StrSql.Append(StringTable.GetString(4363834));
            StrSql = StrSql.Append(StringTable.GetString(4363905));
            StrSql = StrSql.Append(StringTable.GetString(4363996));
            StrSql = StrSql.Append(StringTable.GetString(4364051));
            StrSql = StrSql.Append(StringTable.GetString(4364092));
            StrSql = StrSql.Append(StringTable.GetString(4364125));
            StrSql = StrSql.Append(StringTable.GetString(4364158) + STYPEID + StringTable.GetString(7386) + W1);
            StrSql = StrSql.Append(StringTable.GetString(4364213));
            StrSql = StrSql.Append(StringTable.GetString(4364423));
            StrSql = StrSql.Append(StringTable.GetString(4364526));
            StrSql = StrSql.Append(StringTable.GetString(4364563));
            StrSql = StrSql.Append(StringTable.GetString(4364652));
            StrSql = StrSql.Append(StringTable.GetString(4364737));
            StrSql = StrSql.Append(StringTable.GetString(4365121));
            #endregion

    
            // A fresh helper for DbName is passed to FillTable along with the empty Dt, and that
            // call's result is returned.
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrSql.ToString(), Dt);
        }
    }
}
