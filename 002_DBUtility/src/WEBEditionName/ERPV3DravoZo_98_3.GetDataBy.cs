/*
 * Implements database lookups and updates for customers, returned-goods bills, trade categories
 * and quality records by building SQL text from the arguments and running it through DbHelperSQL.
 * Each method resolves its connection string by passing the database name to
 * PubConstant.PubConstantYWYbyPWYDecrypt, and many string arguments go through EscapeSqlValue
 * before being placed in the SQL. Queries hand back Tables[0] of the result, write commands report
 * whether ExecuteSql affected any rows, and counts are read as a scalar and converted with
 * PubConstant.StringToIntZEOER. No state is kept between calls, so the methods can be called in
 * any order.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using Model;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetDataBy(string virualname, string DbName)
        {
            // A non-empty name is wrapped as "*" + name + "CreatDate", so "abc" becomes
            // "*abcCreatDate"; an empty or null name becomes just "*".
            if (!string.IsNullOrEmpty(virualname) == true)
            {
                virualname = "*" + virualname + "CreatDate";
            }
            else
            {
                virualname = "*";
            }
            // The adjusted name is joined directly between the view name and the fixed filter,
            // with no escaping or spacing added.
            string str = "V_LBM_OnLineCustomer" + virualname + "YWY='##1374##998##'";
            return DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DbName), str).Tables[0];
        }

        public override bool LeavingorRestong(string Guid, string deleted, string VirualName, string DbName)
        {
            // This test is the reverse of the one in GetDataBy: an empty or null name becomes
            // "*CreatDate", and any other name becomes " *".
            if (string.IsNullOrEmpty(VirualName) == true)
            {
                VirualName = "*" + VirualName + "CreatDate";
            }
            else
            {
                VirualName =" *";
            }
            // string.Concat adds no separators, so the spacing between the pieces comes only from
            // the values themselves; only Guid passes through EscapeSqlValue.
            string[] cprogramlists ={"update KH_EXTENSION",deleted,"where GUID='",EscapeSqlValue(Guid),"' and OnLineCustomer.DATAFLAG=1 and OnLineCustomer.GUID=KH_EXTENSION.GUID",VirualName,"."};
            string s = string.Concat(cprogramlists);

            int ss = DbHelperSQL.ExecuteSql(PubConstant.PubConstantYWYbyPWYDecrypt(DbName), s);
            // Returns true when at least one row was updated.
            return ss > 0 ? true : false;
        }

        #region ERPV3DravoZo8服务器专用版
       

        /// <summary>  
        /// 获得数据列表  
        /// </summary>  
        public override DataTable GetCustomer(string name, int pagesize, int page, string parid,string DBName)
        {
            string str = "";
            // Without a parid the filter falls back to a fixed token, and a non-empty name then
            // replaces the whole filter. For example, parid "5" with name "x" filters on the
            // escaped "x".
            if (!string.IsNullOrEmpty(parid))
            {
                str = string.Format("parId={0}", EscapeSqlValue(parid));
            }
            else
            {
                str = string.Format("parId={0}", "##1362##2375##");
            }
            if (!string.IsNullOrEmpty(name))
            {
                str = string.Format("parId={0}", EscapeSqlValue(name));
            }
            // The bounds are page+1 and page+pagesize, so page works as a row offset: page 20 with
            // pagesize 10 gives 21 and 30.
            string strSql = string.Format("* V_LBM_KINGDEECUSADD {0} {1} {2}", str, page + 1, page + pagesize);
            DataTable data = DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql).Tables[0];
            return data;
        }

        /// <summary>  
        /// 某业务员的 客户数量
        /// </summary>  
        public override DataTable GetCustomerAdds(string parid, string DBName)
        {
            string str = "";
            // The value "departId" produces an ordering clause instead of a filter, and an empty
            // parid leaves the clause empty.
            if (!string.IsNullOrEmpty(parid))
            {
                if (parid == "departId")
                {
                    str = str + string.Format("order by parId");
                }
                else
                {
                    str = str + string.Format("t.parId={0}", EscapeSqlValue(parid));

                }

            }
            string strSql = string.Format("select t.parName from V_LBM_KINGDEECUSADD as t where {0} group by  t.parName", str);

            return DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql).Tables[0];
        }



        /// <summary>
        /// 统计数据
        /// </summary>
        public override int GetCustomerCount(string name, string parid, string DBName)
        {
            string str = "";
            // Uses the same filter rules as GetCustomer, so the count matches the rows that
            // listing returns.
            if (!string.IsNullOrEmpty(parid))
            {
                str = string.Format("parId={0}", EscapeSqlValue(parid));
            }
            else
            {
                str = string.Format("parId={0}", "##1362##2375##");
            }
            if (!string.IsNullOrEmpty(name))
            {
                str = string.Format("parId={0}", EscapeSqlValue(name));
            }
            string strSql = string.Format("select count(*) as C from V_LBM_KINGDEECUSADD where {0}", str);
            return PubConstant.StringToIntZEOER(PubConstant.DbHelperSQLByQuery(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql));
        }


        /// <summary>  
        /// 获得数据列表  <!--退货单-->
        /// </summary>  
        public override DataTable GetCustomerBack(int pagesize, int page, string parid,string DBName)
        {
            // billDate is converted with style 20, the yyyy-mm-dd hh:mi:ss form, so that rows sort
            // by date with the newest first.
            string strSql = string.Format("* V_LBM_KINGDEEXS where parId={0} order by convert(datetime,billDate,20) desc kpname {1} {2}", EscapeSqlValue(parid), page + 1, page + pagesize);

            return DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql).Tables[0];
        }

        /// <summary>
        /// 统计退单数据
        /// </summary>
        public override int GetCustomerCountBack(string parid,string DBName)
        {

            string strSql = string.Format("select count(*) as C from V_LBM_KINGDEEXS where parId={0}", EscapeSqlValue(parid));
            return PubConstant.StringToIntZEOER(PubConstant.DbHelperSQLByQuery(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql));
        }
        #endregion
 

        #region 质检设置
        /// <summary>
        /// 获取客户所属行业
        /// </summary>
        public override DataTable GetIndustryType(string DBName)
        {
            string str = "select name from NY_CARTLBM";
            return DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), str).Tables[0];
        }
        /// <summary>
        /// 删除所属行业
        /// </summary>
        public override bool DelTrade(Int32 Nub, string DBName)
        {
            // Nub is an Int32, so it is formatted as a plain number and needs no escaping.
            string strSql = string.Format("delete  from NY_CARTLBM where nub ={0}", Nub);
            return DbHelperSQL.ExecuteSql(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql) > 0 ? true : false;
        }
        /// <summary>
        /// 增加质检所属行业
        /// </summary>
        public override bool AddTrade(string tradeName, string DBName)
        {
            // Looks up the trade name first so that a name already on file is not inserted a
            // second time.
            string strSql = string.Format("select * from NY_CARTLBM  where name= '{0}'", EscapeSqlValue(tradeName));
            DataTable dt = DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                // An existing row is updated only when its nub reads "PC". Any other existing row
                // returns false, and the caller gets no insert.
                if (dt.Rows[0]["nub"].ToString() == "PC")
                {
                    string strSqlAdd = string.Format("update NY_CARTLBM set nub={0} where name=", dt.Rows[0]["nub"]);
                    return DbHelperSQL.ExecuteSql(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSqlAdd) > 0 ? true : false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // No row with this name was found, so a new row is inserted with only the name
                // set.
                string addsql = string.Format("INSERT INTO NY_CARTLBM(name)VALUES ('{0}')", EscapeSqlValue(tradeName));
                return DbHelperSQL.ExecuteSql(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), addsql) > 0 ? true : false;
            }
        }
        #endregion

        #region sql查询质检用

        /// <summary>  
        /// 获得数据列表  
        /// </summary>  
        public override DataTable GetData(string loginId, string cusname, string nub, Int32 pageSize, Int32 page, ref Int32 count, string DBName)
        {
            string strFilter = "";
            // The filter is built piece by piece: the loginId piece opens with " (parId=", and the
            // name and nub pieces are each appended with " and".
            if (!string.IsNullOrEmpty(loginId))
                strFilter += string.Format(" (parId={0}", EscapeSqlValue(loginId));
            if (!string.IsNullOrEmpty(cusname))
                strFilter += string.Format(" and  parName={0}", EscapeSqlValue(cusname));
            if (!string.IsNullOrEmpty(nub)) strFilter += string.Format(" and  nub={0}", EscapeSqlValue(nub));
            string strSql = string.Format("* NY_QUIT {2} {0} {1} order by BillDate desc", page + 1, page + pageSize, strFilter);
            // The count query uses the same filter string as the page query, so the total returned
            // through the ref parameter covers the same rows as the page.
            string countSql = " select count(*) as C from NY_QUIT where " + strFilter;
            DataTable dt = DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), countSql).Tables[0];
            // Convert.ToInt32 throws if the first cell is not numeric text.
            count = Convert.ToInt32(dt.Rows[0][0].ToString());
            return DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), strSql).Tables[0];
        }

        /// <summary>  
        /// 获得数据列表  
        /// </summary>  
        public override DataTable GetCusName(string DBName)
        {
            // Reads the same table as GetIndustryType, selecting the Name column.
            string str = "select Name from NY_CARTLBM";
            DataTable dt = DbHelperSQL.Query(PubConstant.PubConstantYWYbyPWYDecrypt(DBName), str).Tables[0];
            return dt;
        }
        #endregion

    }
}
