/*
 * Registers a member record through the database named by DbName and returns a result text.
 * InsertVipCard fills a parameter dictionary from the fields of the incoming object and runs one
 * parameterised command through the helper for that database. If that yields no usable row, it
 * runs a second, concatenated SQL query keyed on the formatted date and number values. The method
 * returns the text found, a fixed text when none is found, or another fixed text when an exception
 * escapes. EscapeSqlValue prepares values for that concatenated query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    class ERPA8Top_98_5 : ERPA8Top_98_3
    {
        public ERPA8Top_98_5()
        {

        }
        #region 同步新增会员到ERP
        /// <summary>
        /// Overrides the base version with a fixed parameter set. The first lookup that produces a
        /// row decides the returned text.
        /// </summary>
        public override string InsertVipCard(string DbName, Model.InsertVip back)
        {
            Dictionary<string, object> ParsMain = new Dictionary<string, object>();
            Dictionary<string, object> Pars = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            int num = IntConstants.GetInt(259292);
            try
            {
                ParsMain = new Dictionary<string, object>();
                Pars = new Dictionary<string, object>();
                dt = new DataTable();
                num = IntConstants.GetInt(259292);
                // Chooses one of two integer codes from a comparison on back. The code is added to
                // the parameters further down.
                if (string.Equals(InstanceHolder106.GetValue(back), StringTable.GetString(374165)))
                {
                    num = IntConstants.GetInt(259296);
                }
                else
                {
                    num = IntConstants.GetInt(259300);
                }
                Pars.Add(StringTable.GetString(4235690), InstanceHolder56.GetValue(back));
                Pars.Add(StringTable.GetString(4256718), StringTable.GetString(4256731));
                Pars.Add(StringTable.GetString(4256738), StringTable.GetString(7212));
                Pars.Add(StringTable.GetString(4256757), DateValueFormatter.Format(back));
                Pars.Add(StringTable.GetString(4256780), NumberValueFormatter.Format(back));
                // Converts the same formatted number to an int. Text that is not a valid integer
                // throws FormatException, which the outer catch turns into the fallback return at
                // the end.
                Pars.Add(StringTable.GetString(4256791), Convert.ToInt32(NumberValueFormatter.Format(back)));
                Pars.Add(StringTable.GetString(230504), SentinelPrimary128.GetValue(back));
                Pars.Add(StringTable.GetString(691803), back.Mobile);
                Pars.Add(StringTable.GetString(4256804), Marker017.GetValue(back));
                Pars.Add(StringTable.GetString(4256819), SingletonHolder1065.Convert(SentinelPrimary015.GetValue(back)));
                Pars.Add(StringTable.GetString(4256834), num);
                Pars.Add(StringTable.GetString(4256843), InstanceHolder0363.GetValue(back));
                Pars.Add(StringTable.GetString(4256862), ProtectedHolder093.GetValue(back));
                Pars.Add(StringTable.GetString(4256871), SingletonHolder1094.GetValue(back));
                Pars.Add(StringTable.GetString(4256882), string.Empty);
                Pars.Add(StringTable.GetString(4256901), string.Empty);
                Pars.Add(StringTable.GetString(4256914), SelfHolder053.GetValue(back));
                Pars.Add(StringTable.GetString(4256929), StringTable.GetString(70850));
                Pars.Add(StringTable.GetString(229778), InstanceHolder021.GetValue(back));
                Pars.Add(StringTable.GetString(4256948), StringTable.GetString(70850));
                Pars.Add(StringTable.GetString(4256969), StringTable.GetString(70850));
                // State defaults to one fixed text and switches to another only when the value
                // from back matches the compared text.
                string state = StringTable.GetString(70850);
                if (string.Equals(Holder074.GetValue(back), StringTable.GetString(253293)))
                {
                    state = StringTable.GetString(913);
                }
                Pars.Add(StringTable.GetString(4256988), state);
                Pars.Add(StringTable.GetString(4256997), StringTable.GetString(70850));
                Pars.Add(StringTable.GetString(4257006), string.Empty);
                Pars.Add(StringTable.GetString(497446), WillowForge.GetValue(back));
                Pars.Add(StringTable.GetString(4257023), IntConstants.GetInt(259304));
                Pars.Add(StringTable.GetString(4257038), StringTable.GetString(70850));
                Pars.Add(StringTable.GetString(4257063), StringTable.GetString(70850));
                Pars.Add(StringTable.GetString(4257086), IntConstants.GetInt(259308));
                Pars.Add(StringTable.GetString(4257115), IntConstants.GetInt(259312));
                Pars.Add(StringTable.GetString(4257140), StringTable.GetString(70850));
                Pars.Add(StringTable.GetString(5083698), StringTable.GetString(139170));
                Pars.Add(StringTable.GetString(5083717), StringTable.GetString(913));
                Pars.Add(StringTable.GetString(5083748), StringTable.GetString(913));
                // A failure in the command is caught here, so execution continues. dt then keeps
                // the empty table created above, and the row-count check decides from that.
                try
                {
                    dt = SelfHolder047.GetDataTable(CommandBuilder.Build(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4257159), dt, Pars));
                }
                catch (Exception)
                {
                }
                string msg = "";
                if (dt.Rows.Count > IntConstants.GetInt(259316))
                {
                    msg = dt.Rows[IntConstants.GetInt(259320)][IntConstants.GetInt(259324)].ToString().Trim();
                }
                else
                {
                    // Builds the second query from five pieces. Only the two values taken from
                    // back pass through EscapeSqlValue.
                    string[] arr = StringArrayFactory.CreateArray(IntConstants.GetInt(259328));
                    arr[IntConstants.GetInt(259332)] = StringTable.GetString(4257202);
                    arr[IntConstants.GetInt(259336)] = EscapeSqlValue(DateValueFormatter.Format(back));
                    arr[IntConstants.GetInt(259340)] = StringTable.GetString(4257315);
                    arr[IntConstants.GetInt(259344)] = EscapeSqlValue(NumberValueFormatter.Format(back));
                    arr[IntConstants.GetInt(259348)] = StringTable.GetString(7386);
                    string sql = string.Concat(arr);
                    // Uses the table at a constant index of the returned DataSet. If the set has
                    // no table there, the exception reaches the outer catch.
                    DataTable dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(259352)];
                    if (dt2.Rows.Count > IntConstants.GetInt(259356))
                    {
                        // Unlike the first branch, this value is not trimmed here. The blank check
                        // below trims it, but the untrimmed text is what gets returned.
                        msg = dt2.Rows[IntConstants.GetInt(259360)][IntConstants.GetInt(259364)].ToString();
                    }
                    else
                    {
                        msg = "";
                    }
                }
                // Whitespace-only results count as empty and map to a fixed text rather than being
                // returned.
                if (string.Equals(msg.Trim(), ""))
                {
                    return StringTable.GetString(4257342);
                }
                dt.Clear();
                return msg;
            }
            catch
            {
            }
            // Reached only when an exception escapes the outer try, since every other path returns
            // earlier.
            return StringTable.GetString(7212);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so a quote inside the value cannot end a SQL string literal;
        /// for example, O'Neil becomes O''Neil. Null input returns null, and string.Concat then
        /// treats it as an empty piece.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
