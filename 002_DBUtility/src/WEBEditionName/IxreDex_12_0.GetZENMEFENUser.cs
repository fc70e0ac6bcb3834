/*
 * Runs paged SQL Server lookups over the xtcsb table and over the Login tables, returning a
 * DataTable and reporting a row count through a ref argument. Most methods build an optional
 * filter string, pass it to a COUNT(1) query through sqlhelper.Select_Dalid, and then pass the
 * same filter to a ROW_NUMBER() query through sqlhelper.Select. That second query keeps rows
 * numbered from (page-1)*pageSize+1 to page*pageSize. Search text reaches SQL as parameters, while
 * page numbers and page sizes are formatted into the SQL text. GetZENMEFENUser depends on
 * SplitPersonList to turn a quoted, comma-separated list into one parameter per item.
 */
using DBUtility.WEBEditionName;
using Model;
using static Model.RalmevelZenmefenModel;
using static Model.Belrator_Select_Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Combines up to four optional filters with AND, counts every matching row into Total, and
        /// returns the requested page of those rows ordered by FullName.
        /// </summary>
        public override DataTable GetZENMEFENUser(string StypeID, string BtypeName, string Mobile, string Person, ref int Total, int Page, int PageSize, string DBName)
        {
            // Every fragment begins with " and ", so the filters can be added in any combination
            // after the fixed IsDelete and TypeID conditions.
            string where = "";
            List<string> personList = null;
            if (!string.IsNullOrEmpty(BtypeName))
            {
                where = where + $@" and (fullname like @BtypeName)";
            }
            // When contactname is null or empty, only unit and unitPhone are searched; otherwise
            // contactname and Phone are searched as well. If no CASE branch matches, the CASE
            // yields NULL, so the row fails "=1" and is excluded.
            if (!string.IsNullOrEmpty(Mobile))
            {
                where = where + $@" and case when isnull(contactname,'')='' and ((unit like @Mobile) or (unitPhone like @Mobile)) then 1 
                    when isnull(contactname,'')<>''and  ((unit like @Mobile) or (unitPhone like @Mobile) or(contactname like @Mobile) or ( Phone like @Mobile))  then 1 end =1";
            }
            if (!string.IsNullOrEmpty(Person))
            {
                // A '|' anywhere only selects list mode. SplitPersonList splits on commas, and a
                // '|' outside quotes stays inside the item it falls in.
                if (Person.Contains("|"))
                {
                    personList = SplitPersonList(Person);
                    // Each item gets its own placeholder, @Person0, @Person1 and so on. With three
                    // items inList is "@Person0,@Person1,@Person2", and the item values themselves
                    // never enter the SQL text.
                    string[] personNames = new string[personList.Count];
                    for (int i = 0; i < personList.Count; i++)
                    {
                        personNames[i] = "@Person" + i;
                    }
                    string inList = string.Join(",", personNames);
                    where = where + $@" and (isnull(personid,'') in ({inList}) or isnull(personid2,'') in ({inList}) or isnull(personid3,'') in ({inList}))";
                }
                else
                {
                    where = where + $@" and (isnull(personid,'')=@Person or isnull(personid2,'')=@Person or isnull(personid3,'')=@Person)";
                }
            }
            // This is a substring test, so values such as "12", "112" or "120" all add the xsjl
            // filter.
            if (StypeID.Contains("12"))
    {
                where = where + $@" and xsjl='1'";
    }
            // A factory is used instead of one array, so the count query and the page query each
            // get new SqlParameter objects. ADO.NET will not let one SqlParameter belong to two
            // parameter collections at once.
            Func<SqlParameter[]> parameters = () =>
            {
                // These three parameters are added even when their filter is off, because SQL
                // Server accepts declared parameters that the statement does not use. A null
                // BtypeName or Mobile becomes "%%".
                List<SqlParameter> list = new List<SqlParameter>{
                    new SqlParameter("@BtypeName",SqlDbType.NVarChar){ Value="%" + BtypeName + "%"},
                    new SqlParameter("@Mobile",SqlDbType.NVarChar){ Value="%" + Mobile + "%"},
                    new SqlParameter("@Person",SqlDbType.NVarChar){ Value=Person ?? ""}
                };
                // personList is set only in the '|' branch, and its item count matches the
                // @PersonN placeholders written into the IN lists.
                if (personList != null)
                {
                    for (int i = 0; i < personList.Count; i++)
                    {
                        list.Add(new SqlParameter("@Person" + i, SqlDbType.NVarChar) { Value = personList[i] });
                    }
                }
                return list.ToArray();
            };
            //分页查询条件
            string sql = $@"	with tempcsb as
			(
			select ROW_NUMBER()over(order by FullName) as rn,ObjectID,TypeID,engName,FullName,ShortName,ContactName,Tel,Mobile,Fax,Email,Unit,UnitTel,UnitAddress,UnitPhone,Address,ZipCode,Remark,Balance,Qq,InceptDate,TradeDate,MSN,[Sex],Birthday,DrawerBankName,DrawerBank,IsPersonalCustomer,BankName,Bank,CorporateDeputy,Protocol,PriceGrade,PayCondition,CreditMoney,CompanyNo,Skype,retailstore,HeadIco,cusst,alipay,CustomerType,OfferType,nickname,xsjl,FromType,HangYeID,UID,Public1,FromID,FromSource,SalesAddress,isnull(c.PersonID,'')PersonID,isnull(c.PersonID2,'')PersonID2,isnull(c.PersonID3,'')PersonID3
from xtcsb c with(nolock) where ISNULL(upper(IsDelete),0) = '' and TypeID = N'选择往来单位' {where}
			)select * from tempcsb where rn between {(Page - 1) * PageSize + 1} and {((Page - 1) * PageSize + PageSize)}	";
            // The count uses the same where text and a new set of parameters, so Total covers
            // every match, not just the returned page.
            string totalSql = $"select COUNT(1) from xtcsb with(nolock) where ISNULL(upper(IsDelete),0) = '' and TypeID = N'选择往来单位' {where}";
            Total = (int)sqlhelper.Select_Dalid(DbHelperSQL.GetConnectionString(DBName), totalSql, parameters());
            // The page bounds are computed in C#. For example, Page 3 with PageSize 20 keeps rn 41
            // through 60, and Page 1 keeps 1 through PageSize.
            DataTable dt = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sql, parameters());

            return dt;
        }

        /// <summary>
        /// Parses a list written like SQL string literals. A quote toggles quoted mode, a doubled
        /// quote inside quotes gives one quote, and a comma outside quotes ends an item. Whitespace
        /// outside quotes is dropped, and so is an N or n placed just before a quote. For example,
        /// "N'a', 'b''c'" yields ["a", "b'c"].
        /// </summary>
        private static List<string> SplitPersonList(string list)
        {
            List<string> items = new List<string>();
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < list.Length; i++)
            {
                char ch = list[i];
                if (ch == '\'')
                {
                    // A doubled quote is recognised only inside quotes. Outside quotes, two quotes
                    // in a row open and then close an empty quoted span.
                    if (quoted && i + 1 < list.Length && list[i + 1] == '\'')
                    {
                        current.Append('\'');
                        i++;
                    }
                    else
                    {
                        // A lone quote only switches mode and is never copied, so the quote
                        // characters are left out of the items.
                        quoted = !quoted;
                    }
                }
                else if (!quoted && ch == ',')
                {
                    // An item is added even when it is empty, so ",x" gives ["", "x"].
                    items.Add(current.ToString());
                    current.Clear();
                }
                else if (!quoted && char.IsWhiteSpace(ch))
                {
                }
                else if (!quoted && (ch == 'N' || ch == 'n') && i + 1 < list.Length && list[i + 1] == '\'')
                {
                }
                else
                {
                    current.Append(ch);
                }
            }
            // The last item is always added, so an empty input gives a single empty string and a
            // trailing comma gives a trailing empty item.
            items.Add(current.ToString());
            return items;
        }

        /// <summary>
        /// Counts the rows of the fixed TypeID first. It builds a filtered page of a few columns
        /// only when that count is above 200.
        /// </summary>
        public override DataTable GetZENMEFENUserPtype(GetZENMEFENUserPtypeModel model, ref int Total, string DBName)
        {
            string sqlcount = "select count(1) from xtcsb with(nolock) where ISNULL(upper(IsDelete),0) = '' and TypeID = N'选择往来单位'";

            int Totals = (int)sqlhelper.Select_Dalid(DbHelperSQL.GetConnectionString(DBName), sqlcount);
            DataTable dt = new DataTable();
            // When the count is 200 or fewer, no filtered query runs and dt stays the empty
            // DataTable created above.
            if (Totals > 200)
            {
                string where = "";
                if (!string.IsNullOrEmpty(model.Ptype))
                {
                    where = where + $@" and (fullname like @Ptype or ObjectID like @Ptype or ContactName like @Ptype)";
                }
                else
                {
                    where = where + $@" and (fullname like N'%{Totals}%')";
                }
                // @Ptype is created even when model.Ptype is empty, and in that case the where
                // text does not reference it.
                Func<SqlParameter[]> parameters = () => new SqlParameter[]{
                    new SqlParameter("@Ptype",SqlDbType.NVarChar){ Value="%" + model.Ptype + "%"}
                };
                // The filtered count and the page query use the same where text, so Total matches
                // the rows that ROW_NUMBER numbers.
                string sqlcount1 = $@"select count(1) from xtcsb where ISNULL(upper(IsDelete),0) = '' and TypeID = N'选择往来单位'{where}";
                Total = (int)sqlhelper.Select_Dalid(DbHelperSQL.GetConnectionString(DBName), sqlcount1, parameters());


                string sql = $@"with tempcsb as
			(
			select ROW_NUMBER()over(order by FullName) as rn,ObjectID,TypeID,FullName,CustomerType,isnull(c.PersonID,'')PersonID,isnull(c.PersonID2,'')PersonID2,isnull(c.PersonID3,'')PersonID3 from xtcsb c with(nolock) where ISNULL(upper(IsDelete),0) = '' and TypeID = N'选择往来单位' {where}
			)select * from tempcsb where rn between {(model.Page - 1) * model.PageSize + 1} and {((model.Page - 1) * model.PageSize + model.PageSize)}	";

                dt = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sql, parameters());
            }
            else
            {
                Total = 200;
            }



            return dt;
        }

        /// <summary>
        /// Returns a page of non-deleted logins ordered by UserCode, optionally matched on fullname
        /// or UserCode. A row is kept when IsDelete is null or any value other than '1'.
        /// </summary>
        public override DataTable GetLoginData(string searchUserName, int page, int pageSize, ref int total, string DBName)
        {
            string where = "";
            if (!string.IsNullOrEmpty(searchUserName))
            {
                where += " and (l.fullname like @searchUserName or l.UserCode like @searchUserName)";
            }
            Func<SqlParameter[]> parameters = () => new SqlParameter[]{
                new SqlParameter("@searchUserName",SqlDbType.NVarChar){ Value="%" + searchUserName + "%"}
            };
            // The count repeats the page query's left joins, so Total counts the same joined rows
            // that the page query numbers. Logins without detail or department rows are still
            // counted.
            string totalSql = $@"select count(1) from Login l left join logindetail ld on l.UserCode = ld.UserCode  left join logindepartment ld1 on l.loginDepartment=ld1.LoginDeP where isnull(l.IsDelete,'')<>'1' {where}";
            total = (int)sqlhelper.Select_Dalid(DbHelperSQL.GetConnectionString(DBName), totalSql, parameters());
            string sql = $@"with tempbussion as
			(
			select ROW_NUMBER()over(order by l.UserCode) as rn,l.UserCode,l.fullname,l.loginDepartment,l.sex,l.phone,ld.DepartmentName,ld1.LoginDeP,l.UserType from Login l left join logindetail ld on l.UserCode = ld.UserCode 
left join logindepartment ld1 on l.loginDepartment=ld1.LoginDeP where isnull(l.IsDelete,'')<>'1' 
			{where} )select * from tempbussion where rn between {(page - 1) * pageSize + 1} and {((page - 1) * pageSize + pageSize)}";
            DataTable dt = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sql, parameters());
            return dt;

        }

        /// <summary>
        /// When DEPID is blank, returns every row of this TypeID for a fixed filiale value, with no
        /// paging, and leaves Total unchanged. Otherwise it reads a mapping value that decides
        /// whether results are limited to the DEPID.
        /// </summary>
        public override DataTable GetBtypeList(BtypeListModel data, ref int Total, string DBName)
        {
            if (string.IsNullOrWhiteSpace(data.DEPID))
            {
                string sql = "SELECT * FROM xtcsb WITH(NOLOCK) WHERE filiale = '000000000000' and IsDelete = '' AND TypeID = N'选择往来单位'";
                DataTable dssql = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sql);
                return dssql;
            }
            else
            {
                // BaseNo falls back to data.Unit, then to "DEP_Type". The mapping lookup takes
                // only the first returned row.
                string sqlDifPtype = "select ST9_PType from DepartMAPBTpeToSType WITH(NOLOCK) where DEPID=@DEPID and BaseNo=@BaseNo ";
                SqlParameter[] sqlParameters = new SqlParameter[]{
                new SqlParameter("@DEPID",SqlDbType.VarChar){ Value=DBUtilityFixation.Common.CommonDbUtility.IsNulldb(data.DEPID)},
                new SqlParameter("@BaseNo",SqlDbType.VarChar){ Value=(string.IsNullOrWhiteSpace(data.BaseNo))?(string.IsNullOrEmpty(data.Unit)?"DEP_Type":  data.Unit):data.BaseNo}
                };
                DataTable dt = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sqlDifPtype, sqlParameters);

                string where = "";
                if (!string.IsNullOrWhiteSpace(data.FullName))
                {
                    where += " and FullName LIKE  @FullName";
                }
                if (!string.IsNullOrWhiteSpace(data.CustomerType))
                {
                    where += " and CustomerType LIKE  @CustomerType";
                }
                // When no mapping row exists, ptype defaults to "2". In "(Filiale=@DEPID OR
                // '1'=@Ptype)", only a ptype of "1" removes the department restriction.
                string ptype = dt.Rows.Count == 0 ? "2" : dt.Rows[0]["ST9_PType"].ToString();

                string sqlcount = "SELECT COUNT(1) FROM xtcsb c WITH(NOLOCK) WHERE(Filiale= @DEPID OR '1'= @Ptype ) AND c.IsDelete = '' and c.TypeID = N'选择往来单位'" + where + @"  ";
                SqlParameter[] sqlParametersCount = new SqlParameter[]{
                    new SqlParameter("@DEPID",SqlDbType.VarChar){ Value=DBUtilityFixation.Common.CommonDbUtility.IsNulldb(data.DEPID)},
                    new SqlParameter("@BaseNo",SqlDbType.VarChar){ Value=(string.IsNullOrWhiteSpace(data.BaseNo))?(string.IsNullOrEmpty(data.Unit)?"DEP_Type":  data.Unit):data.BaseNo},
                    new SqlParameter("@Ptype",SqlDbType.VarChar){ Value=ptype},
                    new SqlParameter("@FullName",SqlDbType.NVarChar){ Value="%" + data.FullName + "%"},
                    new SqlParameter("@CustomerType",SqlDbType.NVarChar){ Value="%" + data.CustomerType + "%"}
                };
                Total = (int)DBUtilityFixation.Common.CommonDbUtility.IsNulldb(sqlhelper.Select_Dalid(DbHelperSQL.GetConnectionString(DBName), sqlcount, sqlParametersCount));

                // Here SQL Server does the page arithmetic. With page 2 and PageSize 50, the
                // bounds become (2-1)*50+1 and (2-1)*50+50, which is rows 51 to 100.
                string sql = @"with tempcsb as (
						select ROW_NUMBER()over(order by c.FullName) as rn,c.* 
						from xtcsb c WITH(NOLOCK) where (Filiale= @DEPID OR '1'= @Ptype ) AND c.IsDelete = '' 
						and c.TypeID = N'选择往来单位'  " + where + @"
						)select * from tempcsb where rn between (" + data.page + @" - 1) * " + data.PageSize + @" + 1 and (" + data.page + @" - 1) * " + data.PageSize + @" + " + data.PageSize + @"";
                // New parameter objects are built for the page query rather than reusing
                // sqlParametersCount, because those objects were already attached to the count
                // command.
                SqlParameter[] sqlParametersPage = new SqlParameter[]{
                    new SqlParameter("@DEPID",SqlDbType.VarChar){ Value=DBUtilityFixation.Common.CommonDbUtility.IsNulldb(data.DEPID)},
                    new SqlParameter("@Ptype",SqlDbType.VarChar){ Value=ptype},
                    new SqlParameter("@FullName",SqlDbType.NVarChar){ Value="%" + data.FullName + "%"},
                    new SqlParameter("@CustomerType",SqlDbType.NVarChar){ Value="%" + data.CustomerType + "%"}
                };
                DataTable ds = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sql, sqlParametersPage);
                return ds;
            }
        }

        /// <summary>
        /// Follows the same two paths as GetBtypeList for a different TypeID. The paged path orders
        /// rows by ObjectID and adds an optional exact IsDelete filter instead of CustomerType.
        /// </summary>
        public override DataTable GetEmployeeList(EmployeeListModel data, ref int Total, string DBName)
        {
            DataTable ds = new DataTable();
            string sql = "";
            // When DEPID is blank, the result is unpaged and Total is not assigned.
            if (string.IsNullOrWhiteSpace(data.DEPID))
            {
                sql = "SELECT * FROM xtcsb WITH(NOLOCK) WHERE filiale = '000000000000' and IsDelete = '' AND TypeID = N'部门管理' ";
                ds = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sql);
            }
            else
            {
                string sqlDifPtype = "select ST9_PType from DepartMAPBTpeToSType WITH(NOLOCK) where DEPID=@DEPID and BaseNo=@BaseNo ";
                SqlParameter[] sqlParameters = new SqlParameter[]{
                new SqlParameter("@DEPID",SqlDbType.VarChar){ Value=DBUtilityFixation.Common.CommonDbUtility.IsNulldb(data.DEPID)},
                new SqlParameter("@BaseNo",SqlDbType.VarChar){ Value=(string.IsNullOrWhiteSpace(data.BaseNo))?(string.IsNullOrEmpty(data.Unit)?"DEP_Type":  data.Unit):data.BaseNo}
                };
                DataTable dt = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sqlDifPtype, sqlParameters);

                string where = "";
                if (!string.IsNullOrWhiteSpace(data.FullName))
                {
                    where += " and FullName LIKE  @FullName";
                }
                // The paged queries have no fixed IsDelete condition, so rows are included
                // whatever their IsDelete value unless data.IsDelete is given.
                if (!string.IsNullOrWhiteSpace(data.IsDelete))
                {
                    where += " and IsDelete = @IsDelete";
                }
                // A missing mapping row gives "2", which keeps the Filiale=@DEPID restriction in
                // place.
                string ptype = dt.Rows.Count == 0 ? "2" : dt.Rows[0]["ST9_PType"].ToString();
                string sqlcount = @"SELECT COUNT(1) FROM xtcsb c WITH(NOLOCK) WHERE(Filiale= @DEPID OR '1'= @Ptype ) and c.TypeID = N'部门管理' " + where + @"  ";
                SqlParameter[] sqlParametersCount = new SqlParameter[]{
                    new SqlParameter("@DEPID",SqlDbType.VarChar){ Value=DBUtilityFixation.Common.CommonDbUtility.IsNulldb(data.DEPID)},
                    new SqlParameter("@BaseNo",SqlDbType.VarChar){ Value=(string.IsNullOrWhiteSpace(data.BaseNo))?(string.IsNullOrEmpty(data.Unit)?"DEP_Type":  data.Unit):data.BaseNo},
                    new SqlParameter("@Ptype",SqlDbType.VarChar){ Value=ptype},
                    new SqlParameter("@FullName",SqlDbType.NVarChar){ Value="%" + data.FullName + "%"},
                    new SqlParameter("@IsDelete",SqlDbType.VarChar){ Value=data.IsDelete ?? ""}
                };
                Total = (int)DBUtilityFixation.Common.CommonDbUtility.IsNulldb(sqlhelper.Select_Dalid(DbHelperSQL.GetConnectionString(DBName), sqlcount, sqlParametersCount));

                sql = @"with tempcsb as (
						select ROW_NUMBER()over(order by c.ObjectID ) as rn,c.* from xtcsb c WITH(NOLOCK) where (Filiale= @DEPID OR '1'= @Ptype ) 
						and c.TypeID = N'部门管理'  " + where + @"
						)select * from tempcsb where rn between (" + data.page + @" - 1) * " + data.PageSize + @" + 1 and (" + data.page + @" - 1) * " + data.PageSize + @" + " + data.PageSize + @"";
                SqlParameter[] sqlParametersPage = new SqlParameter[]{
                    new SqlParameter("@DEPID",SqlDbType.VarChar){ Value=DBUtilityFixation.Common.CommonDbUtility.IsNulldb(data.DEPID)},
                    new SqlParameter("@Ptype",SqlDbType.VarChar){ Value=ptype},
                    new SqlParameter("@FullName",SqlDbType.NVarChar){ Value="%" + data.FullName + "%"},
                    new SqlParameter("@IsDelete",SqlDbType.VarChar){ Value=data.IsDelete ?? ""}
                };
                ds = sqlhelper.Select(DbHelperSQL.GetConnectionString(DBName), sql, sqlParametersPage);
            }
            // ds is reassigned on both paths, so the empty table created at the start is never
            // what gets returned.
            return ds;
        }
    }
}
