/*
 * Serves dashboard, merge-data, stock, task-schedule and customer reports as ASMX web methods on
 * the partial AndroidWebSevice class. Each method takes one JSON string and returns one JSON
 * string. Every method follows the same path: MdJsonClass turns BelratorValue into a request
 * object, and the object from GetWlthttpUtilInstance() supplies a business-layer report object.
 * That object builds the result, which MdJsonClass serializes back. The nine dashboard methods
 * from GetStatsBoardOfInstantSumReports through GetStatsBoardOfLossCustomerReport, and both
 * GetDifDloadInfo methods, first pass Phone and Verifycode to HttpUtil.Check and return early when
 * it yields true; the rest call no Check.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.Script.Services;
using HttpUtil = HS.Framework.Common.Util.OmsHttpUtil;
using Model.JsonClass;
using BLL.Interface;

namespace EVTAVIA {
	public partial class AndroidWebSevice : System.Web.Services.WebService {

		/// <summary>
		/// 数据看板（即时结余类报表：老板关键数据、资金构成分析、库存信息、客户近况）
		/// </summary>
		[WebMethod(Description = "A:数据看板（即时结余类报表：老板关键数据、资金构成分析、库存信息、客户近况）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfInstantSumReports(String BelratorValue) {

			#region 反序列化

			// The raw request string becomes the request type this report expects.
			// GetStatsBoardOfARAPTotalReport and GetStatsBoardOfBTypeSaleTopReport also parse into
			// GetStatsBoardOfInstantSumReportsObject, so changing its fields changes the accepted
			// input of all three.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfInstantSumReportsObject>(BelratorValue);
			// When Check returns true for the parsed Phone and Verifycode, the method returns the
			// string from E61639 and never reaches the report layer. The check must follow
			// deserialization because it reads fields of the parsed object.
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}

			#endregion 反序列化

			// The report object is fetched through GetWlthttpUtilInstance inside each call rather
			// than held in a field.
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			// Whatever the business method returns is serialized as it is, so the JSON shape the
			// client sees is set entirely by that return type.
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfInstantSumReports(json));
		}

		/// <summary>
		/// 数据看板（采购关键数据）
		/// </summary>
		[WebMethod(Description = "B:数据看板（采购关键数据）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfBuyReport(String BelratorValue) {
			// GetStatsBoardOfBuyReportObject is also parsed by the trend, sales, hot-product,
			// loss-customer, sale-data, business-account and employee-sale methods below. A field
			// added or renamed there changes what all of them accept.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfBuyReport(json));
		}

		/// <summary>
		/// 数据看板（采购趋势）
		/// </summary>
		[WebMethod(Description = "C: 数据看板（采购趋势）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfBuyTrendReport(String BelratorValue) {
			// Takes the same request type and the same Check gate as the purchase key-data method;
			// only the Belrator_StatsBoardReport method called at the end differs.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfBuyTrendReport(json));
		}

		/// <summary>
		/// 数据看板（销售关键数据）
		/// </summary>
		[WebMethod(Description = "D:数据看板（销售关键数据）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfSaleReport(String BelratorValue) {
			// Sales key data reuses the purchase request type rather than a sales-specific one.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfSaleReport(json));
		}

		/// <summary>
		/// 数据看板（销售趋势）
		/// </summary>
		[WebMethod(Description = "E：数据看板（销售趋势）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfSaleTrendReport(String BelratorValue) {
			// Sales trend pairs with the sales key-data method above in the same way that purchase
			// trend pairs with purchase key data: same input, different report method.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfSaleTrendReport(json));
		}

		/// <summary>
		/// 数据看板（应收应付汇总）
		/// </summary>
		[WebMethod(Description = "E：数据看板（销售趋势）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfARAPTotalReport(String BelratorValue) {
			// Parsed as the instant-sum request type rather than the purchase one, so the accepted
			// fields match GetStatsBoardOfInstantSumReports.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfInstantSumReportsObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfARAPTotalReport(json));
		}

		/// <summary>
		/// 数据看板（活跃客户排行：近30天数据）
		/// </summary>
		[WebMethod(Description = "G：数据看板（活跃客户排行：近30天数据）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfBTypeSaleTopReport(String BelratorValue) {
			// The active-customer ranking also takes the instant-sum request type and sits behind
			// the same Check gate.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfInstantSumReportsObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfBTypeSaleTopReport(json));
		}

		/// <summary>
		/// 数据看板（热销商品排行）
		/// </summary>
		[WebMethod(Description = "H:数据看板（热销商品排行）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfPTypeSaleTopReport(String BelratorValue) {
			// The hot-product ranking returns to the purchase request type, unlike the customer
			// ranking just above it.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfPTypeSaleTopReport(json));
		}

		/// <summary>
		/// 数据看板（流失客户统计表）
		/// </summary>
		[WebMethod(Description = "数据看板（流失客户统计表）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfLossCustomerReport(String BelratorValue) {
			// This dashboard loss-customer report goes through Belrator_StatsBoardReport. The
			// separate LossCustomerReport method further down uses LossCustomerReportObject and
			// Belrator_BTypeNoteBLL instead.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfLossCustomerReport(json));
		}

		/// <summary>
		/// 数据看板（销售数据）
		/// </summary>
		[WebMethod(Description = "数据看板（销售数据）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfSaleDataReport(String BelratorValue) {
			// From here through GetStatsBoardOfETypeSaleReport, the parsed request goes straight
			// to the report layer with no HttpUtil.Check call, so these methods never return
			// E61639.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfSaleDataReport(json));
		}

		/// <summary>
		/// 数据看板（业务交账数据）
		/// </summary>
		[WebMethod(Description = "数据看板（业务交账数据）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfBusinessAccountReport(String BelratorValue) {
			// Business-account data follows the same unchecked path, using the purchase request
			// type.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfBusinessAccountReport(json));
		}

		/// <summary>
		/// 数据看板（业务员拜访）
		/// </summary>
		[WebMethod(Description = "数据看板（业务员拜访）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfETypeVisitReport(String BelratorValue) {
			// Employee visits is the only dashboard method that parses into
			// GetStatsBoardOfETypeVistReportObject.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfETypeVistReportObject>(BelratorValue);
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfETypeVisitReport(json));
		}

		/// <summary>
		/// 数据看板（职员销售）
		/// </summary>
		[WebMethod(Description = "数据看板（职员销售）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStatsBoardOfETypeSaleReport(String BelratorValue) {
			// Employee sales is the last Belrator_StatsBoardReport method in this class, and it
			// also takes the purchase request type.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStatsBoardOfBuyReportObject>(BelratorValue);
			Belrator_StatsBoardReport entity = GetWlthttpUtilInstance().GetBelrator_StatsBoardReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStatsBoardOfETypeSaleReport(json));
		}

		/// <summary>
		/// 获取商品合并数据
		/// </summary>
		[WebMethod(Description = "差异化：获取商品合并数据（7.3+）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetDifDloadInfoByPType(String BelratorValue) {
			// Product merge data has its own request type but is gated by the same Check and
			// E61639 return as the dashboard methods.
			var json = MdJsonClass.ConvertJsonStringToObject<GetDifDloadInfoByPTypeObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}

			// Unlike the dashboard methods, the result comes from the UpdateRalmevelDatabase
			// object that GetUpdateWltDatabase returns.
			UpdateRalmevelDatabase entity = GetWlthttpUtilInstance().GetUpdateWltDatabase();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetDifDloadInfoByPType(json));
		}

		/// <summary>
		/// 获取往来单位合并数据
		/// </summary>
		[WebMethod(Description = "差异化：获取往来单位合并数据（7.3+）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetDifDloadInfoByBType(String BelratorValue) {
			// This is the trading-unit (BType) counterpart of GetDifDloadInfoByPType. It uses the
			// same gate and the same UpdateRalmevelDatabase object, with GetDifDloadInfoByBType
			// producing the result.
			var json = MdJsonClass.ConvertJsonStringToObject<GetDifDloadInfoByBTypeObject>(BelratorValue);
			if (HttpUtil.Check(json.Phone, json.Verifycode)) {
				return HttpUtil.E61639();
			}

			UpdateRalmevelDatabase entity = GetWlthttpUtilInstance().GetUpdateWltDatabase();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetDifDloadInfoByBType(json));
		}

		/// <summary>
		/// 获取商品即时库存口味分布接口
		/// </summary>
		[WebMethod(Description = "获取商品即时库存口味分布接口（7.3+）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetStockKWTypeAreaReport(String BelratorValue) {
			// No Check call here. The request is handed to the GetStockReport object from
			// GetGetStockReport, which GetBTypeAPARTotal also uses.
			var json = MdJsonClass.ConvertJsonStringToObject<GetStockKWTypeAreaReport>(BelratorValue);
			GetStockReport entity = GetWlthttpUtilInstance().GetGetStockReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetStockKWTypeAreaReport(json));
		}

		/// <summary>
		/// 获取进度任务的年度
		/// </summary>
		[WebMethod(Description = "进度任务：获取进度任务的年度（7.4+）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetTaskScheduleYearList(String BelratorValue) {
			// Both task-schedule methods draw on the GetBusinessInReport object, and neither calls
			// Check.
			var json = MdJsonClass.ConvertJsonStringToObject<GetTaskScheduleYearListObject>(BelratorValue);
			GetBusinessInReport entity = GetWlthttpUtilInstance().GetGetBusinessInReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetTaskScheduleYearList(json));
		}

		/// <summary>
		/// 获取进度任务报表
		/// </summary>
		[WebMethod(Description = "进度任务：获取进度任务报表（7.4+）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetTaskScheduleReport(String BelratorValue) {
			// Uses a separate request type from the year-list method, even though both go through
			// the same report object.
			var json = MdJsonClass.ConvertJsonStringToObject<GetTaskScheduleReportObject>(BelratorValue);
			GetBusinessInReport entity = GetWlthttpUtilInstance().GetGetBusinessInReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetTaskScheduleReport(json));
		}

		/// <summary>
		/// 流失客户统计表（7.5+）
		/// </summary>
		[WebMethod(Description = " 流失客户统计表（7.5+）")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string LossCustomerReport(String BelratorValue) {
			// The standalone loss-customer report is served by Belrator_BTypeNoteBLL rather than
			// by the dashboard report object.
			var json = MdJsonClass.ConvertJsonStringToObject<LossCustomerReportObject>(BelratorValue);
			Belrator_BTypeNoteBLL btype = GetWlthttpUtilInstance().GetBelrator_BTypeNoteBLL();
			return MdJsonClass.ConvertObjectToJsonString(btype.LossCustomerReport(json));
		}

		/// <summary>
		/// 开单：获取往来单位的应收应付余额 7.5+ 
		/// </summary>
		[WebMethod(Description = " 开单：获取往来单位的应收应付余额 7.5+ ")]
		[ScriptMethod(ResponseFormat = ResponseFormat.Json)]
		public string GetBTypeAPARTotal(String BelratorValue) {
			// Receivable and payable balances for billing come from the GetStockReport object, not
			// from Belrator_StatsBoardReport's GetStatsBoardOfARAPTotalReport, and this method
			// makes no Check call.
			var json = MdJsonClass.ConvertJsonStringToObject<GetBTypeAPARTotalObject>(BelratorValue);
			GetStockReport entity = GetWlthttpUtilInstance().GetGetStockReport();
			return MdJsonClass.ConvertObjectToJsonString(entity.GetBTypeAPARTotal(json));
		}
	}
}
