/*
 * Builds and runs statistics-board queries for three report types, with SQL text assembled from
 * string-table fragments and caller values. Each method picks a database helper from the request's
 * application type and runs the SQL through SingletonHolder022.ExecuteDataSet. The methods return
 * either a table from the resulting DataSet or a dictionary of tables and values keyed by
 * string-table entries. The instant-sum report first fetches membership settings that decide which
 * company filters go into its SQL. The trend report runs two queries in order, the first supplying
 * a single value returned beside the second's table.
 */
using Model;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using DBUtility.PhoneInterface;
using DBUtility;
using Model.JsonClass;
using Newtonsoft.Json;
using Support;


namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns four result tables from one SQL batch, each keyed by a string-table name; the
        /// batch is shaped by which of four membership values match a fixed comparison string.
        /// </summary>
        public override Dictionary<string, object> GetStatsBoardOfInstantSumReports(GetStatsBoardOfInstantSumReportsObject model)
        {

            string PNum = "";
            string BNum = "";
            string KNum = "";
            string ANum = "";
            string SNum = "";
            string ENum = "";

            string CGB_Ddescription = "";
            string Entrust_Ddescription = "";
            string Channel_Ddescription = "";
            string Product_Ddescription = "";


            DataSet ds = new DataSet();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            StringBuilder sb = new StringBuilder();

            // Fills the six ref strings from the membership settings for this application type and
            // company; the conditions below use only ANum, BNum, PNum and KNum.
            ERPFactory.ERPInstantSum.GetMembershipAuthentication(this, model.ApplicationType, model.LoginInfo.CompanyId, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            // Each of the four checks builds a filter fragment embedding the company id only when
            // its value equals the comparison string; otherwise the fragment stays empty and the
            // query is not filtered by it.
            if (ANum.Equals(StringTable.GetString(913)))
            {
                Entrust_Ddescription = string.Concat(StringTable.GetString(4553225), model.LoginInfo.CompanyId, StringTable.GetString(4553409));
            }

            if (BNum.Equals(StringTable.GetString(913)))
            {
                CGB_Ddescription = string.Concat(StringTable.GetString(4553458), model.LoginInfo.CompanyId, StringTable.GetString(4553640));
            }
            if (PNum.Equals(StringTable.GetString(913)))
            {
                Channel_Ddescription = string.Concat(StringTable.GetString(4553689), model.LoginInfo.CompanyId, StringTable.GetString(4553871));
            }
            if (KNum.Equals(StringTable.GetString(913)))
            {
                Product_Ddescription = string.Concat(StringTable.GetString(4553920), model.LoginInfo.CompanyId, StringTable.GetString(7386));
            }

            // Appends the batch in a fixed order; the CGB fragment goes in at several points, the
            // Entrust fragment at two, and the Channel and Product fragments together at one, so a
            // fragment that is empty drops that filter wherever it appears.
            sb.Append(StringTable.GetString(4554255));
            sb.Append(StringTable.GetString(4554655));
            sb.Append(StringTable.GetString(4554720));
            sb.Append(StringTable.GetString(4554862));
            sb.Append(string.Concat(StringTable.GetString(4555252), CGB_Ddescription, StringTable.GetString(4555283)));
            sb.Append(StringTable.GetString(7104966));
            sb.Append(StringTable.GetString(4555713));
            sb.Append(StringTable.GetString(4555881));
            sb.Append(StringTable.GetString(4556059) + Entrust_Ddescription);
            sb.Append(StringTable.GetString(4556303));
            sb.Append(StringTable.GetString(7105344));
            sb.Append(StringTable.GetString(4557235));
            sb.Append(StringTable.GetString(4557367) + Entrust_Ddescription);
            sb.Append(StringTable.GetString(4557611));
            sb.Append(StringTable.GetString(7105344));
            sb.Append(StringTable.GetString(4558251));
            sb.Append(StringTable.GetString(7105610));
            sb.Append(StringTable.GetString(7105866));
            sb.Append(Channel_Ddescription + Product_Ddescription);
            sb.Append(StringTable.GetString(4559109));
            sb.Append(string.Concat(StringTable.GetString(4559188), CGB_Ddescription, StringTable.GetString(4559297)));
            sb.Append(string.Concat(StringTable.GetString(4559424), CGB_Ddescription, StringTable.GetString(4559539)));
            sb.Append(StringTable.GetString(4559755));
            sb.Append(StringTable.GetString(4559830));
            sb.Append(StringTable.GetString(4560108));
            sb.Append(StringTable.GetString(4560145));
            sb.Append(StringTable.GetString(4560108));
            sb.Append(StringTable.GetString(4560433));
            sb.Append(StringTable.GetString(4560703));
            sb.Append(StringTable.GetString(4560720));
            sb.Append(string.Concat(StringTable.GetString(4560811), CGB_Ddescription, StringTable.GetString(4560872)));
            sb.Append(StringTable.GetString(4561024));
            sb.Append(StringTable.GetString(4561063));
            sb.Append(StringTable.GetString(4561359));
            sb.Append(StringTable.GetString(4561535));
            sb.Append(StringTable.GetString(4561725));

            // The batch has to yield at least the four tables indexed below, or the lookups fail.
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.ApplicationType), sb.ToString());

            // Each key gets the table at a fixed index, so the order of the statements in the
            // batch decides which key holds which result.
            dic.Add(StringTable.GetString(4561969), ds.Tables[IntConstants.GetInt(303960)]);
            dic.Add(StringTable.GetString(4561990), ds.Tables[IntConstants.GetInt(303964)]);
            dic.Add(StringTable.GetString(4562017), ds.Tables[IntConstants.GetInt(303968)]);
            dic.Add(StringTable.GetString(4562048), ds.Tables[IntConstants.GetInt(303972)]);
            return dic;
        }

        /// <summary>
        /// Returns the first table of a single query whose template receives an optional date-range
        /// fragment.
        /// </summary>
        public override DataTable GetStatsBoardOfBuyReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string SqlStr = "";
            string JsonStr = "";
            // Only when the customer-type value read from CustomerId is "1" is the escaped EndTime
            // and BeginTime fragment built; for any other value JsonStr stays empty and the
            // template is filled with nothing.
            if (model.LoginInfo.CustomerId.GetJsonValue("customerType", true) == "1")
            {
                string[] strArr = new string[IntConstants.GetInt(303980)];
                strArr[IntConstants.GetInt(303984)] = StringTable.GetString(4562077);
                strArr[IntConstants.GetInt(303988)] = EscapeSqlLiteral(EndTime);
                strArr[IntConstants.GetInt(303992)] = StringTable.GetString(4562124);
                strArr[IntConstants.GetInt(303996)] = EscapeSqlLiteral(BeginTime);
                strArr[IntConstants.GetInt(304000)] = StringTable.GetString(7386);
                JsonStr = string.Concat(strArr);
            }
            // The template's {0} takes the fragment, so the same query runs without the range for
            // other customer types.
            SqlStr = string.Format(StringTable.GetString(7106184), JsonStr);

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.ApplicationType), SqlStr).Tables[IntConstants.GetInt(304004)];

        }

        /// <summary>
        /// Returns a dictionary with a single value from a first query and a table from a second
        /// query, both over the escaped time range.
        /// </summary>
        public override Dictionary<string, object> GetStatsBoardOfBuyTrendReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string Type)
        {
            string sql = "";
            string TradeRate = StringTable.GetString(70850);
            string ToolTip = "";
            string GroupName = "";
            Dictionary<string, object> dic = new Dictionary<string, object>();

            // When Type equals the string-table value, one ToolTip and GroupName pair is used,
            // otherwise the other; both queries below embed the chosen pair.
            if (Type == StringTable.GetString(4564091))
            {
                ToolTip = StringTable.GetString(4564098);
                GroupName = StringTable.GetString(4564139);
            }
            else
            {
                ToolTip = StringTable.GetString(4565061);
                GroupName = StringTable.GetString(4565124);
            }

            // Both times are escaped in place before either query is built, so every later use,
            // including the second query, gets the escaped forms.
            BeginTime = EscapeSqlLiteral(BeginTime);
            EndTime = EscapeSqlLiteral(EndTime);
            string[] strArr = new string[IntConstants.GetInt(304008)];
            strArr[IntConstants.GetInt(304012)] = StringTable.GetString(7107814);
            strArr[IntConstants.GetInt(304016)] = GroupName;
            strArr[IntConstants.GetInt(304020)] = StringTable.GetString(4565652);
            strArr[IntConstants.GetInt(304024)] = ToolTip;
            strArr[IntConstants.GetInt(304028)] = StringTable.GetString(4565854);
            strArr[IntConstants.GetInt(304032)] = BeginTime;
            strArr[IntConstants.GetInt(304036)] = StringTable.GetString(4565895);
            strArr[IntConstants.GetInt(304040)] = EndTime;
            strArr[IntConstants.GetInt(304044)] = StringTable.GetString(1928);
            sql = string.Concat(strArr);
            // The first query's first table supplies the value; TradeRate keeps its string-table
            // default when that table has no rows.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.ApplicationType), sql).Tables[IntConstants.GetInt(304048)];
            if (dt.Rows.Count > IntConstants.GetInt(304052))
            {
                // Only the first column of the first row is read, as text.
                TradeRate = dt.Rows[IntConstants.GetInt(304056)][IntConstants.GetInt(304060)].ToString();
            }
            // This branch tests model.Type, not the Type parameter, so the template choice can
            // differ from the ToolTip and GroupName choice above.
            if (model.Type.Equals(StringTable.GetString(4565938)))
            {
                string sqlFormat = StringTable.GetString(7108000);
                object[] sqlArgs = new object[IntConstants.GetInt(304064)];
                sqlArgs[IntConstants.GetInt(304068)] = BeginTime;
                sqlArgs[IntConstants.GetInt(304072)] = EndTime;
                sqlArgs[IntConstants.GetInt(304076)] = GroupName;
                sqlArgs[IntConstants.GetInt(304080)] = ToolTip;
                sql = string.Format(sqlFormat, sqlArgs);
            }
            else
            {
                // This template receives only BeginTime, so EndTime has no effect on the second
                // query here.
                sql = string.Format(StringTable.GetString(7109572), BeginTime, GroupName, ToolTip);
            }
            // The second query's first table is returned alongside TradeRate.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.ApplicationType), sql).Tables[IntConstants.GetInt(304084)];

            dic.Add(StringTable.GetString(4200007), TradeRate);
            dic.Add(StringTable.GetString(4569375), dt);
            return dic;
        }
    }
}
