/*
 * Builds SQL text for staff and customer lookups and runs it against the database named in each
 * call, returning the first result table or a single count. Most customer queries share one
 * pattern: a base query chosen by whether a parent id is given, replaced by a search query picked
 * by type code when search text is present, then wrapped for paging or counting. The paged and
 * count overloads of GetcustomerSelect and GetBackcustomerSelect build the same selection, so a
 * change to one needs the matching change to the other. Search text and parent ids have single
 * quotes doubled before they are spliced in.
 */
using Model;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ClassLibraryMD;
using System.Data.SQLite;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {

        public override DataTable GetLoginUserList(string DbName)
        {
            // The query text comes from the resource class, and only the first table of the result
            // is returned.
            string sql = SOLREVIK.SQLResource.staff1;
            return	DbHelperSQL.Query(DbName, sql).Tables[0];
        }
        public override DataTable GetAllLinesTemplateForSelect(string DbName, string loginUser)
        {
            // The login user and the literal suffix are appended directly after the resource text,
            // with no quoting applied here.
            string sql = SOLREVIK.SQLResource.staff2 + loginUser + "ztree";
            return DbHelperSQL.Query(DbName, sql).Tables[0];
        }
        public override DataTable GetcustomerSelect(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            string sql_user = "";
            // Without a parent id the base query takes no argument; with one, the id is formatted
            // into the second template after its quotes are doubled.
            if (string.IsNullOrEmpty(parid)) { sql_user = SOLREVIK.SQLResource.businessSelect1; } else { sql_user = string.Format(SOLREVIK.SQLResource.businessSelect2, parid.Replace("'", "''")); }
            if (string.IsNullOrEmpty(nameORcode) == false)
            {
                nameORcode = nameORcode.Replace("'", "''");
                // A type code other than 1, 2, 3, 5 or 6 keeps the base query even though search
                // text was given.
                if (selType == "1")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect3, nameORcode);
                }
                else if (selType == "2")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect4, nameORcode);
                }
                else if (selType == "3")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect5, nameORcode);
                }
                else if (selType == "5")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect6, nameORcode);
                }
                else if (selType == "6")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect7, nameORcode);
                }
            }
            // The inner selection is numbered by cd, and page is used as a row offset, not a page
            // number: page 20 with pagesize 10 keeps rows 21 through 30. The batch runs the built
            // text with exec, and @sql2 stays empty.
            string sql = @"declare  @sql nvarchar(2000),@sql2 nvarchar(2000);
