/*
 * Builds paged dispatch-rate queries from the query object and runs them against the database
 * named by DBName. Three SQL fragments are built from Driver, Pasteurize and Owner. They go with
 * paging values into a format template read from the string lookups. The first result table is
 * returned, and the total count is written back through the ref parameter.
 */
using static Model.Web_Query;
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {

        /// <summary>
        /// 获取装车明细(ok)已经有分页
        /// </summary>
        /// <param name="db">查询条件</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public override DataTable GetDispatchRate(int start, int length, ref int count, Query_DispathBillSet db, string DBName)
        {
            // These fragments stay empty unless the branches below fill them, and they become
            // format arguments 0, 1 and 2.
            string DateStr = "";
            string ProductStr = "";
            string CarStr = "";

            // Fragments are built only when both Driver and Pasteurize are non-empty, and both
            // values are inserted as given.
            if (!string.IsNullOrEmpty(db.Driver) && !string.IsNullOrEmpty(db.Pasteurize))
            {
                string[] strArray8 = new string[6];
                strArray8[0] = DateStr;
                strArray8[1] = "select distinct WorkShop,CarType from BUS_LoadCarDetails where ";
                strArray8[2] = db.Driver;
                strArray8[3] = " ";
                strArray8[4] = db.Pasteurize;
                strArray8[5] = "select distinct WorkShop,CarType from BUS_InPoundSet  where ";
                // Each array starts with the fragment's current value, which is empty here, so
                // Concat just joins the pieces in order.
                DateStr = string.Concat(strArray8);
                string[] strArray9 = new string[10];
                strArray9[0] = ProductStr;
                strArray9[1] = "select distinct ProductID,CarType from BUS_LoadCarDetails where Product rId,ProductNo,ProductName from BAS_Product  ";
                strArray9[2] = db.Driver;
                strArray9[3] = " ";
                strArray9[4] = db.Pasteurize;
                strArray9[5] = "select distinct ProductID,CarType from BUS_InPoundSet where  ";
                strArray9[6] = db.Driver;
                strArray9[7] = " and ArriveDate>='";
                strArray9[8] = db.Pasteurize;
                strArray9[9] = "'";
                ProductStr = string.Concat(strArray9);
                string[] strArray11 = new string[6];
                strArray11[0] = CarStr;
                strArray11[1] = "select distinct CarNo from BUS_LoadCarDetails where 1=1  ";
                strArray11[2] = db.Driver;
                strArray11[3] = " and ArriveDate>='";
                strArray11[4] = db.Pasteurize;
                strArray11[5] = "select distinct CarNo from BUS_InPoundSet where 1=1 and StatusFlag=2 and ArriveDate>='";
                CarStr = string.Concat(strArray11);
            }

            // Owner is escaped and added to DateStr and ProductStr only, so CarStr is unchanged.
            // Without Driver and Pasteurize, those two fragments hold only this clause.
            if (!string.IsNullOrEmpty(db.Owner))
            {
                DateStr = string.Concat(DateStr, Lookups.LiteralStrings.GetString(152065), EscapeSqlLiteral(db.Owner), Lookups.LiteralStrings.GetString(90400));
                ProductStr = string.Concat(ProductStr, Lookups.LiteralStrings.GetString(152065), EscapeSqlLiteral(db.Owner), Lookups.LiteralStrings.GetString(90400));
            }

            object[] x3 = new object[5];
            x3[0] = DateStr;
            x3[1] = ProductStr;
            x3[2] = CarStr;
            // This is the row offset from a 1-based page: start 3 with length 20 skips 40 rows,
            // and start 1 skips none.
            x3[3] = (start - 1) * length;
            x3[4] = length;
            string sqlText = string.Format(Lookups.LiteralStrings.GetString(1379212), x3);

            DataSet sets = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlText);

            // The count comes from the second result table's first cell, and table 0 holds the
            // page rows.
            count = Convert.ToInt32(sets.Tables[1].Rows[0][0]);
            DataTable table = sets.Tables[0];
            return table;
        }

    }
}
