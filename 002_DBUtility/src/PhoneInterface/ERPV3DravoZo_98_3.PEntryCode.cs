/*
 * Writes barcode data sent from a phone into an ERP database, and reads sales summaries back
 * through a stored procedure. PEntryCode and PUnitEntryCodeS each build a list of SQL strings and
 * pass the whole list to DBOperationB.ExecuteSqlTran in one call. Each list starts with a log
 * insert or a unit insert, followed by one statement per non-blank barcode, with the input walked
 * in fixed-size slices. PUnitEntryCodeS runs IsPtypeEntryCode for each barcode while building its
 * list, so it sends one query per barcode before the batch is written. GetTodaySaleInfo sends two
 * BillNumberFlag values to TodayExecProcedure, which fills the procedure's parameter set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Model.JsonClass;
using static DBUtility.Common;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        // 检查不良 发送数据到99
        protected void PEntryCode(UpdateP Model)
        {
            // The log insert goes first in the list, ahead of every barcode statement.
            List<string> sqlStringList = new List<string>();
            sqlStringList.Add(ToolDBSql.PInsertBarCodeLogSql("006", Model, FGetNoNull.JsonSerializerObject(Model), ""));
            // The loop steps by BarCodeDataListLength; for example, with a length of 50 and 120
            // barcodes, i takes the values 0, 50 and 100, and the slices hold 50, 50 and 20 items.
            for (int i = 0; i < Model.BarCodeDataList.Count; i = i + BarCodeDataListLength)
            {
                var BarCodeDataList = Model.BarCodeDataList.Skip(i).Take(BarCodeDataListLength).ToList();
                foreach (var item in BarCodeDataList)
                {
                    // A barcode that is blank after GetStrByReplace adds no statement.
                    if (FGetNoNull.GetStrByReplace(item.BarCode) != "")
                    {
                        sqlStringList.Add(ToolDBSql.PInsertBarCodeEntryCodeSql("006", Model, item.BarCode, FGetNoNull.GetStrByReplace(BarCodeDataList.Skip(i).ToList())));
                    }
                }
            }

            // All statements are sent together in a single ExecuteSqlTran call on Model.DbName.
            var ressult = DBOperationB.ExecuteSqlTran(Model.DbName, sqlStringList);
        }

        /// <summary>
        /// 检查产品条码是否已经拆码了，看看有没有拆码记录
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="BarCode"></param>
        /// <param name="Ptypeid"></param>
        /// <returns></returns>
        private bool IsPtypeEntryCode(string DbName, string EditionName, string BarCode, string Ptypeid)
        {
            //判断明码中是否存在此产品
            var ifPtype = false;

            // Both values go through SqlQuote before being spliced into the text, and a row counts
            // only when its Pcode equals the barcode for that product id.
            string SelectSql = string.Format("SELECT Pcode FROM ptype(NOLOCK) WHERE  ptypeid='{0}' AND Pcode='{1}' ", SqlQuote(Ptypeid), SqlQuote(BarCode));
            //判断是否已经拆码
            if (DBOperationB.Counts(DbName, new SqlQueryCC(SelectSql)) > 0)
            {
                ifPtype = true;
            }
            else
            {
                ifPtype = false;
            }
            // The result is true only when Counts reports at least one matching row.
            return ifPtype;
        }

        private static string SqlQuote(object value)
        {
            // Every single quote is doubled, so O'Neil becomes O''Neil. Convert.ToString turns
            // null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        //审核明码箱成功
        protected void PUnitEntryCodeS(List<UnitList> unitList, string DbName, string EditionName, string ptypeId)
        {
            List<string> sqlStringList = new List<string>();
            // Holds the gift flag for the current barcode and is recomputed for each barcode.
            string jt = "F";
            //明码箱新增子件
            sqlStringList.Add(ToolDBSql.PUInsertEntryCodeSql("006", unitList, ptypeId, ""));
            //判断明码中是否存在此产品
            for (int i = 0; i < unitList.Count; i = i + UnitListLength)
            {
                // This uses the same slicing as PEntryCode, but with UnitListLength.
                var UnitListBarCodeDataL = unitList.Skip(i).Take(UnitListLength).ToList();
                foreach (var item in UnitListBarCodeDataL)
                {
                    if (FGetNoNull.GetStrByReplace(item.BarCode) != "")
                    {
                        // Only an exact "T" gives "T"; any other value, including blank, gives
                        // "F".
                        if (FGetNoNull.GetStrByReplace(item.IsZengPin) == "T") jt = "T";
                        else jt = "F";
                        //进入明码库的是有处理
                        if (IsPtypeEntryCode(DbName, EditionName, item.BarCode, ptypeId))
                        {
                            // CheckCode is computed inside the insert as one more than the table's
                            // current maximum. NumBarCode is written to CheckBarCode and BarCode
                            // to CheckNum. jt is spliced in unquoted because it can only be "T" or
                            // "F".
                            sqlStringList.Add(string.Format(@"insert into checkbarcode with(rowlock) (CheckCode,CheckPtypeID,CheckBarCode,CheckNum,IsZengPin) select max(CheckCode)+1,'{0}','{1}','{2}','{3}' from checkbarcode", SqlQuote(ptypeId), SqlQuote(item.NumBarCode), SqlQuote(item.BarCode), jt));
                        }
                    }
                }
            }

            //写入
            var ressult = DBOperationB.ExecuteSqlTran(DbName, sqlStringList);
        }



        /// <summary>
        /// 测试开关，仅用来开发测试
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="billnumberid"></param>
        /// <param name="BillTypeID"></param>
        /// <returns></returns>
        public override bool ifDataTrue(string DbName, string billnumberid, string BillTypeID)
        {
            // Any call throws a plain Exception.
            throw new Exception();

        }
        //检查订单编号是否存在
        public override bool IfEXistsBillcode(string DbName, string billnumberid, string billtypeid)
        {
            // Any call throws a plain Exception.
            throw new Exception();
        }

        /// <summary>
        /// 中间有存储过程的线程 基础资料没有不良表去掉
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public override DataTable GetTodaySaleInfo(GetSaleTopDataListRootObject model)
        {
            DataTable ResultIiDataTable = new DataTable();
            // Only the flags "0" and "18042701" run a query, and both pass the same arguments with
            // an empty StrWhere. Any other flag returns a new DataTable with no columns.
            if (FGetNoNull.GetStrByReplace(model.BillNumberFlag) == "0")
            {
                //明码箱查询
                ResultIiDataTable = DBOperation.GetDataTable(TodayExecProcedure(model.DbName, model.BillTypeID, model.BillNumberFlag, model.Yw, model.BillSourceID, model.BeginDate, model.EndDate, ""));
            }
            else if (FGetNoNull.GetStrByReplace(model.BillNumberFlag) == "18042701")
            {
                ResultIiDataTable = DBOperation.GetDataTable(TodayExecProcedure(model.DbName, model.BillTypeID, model.BillNumberFlag, model.Yw, model.BillSourceID, model.BeginDate, model.EndDate, ""));
            }
            return ResultIiDataTable;
        }


        public DataTable TodayExecProcedure(string DbName,string StypeId, string Cmode, string LoginID, string ETypeID, string BeginDate, string EndDate, string StrWhere)
        {
            DataTable resultDataTable = new DataTable();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Cmode", Cmode); //0：明码箱销售单，1：不良上报 ，2：生产任务单，3：商品损益单，4：成品数量序列号,5顾问拜访关系,6门店汇报
            parameters.Add("@LoginID", LoginID); //登陆ID
            parameters.Add("@Tuserh", "Y"); //Y：表示从自己下级用户查询信息，N:直接登陆用户信息
            parameters.Add("@WareHouse", "");//仓库名
            parameters.Add("@BeginDate", BeginDate); //起始日期
            parameters.Add("@EndDate", EndDate); //截止日期
            parameters.Add("@StrWhere", StrWhere); //其他条件语句
            parameters.Add("@Ptypeid", "");
            parameters.Add("@TypeID", "");
            parameters.Add("@Itemb", "");
            parameters.Add("@Itemb2", "");
            parameters.Add("@Itemb3", "");
            parameters.Add("@Itembs", "");
            parameters.Add("@Itemb2s", "");
            parameters.Add("@Itemb3s", "");
            parameters.Add("@Tstockplace", ""); //库位
            parameters.Add("@BilltypeID", StypeId);
            parameters.Add("@WheSql", "");
            parameters.Add("@BarCode", "");
            parameters.Add("@BarCode2", ""); //客户编号
            // This value is fixed and does not depend on the caller's flag.
            parameters.Add("@PbillNumberID", "18042701");//订单号
            parameters.Add("@IfCheck", "");
            parameters.Add("@ETypeID", ETypeID); //我的业务员
            parameters.Add("@TEtypeIDName", "");//业务员名
            parameters.Add("@SaleEtypeChild", "A");
            parameters.Add("@TypeID_S", "");//销售类型
            parameters.Add("@Ptype_S", "A");
            parameters.Add("@Flag", "A");
            parameters.Add("@ptypegid", "");//品牌查询
            parameters.Add("@creator", "A");
            parameters.Add("@SQL", "A");
            // Runs C_SP_GetSaleOrder on DbName with every parameter above. The table that comes
            // back replaces the initial empty one.
            resultDataTable = DBOperation.GetDataTable(DBOperationB.ExecuteProc(DbName, "C_SP_GetSaleOrder", resultDataTable, parameters));
            return resultDataTable;
        }

        public string GenerateId()
        {
            // i becomes the product of (byte + 1) over all 16 GUID bytes, so each factor lies
            // between 1 and 256. The product can exceed the range of long and wraps in the default
            // unchecked context.
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
            {
                i *= (b + 1);
            }
            // The current tick count is subtracted and the result is formatted as lowercase hex,
            // so a negative difference prints as its 16-digit two's-complement form.
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }
    }


}
