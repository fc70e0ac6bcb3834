/*
 * Partial overrides of a base edition class that read and write the Area, AreaAndCustomer and
 * ViewCusBaiFang data through DbHelperSQLP, in the database named by DBName. The two
 * code-generation methods count Area rows for a FZID value and look up the largest Num in
 * AreaAndCustomer. They then build insert statements whose last value is derived from that count,
 * and return the ExecuteSql result, or 0 when nothing is inserted. DelCusLode deletes matching
 * AreaAndCustomer rows. GetViewCusBaiFangList sets count with a count query and returns one page
 * from a stored procedure call built by MakeProc.makeproc. Every SQL statement is built by
 * concatenating the arguments into the text.
 */
using System;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {
        /// <summary>
        /// 联系人编码自动生成编码
        /// </summary>
        public override int GetOneAreaSelectByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            // one keeps 10000 only when the Area query returns an empty table; otherwise it
            // becomes that table's row count.
            int one = 10000;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select COUNT(*) from Area ");
            strSql.Append(" where FZID=" + BtypeLode + "");
            DataTable dt = DbHelperSQLP.Query(DBName, strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                one = dt.Rows.Count;
            }

            StringBuilder strSqland = new StringBuilder();
            strSqland.Append("select MAX(Num) from  AreaAndCustomer ");
            strSqland.Append(" where FUser=" + strWhere + " and FZID=" + BtypeLode + "");
            DataTable dtand = DbHelperSQLP.Query(DBName, strSqland.ToString()).Tables[0];

            // ddd stays 0 when the Num lookup returns rows, so a return of 0 means no insert ran.
            int ddd = 0;
            if (dtand.Rows.Count > 0 == false)
            {
                // For example, a one-row count result sets one to 1, and this step makes it 2.
                one += 1;

                StringBuilder strSqlany = new StringBuilder();
                strSqlany.Append("insert into AreaAndCustomer");
                strSqlany.Append("(FID,FZID,FUser,FName,Num,Type,Purchaser,Selly)  values ");
                // The values go in this order: strWhere, BtypeLode, loginid, DateTime.Now in its
                // default string form, then one.
                strSqlany.Append("(" + strWhere + "," + BtypeLode + ",");
                strSqlany.Append(loginid + "," + DateTime.Now + ",");
                strSqlany.Append(Convert.ToString(one) + ")");
                ddd = DbHelperSQLP.ExecuteSql(DBName, strSqlany.ToString());
            }

            return ddd;
        }

        /// <summary>
        /// 客户编码自动生成编码
        /// </summary>
        public override int GetAreaSelectoneByLode(string strWhere,string loginid, string BtypeLode, string DBName)
        {

            StringBuilder strSqlwhere = new StringBuilder();
            string numwhere = "";
            // "0" turns numwhere into "10000", any other non-blank value turns it into a Num
            // exclusion, and a blank value leaves it empty.
            if (Convert.ToString(strWhere).Trim() == "0")
            {
                numwhere = "10000";
            }
            else if (Convert.ToString(strWhere).Trim() != "")
            {
                numwhere = "AND NUm!='" + strWhere + "'";
            }


            // numwhere is placed straight after the table name, ahead of the where clause built on
            // the next line.
            strSqlwhere.Append("select MAX(Num) from  AreaAndCustomer " + numwhere);
            strSqlwhere.Append(" where FZID=" + BtypeLode + " ");
            DataTable dt = DbHelperSQLP.Query(DBName, strSqlwhere.ToString()).Tables[0];
            int one = 0;
            if (Convert.ToInt32(dt.Rows.Count) > 0)
            {
                int i = 0;
                StringBuilder strSqlint = new StringBuilder();
                strSqlint.Append("select COUNT(*) from Area ");
                strSqlint.Append(" where FZID=" + BtypeLode + "");
                DataTable dtint = DbHelperSQLP.Query(DBName, strSqlint.ToString()).Tables[0];
                if (dtint.Rows.Count > 0)
                {
                    i = dtint.Rows.Count;
                }

                // Runs one insert per row of the Num result, adding 10000 to i before each insert;
                // an Area count of 3 with one row gives i = 10003.
                for (int j = 0; j < Convert.ToInt32(dt.Rows.Count) / 1; j++)
                {
                    i += 10000;
                    StringBuilder strSqlany = new StringBuilder();
                    strSqlany.Append("insert into AreaAndCustomer");
                    strSqlany.Append("(FID,FZID,FUser,FName,Num,Type,Purchaser,Selly)  values ");
                    // FID comes from the first column of row j of the Num result.
                    strSqlany.Append("(" + dt.Rows[j][0].ToString() + ",");
                    strSqlany.Append(BtypeLode + ",");
                    strSqlany.Append(loginid + ",");
                    strSqlany.Append(DateTime.Now + ",");
                    strSqlany.Append(i);
                    strSqlany.Append(")");
                    // one keeps only the result of the last ExecuteSql, and stays 0 when the loop
                    // does not run.
                    one = DbHelperSQLP.ExecuteSql(DBName, strSqlany.ToString());
                }
            }


            return one;
        }


        /// <summary>
        /// 删除客户明细
        /// </summary>
        public override int DelCusLode(string num, string lodeid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from AreaAndCustomer ");
            // num is matched against both FUser and Num.
            strSql.Append(" where FUser=" + num + " and FID=" + lodeid + " and Num=" + num + "");
            return DbHelperSQLP.ExecuteSql(DBName, strSql.ToString());
        }


        /// <summary>
        /// 查询客户拜访列表
        /// </summary>
        public override DataTable GetViewCusBaiFangList(int page, int pagesize, ref int count, string userid, string begindate, string enddate, string DBName)
        {

            string strWhere = string.Empty;
            if (string.IsNullOrEmpty(userid) == false)
            {
                // A non-empty userid adds the Customer and AreaAndCustomer tables, joined on FUser
                // = Customer.FID and filtered by FManagerID; the same text goes into both the
                // count query and the procedure parameters.
                strWhere = strWhere + " ,Customer,AreaAndCustomer  where  Customer.FManagerID = '" + userid + "' and AreaAndCustomer.FUser=Customer.FID  ";
            }

            string sql = string.Format(@"select isnull(COUNT(*),0) from ViewCusBaiFang
                                         where billDate >= '{0}' and billDate <= '{1}' {2}", begindate, enddate, strWhere);
            // count is returned through ref as the total for paging.
            count = (int)DbHelperSQLP.GetSingle(DBName, sql);

            string StoredProcName = "PD330_forEvent.3";
            object[] parameters =
            {
               begindate,
                enddate,
                strWhere,
                page,
                pagesize
            };
            // makeproc receives the parameters in the order begindate, enddate, strWhere, page,
            // pagesize; the SQL it returns is run, and the first table is returned.
            string SqlContent = MakeProc.makeproc(StoredProcName, parameters);
            return DbHelperSQLP.Query(DBName, SqlContent).Tables[0];

        }
    }
}
