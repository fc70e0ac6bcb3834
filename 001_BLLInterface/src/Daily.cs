/*
 * Serves daily-log data to the phone interface in two ways. The basic methods pass a database name
 * and their arguments straight to the DBUtility.PhoneInterface.Daily data layer. The extension
 * methods take request models, query the same data layer and wrap each result in a HashObject
 * whose first argument is a PubConstant status, followed by two empty strings and a payload.
 * Several read methods first pass their rows through IconPathDataTable or IconPathDictList. The
 * basic methods share the dal field, while each extension method creates its own data-layer
 * instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using RALMEVEL.HashObject;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Model.JsonClass;
using DBUtility;
using static BLL.Interface.Comm;


namespace BLL.Interface
{
    /// <summary>
    /// 自定义方法和属性
    /// </summary>
    public partial class Daily : BaseInterfaceBLL
    {
        /// <summary>
        /// Shared by all basic methods; every call names its target database through DbName rather
        /// than any state held here.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Daily dal = new DBUtility.PhoneInterface.Daily();
        #region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId(string DbName)
        {
            return dal.GetMaxId(DbName);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DbName, int Nub)
        {
            return dal.Exists(DbName, Nub);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Daily model)
        {
            return dal.Add(DbName, model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName, Model.Daily model)
        {
            return dal.Update(DbName, model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName, int Nub)
        {

            return dal.Delete(DbName, Nub);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DbName, string Nublist)
        {
            // Nublist is handed to the data layer unchanged, so its format is whatever that
            // layer's DeleteList expects.
            return dal.DeleteList(DbName, Nublist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Daily GetModel(string DbName, int Nub)
        {

            return dal.GetModel(DbName, Nub);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string DbName, string strWhere)
        {
            return dal.GetList(DbName, strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Daily> GetModelList(string DbName, string strWhere)
        {
            DataSet ds = dal.GetList(DbName, strWhere);
            // Only the first table of the returned DataSet is converted, so any further tables the
            // query produces are dropped.
            return DataTableToList<Model.Daily>(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList(string DbName)
        {
            // An empty filter string is passed as strWhere, so the full list depends on the data
            // layer treating "" as no condition.
            return GetList(DbName, "");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string DbName, string strWhere)
        {
            return dal.GetRecordCount(DbName, strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
        {
            // The index bounds and orderby are forwarded untouched; how they map to rows is
            // decided entirely by the data layer.
            return dal.GetListByPage(DbName, strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 提交日志
        /// </summary>
        /// <param name="Model">传递参数JSON</param>
        /// <returns>返回JSON</returns>
        public HashObject SubmitDailyData(SubmitDailyData Model)
        {
            DBUtility.PhoneInterface.Daily DAL = new DBUtility.PhoneInterface.Daily();
            // The boolean result alone picks the status; no data or message is returned in either
            // case, only empty strings.
            if (DAL.SubmitDailyData(Model))
            {
                return new HashObject
                    (PubConstant.Interface_success_back, "", "", "");//向前台告知回传成功
            }
            else 
            {
                return new HashObject
                    (PubConstant.Interface_fail_back, "", "", "");//向前台告知回传失败
            }
        }

        /// <summary>
        /// 查看我的日志详情
        /// </summary>
        /// <param name="Model">传递参数JSON</param>
        /// <returns>返回JSON</returns>
        public HashObject GetMyDailyReportOfOneDay(GetMyDailyReportOfOneDay Model)
        {
            // Both strings start as the fail marker and are passed by ref; if the data layer does
            // not overwrite them, the fail marker is what reaches the Logtext and Comment fields
            // of the response.
            string Sql= PubConstant.Interface_fail_back;
            string Sql1 = PubConstant.Interface_fail_back;
            HashObject ParameterObject = new HashObject();
            DBUtility.PhoneInterface.Daily DAL = new DBUtility.PhoneInterface.Daily();
            DataTable dt = DAL.GetMyDailyReportOfOneDay(Model, ref Sql, ref Sql1);
            // The date echoed back is the one from the request, not a value read from the stored
            // rows.
            ParameterObject[PubConstant.Dailydate] = Model.SubmitDate;
            ParameterObject[PubConstant.DailyLogtext] = Sql;
            ParameterObject[PubConstant.DailyComment] = Sql1;
            // The response always carries the success status, even when Sql or Sql1 still hold the
            // fail marker or the table is empty.
            ParameterObject[PubConstant.DailyLogList] = dt;
            return new HashObject
                (PubConstant.Interface_success_back, "", "", ParameterObject);
        }

        /// <summary>
        /// 查看他人日志详情
        /// </summary>
        /// <param name="Model">传递参数JSON</param>
        /// <returns>返回JSON</returns>
        public HashObject GetOtherDailyOfOneDay(GetOtherDailyOfOneDay Model)
        {
            DBUtility.PhoneInterface.Daily DAL = new DBUtility.PhoneInterface.Daily();
            DataTable dt = DAL.GetOtherDailyOfOneDay(Model);
            // The second argument is the integer from Model.MacInfo() minus Web_IconPath_Len; for
            // example, 40 with a length of 10 gives 30. Convert.ToInt32 throws if the value cannot
            // be read as an integer.
            dt = IconPathDataTable(dt, Convert.ToInt32(Model.MacInfo()) - Web_IconPath_Len); //调用统一处理图片路径的函数; 
            return new HashObject
                (PubConstant.Interface_success_back, "", "", dt);
        }

        /// <summary>
        /// 获取一天的汇报数据
        /// </summary>
        /// <param name="Model">传递参数JSON</param>
        /// <returns>返回JSON</returns>
        public HashObject GetOneDailyData(GetOneDailyData Model)
        {
            DBUtility.PhoneInterface.Daily DAL = new DBUtility.PhoneInterface.Daily();
            // The data layer builds the whole payload object itself; this method only adds the
            // success status around it.
            HashObject pubdateobject = DAL.GetOneDailyData(Model);
            return new HashObject
                (PubConstant.Interface_success_back,
                "", "", pubdateobject);
        }

        /// <summary>
        /// 获取一天的汇报数据
        /// </summary>
        /// <param name="Model">传递参数JSON</param>
        /// <returns>返回JSON</returns>
        public HashObject GetDailyReport(GetDailyReport Model)
        {
            DBUtility.PhoneInterface.Daily DAL = new DBUtility.PhoneInterface.Daily();
            List<Dictionary<string, object>> Dailylist = DAL.GetDailyReport(Model);
            // Same path adjustment as for tables, here for a list of dictionaries, using
            // Model.GETV() minus Web_IconPath_Len as the length.
            Dailylist = IconPathDictList(Dailylist, Convert.ToInt32(Model.GETV()) - Web_IconPath_Len);
            return new HashObject
                (PubConstant.Interface_success_back, "", "", Dailylist);
        }

        /// <summary>
        /// 根据人获取日志列表信息
        /// </summary>
        /// <param name="Model">传递参数JSON</param>
        /// <returns>返回JSON</returns>
        public HashObject GetPersonDailyList(GetPersonDailyList Model)
        {
            DBUtility.PhoneInterface.Daily DAL = new DBUtility.PhoneInterface.Daily();
            DataTable dt = DAL.GetPersonDailyList(Model);
            // Length here comes from Model.GetWebPath(); the pattern matches the other read
            // methods, but each model supplies the value through a differently named call.
            dt = IconPathDataTable(dt, Convert.ToInt32(Model.GetWebPath()) - Web_IconPath_Len);
            return new HashObject
                (PubConstant.Interface_success_back,
                "", "", dt);
        }
        #endregion  ExtensionMethod
    }
}
