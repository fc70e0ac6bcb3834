/*
 * Builds SQL text against the t_uploadCustomer table, runs it through sqlDAL on the connection
 * GetShareServerDb picks for the given database name, and returns the first result table or the
 * affected-row count. Rows are found by billID, except in the list query. String inputs are placed
 * inside single-quoted literals only after EscapeSqlLiteral doubles their quotes. Employee and
 * customer-class tables are joined under the names held in DB_T_Emp and DB_T_ClassBtype.
 */
using Model;
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Each non-empty filter argument adds one " and ..." clause to wherel, and the clauses are
        /// appended after the fixed condition a.tid in('uploadcustomer'). Because that condition
        /// always applies, a datatype other than 'uploadcustomer' matches no rows.
        /// </summary>
        public override DataTable GetModifyCustomerList(string datatype,String uploadliginid, String shnehezt, String uploadzt, string stardate,string enddate,string customerId,string loginUser, string DBName)
        {
            DataTable dt = new DataTable();
            string wherel = string.Empty;
            StringBuilder strSql = new StringBuilder();
            
            if (!string.IsNullOrEmpty(datatype))
            {
                wherel = wherel + " and a.tid='" + EscapeSqlLiteral(datatype) + "'";
            }

            if (!string.IsNullOrEmpty(uploadliginid))
            {

                wherel = wherel + " and a.creator='" + EscapeSqlLiteral(uploadliginid) + "'";
            }

            if (!string.IsNullOrEmpty(shnehezt))
            {
                // "0" (after trimming) selects status below 1 or null, and any other non-empty
                // value selects status above 1. A row with status exactly 1, as CustomerCheck
                // writes, matches neither branch.
                if (shnehezt.Trim() == "0")
                {
                    wherel = wherel + " and (a.status<1 or a.status is null)";
                }
                else
                {
                    wherel = wherel + " and (a.status>1) ";
                }
            }

            if (!string.IsNullOrEmpty(uploadzt))
            {
                // A null isUsed counts as unused here, so rows never flagged are returned with the
                // "0" filter.
                if (uploadzt.Trim() == "0")
                {
                    wherel = wherel + " and (a.isUsed=0 or a.isUsed is null) ";
                }
                else
                {
                    wherel = wherel + " and (a.isUsed=1) ";
                }

            }

            if (!string.IsNullOrEmpty(loginUser))
            {
                wherel = wherel + " and a.PersonID='" + EscapeSqlLiteral(loginUser) + "'";
            }

            // The dates are inserted as quoted text and compared directly with createTime, so
            // their format must match how createTime is stored.
            if (!string.IsNullOrEmpty(stardate))
            {
                wherel = wherel + " and a.createTime>='" + EscapeSqlLiteral(stardate) + "'";
            }

            if (!string.IsNullOrEmpty(enddate))
            {
                wherel = wherel + " and a.createTime<='" + EscapeSqlLiteral(enddate) + "'";
            }

            if (!string.IsNullOrEmpty(customerId))
            {
                wherel = wherel + " and a.uploadID='" + EscapeSqlLiteral(customerId) + "'";
            }
           

            // ifnull turns a missing updateTime or updateMen into an empty string. The left joins
            // keep customers that have no matching employee or class row, with b.Name left null.
            strSql.Append(@"select a.createTime 日期,a.number 编号,a.billID 原单号,a.uploadID 用户ID,a.typeID 类别,a.uploadName 客户名称,a.person 联系人,a.tel 电话,a.phne 手机号,a.address 地址,a.contacts 首次联系人,a.contactsTp 联系人电话,b.Name 业务员,ifnull(a.updateTime,'')updateTime,ifnull(a.updateMen,'') updateMen,a.arCredit 应收额度,a.contactsName 联系人,a.contactsPhone 联系电话,b.Name 业务员 from t_uploadCustomer a
                            left join ")
            .Append(DB_T_Emp)
            .Append(@" b on a.personID=b.id
                            left join ")
            .Append(DB_T_ClassBtype)
            .Append(@"  c on  a.typeID=c.ID");

            strSql.Append(@"
                        where a.tid in('uploadcustomer')" + wherel + " order by a.CreateTime desc");

            // The statement returns a single result set, so Tables[0] holds every row.
            dt = sqlDAL.GetList(GetShareServerDb(DBName), strSql.ToString()).Tables[0];
            return dt;
        }



        public override int DeleteModifyBtype(string id,string DBName)
        {
            // Removes every row with this billID and returns how many were deleted.
            string sqlstr = string.Format(@"delete from t_UploadCustomer where billID='{0}'", EscapeSqlLiteral(id));
            return sqlDAL.ExecuteSql(GetShareServerDb(DBName), sqlstr);
        }

        public override DataTable GetUpdateCustomerImage(string id,string DBName)
        {
            return sqlDAL.GetList(GetShareServerDb(DBName), string.Format(@"select 联系人,电话,phne 手机,地址,类型ID typeid,Number as btypeNo,客户名称 btypeName from t_uploadCustomer where billid='{0}'", EscapeSqlLiteral(id))).Tables[0];
        }

        public override DataTable UpdateBtypeModify(string typeid,string DBName)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();

            // personName and personNumber first look up the number of the employee whose id is
            // a.personID and whose status is null or not above 0. They then read the first
            // employee row with that number. Each limit 1 keeps a subquery to one value. The
            // typeid argument is matched against billID, not typeID.
            strSql.Append(@"select a.uploadID,a.person 联系人,a.tel 电话,phne 手机,address 地址,ar.typeid,ar.number as btypeNo,ar.typename as btypeName,
(select name from ")
            .Append(DB_T_Emp)
            .Append(@" where number=(select number from ")
            .Append(DB_T_Emp)
            .Append(@" where id=a.personID and isNull(status,0)<=0 limit 1) limit 1)as personName,
(select number from ")
            .Append(DB_T_Emp)
            .Append(@" where number=(select number from ")
            .Append(DB_T_Emp)
            .Append(@" where id=a.personID and isNull(status,0)<=0 limit 1) limit 1) as personNumber
            from t_UploadCustomer a left join ")
            .Append(DB_T_ClassBtype)
            .Append(" ar on ar.ID=a.typeID where a.billID = '" + EscapeSqlLiteral(typeid) + "'");


            dt = sqlDAL.GetList(GetShareServerDb(DBName), strSql.ToString()).Tables[0];
            return dt;
        }

        public override int SaveModifyBtype(string typeid,string newPerson,string newTel,
           string newPhone,string newAddress,string btypeName, string btypeClass, string btypeArea,string Etypeid,string VisitDay,string ARCredit,string DBName)
        {
            string lastUpdateTime, sqlstr;
            DateTime sysTime = DateTime.Now;
            // The local time is formatted as text like "2024-05-01 13:45:00" and stored as
            // updateTime.
            lastUpdateTime = sysTime.ToString("yyyy-MM-dd HH:mm:ss");

                       
            // Placeholder {3} is used twice, so typeid both sets typeID and picks the row by
            // billID. The update resets status, isEvct and isUsed to 0, so an edited row again
            // matches the "0" filters in GetModifyCustomerList.
            sqlstr = string.Format(@"update t_uploadCustomer set person='{0}', tel='{1}', address='{2}',typeID='{3}',phne='{4}',uploadName='{5}',updateTime='{6}'
,status=0,EtypeID='{7}',btypeClass='{8}',btypeArea='{9}',isEvct=0,isUsed=0,VisitDay = '{10}', ARCredit = '{11}' where billID='{3}'"
                , EscapeSqlLiteral(newPerson), EscapeSqlLiteral(newTel), EscapeSqlLiteral(newAddress), EscapeSqlLiteral(typeid),
                        EscapeSqlLiteral(newPhone), EscapeSqlLiteral(btypeName), lastUpdateTime,
                EscapeSqlLiteral(Etypeid), EscapeSqlLiteral(btypeClass), EscapeSqlLiteral(btypeArea),
                EscapeSqlLiteral(VisitDay), EscapeSqlLiteral(ARCredit));

            return sqlDAL.ExecuteSql(GetShareServerDb(DBName), sqlstr);
        }

        public override bool CustomerCheck(string cid,string loginId, string DBName)
        {
            // DateTime.Now is read twice, so checkTime and updateTime can differ if a second
            // passes between the calls.
            string SQlstr = "update t_uploadCustomer set status=1,checkTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                + "',checkMen='" + EscapeSqlLiteral(loginId)
                + "',updateTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                + "' where billID='" + EscapeSqlLiteral(cid) + "'";
            // Returns true when at least one row was updated, and false when no row has that
            // billID.
            return sqlDAL.ExecuteSql(GetShareServerDb(DBName), SQlstr) > 0;

        }

        public override DataTable GetLoginUserList(string DbName)
        {
            // Lower makes the guest exclusion case-insensitive, so "Guest" is dropped as well.
            string strSql = string.Format(@"select * from t_user where Lower(Name)<>'guest' ");

            DataTable dt = new DataTable();
            dt = sqlDAL.GetList(GetShareServerDb(DbName), strSql).Tables[0];
            return dt;
        }

        public override DataTable GetAllLinesTemplateForSelect(string DbName, string loginUser)
        {
            // The loginUser value is compared with the PTID column.
            string sqlstr = string.Format(@"select * from t_allLinesTemplate where PTID='{0}'", EscapeSqlLiteral(loginUser));
            return sqlDAL.GetList(GetShareServerDb(DbName), sqlstr).Tables[0];
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value cannot end the surrounding literal: O'Neil
            // becomes O''Neil. A null value stays null, and both concatenation and string.Format
            // render it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
