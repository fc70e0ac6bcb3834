/*
 * Runs parameterized SQL against a database chosen by name through
 * GlobalStaticObj.GetConnectionByName, for per-customer alarm deadlines in CusPtypeAlarmSet and
 * for user rows in TB_User. Each public method builds its SQL text, binds values through the
 * private CreateParameter helper as NVarChar, and passes both to SqlHelper for a non-query or a
 * dataset read. Alarm rows are keyed by ctype, billnumberid and Btypeid, but the delete matches
 * only billnumberid and Btypeid. User inserts skip LoginIDs that already match under the
 * sys__sysno_user condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 数据库特定操作V40版本
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 更新或增加预计单客户特定预警设置
        /// </summary>
        /// <param name="fieldValue"></param>
        /// <param name="type"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdatePtypeAlarmSetValue(string btypeid, string fieldValue, string fieldValue2, string type, string billnumberid, string DBName)
        {
            // If type matches none of the three bill kinds, sql stays empty and pars stays null,
            // and that is what ExecuteNonQuery receives.
            string sql = "";
            SqlParameter[] pars = null;
            // Each case is picked by string equality with a TypeStatic constant, so a null type
            // throws NullReferenceException here.
            if (type.Equals(TypeStatic.bt预计单))
            {
                // Upsert in one batch. If a row for this bill kind, bill and customer exists, both
                // deadlines are updated and updatetime is restamped. Otherwise a new row is
                // inserted. The returned count comes from whichever branch ran, for example 1 for
                // a single existing row.
                sql = @"if exists(select * from  CusPtypeAlarmSet  where ctype='预计单' AND billnumberid=@billnumberid and Btypeid =@Btypeid ) 
                        update CusPtypeAlarmSet set Deadline=@Deadline,CusDeadline=@CusDeadline,updatetime=GETDATE()  where ctype='预计单' AND  billnumberid=@billnumberid  and Btypeid =@Btypeid 
                        else
                        INSERT INTO CusPtypeAlarmSet
                        ( ctype ,
                         Deadline ,
                          CusDeadline ,
                          updatetime,
                          billnumberid ,
                          Btypeid
                        )
                        VALUES  
                         ( '预计单',
                          @Deadline,
                          @CusDeadline,
                          getdate(),
                          @billnumberid,
                           @Btypeid
                        )";
                // fieldValue feeds Deadline and fieldValue2 feeds CusDeadline; this branch alone
                // uses fieldValue2.
                pars = new[]
                {
                    CreateParameter("@Deadline", fieldValue),
                    CreateParameter("@CusDeadline", fieldValue2),
                    CreateParameter("@Btypeid", btypeid),
                    CreateParameter("@billnumberid", billnumberid)
                };
            }
            else if (type.Equals(TypeStatic.bt采购订单))
            {
                // Same upsert, but only Deadline is written, so an existing CusDeadline is left as
                // it was and a new row gets none.
                sql = @" if exists(select * from  CusPtypeAlarmSet  where ctype='采购订单' AND billnumberid=@billnumberid  and Btypeid =@Btypeid ) 
                        update CusPtypeAlarmSet set Deadline=@Deadline,updatetime=GETDATE()  where ctype='采购订单'  AND  billnumberid=@billnumberid and Btypeid =@Btypeid 
                        else
                        INSERT INTO CusPtypeAlarmSet
                        ( ctype ,
                         Deadline ,
                          updatetime,
                          billnumberid ,
                           Btypeid
                        )
                        VALUES  
                         ( '采购订单',
                          @Deadline,
                          getdate(),
                          @billnumberid,
                          @Btypeid
                        )";
                pars = new[]
                {
                    CreateParameter("@Deadline", fieldValue),
                    CreateParameter("@Btypeid", btypeid),
                    CreateParameter("@billnumberid", billnumberid)
                };
            }
            else if (type.Equals(TypeStatic.bt设计单))
            {
                // Same shape as the purchase-order branch, with ctype fixed to the design-bill
                // kind.
                sql = @" if exists(select * from  CusPtypeAlarmSet  where ctype='设计单' AND billnumberid=@billnumberid   and Btypeid =@Btypeid ) 
                        update CusPtypeAlarmSet set Deadline=@Deadline,updatetime=GETDATE()  where ctype='设计单' AND  billnumberid=@billnumberid and Btypeid =@Btypeid 
                        else
                        INSERT INTO CusPtypeAlarmSet
                        ( ctype ,
                         Deadline ,
                          updatetime,
                          billnumberid,
                          Btypeid
                        )
                        VALUES  
                         ( '设计单',
                          @Deadline,
                          getdate(),
                          @billnumberid,
                          @Btypeid
                        )";
                pars = new[]
                {
                    CreateParameter("@Deadline", fieldValue),
                    CreateParameter("@Btypeid", btypeid),
                    CreateParameter("@billnumberid", billnumberid)
                };
            }

            // The result is the row count reported by ExecuteNonQuery for the batch.
            return SqlHelper.ExecuteNonQuery(GlobalStaticObj.GetConnectionByName(DBName), CommandType.Text, sql, pars);
        }

        /// <summary>
        /// 删除预计单客户特定预警设置
        /// </summary>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public override bool DelCusPtypeAlarmSet(string btypeid, string billnumberid, string DBName)
        {
            // There is no ctype filter, so settings for every bill kind on this bill and customer
            // are removed. The method returns true when at least one row went.
            string sql = "delete  from CusPtypeAlarmSet   WHERE  billnumberid=@billnumberid AND Btypeid=@Btypeid ";
            var pars = new[]
            {
                CreateParameter("@billnumberid", billnumberid),
                CreateParameter("@Btypeid", btypeid)
            };

            //清空预警设置
            return SqlHelper.ExecuteNonQuery(GlobalStaticObj.GetConnectionByName(DBName), CommandType.Text, sql, pars) > 0;
        }

        /// <summary>
        /// 检查对应的预计单是否设置了客户特定预警的特定预警
        /// </summary>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public override DataTable CheckCusPtypeAlarmSet(string btypeid, string DBName)
        {
            // Reads deadlines from bills with billtype 1 that have detail lines for this customer.
            // Null dates become '' before CONVERT style 120 trims them to 10 characters
            // (yyyy-mm-dd). A bill with several matching detail lines yields one row per line.
            string sql = @"				
			select  Convert(varchar(10),isnull(AAAA.CusDeadline,''),120) as CusDeadline,
			convert(varchar(10),isnull(AAAA.Deadline,''),120) as Deadline
			from prkbill AAAA
			left join prkbilldetail AAAAA on AAAA.billnumberid  = AAAAA.billnumberid
			where  AAAA.billtype =1  and AAAAA.btypeid=@btypeid";

            // Only the first table of the returned dataset is used.
            DataTable dt = SqlHelper.ExecuteDataset(GlobalStaticObj.GetConnectionByName(DBName), CommandType.Text, sql, CreateParameter("@btypeid", btypeid)).Tables[0];
            return dt;
        }

        public override DataTable GetPersonList(string teamid, string DBName)
        {
            // sys__sysno_IsUse is spliced into the WHERE clause as raw SQL text, while teamid is
            // bound as a parameter. Because of ISNULL(TeamID,''), an empty teamid matches users
            // whose TeamID is null. Both date columns are cut to yyyy-mm-dd by style 120.
            string sql = string.Format(@"select LoginID,LoginName,
 convert(varchar(10), PassTimeLimit  ,120) as passtimelimit,
 creater,
 createby,
 deleter,
 deletetime,
 ISDelete,
 editor,
 edittime,
 editortype,
 HotelID,
 OtherLoginArr,
 Other,
 Password,
 Remark,convert(varchar(10), ChangePwdTime  ,120) as changepwdtime,
 Sex,
 SortNo,
 TeamID,
 Tel,
 UpdateBy,
 UpdateTime,
 userid,
 UserRight from TB_User where ISNULL(TeamID,'')=@teamid and {0}", sys__sysno_IsUse);
            return SqlHelper.ExecuteDataset(GlobalStaticObj.GetConnectionByName(DBName), CommandType.Text, sql, CreateParameter("@teamid", teamid)).Tables[0];
        }

        public override int IsHavePerson(string LoginID, string DBName)
        {
            string sql = "select LoginID from TB_User where LoginID=@LoginID";
            // Returns how many TB_User rows carry this LoginID, 0 if none. Unlike SavePersonData,
            // no sys__sysno condition is applied here.
            SqlConnection sqlConnection = new SqlConnection(GlobalStaticObj.GetConnectionByName(DBName));
            DataTable dt = SqlHelper.ExecuteDataset(sqlConnection, CommandType.Text, sql, CreateParameter("@LoginID", LoginID)).Tables[0];
            return dt.Rows.Count;
        }

        public override int SavePersonData(string[] LoginID, string[] LoginName,string DBName)
        {
            var pars = new StringBuilder();
            var parameters = new List<SqlParameter>();
            for (var i = 0; i< LoginID.Length; i++)
            {
                pars.Append("IF NOT EXISTS(SELECT * FROM TB_User WHERE LoginID=@LoginID" + i + " AND " + sys__sysno_user + ") ");
                pars.Append("INSERT TB_User (LoginID,LoginName,CreateTime,ISDelete,TeamID,UpdateBy) VALUES(@LoginID" + i + ",@LoginName" + i + ",@CreateTime" + i + ",0,'|','admin');");
                parameters.Add(CreateParameter("@LoginID" + i, LoginID[i]));
                parameters.Add(CreateParameter("@LoginName" + i, LoginName[i]));
                parameters.Add(CreateParameter("@CreateTime" + i, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            }
            return SqlHelper.ExecuteNonQuery(GlobalStaticObj.GetConnectionByName(DBName), CommandType.Text, pars.ToString(), parameters.ToArray());
        }

        public override int DelPersonData(string LoginID, string DBName)
        {
            // Removes every row with this LoginID with no flag condition and returns the number
            // deleted.
            string delsql = "delete from TB_User where LoginID=@LoginID";
            return SqlHelper.ExecuteNonQuery(GlobalStaticObj.GetConnectionByName(DBName), CommandType.Text, delsql, CreateParameter("@LoginID", LoginID));
        }

        private static SqlParameter CreateParameter(string name, string value)
        {
            // Null becomes an empty string, so every parameter has a value. A null teamid, for
            // example, matches rows where ISNULL(TeamID,'') equals ''.
            return new SqlParameter(name, SqlDbType.NVarChar) { Value = value ?? string.Empty };
        }
    }
}
