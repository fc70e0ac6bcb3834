/*
 * Reads user, manager and location lists for a web front end from the database named by DBName,
 * running each query through db.ExecuteDataTable. Every method builds its SQL from fixed filter
 * fragments, passes search text and ids as SqlParameters, and returns a DataTable. The three list
 * methods branch on DalamId. Zero returns a short id-and-name list of all matching rows. Any other
 * value acts as a parent key: the method counts the matches into the ref Total, then fetches one
 * page with OFFSET/FETCH. Paging expects the page number to start at 1.
 */
using System;

using System.Data;

using System.Data.SqlClient;

using System.Linq;

using DBUtility.WEBEditionName;

using Model;

using static Model.Belrator_Select_Model;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess: BaseWEBEditionName
    {
        /// <summary>
        /// Counts matching t_FCCUser rows into total, then returns one page of them ordered by FID,
        /// with the columns renamed to SID, LoginAccount, LoginName and LoginPassword.
        /// </summary>
        public override DataTable GetLoginData(string searchUserName, int page, int pageSize, ref int total, string DBName)
        {
            // Both queries share this parameter array. A null or empty search name is sent as an
            // empty string, so @SearchName always has a value even when no filter uses it.
            var s = new SqlParameter[] { new SqlParameter("@SearchName", searchUserName.NotNullOrEmpty() ? searchUserName : "") };
            var loginwhere = "";
            // The name filter is added only for a non-empty search, so an empty one counts and
            // pages every user. A term such as "an" matches any FName that contains it.
            if (searchUserName.NotNullOrEmpty())
            {
                loginwhere = loginwhere + @" and  (FName like '%'+@SearchName+'%' 
                 )";
            }
            // The count uses the same where fragment as the page query, so total agrees with the
            // rows that paging walks through.
            string sqlLoginCode = @" select count(*) 
                    from (select FID 
                            FROM t_FCCUser 
                            where 1=1
                            " + loginwhere + @") aa 
                        ";
            total = int.Parse(db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlLoginCode, s).Rows[0][0].ToString());
            // The offset is (page - 1) * pageSize: page 3 with pageSize 20 skips 40 rows and
            // returns rows 41 to 60. A page below 1 gives a negative offset, which SQL Server
            // rejects. Ordering by FID keeps the pages stable between calls.
            string sqlLogin = string.Format(@" select  FID SID
                                           ,FCode LoginAccount
                                           ,FName LoginName
                                           ,FPassword LoginPassword 
                                        FROM t_FCCUser where 1=1  {0}
                                        ORDER BY FID 
                                        OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY  ", loginwhere, (page - 1) * pageSize, pageSize);
            DataTable dtLogin = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlLogin, s);
            return dtLogin;
        }

        /// <summary>
        /// Lists t_FCCUser rows as SID and BtypeName, optionally narrowed by Type. With a non-zero
        /// DalamId it keeps only the rows whose FSalesman equals it.
        /// </summary>
        public override DataTable GetBtypeList(BtypeListModel data, ref int Total, string DBName)
        {
            // With DalamId zero the whole filtered list is returned in FID order, without paging,
            // search or Flag, and Total is not assigned.
            if (data.DalamId.Equals(0))
            {
                var sqldalamwhere = "";
          
             
                // Type "1" and "2" each select one fixed FCCUserType value. Any other Type,
                // including null, adds no filter.
                if (data.Type == "1")
                {
                 
                    sqldalamwhere = sqldalamwhere + @" and b.FCCUserType=3041";
                }
                else if (data.Type == "2")
                {
                    sqldalamwhere = sqldalamwhere + @" and b.FCCUserType=3034";
                }
                string sqlBtypeOnCode = "select FID SID,FName BtypeName from t_FCCUser b where 1=1  " + sqldalamwhere + " order by  FID ";
                DataTable dtBtype = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlBtypeOnCode);
                return dtBtype;
            }
            else
            {
                var s = new SqlParameter[] { new SqlParameter("@DalamId", data.DalamId), new SqlParameter("@SearchName", data.SearchName.NotNullOrEmpty() ? data.SearchName : "") };

                var sqlwhere = "";
                // Flag 1 keeps rows with FState 0, Flag 2 keeps every other state, and any other
                // Flag leaves FState unfiltered.
                if (data.Flag == 1)
                {
                    sqlwhere = sqlwhere + @" and FState = 0";
                }
                else if (data.Flag == 2)
                {
                    sqlwhere = sqlwhere + @" and FState not in  (0)";
                }

                if (data.Type == "1")
                {
                    sqlwhere = sqlwhere + @" and  FCCUserType =3041";
                }
                else if (data.Type == "2")
                {
                    sqlwhere = sqlwhere + @" and  FCCUserType=3034";
                }

                // An empty search name turns both LIKE patterns into '%%', which match any
                // non-null FName or FShortName. Only rows where both are null drop out.
                string sqlBtype = @"select * from (select FID SID,FName BtypeName,FState 
                                        from t_FCCUser where FSalesman=@DalamId " + sqlwhere + @"
                                        and( FName like '%'+@SearchName+'%' or FShortName like '%'+@SearchName+'%' )) bb where 1=1 ";
                DataTable dtBtypeBtype = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlBtype, s);

               
                // Total is the row count of the full unpaged result. It is read before the page
                // query runs with the identical where text.
                Total = Convert.ToInt32(dtBtypeBtype.Rows.Count);
                // Page 2 with Limit 10 gives OFFSET 10 ROWS FETCH NEXT 10, which is rows 11 to 20
                // in SID order.
                string sqlBtypeCode = @"select * from (select FID SID,FName BtypeName,FSalesman DalamId,FShortName  
                                        from t_FCCUser where FSalesman=@DalamId " + sqlwhere + @"
                                     and( FName like '%'+@SearchName+'%' or FShortName like '%'+@SearchName+'%' )) bb where 1=1
                                        ORDER BY SID OFFSET " + (data.Page - 1) * data.Limit + " ROWS FETCH NEXT " + data.Limit + " ROWS ONLY";
                DataTable dtBtypeCode = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlBtypeCode, s);
                return dtBtypeCode;
            }
        }

        /// <summary>
        /// Lists t_FCCFManager rows with FUserTypeID 3031. A zero DalamId returns all of them as
        /// SID and EmployName. Otherwise the method takes those whose FDState equals DalamId,
        /// counts them, then pages them with phone and password columns.
        /// </summary>
        public override DataTable GetEmployeeList(EmployeeListModel data, ref int Total, string DBName)
        {
            // Starts from Common.GetDataTable() so the variable holds a table before branching;
            // both branches then replace it with their query result.
            DataTable dtEmployee = Common.GetDataTable();
            var sqlEmployeewhere = "";
            if (data.DalamId.Equals(0))
            {
                sqlEmployeewhere = sqlEmployeewhere + @" and t_FCCFManager.FUserTypeID=3031";
                var sqlEmployeeCodes = "select FID SID,FName EmployName from t_FCCFManager where 1=1  " + sqlEmployeewhere + " order by  FID";
                dtEmployee = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlEmployeeCodes);
            }
            else
            {
                // The search matches either FName or FCode of the manager row aliased s.
                var s = new SqlParameter[] { new SqlParameter("@DalamId", data.DalamId), new SqlParameter("@SearchName", data.SearchName.NotNullOrEmpty() ? data.SearchName : "") };
                sqlEmployeewhere = sqlEmployeewhere + @"  and s.FUserTypeID=3031";
                string sqlEmployee = string.Format(@"select * from (select s.FID SID,s.FName EmployName,s.FTel EmployPhone,s.FPassword 
                                                            from t_FCCFManager s left join t_FCCFManager d on s.FDState=d.FID
                                                            where  s.FDState=@DalamId" + sqlEmployeewhere + @"
                                                            and( s.FName like '%'+@SearchName+'%' or s.FCode like '%'+@SearchName+'%')) aa where 1=1");
                DataTable dtEmployees = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlEmployee, s);
                // Total counts every matching row. The second query repeats the same where text
                // and only adds ORDER BY SID with the offset (Page - 1) * Limit.
                Total = Convert.ToInt32(dtEmployees.Rows.Count);
                string sqlEmployeeCode = string.Format(@"select * from (select s.FID SID,s.FName EmployName,s.FTel EmployPhone,s.FPassword 
                                                            from t_FCCFManager s left join t_FCCFManager d on s.FDState=d.FID
                                                            where  s.FDState=@DalamId" + sqlEmployeewhere + @"
                                                            and( s.FName like '%'+@SearchName+'%' or s.FCode like '%'+@SearchName+'%')) aa where 1=1
                                                            ORDER BY SID OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY ", (data.Page - 1) * data.Limit, data.Limit);
                dtEmployee = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlEmployeeCode, s);
            }
            return dtEmployee;
        }

        /// <summary>
        /// Lists t_FCCLocation rows with FIsStock = 1. A zero DalamId returns all of them as SID
        /// and StockName. Otherwise the method takes the rows whose FParentID equals DalamId and
        /// whose FName or FNumber matches the search, counts them, then pages them.
        /// </summary>
        public override DataTable GetStockList(StockListModel data, ref int Total, string DBName)
        {
            DataTable dtStock = Common.GetDataTable();
            var sqlStockwhere = "";
            if (data.DalamId.Equals(0))
            {
                // This query has no table alias, so the filter names t_FCCLocation directly.
                sqlStockwhere = sqlStockwhere + @" and t_FCCLocation.FIsStock=1";
                var sqlStocksCode = "select FID SID,FName StockName from t_FCCLocation where 1=1  " + sqlStockwhere + " order by  FID ";
                dtStock = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlStocksCode);
            }
            else
            {
                var s = new SqlParameter[] { new SqlParameter("@DalamId", data.DalamId), new SqlParameter("@SearchName", data.SearchName.NotNullOrEmpty() ? data.SearchName : "") };
                sqlStockwhere = sqlStockwhere + @" and t_FCCLocation.FIsStock=1";
                string sqlStock = string.Format(@"  select * from (select t1.FID SID,t1.FNumber StockCode,t1.FName StockName 
                                                    from t_FCCLocation t1 left join t_FCCLocation t2 on t1.FParentID=t2.FID where 1=1  " + sqlStockwhere + @"
                                                    and t1.FParentID=@DalamId and( t1.FName like '%'+@SearchName+'%' or t1.FNumber like '%'+@SearchName+'%')) aa where 1=1");
                DataTable dtStocks = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlStock, s);
                // Total comes from the unpaged rows. As in the other lists, Page 4 with a Limit of
                // 20 then skips 60 rows and returns up to 20.
                Total = Convert.ToInt32(dtStocks.Rows.Count);
                string sqlStockCode = string.Format(@"  select * from (select t1.FID SID,t1.FNumber StockCode,t1.FName StockName 
                                                        from t_FCCLocation t1 left join t_FCCLocation t2 on t1.FParentID=t2.FID where 1=1  " + sqlStockwhere + @"
                                                        and t1.FParentID=@DalamId and( t1.FName like '%'+@SearchName+'%' or t1.FNumber like '%'+@SearchName+'%')) aa where 1=1
                                                         ORDER BY SID OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY ", (data.Page - 1) * data.Limit, data.Limit);
                dtStock = db.ExecuteDataTable(DbHelperSQL.GetConnectionString(DBName), sqlStockCode, s);
            }
            return dtStock;
        }
    }
}
