/*
 * Builds SQL text for the sales stats boards, runs it and shapes the results into a DataTable or a
 * dictionary for the caller. The sale report and the B-type report first call
 * StatsBoardComGetLoggedCuyInfo, which fills the shared PNum, BNum, KNum, ANum, SNum and ENum
 * fields by ref. The ARAP total report reads PNum, SNum and ENum as they stand, so it depends on
 * values left by an earlier call on the same instance. The ARAP report keeps an array of SQL
 * fragments beside an array of label/value pairs, merges and runs the fragments, then picks result
 * tables by looking up a label and taking the value after it.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using Model.JsonClass;
using Model;
using Newtonsoft.Json;
using System.Linq;
using System.Globalization;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3: BasePhoneInterface
    {
        /// <summary>
        /// S类型销售情况
        /// </summary>
        /// <param name="model"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public override DataTable GetStatsBoardOfSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            // Stays empty unless SaleAnalysis is 1, since only those branches write to it.
            string STRatecostBillTypeTemp = "";
            string DateStr = "";
            string BillTypeCollectStr = model.BillTypeCollect;
            // A null BillTypeCollect gives an empty array, so the append loop below runs zero
            // times.
            string[] BillTypeCollectArr = BillTypeCollectStr == null ? new string[0] : BillTypeCollectStr.Split(',');

            // Fills the six code fields by ref; the SNum check further down reads the value set
            // here.
            WxZysbStatsBoardPhoneLogicInterface.StatsBoardComGetLoggedCuyInfo(this, model.UserID, model.Account, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            StringBuilder strSelectGroup = new StringBuilder();

            if (model.SaleAnalysis == 1)
            {
                // Writing slots 102 to 106 requires STRatecostBillType to split into at least 107
                // comma items, or an IndexOutOfRangeException is thrown before the try block.
                // After the overwrite the items are rejoined with '|' instead of ','.
                string[] strARatecostBillType = STRatecostBillType.Split(',');
                strARatecostBillType[102] = SGroupBillType.xsd;
                strARatecostBillType[103] = EndTime;
                strARatecostBillType[104] = SGroupBillType.xsth;
                strARatecostBillType[105] = BeginTime;
                strARatecostBillType[106] = SGroupBillType.ls;
                STRatecostBillTypeTemp = string.Join("|", strARatecostBillType);
            }

            // DateStr is set only when EndTime converts to a non-blank string, and the two
            // converted times are joined with no separator.
            if (!string.IsNullOrWhiteSpace(DateTime2Str(EndTime)))
            {
                DateStr = string.Format("{0}{1}", DateTime2Str(BeginTime), DateTime2Str(EndTime));

            }

            if (model.SaleAnalysis == 1)
            {
                // Each bill code is appended as "<xsth>:code,0,0" with nothing between entries, so
                // "A,B" yields "...|<xsth>:A,0,0<xsth>:B,0,0".
                STRatecostBillTypeTemp = STRatecostBillTypeTemp + "|";

                foreach (var BillRateCost in BillTypeCollectArr)
                {
                    STRatecostBillTypeTemp = STRatecostBillTypeTemp + string.Format("{0}:{1},0,0", SGroupBillType.xsth, BillRateCost);
                }

                // Splits on '|', replaces the last piece with the whole string minus trailing '|'
                // characters, and rejoins. For "a|" this gives ["a",""], then ["a","a"], then
                // "a|a".
                string[] strTempTemp = STRatecostBillTypeTemp.Split('|');
                strTempTemp[strTempTemp.Length - 1] = STRatecostBillTypeTemp.TrimEnd('|');
                STRatecostBillTypeTemp = string.Join("|", strTempTemp);
            }

            // The grouping select stays empty unless bill types were given and SNum equals
            // StoreTag.Code.
            if (!string.IsNullOrWhiteSpace(model.BillTypeCollect) && SNum == StoreTag.Code)
            {
                strSelectGroup.AppendFormat("{0}", string.Format("{0}{1}", SelectBillTypeTotalStr(model.BillTypeCollect), SelectColName(SGroupBillType.SaleMoney)));
            }

            StringBuilder ResultBILL = new StringBuilder();
            // This common clause later becomes the parenthesised left side of the join.
            ResultBILL.AppendFormat("{0}", GetStatsBoardOfCommon(model, BeginTime, EndTime));


            StringBuilder ResultsItems = new StringBuilder();

            try
            {
                StringBuilder Results = new StringBuilder();
                Results.AppendFormat("{0}{1}", BaseCollecTablesName.DayReport.GetCode4CollecID(model.Account), GetEndSelectStr(model.Account));


                // Groups by the SNum column, then sorts by SaleMoney descending.
                Results.AppendFormat("{0}", string.Format(" Group by {0}", string.Join(",", SelectColName(SGroupBillType.SNum))));
                ResultsItems.AppendFormat("{0}{1}", Results,
                    string.Format(" order by {0}", string.Format("{0} desc ", SelectColName(SGroupBillType.SaleMoney))));
                // Limit is parsed as an invariant integer; a non-integer or out-of-range value
                // throws, which the catch below turns into an empty table.
                ResultsItems.AppendFormat(" limit {0}", int.Parse(model.Limit.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));

                // Receives the date string, the optional grouping select and the ordered, limited
                // query built above.
                DataSet StatsBoardTable = GetStBoardOfStSale(model, DateStr, strSelectGroup.ToString(), ResultsItems.ToString());

                // StatsBoardTable is passed by ref together with the common clause and a subquery,
                // aliased T2, that sums BusinessMoney from the unchecked-bill table.
                DataTable dataTable2reurn = common.StatsBoardJobs.StatsBoardProHelper.dynamicLeftJoinTable(ref StatsBoardTable
                    , string.Format(" ({0})", ResultBILL.ToString())
                    , string.Format(" ({0}) as {1} ", string.Format(" SELECT sum({0}) as {0} from {1} ",
                        SelectColName(SGroupBillType.BusinessMoney), BaseCollecTablesName.WxZysbUnChkBill.GetSaveCode(model.Account)), "T2"));
                return dataTable2reurn;
            }
            catch (Exception ex)
            {
                // Only the message is logged, and an empty DataTable is returned, so callers see a
                // failure the same way as a result with no rows.
                Log4Helper.Error("GetStatsBoardOfSaleReport", ex.Message);
                return new DataTable();
            }
        }


        /// <summary>
        /// A/R/AP/总采购/总退货
        /// 并附加总销售/总销售退货
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override Dictionary<string, object> GetStatsBoardOfARAPTotalReport(GetStatsBoardOfInstantSumReportsObject model)
        {
            // Stays empty unless PNum equals SupplierTag.Code; it is appended after each derived
            // table alias below.
            string SelectGroupBUYb = "";
            if (PNum == SupplierTag.Code)
            {
                SelectGroupBUYb = StatsBoardEndBLL.GetStatsBoardOfSaleReportOfSupplier(this, SNum, SelectColName(SGroupBillType.SbusinessMoney)
                    , SelectColName(SGroupBillType.SNum), model.Account);
            }

            // Extra column ",isnull(BusinessMoney,0) as BusinessMoney " that every SELECT fragment
            // carries.
            string StatsBoardOfARAPTotalReport2String = ",isnull(" + SelectColName(SGroupBillType.BusinessMoney) + ",0) as " + SelectColName(SGroupBillType.BusinessMoney) + " ";
            int aRatecostRank;
            // The fragment is replaced by ref only when ARatecostBillType parses as an integer
            // equal to the ERPA8Top_1_0 rank; any non-numeric text skips this.
            if (int.TryParse(model.ARatecostBillType, out aRatecostRank) && aRatecostRank == ARatecostBillTypeRank.ERPA8Top_1_0)
            {
                DBUtility.PhoneInterface.WxZysbStatsBoardPhoneLogicInterface.GetStatsBoardOfCwdylStateMoney(ref StatsBoardOfARAPTotalReport2String, model.Account);
            }

            string Results2String = BaseCollecTablesName.DayReport.GetCode4CollecID(model.Account) + GetEndSelectStr4CollecID(model.Account);


            string WhereSqlStr = "";
            // The chkstyle filter is added only when AccountStr yields at least three items and
            // items 1 and 2 both parse as invariant decimals; item 0 is not read. For items
            // [x,"1","5"] the result is " and (@BillDetail.chkstyle between 1 and 5) ".
            if (!string.IsNullOrWhiteSpace(model.AccountStr))
            {
                var selectColObj = ParsingString2MutableCol(model.AccountStr);
                var selectColArray = selectColObj.ToArray();
                decimal lowerStyle;
                decimal upperStyle;
                if (selectColArray.Length >= 3
                    && decimal.TryParse(Convert.ToString(selectColArray[1], CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out lowerStyle)
                    && decimal.TryParse(Convert.ToString(selectColArray[2], CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out upperStyle))
                {
                    WhereSqlStr = string.Format(CultureInfo.InvariantCulture, " and (@BillDetail.chkstyle between {0} and {1}) ", lowerStyle, upperStyle);
                }
            }


            // Three SELECTs, each split into an opening "ꜤSELECT ... FROM (" and a closing part,
            // so the even slots open a query and the odd slots close it. The first two closings
            // end in "union all"; the last does not.
            string[] StatsBoardOfARAPTotalReport2String2An = new string[] { "ꜤSELECT isnull(sum(" + SelectColName(SGroupBillType.SaleMoney) + "),0) as " + SelectColName(SGroupBillType.SaleMoney) + StatsBoardOfARAPTotalReport2String + " FROM (",
                Results2String + WhereSqlStr + ") " + SelectColName(SGroupBillType.DayReport) + "" + SelectGroupBUYb + " union all ",
                "ꜤSELECT isnull(sum(isnull(" + SelectColName(SGroupBillType.SaleMoney) + ",0)),0) as " + SelectColName(SGroupBillType.SaleMoney) + StatsBoardOfARAPTotalReport2String + " FROM (",
                Results2String + WhereSqlStr + ") " + SelectColName(SGroupBillType.DayReport) + "" + SelectGroupBUYb + " union all ",
                "ꜤSELECT isnull(sum(" + SelectColName(SGroupBillType.SaleMoney) + "),0) as " + SelectColName(SGroupBillType.SaleMoney) + StatsBoardOfARAPTotalReport2String + " FROM (",
                Results2String + WhereSqlStr + ") " + SelectColName(SGroupBillType.DayReport) + "" + SelectGroupBUYb + " " };


            // Label/value pairs: each even slot is a label and the next slot holds the matching
            // item of ARatecostBillType. Table lookups below use IndexOf(label)+1.
            string[] StatsBoardOfARAPTotalReport2Value = new string[] 
            {
                "xsd",String2ArrayElement(model.ARatecostBillType,0),
                "xsth", String2ArrayElement(model.ARatecostBillType,1),
                "all", String2ArrayElement(model.ARatecostBillType,2),
            };

            // Resizing to 8 keeps the first six entries and pads with nulls. Slot 5 is
            // overwritten, so the value after the first "all" becomes item 3 of ARatecostBillType,
            // and fragment slot 6 stays null.
            if (ENum == SupplierTag.Code)
            {
                Array.Resize(ref StatsBoardOfARAPTotalReport2Value, 8);
                Array.Resize(ref StatsBoardOfARAPTotalReport2String2An, 8);
                StatsBoardOfARAPTotalReport2Value[4] = "all";
                StatsBoardOfARAPTotalReport2Value[5] = String2ArrayElement(model.ARatecostBillType,3);
                // Sums chkkesu*chkprice over the day report joined to WX_CDHC on chkey, with the
                // same filter and supplier grouping.
                StatsBoardOfARAPTotalReport2String2An[5] = "ꜤSELECT isnull(sum(chkkesu*chkprice),0) as " + SelectColName(SGroupBillType.SaleMoney) + StatsBoardOfARAPTotalReport2String + "  FROM (" + BaseCollecTablesName.DayReport.GetCode4CollecID(model.Account) + " inner join WX_CDHC on  WX_CDHC.chkey = T_BillContent.chkey)  WHERE 1=1  " + WhereSqlStr + ")  " + SelectColName(SGroupBillType.DayReport) + "" + SelectGroupBUYb + " union all ";
                StatsBoardOfARAPTotalReport2Value[6] = "all";
                StatsBoardOfARAPTotalReport2Value[7] = String2ArrayElement(model.ARatecostBillType,4);
                StatsBoardOfARAPTotalReport2String2An[7] = "ꜤSELECT isnull(sum(chkkesu*chkprice),0) as " + SelectColName(SGroupBillType.SaleMoney) + StatsBoardOfARAPTotalReport2String + "  FROM (" + BaseCollecTablesName.DayReport.GetCode4CollecID(model.Account) + " inner join WX_CDHC on  WX_CDHC.chkey = T_BillContent.chkey) WHERE 1=1  " + WhereSqlStr + ")  " + SelectColName(SGroupBillType.DayReport) + "" + SelectGroupBUYb + " union all ";
            }
            else if (ENum == UserTag.Code)
            {
                // Both arrays already have six entries, so this resize changes no length; only
                // slots 4 and 5 are overwritten.
                Array.Resize(ref StatsBoardOfARAPTotalReport2Value, 6);
                Array.Resize(ref StatsBoardOfARAPTotalReport2String2An, 6);
                StatsBoardOfARAPTotalReport2Value[4] = "all";
                StatsBoardOfARAPTotalReport2Value[5] = String2ArrayElement(model.ARatecostBillType,3);

                StatsBoardOfARAPTotalReport2String2An[4] = "ꜤSELECT isnull(sum(isnull(" + SelectColName(SGroupBillType.SaleMoney) + ",0)),0) as " + SelectColName(SGroupBillType.SaleMoney) + StatsBoardOfARAPTotalReport2String + " FROM (" + Results2String + WhereSqlStr + ") " + SelectColName(SGroupBillType.DayReport) + "" + SelectGroupBUYb + " union all ";
            }


            // Called with the same base query and filter before the merged statement is built.
            fnStatsBoardOfARAPTotalReport(model,Results2String, WhereSqlStr);

            string strFinalExec = StrMergeForReportOfExceptAPARSales(StatsBoardOfARAPTotalReport2String2An);

            System.Data.DataSet studentDB = GetDataSetByString(model.Account, true, strFinalExec);

            Dictionary<string, object> dataReport = new Dictionary<string, object>();
            Dictionary<string, object> countReport = new Dictionary<string, object>();
            Dictionary<string, object> othertBillReport = new Dictionary<string, object>();

            // Tables are looked up by name. On the default path the value after the first "all"
            // label is item 2 of ARatecostBillType; on the supplier and user paths it is item 3.
            // The string indexer returns null when no table has that name.
            DataTable dtTempUnCheck = studentDB.Tables[StatsBoardOfARAPTotalReport2Value[Array.IndexOf(StatsBoardOfARAPTotalReport2Value, "all") + 1]];

            // The table named by item 0 of ARatecostBillType is stored as a JSON string, not as a
            // nested object.
            DataTable dtTempWxZysbUnChkBill = studentDB.Tables[StatsBoardOfARAPTotalReport2Value[Array.IndexOf(StatsBoardOfARAPTotalReport2Value, "xsd") + 1]];

            dataReport.Add("SBussinessInfo", JsonConvert.SerializeObject(dtTempWxZysbUnChkBill));

            DataSet ares = new DataSet();

            // The extra query runs only when ENum is the supplier code and the unchecked table has
            // rows, or when ENum is the POS code. Its three statements give three tables in order,
            // the last counting DianPuDaoHuo rows with BCheckIn=0 and State=0.
            if ((ENum == SupplierTag.Code && dtTempUnCheck.Rows.Count > 0) || ENum == PosTag.Code)
            {
                ares = DbHelperSQL.Query(model.Account, string.Join(";", 
                    new string[] 
                    {
                     BaseCollecTablesName.WxCgBillFlow.GetSaveCode(model.Account)
                    , BaseCollecTablesName.StockBillFlow.GetSaveCode(model.Account),
                    "select ISNULL(count(Id),0) as NoNeedSave from DianPuDaoHuo where BCheckIn=0 and State=0"
                    }));

                if (ares.Tables[0].Rows.Count > 0)
                {
                    othertBillReport.Add("SBillORDKC", JsonConvert.SerializeObject(ares.Tables[0]));
                }
                // Reads the table at index (int)TimeType.Hour of the three-statement result.
                if (ares.Tables[(int)TimeType.Hour].Rows.Count > 0)
                {
                    othertBillReport.Add("SBillOUTKC", JsonConvert.SerializeObject(ares.Tables[(int)TimeType.Hour]));
                }
            }
            // The same condition guards this read, because ares otherwise stays an empty DataSet
            // with no table at index 2.
            if ((ENum == SupplierTag.Code && dtTempUnCheck.Rows.Count > 0) || ENum == PosTag.Code)
            {
                if (ares != null && ares.Tables[2].Rows.Count > 0)
                {
                    othertBillReport.Add("SBillOnway", JsonConvert.SerializeObject(ares.Tables[2]));
                }
            }
            // Added on every path, even when empty.
            dataReport.Add("SNumTypeOtherBillNum", othertBillReport);
            DataTable table2reurn = dtTempUnCheck;
            if (table2reurn.Rows.Count > 0)
            {
                foreach (DataRow row in table2reurn.Rows)
                {
                    // The first column becomes the key and the second the value, both as strings;
                    // a repeated first-column value makes Dictionary.Add throw ArgumentException.
                    countReport.Add(row.ItemArray[0].ToString(), row.ItemArray[1].ToString());
                }
                dataReport.Add("SALease", countReport);
            }
            return dataReport;
        }

        /// <summary>
        /// 传入B类型，统计"时间段"的销售
        /// </summary>
        /// <param name="model"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public override DataTable GetStatsBoardOfBTypeSaleTopReport(GetStatsBoardOfInstantSumReportsObject model,
            string EndTime)
        {
            string SqlStr = "";
            string StoreWhereStr = "";
            string TypeWhereStr = "";
            string TypeCollectStr = model.TypeCollect;
            // A null TypeCollect gives an empty array; the loop below only runs when TypeCollect
            // is not blank.
            string[] TypeCollectArr = TypeCollectStr == null ? new string[0] : TypeCollectStr.Split(',');

            WxZysbStatsBoardPhoneLogicInterface.StatsBoardComGetLoggedCuyInfo(this, model.UserID, model.Account, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            if (SNum == StoreTag.Code)
            {
                // The store filter is built only for the store code, and the account is passed
                // through EscapeSqlValue first.
                StoreWhereStr = string.Concat(StringTable.GetString(4565189), EscapeSqlValue(model.Account), StringTable.GetString(4562363));
            }

            if (!string.IsNullOrWhiteSpace(model.TypeCollect))
            {
                // The type filter is made of an opening fragment, one fragment per escaped type
                // item, and a closing fragment, with the trailing characters given by the two
                // constants trimmed off before closing.
                TypeWhereStr = TypeWhereStr + StringTable.GetString(4098602);

                foreach (var TypeItem in TypeCollectArr)
                {
                    TypeWhereStr = string.Concat(TypeWhereStr, StringTable.GetString(4573571), EscapeSqlValue(TypeItem), StringTable.GetString(1196787));
                }

                TypeWhereStr = TypeWhereStr.TrimEnd(Convert.ToChar(IntConstants.GetInt(254132)), Convert.ToChar(IntConstants.GetInt(254140)));
                TypeWhereStr = TypeWhereStr + StringTable.GetString(27700);
            }

            // The template gets the store filter, the escaped EndTime and the type filter as its
            // three arguments; either filter may be empty.
            SqlStr = string.Format(StringTable.GetString(4573608), StoreWhereStr, EscapeSqlValue(EndTime), TypeWhereStr);

            // The database helper is chosen by UserID, not by Account, and the returned table
            // index comes from a constant.
            DataSet StatsBoardTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.UserID), SqlStr);
            return StatsBoardTable.Tables[IntConstants.GetInt(254144)];
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; "a'b"
        /// becomes "a''b", and null is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
