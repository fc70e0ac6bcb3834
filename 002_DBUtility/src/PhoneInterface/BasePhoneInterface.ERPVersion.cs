/*
 * Answers mobile-side queries against an ERP database and returns either a single string or a
 * table. ERPVersion reads license rows and maps two of them to an edition label.
 * CustomerVisitCount counts distinct visited customers, narrowed by optional user and date
 * filters. GetUserSignLodeList lists sign-in records with a count of their locations. Each method
 * builds its SQL text from its inputs, doubling single quotes in them, and runs it through this
 * instance's query helpers.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using Model;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 本文件用于为手机端提供数据接口
    /// 在public的方法中添加要提供的服务
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 获取ERP当前版本
        /// </summary>
        public string ERPVersion(string DbName, string EditionName)
        {
            // Stays empty, and is returned empty, when there are five or fewer rows or when row 8
            // reads "0".
            string strVersion = string.Empty;  //OA版本号

            System.Data.DataTable dt = Sqls.SearchREP(this, DbName, "SELECT SOFTVERSION FROM REGEDITLICENCE");
            if (dt.Rows.Count > 5)
            {
                string sTEMP9 = string.Empty;
                string sTEMP7 = string.Empty;
                string sTEMP5 = string.Empty;
                // Visits rows 4, 8, 12, 16 and so on, but only rows 8, 12 and 16 are read. With 10
                // rows the loop runs for i = 4 and 8, so sTEMP7 stays empty.
                for (int i = 4; i < dt.Rows.Count; i += 4)
                {
                    if (i == 8)
                    {
                        sTEMP9 = Pub.ConvertNullToEmptyString(dt.Rows[i][0]);
                    }
                    if (i == 12)
                    {
                        sTEMP7 = Pub.ConvertNullToEmptyString(dt.Rows[i][0]);
                    }
                    if (i == 16)
                    {
                        sTEMP5 = Pub.ConvertNullToEmptyString(dt.Rows[i][0]);
                    }
                }

                // An empty sTEMP9, which happens with fewer than 9 rows, also passes this test.
                if (sTEMP9 != "0")
                {
                    // Only "0" or "1" in row 12 gives the first label. Anything else, including an
                    // empty value, gives the second.
                    switch (sTEMP7)
                    {
                        case "0":
                        case "1":
                            strVersion = "标准版";
                            break;
                        default:
                            strVersion = "更低版本";
                            break;
                    }
                }
            }
            return strVersion;
        }


        /// <summary>
        /// 获取客户拜访次数
        /// </summary>
        public string CustomerVisitCount(string DbName, string bdate, string edate, string userid, string loginid)
        {
            string strOutSql = "";
            if (!string.IsNullOrEmpty(userid))
            {
                strOutSql += "AND SA_USERID = '" + userid.Replace("'", "''") + "' ";
            }
            // The date range applies only when both bounds are given. One bound alone adds no date
            // filter.
            if (!string.IsNullOrEmpty(bdate) && !string.IsNullOrEmpty(edate))
            {
                string[] sTEMP1 = new string[6];
                sTEMP1[0] = strOutSql;
                sTEMP1[1] = "AND (agconvert(SA_ATIME) >= '";
                sTEMP1[2] = bdate.Replace("'", "''");
                sTEMP1[3] = "' AND agconvert(SA_ATIME) <= '";
                sTEMP1[4] = edate.Replace("'", "''");
                sTEMP1[5] = "') ";
                strOutSql = string.Concat(sTEMP1);
            }
            string strChkSales = string.Empty;
            ImageQueryService MyPubClass = new ImageQueryService();
            // When CheckSale is true, SA_USERID is compared with itself. That matches every row
            // with a non-null user, so the count is not limited to the login user.
            if (Sqls.CheckSale(MyPubClass, DbName, loginid))
            {
                strChkSales = "SA_USERID";
            }
            else
            {
                strChkSales = "'" + (loginid ?? string.Empty).Replace("'", "''") + "'";
            }
            // The optional filters are appended after the activity condition. Each fragment starts
            // with AND, so the clauses join correctly.
            string str = "SELECT COUNT(DISTINCT SA_CUSTID) SA_CUSTID " + "FROM SALESACTIVITIES WHERE SA_USERID = " + strChkSales + " AND SA_ACTIVITIES = '拜访客户'" + strOutSql;

            DataTable dt = this.SearchDataTable(DbName, str);
            if (dt.Rows.Count > 0)
            {
                return Pub.ConvertNullToEmptyString(dt.Rows[0][0]);
            }
            else
                return "0";
        }

        /// <summary>
        /// 员工签到查询列表
        /// </summary>
        /// <param name="model">传入JSON字符</param>
        /// <returns>返回签到内容列表(user_sign)【只能在这个方法里写，不可另增新方法】</returns>
        public DataTable GetUserSignLodeList(Model.JsonClass.GetUserSignLodeList model)
        {
            // Only rows not marked deleted are listed. The optional filters below narrow by
            // company ID and by account.
            string sql = "SELECT * FROM h_user_sign WHERE delete_flag=0 ";
            // 员工编号
            if (!string.IsNullOrEmpty(model.GetUserSignLodeList_Command.user_company_id))
            {
                sql += "AND user_company_id = '" + model.GetUserSignLodeList_Command.user_company_id.Replace("'", "''") + "' ";
            }
            // 员工账号
            if (!string.IsNullOrEmpty(model.GetUserSignLodeList_Command.user_code))
            {
                sql += "AND user_code = '" + model.GetUserSignLodeList_Command.user_code.Replace("'", "''") + "'";
            }


            // Renames columns for the mobile client, for example user_code becomes UserCode and
            // user_ename becomes UserName.
            string strOut = @"
              SELECT [user_sign_id],[user_type],[user_company_id],[user_code] as UserCode,[user_ename] as UserName,[user_mail],[user_company_post_name] as UserJobs,[user_company_name] as user_company,[delete_flag],
[user_sign_time],[user_sign_status],[get_provice],[get_city],[address],[evaluate_result],[finish_work_content],[appendix_url] FROM (" + sql + @"
            )b";


            // The inner join drops any sign-in that has no undeleted location rows.
            // user_location_num counts the locations per sign-in.
            string sSql = "select d.*,count(l.location_id) as user_location_num from (" + strOut + @") d
            inner join h_user_sign_location l on d.user_sign_id=l.sign_id and l.delete_flag=0
            group by d.user_sign_id";
            return Sqls.SearchProcToDataTable(this, sSql);
        }
    }
}
