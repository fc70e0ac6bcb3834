/*
 * Builds SQL text for customer, industry-type and registration records, and runs it through
 * SqlHelper against the connection string that DbHelperSQL returns for the given database name.
 * Each method first turns its optional inputs into "and ..." filter fragments, then formats them
 * into a single statement. Free text goes through EscapeSqlText, and comma lists go through
 * ToSqlInList. The paged readers (GetCustomer, GetCustomerBack, GetData) select numbered rows from
 * page+1 to page+pagesize, and the count methods repeat the same filters so their totals line up.
 * No state is kept between calls.
 */
using System;
using System.Linq;
using System.Data;
using System.Globalization;

namespace DBUtility
{
    namespace WEBEditionName
    {
        internal partial class WebEditionDataAccess : BaseWEBEditionName
        {

            /// <summary>
            /// Turns a comma-separated list into the body of an SQL IN clause, for example "3,
            /// 7,abc" becomes 3,7,'abc'. A null list returns an empty string.
            /// </summary>
            private static string ToSqlInList(string values)
            {
                if (values == null)
                {
                    return "";
                }
                // Each item is trimmed. Items that parse as a long under the invariant culture are
                // emitted bare, and all other items are wrapped in quotes after EscapeSqlText.
                return string.Join(",", values.Split(',').Select(v =>
                {
                    string item = v.Trim();
                    long number;
                    return long.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                        ? item
                        : "'" + EscapeSqlText(item) + "'";
                }));
            }

