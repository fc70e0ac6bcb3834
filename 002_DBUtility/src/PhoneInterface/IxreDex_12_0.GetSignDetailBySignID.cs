/*
 * Serves two phone-interface queries on IxreDex_12_0 by assembling SQL text from stored templates
 * and model values, then running it against the database that SingletonHolder1074.GetDatabase
 * picks for the model. GetSignDetailBySignID builds a single condition string and reuses it in
 * three queries, collecting two single-row results and one whole table into a HashObject that is
 * wrapped by InstanceHolder1052.GetResult. GetDaySaleList first reads a setting for the database,
 * then builds conditions, optional extra columns and a pair of per-branch fragments. It chooses
 * among those fragments by the setting and returns the table from one final query.
 */
using ClassLibraryMD;
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;
using Support;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Text;
using RALMEVEL.HashObject;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// The same condition text feeds all three queries, so both model filters apply to each.
        /// Each query opens its own helper through SQLDBManger.getDbHelper.
        /// </summary>
        public override HashObject GetSignDetailBySignID(GetSignDetailBySignID model)
        {
            HashObject hashObject = LanternAtlas.Create();
            string text = "";
            // The emptiness test gives 1 for a null or empty value and 0 otherwise, for example 1
            // for "" and 0 for "A". It is compared with a stored constant, and the condition is
            // appended only when they match. The second filter below follows the same pattern.
            if ((string.IsNullOrEmpty(SingletonHolder0235.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(325184))
            {
                text = SingletonHolder28.AppendCondition(text, StringTable.GetString(4749874), EscapeSqlValue(SingletonHolder0235.GetValue(model)), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SecondSignAccessor.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(325188))
            {
                text = SingletonHolder28.AppendCondition(text, StringTable.GetString(4749911), EscapeSqlValue(SecondSignAccessor.GetValue(model)), StringTable.GetString(1928));
            }
            // The finished condition text replaces the {0} item of the stored template, so an
            // empty condition still yields a query.
            string text2 = string.Format(StringTable.GetString(8437968), text);
            DataTable dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(model)), text2).Tables[IntConstants.GetInt(325192)];
            // Only the row at the stored index is converted, and any further rows are ignored.
            if (dataTable.Rows.Count > IntConstants.GetInt(325196))
            {
                SelfHolder0132.Add(hashObject, StringTable.GetString(4751952), InstanceHolder0883.ConvertRow(SelfHolder095.GetInstance(), dataTable, dataTable.Rows[IntConstants.GetInt(325200)]));
            }
            else
            {
                // With no rows, a detached row made from the table's own columns is converted
                // instead. The entry is therefore added under the same key whether or not the
                // query found anything.
                SelfHolder0132.Add(hashObject, StringTable.GetString(4751952), InstanceHolder0883.ConvertRow(SelfHolder095.GetInstance(), dataTable, dataTable.NewRow()));
            }
            text2 = string.Format(StringTable.GetString(8439976), text);
            dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(model)), text2).Tables[IntConstants.GetInt(325204)];
            if (dataTable.Rows.Count > IntConstants.GetInt(325208))
            {
                SelfHolder0132.Add(hashObject, StringTable.GetString(4754787), InstanceHolder0883.ConvertRow(SelfHolder095.GetInstance(), dataTable, dataTable.Rows[IntConstants.GetInt(325212)]));
            }
            else
            {
                SelfHolder0132.Add(hashObject, StringTable.GetString(4754787), InstanceHolder0883.ConvertRow(SelfHolder095.GetInstance(), dataTable, dataTable.NewRow()));
            }
            // The third query uses the same conditions. The whole table is converted rather than
            // one row.
            text2 = string.Format(StringTable.GetString(4754814), text);
            dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(model)), text2).Tables[IntConstants.GetInt(325216)];
            SelfHolder0132.Add(hashObject, StringTable.GetString(4755910), Holder067.ConvertTable(SelfHolder095.GetInstance(), dataTable));
            // The result carries a stored string, two empty strings and the collected HashObject.
            return InstanceHolder1052.GetResult(StringTable.GetString(913), "", "", hashObject);
        }
        public override DataTable GetDaySaleList(GetDaySalePTypeList model)
        {
            string text = string.Empty;
            // This setting later decides which of the two prepared fragments, or both, go into the
            // final query.
            text = StaticHolder014.GetSetting(this, SingletonHolder1074.GetDatabase(model));
            string text2 = StringTable.GetString(735638);
            if ((string.IsNullOrEmpty(InstanceHolder050.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(325392))
            {
                text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4769889), EscapeSqlValue(InstanceHolder050.GetValue(model)), StringTable.GetString(1928));
            }
            if (string.IsNullOrEmpty(InstanceHolder048.GetValue(model)))
            {
                string text3 = SingletonHolder352.Resolve(this, SingletonHolder1074.GetDatabase(model), Marker058.GetValue(model));
                SingletonSentinel025.SetValue(model, text3);
            }
            text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4769918), EscapeSqlValue(InstanceHolder048.GetValue(model)), StringTable.GetString(1928));
            string text4 = this.GetBusinessReportByBillTypes(SingletonHolder1074.GetDatabase(model));
            // The bill-type text is appended as returned, without EscapeSqlValue, and with a
            // different closing string from the other conditions.
            if ((string.IsNullOrEmpty(text4) ? 1 : 0) == IntConstants.GetInt(325396))
            {
                text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4769996), text4, StringTable.GetString(27700));
            }
            if ((string.IsNullOrEmpty(SelfHolder1082.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(325400))
            {
                text2 = SingletonHolder28.AppendCondition(text2, StringTable.GetString(4770029), EscapeSqlValue(SelfHolder1082.GetValue(model)), StringTable.GetString(1928));
            }
            string text6 = "";
            string text7 = "";
            string text8 = "";
            string text9 = "";
            // Extra columns are built only when Marker058 matches the stored string. Otherwise
            // text9 stays empty and the head and tail templates are joined directly.
            if (string.Equals(Marker058.GetValue(model), StringTable.GetString(38968)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDatabase(model), Marker058.GetValue(model));
                text6 = SingletonHolder1294.BuildColumn(this, ENum, StringTable.GetString(3813515), StringTable.GetString(6044837), Marker058.GetValue(model));
                text7 = SingletonHolder1294.BuildColumn(this, KNum, StringTable.GetString(3813549), StringTable.GetString(6044872), Marker058.GetValue(model));
                text8 = SingletonHolder1294.BuildColumn(this, PNum, StringTable.GetString(3813621), StringTable.GetString(6044907), Marker058.GetValue(model));
                // The three fragments come from the ENum, KNum and PNum fields in that order, and
                // their order in the query follows this concatenation.
                text9 = string.Concat(text6, text7, text8);
            }
            string text11 = "";
            // Each of the three branches prepares text13 and text14 from its own templates and
            // differs only in those templates and the head template. The branch is chosen by this
            // model value.
            if (string.Equals(SingletonHolder0823.GetValue(model), StringTable.GetString(4010)))
            {
                string text12 = string.Empty;
                string text13 = string.Empty;
                string text14 = string.Empty;
                text13 = string.Format(StringTable.GetString(8457000), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(325404)));
                text14 = string.Format(StringTable.GetString(8461418), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(325408)));
                // With the first stored setting, only text13 is used; with the second, both are
                // used; with any other value, including an empty setting, only text14 is used.
                if (string.Equals(text, StringTable.GetString(199587)))
                {
                    text12 = text13;
                }
                else if (string.Equals(text, StringTable.GetString(4318733)))
                {
                    text12 = SingletonHolder0104.Concat(text13, text14);
                }
                else
                {
                    text12 = text14;
                }
                // text9 is spliced into the format string before string.Format runs, so any brace
                // in the column fragments would be read as a format item. Such a brace makes
                // Format throw FormatException. Item {0} receives the conditions and {1} the
                // chosen fragment.
                text11 = string.Format(string.Concat(StringTable.GetString(8465834), text9, StringTable.GetString(6051106)), text2, text12);
            }
            else if (string.Equals(SingletonHolder0823.GetValue(model), StringTable.GetString(4777676)))
            {
                string text12 = string.Empty;
                string text13 = string.Empty;
                string text14 = string.Empty;
                text13 = string.Format(StringTable.GetString(8469510), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(325412)));
                text14 = string.Format(StringTable.GetString(8472382), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(325416)));
                if (string.Equals(text, StringTable.GetString(199587)))
                {
                    text12 = text13;
                }
                else if (string.Equals(text, StringTable.GetString(4318733)))
                {
                    // This branch joins the two fragments with a stored separator through
                    // string.Concat, whereas the other branches use SingletonHolder0104.Concat.
                    text12 = string.Concat(text13, StringTable.GetString(3427841), text14);
                }
                else
                {
                    text12 = text14;
                }
                text11 = string.Format(string.Concat(StringTable.GetString(6056573), text9, StringTable.GetString(6051106)), text2, text12);
            }
            else
            {
                string text12 = string.Empty;
                string text13 = string.Empty;
                string text14 = string.Empty;
                text13 = string.Format(StringTable.GetString(8475260), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(325420)));
                text14 = string.Format(StringTable.GetString(8482290), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(325424)));
                if (string.Equals(text, StringTable.GetString(199587)))
                {
                    text12 = text13;
                }
                else if (string.Equals(text, StringTable.GetString(4318733)))
                {
                    text12 = SingletonHolder0104.Concat(text13, text14);
                }
                else
                {
                    text12 = text14;
                }
                text11 = string.Format(string.Concat(StringTable.GetString(8489318), text9, StringTable.GetString(6051106)), text2, text12);
            }
            // A fixed fragment formatted with its own argument array is appended after every
            // branch, so it closes the query in all three cases.
            text11 = SingletonHolder0104.Concat(text11, string.Format(StringTable.GetString(8492872), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(325428))));
            // Only the table at the stored index of the returned data set is given back to the
            // caller.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(model)), text11.ToString()).Tables[IntConstants.GetInt(325432)];
        }
    }
}
