using DBUtility.PhoneInterface;
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using System.Data.SqlClient;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 开单成功
    /// </summary>
    public class Belrator_BillIndex : BaseInterfaceBLL
    {
        /// <summary>
        /// Every call in this class is passed straight to this data-access instance, which is
        /// created per BLL instance and never swapped.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_BillIndex dal = new DBUtility.PhoneInterface.Belrator_BillIndex();

        /// <summary>
        /// Flat row shape for a bill line; every field, including the quantity, is carried as a
        /// string, so callers convert before any arithmetic.
        /// </summary>
        public class Data
        {
            //BillNumberID, Ptypeid, Ptypename, Qty, UnitId_
            public string Billnumberid { get; set; }

            /// <summary>
            /// 商品id
            /// </summary>
            public string Ptypeid { get; set; }

            /// <summary>
            /// 商品名称
            /// </summary>
            public string Ptypename { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public string Qty { get; set; }

            /// <summary>
            /// 换算后单位
            /// </summary>
            public string UnitId_ { get; set; }

            /// <summary>
            /// 单位名称
            /// </summary>
            public string UnitName { get; set; }

            /// <summary>
            /// 备注
            /// </summary>
            public string Comment { get; set; }
        }

        public Belrator_BillIndex()
        { }
        #region 修改订单图片
        /// <summary>
        /// 修改订单图片
        /// </summary>
        /// <param name="DbName">账户名</param>
        /// <param name="Billnumberid">订单编号</param>
        /// <param name="imageBytes">图片byte[]</param>
        /// <param name="file">文件路径</param>
        /// <returns></returns>
        public int UpdateBill(string DbName, string Billnumberid, byte[] imageBytes, string file)
        {
            return dal.UpdateBill(DbName, Billnumberid, imageBytes, file);
        }
        #endregion

        #region 获取当前商品的数据权限
        public DataTable GetBtypecard(string DbName, string btypeid)
        {
            return dal.GetBtypecard(DbName, btypeid);
        }
        #endregion

        #region 判断该客户是否存在
        /// <summary>
        /// 判断该客户是否存在
        /// </summary>
        /// <returns></returns>
        public string gETsTATE(string DbName, string BillNumberID)
        {
            return dal.gETsTATE(DbName, BillNumberID);
        }
        #endregion

        /// <summary>
        /// 判断该客户是否存在
        /// </summary>
        /// <returns></returns>
        public bool Btypecardexists(string DbName, string Btypeid)
        {
            return dal.Btypecardexists(DbName, Btypeid);
        }

        #region 删除btypecard表中的数据
        /// <summary>
        /// 删除btypecard表中的数据
        /// </summary>
        /// <param name="Btypeid">删除的条件为客户ID</param>
        /// <returns></returns>
        public bool BtypecardDelete(string DbName, string Btypeid)
        {
            return dal.BtypecardDelete(DbName, Btypeid);
        }
        #endregion

        #region 合计开单数据存放本地开单表
        /// <summary>
        /// 合计开单数据存放本地开单表
        /// </summary>
        /// <param name="back"></param>
        /// <returns>大于0成型否则失败</returns>
        public bool AgreementPriceBill(RootObject back)
        {
            return dal.AgreementPriceBill(back);
        }

        public bool AgreementPriceBillDelete(RootObject back)
        {
            return dal.AgreementPriceBillDelete(back);
        }
        #endregion

        public bool Exists(string DbName, string BillNumberID)
        {
            return dal.Exists(DbName, BillNumberID);
        }

        public int Add(string DbName, Billndex model, string EditionName)
        {
            return dal.Add(DbName, model, EditionName);
        }

        /// <summary>
        /// 是否已存在订单单号
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <returns>null：不存在  string.Empty:网络错误  ！null且！string.Empty 更新后的BillNumberID</returns>
        public string IsExistsBillNumberID(string DbName, string BillNumberID)
        {
            return dal.IsExistsBillNumberID(DbName, BillNumberID);
        }



        /// <summary>
        /// 月底结算校验
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="EditionName"></param>
        /// <returns>0：校验通过  -1：网络错误  !0（用开单时间）不允许开单</returns>
        public bool IsMonthProc(string DbName, Billndex Model, string EditionName)
        {
            return dal.IsMonthProc(DbName, Model, EditionName);
        }

        /// <summary>
        /// 商品开账日期
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="STypeID"></param>
        /// <param name="EditionName"></param>
        /// <param name="BillType"></param>
        /// <returns>商品开账日期</returns>
        public string IsOpeningAccounts(string DbName, string STypeID, string EditionName, string BillType, string BillID)
        {
            return dal.IsOpeningAccounts(DbName, STypeID, EditionName, BillType, BillID);
        }
        /// <summary>
        /// 开单操作
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="model"></param>
        /// <param name="ListBillPay"></param>
        /// <param name="ListBillMulBrand"></param>
        /// <param name="ListBillGatherData"></param>
        /// <param name="modelList"></param>
        /// <param name="EditionName"></param>
        /// <returns></returns>
        public int Insert_BillIndex(string DbName, Billndex model, List<BillPayList> ListBillPay, List<BillMulBrandList> ListBillMulBrand, List<BillGatherDataList> ListBillGatherData, List<BillList> modelList, string EditionName)
        {
            // The int result comes from the data layer unchanged; this layer adds no check on it.
            return dal.Insert_BillIndex(DbName, model, ListBillPay, ListBillMulBrand, ListBillGatherData, modelList, EditionName);
        }

        public int Insert_DispatchBillIndex(DispatchBill model)
        {
            return dal.Insert_DispatchBillIndex(model);
        }

        public DataTable ToDataTable(System.Collections.IList list)
        {
            return dal.ToDataTable(list);
        }


        public bool Delete(string DbName, string BillNumberID)
        {
            return dal.Delete(DbName, BillNumberID);
        }

        /// <summary>
        /// 获取TypeID用于加入系统定位按钮里
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public string GetDtypeId(string DbName, string typeid)
        {
            return dal.GetDtypeId(DbName, typeid);
        }

        /// <summary>
        /// 打印信息号是否已存在
        /// </summary>
        public bool ExistsInfoNo(string DbName, string InfoNo)
        {
            return dal.ExistsInfoNo(DbName, InfoNo);
        }

        /// <summary>
        /// 重复打印时更新
        /// </summary>
        public bool AgainToPrintUpdate(string DbName, string InfoNo)
        {
            return dal.AgainToPrintUpdate(DbName, InfoNo);
        }

        /// <summary>
        /// 下载客户单: the bill built from the customer card (Model) and its lines (FBDList); how it is built and
        /// saved is not in the repository: empty answer.
        /// </summary>
        public ReturnList UpBtyBcardBuild(string Model, string FBDList)
        {
            return new ReturnList();
        }
    }
}
