/*
 * Turns a JSON list of selected load-plan entries into waybills, building one master record per
 * group of entries that share dispatch type, plan code, carrier code and claim bill ID. It first
 * tags the chosen entries with a status update and keeps only those the bill-ID lookup accepts. It
 * then loads the plan rows and the current user, and reads the day's highest serial so new waybill
 * numbers follow on from it. SQL for every group (header, plan rows and detail lines) is gathered
 * into one batch and run in a single call. After that, notices go to the targets of the new master
 * codes, and the waybill numbers come back as JSON.
 */
namespace EVTAVIA.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Mvc;
    using System.Data;
    using System.Net.Http.Headers;
    using DBUtility;
    using Newtonsoft.Json;

    /// <summary>
    /// 车辆装卸计划控制器
    /// </summary>
    public partial class WltDispatchController : BaseController
    {
        /// <summary>
        /// Any failure from deserializing onward, such as a JSON body of "null" or non-numeric plan
        /// columns, ends in the catch block, which returns the exception text as the message.
        /// </summary>
        public string UpdateCarLoadBillIndex(dynamic vchcodes, string addressName, string address, string longitude, string latitude)
        {
            decimal sumQty = 0;
            WebResResult result = new WebResResult();
            string waybillCodes = "";
            // An empty value from StorageUsers() means there is no logged-in user, so the method
            // returns a failure result before reading the request body.
            if (string.IsNullOrEmpty(StorageUsers()))
            {
                RedirectToRouteResult returnData = ShowNotice("您还未登录，或者登录已经失效。请返回登录页面.", "/");
                result.success = false;
                result.msg = "您还未登录，或者登录已经失效。请返回登录页面.";
                return EVTAVIA.JsonHelper.ToJson(result);
            }
            try
            {
                BillIdMatcher vm = new BillIdMatcher();
                // Because vchcodes is dynamic, the Newtonsoft overload is chosen at run time, so
                // vchcodes must hold a JSON string for this call to resolve.
                List<CarLoadBillIndex> carLoadBillIndexs = JsonConvert.DeserializeObject<List<CarLoadBillIndex>>(vchcodes);
                string sql = "";
                // The dispatch type defaults to "121000001" and is switched to "060001" only when
                // Checkvchcode reports that value; the bill-ID query below filters on it.
                string dispatchType = "121000001";
                string masterCodes = "";
                List<string> billIDs = new List<string>();
                List<CarLoad> carLoads = new List<CarLoad>();
                List<CarLoad> groupedCarLoads = new List<CarLoad>();
                string dispatchType2 = Checkvchcode();
                if (dispatchType2 == "060001")
                {
                    dispatchType = "060001";
                }
                // A single entry skips this check. With several entries, only the first one's
                // DispatchType is compared with the resolved type, and a mismatch rejects the
                // whole request.
                if (carLoadBillIndexs.Count() > 1)
                {
                    if (dispatchType != carLoadBillIndexs[0].DispatchType)
                    {
                        result.success = false;
                        result.msg = "不可多选计划生成运单.";
                        return EVTAVIA.JsonHelper.ToJson(result);
                    }
                }

                // Each vchcode is escaped and then wrapped into a quoted list; for example, A1 and
                // B'2 become 'A1','B''2'.
                string[] ids = carLoadBillIndexs.Select(t => EscapeSqlText(t.vchcode)).ToArray();
                string idList = "'" + string.Join("','", ids) + "'";
                if (ids.Length > 0)
                {
                    // This update uses the first entry's DispatchType for all ids. It runs in its
                    // own call before the main batch, so its change stays even if a later step
                    // fails.
                    string updateSql = Singletons.StringTable.GetString(285071) + EscapeSqlText(carLoadBillIndexs[0].DispatchType)
                        + Singletons.StringTable.GetString(285324) + idList + Singletons.StringTable.GetString(285359);
                    if (!string.IsNullOrEmpty(updateSql))
                    {
                        new DbHelperSQL(ConStr()).ExecuteSql(updateSql);
                    }
                }
                vm.dtBillID = new DbHelperSQL(ConStr()).Query(Singletons.StringTable.GetString(285406) + dispatchType + "'").Tables[0];
                // Only entries that HasBillId accepts, judged against the table just loaded, go
                // on; if none are left, the method falls through to the result at the end.
                carLoadBillIndexs = carLoadBillIndexs.Where(vm.HasBillId).ToList();

                if (carLoadBillIndexs.Count() > 0)
                {
                    foreach (CarLoadBillIndex bill in carLoadBillIndexs)
                    {
                        billIDs.Add(EscapeSqlText(bill.vchcode.ToString()));
                        List<CarLoadPriority> carLoadPrioritys = new List<CarLoadPriority>();
                        // Each CarLoad gets its own empty priority list here. The priority lists
                        // that are later filled belong to the new objects built in the grouping
                        // loop.
                        carLoads.Add(new CarLoad()
                        {
                            DispatchType = bill.DispatchType,
                            PlanCode = bill.PlanCode,
                            CarrierCode = bill.CarrierCode,
                            ClaimBillID = bill.ClaimBillID,
                            loadType = bill.loadType,
                            CarLoadPrioritys = carLoadPrioritys,
                        });
                    }

                    // The plan rows for every remaining vchcode are fetched in one query, keyed by
                    // the first entry's dispatch type; the loop below picks rows for each load by
                    // claim bill ID.
                    DataTable planTable = new WltDispatchBLL(StorageDbName()).GetLoadPlanTable(
                        carLoadBillIndexs[0].DispatchType.ToString(), "'" + string.Join("','", billIDs) + "'", ConStr(), dispatchType2);
                    DataTable userTable = new DbHelperSQL(ConStr()).Query(
                        Singletons.StringTable.GetString(285546) + EscapeSqlText(StorageUserCode()) + "'").Tables[0];

                    //当天最大流水号
                    int maxSerial = Singletons.IntConstants.GetInt(114096);
                    DateTime now = DateTime.Now;
                    string serialSql = Singletons.StringTable.GetString(285645) + now.ToString(Singletons.StringTable.GetString(19009))
                        + Singletons.StringTable.GetString(285807);
                    DataTable serialTable = new DbHelperSQL(ConStr()).Query(serialSql).Tables[0];
                    // maxSerial keeps its constant default unless today's query returns a
                    // non-empty first cell. In that case the serial is the part of that cell after
                    // a fixed offset, and a value too short or not numeric throws into the catch
                    // block.
                    if (serialTable.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(serialTable.Rows[0][0].ToString()))
                        {
                            maxSerial = Convert.ToInt32(serialTable.Rows[0][0].ToString().Trim().Substring(Singletons.IntConstants.GetInt(114128)));
                        }
                    }

                    int groupIndex = 0;
                    // The grouping key leaves out loadType, so entries that differ only in load
                    // type share one master record.
                    var groups = carLoads.GroupBy(x => new { x.DispatchType, x.PlanCode, x.CarrierCode, x.ClaimBillID }).ToList();
                    foreach (var group in groups.ToList())
                    {
                        List<CarLoadPriority> prioritys = new List<CarLoadPriority>();
                        // Entries are matched to a group by ClaimBillID alone, so two groups with
                        // the same claim bill ID but different plan or carrier both collect the
                        // same entries.
                        foreach (CarLoadBillIndex bill in carLoadBillIndexs)
                        {
                            if (group.Key.ClaimBillID.ToString() == bill.ClaimBillID.ToString())
                            {
                                CarLoadPriority priority = new CarLoadPriority();
                                priority.vchcode = bill.vchcode.ToString();
                                priority.loadType = bill.loadType.ToString();
                                // Blank specifications and bay codes are stored as "无" rather than
                                // empty strings.
                                priority.Specific = string.IsNullOrEmpty(bill.Specifications) ? "无" : bill.Specifications;
                                priority.StowageCode = string.IsNullOrEmpty(bill.BayPlaceCode) ? "无" : bill.BayPlaceCode;
                                prioritys.Add(priority);
                            }
                        }
                        groupedCarLoads.Add(new CarLoad()
                        {
                            DispatchType = group.Key.DispatchType.ToString(),
                            PlanCode = group.Key.PlanCode.ToString(),
                            CarrierCode = group.Key.CarrierCode.ToString(),
                            ClaimBillID = group.Key.ClaimBillID.ToString(),
                            CarLoadPrioritys = prioritys,
                        });
                    }

                    foreach (CarLoad load in groupedCarLoads)
                    {
                        string stowageCodes = Singletons.StringTable.GetString(28587);
                        string stowageNames = Singletons.StringTable.GetString(285872);
                        // sumQty is declared at method scope, so it is reset here to keep each
                        // group's total apart from the previous group's.
                        sumQty = 0;
                        // A master code is created for each group. masterCodes collects them with
                        // a separator so the notice step can find every new record.
                        string masterCode = new WltDispatchBLL(StorageDbName()).CreateMasterCode();
                        masterCodes = masterCodes + masterCode + Singletons.StringTable.GetString(28587);

                        //运单号 = 前缀 + 日期 + 流水号
                        string prefix = Singletons.StringTable.GetString(285875);
                        string dateText = DateTime.Now.ToString(Singletons.StringTable.GetString(19009));
                        string infix = Singletons.StringTable.GetString(189390);
                        // groupIndex rises by one after each group, so waybill numbers are
                        // consecutive. For a base of 41 and a fixed step k, three groups get
                        // serials 41+k, 42+k and 43+k.
                        int serial = maxSerial + Singletons.IntConstants.GetInt(114136) + groupIndex;
                        string waybillCode = prefix + dateText + infix + serial.ToString(Singletons.StringTable.GetString(95248));
                        waybillCodes = waybillCodes + waybillCode + Singletons.StringTable.GetString(28581);

                        int rowNumber = 0;
                        for (int index = 0; index < planTable.Rows.Count; index++)
                        {
                            DataRow planRow = planTable.Rows[index];
                            // rowNumber counts only the plan rows of this claim bill ID, so each
                            // master record's rows are numbered from 1. sumQty adds up the same
                            // quantity column that is written into each row.
                            if (load.ClaimBillID == planRow[Singletons.StringTable.GetString(285884)].ToString())
                            {
                                rowNumber += 1;
                                sumQty = sumQty + Convert.ToDecimal(planRow[Singletons.StringTable.GetString(284792)].ToString());
                                object lastValue1 = planRow[Singletons.StringTable.GetString(286827)];
                                object lastValue2 = planRow[Singletons.StringTable.GetString(159411)];
                                sql = string.Concat(new string[]
                                {
                                    sql, Singletons.StringTable.GetString(285907), masterCode, "','", rowNumber.ToString(), "','",
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(286553)].ToString()), "','",
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(286568)].ToString()), "','",
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(140270)].ToString()), Singletons.StringTable.GetString(286583),
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(286706)].ToString()), "','",
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(286723)].ToString()), "','",
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(286738)].ToString()), "','",
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(286753)].ToString()), "','",
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(284792)].ToString()), Singletons.StringTable.GetString(286583),
                                    EscapeSqlText(planRow[Singletons.StringTable.GetString(286780)].ToString()), "','",
                                    Convert.ToDouble(planRow[Singletons.StringTable.GetString(286801)].ToString()).ToString(), "','",
                                    Convert.ToDouble(planRow[Singletons.StringTable.GetString(286814)].ToString()).ToString(), Singletons.StringTable.GetString(286583),
                                    EscapeSqlText(load.DispatchType), "','",
                                    EscapeSqlText(load.PlanCode), "','",
                                    lastValue1 == null ? null : EscapeSqlText(lastValue1.ToString()), "','",
                                    lastValue2 == null ? null : EscapeSqlText(lastValue2.ToString()), Singletons.StringTable.GetString(101606)
                                });
                            }
                        }

                        string vchcodeList = "";
                        foreach (CarLoadPriority priority in load.CarLoadPrioritys)
                        {
                            vchcodeList = vchcodeList + "'" + EscapeSqlText(priority.vchcode) + Singletons.StringTable.GetString(99843);
                        }
                        if (vchcodeList.Length > 0)
                        {
                            // Cutting off the last character removes the separator left after the
                            // final code; an empty list is passed to GetStowageTable unchanged.
                            vchcodeList = vchcodeList.Substring(0, vchcodeList.Length - 1);
                        }
                        DataTable stowageTable = new WltDispatchBLL(StorageDbName()).GetStowageTable(load.DispatchType.ToString(), vchcodeList, ConStr());
                        foreach (DataRow row in stowageTable.Rows)
                        {
                            // stowageCodes starts as the separator, and each code is wrapped in
                            // that separator before the search, so a code only matches a whole
                            // listed entry and not part of a longer one. Names are appended only
                            // alongside new codes, so the two lists stay aligned.
                            string stowageCode = Singletons.StringTable.GetString(28587) + row[Singletons.StringTable.GetString(74892)].ToString()
                                + Singletons.StringTable.GetString(28587);
                            if (stowageCodes.IndexOf(stowageCode) == -1)
                            {
                                stowageCodes = stowageCodes + row[Singletons.StringTable.GetString(74892)].ToString() + Singletons.StringTable.GetString(28587);
                                stowageNames = stowageNames + row[Singletons.StringTable.GetString(69477)].ToString() + Singletons.StringTable.GetString(285872);
                            }
                        }
                        if (stowageCodes.Trim().Length > 0 || stowageNames.Trim().Length > 0)
                        {
                            // The trims remove the leading and trailing separator characters,
                            // leaving the codes and names as plain joined lists.
                            stowageCodes = stowageCodes.Trim().TrimEnd((char)Singletons.IntConstants.GetInt(114340)).TrimStart((char)Singletons.IntConstants.GetInt(114352));
                            stowageNames = stowageNames.Trim().TrimEnd((char)Singletons.IntConstants.GetInt(114364)).TrimStart((char)Singletons.IntConstants.GetInt(114376));
                        }
                        else
                        {
                            stowageCodes = "";
                            stowageNames = "";
                        }

                        sql = string.Concat(new string[]
                        {
                            sql, Singletons.StringTable.GetString(286852), masterCode, "','", waybillCode, "','",
                            DateTime.Now.ToString(Singletons.StringTable.GetString(19009)), "','",
                            EscapeSqlText(load.CarrierCode), "','",
                            EscapeSqlText(load.ClaimBillID), "','",
                            userTable.Rows.Count > 0 ? EscapeSqlText(userTable.Rows[0][Singletons.StringTable.GetString(287504)].ToString()) : "", "','",
                            sumQty.ToString(), Singletons.StringTable.GetString(202799), EscapeSqlText(StorageUserCode()), "','",
                            DateTime.Now.ToString(Singletons.StringTable.GetString(61572)), "','",
                            EscapeSqlText(addressName), "','",
                            EscapeSqlText(address), "','",
                            EscapeSqlText(longitude), "','",
                            EscapeSqlText(latitude), "','",
                            EscapeSqlText(stowageCodes), "','",
                            EscapeSqlText(stowageNames), Singletons.StringTable.GetString(287519)
                        });
                        groupIndex += 1;

                        int lineNo = 0;
                        foreach (CarLoadPriority priority in load.CarLoadPrioritys)
                        {
                            lineNo += 1;
                            int isTransfer = 0;
                            // isTransfer is set to 1 only when the load type equals the configured
                            // string; every other load type, including null, gives 0.
                            if (Convert.ToString(priority.loadType) == Singletons.StringTable.GetString(8417))
                            {
                                isTransfer = 1;
                            }
                            // lineNo restarts at 1 for each group and follows the order of that
                            // group's priority list. A null or empty detail statement adds nothing
                            // to the batch.
                            string detailSql = new WltDispatchBLL(StorageDbName()).GetDetailInsertSql(load.DispatchType, load.PlanCode, priority.vchcode,
                                masterCode, isTransfer, lineNo, priority.Specific, priority.StowageCode);
                            if (!string.IsNullOrEmpty(detailSql))
                            {
                                sql = sql + detailSql;
                            }
                        }
                    }

                    // The headers, plan rows and details of all groups run in one ExecuteSql call.
                    // Notices are sent and waybill numbers returned only when it reports more than
                    // zero affected rows.
                    if (new DbHelperSQL(ConStr()).ExecuteSql(sql) > 0)
                    {
                        DataTable targets = GetMessageTargets(masterCodes.TrimEnd((char)Singletons.IntConstants.GetInt(114556)));
                        DBUtility.PhoneInterface.SendMessageXG sender = new DBUtility.PhoneInterface.SendMessageXG();
                        sender.SendMessage(targets, StorageUserCode(), StorageUsers(), Singletons.IntConstants.GetInt(114560),
                            StorageCompanyID(), ConStr(), Singletons.IntConstants.GetInt(114564), StorageDbName());
                        result.success = true;
                        // The trailing separator is trimmed so the data field is a plain list of
                        // the new waybill numbers.
                        result.data = waybillCodes.Trim().TrimEnd((char)Singletons.IntConstants.GetInt(114588));
                        return EVTAVIA.JsonHelper.ToJson(result);
                    }
                    // On this path result.success is not set here, so it keeps whatever default
                    // WebResResult gives it.
                    result.msg = Singletons.StringTable.GetString(287534);
                    return EVTAVIA.JsonHelper.ToJson(result);
                }
                // This is reached when no entry passed the bill-ID filter; success and data come
                // from configured values rather than a database result.
                result.success = Singletons.IntConstants.GetInt(114592) != 0;
                result.data = Singletons.StringTable.GetString(287543);
                return EVTAVIA.JsonHelper.ToJson(result);
            }
            catch (Exception ex)
            {
                result.msg = ex.ToString();
                return EVTAVIA.JsonHelper.ToJson(result);
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null input is returned as null, and string.Concat
        /// writes a null as nothing.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
