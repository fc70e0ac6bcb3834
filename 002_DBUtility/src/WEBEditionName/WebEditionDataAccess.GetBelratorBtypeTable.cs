/*
 * Runs paged report queries and two lookups against the SQL Server database that DBName selects
 * through DBHelperSqlHelper.getDbHelper. Both report methods follow the same path: they build an
 * optional date fragment, then run one query whose grouped row count is written to the ref count,
 * then a second query that returns one page. That page query takes the top PageSize groups whose
 * key is not among the first offset keys. The two lookups turn a comma-separated id list into an
 * OR chain of numbered parameters and return the first result table.
 */
using Model;
using static Model.Web_Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override DataTable GetBelratorBtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            string whereCmd = "";
            //用来作为查询参数，防注
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@timeZone", model.timeZone);
            // A null starttime becomes an empty string here, so the parameter always has a value
            // even when the date fragment is later dropped.
            var starttime = string.IsNullOrEmpty(model.starttime) ? "" : model.starttime;
            parameters[1] = new SqlParameter("@starttime", starttime);
            parameters[2] = new SqlParameter("@endtime", starttime);
            parameters[3] = new SqlParameter("@type", model.type == null ? null : model.type);
            // BETWEEN is inclusive, so a start of day D matches report times from D up to midnight
            // at the end of D.
            whereCmd = whereCmd + " and report.[time] BETWEEN @starttime and dateadd(dd,1,@endtime)";
            // With no starttime the date fragment is cleared, and the date parameters are still
            // sent but unused.
            if (string.IsNullOrEmpty(model.starttime))
            {
                whereCmd = "";
            }
            // Only type 1 adds a filter; any other value, or null, leaves dishes of every type in.
            if (model.type == 1)
            {
                whereCmd = whereCmd + " and Dishes.type=2";
            }

            // With PageIndex 3 and PageSize 20 the offset is 40; on page 1 it is 0, so the inner
            // "top 0" excludes nothing.
            int offset = (model.PageIndex - 1) * model.PageSize;
            // The count is the number of distinct FType groups, not report rows.
            count = DBUtility.DBHelperSqlHelper.getDbHelper(DBName).Query(@"SELECT Dishes.FType FROM [DishesReserveReport] AS report LEFT JOIN [Dishes] AS Dishes 
                                                    ON report.DishesID=Dishes.id WHERE(report.Enable = 1 and report.Stops = 0 and Dishes.ID IS NOT NULL) " + whereCmd + " GROUP BY Dishes.FType", parameters).Tables[0].Rows.Count;

            DbHelperSQL db = DBUtility.DBHelperSqlHelper.getDbHelper(DBName);
            string[] cmd = new string[9];
            cmd[0] = "select top ";
            cmd[1] = model.PageSize.ToString();
            cmd[2] = " * from (SELECT Dishes.FType,SUM(report.Money) AS Money,SUM(report.Count) AS Count FROM [DishesReserveReport] AS report LEFT JOIN [Dishes] AS Dishes ON report.DishesID=Dishes.id WHERE(report.Enable = 1 and report.Stops = 0 and Dishes.ID IS NOT NULL) ";
            cmd[3] = whereCmd;
            // The excluded keys come from the same filters as the outer query, so both see the
            // same set of groups.
            cmd[4] = " GROUP BY Dishes.FType) as t1 where t1.FType not in (select top ";
            cmd[5] = offset.ToString();
            cmd[6] = " Dishes.FType FROM [DishesReserveReport] AS report LEFT JOIN [Dishes] AS Dishes ON report.DishesID=Dishes.id WHERE(report.Enable = 1 and report.Stops = 0 and Dishes.ID IS NOT NULL) ";
            cmd[7] = whereCmd;
            // Paging depends on the inner and outer queries both ordering by FType, so the skipped
            // keys are exactly the first offset groups.
            cmd[8] = " GROUP BY Dishes.FType order by Dishes.FType) order by t1.FType";
            return db.Query(string.Concat(cmd), parameters).Tables[0];
        }

        /// <summary>
        /// Follows the same pattern as the dish report, but groups reservation rows by employee
        /// type and keeps only employees whose IsDelete is 'N'.
        /// </summary>
        public override DataTable GetBelratorPtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            string whereCmd = "";
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@timeZone", model.timeZone);
            var starttime = string.IsNullOrEmpty(model.starttime) ? "" : model.starttime;
            parameters[1] = new SqlParameter("@starttime", starttime);
            parameters[2] = new SqlParameter("@endtime", starttime);
            whereCmd = whereCmd + " and report.time between @starttime and dateadd(dd,1,@endtime)";
            if (string.IsNullOrEmpty(model.starttime))
            {
                whereCmd = "";
            }
            int offset = (model.PageIndex - 1) * model.PageSize;
            count = DBUtility.DBHelperSqlHelper.getDbHelper(DBName).Query(@"select report.FEmpTypeID from [EmpReservationReport] as report 
                                                    left  join [EmployeeInfo] as Dishes on report.FEmpTypeID=Dishes.ptype WHERE( report.Enable= 1 and report.Stops= 0 and Dishes.IsDelete= 'N'
                                                    and Dishes.ID is not null) " + whereCmd + " group by report.FEmpTypeID", parameters).Tables[0].Rows.Count;

            DbHelperSQL db = DBUtility.DBHelperSqlHelper.getDbHelper(DBName);
            string[] cmd = new string[9];
            cmd[0] = "select top ";
            cmd[1] = model.PageSize.ToString();
            // Num is the number of joined report rows for each employee type.
            cmd[2] = " * from (select Dishes.ptype,COUNT(*) AS Num from [EmpReservationReport] as report left join [EmployeeInfo] as Dishes on report.FEmpTypeID=Dishes.ptype WHERE( report.Enable= 1 and report.Stops= 0 and Dishes.IsDelete= 'N' and Dishes.ID is not null) ";
            cmd[3] = whereCmd;
            cmd[4] = " group by report.FEmpTypeID,Dishes.ptype) as t1 where t1.ptype not in (select top ";
            cmd[5] = offset.ToString();
            cmd[6] = " Dishes.ptype from [EmpReservationReport] as report left join [EmployeeInfo] as Dishes on report.FEmpTypeID=Dishes.ptype WHERE( report.Enable= 1 and report.Stops= 0 and Dishes.IsDelete= 'N' and Dishes.ID is not null) ";
            cmd[7] = whereCmd;
            cmd[8] = " group by report.FEmpTypeID,Dishes.ptype order by Dishes.ptype) order by t1.ptype";
            return db.Query(string.Concat(cmd), parameters).Tables[0];
        }

        public override DataTable GetEmployeeByUserSelect(string etypeid, string DBName)
        {
            string ETypeWhere = "";
            var pars = new List<SqlParameter>();
            // An input of "3,5" builds "ptype=@eTypeID0 or ptype=@eTypeID1" with the string values
            // "3" and "5".
            var types = etypeid.Split(',').ToArray();
            for (int i = 0; i < types.Length; i++)
            {
                if (i == 0)
                    ETypeWhere = ETypeWhere + "ptype=@eTypeID" + i;
                else
                    ETypeWhere = ETypeWhere + " or ptype=@eTypeID" + i;

                pars.Add(new SqlParameter("@eTypeID" + i, types[i] + ""));
            }

            // Because of the left join, an employee whose type has no row still appears, with a
            // null pTypeVal.
            return DBUtility.DBHelperSqlHelper.getDbHelper(DBName).Query(string.Format("select EmployeeInfo.Code as key_code,EmployeeInfo.Name as value,employeeinfo.pType,ec.Name as pTypeVal,EmployeeInfo.Id from employeeinfo left join (select * from EmployeetypeInfo) as ec on employeeinfo.Ptype=ec.ID where ({0})", ETypeWhere), pars.ToArray()).Tables[0];
        }

        public override DataTable GetStockByUserSelect(string ktypeid, string DBName)
        {
            string KTypeWhere = "";
            var pars = new List<SqlParameter>();
            // Works like the employee lookup: an input of "2,7" builds "KType=@KTypeID0 or
            // KType=@KTypeID1".
            var types = ktypeid.Split(',').ToArray();
            for (int i = 0; i < types.Length; i++)
            {
                if (i == 0)
                    KTypeWhere = KTypeWhere + "KType=@KTypeID" + i;
                else
                    KTypeWhere = KTypeWhere + " or KType=@KTypeID" + i;

                pars.Add(new SqlParameter("@KTypeID" + i, types[i] + ""));
            }

            // Returns depot code and name as key_code and value, plus the type name, which is null
            // when no KtypeInfo row matches.
            return DBUtility.DBHelperSqlHelper.getDbHelper(DBName).Query(string.Format(@"select Stock.DepotCode as key_code,Stock.DepotName as value,Stock.KType,Kc.Name as KTypeVal,Stock.DepotId from Stock left join (select * from KtypeInfo) as Kc on Stock.KType=Kc.KtypeID where ({0})", KTypeWhere), pars.ToArray()).Tables[0];
        }
    }
}
