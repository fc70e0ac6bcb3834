/*
 * Handles product insert or update by rebuilding the inherited insertPtype field before calling
 * the base implementation.
 */
using Model;
using Model.JsonClass;
using Support;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.IO.Compression;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// HH、2I、Top接口取值 2I适配 12.0前的版本 HH适配11.4及以下的版本
    /// </summary>
    internal partial class PhoneInterfaceV13Rev0 : IxreDex_13_0
    {
        #region 新增或修改
        /// <summary>
        /// 新增或修改
        /// </summary>
        /// <returns></returns>
        public override List<object> InsertPtype(PTypeRootObject UPback)
        {
            // A new dictionary discards any entries set earlier, so ParentBatch is added to an
            // empty field before the base method reads it.
            insertPtype = new Dictionary<string, object>();
            AddPropertyName(insertPtype, "ParentBatch", IntConstants.GetInt(327076));//添加父批次字段
            return base.InsertPtype(UPback);
        }
        #endregion
    }
}
