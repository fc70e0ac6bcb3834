using OBRIVEL.CommonHelper;
using Model;
using JsonClass = Model.JsonClass;
using Model.JsonClass;
using System.Web;
using System.Web.Services;

namespace EVTAVIA
{
    /// <summary>
    ///这个类是全部的接口
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 商品收藏记录
        #endregion
        #region 会员充值单
        [WebMethod(Description = "会员的充值明细")]
        public string GetVipCardRecharge(string BelratorValue)
        {
            JsonClass.VipCardRechargeObject VipCardRechargeObject = fun.GetJsonClass<JsonClass.VipCardRechargeObject>(BelratorValue);
            BLL.Interface.GetVipCard bll = BLLFactory.BLLFactory<BLL.Interface.GetVipCard>.GetFactory();
            return fun.JsonPack(bll.GetVipCardRecharge(VipCardRechargeObject.User_Id, VipCardRechargeObject.Ent_ID,
                VipCardRechargeObject._LoginId, VipCardRechargeObject.beginDate, VipCardRechargeObject.endDate,
                VipCardRechargeObject.CardIdentificationNumbering, VipCardRechargeObject.StyleName));
        }
        #endregion
        #region 会员消费明细
        [WebMethod(Description = "会员的消费明细")]
        public string GetVipCardConsumption(string BelratorValue)
        {
            JsonClass.VipCardConsumptionObject VipCardConsumptionObject = fun.GetJsonClass<JsonClass.VipCardConsumptionObject>(BelratorValue);
            BLL.Interface.GetVipCard bll = BLLFactory.BLLFactory<BLL.Interface.GetVipCard>.GetFactory();
            return fun.JsonPack(bll.GetVipCardConsumption(VipCardConsumptionObject.User_Id, VipCardConsumptionObject.Ent_ID,
                VipCardConsumptionObject._LoginId, VipCardConsumptionObject.beginDate, VipCardConsumptionObject.endDate,
                VipCardConsumptionObject.CardIdentificationNumbering, VipCardConsumptionObject.StyleName));
        }
        #endregion
        #region 经营历程查询业务附件
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// ChangeType	string		是	类型
        /// CustomerId	string		是	客户ID,多个用豆号隔开
        /// BillNumber	string		是	单据编号
        /// MarkDoMain	string		否	双向标记true表示是，false表示否
        /// whether	bool		是	0为客户，1为订单
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "经营历程单据查看相关附件")]
        public string GetBillLookFujin(string BelratorValue)
        {
            JsonClass.GetBillLookFujinObject GetBillLookFujinObject = fun.GetJsonClass<JsonClass.GetBillLookFujinObject>(BelratorValue);
            BLL.Interface.GetBusinessBillListReport bll = BLLFactory.BLLFactory<BLL.Interface.GetBusinessBillListReport>.GetFactory();
            return fun.JsonPack(bll.GetBillLookFujin(GetBillLookFujinObject.User_Id, GetBillLookFujinObject.Ent_ID,
                GetBillLookFujinObject.BillNumber));
        }
        #endregion
        #region 采购-商品采购统计
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// whether	bool		是	0为商品编码 1商品名称
        /// eName	string		用户未登录时不填	经销商账号
        /// SelectStr	string		是	查询条件
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "加入采购类报表，商品采购统计")]
        public string GetProcurementGoodsStat(string BelratorValue)
        {
            JsonClass.GetProcurementGoodsStatObject GetProcurementGoodsStatObject = fun.GetJsonClass<JsonClass.GetProcurementGoodsStatObject>(BelratorValue);
            if (GetProcurementGoodsStatObject.LtoH == null && GetProcurementGoodsStatObject.whether == null) return "";
            BLL.Interface.GetBusinessBillListReport bll = BLLFactory.BLLFactory<BLL.Interface.GetBusinessBillListReport>.GetFactory();
            return fun.JsonPack(bll.GetProcurementGoodsStat(GetProcurementGoodsStatObject));
        }
        #endregion
        #region 采购-供应商采购统计
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// eName	string		用户未登录时不填	经销商账号
        /// SelectStr	string		是	查询条件
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "加入采购类报表，供应商采购统计")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetProcurementSupplierStat(string BelratorValue)
        {
            JsonClass.GetProcurementSupplierStatObject GetProcurementSupplierStatObject = fun.GetJsonClass<JsonClass.GetProcurementSupplierStatObject>(BelratorValue);
            if (GetProcurementSupplierStatObject.LtoH == null) return "";
            BLL.Interface.GetBusinessBillListReport bll = BLLFactory.BLLFactory<BLL.Interface.GetBusinessBillListReport>.GetFactory();
            return fun.JsonPack(bll.GetProcurementSupplierStat(GetProcurementSupplierStatObject));
        }
        #endregion
        #region 采购-采购明细
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// eName	string		用户未登录时不填	经销商账号
        /// SelectStr	string		是	查询条件
        /// OrderType	int		是	单据类型
        /// SupplierNumber	string		是	供应商名称
        /// ProductCode	string		是	商品编号
        /// ProductTypeId	int		是	商品类型
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "采购明细报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetProcurementDetailStat(string BelratorValue)
        {
            JsonClass.GetProcurementDetailObject GetProcurementDetailStatObject = fun.GetJsonClass<JsonClass.GetProcurementDetailObject>(BelratorValue);
            if (GetProcurementDetailStatObject.LtoH == null) return "";
            BLL.Interface.GetBusinessBillListReport bll = BLLFactory.BLLFactory<BLL.Interface.GetBusinessBillListReport>.GetFactory();
            return fun.JsonPack(bll.GetProcurementDetailStat(GetProcurementDetailStatObject));
        }
        #endregion
        #region 手机端查看业务员拍照情况
        #endregion
        #region 在轨迹中加入里程数，总里程；业务行程表加入合计服务时间、合计在途时间、合计里程数
        #endregion
        #region 生产任务单查询
        #endregion
        #region 获取文档列表的接口
        #endregion
    }
}
