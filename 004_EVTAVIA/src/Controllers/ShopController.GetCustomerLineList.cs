/*
 * Serves customer-management AJAX requests: paged lists of a customer's lines filtered by customer
 * code, a quick edit of one customer's agency and follow-up fields, and a batch move of customers
 * to another agency and staff name. The two list actions build the same code filter and hand it to
 * BllAgencyOperationControl.GetLineListBySs, but they differ in their first argument and in their
 * response format. Every SQL fragment built from form input passes its values through
 * EscapeSqlValue, which doubles single quotes. Each action catches any exception and returns it as
 * a failed JSON reply.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.Security;
using Newtonsoft.Json.Linq;
using EVTAVIA.Models;
using Model;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        #region 订单门市部相关

        //客户管理-客户列表-点击列表中的客户进入此页面-线路名搜索
        public ActionResult GetCustomerLineList(int page, int pagesize)
        {
            try
            {
                string num = Request.Form["num"];

                StringBuilder where = new StringBuilder();
                int rowCount = 0;                       

                // With no num, the appended " and 1=0" can never be true, so the filter matches no
                // rows rather than leaving the line list unfiltered.
                if (!string.IsNullOrEmpty(num))
                {
                    where.Append(string.Format(" and {0} = '{1}' ", Customer_sheet.CODE, EscapeSqlValue(num)));
                }
                else
                {
                    where.Append(" and 1=0");
                }

                // rowCount is filled through ref with the total row count, which the table result
                // returns alongside the page data.
                DataTable dt = BllAgencyOperationControl.GetLineListBySs(page, pagesize, ref rowCount, where.ToString(), this.CurrentUser);
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                result.PushData(dt);
                // This is a bitwise test: the row-edit right is true only when the
                // CustomerManagerEdit bit is set in AccessBit.
                result.PushRight((AccessRight.CustomerManagerEdit & AccessBit) != 0);
                result.PushNumber(rowCount);
                return this.AjaxReturnJson(true, OperationResult.Success, result);
            }
            catch (Exception ex)
            {
                return this.AjaxReturnJson(false, ex);//失败后弹窗提示       
            }

        }

        //客户管理-客户列表-点击列表中的客户进入此页面-线路内容分页加载
        public string GetCustomerLineData(int page, int pagesize, string num)
        {
            ResponseData rd = new ResponseData();
            rd.Code = (int)OperationResult.Success;
            // resd and rd refer to the same object, so setting the code here also covers the catch
            // path.
            ResponseData resd = rd;
            try
            {
                StringBuilder where = new StringBuilder();
                int rowCount = 0;              
                if (!string.IsNullOrEmpty(num))
                {
                    where.Append(string.Format(" and {0} = '{1}' ", Customer_sheet.CODE, EscapeSqlValue(num)));
                }
                else
                {
                    where.Append(" and 1=0");
                }
                // Unlike GetCustomerLineList, this passes page * pagesize as the first argument;
                // for example, page 2 with pagesize 20 passes 40.
                DataTable dt = BllAgencyOperationControl.GetLineListBySs(page * pagesize, pagesize, ref rowCount, where.ToString(), this.CurrentUser);
                resd.Code = (int)OperationResult.Success;
                // The total count travels as a "rows" property, and the DataTable is placed in
                // Data.
                resd.AddProperty("rows", rowCount);
                resd.Data = dt;
                return resd.ToJson();
            }
            catch (Exception ex)
            {
                resd.SetError(ex);
                return resd.ToJson();
            }
        }

        //客户管理-快捷编辑跟进人和办事处
        public ActionResult UpOrDownCustomer()
        {
            try
            {
                //需要编辑的ID，办事处，跟进QQ，跟进人。
                if (string.IsNullOrEmpty(Request.Form["id"]) || string.IsNullOrEmpty(Request.Form["agencyid"])
                    || string.IsNullOrEmpty(Request.Form["ssqq"]) || string.IsNullOrEmpty(Request.Form["shopssname"]))
                {
                    return this.AjaxReturnJson(false, OperationResult.ParamsError);
                }

                // Only a positive return from Edit counts as success; zero or less reports an edit
                // failure.
                if (BLLCustomer.Edit(new Customer_sheet()
                {
                    Id = Request.Form["id"],
                    AgencyId = Request.Form["agencyid"],
                    ssqq = Request.Form["ssqq"],
                    ssname = Request.Form["shopssname"]
                }, false, "Id", "AgencyId", "ssqq", "ssname", this.CurrentUser) > 0)
                {
                    return this.AjaxReturnJson(true, OperationResult.Success, "数据编辑成功。");
                }
                else
                {
                    return this.AjaxReturnJson(false, OperationResult.Exception, "数据编辑失败。");
                }
            }
            catch (Exception ex)
            {
                return this.AjaxReturnJson(false, ex);
            }
        }

        //客户管理-  保存  批量转移
        public ActionResult SaveCustomerLodes()
        {
            try
            {
                string marks = Request.Form["marks"];
                string agencyid = Request.Form["agencyid"];//办事处
                string shopssname = Request.Form["shopssname"];//订单人员姓名

                StringBuilder strsql = new StringBuilder();
                if (!string.IsNullOrEmpty(marks))
                {
                    // marks is quoted as a single value, so "a,b" becomes in ('a,b') and is not
                    // split into separate codes.
                    strsql.Append(" and " + Customer_sheet.CODE + " in ('" + EscapeSqlValue(marks) + "')");
                }
                else
                {
                    // If checkednums is absent, Split throws, and the catch returns that exception
                    // as the reply.
                    string cds = Request.Form["checkednums"];
                    string[] cdss = cds.Split(',');
                    // For example, "a,b" becomes " and CODE in ('a','b')", with each code escaped
                    // on its own.
                    strsql.Append(" and " + Customer_sheet.CODE + " in ('" + string.Join("','", cdss.Select(x => EscapeSqlValue(x))) + "')");
                }
                // "where 1=1" lets the code filter be appended as an " and ..." clause.
                string s = "update " + Customer_sheet.T_NAME + " set " + "AgencyId = '" + EscapeSqlValue(agencyid) + "',ssname='" + EscapeSqlValue(shopssname) + "' where 1=1" + strsql.ToString();
                int rsknum = DALHelper.ExecuteSql(s);

                // A count of zero updated rows still reports success; only a negative result
                // reports failure.
                if (rsknum >= 0)
                {
                    return this.AjaxReturnJson(true, OperationResult.Success, "数据编辑成功。");
                }
                else
                {
                    return this.AjaxReturnJson(false, OperationResult.Exception, "数据编辑失败。");
                }
            }
            catch (Exception ex)
            {

                return this.AjaxReturnJson(false, ex);
            }
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