set @sql2=''
set @sql='select * from ( select row_number() over(order by cd) as rn, * from ( " + sql_user + " ) as a ) as ordertable where rn>" + (page)
                           + " and rn<=" + (page + pagesize) + "'" +
                           @"
                           exec(@sql)
                           exec(@sql2)";
            return DbHelperSQL.Query(DBName, sql).Tables[0];
        }
        public override DataTable GetSimpleCallPlanBtype(string selectType, string search, string parid, int pageSize, int page, ref int total, string DBName)
        {
            string sql_user = "";

            if (string.IsNullOrEmpty(parid))
            { sql_user += SOLREVIK.SQLResource.businessSelect1; }
            else
            { sql_user = string.Format(SOLREVIK.SQLResource.businessSelect2, parid.Replace("'", "''")); }

            // This method uses its own search templates rather than those of GetcustomerSelect.
            // The businessSelect13 clause is appended whenever search text is present, even when
            // the type code matched no case.
            if (!string.IsNullOrEmpty(search))
            {
                search = search.Replace("'", "''");
                switch (selectType)
                {
                    case "1":
                        sql_user = string.Format(SOLREVIK.SQLResource.businessSelect8, search);
                        break;
                    case "2":
                        sql_user = string.Format(SOLREVIK.SQLResource.businessSelect9, search);
                        break;
                    case "3":
                        sql_user = string.Format(SOLREVIK.SQLResource.businessSelect10, search);
                        break;
                    case "5":
                        sql_user = string.Format(SOLREVIK.SQLResource.businessSelect11, search);
                        break;
                    case "6":
                        sql_user = string.Format(SOLREVIK.SQLResource.businessSelect12, search);
                        break;
                    default:
                        break;
                }

                sql_user += SOLREVIK.SQLResource.businessSelect13;
            }
            // The count is taken over the same selection before paging and is returned through the
            // ref parameter; int.Parse throws if the scalar is not numeric text.
            string sql1 = string.Format(SOLREVIK.SQLResource.businessSelect14, sql_user);
            total = int.Parse( DBName.GetSingle(sql1).ToString());
            // Here page is one-based: page 3 with pageSize 10 skips 20 rows and fetches 10,
            // ordered by cd.
            string sql2 = string.Format(@"select * from ({0}) t order by t.cd offset {1} rows fetch next {2} rows only", sql_user, (page - 1) * pageSize, pageSize);
            return  DbHelperSQL.Query(DBName, sql2).Tables[0];
        }
        /// <summary>
        /// Repeats the selection logic of the paged overload but wraps it in businessSelect15, so
        /// it returns a count instead of rows.
        /// </summary>
        public override int GetcustomerSelect(string selType, string nameORcode, string parid, string DBName)
        {
            string sql_user = "";
            if (string.IsNullOrEmpty(parid)) { sql_user = SOLREVIK.SQLResource.businessSelect1; } else { sql_user = string.Format(SOLREVIK.SQLResource.businessSelect2, parid.Replace("'", "''")); }
            if (!string.IsNullOrEmpty(nameORcode))
            {
                nameORcode = nameORcode.Replace("'", "''");
                if (selType == "1")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect3, nameORcode);
                }
                else if (selType == "2")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect4, nameORcode);
                }
                else if (selType == "3")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect5, nameORcode);
                }
                else if (selType == "5")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect6, nameORcode);
                }
                else if (selType == "6")
                {
                    sql_user = string.Format(SOLREVIK.SQLResource.businessSelect7, nameORcode);
                }
            }
            string sql = string.Format(SOLREVIK.SQLResource.businessSelect15, sql_user);
            return int.Parse(DBName.GetSingle(sql).ToString());
        }
        public override DataTable GetBackcustomerSelect(int pagesize, int page, string parid, string DBName)
        {
            // An empty parent id becomes "0" before it is spliced into the CHARINDEX search.
            if (string.IsNullOrEmpty(parid)) parid = "0";
            // The doubled braces make string.Format emit a literal {0}, so this text matches the
            // unformatted count overload. The procedure receives page + 1 as @page and page +
            // pagesize as @pagesize; for example, page 0 with pagesize 10 sends 1 and 10.
            string sql = string.Format(@"Pr_SelCustomerForAuth @suid='{{0}}',@where=' g.Grade=1 and h.EmpCode like (select substring(LongCode,0,CHARINDEX('," + parid.Replace("'", "''") + @",',LongCode)+6)) from EmpRelation where childEmp = '{{0}}' and empCode in (select EmpCode from CFGComputerToUser))+'%' ',@where1=' AND c.EmpCode = h.EmpCode',@order='g.Grade',@page='" + (page + 1) + @"',@pagesize=" + (page + pagesize));
            return
                DbHelperSQL.Query(DBName, sql).Tables[0];
        }
        public override int GetBackcustomerSelect(string parid, string DBName)
        {
            if (string.IsNullOrEmpty(parid)) parid = "0";
            // This is the same procedure call with empty paging arguments, and the returned scalar
            // is converted to an int count.
            string sql = @"Pr_SelCustomerForAuth @suid='{0}',@where=' g.Grade=1 and h.EmpCode like (select substring(LongCode,0,CHARINDEX('," + parid.Replace("'", "''") + @",',LongCode)+6)) from EmpRelation where childEmp = '{0}' and empCode in (select EmpCode from CFGComputerToUser))+'%' ',@where1=' AND c.EmpCode = h.EmpCode',@order='g.Grade',@page='',@pagesize='',@pagecount='@pagecount' OUTPUT,@recordcount='@recordcount' OUTPUT";
            return Convert.ToInt32(DBName.GetSingle(sql));
        }
        public override DataTable GetCusBySelect(string typeids, string DBName)
        {
            // A typeids value of "0" adds no clause to the base query. Any other value turns each
            // comma-separated id into a select of that id as typeid, joins these with union, and
            // closes the text with ")b".
            string[] typs = typeids.Split(',');
            string where = "1=0";
            if (typeids == "0")
            {
                where = "";
            }
            else
            {

                for (int i = 0; i < typs.Length; i++)
                {
                    if (i == 0)
                    {
                        where += " select " + typs[i] + " as typeid";
                    }
                    else
                    {
                        where += " union select " + typs[i] + " as typeid";
                    }
                }
                where += ")b";
            }

            // The base query keeps only customers linked in Cus_CusBusiness whose Cusproperty is 3
            // or 6, and distinct removes duplicates produced by the join.
            string sql = " select distinct Cus.ID,Cus.Code,Cus.Celver,Cus.Cname,Cus.Address,Cus.Cusproperty,Cus.Nickname,Cus.Bank,Cus.Account,Cus.Taxnum,Cus.legalperson,Cus.Contacter,Cus.Phone,Cus.Telephone,Cus.Fax,Cus.Email,Cus.Country,Cus.Proper,Cus.Level,Cus.Trade1,Cus.Trade2,Cus.Trade3,Cus.SysId,Cus.ShortName,Cus.ParentAccount from Cus,Cus_CusBusiness where Cus.ID=Cus_CusBusiness.CusID and Cusproperty in (3, 6)";
            sql += where;

            return
                DbHelperSQL.Query(DBName, sql).Tables[0];
        }
    }
}
