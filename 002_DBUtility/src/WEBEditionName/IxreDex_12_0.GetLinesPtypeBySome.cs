/*
 * Builds SQL text over the Users and WeChatPaiGong tables and runs it through SqlHelper on the
 * connection that GetDBConnection returns for the given database name. Two methods splice string
 * arguments into the SQL after passing them through EscapeSql. GetTodayBillTotalWithMapSubmit
 * inserts btypeid as it is. One method lists users for a line, one counts them, and one pivots
 * per-user totals by dispatch type for a submit date.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// The result holds fullname, iskqj and isscj for users gathered by a UNION of three
        /// selects, which drops duplicate rows. The inner id and jlnum columns exist so the rows
        /// can be ordered by jlnum descending.
        /// </summary>
        public override DataTable GetLinesPtypeBySome(string DbName, string line, string loginUser, string submitDate)
        {

            var sb = new StringBuilder();
            // With no line, the result is every user with iswx not 'True' and deleted 'false'. It
            // also includes the login user and anyone with an undeleted type '0' WeChatPaiGong row
            // on submitDate.
            if (string.IsNullOrWhiteSpace(line))
            {
                sb.AppendLine("select fullname,iskqj,isscj from (select fullname,iskqj,isscj,id,jlnum from Users where iswx<>'True' and deleted='false'");
                sb.AppendLine("union");
                sb.AppendLine("select fullname,iskqj,isscj,id,jlnum from users");
                sb.AppendLine("where id = '" + EscapeSql(loginUser) + "' or id in(select userid from WeChatPaiGong where submitdate = '" + EscapeSql(submitDate) + "' and type ='0' and delete_ = 'False')");
                sb.AppendLine("union");
                sb.AppendLine("select fullname,iskqj,isscj,id,jlnum from users where id in(");
                sb.AppendLine("select userid from WeChatPaiGong where submitdate = '" + EscapeSql(submitDate) + "' and type ='0' and delete_ = 'False' and userid <> '" + EscapeSql(loginUser) + "')");
                sb.AppendLine(") t");
                sb.AppendLine("ORDER BY jlnum DESC");
            }
            else
            {
                #region  线别不唯一
                sb.Clear();
                sb.AppendLine("select fullname,iskqj,isscj from (");
                sb.AppendLine("select fullname,iskqj,isscj,id,jlnum from Users where iswx<>'True' and deleted='false'");
                // Users with no line assigned, either an empty or a null dlinesid, are included
                // for every line.
                sb.AppendLine("and (dlinesid = '' or dlinesid is null)");
                sb.AppendLine("union");
                sb.AppendLine("select fullname,iskqj,isscj,id,jlnum from users");
                // LIKE matches line anywhere inside dlinesid, so line 'A1' matches a dlinesid of
                // 'A1,B2'. The login user is kept whether loginUser equals id or erpuserid.
                sb.AppendLine("where (iswx<>'True' and deleted='false' and dlinesid like '%" + EscapeSql(line) + "%') or id = '" + EscapeSql(loginUser) + "' or erpuserid = '" + EscapeSql(loginUser) + "'");
                sb.AppendLine("union");
                sb.AppendLine("select fullname,iskqj,isscj,id,jlnum from users where id in(");
                // Dispatched users count only when their type '0' row for submitDate carries this
                // line as chejianid.
                sb.AppendLine("select userid from WeChatPaiGong where submitdate = '" + EscapeSql(submitDate) + "' and type ='0' and delete_ = 'False' and userid <> '" + EscapeSql(loginUser) + "' and chejianid = '" + EscapeSql(line) + "')");
                sb.AppendLine(") t");
                sb.AppendLine("ORDER BY jlnum DESC");
                #endregion
            }
            // Only the first table of the returned dataset is used.
            DataTable dt3 = SqlHelper.ExecuteDataset(GetDBConnection(DbName), sb.ToString()).Tables[0];

            return dt3;
        }

        /// <summary>
        /// UNION ALL keeps the three counts as separate rows, and sum adds them. Counts of 4, 2 and
        /// 3 return "9". The login user is excluded from the first and third counts only.
        /// </summary>
        public override string GetCompleteDegree(string DBName, string loginUser, string line, string submitDate)
        {
            try
            {
                string sql = "select sum(cnt)cnt from (select count(1) cnt from users where iswx<>'True' and deleted='false' and dlinesid like '%" + EscapeSql(line)
                    + "%' and id <> '" + EscapeSql(loginUser)
                    + "' union all select count(1) cnt from users where (dlinesid = '' or dlinesid is null) and iswx<>'True' and deleted='false'"
                    + " union all select count(1) cnt from users where id in (select userid from WeChatPaiGong where submitdate = '" + EscapeSql(submitDate)
                    + "' and type ='0' and delete_ = 'False' and userid <> '" + EscapeSql(loginUser)
                    + "' and chejianid = '" + EscapeSql(line)
                    + "')) as a";
                string completeDegree = SqlHelper.ExecuteScalar(GetDBConnection(DBName), sql).ToString();
                return completeDegree;
            }
            catch (Exception ex)
            {
                // On any exception, the exception text is returned in place of a count, so callers
                // receive a string either way.
                return ex.ToString();
            }
        }


        /// <summary>
        /// 根据业态条件，查询当天工时完成情况
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetTodayBillTotalWithMapSubmit(string btypeid, string DBName, string submitDate)
        {
            // btypeid follows 'and' unescaped, so it must be a complete boolean SQL expression.
            // Each user's wlgsid is summed per type and then pivoted into columns [0] to [3], with
            // missing types shown as 0. Types outside 0 to 3 are dropped. Type 0 rows of 2 and 3
            // plus a type 2 row of 1 give the row: name, 5, 0, 1, 0.
            DataTable dt = SqlHelper.ExecuteDataset(GetDBConnection(DBName), string.Format(@"select fullname, isnull([0], 0)[0], isnull([1], 0)[1], isnull([2], 0)[2], isnull([3], 0)[3] 
                                                                                        from (          SELECT  t1.FullName,t3.type, SUM(t3.wlgsid) wlgsid2
                                                                                          FROM 
                                                                                                (  SELECT    id ,fullname,jlnum
                                                                                                    FROM      Users 
                                                                                                    WHERE     ( deleted = 'False' ) 
                                                                                                    AND ( wx IS NULL OR wx = '' or iswx='False' )
                                                                                        ) t1 
                                                                                                                left join WeChatPaiGong t3 on t3.userid = t1.id
                                                                                                                 where t3.submitDate = '{1}' 
                                                                                                                and t3.delete_ = 'False' and {0}
                                                                                            group by t1.FullName, t3.type
                                                                                                              ) tab PIVOT ( MAX(wlgsid2) FOR [type] IN([0], [1], [2], [3]) ) tab2", btypeid, EscapeSql(submitDate))).Tables[0];
            return dt;
        }

    }
}
