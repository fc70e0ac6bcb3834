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
        /// <summary>
        /// Model.JsonClass.PtypeCollectionAddObject	
        //--商品ID
        //--添加为true
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "商品收藏增加")]
        public bool AddPtypeCollection(string BelratorValue)
        {
            JsonClass.PtypeCollectionAddObject PtypeCollectionObject = fun.GetJsonClass<JsonClass.PtypeCollectionAddObject>(BelratorValue);
            BLL.Interface.PtypeCollectionBLL bll = BLLFactory.BLLFactory<BLL.Interface.PtypeCollectionBLL>.GetFactory();
            Model.Belrator_PtypeCollectionEntity model;//实体类
            string hlj = fun.Get_jsonCommonPaContent(PtypeCollectionObject);
            bool IsSave = bll.Add(PtypeCollectionObject.User_Id, PtypeCollectionObject.Ent_ID, hlj);
            foreach (string str in PtypeCollectionObject.pTypeId)
            {
                model = new Model.Belrator_PtypeCollectionEntity();
                model.pTypeId = int.Parse(str);
                model.ucretime = Function.GetTime().AddSeconds(18).ToString("yyyy-MM-dd HH:mm:ss");
                IsSave = IsSave && ((bll.AddBelrator_PtypeCollection(PtypeCollectionObject.User_Id, PtypeCollectionObject.Ent_ID, model)));
            }
            return IsSave;
        }

        /// <summary>
        /// Model.JsonClass.PtypeCollectionGetObject	
        //--商品ID					
        //--添加为false
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "商品收藏信息获取")]
        public string GetPtypeCollection(string BelratorValue)
        {
            JsonClass.PtypeCollectionGetObject PtypeCollectionObject = fun.GetJsonClass<JsonClass.PtypeCollectionGetObject>(BelratorValue);
            BLL.Interface.PtypeCollectionBLL bll = BLLFactory.BLLFactory<BLL.Interface.PtypeCollectionBLL>.GetFactory();
            return fun.JsonPack(bll.GetPtypeCollection(PtypeCollectionObject.User_Id,PtypeCollectionObject.Ent_ID, 
                fun.StringArrayToBase64String(PtypeCollectionObject._LoginId,PtypeCollectionObject.AllCause,2)));
        }
        #endregion
        #region 会员充值单
        [WebMethod(Description = "会员的充值单")]
        public string VipCardRecharge(string BelratorValue)
        {
            JsonClass.VipCardRechargeoObject VipCardRechargeoObject = fun.GetJsonClass<JsonClass.VipCardRechargeoObject>(BelratorValue);
            BLL.Interface.GetVipCard bll = BLLFactory.BLLFactory<BLL.Interface.GetVipCard>.GetFactory();
            return fun.JsonPack(bll.SetVipCardRecharge(VipCardRechargeoObject.User_Id, VipCardRechargeoObject.Ent_ID,
                VipCardRechargeoObject.CardId, VipCardRechargeoObject.eName, VipCardRechargeoObject.NAME,
                VipCardRechargeoObject.MobilePhone, VipCardRechargeoObject.billdate, VipCardRechargeoObject.payer, 
                VipCardRechargeoObject.rmoney, VipCardRechargeoObject.Integral, VipCardRechargeoObject.HuiLvLeiXingId, VipCardRechargeoObject.AllcountMoneys));
        }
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
            return fun.JsonPack(bll.GetBillLookFujin(GetBillLookFujinObject.Ent_ID, GetBillLookFujinObject.User_Id,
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
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// ImageType	string		否	图片大分类
        /// ImageCustomerId	string		否	客户ID多个用|隔开
        /// whether	bool		是	用是用户,false是业务员
        /// SignType	int		是	拍照类型
        /// sign	int		是	门店拍照类型
        /// shelf	int		是	货架拍照类型
        /// vanpass	int		是	车辆拍照类型
        /// elsepass	int		是	其它拍照类型
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "手机端查看业务员拍照情况，时间、业务员、客户、类型过滤，照片展示以类型，时间，客户")]
        public string GetPhotoList(string BelratorValue)
        {
            JsonClass.GetPhotoListObject GetPhotoListObject = fun.GetJsonClass<JsonClass.GetPhotoListObject>(BelratorValue);
            BLL.Interface.UploadImage bll = BLLFactory.BLLFactory<BLL.Interface.UploadImage>.GetFactory();
            if (GetPhotoListObject.LtoH == null) 
                return fun.JsonPack(MessageComParam.数据格式有误);
            return fun.JsonPack(bll.GetPhotoList(GetPhotoListObject.User_Id, GetPhotoListObject.Ent_ID,
                GetPhotoListObject._LoginId, GetPhotoListObject.LtoH, GetPhotoListObject.CurrentPageIndex,
                GetPhotoListObject.beginDate, GetPhotoListObject.endDate, GetPhotoListObject.ImageType,
                GetPhotoListObject.ImageCustomerId, GetPhotoListObject.whether, GetPhotoListObject.SignType,
                GetPhotoListObject.sign, GetPhotoListObject.shelf, GetPhotoListObject.vanpass, GetPhotoListObject.elsepass));
        }
        #endregion
        #region 在轨迹中加入里程数，总里程；业务行程表加入合计服务时间、合计在途时间、合计里程数
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// SignType	int		是	计价类别
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "在轨迹中加入里程数，总里程；业务行程表加入合计服务时间、合计在途时间、合计里程数")]
        public string GetSignTotalData(string BelratorValue)
        {
            JsonClass.GetSignTotalDataObject GetSignTotalDataObject = fun.GetJsonClass<JsonClass.GetSignTotalDataObject>(BelratorValue);
            
            BLL.Interface.Belrator_UserSignData bll = BLLFactory.BLLFactory<BLL.Interface.Belrator_UserSignData>.GetFactory();            
            return fun.JsonPack(Function.CanVisitData(BelratorValue) 
                ? bll.GetSignTotalData(GetSignTotalDataObject.User_Id, GetSignTotalDataObject.Ent_ID,
                GetSignTotalDataObject._LoginId, GetSignTotalDataObject.LtoH, GetSignTotalDataObject.CurrentPageIndex,
                GetSignTotalDataObject.beginDate, GetSignTotalDataObject.endDate, GetSignTotalDataObject.SignType)
                : MessageComParam.数据格式有误);
        }
        #endregion
        #region 生产任务单查询
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序，false升序，true降序
        /// whether	bool		是	审核(BillStatus1已审核，BillStatus0未审核,200为全部)
        /// Executive	bool		是	执行(Check true 已执行  false 未执行)
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// SelectStr	string		是	查询条件
        /// NetId	int		否	订货网点（1代表乌市2代表哈市）
        /// ReceiptNumber	string		否	单据编号
        /// PageType	int		否	分页条数3代表15条4代表20条5代表25条6代表30条7代表35条8代表40条9代表45条10代表50条11代表75条12代表100条
        /// companyCode	string		否	门店编号
        /// employeeCode	string		否	销售员编号
        /// distributionCenterId	string		否	调出仓管员
        /// audit	string		否	调出仓库
        /// audit2	string		否	调入仓库
        /// Preparedby	string		否	制第人
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "生产任务单查询")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetProductionBillList(string BelratorValue)
        {
            JsonClass.GetProductionBillListObject GetProductionBillListObject = fun.GetJsonClass<JsonClass.GetProductionBillListObject>(BelratorValue);
            if (GetProductionBillListObject.whether == null) return "";
            BLL.Interface.GetProductionBill bll = BLLFactory.BLLFactory<BLL.Interface.GetProductionBill>.GetFactory();
            return fun.JsonPack(bll.GetProductionBillList(GetProductionBillListObject.whether,
                GetProductionBillListObject.Ent_ID, GetProductionBillListObject.LtoH, GetProductionBillListObject.BillStatus,
                GetProductionBillListObject.Executive, GetProductionBillListObject.NetId, GetProductionBillListObject.ReceiptNumber,
                GetProductionBillListObject.beginDate, GetProductionBillListObject.endDate, GetProductionBillListObject.PageType
                , GetProductionBillListObject.distributionCenterId, GetProductionBillListObject.audit, GetProductionBillListObject.audit2,
                GetProductionBillListObject.Preparedby));
        }

        [WebMethod(Description = "生产任务单明细")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetProductionBillDetail(string BelratorValue)
        {
            JsonClass.GetProductionBillDetailObject GetProductionBillDetailObject = fun.GetJsonClass<JsonClass.GetProductionBillDetailObject>(BelratorValue);
            if (GetProductionBillDetailObject.whether == null) return "";
            BLL.Interface.GetProductionBill bll = BLLFactory.BLLFactory<BLL.Interface.GetProductionBill>.GetFactory();
            return fun.JsonPack(bll.GetProductionBillDetail(GetProductionBillDetailObject.whether,
                GetProductionBillDetailObject.ReceiptNumber, GetProductionBillDetailObject.Ent_ID, GetProductionBillDetailObject.UserId, GetProductionBillDetailObject._LoginId));
        }
        #endregion
        #region 获取文档列表的接口
        /// <summary>
        /// UserId	long		是	会员编号
        /// Ent_ID	string		是	企业号
        /// _LoginId	string		是	业务员登录账号
        /// LtoH	bool		是	是否0升序
        /// CurrentPageIndex	int		是	当前页
        /// beginDate	DateTime		是	开始时间
        /// endDate	DateTime		是	结束时间
        /// ImageType	string		否	图片大分类
        /// ImageCustomerId	string		否	客户ID多个用|隔开
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取文档列表的接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDocuments(string BelratorValue)
        {
            JsonClass.GetDocuments GetDocumentsObject = fun.GetJsonClass<JsonClass.GetDocuments>(BelratorValue);
            if (GetDocumentsObject.LtoH == null) return "";
            BLL.Interface.GetDocuments bll = BLLFactory.BLLFactory<BLL.Interface.GetDocuments>.GetFactory();
            return fun.JsonPack(bll.GetDocumentList(GetDocumentsObject._LoginId, GetDocumentsObject.Ent_ID,
                GetDocumentsObject.LtoH, GetDocumentsObject.CurrentPageIndex,
                GetDocumentsObject.beginDate, GetDocumentsObject.endDate,
                GetDocumentsObject.ImageType, GetDocumentsObject.ImageCustomerId));
        }
        #endregion
    }
}
