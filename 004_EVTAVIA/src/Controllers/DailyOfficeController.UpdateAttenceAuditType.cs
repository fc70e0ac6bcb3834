/*
 * Saves an attendance audit type and its ordered approver list from a posted form, either updating
 * an existing type or creating a new one. The action binds the form to a type model and decrypts
 * approver fields and a comma-separated user ID list from request values. It then takes the update
 * path when TypeID is present and the create path otherwise. Each path checks name and code
 * uniqueness, queues its statements in one StringBuilder and runs them in a single ExecuteSql
 * call, answering "1" or "2" by its result. User values are passed through SqlValue before being
 * placed inside quoted SQL literals.
 */
using System;
using System.Data;
using System.Text;
using System.Web.Mvc;
using BaseHash;

namespace EVTAVIA.Controllers
{

    /// <summary>
    /// 日常办公
    /// </summary>
    public partial class DailyOfficeController : BaseController
    {
        // GET: /DailyOffice/
        #region 考勤相关

        public ActionResult UpdateAttenceAuditType()
        {
            try
            {
                Model.Web_Query.Query_UserKaoQinAuditType Audit = new Model.Web_Query.Query_UserKaoQinAuditType();
                TryUpdateModel(Audit);
                Model.Web_Query.Query_UserKaoQinAuditSet UserKaoQinAuditSet = new Model.Web_Query.Query_UserKaoQinAuditSet();
                // AuditOld refers to the same object as Audit, so the Auditor assigned through it
                // lands on Audit as well.
                Model.Web_Query.Query_UserKaoQinAuditType AuditOld = Audit;
                AuditOld.Auditor = string.IsNullOrEmpty(Request["EncryptUray"]) ? "" : HashHelper.DecryptString(Request["EncryptUray"], "123", "");
                Audit.Reviewer = !string.IsNullOrEmpty(Request["EncryptUray2"]) ? HashHelper.DecryptString(Request["EncryptUray2"], "123", "") : "";
                Audit.Validatper = !string.IsNullOrEmpty(Request["EncryptUray3"]) ? HashHelper.DecryptString(Request["EncryptUray3"], "123", "") : "";
                Audit.Validatper2 = HashHelper.DecryptString(Request["EncryptUray4"], "123", "");
                Audit.Auditor2 = HashHelper.DecryptString(Request["EncryptUray6"], "123", "");
                // UserIDs holds approver IDs separated by commas, and their position in this list
                // becomes the Sort value written below.
                UserKaoQinAuditSet.UserIDs = HashHelper.DecryptString(Request["EncryptUray5"], "123", "");

                // Counts the department's existing types; the create path derives the new type's
                // number and Sort from this count.
                string conditions = string.Format("select count(1) as num from Query_UserKaoQinAuditType where DeptID='{0}'", SqlValue(Audit.DeptID));
                DataTable dt = DALHelper.Query(conditions).Tables[0];
                StringBuilder strsql = new StringBuilder();
                string[] users;

                // A non-empty TypeID marks an edit of an existing type; otherwise the code falls
                // through to creation.
                if (!string.IsNullOrEmpty(Audit.TypeID))
                {
                    // The duplicate checks exclude the row being edited by its KID, so saving a
                    // type under its own unchanged name or code passes.
                    if (DALHelper.Query("select * from Query_UserKaoQinAuditType where TypeName='" + SqlValue(Audit.TypeName) + "' and KID<>'" + SqlValue(Audit.KID) + "'").Tables[0].Rows.Count > 0)
                    {
                        return Content("审核类型名称已存在");
                    }
                    if (DALHelper.Query("select * from Query_UserKaoQinAuditType where TypeCode='" + SqlValue(Audit.TypeCode) + "' and KID<>'" + SqlValue(Audit.KID) + "'").Tables[0].Rows.Count > 0)
                    {
                        return Content("审核类型编号已存在");
                    }
                    strsql.Append(string.Format("update Query_UserKaoQinAuditType set TypeName='" + SqlValue(Audit.TypeName) + "',TypeCode='" + SqlValue(Audit.TypeCode) + "',UpdateTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "' where KID='" + SqlValue(Audit.KID) + "';"));
                    // Every approver row of the type gets a fresh UpdateTime, even for users
                    // missing from the submitted list.
                    strsql.Append(string.Format("update Query_UserKaoQinAuditSet set UpdateTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "' where AuditType='" + SqlValue(Audit.TypeID) + "';"));
                    users = UserKaoQinAuditSet.UserIDs.Split(new char[] { ',' });
                    if (users.Length > 0)
                    {
                        for (int i = 0; i < users.Length; i++)
                        {
                            // Empty entries are skipped but still use up an index, so "a,,b" gives
                            // a Sort 1 and b Sort 3.
                            if (users[i].ToString() != "")
                            {
                                // Approvers already linked to the type get their Sort refreshed,
                                // and others are inserted; this path deletes no rows, so users
                                // dropped from the list keep theirs.
                                if (DALHelper.Query("select * from Query_UserKaoQinAuditSet where AuditType='" + SqlValue(Audit.TypeID) + "' and UserID='" + SqlValue(users[i]) + "'").Tables[0].Rows.Count > 0)
                                {
                                    strsql.Append(string.Format("update Query_UserKaoQinAuditSet set Sort='" + (i + 1).ToString() + "',UpdateTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "' where AuditType='" + SqlValue(Audit.TypeID) + "' and UserID='" + SqlValue(users[i]) + "';"));
                                }
                                else
                                {
                                    strsql.Append(string.Format("insert into Query_UserKaoQinAuditSet(AuditType,UserID,Sort,UpdateTime) values('" + SqlValue(Audit.TypeID) + "','" + SqlValue(users[i]) + "','" + (i + 1).ToString() + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "');"));
                                }
                            }
                        }
                    }
                    // All queued statements run in one call; a positive affected-row count yields
                    // "1", otherwise "2".
                    if (DALHelper.ExecuteSql(strsql.ToString()) > 0)
                    {
                        return Content("1");
                    }
                    return Content("2");
                }

                if (dt.Rows.Count > 0)
                {
                    string num = dt.Rows[0]["num"].ToString();
                    int count = int.Parse(num) + 1;
                    string zero = "0000";
                    // The code is DeptID plus the count left-padded to four digits: with DeptID
                    // "D01" and 2 existing types, count is 3, the padding is "000", and the code
                    // is "D010003".
                    string code = string.Concat(Audit.DeptID, zero.Substring(0, zero.Length - count.ToString().Length), count.ToString());
                    UserKaoQinAuditSet.AuditType = code;
                    // Unlike the edit path, these checks compare against all types, because the
                    // new row has no KID to exclude.
                    if (DALHelper.Query(string.Concat("select * from Query_UserKaoQinAuditType where TypeName='", SqlValue(Audit.TypeName), "'")).Tables[0].Rows.Count > 0)
                    {
                        return Content("审核类型名称已存在");
                    }
                    if (DALHelper.Query(string.Concat("select * from Query_UserKaoQinAuditType where TypeCode='", SqlValue(Audit.TypeCode), "'")).Tables[0].Rows.Count > 0)
                    {
                        return Content("审核类型编号已存在");
                    }
                    strsql.Append(string.Format("insert into Query_UserKaoQinAuditType(AuditType,DeptID,TypeName,TypeCode,Sort,UpdateTime) values('" + SqlValue(UserKaoQinAuditSet.AuditType) + "','" + SqlValue(Audit.DeptID) + "','" + SqlValue(Audit.TypeName) + "','" + SqlValue(Audit.TypeCode) + "','" + count.ToString() + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "');"));
                    // Creating a type first deletes any approver rows for the new type code before
                    // inserting the new list.
                    strsql.Append(string.Format(string.Concat("delete from Query_UserKaoQinAuditSet where AuditType='", SqlValue(UserKaoQinAuditSet.AuditType), "';")));
                    users = UserKaoQinAuditSet.UserIDs.Split(new char[] { ',' });
                    if (users.Length > 0)
                    {
                        for (int i = 0; i < users.Length; i++)
                        {
                            // Sort follows each user's position in the submitted list, counting
                            // skipped empty entries, as in the edit path.
                            if (users[i].ToString() != "")
                            {
                                strsql.Append(string.Format("insert into Query_UserKaoQinAuditSet(AuditType,UserID,Sort,UpdateTime) values('" + SqlValue(UserKaoQinAuditSet.AuditType) + "','" + SqlValue(users[i]) + "','" + (i + 1).ToString() + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "');"));
                            }
                        }
                    }
                    if (DALHelper.ExecuteSql(strsql.ToString()) > 0)
                    {
                        return Content("1");
                    }
                    return Content("2");
                }
                // Reached only when the count query returns no rows.
                return Content("未找到该记录");
            }
            catch (System.Exception ex)
            {
                // Any exception is answered with its message as plain content instead of an error
                // page.
                return Content(ex.Message);
            }
        }

        private static string SqlValue(string value)
        {
            // A null value becomes an empty string, and single quotes are doubled, so O'Neil is
            // written as O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
    }
}
