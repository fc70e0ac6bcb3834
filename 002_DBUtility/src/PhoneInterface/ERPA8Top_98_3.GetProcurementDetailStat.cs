/*
 * Builds and runs a procurement-detail statistics query from a phone-interface request object.
 * When one request field equals a fixed value, the request is logged and a helper returns five
 * price-stat fragments, one per numeric member (PNum, BNum, ENum, SNum, DNum); these are joined
 * into one fragment. Further fragments come from a request flag and a multi-way match on another
 * field. A query template is then assembled and filled by string.Format with request values, run
 * through a database helper picked by a request value, and one table of the resulting data set is
 * returned.
 */
namespace DBUtility.PhoneInterface
{
    using Model.JsonClass;
    using Support;
    using System.Data;
    using System.Text;

    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Besides returning the table, this method writes one value back into the request object,
        /// so callers see the request changed afterwards.
        /// </summary>
        public override DataTable GetProcurementDetailStat(GetProcurementDetailObject back)
        {
            // All fragments start empty, so if the condition below fails the joined price fragment
            // is an empty string and the query is still built.
            string item = "";
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            string str7 = string.Empty;
            // The logger and the five price-stat calls all run only inside this branch; the same
            // request value is passed to each of them.
            if (string.Equals(ProtectedHolder121.GetValue(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, StaticHolder038.GetValue(back), ProtectedHolder121.GetValue(back));
                str2 = SingletonHolder1294.GetProcurementDetailPriceStat(this, PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), ProtectedHolder121.GetValue(back));
                str3 = SingletonHolder1294.GetProcurementDetailPriceStat(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4214381), ProtectedHolder121.GetValue(back));
                str4 = SingletonHolder1294.GetProcurementDetailPriceStat(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), ProtectedHolder121.GetValue(back));
                str5 = SingletonHolder1294.GetProcurementDetailPriceStat(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4214427), ProtectedHolder121.GetValue(back));
                item = SingletonHolder1294.GetProcurementDetailPriceStat(this, DNum, StringTable.GetString(3813657), StringTable.GetString(4214446), ProtectedHolder121.GetValue(back));
            }
            // The array length and slot indices come from constants, so the join order below
            // follows those indices, not the order of the assignment lines.
            string[] values = StringArrayFactory.CreateArray(IntConstants.GetInt(244948));
            values[IntConstants.GetInt(244952)] = str2;
            values[IntConstants.GetInt(244956)] = str3;
            values[IntConstants.GetInt(244960)] = str4;
            values[IntConstants.GetInt(244964)] = str5;
            values[IntConstants.GetInt(244968)] = item;
            str6 = string.Concat(values);
            string str11 = string.Empty;
            // str11 keeps its empty default unless the flag equals the constant, and it is then
            // passed as a format argument either way.
            if (SingletonSentinel136.GetValue(back) == IntConstants.GetInt(244972))
            {
                str11 = StringTable.GetString(4214465);
            }
            // str7 is still empty here, so splicing yields just the word built from the request
            // value.
            str7 = SingletonHolder0104.StringSplicing(str7, SingletonHolder0865.GetWord(this, StringTable.GetString(4214540), InstanceHolder113.GetValue(back)));
            // This overwrites a field on the request object itself.
            Marker016.SetValue(back, SingletonHolder0865.GetWord(this, StringTable.GetString(4214559), SingletonHolder0695.GetValue(back)));
            string str12 = "";
            // The first matching comparison wins; any value not matched falls through to the
            // default fragment in the else branch.
            if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(913)))
            {
                str12 = StringTable.GetString(4214578);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(71442)))
            {
                str12 = StringTable.GetString(4214617);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(498496)))
            {
                str12 = StringTable.GetString(4214658);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(4345)))
            {
                str12 = StringTable.GetString(4214703);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(498601)))
            {
                str12 = StringTable.GetString(4214746);
            }
            else if (string.Equals(SingletonHolder1366.GetValue(back), StringTable.GetString(4109)))
            {
                str12 = StringTable.GetString(4214791);
            }
            else
            {
                str12 = StringTable.GetString(4214834);
            }
            string[] strArray2 = StringArrayFactory.CreateArray(IntConstants.GetInt(244976));
            strArray2[IntConstants.GetInt(244980)] = StringTable.GetString(4214895);
            strArray2[IntConstants.GetInt(244984)] = str6;
            strArray2[IntConstants.GetInt(244988)] = StringTable.GetString(4218977);
            strArray2[IntConstants.GetInt(244992)] = str7;
            strArray2[IntConstants.GetInt(244996)] = StringTable.GetString(4220425);
            // str6 and str7 become part of the format string, so any literal brace they contain is
            // read by string.Format as a format item.
            string sqlFormat = string.Concat(strArray2);
            object[] parameters = ObjectArrayFactory.CreateArray(IntConstants.GetInt(245000));
            parameters[IntConstants.GetInt(245004)] = ProtectedHolder113.GetValue(back);
            parameters[IntConstants.GetInt(245008)] = Token111.GetValue(back);
            parameters[IntConstants.GetInt(245012)] = SelfHolder0662.GetValue(back);
            parameters[IntConstants.GetInt(245016)] = SingletonHolder582.GetValue(back);
            parameters[IntConstants.GetInt(245020)] = SingletonHolder0695.GetValue(back);
            parameters[IntConstants.GetInt(245024)] = SingletonHolder122.GetValue(back);
            parameters[IntConstants.GetInt(245028)] = SelfHolder066.GetValue(back);
            parameters[IntConstants.GetInt(245032)] = str11;
            parameters[IntConstants.GetInt(245036)] = str12;
            // string.Format throws FormatException if the template refers to an argument index
            // beyond the parameters array.
            string sql = string.Format(sqlFormat, parameters);
            // The same request value that was passed to the logger selects the database helper,
            // and a constant index picks which table of the data set is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(StaticHolder038.GetValue(back)), sql).Tables[IntConstants.GetInt(245040)];
        }
    }
}