            public override DataTable GetDataBy(string virualname, string DbName)
            {
                // With a name, the sum is limited to leaving rows with that VirualName. Empty or
                // null means no filter.
                if (!string.IsNullOrEmpty(virualname))
                {
                    virualname = string.Format("and  cmLeaving.VirualName='{0}'", EscapeSqlText(virualname));
                }
                else
                {
                    virualname = "";
                }

                // The CROSS JOIN together with the ID = LevingID condition acts as an inner join,
                // so only leaving rows that have a registry row are summed.
                string sql = string.Format(@"SELECT SUM(cmLeaving.Balance) as Balance
                                     FROM  CMCusLeaving cmLeaving CROSS JOIN cmCusRegisteryR
                             WHERE (cmLeaving.ID = cmCusRegisteryR.LevingID){0}
", virualname);
                return SqlHelper.Query(DbHelperSQL.GetConnectionString(DbName), sql).Tables[0];
            }

            /// <summary>
            /// Sets Deleted and Leav on the cmCusLeaving row with the given ID. Returns true only
            /// when at least one row was updated.
            /// </summary>
            public override bool LeavingorRestong(string Guid, string deleted, string VirualName, string DbName)
            {
                if (!string.IsNullOrEmpty(VirualName))
                {
                    VirualName = string.Format("and  VirualName='{0}'", EscapeSqlText(VirualName));
                }
                else
                {
                    VirualName = "";
                }
                // The statement is concatenated from pieces, with only deleted and Guid escaped
                // inline. Piece 5 adds the optional VirualName filter after the ID condition.
                string[] paramValue = new string[7];
                paramValue[0] = "update cmCusLeaving set Deleted='";
                paramValue[1] = EscapeSqlText(deleted);
                paramValue[2] = @"',Leav='UpState'
                                 where dbversion<=(SELECT  DBVersion  FROM            CMDBVersion) and ID='";
                paramValue[3] = EscapeSqlText(Guid);
                paramValue[4] = "'";
                paramValue[5] = VirualName;
                paramValue[6] = "";
                string sql = string.Concat(paramValue);

                int aa = SqlHelper.ExecuteSql(DbHelperSQL.GetConnectionString(DbName), sql);
                return aa > 0 ? true : false;
            }

            public override DataTable GetCustomer(string name, int pagesize, int page, string parid, string DBName)
            {
                string Strparid = "";
                // With no parent ids, the filter becomes parid in (-1).
                if (string.IsNullOrEmpty(parid))
                {
                    Strparid = string.Format("and cusg.parid in ({0})", "-1");
                }
                else
                {
                    Strparid = string.Format("and cusg.parid in ({0})", ToSqlInList(parid));
                }
                if (!string.IsNullOrEmpty(name))
                {
                    Strparid = string.Format("{0} and cus.name='{1}' ", Strparid, EscapeSqlText(name));
                }
                // The page parameter is a row offset, not a page index: page=20 and pagesize=10
                // return rows 21 to 30, numbered by cgid descending.
                string sql = string.Format(@"SELECT * FROM (SELECT row_number() over(order by cus.cgid desc) as rn,cus.ID as id,cus.name,cus.Customercode as nub,cus.sex,cus.telephone as tel,cus.mobile,cus.email     
                                   ,cus.fax,cus.log,cus.address,cus.dob,cus.Postcode as post, cus.rdate ,cus.uid,cus.idcard,cus.Nationality,cus.Nation 
,cus.Salutation,cus.Tyalling,cus.Nature,cus.Educated,cus.Calling,cus.Marriage,cus.Hobby,cus.HomPage,cus.Company,cus.Branch,cus.PYShort 
,Industry.CIName,cusgList.CustomerGroupName as cgname   
                              FROM      CMCustomer cus   left join [cusg] on cus.cgid=cusg.id 
                             left join CMIndustryType Industry on cus.CITypeID= Industry.CITypeID and  (cus.Customername=Industry.Customername)  
                              LEFT OUTER JOIN CMCustomerGroupList AS cusgList ON  cusgList.CustomerGroupId=cus.cgid  and ( cusgList.CustomerName =cus.customername)
                              WHERE  1=1  {0}) as t WHERE rn>={1} and rn<={2}", Strparid, (page + 1), (page + pagesize));
                return SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
            }

            public override DataTable GetCustomerAdds(string parid, string DBName)
            {
                string strpar = "";
                // An empty parid becomes the -1 parent filter, as in GetCustomer.
                if (string.IsNullOrEmpty(parid))
                {
                    strpar = "and cusg.parid in (-1)";
                }
                else
                {
                    // Only a list containing ",-1" is treated as an IN list, for example "5,-1"
                    // gives in (5,-1). Any other value is compared as one quoted parid.
                    if (parid.Contains(",-1"))
                        strpar = strpar + " and " + ("cusg.parid in (" + ToSqlInList(parid) + ")");
                    else
                        strpar = strpar + " and cusg.parid='" + EscapeSqlText(parid) + "'";
                }

                string sql = string.Format(@"select        cus.ID as id,Name,Customercode as nub,sex,telephone as tel,mobile,email    
              ,fax,log,address,dob,Postcode as post, rdate ,uid,idcard,Nationality,Nation 
              ,Salutation,Tyalling,Nature,Educated,Calling,Marriage,Hobby,HomPage,Company,Branch,PYShort 
              from  CMCustomer as cus  left join cusg on  cus.cgid=cusg.id  where 1=1  {0}", strpar);
                return SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
            }

            /// <summary>
            /// Uses the same filters and joins as GetCustomer, so the count matches the rows that
            /// method pages through for the same name and parid.
            /// </summary>
            public override int GetCustomerCount(string name, string parid, string DBName)
            {
                string Strparid = "";
                if (string.IsNullOrEmpty(parid))
                {
                    Strparid = string.Format("and cusg.parid in ({0})", "-1");
                }
                else
                {
                    Strparid = string.Format("and cusg.parid in ({0})", ToSqlInList(parid));
                }
                if (!string.IsNullOrEmpty(name))
                {
                    Strparid = string.Format("{0} and cus.name='{1}' ", Strparid, EscapeSqlText(name));
                }
                string sql = string.Format(@"SELECT COUNT(cus.ID ) as count
                              FROM      CMCustomer cus    left join [cusg] on cus.cgid=cusg.id 
                             left join CMIndustryType Industry on cus.CITypeID= Industry.CITypeID and  (cus.Customername=Industry.Customername)  
                              LEFT OUTER JOIN CMCustomerGroupList AS cusgList ON  cusgList.CustomerGroupId=cus.cgid  and ( cusgList.CustomerName =cus.customername)
                               WHERE  1=1  {0} ", Strparid);
                return SqlHelper.ToInt(SqlHelper.GetSingle(DbHelperSQL.GetConnectionString(DBName), sql));
            }

            public override DataTable GetCustomerBack(int pagesize, int page, string parid, string DBName)
            {
                // The CTE numbers every matching customer by rdate descending. Each returned row
                // also carries a total column holding the size of the whole CTE, so one call
                // yields both the page and the overall count.
                string sql = string.Format(@"With Customer As(select cus.ID as id,Name,Customercode as nub,sex,telephone as tel,mobile,email    
              ,fax,log,address,dob,Postcode as post, rdate ,uid,idcard,Nationality,Nation 
              ,Salutation,Tyalling,Nature,Educated,Calling,Marriage,Hobby,HomPage,Company,Branch,PYShort 
              ,row_number() over(order by rdate desc) as rn
              from CMCustomer as cus  left join cusg on  cus.cgid=cusg.id  where cusg.parid in ({0}))
              Select *,(Select Count(*) from Customer) as total from Customer as cus 
               WHERE    rn>={1} 
               and rn<={2}", ToSqlInList(parid), (page + 1), (page + pagesize));
                return SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
            }

            public override int GetCustomerCountBack(string parid, string DBName)
            {
                // Counts with the same parid filter as GetCustomerBack.
                string sql = string.Format("select count(cus.ID) as id from CMCustomer as cus left join cusg on  cus.cgid=cusg.id  where cusg.parid in ({0})", ToSqlInList(parid));
                return SqlHelper.ToInt(SqlHelper.GetSingle(DbHelperSQL.GetConnectionString(DBName), sql));
            }

            public override DataTable GetIndustryType(string DBName)
            {
                string sql = "Select CITypeID, CIName from CMIndustryType  ";
                return SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
            }

            /// <summary>
            /// Marks the cmCusRegister rows with this shopNub as deleted instead of removing them.
            /// Returns true when any row changed.
            /// </summary>
            public override bool DelTrade(int Nub, string DBName)
            {
                string sql = string.Format(@"update cmCusRegister set Deleted=1 where shopNub={0}", Nub);
                return SqlHelper.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), sql) > 0 ? true : false;
            }

            /// <summary>
            /// Looks up an industry type by name. An existing entry with a positive CITypeID has
            /// its ItemOrder set to that ID, while one with a CITypeID of zero or less returns true
            /// without writing. A missing name is inserted, and the insert result decides the
            /// return value.
            /// </summary>
            public override bool AddTrade(string tradeName, string DBName)
            {
                string sql = string.Format(@"select top 1 * from CMIndustryType where CIName='{0}' ", EscapeSqlText(tradeName));
                DataTable StateDt = SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
                if (StateDt != null && StateDt.Rows.Count > 0)
                {
                    if (Convert.ToInt32(StateDt.Rows[0]["CITypeID"]) > 0)
                    {
                        string sql_1 = string.Format(@"update CMIndustryType set ItemOrder ='{0}' where CIName='{1}'", StateDt.Rows[0]["CITypeID"], EscapeSqlText(tradeName));
                        return SqlHelper.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), sql_1) > 0 ? true : false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    string sql_2 = string.Format(@"INSERT INTO CMIndustryType (CIName) values('{0}')", EscapeSqlText(tradeName));
                    return SqlHelper.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), sql_2) > 0 ? true : false;
                }
            }

