/*
 * Builds SQL filters from customer-visit search inputs, runs the resulting queries against the
 * enterprise database named by DBName, and also looks up or builds SQL for car-load bills.
 * GetCustomerVisitData builds one WHERE suffix from customer types, area, level, status and either
 * the visitor or, when none is given, a sales-permission clause. It then formats that suffix into
 * three templates: one to get the total count, one for the export table handed back through
 * dataTable, and one for the requested page. The car-load methods choose their table by bill type.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ClassLibraryMD;
using System.Web;


namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 群拓4.0版数据库访问类
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 客管信息

        /// <summary>
        ///  获取客管信息
        /// </summary>
        /// <param name="searchData">搜索数据 非 '', 有 '内容'</param>
        /// <param name="cusData">客户类型  非 '', 有 '内容'</param>
        /// <param name="areaData">地域  非 '', 有 '内容'</param>
        /// <param name="levelData">客户级别 非 '', 有 '内容'</param>
        /// <param name="visitPersonData">拜访人 非 '', 有 '内容'</param>
        /// <param name="stateData">数据状态 非 '', 有 '内容'</param> 
        /// <param name="page">当前页  第几页</param> 
        /// <param name="pageSize">每页数据  显示几行</param> 
        /// <param name="count">总数据</param>  
        /// <param name="DBName">企业库名</param> 
        public override DataTable GetCustomerVisitData(string searchData, string cusData, string areaData, string levelData, string visitPersonData, string stateData, int page, int pageSize, ref int count, string DBName, ref DataTable dataTable, string loginid, string SysType)
        {
            // Starts empty, and each filter appends a clause beginning with " and ", so the
            // templates receive either nothing or a chain of extra conditions.
            string _where = "";
            //客户类型
            if (cusData != "")
            {
                string _cus = cusData;
                // For cusData "A,B,C" this yields " and (c.IndustryClass in ('A','B','C'))", and
                // for "A" it yields " and c.IndustryClass in ('A')". The first, middle and last
                // branches open and close the parentheses between them.
                string[] _cusArr = _cus.Split(',');
                for (int i = 0; i < _cusArr.Length; i++)
                {
                    string _cusItem = "'" + EscapeSqlText(_cusArr[i]) + "'";
                    if (_cusArr.Length == 1)
                    {
                        _where += " and c.IndustryClass in (" + _cusItem + ")";
                    }
                    else if (i == 0)
                    {
                        _where += " and (c.IndustryClass in (" + _cusItem;
                    }
                    else if (i == _cusArr.Length - 1)
                    {
                        _where += "," + _cusItem + "))";
                    }
                    else
                    {
                        _where += "," + _cusItem;
                    }
                }
            }
            //地域
            if (areaData != "")
            {
                _where += " and j.Name = '" + EscapeSqlText(areaData) + "'";
            }
            //客户级别
            if (levelData != "")
            {
                _where += " and c.CusLevelID = '" + EscapeSqlText(levelData) + "'";
            }
            //拜访人
            if (visitPersonData != "")
            {
                _where += " and j.Leader = '" + EscapeSqlText(visitPersonData) + "'";
            }
            else
            {
                //客户销售权限
                string _SaleRightSql = "";
                // SysType "3" takes the permission SQL from GetSQLByRight, and any other value
                // uses the shared customer-data helper keyed by loginid. Both are given the
                // "PersonInCharge" column.
                if (SysType == "3")
                {
                    _SaleRightSql = GetSQLByRight(DBName, "PersonInCharge");
                }
                else
                {
                    _SaleRightSql = tpCustomerVisit.tpCommonShare.GetSqlStrCustomerData(loginid, "PersonInCharge");
                }

                // Each EmployeeName returned becomes a CHARINDEX test that matches customers whose
                // PersonInCharge text contains that name anywhere. The tests are joined with " or
                // ", and no " or " follows the last row.
                DataTable dr = DbHelperMs.Query(_SaleRightSql, DBName).Tables[0];
                _where += " and (";
                for (int i = 0; i < dr.Rows.Count; i++)
                {
                    if (i == dr.Rows.Count - 1)
                    {
                        _where += "CHARINDEX('" + EscapeSqlText(Convert.ToString(dr.Rows[i]["EmployeeName"])) + "',ISNULL(c.PersonInCharge,''))>0";
                    }
                    else
                    {
                        _where += "CHARINDEX('" + EscapeSqlText(Convert.ToString(dr.Rows[i]["EmployeeName"])) + "',ISNULL(c.PersonInCharge,''))>0 or ";
                    }
                }
                // With no permitted employees the group becomes "(1=0)", so no customer matches
                // instead of leaving empty parentheses that would not parse.
                if (dr.Rows.Count == 0)
                {
                    _where += "1=0";
                }
                _where += ")";
            }
            //数据状态
            if (stateData != "")
            {
                if (stateData == "1")  //1 互动中
                {
                    // Status "1" needs the last interaction (j.MaxDate) within 5 days, where null
                    // counts as 0. It also needs the next visit between today and 7 days ahead,
                    // where null counts as -1 and is excluded. Any other value besides "1" and "2"
                    // appends this same condition.
                    _where += " and (isnull(DATEDIFF(DAY,j.MaxDate,GETDATE()),0)<=5 and isnull(DATEDIFF(DAY,GETDATE(), DATEADD(DAY, 0, c.NextVisitTime)),-1)>=0)"
                              + " and (isnull(DATEDIFF(DAY,GETDATE(), DATEADD(DAY, 0, c.NextVisitTime)),-1)<=7 and isnull(DATEDIFF(DAY,GETDATE(), DATEADD(DAY, 0, c.NextVisitTime)),-1)>=0)";
                }
                else if (stateData == "2") // 2 逾期未维护
                {
                    // Status "2" needs the last interaction more than 5 days ago and a next visit
                    // date that is already past. A null next visit counts as -1 and therefore
                    // qualifies.
                    _where += " and (isnull(DATEDIFF(DAY,j.MaxDate,GETDATE()),0)>5 and isnull(DATEDIFF(DAY,GETDATE(), DATEADD(DAY, 0, c.NextVisitTime)),-1)<0)";
                }
                else // 3 即将到期
                {
                    _where += " and (isnull(DATEDIFF(DAY,j.MaxDate,GETDATE()),0)<=5 and isnull(DATEDIFF(DAY,GETDATE(), DATEADD(DAY, 0, c.NextVisitTime)),-1)>=0)"
                              + " and (isnull(DATEDIFF(DAY,GETDATE(), DATEADD(DAY, 0, c.NextVisitTime)),-1)<=7 and isnull(DATEDIFF(DAY,GETDATE(), DATEADD(DAY, 0, c.NextVisitTime)),-1)>=0)";
                }
            }

            // Escaped once here and reused in all three templates below.
            searchData = EscapeSqlText(searchData);
            string strSql = string.Format(QPSQLSERIES.QPSTR_GetCustomerVisitData, searchData, _where);
            // count is the number of rows in the full unpaged result, so the whole filtered set is
            // read just to size it.
            count = DbHelperMs.Query(strSql, DBName).Tables[0].Rows.Count;

            // Same search text and filters as the count query, used for the export result returned
            // through the ref dataTable.
            string _GetCustomerVisitDataExcel = string.Format(QPSQLSERIES.QPSTR_GetCustomerVisitDataExcel, searchData, _where);

            //客户计数 锁定、参与内容
            dataTable = DbHelperMs.Query(_GetCustomerVisitDataExcel, DBName).Tables[0];
            // The fourth argument is page + pageSize - 1, so page acts as a starting row number
            // rather than a page index. For example, page 11 and pageSize 10 pass the range
            // 11..20.
            object[] objArr = { searchData, _where, page, page + pageSize - 1 };
            string strGetSQL = string.Format(DraviDexSQLSERIES.DraviDex_GetCustomerVisitData, objArr);

            return DbHelperMs.Query(strGetSQL, DBName).Tables[0];
        }


        #endregion


        #region Common

        /// <summary>
        /// 查询运单数据
        /// </summary>
        /// <param name="carLoadBillID"></param>
        public override System.Data.DataTable GetBelratorCarLoadSourceBillBody(string carLoadBillID, string DBName)
        {
            string sqlStr = "";
            // The escaped bill ID is placed into the source-bill body template, and the first
            // result table is returned.
            sqlStr = string.Format(QPSQLSERIES.QPSTR_GetCarLoadSourceBillBody, EscapeSqlText(carLoadBillID));

            DataTable o = DbHelperMs.Query(sqlStr, DBName).Tables[0];

            return o;
        }

        /// <summary>
        /// 查询GetCarLoadBillInfoExcel
        /// </summary>
        /// <param name="carloadbillid"></param>
        public override DataTable GetCarLoadBillInfoExcel(string carloadbillid, string DBName)
        {
            string _GetCarLoadBillInfoExcel = string.Format(QPSQLSERIES.QPSTR_GetCarLoadBillInfoExcel, EscapeSqlText(carloadbillid));
            return DbHelperMs.Query(_GetCarLoadBillInfoExcel, DBName).Tables[0];
        }

        /// <summary>
        /// 这个方法是用于插入运单明细
        /// </summary>
        public override string InsertIntoCLSBS(string billType, string accountBill, string billID, string guid, int priority, int rowNum, string volume, string weight)
        {
            // Only returns the SQL text and does not execute it, so running it is left to the
            // caller.
            string sqlStr = "";

            string _tableHead = "";
            // Bill types "3" and "9" map to T_CarLoadBill. Every other value, including an empty
            // string, maps to T_BelratorCarLoadBill.
            if (billType == "3" || billType == "9")
            {
                _tableHead = "T_CarLoadBill";
            }
            else
            {
                _tableHead = "T_BelratorCarLoadBill";
            }

            string _iSql = DraviDexSQLSERIES.DraviDex_InsertIntoCLSBS;

            // The array order fixes placeholders {0} to {8} in the template, with the table name
            // as {0}.
            object[] obj = { _tableHead, billType, accountBill, billID, guid, priority, rowNum, volume, weight };
            sqlStr = string.Format(_iSql, obj);
            return sqlStr;
        }

        /// <param name="DBName">企业名称</param>
        public override System.Data.DataTable GetCarLoadLode(string billType, string billID, string DBName)
        {
            string _tableHead = "";
            if (billType == "3" || billType == "9")
            {
                _tableHead = "T_CarLoadBill";
            }
            else
            {
                _tableHead = "T_BelratorCarLoadBill";
            }

            // Same bill-type-to-table rule as InsertIntoCLSBS, with the escaped billID as the
            // second placeholder.
            string sqlStr = string.Format(DraviDexSQLSERIES.DraviDex_GetCarLoadLode, _tableHead, EscapeSqlText(billID));

            DataTable o = DbHelperMs.Query(sqlStr, DBName).Tables[0];

            return o;
        }

        /// <summary>
        /// 根据BillId查询单据类型ID ,BillTypeID
        /// </summary>
        /// <param name="BillId">BillID</param>
        /// <param name="BillTypeID">BillTypeID</param>
        /// <param name="DBName">企业名称</param>
        public override System.Data.DataTable GetBelratorCarLoadBillTypeID(string BillID, string BillType, ref string BillTypeID, string DBName)
        {
            string _headID = "";
            string _headTable = "";

            // The ref BillTypeID is set to "1005" or "1004" before any query runs, so the caller
            // receives it even when BillID is blank.
            if (BillType == "3" || BillType == "9")
            {
                _headID = "intHeadId";
                _headTable = "T_CarLoadBill";
                BillTypeID = "1005";//运输单
            }
            else
            {
                _headID = "BelratorCarLoadHeadID";
                _headTable = "T_BelratorCarLoadBill";
                BillTypeID = "1004";//毛绒运输单
            }

            if (!string.IsNullOrWhiteSpace(BillID))
            {
                // For type "3" and ID X this builds "select BillTypeID=1005 ,BillID=intHeadId from
                // T_CarLoadBill where intHeadId='X'". The type ID is unquoted, so it is a numeric
                // literal.
                string[] arr = { "select BillTypeID=", BillTypeID, " ,BillID=", _headID, " from ", _headTable, " where ", _headID, "='", EscapeSqlText(BillID), "'" };
                string strsql = string.Concat(arr);

                return DbHelperMs.Query(strsql, DBName).Tables[0];
            }
            // A null, empty or whitespace BillID returns an empty DataTable with no columns and
            // does not touch the database.
            return new DataTable();
        }

        #endregion
    }
}
