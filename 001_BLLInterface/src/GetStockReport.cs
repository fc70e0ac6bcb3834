/*
 * Turns stock, sales and receivable/payable report queries into response objects for the caller.
 * Each public method gets a BasePhoneInterface from PhoneInterfaceManger, keyed by an edition name
 * or by login info, and runs one query that returns a DataTable. The method then cuts a page out
 * of that table, either through GetPageTable, through offsets handed to the interface, or through
 * its own index arithmetic. It rounds chosen columns to two decimals with SetKeySource and sums
 * columns with DataTable.Compute, sometimes leaving out a '总计' total row. Finally it packs the
 * JSON text and the sums into a HashObject under the keys in FormItem. A second group of methods
 * normalizes the money strings of a bill; no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using DBUtility;
using RALMEVEL.HashObject;
using Newtonsoft.Json;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    /// <summary>
    /// Holds no fields of its own, so every call builds its own table and result and no call
    /// depends on an earlier one. Paging is done in three different ways across the methods, so
    /// check which one a method uses before changing page numbers.
    /// </summary>
    public class GetStockReport : BaseInterfaceBLL
    {
        /// <summary>
        /// 商品明细账页
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetStockDetailReport(GetStockDetailReportRootObject model)
        {
            DataTable dt = new DataTable();
            // Every query in this method runs through the interface returned for
            // model.EditionName. The same lookup opens each method below, although some methods
            // key it by loginInfo instead.
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            // msg starts as "0" and the interface can replace it through ref. Whatever it holds
            // afterwards is returned under PageCount, so that key carries the interface's text
            // rather than a count computed here.
            string msg = ConstHelper.SaveMsgSuccess;
            dt = pInterFace.GetStockDetailReport(model, ref msg);
            //红字处理
            dt = this.GetPageTable(dt, Convert.ToInt32(model.PageNumber) - 1);
            //lrqty金额数量处理
            dt = SetKeySource(dt, ConstHelper.StockqtyAndLrqty);
            //返回数据
            HashObjectList hoList = new HashObjectList();
            // The response is a list with one element: a single HashObject holding the serialized
            // rows under DataCollection and msg under PageCount.
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(dt, JsonHelper.GetTimeFormat()));
            hoResult.Add(FormItem.PageCount, msg);
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 商品库存汇总列表
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetList(GetStockReportRootObject model)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            // htmlstr and sWhere1 stay empty strings when the query returns no rows, because the
            // sums below are skipped in that case.
            string htmlstr = "", sWhere1 = "";
            var QueryDate_ = "";
            var QueryEndDate_ = "";
            // QueryDate_ and QueryEndDate_ are filled by the interface through ref and are handed
            // straight back under QueryDate and QueryEndDate.
            DataTable dt = pInterFace.GetStockReport(model, ref QueryDate_, ref QueryEndDate_);
            //合计行
            if (dt.Rows.Count > 0)
            {
                // The sums run over the whole table before any paging, and they leave out the row
                // whose PTypeName is '总计' so that a grand-total row is not counted twice. The
                // StockQtyBack sum is returned under PageCount and the StockQtyPurchaseBack sum
                // under Where1. If every row is the '总计' row, Compute yields DBNull and the string
                // becomes empty.
                htmlstr = dt.Compute("Sum(StockQtyBack)", "PTypeName<>'总计'").ToString();
                sWhere1 = dt.Compute("Sum(StockQtyPurchaseBack)", "PTypeName<>'总计'").ToString();
            }
            // Only the first page goes through GetPageTable. Later pages are serialized
            // without that step.
            if (model.PageNumber == "1")
            {
                dt = this.GetPageTable(dt, Convert.ToInt32(model.PageNumber) - 1);
            }

            // Runs on whatever table remains after the optional paging step above. Any Stockqty or
            // Lrqty column present is rounded to two decimals; the literal is the same text as
            // ConstHelper.StockqtyAndLrqty.
            dt = SetKeySource(dt, "Stockqty&Lrqty");

            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(dt, JsonHelper.GetTimeFormat()));
            hoResult.Add(FormItem.PageCount, htmlstr);
            hoResult.Add("Where1", sWhere1);
            hoResult.Add("QueryDate", QueryDate_);
            hoResult.Add("QueryEndDate", QueryEndDate_);
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 商品库存汇总表.客供
        /// </summary>
        /// <returns></returns>
        public DataTable GetStockARTotalReport(string EditionName, string DbName, string stypeid, string KTypeID_, string Loginid)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Passes the query result through unchanged: no paging, rounding or serialization is
            // applied here.
            var dt = pInterFace.GetStockARTotalReport(DbName, stypeid, KTypeID_, Loginid);
            return dt;
        }
        /// <summary>
        /// 销售合计/销售合计直属总部/进销存区分合计
        /// </summary>
        /// <returns></returns>
        public DataTable GetSaleTotalReport(GetStockARTotalReport model)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            var dt = new DataTable();
            // The empty DataTable created above is simply replaced by the interface's result,
            // which is returned as it is.
            dt = pInterFace.GetSaleTotalReport(model);
            return dt;
        }
        /// <summary>
        /// 商品库存汇总列表.分页.直销项目
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int showzero, string CountNub, string UserId, string DbName, int NotZero)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable stockList = new DataTable();
            int CountSize = BaseInterfaceBLL.NewPageSize;
            // PageBegin is the zero-based row offset of the requested page, so CountNub "3" gives
            // 2 × NewPageSize. The paging itself is done by the interface, which receives both
            // CountSize and PageBegin.
            int PageBegin = (Convert.ToInt32(CountNub) - 1) * CountSize;
            // PageCount, _Planqty and _PlanTotal are outputs of the interface call through ref.
            // They are returned unchanged under PageCount, Plan_qty and PlanTotal.
            int PageCount = 0;
            string _Planqty = "";
            string _PlanTotal = "";

            stockList = pInterFace.GetLinearList(EditionName, SortID, KTypeID_, PTypeID_, STypeID_, showzero, UserId, DbName, NotZero,
                ref PageCount, CountSize, PageBegin, ref _Planqty, ref _PlanTotal);
            // Each check adds a string column only when the interface did not return one, so the
            // serialized rows always carry these keys. An added column holds DBNull in every row,
            // which Json.NET writes as null.
            if (!stockList.Columns.Contains("PTypeName_back"))
            {
                DataColumn dc = stockList.Columns.Add("PTypeName_back", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("saleroll"))
            {
                DataColumn dc = stockList.Columns.Add("saleroll", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("PTypeName_back"))
            {
                DataColumn dc = stockList.Columns.Add("PTypeName_back", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("sl"))
            {
                DataColumn dc = stockList.Columns.Add("sl", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("slt"))
            {
                DataColumn dc = stockList.Columns.Add("slt", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("saleroll"))
            {
                DataColumn dc = stockList.Columns.Add("saleroll", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("ckrel"))
            {
                DataColumn dc = stockList.Columns.Add("ckrel", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("CJlsl"))
            {
                DataColumn dc = stockList.Columns.Add("CJlsl", Type.GetType("System.String"));
            }
            if (!stockList.Columns.Contains("sumbill"))
            {
                DataColumn dc = stockList.Columns.Add("sumbill", Type.GetType("System.String"));
            }
            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(stockList, JsonHelper.GetTimeFormat()));
            // Here PageCount is the int filled in by the interface, while other methods put a
            // string sum under the same key.
            hoResult.Add(FormItem.PageCount, PageCount);
            hoResult.Add("Plan_qty", _Planqty);
            hoResult.Add("PlanTotal", _PlanTotal);
            hoList.Add(hoResult);

            return hoList;
        }

        /// <summary>
        /// 查询库存.指定货位
        /// </summary>
        /// <returns></returns>
        public List<GetStockCargo> GetStockCargoReport(string EditionName, string DbName, string KTypeID_, string CountNub, string LoginID, string CargoID)
        {
            List<GetStockCargo> result = new List<GetStockCargo>();

            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            dt = pInterFace.GetStockCargoReport(DbName, KTypeID_, LoginID, CargoID);
            int S_Count = Convert.ToInt32(dt.Rows.Count);
            int Back_Count = Convert.ToInt32(CountNub);
            // Pages of 25 rows are cut out of the full table here, and CountNub 0 and 1 both
            // select rows 0 to 24. For CountNub 3 with 60 rows, Max_Line is 75 and Min_Line is 50.
            // Max_Line is then clamped to 60, so rows 50 to 59 are returned.
            int Min_Line = 0;
            int Max_Line = 0;
            if (Back_Count != 0)
            {
                Max_Line = 25 * Back_Count;
                Min_Line = Max_Line - 25;
            }
            else
            {
                Min_Line = 0;
                Max_Line = 25;
            }
            // A page that starts past the last row returns an empty list. When Min_Line equals the
            // row count, the loop below adds nothing and the list is also empty.
            if (Min_Line > S_Count)
            {
                return result;

            }
            if (Max_Line > S_Count)
            {
                Max_Line = S_Count;
            }
            double Qty = 0.00;
            double Total = 0.00;
            // The sums cover every row of the table, not only the requested page. Total is summed
            // over rows whose IsDevice converts to a non-zero integer, and Qty over rows whose
            // IsCargo does; both flags are read through Convert.ToInt32.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToBoolean(Convert.ToInt32(dt.Rows[i]["IsDevice"])))
                {
                    Total += Convert.ToDouble(dt.Rows[i]["Total"]);
                }
                if (Convert.ToBoolean(Convert.ToInt32(dt.Rows[i]["IsCargo"])))
                {
                    Qty += Convert.ToDouble(dt.Rows[i]["Qty"]);
                }

            }

            for (int i = Min_Line; i < Max_Line; i++)
            {
                GetStockCargo EM = new GetStockCargo();
                // Most properties copy a column of the same name. PTypeID_, PTypeCode, PTypeName
                // and Standard instead come from PTypeID, PUserCode, PFullName and PStandard.
                EM.CargoID = dt.Rows[i]["CargoID"].ToString();
                EM.CargoName = dt.Rows[i]["CargoName"].ToString();
                EM.PTypeID_ = dt.Rows[i]["PTypeID"].ToString();
                EM.PTypeCode = dt.Rows[i]["PUserCode"].ToString();
                EM.PTypeName = dt.Rows[i]["PFullName"].ToString();
                EM.Standard = dt.Rows[i]["PStandard"].ToString();
                EM.Type = dt.Rows[i]["PType"].ToString();
                EM.Area = dt.Rows[i]["Area"].ToString();
                EM.PerMitNo = dt.Rows[i]["PerMitNo"].ToString();
                EM.Vendor = dt.Rows[i]["Vendor"].ToString();
                EM.Qty = dt.Rows[i]["Qty"].ToString();
                EM.Unit = dt.Rows[i]["Unit"].ToString();
                EM.UQty = dt.Rows[i]["UQty"].ToString();
                // Every item of the page carries the same whole-table sums, written with two
                // decimals, so a sum of 12.5 becomes "12.50".
                EM.SumQty = Qty.ToString("F2");
                EM.SumTotal = Total.ToString("F2");
                result.Add(EM);
            }
            return result;
        }

        /// <summary>
        /// 商品库存汇总列表.仅限出货&直销
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetStockAreaReport(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, string CountNub, string UserId, string DbName, string CargoID, string IsMoveBill, string KWTypeID, GetStockAreaReportRootObject model)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();

            string htmlstr = "";
            string sWhere1 = "";
            // sWhere2 starts as "0" and the interface can replace it through ref. Its final value
            // is returned under Where2.
            string sWhere2 = ConstHelper.SaveMsgSuccess;

            dt = pInterFace.GetStockAreaReport(model, ref sWhere2);
            // Both sums cover all returned rows and are taken before paging, with no filter on a
            // '总计' row. Compute throws if the table lacks the StockQtyBack or StockQtyPurchaseBack
            // column, and nothing guards an empty table here.
            htmlstr = dt.Compute("Sum(StockQtyBack)", "").ToString();
            sWhere1 = dt.Compute("Sum(StockQtyPurchaseBack)", "").ToString();

            // CountNub is one-based, so page 1 is passed to GetPageTable as index 0.
            dt = this.GetPageTable(dt, Convert.ToInt32(CountNub) - 1);

            dt = SetKeySource(dt, "Stockqty&Lrqty");

            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(dt, JsonHelper.GetTimeFormat()));
            hoResult.Add(FormItem.PageCount, htmlstr);
            hoResult.Add("Where1", sWhere1);
            hoResult.Add("Where2", sWhere2);
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 查询商品库存数量
        /// </summary>
        /// <returns></returns>
        public DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            // Returns the interface's table as it is, with no paging or rounding.
            DataTable dt = pInterFace.GetPTypeStockQty(back);
            return dt;
        }

        /// <summary>
        /// 查询库存.新批量
        /// </summary>
        /// <returns></returns>
        public List<PTypeQty> GetXNPTypeStockQty(GetPTypeStockQtyObject back)
        {
            DataTable dt = new DataTable();
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            List<PTypeQty> result = new List<PTypeQty>();
            PTypeQty ptq = null;
            // For the edition name "Stock源1" there is one query with the whole PTypeID_ string,
            // and one PTypeQty is added per returned row. Any other edition runs one query per id,
            // in the order the ids appear.
            if (back.EditionName.Equals("Stock源1"))
            {
                dt = pInterFace.GetXNStockAreaReport(back.DbName, "", "", back.KTypeID_, back.PTypeID_, "", "", back.LoginID, 1);

                for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
                {
                    ptq = new PTypeQty();
                    ptq.PTypeID = dt.Rows[i]["PTypeID"].ToString();
                    ptq.StockQty = dt.Rows[i]["StockQty"].ToString();
                    ptq.CostPrice = dt.Rows[i]["CostPrice"].ToString();
                    result.Add(ptq);
                }
            }
            else
            {
                // The id list is split on a fixed separator character. A string without that
                // separator yields a single id, and an empty PTypeID_ yields one empty id.
                String[] arrStr = back.PTypeID_.Split((char)0x50D);
                for (int i = 0; i < arrStr.Length; i++)
                {
                    ptq = new PTypeQty();
                    dt = pInterFace.GetXNStockAreaReport(back.DbName, "", "", back.KTypeID_, arrStr[i], "", "", back.LoginID, 1);
                    // When an id finds no rows, its PTypeQty is still added with every property
                    // left null. The result therefore keeps exactly one entry per split id, in
                    // order.
                    if (dt.Rows.Count > 0)
                    {
                        ptq.PTypeID = arrStr[i];
                        // Only the first returned row is read for each id; any further rows for
                        // that id are ignored.
                        ptq.StockQty = dt.Rows[0]["StockQty"].ToString();
                        ptq.CostPrice = dt.Rows[0]["CostPrice"].ToString();
                    }
                    result.Add(ptq);
                }
            }
            return result;
        }


        /// <summary>
        /// 新批量查询库存
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetXNStockReport(String EditionName, String DbName, String SortID,
            String STypeID_, String KTypeID_, String PTypeID_, int showzero,
            String CountNub, String UserId, int NotZero)
        {
            // Both strings start as "0" but are always overwritten by the sums below.
            string htmlstr = ConstHelper.SaveMsgSuccess;
            string sWhere = ConstHelper.SaveMsgSuccess;

            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = pInterFace.GetXNStockReport(DbName, SortID, STypeID_, KTypeID_, PTypeID_, showzero, UserId, ConstHelper.SaveMsgSuccess, ConstHelper.SaveMsgSuccess, NotZero);
            // PTypeName_back is added only when exactly one '总计' row exists. With no such row, or
            // with several, the table keeps the columns it was returned with. Columns.Add throws
            // if the interface already returned a column with that name.
            if (dt.Select("PTypeName='总计'").Count() == 1)
            {
                DataColumn dc = dt.Columns.Add("PTypeName_back", Type.GetType("System.String"));
            }
            // The StockQty sum goes under PageCount and the StockQtyPurchase sum under Where1.
            // Both leave out the '总计' row and both are taken over the unpaged table.
            htmlstr = dt.Compute("Sum(StockQty)", "PTypeName<>'总计'").ToString();
            sWhere = dt.Compute("Sum(StockQtyPurchase)", "PTypeName<>'总计'").ToString();
            // The value handed to GetPageTable here is CountNub multiplied by 15, so CountNub "2"
            // passes 30. No rounding step follows in this method.
            dt = this.GetPageTable(dt, Convert.ToInt32(CountNub) * 15);
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(dt, JsonHelper.GetTimeFormat()));
            hoResult.Add(FormItem.PageCount, htmlstr);
            hoResult.Add("Where1", sWhere);
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 新批量查询库存.仅限出货，直销项目别用
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetXNStockAreaReport(string EditionName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, string CountNub, string LoginID, string DbName, int NotZero)
        {
            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            dt = pInterFace.GetXNStockAreaReport(DbName, SortID, STypeID_, KTypeID_, PTypeID_, "", "", LoginID, NotZero);

            #region 处理表格
            // The added columns make sure the serialized rows carry these keys. PageCount and
            // Where1 also act as scratch cells: the sums are written into the first row below and
            // then read back for the response.
            if (!dt.Columns.Contains("PTypeName_back"))
            {
                DataColumn dc = dt.Columns.Add("PTypeName_back", Type.GetType("System.String"));
            }
            if (!dt.Columns.Contains("saleroll"))
            {
                DataColumn dc = dt.Columns.Add("saleroll", Type.GetType("System.String"));
            }
            if (!dt.Columns.Contains("CJlsl"))
            {
                DataColumn dc = dt.Columns.Add("CJlsl", Type.GetType("System.String"));
            }
            if (!dt.Columns.Contains("Describe"))
            {
                DataColumn dc = dt.Columns.Add("Describe", Type.GetType("System.String"));
            }
            if (!dt.Columns.Contains("nocolockqty"))
            {
                DataColumn dc = dt.Columns.Add("nocolockqty", Type.GetType("System.String"));
            }
            if (!dt.Columns.Contains(FormItem.PageCount))
            {
                DataColumn dc = dt.Columns.Add(FormItem.PageCount, Type.GetType("System.String"));
            }
            if (!dt.Columns.Contains("Where1"))
            {
                DataColumn dc = dt.Columns.Add("Where1", Type.GetType("System.String"));
            }
            #endregion

            #region 排序
            int count = Convert.ToInt32(dt.Rows.Count);
            int PageSize = Convert.ToInt32(CountNub);
            int CountNew;
            int CountSize;

            // Page 1 covers indexes 0 up to NewPageSize. Page n covers (n − 1) × NewPageSize up to
            // n × NewPageSize, so page 3 spans 2 × NewPageSize to 3 × NewPageSize.
            if (PageSize == 1)
            {
                CountNew = 0;
                CountSize = BaseInterfaceBLL.NewPageSize;
            }
            else
            {
                CountSize = BaseInterfaceBLL.NewPageSize * PageSize;
                CountNew = CountSize - BaseInterfaceBLL.NewPageSize;
            }

            // A start index past the row count, or an empty table, returns a list with no entries,
            // so there is no HashObject to read.
            if (CountNew > count)
            {
                return hoList;
            }
            else if (dt.Rows.Count <= 0)
            {
                return hoList;
            }
            else
            {
                // CountSize is clamped to the full row count, but the rows actually copied come
                // from the filtered row1 array. That is why the loop is also bounded by
                // row1.Length.
                if (CountSize > count)
                {
                    CountSize = count;
                }
                // The sums are written into the first row of dt before it is cloned, then read
                // back for the response. They leave out the '总计' row and cover all rows, not only
                // the page.
                dt.Rows[0][FormItem.PageCount] = dt.Compute("Sum(StockQty)", "PTypeName<>'总计'").ToString();
                dt.Rows[0]["Where1"] = dt.Compute("Sum(StockQtyPurchase)", "PTypeName<>'总计'").ToString();

                // Clone copies the columns but no rows, so dtResult holds exactly the imported
                // page rows. Only rows whose PTypeName is the empty string are paged; named rows
                // such as '总计', and rows with a null PTypeName, are left out.
                DataTable dtResult = dt.Clone();
                DataRow[] row1 = dt.Select("PTypeName=''");
                for (int i = CountNew; i < CountSize && i < row1.Length; i++)
                {
                    dtResult.ImportRow(row1[i]);
                }

                hoResult.Add(FormItem.PageCount, dt.Rows[0][FormItem.PageCount]);
                hoResult.Add("Where1", dt.Rows[0]["Where1"]);
                // The literal key is the same text as FormItem.DataCollection.
                hoResult.Add("DataCollection", JsonConvert.SerializeObject(dtResult, JsonHelper.GetTimeFormat()));
                hoList.Add(hoResult);
                return hoList;
            }
            #endregion
        }

        /// <summary>
        /// 应收应付往来总账
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetBTypeAPTotalReport(GetBTypeAPTotalReportRootObject model)
        {
            // The interface is chosen by model.loginInfo here rather than by an edition name.
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.loginInfo);
            DataTable dt = pInterFace.GetBTypeAPTotalReport(model);
            // pageNumber is one-based and is passed as a zero-based index. The rounding of Qty and
            // Total runs on result, while the four sums below are taken from dt.
            DataTable result = this.GetPageTable(dt, Convert.ToInt32(model.pageNumber) - 1);
            result = SetKeySource(result, ConstHelper.Quantity_Total_Select);
            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(result, JsonHelper.GetTimeFormat()));
            // ARTotal goes under PageCount, ARBalance under Where1, APTotal under Where2 and
            // APBalance under Where3. All four columns must exist, or Compute throws.
            hoResult.Add(FormItem.PageCount, dt.Compute("Sum(ARTotal)", "").ToString());
            hoResult.Add(FormItem.Where1, dt.Compute("Sum(ARBalance)", "").ToString());
            hoResult.Add(FormItem.Where2, dt.Compute("Sum(APTotal)", "").ToString());
            hoResult.Add(FormItem.Where3, dt.Compute("Sum(APBalance)", "").ToString());
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 应收应付往来总账.直销项目/进销存/领用
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetBTypeAPTotalLinerReport(GetBTypeAPTotalLinearReportRootObject model)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.loginInfo);
            DataTable dt = pInterFace.GetBTypeAPTotalLinerReport(model);
            // Built the same way as GetBTypeAPTotalReport; only the interface call differs.
            DataTable result = this.GetPageTable(dt, Convert.ToInt32(model.pageNumber) - 1);
            result = SetKeySource(result, ConstHelper.Quantity_Total_Select);
            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(result, JsonHelper.GetTimeFormat()));
            hoResult.Add(FormItem.PageCount, dt.Compute("Sum(ARTotal)", "").ToString());
            hoResult.Add(FormItem.Where1, dt.Compute("Sum(ARBalance)", "").ToString());
            hoResult.Add(FormItem.Where2, dt.Compute("Sum(APTotal)", "").ToString());
            hoResult.Add(FormItem.Where3, dt.Compute("Sum(APBalance)", "").ToString());
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 设置表名
        /// </summary>
        /// <returns></returns>
        private void rpTableHandle(string EditionName, DataTable dt)
        {
            // Each name is added as a string column only when the table lacks it. Contains returns
            // a bool, which is turned into 0 or 1 before the comparison. The table is changed in
            // place and nothing is returned.
            string[] rpTable = { "GX", "SL", "fdysl", "ylsl", "textntaxtotal", "ckrel", "sumbill" };
            foreach (string str in rpTable)
            {
                if (Convert.ToInt32(dt.Columns.Contains(str)) == 0)
                {
                    DataColumn dc = dt.Columns.Add(str, Type.GetType("System.String"));
                }
            }
        }

        /// <summary>
        /// 客户欠款表/供应商欠款表
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetReceivableList(GetReceivableListReportRootObject model)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.loginInfo);
            DataTable dt = new DataTable();
            decimal total = 0;
            // total comes back from the interface through ref and is returned as a decimal under
            // PageCount. It is the same whatever page is shown.
            dt = pInterFace.GetReceivableList(model, ref total);
            DataTable result = this.GetPageTable(dt, Convert.ToInt32(model.pageNumber) - 1);
            // Only the Total column is rounded, through the key held in ConstHelper.Especially.
            result = SetKeySource(result, ConstHelper.Especially);
            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.PageCount, total);
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(result, JsonHelper.GetTimeFormat()));
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 客户欠款汇总表/供应商欠款汇总表
        /// </summary>
        /// <returns></returns>
        public HashObjectList GetPayableListReport(GetReceivableListReportRootObject model)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.loginInfo);
            DataTable dt = new DataTable();
            decimal total = 0;
            // Same shape as GetReceivableList, but using the payable query; total again comes back
            // through ref.
            dt = pInterFace.GetPayableList(model, ref total);
            DataTable result = this.GetPageTable(dt, Convert.ToInt32(model.pageNumber) - 1);
            result = SetKeySource(result, ConstHelper.Especially);
            HashObjectList hoList = new HashObjectList();
            HashObject hoResult = new HashObject();
            hoResult.Add(FormItem.PageCount, total);
            hoResult.Add(FormItem.DataCollection, JsonConvert.SerializeObject(result, JsonHelper.GetTimeFormat()));
            hoList.Add(hoResult);
            return hoList;
        }

        /// <summary>
        /// 应收应付往来总账余额
        /// </summary>
        /// <returns></returns>
        public DataTable GetBTypeARAPTotalBalance(string EditionName, string DbName, string LoginID, string STypeID_, string BTypeID_)
        {
            DataTable dt = new DataTable();
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // XNDGLJSON returns the id string unchanged, so only the Replace below alters it.
            // Every occurrence of "QueryType" becomes "AllType", so "QueryType|5" turns into
            // "AllType|5".
            BTypeID_ = XNDGLJSON(ConstHelper.SaveMsgSuccess, BTypeID_, ConstHelper.SaveMsgSuccess);
            BTypeID_ = BTypeID_.Replace(ConstHelper.QueryType, ConstHelper.AllType);
            dt = pInterFace.GetBTypeARAPTotalBalance(DbName, LoginID, STypeID_, BTypeID_);
            return dt;
        }

        /// <summary>
        /// 商品明细账页  客服电脑
        /// </summary>
        /// <returns></returns>
        public HashObject GetStockCargoAreaReport(GetStockCargoAreaReportObject back)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            int CountSize = BaseInterfaceBLL.NewPageSize;
            // PageBegin is the zero-based offset of the requested page, so CountNub "2" gives
            // NewPageSize. The interface does the paging and returns the page count text and a
            // StockQty string through ref.
            int PageBegin = (Convert.ToInt32(back.CountNub) - 1) * CountSize;
            string htmlstr = "";
            string StockQty = "";
            DataTable dt = pInterFace.GetStockCargoAreaReport(back, CountSize, PageBegin, ref htmlstr, ref StockQty);
            // The query runs before the try, so its exceptions reach the caller. Only building and
            // serializing the result fall back to a HashObject with status "0" carrying the parse
            // and serialization messages.
            try
            {
                HashObject hoDataList = new HashObject();
                // The StockQty value from the interface is returned under the lrqty key.
                hoDataList.Add("lrqty", StockQty);
                hoDataList.Add(FormItem.PageCount, htmlstr);
                hoDataList.Add(FormItem.DataCollection, JsonConvert.SerializeObject(dt, JsonHelper.GetTimeFormat()));
                return new HashObject(ConstHelper.Success, "", "", hoDataList);
            }
            catch
            {
                return new HashObject(ConstHelper.SaveMsgSuccess, ConstHelper.AnalysisExceptionErr, ConstHelper.SerializeMsg, "");
            }
        }

        /// <summary>
        /// 查询每个商品盘点
        /// </summary>
        /// <returns></returns>
        public HashObject GetCargoPTypeReport(GetCargoPTypeReportObject back)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            int CountSize = BaseInterfaceBLL.NewPageSize;
            int PageBegin = (Convert.ToInt32(back.CountNub) - 1) * CountSize;
            string htmlstr = "";
            string Stocklrqty = "";
            // Built like GetStockCargoAreaReport: the paging offsets go to the interface, and
            // Stocklrqty comes back under lrqty.
            DataTable dt = pInterFace.GetCargoPTypeReport(back, CountSize, PageBegin, ref htmlstr, ref Stocklrqty);
            try
            {
                HashObject hoDataList = new HashObject();
                hoDataList.Add("lrqty", Stocklrqty);
                hoDataList.Add(FormItem.PageCount, htmlstr);
                hoDataList.Add(FormItem.DataCollection, JsonConvert.SerializeObject(dt, JsonHelper.GetTimeFormat()));
                return new HashObject(ConstHelper.Success, "", "", hoDataList);
            }
            catch
            {
                return new HashObject(ConstHelper.SaveMsgSuccess, ConstHelper.AnalysisExceptionErr, ConstHelper.SerializeMsg, "");
            }
        }
        /// <summary>
        /// 库存预警表
        /// </summary>
        /// <returns></returns>
        public HashObject GetInventoryWarnReport(GetInventoryWarnReportObject back)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            int CountSize = BaseInterfaceBLL.NewPageSize;
            // PageNumber is one-based, so page 1 gives an offset of 0 and page 2 gives
            // NewPageSize.
            int PageBegin = (Convert.ToInt32(back.PageNumber) - 1) * CountSize;
            DataTable dt = pInterFace.GetInventoryWarnReport(back, CountSize, PageBegin);
            // The try covers only SetHoResult. A failure inside GetInventoryWarnReport propagates to the
            // caller.
            try
            {
                // The table is handed to HashObject as returned, with no serialization or rounding
                // done here.
                return new HashObject(ConstHelper.Success, "", "", dt);
            }
            catch
            {
                return new HashObject(ConstHelper.SaveMsgSuccess, ConstHelper.AnalysisExceptionErr, ConstHelper.SerializeMsg, "");
            }
        }

        /// <summary>
        /// 按仓位查询库存
        /// </summary>
        /// <returns></returns>
        public HashObject GetStockKWTypeAreaReport(GetStockKWTypeAreaReport back)
        {
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
            int CountSize = BaseInterfaceBLL.NewPageSize;
            // PageNumber is one-based; the interface receives the page size and the zero-based
            // offset.
            int PageBegin = (Convert.ToInt32(back.PageNumber) - 1) * CountSize;
            string htmlstr = "";
            string StockQty = "";
            // htmlstr and StockQty come back through ref and are returned under PageCount and
            // lrqty.
            DataTable dt = pInterFace.GetStockKWTypeAreaReport(back, CountSize, PageBegin, ref htmlstr, ref StockQty);
            try
            {
                HashObject hoDataList = new HashObject();
                hoDataList.Add("lrqty", StockQty);
                hoDataList.Add(FormItem.PageCount, htmlstr);
                hoDataList.Add(FormItem.DataCollection, JsonConvert.SerializeObject(dt, JsonHelper.GetTimeFormat()));
                return new HashObject(ConstHelper.Success, "", "", hoDataList);
            }
            catch
            {
                return new HashObject(ConstHelper.SaveMsgSuccess, ConstHelper.AnalysisExceptionErr, ConstHelper.SerializeMsg, "");
            }
        }

        /// <summary>
        /// 往来账应收应付.新版FORM
        /// </summary>
        /// <returns></returns>
        public HashObject GetBTypeAPARTotal(GetBTypeAPARTotalObject model)
        {
            // Unlike the methods above, the interface call sits inside the try, so a failing query
            // also yields the fallback HashObject.
            try
            {
                DataTable dt = new DataTable();
                BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                Dictionary<String, Object> dataList = new Dictionary<String, Object>();
                dt = pInterFace.GetBTypeAPARTotal(model, ConstHelper.SaveMsgSuccess);
                // The Num column is rounded to two decimals. Then only the first row is kept, as a
                // dictionary from column name to value; an empty table gives an empty dictionary.
                dt = SetKeySource(dt, ConstHelper.Num);
                dataList = SetDictionaryTableToDictionary(dt);
                return new HashObject(ConstHelper.Success, "", "", dataList);
            }
            catch
            {
                return new HashObject(ConstHelper.SaveMsgSuccess, ConstHelper.AnalysisExceptionErr, ConstHelper.SerializeMsg, "");
            }
        }

        /// <summary>
        /// 处理单应付账款
        /// </summary>
        /// <returns></returns>
        public RootObject GetBillMath(RootObject m)
        {
            // Every amount field is normalized in place through GetMath, and the same object is
            // returned. The caller's RootObject is therefore changed as well.
            m.billData.money = GetMath(m.billData.money);
            m.billData.bzprice = GetMath(m.billData.bzprice);
            foreach (BillList billList in m.billList)
            {
                billList.money = GetMath(billList.money);
                billList.qty = GetMath(billList.qty);
                billList.aprice = GetMath(billList.aprice);
                billList.mprice = GetMath(billList.mprice);
                billList.cprice = GetMath(billList.cprice);
                billList.aprice2 = GetMath(billList.aprice2);
                billList.ntaxamount = GetMath(billList.ntaxamount);
                billList.cprice = GetMath(billList.cprice);
                billList.cprice2 = GetMath(billList.cprice2);
            }
            foreach (BillGatherDataList b in m.gatherdataList)
            {
                b.money = GetMath(b.money);
                b.bmoney = GetMath(b.bmoney);
            }
            return m;
        }

        /// <summary>
        /// 处理单应付账款金额
        /// </summary>
        /// <returns></returns>
        public static String GetMath(String m)
        {
            // Null or empty input becomes "0". A string containing a '.' is returned untouched, so
            // "3.14159" keeps all its digits. Any other string is parsed with Convert.ToDecimal
            // and written with two decimals, so "12" becomes "12.00". A non-numeric string such as
            // "abc" makes Convert.ToDecimal throw a FormatException.
            if (String.IsNullOrEmpty(m))
            {
                return ConstHelper.SaveMsgSuccess;
            }
            else if (m.ToList().Contains('.'))
            {
                return m;
            }
            else
            {
                decimal resultMoney = Convert.ToDecimal(m);
                return resultMoney.ToString("F2");
            }
        }

        /// <summary>
        /// 处理单应付账款总计
        /// </summary>
        /// <returns></returns>
        public string GetBillTotal(RootObject m)
        {
            // Any amount that fails Double.TryParse counts as 0, because TryParse sets the out
            // value to 0 on failure.
            double total = 0.00;
            double money = 0.00;
            // Only the first gathered entry is read. When its type is not '总计', the result is just
            // its money with two decimals, so "80" gives "80.00".
            Boolean resultSum = Double.TryParse(m.gatherdataList.FirstOrDefault().money, out money);
            total += money;
            // When the first entry is '总计', the result is its money minus the sum of the payments.
            // For example, with a total of 100 and payments 30 and 20 the result is "50.00".
            if (m.gatherdataList.FirstOrDefault().type == "总计")
            {
                foreach (BillPayList p in m.paydataList)
                {
                    Boolean b = Double.TryParse(p.money, out money);
                    total -= money;
                }
            }
            return total.ToString("F2");
        }

        /// <summary>
        /// 查询商品库存数量.货位维度
        /// </summary>
        /// <returns></returns>
        public HashObject GetPTypeStockCargoQty(GetPTypeStockCargoQtyObject model)
        {
            DataTable dt = new DataTable();
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            dt = pInterFace.GetPTypeStockCargoQty(model);
            try
            {
                return new HashObject(ConstHelper.Success, "", "", dt);
            }
            catch
            {
                return new HashObject(ConstHelper.SaveMsgSuccess, ConstHelper.AnalysisExceptionErr, ConstHelper.SerializeMsg, "");
            }
        }

        /// <summary>
        /// 获取带库存的货位表
        /// </summary>
        /// <returns></returns>
        public HashObject GetStockHasQtyCargoList(GetStockHasQtyCargoList model)
        {
            DataTable dt = new DataTable();
            BasePhoneInterface pInterFace = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            dt = pInterFace.GetStockHasQtyCargoList(model);
            try
            {
                return new HashObject(ConstHelper.Success, "", "", dt);
            }
            catch
            {
                return new HashObject(ConstHelper.SaveMsgSuccess, ConstHelper.AnalysisExceptionErr, ConstHelper.SerializeMsg, "");
            }
        }

        private static class ConstHelper
        {
            /// <summary>
            /// "1" marks success. "0" serves both as the status of the fallback HashObjects and as
            /// the start value of message and out strings in several methods.
            /// </summary>
            public const string Success = "1";
            public const string SaveMsgSuccess = "0";
            public const string AnalysisExceptionErr = "数据解析异常";
            public const string SerializeMsg = "数据序列化失败";
            /// <summary>
            /// The key lists below are '&amp;'-separated column names read by SetKeySource;
            /// Especially and Num each name a single column.
            /// </summary>
            public const string StockqtyAndLrqty = "Stockqty&Lrqty";
            public const string Quantity_Total_Select = "Qty&Total";
            public const string Especially = "Total";
            public const string Num = "Num";
            /// <summary>
            /// In GetBTypeARAPTotalBalance, QueryType is replaced by AllType within the id string.
            /// </summary>
            public const string QueryType = "QueryType";
            public const string AllType = "AllType";
        }

        private static class FormItem
        {
            /// <summary>
            /// Response keys shared by the methods above. Some methods also write the same strings
            /// as literals, such as "Where1" and "DataCollection".
            /// </summary>
            public const string DataCollection = "DataCollection";
            public const string PageCount = "PageCount";
            public const string Where1 = "Where1";
            public const string Where2 = "Where2";
            public const string Where3 = "Where3";
        }

        /// <summary>
        /// 金额数量处理：keys 中以 & 分隔的各列保留两位小数
        /// </summary>
        private static DataTable SetKeySource(DataTable dt, string keys)
        {
            // Keys are split on '&', and any key naming a column the table lacks is skipped. A
            // cell whose text parses as a decimal is replaced by that value rounded to two places;
            // other cells, including DBNull, whose text is empty, keep their value. Math.Round
            // uses banker's rounding by default, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
            foreach (string key in keys.Split('&'))
            {
                if (!dt.Columns.Contains(key))
                {
                    continue;
                }
                foreach (DataRow row in dt.Rows)
                {
                    decimal value;
                    if (decimal.TryParse(row[key].ToString(), out value))
                    {
                        row[key] = Math.Round(value, 2);
                    }
                }
            }
            // The same table is modified in place and returned, so the caller's original table
            // already holds the rounded values.
            return dt;
        }

        /// <summary>
        /// ID 串的查询格式；这里的前后缀标记为默认值时串不变
        /// </summary>
        private static string XNDGLJSON(string prefix, string ids, string suffix)
        {
            // Returns ids exactly as given; prefix and suffix have no effect on the result.
            return ids;
        }

        /// <summary>
        /// 第一行的列名与值
        /// </summary>
        private static Dictionary<String, Object> SetDictionaryTableToDictionary(DataTable dt)
        {
            // Only the first row is read, and each column becomes one entry keyed by its name.
            // Cell values are kept as objects, DBNull included. A DataTable cannot hold two
            // columns with the same name, so Add never meets a duplicate key.
            Dictionary<String, Object> result = new Dictionary<String, Object>();
            if (dt.Rows.Count > 0)
            {
                foreach (DataColumn column in dt.Columns)
                {
                    result.Add(column.ColumnName, dt.Rows[0][column]);
                }
            }
            return result;
        }

        /// <summary>
        /// 明细账页
        /// </summary>
        /// <returns></returns>
        public class StockDetailReport
        {
            /// <summary>
            /// A plain data holder; every property is a string and starts as null.
            /// </summary>
            public StockDetailReport() { }

            /// <summary>
            /// 单据id
            /// </summary>
            /// <returns></returns>
            public string BillNumberId { get; set; }

            /// <summary>
            /// 单据日期
            /// </summary>
            /// <returns></returns>
            public string BillDate { get; set; }

            /// <summary>
            /// 单据类型id
            /// </summary>
            /// <returns></returns>
            public string BillTypeID { get; set; }

            /// <summary>
            /// 单据类型
            /// </summary>
            /// <returns></returns>
            public string BillType { get; set; }

            /// <summary>
            /// 单据类型名称
            /// </summary>
            /// <returns></returns>
            public string BillName { get; set; }

            /// <summary>
            /// 数量.入
            /// </summary>
            /// <returns></returns>
            public string Rqty { get; set; }

            /// <summary>
            /// 数量.出
            /// </summary>
            /// <returns></returns>
            public string Cqty { get; set; }

            /// <summary>
            /// 单价
            /// </summary>
            /// <returns></returns>
            public string CostPrice { get; set; }

            /// <summary>
            /// 单据号
            /// </summary>
            /// <returns></returns>
            public string BillCode { get; set; }

            /// <summary>
            /// 备注
            /// </summary>
            /// <returns></returns>
            public string Comment { get; set; }

            /// <summary>
            /// 商品id
            /// </summary>
            /// <returns></returns>
            public string Ptypeid { get; set; }

            /// <summary>
            /// 商品编号
            /// </summary>
            /// <returns></returns>
            public string PuserCode { get; set; }

            /// <summary>
            /// 商品名称
            /// </summary>
            /// <returns></returns>
            public string Pfullname { get; set; }

            /// <summary>
            /// 往来户id
            /// </summary>
            /// <returns></returns>
            public string Stypeid { get; set; }

            /// <summary>
            /// 往来户编号
            /// </summary>
            /// <returns></returns>
            public string Susercode { get; set; }

            /// <summary>
            /// 商品规格
            /// </summary>
            /// <returns></returns>
            public string PStandard { get; set; }

            /// <summary>
            /// 商品型号
            /// </summary>
            /// <returns></returns>
            public string PType { get; set; }

            /// <summary>
            /// 往来户名称
            /// </summary>
            /// <returns></returns>
            public string Sfullname { get; set; }

            /// <summary>
            /// 字段是否为期初数据
            /// </summary>
            /// <returns></returns>
            public string BeforeData { get; set; }
        }

        /// <summary>
        /// 货位表
        /// </summary>
        /// <returns></returns>
        public class GetStockCargo
        {

            /// <summary>
            /// Filled by GetStockCargoReport, one instance per row of the requested page.
            /// </summary>
            public GetStockCargo() { }
            public string CargoID { get; set; }

            public string CargoName { get; set; }

            public string PTypeID_ { get; set; }

            public string PTypeCode { get; set; }

            public string PTypeName { get; set; }

            public string Standard { get; set; }

            public string Type { get; set; }

            public string Area { get; set; }

            public string PerMitNo { get; set; }

            public string Vendor { get; set; }

            public string Qty { get; set; }

            public string Unit { get; set; }

            public string UQty { get; set; }

            /// <summary>
            /// SumQty and SumTotal hold the sums over the whole query result, identical on every
            /// item.
            /// </summary>
            public string SumQty { get; set; }

            public string SumTotal { get; set; }
        }

        /// <summary>
        /// 商品库存数量
        /// </summary>
        /// <returns></returns>
        public class PTypeQty
        {
            /// <summary>
            /// Filled by GetXNPTypeStockQty. In its per-id branch, all three properties stay null
            /// when an id finds no stock row.
            /// </summary>
            public PTypeQty() { }

            public string PTypeID { get; set; }

            public string StockQty { get; set; }

            public string CostPrice { get; set; }
        }
    }
}
