/*
 * Create, read, update and delete operations for Model.Plan records keyed by the integer Nub. Each
 * is forwarded with the database name to one shared DBUtility Plan instance. Only two methods add
 * logic of their own. GetModelList turns the first table of GetList's DataSet into a list through
 * the inherited DataTableToList helper, and GetAllList reuses GetList with an empty filter.
 */
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public partial class Plan:BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.Plan dal = new DBUtility.PhoneInterface.Plan();
        public Plan()
        { }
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
        public bool Exists(string DbName,int Nub)
        {
            return dal.Exists(DbName,Nub);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, Model.Plan model)
        {
            return dal.Add(DbName, model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName, Model.Plan model)
        {
            return dal.Update(DbName, model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DbName, int Nub)
        {

            return dal.Delete(DbName,Nub);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DbName, string Nublist)
        {
            // Nublist is a single string handed on as is; the data layer decides its format.
            return dal.DeleteList(DbName,Nublist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Plan GetModel(string DbName,int Nub)
        {
            return dal.GetModel(DbName,Nub);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string DbName,string strWhere)
        {
            // strWhere is passed through untouched, and the data layer decides what an empty value
            // selects.
            return dal.GetList(DbName,strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Plan> GetModelList(string DbName,string strWhere)
        {
            DataSet ds = dal.GetList(DbName, strWhere);
            // Only Tables[0] is converted, so the DataSet must hold at least one table; any
            // further tables are ignored.
            return DataTableToList<Model.Plan>(ds.Tables[0]);
        }
        /// <summary>
        /// 获得全部数据列表
        /// </summary>
        public DataSet GetAllList(string DbName)
        {
            return GetList(DbName, "");
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string DbName,string strWhere)
        {
            return dal.GetRecordCount(DbName,strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string DbName,string strWhere, string orderby, int startIndex, int endIndex)
        {
            // startIndex and endIndex are passed through as given; the data layer decides how they
            // bound the page.
            return dal.GetListByPage(DbName,strWhere, orderby, startIndex,endIndex);
        }
        #endregion  ExtensionMethod
    }
}
