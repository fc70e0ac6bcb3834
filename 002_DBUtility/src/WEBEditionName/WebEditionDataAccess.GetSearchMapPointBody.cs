/*
 * Builds Oracle SQL for the vehicle transport statistics query and runs paged print queries for
 * car-load bills against the database chosen by DBName. GetSearchMapPointBody only assembles text:
 * it grows the caller's strWhere by reference and returns a statement that puts strWhere after its
 * fixed join conditions. The two print methods count rows only when page is 0, then fetch one row
 * range using format strings from WriteSysLogSQLNEW. The detail variant nests each master row's
 * detail rows inside it. GetAllGraspFieldByBillType maps a bill type to its table and lists that
 * table's query fields.
 */
using static Model.Web_Query;
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 车辆运输统计

        /// <summary>
        /// 获取车辆运输统计SQL
        /// </summary>
        /// <param name="clbs">查询条件类</param>
        /// <param name="DispatchBillType">单据类型</param>
        /// <param name="strWhere">条件</param>
        /// <param name="strWhere2">经销类型</param>
        /// <returns></returns>
        public string GetSearchMapPointBody(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref string strWhere, ref string strWhere2, string DBName)
        {
            string labelExec = "";
            string tableNameExec = "";
            string timeWhereExec = "";
            string Sql = "";
            // Only the row count of this table is read: any row at all switches on the extra
            // printtime window added below.
            DataTable pb = DBCallCommon.ExeSqlForCloudAndReDT(DbHelperSQL.GetConnectionString(DBName), "select * from tba_carloadbillparam").Tables[0];

            // Both dispatch-bill types read tbb_dispatchbill and filter on dispatchtime, differing
            // only in feemethodidflag (1 or 2). Any other DispatchBillType value falls to the task
            // table, filtered on printtime and states 3 to 7.
            if (DispatchBillType.Equals("货运调度单"))
            {
                timeWhereExec = "b.dispatchtime";
                tableNameExec = "tbb_dispatchbill";
                labelExec = "c.dispatchbillid";
                strWhere = string.Concat(strWhere, " And  b.feemethodidflag=1");
            }
            else if (DispatchBillType.Equals("集团调度单"))
            {
                timeWhereExec = "b.dispatchtime";
                tableNameExec = "tbb_dispatchbill";
                labelExec = "c.dispatchbillid";
                strWhere = string.Concat(strWhere, " And  b.feemethodidflag=2");
            }
            else
            {
                timeWhereExec = "b.printtime";
                tableNameExec = "tbb_dispatchbilltask";
                labelExec = "c.task_dispatchbillid";
                strWhere = string.Concat(strWhere, " And b.state in (3,4,5,6,7) ");
                if (pb.Rows.Count > 0)
                {
                    // The window runs from the 1st of the month two months before sysdate to the
                    // 1st of the previous month. With sysdate in May, that is 1 March 00:00 to 1
                    // April 00:00.
                    strWhere = string.Concat(strWhere, " and (TO_DATE(printtime,'yyyy-MM-dd HH24:mi:ss') between TO_DATE(TO_CHAR(add_months(sysdate,-2),'yyyy-mm')||'-01 00:00:00','yyyy-MM-dd HH24:mi:ss') and TO_DATE(TO_CHAR(add_months(sysdate,-1),'yyyy-mm')||'-01 00:00:00','yyyy-MM-dd HH24:mi:ss'))");
                }
            }
            // StartTime and EndTime are split on '-' into year and month parts, so "2023-05"
            // becomes ["2023","05"]. An empty value gets a two-slot array, which the defaults
            // below fill.
            string[] startTime = string.IsNullOrEmpty(clbs.StartTime) ? new string[2] : clbs.StartTime.Split('-');
            string[] endTime = string.IsNullOrEmpty(clbs.EndTime) ? new string[2] : clbs.EndTime.Split('-');
            // A missing start becomes 1900-01 and a missing end becomes 9999-12, so the fragments
            // below always have a year part to insert.
            if (string.IsNullOrEmpty(startTime[0]))
            {
                startTime[0] = "1900";
                startTime[1] = "01";
            }
            if (string.IsNullOrEmpty(endTime[0]))
            {
                endTime[0] = "9999";
                endTime[1] = "12";
            }
            // Modes 1 and 2 add the checked-driver and non-null cartype conditions, plus a
            // membership test of a.gpscode against tbb_gps.
            if (clbs.IsHasWayBillOrDevice == 1 || clbs.IsHasWayBillOrDevice == 2)
            {
                string[] myTempStr = new string[5];
                myTempStr[0] = strWhere;
                myTempStr[1] = "d.ischecked=1 and a.cartype is not null ";
                myTempStr[2] = clbs.GPSDevice;
                myTempStr[3] = " and a.gpscode in (select gpscode from tbb_gps ";
                myTempStr[4] = ")";
                strWhere = string.Concat(myTempStr);
            }
            // For the six station-related Customer values, startTime[0] and endTime[0] (the year
            // parts) go into the start_city and dest_city LIKE patterns.
            if (clbs.Customer == "发站" || clbs.Customer == "发站开票区域" || clbs.Customer == "发站工序" || clbs.Customer == "到站" || clbs.Customer == "到站开票区域" || clbs.Customer == "到站工序")
            {
                string[] item = new string[] { strWhere, "d.commercialname=", clbs.GPSDevice, " and d.start_city like '%", EscapeSqlLiteral(startTime[0]), "' and d.dest_city like '%", EscapeSqlLiteral(endTime[0]), "'" };
                strWhere = string.Concat(item);
            }
            else if ((clbs.Customer == "驻扎城市" || clbs.Customer == "驻扎城市开票区域" || clbs.Customer == "驻扎城市工序") && clbs.IsHasWayBillOrDevice == 1)
            {
                string[] strArrays = new string[] { strWhere, " and (d.start_city=", clbs.GPSDevice, " or d.dest_city=", clbs.GPSDevice, ")" };
                strWhere = string.Concat(strArrays);
            }
            else if ((clbs.Customer == "驻扎城市" || clbs.Customer == "驻扎城市开票区域" || clbs.Customer == "驻扎城市工序") && clbs.IsHasWayBillOrDevice == 2)
            {
                string[] strArrays1 = new string[] { strWhere, " and 1=1 and (d.start_city=", clbs.GPSDevice, " or d.dest_city=", clbs.GPSDevice, ")" };
                strWhere = string.Concat(strArrays1);
            }
            if (clbs.StationProject != null)
            {
                string[] item1 = new string[] { strWhere, Convert.ToString(clbs.StationProject), " and ", Convert.ToString(clbs.StationProject), " in ", Convert.ToString(clbs.StationProject), " ", Convert.ToString(clbs.StationProject) };
                strWhere = string.Concat(item1);
            }
            if (!string.IsNullOrEmpty(clbs.CarBrand))
            {
                // Single quotes in CarBrand are doubled so the value stays inside the LIKE
                // literal.
                strWhere = string.Concat(strWhere, " and a.cartype like '%", Convert.ToString(clbs.CarBrand).Replace("'", "''"), "%'");
            }
            // The month-range filter applies only in modes 0 and 2. Mode 1 relies on the
            // conditions added above instead.
            if (clbs.IsHasWayBillOrDevice == 0 || clbs.IsHasWayBillOrDevice == 2)
            {
                // int.Parse throws if CarDispatchBillMode is null or not numeric. Values other
                // than 0 and 1 add no date filter.
                if (int.Parse(clbs.CarDispatchBillMode) == 0)
                {
                    // The range compares 'yyyy-mm' strings. Because both sides are zero-padded,
                    // text order matches date order: '2023-05' >= '2023-01' holds as text.
                    object[] carDispatchBillMode = new object[] { strWhere, " and to_char(", timeWhereExec, ",'yyyy-mm') >= '", EscapeSqlLiteral(clbs.StartTime), "' and to_char(", timeWhereExec, ",'yyyy-mm') <= '", EscapeSqlLiteral(clbs.EndTime), "'" };
                    strWhere = string.Concat(carDispatchBillMode);
                    if (pb.Rows.Count > 0)
                    {
                        strWhere = string.Concat(strWhere, " and (TO_DATE(printtime,'yyyy-MM-dd HH24:mi:ss') between TO_DATE(TO_CHAR(add_months(sysdate,-2),'yyyy-mm')||'-01 00:00:00','yyyy-MM-dd HH24:mi:ss') and TO_DATE(TO_CHAR(add_months(sysdate,-1),'yyyy-mm')||'-01 00:00:00','yyyy-MM-dd HH24:mi:ss'))");
                    }
                }
                else if (int.Parse(clbs.CarDispatchBillMode) == 1)
                {
                    object[] objArray = new object[] { strWhere, " and to_char(a.createtime,'yyyy-mm') >= '", EscapeSqlLiteral(clbs.StartTime), "' and to_char(a.createtime,'yyyy-mm') <= '", EscapeSqlLiteral(clbs.EndTime), "'" };
                    strWhere = string.Concat(objArray);
                }
            }
            // strWhere2 is spliced into the select list between a.* and FROM. strWhere comes last,
            // after the fixed joins and the gpscode test. A null GPSDevice concatenates as empty,
            // which gives a.gpscode =''.
            Sql = string.Concat(new string[] { "select ", labelExec, ",", tableNameExec, ".gpsmileage,a.*  ", strWhere2, " from (select tbb_gps.gpscode as gpscode,COUNT(*) AS 车辆配载总数,avg(fact_carrycount) as 平均配载台数，fact_carrycount as 实载台数,tbb_startstation.startstation as 发站,tbb_gps.roadtype as 车辆类型,tbb_startstation.startstationidflag as 发站工序,tbb_deststation.destname as 到站,tbb_deststation.destnameidflag as 到站工序,tbb_carparam.startstationinvoiceareaidflag as 发站开票区域,tbb_carparam.destinvoiceareaidflag as 到站开票区域 from tbd_carloadbtypedetail,tbb_gps,tbb_startstation,tbb_deststation,tbb_carparam where tbd_carloadbtypedetail.gpscode=tbb_gps.gpscode and tbd_carloadbtypedetail.faild=tbb_startstation.startstationid and tbd_carloadbtypedetail.tbb_inteid=tbb_deststation.destid and tbb_gps.gpscode=tbb_carparam.gpscode group by tbb_gps.gpscode,tbb_gps.roadtype,tbb_startstation.startstation,tbb_startstation.startstationidflag,tbb_deststation.destname,tbb_deststation.destnameidflag,tbb_carparam.startstationinvoiceareaidflag,tbb_carparam.destinvoiceareaidflag,fact_carrycount) a,", tableNameExec, ",tbb_dispatchbill b,tbb_gps c,tbb_driver d where ", labelExec, " = b.dispatchbillid  and b.ischecked=1  and b.dispatchbillid = c.dispatchbillid and c.driver1id = d.id and a.gpscode ='", clbs.GPSDevice == null ? null : clbs.GPSDevice.Replace("'", "''"), "'", strWhere
             });
            return Sql;
        }

        /// <summary>
        /// 车辆配载详细信息,主表部分
        /// </summary>
        /// <param name="type">公式类型</param>
        /// <param name="carLoadBillID">打印的配载单ID</param>
        /// <param name="page">打印的页数</param>
        /// <param name="pageSize">每页数据量</param>
        /// <param name="total">数据量</param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillBodyPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
        {
            string strExec;

            //计算总记录数
            if (page == 0)
            {
                // The count runs only for the first page. For later pages, total keeps whatever
                // value the caller passed in.
                string sql = string.Format(WriteSysLogSQLNEW.GetBelratorCarLoadBillBodyPrintCount, carLoadBillID);
                object tempCount = DBCallCommon.ExeSqlForCloudAndReDTCount(DbHelperSQL.GetConnectionString(DBName), sql);
                total = int.Parse(tempCount.ToString());
            }

            //查询指定页数的记录
            strExec = string.Format(WriteSysLogSQLNEW.GetBelratorCarLoadBillBodyPrint, carLoadBillID, page * pageSize + 1, page * pageSize + pageSize);

            DataSet myExecDs = DBCallCommon.ExeSqlForCloudAndReDT(DbHelperSQL.GetConnectionString(DBName), strExec);
            DataTable myExecDt = myExecDs.Tables[0];
            return myExecDt;
        }

        /// <summary>
        /// 车辆配载详细信息,细表部分
        /// </summary>
        /// <param name="type">公式类型</param>
        /// <param name="carLoadBillID">打印的配载单ID</param>
        /// <param name="page">打印的页数</param>
        /// <param name="pageSize">每页数据量</param>
        /// <param name="total">数据量</param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillBodyDetailPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
        {
            string strExec;
            //计算总记录数
            if (page == 0)
            {
                // As in the master query, total is set only when page is 0.
                string sql = string.Format(WriteSysLogSQLNEW.GetBelratorCarLoadBillBodyDetailPrintCount, carLoadBillID);
                object tempCount = DBCallCommon.ExeSqlForCloudAndReDTCount(DbHelperSQL.GetConnectionString(DBName), sql);
                total = int.Parse(tempCount.ToString());
            }

            //查询指定页数的记录
            strExec = string.Format(WriteSysLogSQLNEW.GetBelratorCarLoadBillBodyDetailPrint, carLoadBillID, page * pageSize + 1, page * pageSize + pageSize);

            // Both statements run as one command, so the result holds two tables: Tables[0] is the
            // paged master rows and Tables[1] is the detail rows for the same range.
            strExec = string.Concat(strExec, string.Format(WriteSysLogSQLNEW.GetBelratorCarLoadBillBodyDetailPrintSelectDetail, carLoadBillID, page * pageSize + 1, page * pageSize + pageSize));

            DataSet myExecDs = DBCallCommon.ExeSqlForCloudAndReDT(DbHelperSQL.GetConnectionString(DBName), strExec);
            DataTable myExecDt = myExecDs.Tables[0];
            DataTable myExecDtCopy = myExecDs.Tables[1];
            // The column stores a whole DataTable per row. It is added only once, so a table that
            // already has the column is reused.
            if (!myExecDt.Columns.Contains(FormulaConstant.numbergl))
            {
                myExecDt.Columns.Add(FormulaConstant.numbergl, typeof(DataTable));
            }

            //把明细数据按主表行组成子表,放入主表
            foreach (DataRow drCopy in myExecDt.Rows)
            {
                drCopy[FormulaConstant.numbergl] = DBNull.Value;
                // Detail rows are matched to a master row when CommonCore.GetCellValueOfDataRow
                // gives equal values for both rows. If a master row matches no detail row,
                // CopyToDataTable throws InvalidOperationException.
                DataTable dt1 = (from row in myExecDtCopy.AsEnumerable()
                                 where (UC.CommonCore.GetCellValueOfDataRow(row)).Equals(UC.CommonCore.GetCellValueOfDataRow(drCopy))
                                 select row).CopyToDataTable();
                drCopy[FormulaConstant.numbergl] = dt1;
            }

            return myExecDt;
        }


        /// <summary>
        /// 获取对应单据类型下的查询字段
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public override DataTable GetAllGraspFieldByBillType(string type, string DBName)
        {
            // The type is resolved to its real table name first. The format then receives both the
            // table name and the original type.
            string billtype = GetRealTableName(type, DBName);
            string strSQL = "";
            strSQL = string.Format(WriteSQLBill.SELECT_PRINTGRASPFIELD, billtype, type);
            return DBCallCommon.ExeSqlForCloudAndReDT(DbHelperSQL.GetConnectionString(DBName), strSQL).Tables[0];
        }
        #endregion
    }
}
