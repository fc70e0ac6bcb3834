/*
 * Reads and updates two tables through DbHelperSQL: attachment rows in skt_img and account records
 * in tabRegsiterInfo. Each method builds a SQL string and runs it against the database named by
 * its DBName or DbName argument. Every caller-supplied value passes through EscapeSqlText before
 * being placed between single quotes. When virtualname is empty, the account methods take their
 * row condition from REHelp("003"); otherwise they filter on sqlname. The two update methods write
 * the same columns and differ only in how they join that condition to the ID test.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        //是否删除数据里面的信息
        public override bool deleteImgData(string BillId, string typeid, string DBName)
        {
            // The count query is always part of the batch, so when no row exists for the bill,
            // only this select is sent to ExecuteSql.
            string sql = string.Format("select count(0) from skt_img where billid='{0}' and type='{1}'", EscapeSqlText(BillId), EscapeSqlText(typeid));//查询数据信息
            // This existence check looks only at billid and ignores typeid.
            if (DbHelperSQL.Query(DBName, "select * from skt_img where billid='" + EscapeSqlText(BillId) + "'").Tables[0].Rows.Count > 0)
            {
                // The update is appended to the count query so both run in one batch. It marks
                // every row of the bill as unused, whatever its type.
                sql = sql + " update skt_img set isnouse=1, lasteditid='imageadmin',lasteditdate=getdate() where  billid='" + EscapeSqlText(BillId) + "'";//将数据置为删除
            }
            // The result is true only when ExecuteSql reports a count above zero for the whole
            // batch.
            return DbHelperSQL.ExecuteSql(DBName, sql) > 0;
        }
        //根据单据ID获取关联的附件列表
        public override DataTable GetPhotosById(string BillId, string typename, string DBName)
        {
            string strWhere = string.Empty;

            if (string.IsNullOrEmpty(typename) == false)
            {
                // A null or empty typename leaves strWhere empty, which returns attachments of all
                // types.
                strWhere = string.Format("and type='{0}'", EscapeSqlText(typename));
            }

            // For BillId "B1" and typename "jpg", this yields: select xuhao as id,imgpath from
            // skt_img where billid='B1'  and type='jpg'.
            string sql = string.Format("select xuhao as id,imgpath from skt_img where billid='{0}'  {1}", EscapeSqlText(BillId), strWhere);
            return DbHelperSQL.Query(DBName, sql).Tables[0];
        }
        //获取账套里面的所有信息
        public override DataTable GetAllRegisterInfo(string virtualname, string DbName)
        {
            string tmp = "";
            if (string.IsNullOrEmpty(virtualname))
            {
                tmp = "";
            }
            else
            {
                // With an empty virtualname there is no where clause, so all rows are returned,
                // newest regsiterTime first.
                tmp = "where sqlname='" + EscapeSqlText(virtualname) + "'";
            }

            string sql = string.Format("select * from tabRegsiterInfo {0} order by regsiterTime desc", tmp);
            return DbHelperSQL.Query(DbName, sql).Tables[0];
        }
        //更新账套里面的信息
        public override bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount,
                                        string Payfor, string banben, string id,string virtualname,string DbName)
        {
            string tmp = "";
            if (string.IsNullOrEmpty(virtualname))
            {
                // The REHelp result is placed into the SQL as returned, without EscapeSqlText.
                tmp = REHelp("003");//获取数据权限
            }
            else
            {
                tmp = "sqlname='" + EscapeSqlText(virtualname) + "'";

            }
            // The 24 pieces alternate quoted SQL fragments and escaped values. Each fragment
            // closes the previous value's quote, so adding a column means adding a pair in the
            // same pattern.
            string[] strs = new string[24];
            strs[0] = "update tabRegsiterInfo set  Cusercode='";
            strs[1] = EscapeSqlText(Cusercode);
            strs[2] = "',Company='";
            strs[3] = EscapeSqlText(Company);
            strs[4] = "',Sheng='";
            strs[5] = EscapeSqlText(Sheng);
            strs[6] = "',Shi='";
            strs[7] = EscapeSqlText(Shi);
            strs[8] = "',RegisterType ='";
            strs[9] = EscapeSqlText(RegisterType);
            strs[10] = "',Person='";
            strs[11] = EscapeSqlText(Person);
            strs[12] = "',Tel='";
            strs[13] = EscapeSqlText(Tel);
            strs[14] = "',Usercount='";
            strs[15] = EscapeSqlText(Usercount);
            strs[16] = "',Payfor='";
            strs[17] = EscapeSqlText(Payfor);
            strs[18] = "',banben='";
            strs[19] = EscapeSqlText(banben);
            // RegistTime takes the server's current time, and isstop is reset to 0, which
            // reactivates the record.
            strs[20] = "',RegistTime=getdate(),isstop=0 where ID = '";
            strs[21] = EscapeSqlText(id);
            // The condition follows "and" without parentheses, so any OR inside tmp binds with
            // SQL's normal precedence.
            strs[22] = "' and ";
            strs[23] = tmp;

            string sql = string.Concat(strs);
            return DbHelperSQL.ExecuteSql(DbName,sql)>0;
        }
        //保存账户信息
        public override bool SaveRegSoftware(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount,
                                       string Payfor, string banben, string id, string virtualname, string DbName)
        {
            string tmp = "";
            if (string.IsNullOrEmpty(virtualname))
            {
                tmp = REHelp("003");//获取数据权限
            }
            else
            {
                tmp = "sqlname='" + EscapeSqlText(virtualname) + "'";

            }
            string[] strs = new string[25];
            strs[0] = "update tabRegsiterInfo set  Cusercode='";
            strs[1] = EscapeSqlText(Cusercode);
            strs[2] = "',Company='";
            strs[3] = EscapeSqlText(Company);
            strs[4] = "',Sheng='";
            strs[5] = EscapeSqlText(Sheng);
            strs[6] = "',Shi='";
            strs[7] = EscapeSqlText(Shi);
            strs[8] = "',RegisterType ='";
            strs[9] = EscapeSqlText(RegisterType);
            strs[10] = "',Person='";
            strs[11] = EscapeSqlText(Person);
            strs[12] = "',Tel='";
            strs[13] = EscapeSqlText(Tel);
            strs[14] = "',Usercount='";
            strs[15] = EscapeSqlText(Usercount);
            strs[16] = "',Payfor='";
            strs[17] = EscapeSqlText(Payfor);
            strs[18] = "',banben='";
            strs[19] = EscapeSqlText(banben);
            strs[20] = "',RegistTime=getdate(),isstop=0 where ID = '";
            strs[21] = EscapeSqlText(id);
            // Here the condition is wrapped in parentheses, so it is joined to the ID test as one
            // group.
            strs[22] = "' and (";
            strs[23] = tmp;
            strs[24] = ")";

            string sql = string.Concat(strs);
            return DbHelperSQL.ExecuteSql(DbName,sql) > 0;
        }
        //返回关闭后账户信息 重新激活
            public override DataTable GetRegisterIDIstop(string virtualname,string DbName)
            {
                string tmp = "";
                if (string.IsNullOrEmpty(virtualname))
                {
                    tmp = REHelp("003");//获取数据权限
                }
                else
                {
                    tmp = "sqlname='" + EscapeSqlText(virtualname) + "'";

                }
                    // tmp follows "and" directly, so the query is only valid when tmp holds a
                    // non-empty condition.
                    string sql = string.Format("select * from tabRegsiterInfo where isstop=1 and {0} order by regsiterTime desc", tmp);
                    return DbHelperSQL.Query(DbName, sql).Tables[0];
            }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal; "O'Neil" becomes
        /// "O''Neil". A null input returns null, which string concatenation treats as empty.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
