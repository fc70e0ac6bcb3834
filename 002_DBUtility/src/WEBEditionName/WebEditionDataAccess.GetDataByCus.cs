/*
 * Looks up rows in a named database and checks whether a matching bill exists. The lookups add a
 * caller-supplied WHERE fragment to a fixed SELECT and return the first result table. IntoHttpBill
 * builds its own filter from escaped arguments and reports only whether any row matched. Each
 * method gets its connection from SQLHelper.ConnectionStringLocalTransaction(DbName) and runs one
 * query through SQLHelper.Query, so DbName alone picks the target database; nothing is kept
 * between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {

        /// <summary>
        /// 获取档期客户资料
        /// </summary>
        /// <param name="contion"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override DataTable GetDataByCus(string contion, string DbName)
        {
            // The "where 1=1" lets contion be appended unchanged, so it must be empty or start
            // with a connector such as " and ..."; TOP 1 returns at most one row, and with no
            // ORDER BY SQL Server does not fix which one.
            string sql = "SELECT TOP 1 * FROM data_basicset where 1=1 ";
            sql = sql + contion;

            // Only the first table of the returned result set is passed back to the caller.
            DataTable dt = SQLHelper.Query(SQLHelper.ConnectionStringLocalTransaction(DbName), sql).Tables[0];


            return dt;
        }

        /// <summary>
        /// 获取摄影师资料
        /// </summary>
        /// <param name="contion"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override DataTable GetDataByEmp(string contion, string DbName)
        {
            // Same pattern as GetDataByCus, reading one row from data_employees.
            string sql = "SELECT TOP 1 * FROM data_employees where 1=1 ";
            sql = sql + contion;

            DataTable dt = SQLHelper.Query(SQLHelper.ConnectionStringLocalTransaction(DbName), sql).Tables[0];


            return dt;
        }

        public override DataTable GetDataByImgType(string contion, string DbName)
        {
            // Same pattern again, reading one row from data_expimgtypetemplate.
            string sql = "SELECT TOP 1 * FROM data_expimgtypetemplate where 1=1 ";
            sql = sql + contion;

            DataTable dt = SQLHelper.Query(SQLHelper.ConnectionStringLocalTransaction(DbName), sql).Tables[0];


            return dt;
        }

        public override DataTable GetDataByDate(string contion, string DbName)
        {
            string sql = "SELECT TOP 1 * FROM sales_timeplanemp where 1=1 ";
            // ORDER BY Src is added after contion, so contion cannot carry its own ORDER BY; with
            // TOP 1 the row with the lowest Src is chosen.
            sql = sql + contion + " ORDER BY Src";
            DataTable dt = SQLHelper.Query(SQLHelper.ConnectionStringLocalTransaction(DbName), sql).Tables[0];


            return dt;
        }

        public override DataTable GetImgType(string DbName)
        {
            // Unlike GetDataByImgType, this takes no condition and returns every row of the table.
            string sql = "select * from data_expimgtypetemplate";

            DataTable dt = SQLHelper.Query(SQLHelper.ConnectionStringLocalTransaction(DbName), sql).Tables[0];


            return dt;
        }


        /// <summary>
        /// 回传账单请求
        /// </summary>
        /// <param name="staDate">回传账单的开始时间: 2016-10-01 00:00:00</param>
        /// <param name="endDate">回传账单的结束时间: 2016-10-02 00:00:00</param>
        /// <param name="btypeid">回传账单的写真馆编号</param>
        /// <param name="billNid">回传账单的编号</param>
        /// <param name="DBName">数据库名称</param>
        /// <param name="TypeUseruuID">相册类型编号</param>
        /// <returns></returns>
        public override bool IntoHttpBill(string staDate, string endDate, string btypeid, string billNid, string DBName, string TypeUseruuID)
        {
            // btypeName collects optional filters, and an empty argument skips its filter; e.g.
            // only btypeid "B1" gives " and a.branchid = 'B1'". The same text goes into both
            // subqueries.
            string btypeName = "";
            if (staDate != "")
            {
                btypeName = btypeName + " and a.opertime >= '" + EscapeSql(staDate) + "'";
            }
            if (endDate != "")
            {
                btypeName = btypeName + " and a.opertime <= '" + EscapeSql(endDate) + "'";
            }
            if (btypeid != "")
            {
                btypeName = btypeName + " and a.branchid = '" + EscapeSql(btypeid) + "'";
            }

            // y1 joins each contract to its sales_hire rows of one butcherytype and their
            // sales_perform rows, and y2 does the same with the other type and sales_makeup. The
            // two are matched on NID, and the CASE gives one photographers value when both sides
            // agree, else "A,B" for A and B.
            string sql = "select (CASE when y1.photographers=y2.photographers THEN y1.photographers ELSE y1.photographers + ',' + y2.photographers END),y1.* FROM( SELECT D.branchName + '档期' AS uuidName,D.uuid AS uuidBill,b.originalsimages as Photo,A.uuid AS NID,A.TotalMoney AS SumMoney,a.opertime,hy.photographers AS photographers,a.cusname,DD.Uuid AS typeUuid FROM data_contractsout a LEFT JOIN data_branch d ON a.branchid = d.uuid AND d.isDeleted = 0 LEFT JOIN data_albumdzqtemp e ON e.uuid = a.SmtemUUID AND e.isDeleted=0 LEFT JOIN data_albumdzqtype DD ON e.AlbumDzqTypeUuid = DD.Uuid AND DD.isDeleted=0 LEFT JOIN sales_hire hy ON hy.contractno = a.uuid AND hy.butcherytype = '拍摄' AND hy.isDeleted=0 LEFT JOIN sales_perform b ON hy.uuid = b.hireuuid AND b.isDeleted=0 WHERE a.custuse = '@CustUse@' AND a.isDeleted=0 " + btypeName + " ) y1 LEFT JOIN ( SELECT D.branchName + '档期' AS uuidName,D.uuid AS uuidBill,b.originalsimages as Photo,A.uuid AS NID,A.TotalMoney AS SumMoney,a.opertime,hy.photographers AS photographers,a.cusname,DD.Uuid AS typeUuid FROM data_contractsout a LEFT JOIN data_branch d ON a.branchid = d.uuid AND d.isDeleted=0 LEFT JOIN data_albumdzqtemp e ON e.uuid = a.SmtemUUID AND e.isDeleted=0 LEFT JOIN data_albumdzqtype DD ON e.AlbumDzqTypeUuid = DD.Uuid AND DD.isDeleted = 0 LEFT JOIN sales_hire hy ON hy.contractno = a.uuid AND hy.butcherytype = '补拍' AND hy.isDeleted=0 LEFT JOIN sales_makeup b ON hy.uuid = b.hireuuid AND b.isDeleted=0 WHERE a.custuse = '@CustUse@' AND a.isDeleted=0 " + btypeName + " ) y2 ON y1.NID = y2.NID WHERE y1.NID = '@_NID@' AND y1.typeUuid = '@_TypeUseruuID@' AND y1.opertime >= '@_STD@' AND y1.SumMoney > '0'";
            // The @...@ placeholders are filled after the text is built; the argument-based values
            // go through EscapeSql, while CustUse comes from DBSetting.
            sql = sql.Replace("@_STD@", EscapeSql(staDate));
            sql = sql.Replace("@CustUse@", DBSetting.CustUse);
            sql = sql.Replace("@_NID@", EscapeSql(billNid));
            sql = sql.Replace("@_TypeUseruuID@", EscapeSql(TypeUseruuID));

            // Only whether at least one row matched matters; the row contents are discarded.
            int flagCount = SQLHelper.Query(SQLHelper.ConnectionStringLocalTransaction(DBName), sql).Tables[0].Rows.Count > 0 ? 1 : 0;

            return flagCount > 0;
        }

    }
}
