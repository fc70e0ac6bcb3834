/*
 * Creates a dispatch bill (派车单) with its detail rows from either a car-load bill or a shipping
 * bill, and writes them to the database named by DBName. A non-empty carLoadBillID picks the
 * car-load path; otherwise billID and billType pick the shipping path. Each path reads source
 * rows, builds one header insert, adds one detail insert per usable row, and builds a quoted
 * customer-map list. The header, details and a final update tied to the new dispatch bill ID are
 * then run in that order.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using Model;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3: BaseWEBEditionName
    {

        #region public override void SetDispatchField(string billID, string billType, string carLoadBillID, string DBName)
        /// <summary>
        /// 发运扫描生成派车单信息
        /// </summary>
        public override void SetDispatchField(string billID, string billType, string carLoadBillID, string DBName)
        {
            # region 定义数据类型

            //写入数据库用的
            // 执行插入派车单
            string strInsert = "";

            // 执行插入派车单明细
            string strInsertDetail = "";

            //派车单的客户
            string strCustomMap = "";

            #endregion
            // The car-load ID alone decides the branch. An empty or null value sends control to
            // the shipping path, which ignores carLoadBillID entirely.
            if (!string.IsNullOrEmpty(carLoadBillID))
            {
                #region 装车单的情况
                //查出装车单的信息
                DataTable dtCarLoadBill = DBHelperSQL.GetDataTable(DBName, DBHelperSQL.GetCarLoadInfo(carLoadBillID));
                //派车单如果存在配送单号，则统一成一个配送单号让他派一台车即可
                string strSaleOrderGeneralBillID = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetSaleOrderGeneralBillIDFromCarLoudBill(carLoadBillID)).ToString();
                //查询配送单的信息
                DataTable dtSaleOrderGeneralBill = DBHelperSQL.GetDataTable(DBName, DBHelperSQL.GetSaleOrderGeneralBill(strSaleOrderGeneralBillID));
                //装车单的类型
                string strCarLoadBillType = CommonUtils.GetCarLoadBillType(billType, DBName);
                //如果需要系统自动派车，则插入派车单信息，否则不处理
                if (dtCarLoadBill.Rows.Count > 0)
                {
                    //装车单所属仓库
                    string strWarehouseMap = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBaseInfoMakeLocation(5)).ToString();
                    //派车单里面的承运商
                    string strLogisticsMap = ToStr(dtCarLoadBill.Rows[0]["TranspotCompanyID"]) == "" ? "" : DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetLogisticsName(ToStr(dtCarLoadBill.Rows[0]["TranspotCompanyID"]))).ToString();

                    // Start date and time come from the local clock when the method runs,
                    // formatted as text for the insert builder.
                    string strStartDate = System.DateTime.Now.ToString("yyyy-MM-dd");

                    string strStartTime = System.DateTime.Now.ToString("HH:mm:ss");

                    // End and arrival fields are left blank on a new dispatch bill, so they are
                    // passed as empty strings.
                    string strEndTime = "";

                    string strArrivedDate = "";

                    string strArrivedTime = "";
                    //派车单里面的运输工具
                    string strTranportEquipmentMap = ToStr(dtSaleOrderGeneralBill.Rows.Count == 0 ? "" : dtSaleOrderGeneralBill.Rows[0]["TranportEquipmentMap"]);
                    // The transport equipment goes through two lookups: the equipment value gives
                    // a line name, then the line name gives the stored line value. If no line name
                    // is found, the equipment is cleared to "" rather than keeping the unresolved
                    // value.
                    if (strTranportEquipmentMap != "")
                    {
                        //查询一下在id
                        string strLineName = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBaseInfoLineName(strTranportEquipmentMap)).ToString();
                        //派车单里面的车皮号
                        if (strLineName != "")
                        {
                            //查询在线号
                            strTranportEquipmentMap = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBaseInfoLine(strLineName)).ToString();
                        }
                        else
                        {
                            strTranportEquipmentMap = "";
                        }

                    }
                    // The creator comes from the first car-load row only, even when there are
                    // several rows.
                    string strMadeUID = ToStr(dtCarLoadBill.Rows[0]["MadeUID"]);

                    string strMadeDate = System.DateTime.Now.ToString("yyyy-MM-dd");

                    // The new dispatch bill is written with state "1" and a fixed memo marking it
                    // as generated by the system.
                    string strState = "1";

                    string strMemo = "系统自动生成";
                    //派车的卡号，先分配过来
                    string strBillID = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBillIDState(BillTypeClass.BillTypeDictionary((((int)(BillTypeStruct.BillType.Dispatching)).ToString()).ToString().Trim()))).ToString();

                    // The dispatch bill ID must be fetched before this point, because the header
                    // and every detail statement below share it. The final update also uses it to
                    // find the rows just inserted.
                    strInsert = DBHelperSQL.GetDispatchingInsert(strBillID, strWarehouseMap, strStartDate, strStartTime, strEndTime, strArrivedDate, strArrivedTime, strTranportEquipmentMap, strLogisticsMap, strMadeUID, strMadeDate, strState, strMemo);

                    // One detail is built per car-load row. Rows with an empty CustomID are
                    // skipped and add nothing to the details or the customer list.
                    for (int i = 0; i < dtCarLoadBill.Rows.Count; i++)
                    {
                        if (ToStr(dtCarLoadBill.Rows[i]["CustomID"]) != "")
                        {
                            //客户相关信息拿到
                            DataRow[] dr = dtSaleOrderGeneralBill.Select("IGSID='" + ToStr(dtCarLoadBill.Rows[i]["CustomID"]).Replace("'", "''") + "'");

                            // A customer is matched by IGSID in the distribution-bill rows, and
                            // only the first match is used. A row with no match is skipped
                            // silently.
                            if (dr != null && dr.Length > 0)
                            {
                                // A database null comes back as DBNull, whose ToString is "", so
                                // every field here becomes text even when the column is empty.
                                string strCMMap = dr[0]["CMMap"] == null ? "" : dr[0]["CMMap"].ToString();

                                string strSaleOrderBillID = dr[0]["BillID"] == null ? "" : dr[0]["BillID"].ToString();

                                string strCustom = dr[0]["IGSName"] == null ? "" : dr[0]["IGSName"].ToString();

                                string strLinkman = dr[0]["Linkman"] == null ? "" : dr[0]["Linkman"].ToString();

                                string strPhone = dr[0]["ConnectPhone1"] == null ? "" : dr[0]["ConnectPhone1"].ToString();

                                string strAddress = dr[0]["Address"] == null ? "" : dr[0]["Address"].ToString();

                                // Each map value is wrapped in single quotes with inner
                                // apostrophes doubled, and a comma goes before every entry after
                                // the first. Matched rows A, B, C give 'A','B','C'; a skipped row
                                // leaves no gap.
                                strCustomMap += (strCustomMap == "") ? ("'" + strCMMap.Replace("'", "''") + "'") : ("," + "'" + strCMMap.Replace("'", "''") + "'");

                                // Each detail statement is appended to one string, so all details
                                // run as a single batch. Each carries the car-load ID and the
                                // shared distribution-bill ID.
                                strInsertDetail += (i == dtCarLoadBill.Rows.Count - 1) ?
                                DBHelperSQL.GetDispatchingDetailsInsert(strBillID, strWarehouseMap, ToStr(dtCarLoadBill.Rows[i]["MadeUID"]), System.DateTime.Now.ToString("yyyy-MM-dd"), carLoadBillID, strCarLoadBillType, strSaleOrderGeneralBillID, strSaleOrderBillID, strCustom, strLinkman, strPhone, strAddress) :
                                DBHelperSQL.GetDispatchingDetailsInsert(strBillID, strWarehouseMap, ToStr(dtCarLoadBill.Rows[i]["MadeUID"]), System.DateTime.Now.ToString("yyyy-MM-dd"), carLoadBillID, strCarLoadBillType, strSaleOrderGeneralBillID, strSaleOrderBillID, strCustom, strLinkman, strPhone, strAddress);
                            }
                        }
                    }



                    #region 如果存在数据执行插入语句
                    // The header runs first, then the details, then the customer update. Each step
                    // runs only if its text is non-empty.
                    if (ToStr(strInsert) != "")
                    {
                        int DispatchingInsertRowsAffected = DBHelperSQL.ExecuteSql(DBName, strInsert.ToString());
                    }

                    if (ToStr(strInsertDetail) != "")
                    {
                        int DispatchingDetailsInsertRowsAffected = DBHelperSQL.ExecuteSql(DBName, strInsertDetail.ToString());
                    }

                    if (ToStr(strCustomMap) != "")
                    {
                        // The update receives the dispatch bill ID and the quoted, comma-separated
                        // customer-map list built in the loop.
                        int DispatchingDetailsUpdateRowsAffected = DBHelperSQL.ExecuteSql(DBName, DBHelperSQL.GetDispatchingDetailsUpdate(strBillID, strCustomMap));
                    }
                    #endregion
                }
                #endregion
            }
            else
            {
                #region 发运的情况
                //查出发运单的信息
                string strSaleOrder = DBHelperSQL.GetSaleOrderGeneralBillRelation(billID, billType);

                // In the shipping path, the related distribution-bill ID is derived from billID
                // and billType, and its rows drive everything below.
                DataTable dtSaleOrderGeneralBill = DBHelperSQL.GetDataTable(DBName, DBHelperSQL.GetSaleOrderGeneralBill(strSaleOrder));
                //装车单的类型
                string strCarLoadBillType = CommonUtils.GetCarLoadBillType(billType, DBName);
                //销售的类型
                string strBillType = CommonUtils.GetBillGeneralBillTypeState(billType, DBName);

                // If the distribution bill has no rows, nothing is inserted or updated.
                if (dtSaleOrderGeneralBill.Rows.Count > 0)
                {
                    //装车单所属仓库
                    string strWarehouseMap = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBaseInfoMakeLocation(5)).ToString();

                    string strStartDate = System.DateTime.Now.ToString("yyyy-MM-dd");

                    string strStartTime = System.DateTime.Now.ToString("HH:mm:ss");
                    string strEndTime = "";

                    string strArrivedDate = "";

                    string strArrivedTime = "";
                    //派车单里面的运输工具
                    string strTranportEquipmentMap = ToStr(dtSaleOrderGeneralBill.Rows[0]["TranportEquipmentMap"]);
                    // The same two-step equipment resolution as the car-load path. It is cleared
                    // to "" when no line name is found.
                    if (strTranportEquipmentMap != "")
                    {
                        //查询一下在id
                        string strLineName = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBaseInfoLineName(strTranportEquipmentMap)).ToString();
                        //派车单里面的车皮号
                        if (strLineName != "")
                        {
                            //查询在线号
                            strTranportEquipmentMap = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBaseInfoLine(strLineName)).ToString();
                        }
                        else
                        {
                            strTranportEquipmentMap = "";
                        }

                    }
                    //派车单里面的承运商
                    string strLogisticsMap = "";


                    // The creator comes from the first row's MaketUID column, and the carrier is
                    // left blank because this path has no car-load record to read it from.
                    string strMadeUID = ToStr(dtSaleOrderGeneralBill.Rows[0]["MaketUID"]);

                    string strMadeDate = System.DateTime.Now.ToString("yyyy-MM-dd");

                    string strState = "1";

                    string strMemo = "系统自动生成";
                    //派车的卡号，先分配过来
                    string strBillID = DBHelperSQL.ExecuteGetValue(DBName, DBHelperSQL.GetBillIDState(BillTypeClass.BillTypeDictionary((((int)(BillTypeStruct.BillType.Dispatching)).ToString()).ToString().Trim()))).ToString();

                    strInsert = DBHelperSQL.GetDispatchingInsert(strBillID, strWarehouseMap, strStartDate, strStartTime, strEndTime, strArrivedDate, strArrivedTime, strTranportEquipmentMap, strLogisticsMap, strMadeUID, strMadeDate, strState, strMemo);

                    // Unlike the car-load path, every distribution row gets a detail and a
                    // customer-map entry, with no filter on the customer.
                    for (int i = 0; i < dtSaleOrderGeneralBill.Rows.Count; i++)
                    {

                        // Missing values become "" through ToString, as on the other path.
                        string strCMMap = dtSaleOrderGeneralBill.Rows[i]["CMMap"] == null ? "" : dtSaleOrderGeneralBill.Rows[i]["CMMap"].ToString();

                        string strSaleOrderBillID = dtSaleOrderGeneralBill.Rows[i]["BillID"] == null ? "" : dtSaleOrderGeneralBill.Rows[i]["BillID"].ToString();

                        string strCustom = dtSaleOrderGeneralBill.Rows[i]["CustomName"] == null ? "" : dtSaleOrderGeneralBill.Rows[i]["CustomName"].ToString();
                        //派车的联系人等等信息
                        string strLinkman = "";

                        string strPhone = "";

                        string strAddress = "";
                        //添加配送地址的联系人等等信息
                        if (strCustom != "")
                        {
                            //查询一下赋值给派车单
                            DataTable dt = DBUtility.DBHelperSQL.GetDataTable(DBName, DBUtility.DBHelperSQL.GetCustomAddress(strCustom));

                            // Contact details are looked up by customer name, and the first row
                            // with that exact name is used. If there is no result or no exact
                            // match, linkman, phone and address stay "".
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                DataRow[] dr = dt.Select(" CustomName='" + strCustom.Replace("'", "''") + "'");

                                if (dr != null && dr.Length > 0)
                                {
                                    strLinkman = dr[0]["Linkman"] == null ? "" : dr[0]["Linkman"].ToString();

                                    strPhone = dr[0]["TelePhone"] == null ? "" : dr[0]["TelePhone"].ToString();

                                    strAddress = dr[0]["Address"] == null ? "" : dr[0]["Address"].ToString();
                                }
                            }
                        }


                        // Here the comma follows each entry except the last row's. Rows A, B, C
                        // give 'A','B','C', which matches the list format of the car-load path.
                        strCustomMap += (i == dtSaleOrderGeneralBill.Rows.Count - 1) ? ("'" + strCMMap.Replace("'", "''") + "'") : ("'" + strCMMap.Replace("'", "''") + "'" + ",");

                        // strSaleOrder fills both the car-load slot and the distribution-bill slot
                        // of each detail, because this path has no car-load bill.
                        strInsertDetail += (i == dtSaleOrderGeneralBill.Rows.Count - 1) ?
                        DBHelperSQL.GetDispatchingDetailsInsert(strBillID, strWarehouseMap, ToStr(dtSaleOrderGeneralBill.Rows[i]["MaketUID"]), System.DateTime.Now.ToString("yyyy-MM-dd"), strSaleOrder, strCarLoadBillType, strSaleOrder, strSaleOrderBillID, strCustom, strLinkman, strPhone, strAddress) :
                        DBHelperSQL.GetDispatchingDetailsInsert(strBillID, strWarehouseMap, ToStr(dtSaleOrderGeneralBill.Rows[i]["MaketUID"]), System.DateTime.Now.ToString("yyyy-MM-dd"), strSaleOrder, strCarLoadBillType, strSaleOrder, strSaleOrderBillID, strCustom, strLinkman, strPhone, strAddress);

                    }



                    #region 如果存在数据执行插入语句
                    // Execution order here mirrors the car-load path: the header first, so the
                    // details and the update can refer to strBillID.
                    if (ToStr(strInsert) != "")
                    {
                        int DispatchingInsertRowsAffected = DBHelperSQL.ExecuteSql(DBName, strInsert.ToString());
                    }

                    if (ToStr(strInsertDetail) != "")
                    {
                        int DispatchingDetailsInsertRowsAffected = DBHelperSQL.ExecuteSql(DBName, strInsertDetail.ToString());
                    }

                    // The update runs whenever at least one row was read, because each row adds an
                    // entry even if its map value is empty.
                    if (ToStr(strCustomMap) != "")
                    {
                        int DispatchingDetailsUpdateRowsAffected = DBHelperSQL.ExecuteSql(DBName, DBHelperSQL.GetDispatchingDetailsUpdate(strBillID, strCustomMap));
                    }
                    #endregion
                }
                #endregion
            }

        }

      
        #endregion
    }
}
