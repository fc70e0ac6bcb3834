/*
 * An MVC controller for system data settings and payment records; every action reads request
 * values, builds SQL text with quotes doubled by EscapeSql, and runs it through the inherited
 * DALHelper. The lookup actions return query rows as JSON through DataToJson, and
 * UpdateReportFormula and DelAliOrWeChat write rows and answer with plain text. In each try/catch
 * action, an exception's message is sent back as the response body rather than as an error status.
 */
using System; 
using System.Linq; 
using System.Web; 
using System.Web.Mvc; 
using System.Data; 
using DBUtility; 
using System.Collections.Generic; 
using Newtonsoft.Json.Linq; 
using Newtonsoft.Json; 
using System.Data.SqlClient; 
using System.Configuration.Assemblies; 
 
namespace EVTAVIA.Controllers 
{ 
    public partial class WLTManageController : BaseController 
    { 
        /// <summary>
        /// Static, so one instance is shared by every controller instance in the process.
        /// </summary>
        private static readonly object objs = new object(); 
 
        /// <summary>
        /// Turns a DataTable into the JSON payload that the lookup actions return.
        /// </summary>
        DataTableJson DataToJson = new DataTableJson(); 
 
        global::DBUtility.WEBEditionName.Belrator_BTypeLeveal levelDal = new global::DBUtility.WEBEditionName.Belrator_BTypeLeveal(); 
        global::DBUtility.WEBEditionName.Belrator_BTypeClass classDal = new global::DBUtility.WEBEditionName.Belrator_BTypeClass(); 
        global::DBUtility.WEBEditionName.Belrator_BTypeArea areaDal = new global::DBUtility.WEBEditionName.Belrator_BTypeArea();
        /// <summary>
        /// Read from PubConstant each time a controller instance is created.
        /// </summary>
        string CloudPrint = global::DBUtility.PubConstant.CloudPrint;      //打印机操作 

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
        /// an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 系统数据设置 
 
        /// <summary> 
        /// 获取数据字典类型 
        /// </summary> 
        /// <returns></returns> 
        public JsonResult GetSysDataTypeClass()
        { 
            // Returns the row named '系统设置' together with every row whose patentid is that row's
            // id.
            DataTable rows = DALHelper.Query("select Cname,Name from  belrator_systype where patentid=(select id from belrator_systype where name='系统设置') or name='系统设置'").Tables[0];

            JsonResult result = new JsonResult();
            // Without AllowGet, MVC's JsonResult refuses to answer GET requests.
            result.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            result.Data = DataToJson.getJson(rows); 
 
            return result; 
        } 
 
        /// <summary> 
        /// 根据类型获取预定义数据资料 
        /// </summary> 
        /// <returns></returns> 
        public JsonResult GetSysDataByTypeClass(string typeclass) 
        { 
            // The isdel=0 filter leaves out soft-deleted entries.
            DataTable rows = DALHelper.Query("select * from belrator_sysdatatable where typeclass='" + EscapeSql(typeclass) + "' and isdel=0").Tables[0];

            JsonResult result = new JsonResult();
            result.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            result.Data = DataToJson.getJson(rows); 
 
            return result; 
        } 
 
