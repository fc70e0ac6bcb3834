/*
 * Changes the inherited insertPtype field before handing product insert or update to the base
 * class, which then works with the changed field.
 */
using Model;
using Model.JsonClass;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.IO.Compression;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// HH、2I、Top接口取值 2I适配 12.0前的版本 HH适配11.4及以下的版本
    /// </summary>
    internal partial class PhoneInterfaceV12Rev9 : PhoneInterfaceV12Rev8
    {
        #region 新增或修改
        /// <summary>
        /// 新增或修改
        /// </summary>
        /// <returns></returns>
        public override List<object> InsertPtype(PTypeRootObject UPback)
        {
            insertPtype = OperType(insertPtype);
            // After OperType returns the reshaped field, Sql_JSON is added with an empty value.
            AddPropertyName(insertPtype, "Sql_JSON", "");
            return base.InsertPtype(UPback);
        }
        #endregion
    }
}
