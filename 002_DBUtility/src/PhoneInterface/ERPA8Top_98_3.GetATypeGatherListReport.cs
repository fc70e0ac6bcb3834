/*
 * Builds one SQL report query from the request object and returns the DataSet that query produces.
 * Optional filters from the request are gathered into two fragments, wheres and Basesql1. A
 * station fragment and a year-month fragment are chosen by comparing request values with table
 * strings. When Marker058 matches, sum-column fragments are spliced into the fixed statement text.
 * The four fragments are then formatted into that text, and the query runs on the helper picked by
 * the SingletonHolder1074 value.
 */
using Model.JsonClass;
using DBUtility;
using System.Linq;
using System.Text;
using Model;
using System.Data.SQLite;
using Newtonsoft.Json;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override System.Data.DataSet GetATypeGatherListReport(GetCollectionTotalSumReportObj back)
        {
            // Every fragment starts empty, so any filter branch that does not fire adds nothing to
            // the final SQL.
            string result = string.Empty, wheres = "", Basesql1 = string.Empty, StationNo = string.Empty, ASumSql = "", ESumSql = "", SSumSql = "", option = string.Empty, yearMonth = StringTable.GetString(4318708);
            // The range clause is added only when this nested test gives a value equal to the
            // constant. The test checks first whether Marker031 is empty, then whether Token135 is
            // empty.
            if ((string.IsNullOrEmpty(Marker031.GetValue(back)) ? IntConstants.GetInt(247700) : (string.IsNullOrEmpty(Token135.GetValue(back)) ? 1 : 0)) == IntConstants.GetInt(247696))
            {
                string[] rangeParts = StringArrayFactory.CreateArray(IntConstants.GetInt(247704));
                rangeParts[IntConstants.GetInt(247708)] = wheres;
                rangeParts[IntConstants.GetInt(247712)] = StringTable.GetString(4313962);
                rangeParts[IntConstants.GetInt(247716)] = EscapeSqlText(Marker031.GetValue(back));
                rangeParts[IntConstants.GetInt(247720)] = StringTable.GetString(4314051);
                rangeParts[IntConstants.GetInt(247724)] = EscapeSqlText(Token135.GetValue(back));
                rangeParts[IntConstants.GetInt(247728)] = StringTable.GetString(7386);
                // Joining the array combines the existing wheres text, the fixed pieces and the
                // two values that went through EscapeSqlText.
                wheres = string.Concat(rangeParts);
            }
            if ((string.IsNullOrEmpty(FlagAccessor.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(247732))
            {
                wheres = SingletonHolder0104.Concat(wheres, SingletonHolder0865.FormatCondition(this, StringTable.GetString(4314142), FlagAccessor.GetValue(back)));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0796.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(247736))
            {
                wheres = SingletonHolder28.AppendCondition(wheres, StringTable.GetString(4314163), EscapeSqlText(SingletonHolder0796.GetValue(back)), StringTable.GetString(267125));
                // The same SingletonHolder0796 value feeds both wheres and Basesql1, each with its
                // own surrounding text. Basesql1 stays empty when this branch is skipped.
                Basesql1 = SingletonHolder28.AppendCondition(Basesql1, StringTable.GetString(4314210), EscapeSqlText(SingletonHolder0796.GetValue(back)), StringTable.GetString(47756));
            }
            if (string.Equals(SingletonHolder732.GetValue(back), StringTable.GetString(70850)))
            {
                StationNo = StringTable.GetString(4314251);
            }
            // The option comes from the same SingletonHolder1074 value that later selects the
            // database helper. The if/else chain below assigns yearMonth in every case, so exactly
            // one of its three fragments reaches the query.
            option = StaticHolder014.GetOption(this, SingletonHolder1074.GetValue(back));
            if (string.Equals(option, StringTable.GetString(199587)))
            {
                yearMonth = StringTable.GetString(4318772);
            }
            else if (string.Equals(option, StringTable.GetString(4318733)))
            {
                yearMonth = StringTable.GetString(4318801);
            }
            else
            {
                yearMonth = StringTable.GetString(4318866);
            }
            string filterValue = this.GetBusinessReportByBillTypes(SingletonHolder1074.GetValue(back));
            // The bill-type filter is appended only when the emptiness test matches the constant.
            if ((string.IsNullOrEmpty(filterValue) ? 1 : 0) == IntConstants.GetInt(247740))
            {
                wheres = SingletonHolder28.AppendCondition(wheres, StringTable.GetString(4318895), filterValue, StringTable.GetString(27700));
            }
            if (string.Equals(Marker058.GetValue(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(back), Marker058.GetValue(back));
                // The three sum fragments are built only in this branch. Otherwise they stay
                // empty, and the fixed pieces around them meet directly in the statement.
                ESumSql = SingletonHolder0104.Concat(ESumSql, SingletonHolder1294.BuildSumColumn(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4314336), Marker058.GetValue(back)));
                ASumSql = SingletonHolder0104.Concat(ASumSql, SingletonHolder1294.BuildSumColumn(this, ANum, StringTable.GetString(4098024), StringTable.GetString(4300618), Marker058.GetValue(back)));
                SSumSql = SingletonHolder0104.Concat(SSumSql, SingletonHolder1294.BuildSumColumn(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4314353), Marker058.GetValue(back)));
            }
            string[] newArray = StringArrayFactory.CreateArray(IntConstants.GetInt(247744));
            newArray[IntConstants.GetInt(247748)] = StringTable.GetString(4318936);
            newArray[IntConstants.GetInt(247752)] = ASumSql;
            newArray[IntConstants.GetInt(247756)] = StringTable.GetString(4319704);
            newArray[IntConstants.GetInt(247760)] = SSumSql;
            newArray[IntConstants.GetInt(247764)] = StringTable.GetString(4322434);
            newArray[IntConstants.GetInt(247768)] = ESumSql;
            newArray[IntConstants.GetInt(247772)] = StringTable.GetString(4323744);
            // ESumSql is inserted a second time, so the same sum columns appear in two sections of
            // the statement.
            newArray[IntConstants.GetInt(247776)] = ESumSql;
            newArray[IntConstants.GetInt(247780)] = StringTable.GetString(4324556);
            // The sum fragments become part of the format string itself, so string.Format reads
            // any brace inside them as placeholder syntax.
            string sqlFormat = string.Concat(newArray);
            object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(247784));
            sqlArgs[IntConstants.GetInt(247788)] = wheres;
            sqlArgs[IntConstants.GetInt(247792)] = Basesql1;
            sqlArgs[IntConstants.GetInt(247796)] = StationNo;
            sqlArgs[IntConstants.GetInt(247800)] = yearMonth;
            // Each argument's index, set through the constants, must match the placeholder number
            // for it in the fixed text, or the fragments land in the wrong places.
            result = string.Format(sqlFormat, sqlArgs);
            // The query runs on the helper chosen by the request's SingletonHolder1074 value, and
            // the DataSet is returned as is.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), result.ToString());
        }
    }
}