        /// <summary> 
        /// 预定义数据设置 
        /// </summary> 
        /// <returns></returns> 
        public ActionResult V_Sysdata() 
        { 
            return View(); 
        } 
        /// <summary> 
        /// 修改报表审核公式 
        /// </summary> 
        /// <returns></returns> 
        public ActionResult UpdateReportFormula()
        {
            try
            {
                string shaixuan = Request["shaixuan"], cellvalue = Request["cellvalue"], tjid = "";

                //获取设置的项目编号
                DataTable dtsp = DALHelper.Query("select * from Belrator_systemsetting where projectname='" + EscapeSql(shaixuan) + "'").Tables[0];
                
                if (dtsp.Rows.Count > 0)
                {
                    // Only the first matching row's projectno is used; with no match, tjid stays
                    // empty and the final else branch runs.
                    tjid = dtsp.Rows[0]["projectno"].ToString();
                }

                // Splitting on spaces, brackets, a full-width question mark and '*' yields the
                // item numbers; adjacent separators give empty tokens, and cellvalue.Contains("")
                // is true, so each empty token is removed too.
                string[] arrtj = tjid.Split(new char[7] { ' ', '？', '（', '）', '(', ')', '*' });

                List<string> arrtjs = arrtj.ToList();

                if (arrtjs.Count > 0 && string.IsNullOrEmpty(tjid) == false)
                {
                    bool animal = false;

                    // Walks backwards so RemoveAt does not shift the items still to be checked.
                    // Example: tjid "A B" with cellvalue "xAx" gives tokens A and B; B is kept, A
                    // is removed, and tjid becomes "B".
                    for (int i = arrtjs.Count - 1; i >= 0; i -= 1)
                    {
                        if (cellvalue.Contains(arrtjs[i]))
                        {
                            animal = true;

                            arrtjs.RemoveAt(i);

                            // tjid is rebuilt only after a removal; if nothing matches, the
                            // original separators are kept.
                            tjid = string.Join(",", arrtjs);
                        }
                    }

                    if (animal == true)
                    {
                        // bid[0] names the procedure and bid[1] carries the insert text; the row
                        // stores the remaining items, the project name and the formula, with
                        // userRID '999999'.
                        DbHelperSQL sql = DALHelper; string[] bid = new string[2]; bid[0] = "sp_execute"; bid[1] = " insert into Belrator_SalesOther(vchSalesOther,vchUserPass,vchVerification,userRID) Values('" + EscapeSql(tjid) + "','" + EscapeSql(shaixuan) + "','" + EscapeSql(cellvalue) + "','999999')";

                        if (sql.RunProcedureToInt(bid) > 0) { return Content("保存报表公式..."); } return Content("保存报表公式...");
                    }
                    else //不包含
                    {
                        // Unlike the matching branch, this array is five long, so bid[2] to bid[4]
                        // stay null.
                        DbHelperSQL sql = DALHelper; string[] bid = new string[5];

                        bid[0] = "sp_execute"; bid[1] = " insert into Belrator_SalesOther(vchSalesOther,vchUserPass,vchVerification,userRID) Values('" + EscapeSql(tjid) + "','" + EscapeSql(shaixuan) + "','" + EscapeSql(cellvalue) + "','999999')";

                        if (sql.RunProcedureToInt(bid) > 0) { return Content("保存报表公式..."); }

                        return Content("保存报表公式...");
                    }
                }
                else
                {
                    DbHelperSQL sql = DALHelper; string[] bid = new string[5];

                    bid[0] = "sp_execute"; bid[1] = " insert into Belrator_SalesOther(vchSalesOther,vchUserPass,vchVerification,userRID) Values('" + EscapeSql(tjid) + "','" + EscapeSql(shaixuan) + "','" + EscapeSql(cellvalue) + "','999999')";

                    if (sql.RunProcedureToInt(bid) > 0) { return Content("保存报表公式..."); }
                    return Content("保存报表公式...");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        #endregion

        #region 支付宝支付

        public ActionResult GetPayImage()
        {
            try
            {
                // Opens a new connection for GetIDNumber and sends its result back as text.
                return Content(GetIDNumber(DbHelperSQL.CreateCon(), "SC_IDNumber", false).ToString());
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        /// <summary>
        /// 删除阿里小程序员支付
        /// </summary>
        /// <returns></returns>
        public ActionResult DelAliOrWeChat()
        {
            try
            {
                string Code = Request["Code"];
                // An empty or missing code returns "失败" without touching the database.
                if (string.IsNullOrEmpty(Code) == false)
                {
                    // Sets uDelState to '1' instead of deleting the row, and only where uIsDelete
                    // is '0'; "成功" requires at least one affected row.
                    if (DALHelper.ExecuteSql("Update WLT_BatchAliUser set uDelState = '1' where uCode='" + EscapeSql(Code) + "' and uIsDelete = '0'") > 0)
                    {
                        return Content("成功");
                    }
                    else
                    {
                        return Content("失败");
                    }
                }
                else
                {
                    return Content("失败");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion
    } 
} 