            public override DataTable GetData(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
            {
                // The filters are built once and shared by the total query and the page query, so
                // both apply the same login, name and code conditions.
                string strSql = "";
                if (!string.IsNullOrEmpty(loginId))
                    strSql += string.Format(" and reg.LoginGuid='{0}'", EscapeSqlText(loginId));
                if (!string.IsNullOrEmpty(cusname))
                    strSql += string.Format(" and cus.Name='{0}'", EscapeSqlText(cusname));
                if (!string.IsNullOrEmpty(nub))
                    strSql += string.Format(" and cus.CustomerCode='{0}'", EscapeSqlText(nub));

                // Rows are numbered by reg.rdate ascending. Only registrations whose DBVersion
                // does not exceed the one in cmSystem are included.
                string sql = string.Format(@"With CusPage As (SELECT  row_number() over(order by reg.rdate ) as id1,cus.ID,cus.Name,cus.CustomerCode as nub
                                        ,Round(reg.Amount,3) as Amount,cus.CgID,Round(reg.Balance,3) as Balance,cus.log,cus.Image as image 
                                        FROM   cmCusRegister as Reg LEFT OUTER JOIN  CMCustomer  AS cus     ON reg.CgID = cus.CgID  and(reg.LogName =cus.name) 
                                        where 1=1 {2} 
                                        and    (reg.DBVersion <= (SELECT  DBVersion FROM  cmSystem))) 
                                         select *,(Select Count(*) from CusPage) as total from CusPage where id1>={0} and id1<={1}", (page + 1), (page + pageSize), strSql);
                // The totals query also sums Amount scaled by Rebata percent (Rebata 10 counts
                // 10%) and the balances. Only TotalCount is read back.
                string sqlTotal = string.Format(@"SELECT COUNT(*) as TotalCount,round(sum(reg.Amount * reg.Rebata * 0.01),3) as TotalAmount,round(sum(reg.Balance),3) as TotalBalance 
                                    FROM  CMCustomer as cus CROSS JOIN CMCusRegister as reg
	                                WHERE  (reg.LogName = cus.Name) and (reg.CgID = cus.CgID) and reg.DBversion<=(select  DBVersion from cmSystem) {0}", strSql);

                // The totals query runs first, so count is set before the page is fetched. It
                // reads the first column of the first row.
                DataTable DTnew = SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sqlTotal).Tables[0];
                count = Convert.ToInt32(DTnew.Rows[0][0].ToString());
                return SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
            }

            public override DataTable GetCusName(string DBName)
            {
                string sql = "Select ID,name from cmCustomer ";
                DataTable dtCusName = SqlHelper.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
                return dtCusName;
            }
        }
    }
}
