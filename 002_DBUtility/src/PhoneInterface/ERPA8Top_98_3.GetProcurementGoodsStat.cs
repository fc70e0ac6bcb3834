/*
 * Builds procurement statistics queries by joining SQL fragments taken from the string table with
 * user filter values, then running the text on the database that DbName selects. Each statistics
 * method first builds optional time-period SQL, then supplier or category limits, an approval
 * filter and department/person conditions. It fills the numbered placeholders with string.Format
 * and returns the first table of the result set. GetTimes reads the newest date from a fixed table
 * and returns a fixed text when there is none.
 */
using Model.JsonClass;
using Support;
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns goods-level procurement statistics. When a keyword is given, it overrides the
        /// item and supplier filters, the department and person filters, and the row limit.
        /// </summary>
        public override DataTable GetProcurementGoodsStat(GetProcurementGoodsStatObject back)
        {
            string ZQSQL = "";       //各子项时间SQL语句集合
            string PTime = string.Empty;
            string BTime = string.Empty;
            string ETime = string.Empty;
            string STime = string.Empty;
            string DTime = string.Empty;
            string Where = string.Empty;                  //过滤条件SQL语句

            //根据现有参数设定统计方式
            string CComUnitCode = EscapeSql(back.CComUnitCode);
            string MyGoodsName = EscapeSql(back.CInvName);
            string MyGoodsSpec = EscapeSql(back.CInvStd);
            string MyGoodsCode = EscapeSql(back.CInvCode);
            string KeySql = string.Empty;
            //按统计方式生成各子项时间SQL语句
            if (back.StatWay != StringTable.GetString(139170))
            {
                // SetBasicStat runs before the five GetTimeZqSql calls, which pass PNum, BNum,
                // ENum, SNum and DNum. When StatWay equals the excluded value, all five period
                // strings stay empty and ZQSQL is empty.
                SetBasicStat(back.DbName, back.StatWay);
                PTime = GetTimeZqSql(PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), back.StatWay);
                BTime = GetTimeZqSql(BNum, StringTable.GetString(3813691), StringTable.GetString(4214381), back.StatWay);
                ETime = GetTimeZqSql(ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), back.StatWay);
                STime = GetTimeZqSql(SNum, StringTable.GetString(3813733), StringTable.GetString(4214427), back.StatWay);
                DTime = GetTimeZqSql(DNum, StringTable.GetString(3813657), StringTable.GetString(4214446), back.StatWay);
            }

            //拼出总的周期表
            ZQSQL = PTime + BTime + ETime + STime + DTime;

            //如果供应商编码为空，则不进行供应商编码过滤，查找前十
            int TopNum = 10;
            // The check uses the raw request value, while the escaped copy is kept in
            // CComUnitCode. Blank means no supplier was chosen, so the limit stays at 10 and a
            // string-table value takes the supplier slot. A real code takes its limit from
            // IntConstants instead.
            if (back.CComUnitCode.Trim() == "")
            {
                CComUnitCode = StringTable.GetString(38968);
            }
            else
            {
                TopNum = IntConstants.GetInt(245072);
            }

            //如果只统计已审核单据，则进行审核状态过滤
            string IsTrue = "";
            if (back.IsChecked == 1)
            {
                IsTrue = "and FAI.ibnow=1";
            }

            Where += GetConditionSql(StringTable.GetString(4221632), back.CDepCode);
            Where += GetConditionSql(StringTable.GetString(4221651), back.CPersonCode);
            // The row limit is spliced in as text. With TopNum = 10, the digits "10" sit between
            // the two fragments.
            string OrderBy = StringTable.GetString(4221670) + TopNum.ToString() + StringTable.GetString(27700);                //限制返回值数目SQL语句

            //如果关键字不为空，则按关键字查找
            if (back.KeyWord != "")
            {
                // A non-empty keyword drops the department and person conditions built above. The
                // escaped keyword is placed into KeySql four times. The four placeholder values
                // and OrderBy are then replaced with fixed fragments.
                Where = string.Empty;
                KeySql = StringTable.GetString(4126380) + EscapeSql(back.KeyWord) + StringTable.GetString(4126431) + EscapeSql(back.KeyWord)
                    + StringTable.GetString(4126478) + EscapeSql(back.KeyWord) + StringTable.GetString(4221745) + EscapeSql(back.KeyWord)
                    + StringTable.GetString(4221903);
                MyGoodsName = StringTable.GetString(27686);
                MyGoodsSpec = StringTable.GetString(27686);
                MyGoodsCode = StringTable.GetString(27686);
                CComUnitCode = StringTable.GetString(27686);
                OrderBy = StringTable.GetString(4221914);
            }

            //SQL语句整合
            string SqlString = StringTable.GetString(4221933) + OrderBy + StringTable.GetString(4223413) + ZQSQL
                + StringTable.GetString(4224945) + Where + StringTable.GetString(1034765) + OrderBy
                + StringTable.GetString(4226121) + OrderBy + StringTable.GetString(4226248) + KeySql
                + StringTable.GetString(4227292);
            // Argument order fixes the placeholder numbers: {0} Year, {1} Month, {2} name, {3}
            // spec, {4} code, {5} supplier code, {6} IsTrue. Where and KeySql were joined by
            // concatenation, so they are not passed here.
            SqlString = string.Format(SqlString, EscapeSql(back.Year), EscapeSql(back.Month), MyGoodsName, MyGoodsSpec, MyGoodsCode, CComUnitCode, IsTrue);
            // Only Tables[0] of the returned DataSet is used.
            return DbUtility.GetDbHelper(back.DbName).ExecuteDataSet(SqlString).Tables[0];
        }

        /// <summary>
        /// Returns statistics grouped by supplier. It has the same steps as the goods query, but
        /// with a different fragment for the B period and no keyword branch. Here the category code
        /// sets the limit, and Where goes in as a format argument.
        /// </summary>
        public override DataTable GetProcurementSupplierStat(GetProcurementSupplierStatObject back)
        {
            string ZQSQL = "";       //各子项时间SQL语句集合
            string PTime = string.Empty;
            string BTime = string.Empty;
            string ETime = string.Empty;
            string STime = string.Empty;
            string DTime = string.Empty;
            string Where = string.Empty;                  //过滤条件SQL语句

            //按统计方式生成各子项时间SQL语句
            if (back.StatWay != StringTable.GetString(139170))
            {
                SetBasicStat(back.DbName, back.StatWay);
                PTime = GetTimeZqSql(PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), back.StatWay);
                BTime = GetTimeZqSql(BNum, StringTable.GetString(3813691), StringTable.GetString(4227436), back.StatWay);
                ETime = GetTimeZqSql(ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), back.StatWay);
                STime = GetTimeZqSql(SNum, StringTable.GetString(3813733), StringTable.GetString(4214427), back.StatWay);
                DTime = GetTimeZqSql(DNum, StringTable.GetString(3813657), StringTable.GetString(4214446), back.StatWay);
            }

            //拼出总的周期表
            ZQSQL = PTime + BTime + ETime + STime + DTime;

            //如果编码为空，则不进行编码过滤，查找前十
            int TopNum = 10;
            if (back.CInvCCode.Trim() == "")
            {
                // Writes the replacement back into the request object, so the caller sees the
                // changed CInvCCode afterward.
                back.CInvCCode = StringTable.GetString(38968);
            }
            else
            {
                // When a category code is given, a limit of 10000 replaces the top-10 default. The
                // limit is inserted in three places in the query.
                TopNum = 10000;
            }

            //如果只统计已审核单据，则进行审核状态过滤
            string IsTrue = "";
            if (back.IsChecked == 1)
            {
                IsTrue = "and FAI.ibnow=1";
            }

            Where += GetConditionSql(StringTable.GetString(4221632), back.CDepCode);
            Where += GetConditionSql(StringTable.GetString(4221651), back.CPersonCode);

            //SQL语句整合
            string SqlString = StringTable.GetString(4227490) + TopNum.ToString() + StringTable.GetString(4228622) + ZQSQL
                + StringTable.GetString(4230430) + TopNum.ToString() + StringTable.GetString(4231948) + TopNum.ToString()
                + StringTable.GetString(4232174);
            // Placeholder numbers follow argument order: {0} Year through {5} category code, {6}
            // Where, {7} IsTrue.
            SqlString = string.Format(SqlString, EscapeSql(back.Year), EscapeSql(back.Month), EscapeSql(back.CInvName), EscapeSql(back.CInvStd),
                EscapeSql(back.CInvCode), EscapeSql(back.CInvCCode), Where, IsTrue);
            return DbUtility.GetDbHelper(back.DbName).ExecuteDataSet(SqlString).Tables[0];
        }

        public override string GetTimes(string DbName)
        {
            // Sorting by 日期 descending with top 1 returns the latest date. The helper's result is
            // checked by length only.
            string result = DbUtility.GetDbHelper(DbName).GetSingleValue("Select top 1 日期 from zl_fileinformation order by 日期 desc", 1);
            if (result.Length == 0)
            {
                // An empty result yields the fixed text "无数据" instead of an empty string.
                return "无数据";
            }
            return result;
        }

    }
}
