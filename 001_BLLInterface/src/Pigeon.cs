/*
 * Checks, updates and adds pigeon-insertion standards. Each call passes the database name and a
 * Model.Pigeon to one shared DBUtility Pigeon instance and returns its bool unchanged.
 */
using DBUtility.PhoneInterface;
using Model;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class Pigeon:BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.Pigeon dal = new DBUtility.PhoneInterface.Pigeon();
        /// <summary>
        /// Nothing to set up; the field initializer creates the data object.
        /// </summary>
        public Pigeon()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否已存在该记录
        /// </summary>
        public bool Exists(string DbName,Model.Pigeon model)
        {
            return dal.Exists(DbName,model);
        }

        /// <summary>
        /// 更新插鸽标准
        /// </summary>
        public bool Update(string DbName, Model.Pigeon model)
        {
            return dal.Update(DbName,model);
        }

        /// <summary>
        /// 添加插鸽标准
        /// </summary>
        public bool AddPigeon(string DbName, Model.Pigeon model)
        {
            return dal.AddPigeon(DbName, model);
        }
        #endregion 
    }
}
