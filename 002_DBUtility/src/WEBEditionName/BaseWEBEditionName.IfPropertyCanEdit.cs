/*
 * Virtual defaults for checking whether a product property's unit can be edited and for creating
 * unit and quantity relationships; every method here ignores its arguments and returns 1, so real
 * database work happens only in overriding subclasses.
 */
using System.Data;
using System.Data.SqlClient;

using DBUtility;

using Newtonsoft.Json;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 写这个类，是为了万一哪一个客户要用一个全新的数据库，表结构什么的变了,所有的业务操作也要变，这个类就是处理这些与之的
    /// 方法
    /// </summary>
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>
        /// 判断指定产品，指定属性的单位能否修改，当该产品的该属性建立了有效的数量关系时，就不能修改了
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="propertyid"></param>
        /// <param name="DBName"></param>
        /// <returns>返回1，表示不能修改；返回0，表示可以修改;返回 -1，表示与数据库连接异常</returns>
        public virtual int IfPropertyCanEdit(string ptypeid, string propertyid, string DBName)
        {
            // Returns 1, which the doc comment defines as "cannot edit", so editing stays blocked
            // unless overridden.
            return 1;
        }
        //说明单位关系与数量关系又不同
        public virtual int NewPropertyRelationship(DataTable dt, string saleprice, string saleratio, string logid, string ptypeid, string propertyid, string userid, string relationship, string DBName)
        {
            return 1;
        }

        /// <summary>
        /// Takes the same parameters as NewPropertyRelationship, so callers can switch between the
        /// two.
        /// </summary>
        public virtual int NewPropertyQuantityRelationship(DataTable dt, string saleprice, string saleratio, string logid, string ptypeid, string propertyid, string userid, string relationship, string DBName)
        {
            // Returns the same constant 1 as the other defaults.
            return 1;
        }




    }


}
