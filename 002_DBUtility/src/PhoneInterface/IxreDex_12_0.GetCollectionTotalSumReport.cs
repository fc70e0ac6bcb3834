/*
 * Two report queries are built here by joining SQL fragments read from StringTable with escaped
 * request values, then run against the database that DBFactory picks from back.CarNum. Each method
 * first collects optional conditions: a date range when both dates are given, a remark-based extra
 * clause and a car-park filter. It then uses String.Format to put those conditions into the query
 * template. For the car-park filter, InitCarParkFilter runs before BuildParkCondition reads ENum
 * and ANum. The sum report returns only the first table of the result, while the detail report
 * returns the whole DataSet.
 */
using System;
using System.Data;
using System.Text;
using DBUtility;
using Model;
using Model.JsonClass;
using Support;


namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override DataTable GetCollectionTotalSumReport(GetCollectionTotalSumReportObj back)
        {

            // Stays empty unless ExRemark matches, but it is still passed as placeholder {2}.
            string result = "";
            string SqlWhere = "";
            string parkSql = "";
            string parkTimeSql = "";
            string stateSql = "";
            // The range is added only when both dates are present; if either is missing, no date
            // condition is added.
            if (!string.IsNullOrEmpty(back.StartDate) && !string.IsNullOrEmpty(back.EndDate))
            {
                SqlWhere = SqlWhere + StringTable.GetString(5724049) + EscapeSqlText(back.StartDate) + StringTable.GetString(5724132) + EscapeSqlText(back.EndDate) + StringTable.GetString(7386);
            }
            if (back.ExRemark == StringTable.GetString(70850))
            {
                result = StringTable.GetString(4300534);
            }
            stateSql = StringTable.GetString(7918014);


            // InitCarParkFilter is called with this database and park just before ENum and ANum
            // are passed to BuildParkCondition.
            if (back.CarPark != StringTable.GetString(38968))
            {
                InitCarParkFilter(back.CarNum, back.CarPark);
                parkSql = parkSql + BuildParkCondition(ENum, StringTable.GetString(3813515), StringTable.GetString(4300595), back.CarPark);
                parkTimeSql = parkTimeSql + BuildParkCondition(ANum, StringTable.GetString(4098024), StringTable.GetString(8120743), back.CarPark);
            }

            // stateSql is used twice: once with one fragment replaced inside the template text
            // itself, and once unchanged as argument {5}.
            string dso = StringTable.GetString(8120764) + stateSql.Replace(StringTable.GetString(4097848), StringTable.GetString(8120743)) + StringTable.GetString(8131196);

            // The position of each element decides its placeholder, so this order must match {0}
            // to {5} in dso.
            object[] dsp = new object[]
        {
                    EscapeSqlText(back.StaffId),
                    SqlWhere,
                    result,
                    parkSql,
                    parkTimeSql,
                    stateSql,
            };
            string ss = String.Format(dso, dsp);
            // Only the first table of the result set is returned.
            return DBFactory.OperateDataBase(back.CarNum).Query(ss.ToString()).Tables[0];
        }



        public override DataSet GetCollectionTotalDetailReport(GetCollectionTotalSumReportObj back)
        {
            string result = string.Empty;
            string SqlWhere = "";
            string accountWhere = string.Empty;
            string accountInnerWhere = string.Empty;
            string timeWhere = string.Empty;
            string parkTimeSql = "";
            string parkSql = "";
            string dir = string.Empty;
            // This is the default value, which is kept unless the direction check below picks
            // another one.
            string wb = StringTable.GetString(5738412);
            if (!string.IsNullOrEmpty(back.StartDate) && !string.IsNullOrEmpty(back.EndDate))
            {
                SqlWhere = SqlWhere + StringTable.GetString(8131418) + EscapeSqlText(back.StartDate) + StringTable.GetString(8131453) + EscapeSqlText(back.EndDate) + StringTable.GetString(7386);
            }
            if (back.ExRemark == StringTable.GetString(70850))
            {
                timeWhere = StringTable.GetString(4314251);
            }



            // The direction is looked up from CarNum and mapped to one of three wb fragments; any
            // other direction falls back to the default.
            if (back.ExRemark == StringTable.GetString(8131490))
            {
                dir = CarDirection(back.CarNum);
                if (dir == StringTable.GetString(199587))
                {
                    wb = StringTable.GetString(5739119);
                }
                else if (dir == StringTable.GetString(4318733))
                {
                    wb = StringTable.GetString(5739148);
                }
                else
                {
                    wb = StringTable.GetString(5738412);
                }
            }
            // The same escaped staff id feeds three separate conditions, so all three filter on
            // the same staff member.
            if (!string.IsNullOrEmpty(back.StaffId))
            {
                string staffId = EscapeSqlText(back.StaffId);
                SqlWhere = SqlWhere + StringTable.GetString(8131521) + staffId + StringTable.GetString(47756);
                accountWhere = StringTable.GetString(8131566) + staffId + StringTable.GetString(47756);
                accountInnerWhere = StringTable.GetString(8131613) + staffId + StringTable.GetString(47756);
            }

            if (back.CarPark != StringTable.GetString(38968))
            {
                InitCarParkFilter(back.CarNum, back.CarPark);
                parkSql = parkSql + BuildParkCondition(ENum, StringTable.GetString(3813515), StringTable.GetString(8131656), back.CarPark);
                parkTimeSql = parkTimeSql + BuildParkCondition(ANum, StringTable.GetString(4098024), StringTable.GetString(8120743), back.CarPark);
            }

            // The park conditions are joined into the template text rather than passed as
            // arguments, and parkSql appears twice.
            string dso = StringTable.GetString(8131675) + parkTimeSql + StringTable.GetString(8132449) + parkSql + StringTable.GetString(8136035) + parkSql + StringTable.GetString(8137003);
            // These five arguments fill placeholders {0} to {4} in this order.
            object[] dsp = new object[]
            {
                    SqlWhere,
                    timeWhere,
                    accountWhere,
                    accountInnerWhere,
                    wb,
            };
            result = string.Format(dso, dsp);
            // Unlike the sum report, every table in the result is returned.
            return DBFactory.OperateDataBase(back.CarNum).Query(result.ToString());
        }

    }
}
