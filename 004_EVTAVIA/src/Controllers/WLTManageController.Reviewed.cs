/*
 * Processes a review postback for a workflow record whose database table is picked by catalogue.
 * The action reads the posted form and changes the record only when TSID is "500", WorkFlowOpName
 * is one of two review names and the edition model has an audit option. Any other request is
 * redirected to FormView for the same instance. The downstream-group option forwards the record to
 * a new WorkingGroup with OpStatus 0, and any other option sends it back to UpWorkingGroup with
 * OpStatus 1 and isEnable 0. Each update reports its outcome as plain text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;

using System.Data.OleDb;
using System.Data.SqlClient;
using DBUtility.WEBEditionName;
using WlgjCommon;
using DBUtility;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        [Category("VIEW", "审核", "审核", "ng_start_content", "", "fa fa-exchange", "审批")]
        public ActionResult Reviewed()
        {
            // The edition model is resolved from the request's CatalogueID. Because it is dynamic,
            // its TableName and After_AuditingoptionName are bound at run time, and a missing
            // member throws only when it is first used below.
            dynamic dataModel = GetWebEditionM(BPMQueryCondition.GetQueryCondition(this)["CatalogueID"].ToString());
            StringBuilder sb = new System.Text.StringBuilder();
            string TSID = "";
            // TSID is read from the form on every pass, so it gets the same value each time. If
            // the form has no keys, the loop never runs, TSID stays empty and the action falls
            // through to the redirect.
            for (int i = 0; i < Request.Form.Keys.Count; i++)//读取所有的form表达值
            {
                if (Request.Form["TSID"] != null)
                {
                    TSID = Request.Form["TSID"];
                }
                sb.Append(string.Concat(new object[]
				{
					Request.Form.Keys[i],
					": ",
					Request.Form[i].ToString(),
					", \r\n"
				}));
            }
            // Any TSID other than "500" skips all database work and ends at the redirect at the
            // bottom.
            if (TSID == "500")//不通过
            {
                // WorkFlowOpName must be posted, because calling ToString on a missing form value
                // throws before any update runs.
                bool couldDo = Request.Form["WorkFlowOpName"].ToString() == "审批" || Request.Form["WorkFlowOpName"].ToString() == "审核";
                // If either check fails, no branch returns, so control reaches the FormView
                // redirect.
                if (couldDo && dataModel.After_AuditingoptionName != null)
                {
                    // This option string selects the forward path. Every other option value takes
                    // the send-back path below.
                    if (Request.Form["After_AuditingoptionName"] == "下游工作组")
                    {
                        // A downGroupId of "0" means no downstream group was picked. The message
                        // is returned and the record is left unchanged.
                        if (Request.Form["downGroupId"] == "0")
                        {
                            return Content("没有选择下游工作组");
                        }
                        else
                        {
                            // Looks up the WorkingGroup stored for the chosen downGroupId in
                            // WLT_OfficeMonthLog. That value becomes PreviousWorkingGroup on the
                            // record.
                            string sqlV = "select WorkingGroup from WLT_OfficeMonthLog where City=@City";
                            DbHelperSQL.Query(sqlV, new SqlParameter("@City", Request.Form["downGroupId"] ?? ""));
                            // The table name comes from the edition model, and the review time is
                            // written as a literal. In that format, "/" and ":" are replaced by
                            // the current culture's date and time separators.
                            string sql = "update " + dataModel.TableName + " set "
                                  + " After_Auditingoption=@After_Auditingoption, "
                                  + " After_AuditingTime= '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "', "
                                  + " After_Auditingman = @After_Auditingman, "
                                  + " OpStatus=0, "
                                  + " PreviousWorkingGroup=@PreviousWorkingGroup, "
                                  + " WorkingGroup=@WorkingGroup "
                                  + " where ID=@ID";
                            // If the lookup yields null, Convert.ToString turns it into an empty
                            // string, and that empty string is stored as PreviousWorkingGroup.
                            string previousWorkingGroup = Convert.ToString(DbHelperSQL.GetSingle(sqlV, new SqlParameter("@City", Request.Form["downGroupId"] ?? "")));
                            // The new WorkingGroup is the posted downGroupId itself. A result
                            // above zero gives the success text, and zero gives the failure text.
                            // A missing instanceId becomes an empty ID.
                            return Content(DbHelperSQL.ExecuteSql(sql,
                                new SqlParameter("@After_Auditingoption", Request.Form["After_AuditingoptionName"] ?? ""),
                                new SqlParameter("@After_Auditingman", Convert.ToString(GetManInfo(this).MemberId)),
                                new SqlParameter("@PreviousWorkingGroup", previousWorkingGroup),
                                new SqlParameter("@WorkingGroup", Request.Form["downGroupId"] ?? ""),
                                new SqlParameter("@ID", Request.Form["instanceId"] ?? "")) > 0 ? "审核成功" : "审核失败");
                        }
                    }
                    else
                    {
                        //非经销商权限返回工作组
                        if ((new PowerC()).DistributorC())
                        {
                            // Both outcomes of DistributorC run the same pair of statements. Only
                            // this option value decides whether OpName becomes '申请退回' or '退回'.
                            if (Request.Form["After_AuditingoptionName"] == "暂停")
                            {
                                // The record goes back to its UpWorkingGroup. The group it leaves
                                // is saved in DownWorkingGroup, and OpStatus 1 and isEnable 0 are
                                // set in the same statement.
                                string sql = "update " + dataModel.TableName + " set "
                                    + " After_Auditingoption='退回填写', "
                                    + " OpStatus=1, "
                                    + " After_AuditingTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "', "
                                    + " After_Auditingman = @After_Auditingman, "
                                    + " DownWorkingGroup = WorkingGroup, "
                                    + " WorkingGroup = UpWorkingGroup, "
                                    + " OpName = '申请退回', "
                                    + " isEnable = 0 "
                                    + " where ID=@ID";
                                // The reviewer's MemberId is stored as a string, and the text
                                // result follows the same above-zero rule as the forward path.
                                return Content(DbHelperSQL.ExecuteSql(sql,
                                    new SqlParameter("@After_Auditingman", Convert.ToString(GetManInfo(this).MemberId)),
                                    new SqlParameter("@ID", Request.Form["instanceId"] ?? "")) > 0 ? "审核成功" : "审核失败");
                            }
                            else
                            {
                                // This statement is the same as the one above, except that OpName
                                // is '退回'.
                                string sql = "update " + dataModel.TableName + " set "
                                    + " After_Auditingoption='退回填写', "
                                    + " OpStatus=1, "
                                    + " After_AuditingTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "', "
                                    + " After_Auditingman = @After_Auditingman, "
                                    + " DownWorkingGroup = WorkingGroup, "
                                    + " WorkingGroup = UpWorkingGroup, "
                                    + " OpName = '退回', "
                                    + " isEnable = 0 "
                                    + " where ID=@ID";
                                return Content(DbHelperSQL.ExecuteSql(sql,
                                    new SqlParameter("@After_Auditingman", Convert.ToString(GetManInfo(this).MemberId)),
                                    new SqlParameter("@ID", Request.Form["instanceId"] ?? "")) > 0 ? "审核成功" : "审核失败");
                            }
                        }
                        else
                        {
                            if (Request.Form["After_AuditingoptionName"] == "暂停")
                            {
                                // As in the branch above, WorkingGroup is reset in the same
                                // statement. SQL Server reads every right-hand side from the row
                                // as it was before the update, so DownWorkingGroup keeps the old
                                // WorkingGroup.
                                string sql = "update " + dataModel.TableName + " set "
                                    + " After_Auditingoption='退回填写', "
                                    + " OpStatus=1, "
                                    + " After_AuditingTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "', "
                                    + " After_Auditingman = @After_Auditingman, "
                                    + " DownWorkingGroup = WorkingGroup, "
                                    + " WorkingGroup = UpWorkingGroup, "
                                    + " OpName = '申请退回', "
                                    + " isEnable = 0 "
                                    + " where ID=@ID";
                                return Content(DbHelperSQL.ExecuteSql(sql,
                                    new SqlParameter("@After_Auditingman", Convert.ToString(GetManInfo(this).MemberId)),
                                    new SqlParameter("@ID", Request.Form["instanceId"] ?? "")) > 0 ? "审核成功" : "审核失败");

                            }
                            else
                            {
                                // Apart from the branch it sits in, this statement is the same as
                                // the '退回' update in the distributor branch.
                                string sql = "update " + dataModel.TableName + " set "
                                      + " After_Auditingoption='退回填写', "
                                      + " OpStatus=1, "
                                      + " After_AuditingTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "', "
                                      + " After_Auditingman = @After_Auditingman, "
                                      + " DownWorkingGroup = WorkingGroup, "
                                      + " WorkingGroup = UpWorkingGroup, "
                                      + " OpName = '退回', "
                                      + " isEnable = 0 "
                                      + " where ID=@ID";
                                return Content(DbHelperSQL.ExecuteSql(sql,
                                    new SqlParameter("@After_Auditingman", Convert.ToString(GetManInfo(this).MemberId)),
                                    new SqlParameter("@ID", Request.Form["instanceId"] ?? "")) > 0 ? "审核成功" : "审核失败");
                            }
                        }
                    }
                }


            }

            // Reached for every request that no branch above returned from. The Id route value is
            // the posted instanceId, or null when that field is absent.
            return RedirectToAction("FormView", new
            {
                Id = Request.Form["instanceId"],
            });
        }
    }
}
