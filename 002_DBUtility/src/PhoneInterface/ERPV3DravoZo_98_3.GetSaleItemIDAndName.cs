/*
 * Query and update helpers for the phone interface, each run against a database picked per call by
 * name through DataBaseConn.ReturnConn. Most methods build SQL text, bind values as SqlParameters,
 * execute it through SqlHelper and return the first result table or a single value.
 * GetSaleItemIDAndName runs only its lookup query and returns further SQL as a string for the
 * caller. NewUserCode loops until it finds an invstock code that no row uses yet. The methods
 * share no state and need no call order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region  获取引用单号的最大前缀
        /// <summary>
        /// Returns SQL text for the caller to run, not a result; the string is empty unless a
        /// usable maximum prefix is found.
        /// </summary>
        public string GetSaleItemIDAndName(string billType, string DBName)
        {
            string result = "";
            string itemtype4 = "QT";
            // Maps the bill type to the Code used in the update: "BD1" gives QT, "SO" and "PO"
            // keep their value, and any other input gives UP. A null billType throws here.
            if (billType.Equals("BD1"))
            {
                itemtype4 = "QT";
            }
            else if (billType.Equals("SO"))
            {
                itemtype4 = "SO";
            }
            else if (billType.Equals("PO"))
            {
                itemtype4 = "PO";
            }
            else
            {
                itemtype4 = "UP";
            }

            // MAX over no matching rows still yields one row holding NULL, which the checks below
            // reject.
            string conditionStr = "select max(BillPrefix) as maxSaleName from " + Menu.EnumBill.BillTypePrefix + " where billtype=@billType";
            DataTable maxSaleType = SqlHelper.ExecuteDataset(DataBaseConn.ReturnConn(DBName), CommandType.Text, conditionStr, new SqlParameter("@billType", billType)).Tables[0];
            if (maxSaleType.Rows.Count > 0)
            {
                // A NULL maximum turns into an empty string through ToString, so an empty table
                // leaves result as "".
                if (!string.IsNullOrEmpty(maxSaleType.Rows[0]["maxSaleName"].ToString()))
                {
                    if (maxSaleType.Rows[0]["maxSaleName"].ToString().Trim() != "0")
                    {
                        // With billType "SO" and a maximum of 7, this produces " update <prefix
                        // table> set BillPrefix=7+1 where Code='SO'; ". The maximum is filtered by
                        // billtype, but the update targets rows by Code.
                        string[] insertSaleData = new string[6];
                        insertSaleData[0] = result;
                        insertSaleData[1] = " update " + Menu.EnumBill.BillTypePrefix + " set BillPrefix=";
                        insertSaleData[2] = maxSaleType.Rows[0]["maxSaleName"].ToString();
                        insertSaleData[3] = "+1 where Code='";
                        insertSaleData[4] = itemtype4;
                        insertSaleData[5] = "'; ";
                        result = string.Concat(insertSaleData);
                        // Appends a select of the old maximum and the mapped code, each
                        // concatenated with a quoted literal written with doubled single quotes.
                        string[] strArray2 = new string[] { result, " select  ", maxSaleType.Rows[0]["maxSaleName"].ToString(), " + ''saleid'', ", itemtype4, " + ''saleno''  " };
                        result = string.Concat(strArray2);
                    }
                }
            }
            return result;
        }

        #endregion


        #region 生产工单管理
        /// <summary>
        /// 生产工单管理
        /// </summary>
        /// <returns></returns>
        public override DataTable GetManufactureBillQueryOfBillList(Model.JsonClass.GetManufactureBillQueryOfBillList Model)
        {
            return null;
        }

        /// <summary>
        /// 生产工单管理
        /// </summary>
        /// <returns></returns>
        public override DataTable GetManufactureBillQueryOfBillHead(Model.JsonClass.GetManufactureBillQueryOfBillHead Model)
        {
            return null;
        }

        /// <summary>
        /// 生产工单管理
        /// </summary>
        /// <returns></returns>
        public override DataTable GetManufactureBillQueryOfBillBody(Model.JsonClass.GetManufactureBillQueryOfBillBody Model)
        {
            return null;
        }

        /// <summary>
        /// 生产工单管理（单据引用 领料单）
        /// </summary>
        /// <returns></returns>
        public override DataTable SubmitPickBillData(Model.JsonClass.SubmitPickBillData Model)
        {
            return null;
        }

        /// <summary>
        /// 生产工单管理
        /// </summary>
        /// <returns></returns>
        public override DataTable SubmitCompletionBillData(Model.JsonClass.SubmitCompletionBillData Model)
        {
            return null;
        }
        #endregion

        #region 查询手机品牌 appconfig brand
        /// <summary>
        /// 查询品牌
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBTypeBrandYSTotal(Model.JsonClass.BTypeBrandYSTotal uPback)
        {
            string sqlStr = "select * from appconfig where EnumType='brand' and ParID=@ParID";
            // A null ParID is bound as an empty string, so it matches only rows whose ParID is
            // empty.
            return SqlHelper.ExecuteDataset(DataBaseConn.ReturnConn(uPback.DBName), CommandType.Text, sqlStr, new SqlParameter("@ParID", (object)uPback.ParID ?? "")).Tables[0];
        }
        #endregion

        #region 获取订单的货品详细  phoneinterface orderCallBody
        public override DataTable GetOrderCallBodyList(Model.JsonClass.GetOrderCallBodyList json)
        {
            string tableStr = "";
            // The column list comes from OtherService and is reused by every branch except typeid
            // "5".
            string fieldStr = OtherService.GetSaleBodyFieldStr(this, json.DBName, "salesbillbody", "", "SaleBillID", "barcode");
            // typeid must not be null, because Equals is called on it.
            if (json.typeid.Equals("2"))
            {
                // Sums BackQty per itemCode over the selected body rows, so each item appears
                // once.
                tableStr = "select itemCode,sum(BackQty) as BackQty from (select " + fieldStr + " from salesbillbody where saleid=@saleid) as T group by itemCode";  //单位与产品汇总显示
            }
            else if (json.typeid.Equals("5"))
            {
                tableStr = "select * from manufacturebill where saleid=@saleid"; //查看当前 订单关联的生产工单
            }
            else
            {
                string whereStr = "";
                if (json.typeid.Equals("4"))
                {
                    // Only typeid "4" adds an extra filter; the fragment is inserted after the
                    // saleid condition through {0}.
                    whereStr = OtherService.GetIsSerBarCode(this, json.typeid, json.DBName);
                }
                tableStr = string.Format("select " + fieldStr + " from salesbillbody where saleid=@saleid {0}", whereStr);
            }
            // The same @saleid parameter serves every branch, and a null saleid is bound as "".
            return SqlHelper.ExecuteDataset(DataBaseConn.ReturnConn(json.DBName), CommandType.Text, tableStr, new SqlParameter("@saleid", (object)json.saleid ?? "")).Tables[0];
        }


        #endregion


        #region 生产插件方法

        /// <summary>
        /// 返回一个随机可用的UserCode
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public string NewUserCode(string DbName)
        {
            string s = "";
            string strValue = "";
            bool bIsExist = true;
            // Repeats until a candidate code has no invstock row. The code is only checked, not
            // reserved, and the loop does not end while every candidate already exists.
            do
            {
                strValue = StaticMethods.TabNameToCode(DbName, "invstock", "");
                s = SqlParsing.GetTabSingleData("*", "invstock", "code='" + strValue + "'");
                if (DataBaseConn.SqlTab(DbName, s).Rows.Count == 0)
                {
                    bIsExist = false;
                }
            } while (bIsExist);
            return strValue;
        }

        /// <summary>
        /// 修改物品的ut加1
        /// </summary>
        public void UpdatePtypeUpdateTag(string DbName, string typeid)
        {
            string cmdstr = "update ptype set ut=ut+1 where typeid=@typeid";
            // The affected-row count is discarded, so an unknown typeid changes nothing and raises
            // no error.
            int result = SqlHelper.ExecuteNonQuery(DataBaseConn.ReturnConn(DbName), System.Data.CommandType.Text, cmdstr, new SqlParameter("@typeid", typeid.ToString()));
        }

        /// <summary>
        /// 修改btype的ut加1
        /// </summary>
        public void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            string cmdstr = "update btype set ut=ut+1 where typeid=@typeid";
            int result = SqlHelper.ExecuteNonQuery(DataBaseConn.ReturnConn(DbName), System.Data.CommandType.Text, cmdstr, new SqlParameter("@typeid", typeid.ToString()));
        }
        /// <summary>
        /// 查询物品本身属性 isservice
        /// </summary>
        public string UpdateIsService(string DbName, string parid)
        {
            string updateStr = "0";
            string cmdstr = "select isservice from ptype where parentid=@parid";
            // Reads isservice from the child rows of parid; a null parid is bound as "".
            System.Data.DataTable dt = SqlHelper.ExecuteDataset(DataBaseConn.ReturnConn(DbName), CommandType.Text, cmdstr, new SqlParameter("@parid", parid ?? "")).Tables[0];
            if (Convert.ToInt32(dt.Rows.Count) > 0)
            {
                // With several children, the first returned row decides. With no children, "0" is
                // returned.
                updateStr = dt.Rows[0]["isservice"].ToString();
            }
            return updateStr;
        }

        /// <summary>
        /// 校验手机足迹
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override DataTable GetCheckPhoneBType(Model.JsonClass.GetCheckPhoneBTypeObject back)
        {
            string[] msg = new string[7];
            // Inner part T1: the parent of @TypeID together with the @TypeID row itself. The
            // single @TypeID parameter fills all three placeholders.
            msg[0] = "select T1.*,T2.Code as baseUPCode from (select * from " + Menu.Btype.Btype + " where TypeID=(select Parentid from " + Menu.Btype.Btype + " where TypeID=";
            msg[1] = "@TypeID";
            msg[2] = ") union all select * from " + Menu.Btype.Btype + " where TypeID=";
            msg[3] = "@TypeID";
            // Each T1 row gets its own parent's Code as baseUPCode through the left join, or NULL
            // when it has none. The @TypeID row is then added again with its own TypeID as
            // baseUPCode, so it appears twice.
            msg[4] = ") as T1 left join " + Menu.Btype.Btype + " as T2 on T1.Parentid=T2.TypeID union all select *,TypeID as baseUPCode from " + Menu.Btype.Btype + " where TypeID=";
            msg[5] = "@TypeID";
            // The last branch adds rows matching these fixed flags with an empty baseUPCode, and
            // they may repeat rows already returned.
            msg[6] = " union all select *,'' as baseUPCode from " + Menu.Btype.Btype + " where EnumType='btype' and i1=100 and b3=0";  //获取顶级分类

            string sqlStr = string.Concat(msg);
            // UNION ALL keeps duplicates, so callers get every branch's rows unfiltered.
            return SqlHelper.ExecuteDataset(DataBaseConn.ReturnConn(back.DbName), CommandType.Text, sqlStr, new SqlParameter("@TypeID", (object)back.TypeID ?? "")).Tables[0];
        }

        #endregion
    }
}
