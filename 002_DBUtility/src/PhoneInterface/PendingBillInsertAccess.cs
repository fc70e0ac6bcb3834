/*
 * Overrides the two insert methods of PendingBillGatherAccessBase, so that each call starts from a
 * new dictionary before the base method runs.
 */
using System.Data.SqlClient;
using Model.JsonClass;
using System.Web;
using Model;
using System.Collections.Generic;
using Newtonsoft.Json;
using Ionic.Zlib;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 移动端接口(19.0)
    /// </summary>
    partial class PendingBillInsertAccess : PendingBillGatherAccessBase
    {
        public PendingBillInsertAccess() { }

        /// <summary>
        /// 新增、修改往来单位、返回btypeid
        /// </summary>
        /// <param name="model">往来单位信息</param>
        /// <param name="UpdateReason">修改原因</param>
        /// <param name="Distance">距离</param>
        public override List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            // A new partner dictionary holding one empty entry keyed by dt is made for each call.
            insertBtype = new Dictionary<string, object>();
            insertBtype.Add(dt, "");
            return base.AddBtype(model, UpdateReason, Distance, DataType);

        }
        /// <summary>
        /// 新增、修改商品，并且返回新商品ptypeid
        /// </summary>
        public override List<object> InsertPtype(PTypeRootObject UPback)
        {
            // The product dictionary is rebuilt in the same way before the base insert runs.
            insertPtype = new Dictionary<string, object>();
            insertPtype.Add(dt, "");
            return base.InsertPtype(UPback);
        }



    }

}
