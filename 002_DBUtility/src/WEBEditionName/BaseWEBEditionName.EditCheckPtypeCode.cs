using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;



using Model;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// WEB模块使用办方
    /// </summary>
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>
        /// 验证品牌代码是否重复
        /// </summary>
        /// <param name="ptypeId">排除品牌代码</param>
        /// <param name="ptypeCode">要验证的品牌代码</param>
        /// <param name="ptypeName">要验证的品牌名称</param>
        /// <param name="DBName">销售DB</param>
        /// <returns>true为存在，false为不存在</returns>
        public virtual bool EditCheckPtypeCode(string ptypeId,string ptypeCode, string ptypeName,string DBName)
        {
            return false;
        }

        /// <summary>
        /// 修改品牌
        /// </summary>
        /// <param name="ptypeId">品牌ID</param>
        /// <param name="ptypeCode">品牌编码</param>
        /// <param name="ptypeName">品牌名称</param>
        /// <param name="comment">备注</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public virtual bool EditPtypeGroup(string ptypeId, string ptypeCode, string ptypeName, string comment,string DBName)
        {
            return false;
        }

        /// <summary>
        /// 删除品牌
        /// </summary>  
        /// <param name="ptypeId">品牌ID</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public virtual bool DelPtypeGroup(String ptypeId, string DBName)
        {
            return false;
        }

        /// <summary>
        /// 新增品牌套办商品
        /// </summary>
        /// <param name="ptypeid">品牌ID</param>
        /// <param name="commodityBtypeid">商品集合</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public virtual bool AddPtypeGroupSet(string ptypeid, string commodityBtypeid, string DBName)
        {
            return false;
        }

        /// <summary>
        /// 删除品牌套办商品
        /// </summary>  
        /// <param name="ptypeId">品牌ID</param>
        /// <param name="typeid">商品ID</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public virtual bool DelPtypeGroupSet(String ptypeId, string typeid, string DBName)
        {
            return false;
        }




        /// <summary>
        /// 删除备选席位人与权限的关联
        /// </summary>
        /// <param name="LoginID">备选席位人账号</param>
        /// <param name="Num">权限的个数</param>
        /// <returns></returns>
        public virtual int DeleteUserRights(String LoginID, int Num, string DBName)
        {
            return 0;
        }



    }
}
