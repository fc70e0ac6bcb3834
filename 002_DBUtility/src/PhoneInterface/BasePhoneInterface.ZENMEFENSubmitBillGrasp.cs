/*
 * Runs customer-app bill submission, shopping-cart add/edit/delete and product or brand
 * recommendation writes against a warehouse database chosen by each request's DBName through
 * DbHelperSQL.OpenWarehouse. Bill submission passes the whole request as JSON through
 * stored-procedure parameters. The cart methods format exec statements whose values are
 * quote-escaped by EscapeSqlValue. Results reach callers as a bool plus ref ResCode and ResMessage
 * strings. Lookup helpers resolve a customer's price-track base id, a business-date flag and a
 * user's shop id, falling back to "默认" when none is mapped.
 */
using Model;
using static Model.ShoppingClassModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
            #region 客户通APP直接下单
            public bool ZENMEFENSubmitBillGrasp(ZENMEFENSubmitBillReqData Model, ref string ResCode, ref string ResMessage)
            {
                bool Result = false;
                try
                {
                    SqlParameter[] paras = new SqlParameter[2];

                    // The entire request model, DBName included, is serialized into one JSON
                    // string parameter sized at 1000.
                    paras[0] = CreateSQLParameter("@KHTSBillPram",DbType.String, 1000,JSONHelper.ObjectToJson(Model));
                    // This output parameter is only read after RunProc returns false, so its value
                    // is ignored on success.
                    paras[1] = CreateSQLParameter("@ResMessage", DbType.String, 1000, ParameterDirection.Output);

                    DbHelperSQL db = DbHelperSQL.OpenWarehouse(Model.DBName);                            
                    if (db.RunProc("up_KHTWCFSubmitBill", paras))
                    {
                        ResCode = "0";
                        ResMessage = "成功";
                        Result = true;
                    }
                    else
                    {
                        ResCode = "-1";
                        ResMessage = Convert.ToString(paras[1].Value);
                    }
                }
                catch (Exception ex)
                {
                    // The exception path sets ResCode "-1", the same failure code as an
                    // unsuccessful procedure run.
                    ResCode = "-1";
                    ResMessage = "网络错误或服务器异常";
                    // The exception is uploaded as text from ExceptingHelper.Expting and then
                    // swallowed, so Result stays false and the caller sees a generic network or
                    // server message.
                    BillUpLoader.UpLoadAndroidExp("ZENMEFENUtility 服务端异常", ExceptingHelper.Expting(ex));
                }

                return Result;
            }
            #endregion

            #region 客户通APP购物车接口     
            public bool ZENMEFENSubmitPTypeJoinShoppingCart(ZENMEFENSubmitPTypeJoinShoppingCart  Model, ref string ResCode, ref string ResMessage)
            {
                // The procedure takes ten quoted arguments. Each value is escaped before it sits
                // inside its quotes, so a single quote in input such as O'x arrives as O''x and
                // stays within its literal.
                string SQLS = "exec up_ZENMEFENSubmitPTypeJoinShoppingCart '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}'";
                // An empty or null PTypeSize is sent as "默认". Count goes through Convert.ToInt32,
                // so "3" is sent as '3', while a non-numeric Count throws out of this method,
                // which has no try block.
                string SQLSTR = string.Format(SQLS,
                                            EscapeSqlValue(Model.BTypeFlag),
                                            EscapeSqlValue(Model.BTypeID),
                                            EscapeSqlValue(Model.UserPID),
                                            EscapeSqlValue(Model.PTypeID),
                                            EscapeSqlValue(Model.Unit),
                                            EscapeSqlValue(Model.UnitQty),
                                            EscapeSqlValue(Model.Price),
                                            EscapeSqlValue(Model.PromFlag),
                                             EscapeSqlValue(string.IsNullOrEmpty(Model.PTypeSize) ? "默认" : Model.PTypeSize),
                                            Convert.ToInt32(Model.Count), 0
                                           );
                // Only the first column of the first row of the first result table is read. An
                // empty result set would throw on Rows[0] rather than return false.
                DataTable DT = DbHelperSQL.OpenWarehouse(Model.DBName).Query(SQLSTR).Tables[0];

                // Any positive first value counts as success. In the cart methods success sets
                // ResCode "-1" and failure "0", unlike ZENMEFENSubmitBillGrasp, so callers should
                // test the returned bool.
                if (Convert.ToInt32(DT.Rows[0][0]) > 0)
                {
                    ResCode = "-1";
                    ResMessage = "添加购物车成功";
                    return true;
                }
                else
                {
                    ResCode = "0";
                    ResMessage = "添加购物车失败";
                    return false;
                }

            }

            /// <summary>
            /// 编辑购物车
            /// </summary>
            /// <param name="Model"></param>
            /// <param name="ResCode"></param>
            /// <param name="ResMessage"></param>
            /// <returns></returns>
            public bool ZENMEFENShoppingCartPTypeEdit(ZENMEFENShoppingCartPTypeEdit  Model, ref string ResCode, ref string ResMessage)
            {
                // Same pattern as adding to the cart, but keyed by cart row ID and the user's shop
                // id. Here Count is escaped as text rather than converted to an integer.
                string SQLS = "exec up_ZENMEFENShoppingCartPTypeEdit '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}'";
                string SQLSTR = string.Format(SQLS,
                                            EscapeSqlValue(Model.ID),
                                            EscapeSqlValue(Model.PTypeID),
                                            EscapeSqlValue(Model.PromFlag),
                                            EscapeSqlValue(Model.UserStypeID),
                                            EscapeSqlValue(string.IsNullOrEmpty(Model.PTypeSize) ? "默认" : Model.PTypeSize),
                                            EscapeSqlValue(Model.Unit),
                                            EscapeSqlValue(Model.UnitQty),
                                            EscapeSqlValue(Model.Price),
                                            EscapeSqlValue(Model.Count),
                                            0
                                           );
                // As with adding, the outcome is the first column of the first returned row, and
                // an empty result throws.
                DataTable DT = DbHelperSQL.OpenWarehouse(Model.DBName).Query(SQLSTR).Tables[0];

                if (Convert.ToInt32(DT.Rows[0][0]) > 0)
                {
                    ResCode = "-1";
                    ResMessage = "编辑购物车成功";
                    return true;
                }
                else
                {
                    ResCode = "0";
                    ResMessage = "编辑购物车失败";
                    return false;
                }

            }

            /// <summary>
            /// Deletes several cart rows in one call by packing their IDs into a single string
            /// argument for up_ZENMEFENShoppingCartPTypeDelete.
            /// </summary>
            public bool ZENMEFENShoppingCartPTypeDelete(ZENMEFENShoppingCartPTypeDelete Model, ref string ResCode, ref string ResMessage)
            {
                List<DelDataList> DataList = Model.DelDataList;
                string IDS = "";

                for (int i = 0; i < DataList.Count; i += 1)
                {
                    // Each ID is escaped twice and wrapped in doubled quotes with a comma after
                    // it. For IDs a1 and b2 this builds ''a1'',''b2'', and inside the outer quoted
                    // literal the procedure receives 'a1','b2', including the final comma. An
                    // empty list yields an empty argument.
                    IDS += "''"+EscapeSqlValue(EscapeSqlValue(DataList[i].ID))+"'',";
                }

                string SQLS = "exec up_ZENMEFENShoppingCartPTypeDelete '{0}'";
                string SQLSTR = string.Format(SQLS,
                                            IDS
                                           );
                // Success is any positive value returned by ExecuteSql. Zero or less reports
                // failure, and exceptions propagate to the caller.
                int ISSuccess = DbHelperSQL.OpenWarehouse(Model.DBName).ExecuteSql(SQLSTR);

                if (ISSuccess > 0)
                {
                    ResCode = "-1";
                    ResMessage = "删除购物车成功";
                    return true;
                }
                else
                {
                    ResCode = "0";
                    ResMessage = "删除购物车失败";
                    return false;
                }

            }
            #endregion

            #region 获取BtypeID以及BTYPE_FLAG2
            /// <summary>
            /// btypeid is both input and output. It is replaced by the config row's BASE_SIZE_ID
            /// when that value is non-empty, and otherwise left unchanged. BtypeFlag does not
            /// depend on btypeid.
            /// </summary>
            public void getBtypePriceTrackConfig(string DBname, ref string btypeid, ref string BtypeFlag)
            {
                string SQL = string.Format(@"select * from dbo.Btype_PriceTrackConfig where Btype_id = '{0}'", EscapeSqlValue(btypeid));

                DataTable dt = DbHelperSQL.OpenWarehouse(DBname).Query(SQL).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(str2.GetStr(dt.Rows[0]["BASE_SIZE_ID"])) == false)
                    {
                        btypeid = str2.GetStr(dt.Rows[0]["BASE_SIZE_ID"]);
                    }
                }
                // The business date is inserted into the exec text without quotes. BtypeFlag
                // becomes "-1" when proc_GetBValue returns any row and "0" when it returns none.
                SQL = string.Format(@"exec proc_GetBValue {0}", StipulatedTime.GetBusinessDate());
                dt = DbHelperSQL.OpenWarehouse(DBname).Query(SQL).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    BtypeFlag = "-1";
                }
                else
                {
                    BtypeFlag = "0";
                }
            }
            #endregion

            #region 获取客户通用户所属商店（直接对应供应商）
            /// <summary>
            /// Returns the first mapped StypeID for the app user. Returns "默认" both when no mapping
            /// row exists and when the mapped value is empty, the same literal the cart methods use
            /// as a default size.
            /// </summary>
            public string getZENMEFEN_UserStypeID(string DBname, string KHTuserID)
            {
                string SQL = string.Format(@"select StypeID from ZENMEFEN_L_UserToStype where ZENMEFENUserID = '{0}'", EscapeSqlValue(KHTuserID));
                DataTable dt = DbHelperSQL.OpenWarehouse(DBname).Query(SQL).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(str2.GetStr(dt.Rows[0]["StypeID"])) == false)
                    {
                        return str2.GetStr(dt.Rows[0]["StypeID"]);
                    }
                    else
                    {
                        return "默认";
                    }
                }
                else
                {
                    return "默认";
                }
            }
            #endregion

            #region 客户通使用CRM权限

            /// <summary>
            /// Nested type carrying one string property, returnvalue.
            /// </summary>
            public class GetReportPower
            {
                public string returnvalue { get; set; }
            }
            #endregion

            /// <summary>
            /// 商品推介
            /// </summary>
            /// <param name="DbName"></param>
            /// <param name="ParID"></param>
            /// <param name="PTypeID"></param>
            public void AddPrght(string DbName, string ParID, string PTypeID)
            {
                // Calls Proc_Prght_BGnAdd with the parent id, product id and the current system
                // time as @AddTime. Nothing is returned, and any database exception reaches the
                // caller.
                SqlParameter[] procPrams = new SqlParameter[3];
                procPrams[0] = CreateSQLParameter("@ParID", DbType.String, 36, ParID);
                procPrams[1] = CreateSQLParameter("@PTypeID", DbType.String, 36, PTypeID);
                procPrams[2] = CreateSQLParameter("@AddTime", DbType.DateTime, 36, SystemSet.GetNowSystemTime);

                string exePrcString = "Proc_Prght_BGnAdd";
                DbHelperSQL.OpenWarehouse(DbName).ExecProc(exePrcString, procPrams);
            }

            /// <summary>
            /// 经营品牌商品推介
            /// </summary>
            /// <param name="DbName"></param>
            /// <param name="ParID"></param>
            /// <param name="BTypeID"></param>
            public void AddBrght(string DbName, string ParID, string BTypeID)
            {
                // Mirrors AddPrght for a brand: it passes BTypeID instead of PTypeID and calls
                // Proc_Brght_BGnAdd.
                SqlParameter[] procPrams = new SqlParameter[3];
                procPrams[0] = CreateSQLParameter("@ParID", DbType.String, 36, ParID);
                procPrams[1] = CreateSQLParameter("@BTypeID", DbType.String, 36, BTypeID);
                procPrams[2] = CreateSQLParameter("@AddTime", DbType.DateTime, 36, SystemSet.GetNowSystemTime);

                string exePrcString = "Proc_Brght_BGnAdd";
                DbHelperSQL.OpenWarehouse(DbName).ExecProc(exePrcString, procPrams);
            }

            /// <summary>
            /// Doubles every single quote, so O'Brien becomes O''Brien. A null value becomes an
            /// empty string through Convert.ToString. Each caller in this class places the result
            /// between single quotes.
            /// </summary>
            private static string EscapeSqlValue(object value)
            {
                return Convert.ToString(value).Replace("'", "''");
            }


        }

    /// <summary>
    /// Declares a public class with no members.
    /// </summary>
    public class BillPosting
    {
    }
}
