/*
 * Two overrides of the phone-interface base class that read bill data through A8Analysis helpers.
 * BillBodyPTypeCheckSerial turns a comma-separated bill ID list into a quoted SQL IN list. It
 * picks a query over vw_BarCodeDispatchInfo by bill code, runs it, and hands the rows to
 * backBillBodyCheckSerial together with the JSON looked up for the request's DataID.
 * GetBossOneTable unions six bill tables, filtered by date, status and type through
 * vw_CheckMessage, against the database named by the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;

using Newtonsoft.Json;
using Model;
using Newtonsoft.Json.Linq;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 根据单据ID获取批次号列表
        /// </summary>
        public override DataTable BillBodyPTypeCheckSerial(BillBodyPTypeCheckSerialObject back)
        {
            string guid = "";
            // Each ID has its single quotes doubled and is wrapped in quotes with a leading comma,
            // so "7,O'B" becomes ",'7','O''B'".
            foreach (string id in back.BillID.Split(','))
            {
                guid += ",'" + id.Replace("'", "''") + "'";
            }

            // Drops the leading comma, so the example above becomes "'7','O''B'". Each piece ends
            // with a quote, so only the front comma is removed.
            guid = guid.Trim(',');

            string VouchType = ""; //1、采购，2、销售，3、领用,4、调拨,5、盘点
            string WhInOutCategory = "";
            StringBuilder sqlBill = new StringBuilder();
            // When BillBodySerial is absent, sqlBill stays empty and that empty text is what goes
            // to GetDataTable.
            if (A8Analysis.HaveTable(this, "BillBodySerial"))
            {
                // Convert.ToInt32 throws on a non-numeric BillCode. Only codes 302, 303, 304 and
                // 306 append a query; codes 300, 301, 305 and any other value leave sqlBill empty.
                if (Convert.ToInt32(back.BillCode) == 300)
                {
                    VouchType = "4"; //4、调拨
                }
                if (Convert.ToInt32(back.BillCode) == 301)
                {
                    VouchType = "5"; //5、盘点
                }
                if (Convert.ToInt32(back.BillCode) == 302)
                {
                    // Rows whose ModifiedType is '5' are excluded, here and in every other branch.
                    sqlBill.Append("select I.AutoID,I.ModifiedType,I.PreID,I.ID,I.cWhCode,I.cPosCode,I.InvCode as cInvCode,I.cBatch,I.dMDate as dVDate,I.iTrackType as bAppendTrace,I.cCodeScanner from vw_BarCodeDispatchInfo as I where I.ID in (" + guid + ") and I.ModifiedType<>'5'");
                }
                if (Convert.ToInt32(back.BillCode) == 303)
                {
                    string cFieldName = "";
                    string cFieldOutName = "";
                    // Only the exact value "Out" takes the outbound columns; any other value,
                    // including null, is handled as inbound.
                    if (back.BachCtl == "Out")
                    {
                        WhInOutCategory = "0"; //0、出库，1、入库
                        cFieldName = "iQuantity";
                        cFieldOutName = ",I.cBatchCode as cBatch";
                    }
                    else
                    {
                        WhInOutCategory = "1"; //0、出库，1、入库
                        cFieldName = "iInQuantity";
                        cFieldOutName = ",I.cBatch";
                    }

                    // cFieldName is inserted without the I. alias, and cFieldOutName carries its
                    // own leading comma, so the two pieces join into a valid column list.
                    sqlBill.Append("select I.AutoID,I.ModifiedType,I.PreID,I.ID,I.cWhCode,I.cPosCode,I.InvCode as cInvCode," + cFieldName + ",I.cCodeScanner" + cFieldOutName + ",I.dMDate as dVDate,I.iTrackType as bAppendTrace,I.cWhPosCode from vw_BarCodeDispatchInfo as I where I.ID in (" + guid + ") and I.ModifiedType<>'5'");
                }
                if (Convert.ToInt32(back.BillCode) == 304)
                {
                    // Same column set as the outbound 303 branch, minus cWhPosCode, with
                    // cBatchCode renamed to cBatch.
                    sqlBill.Append("select I.AutoID,I.ModifiedType,I.PreID,I.ID,I.cWhCode,I.cPosCode,I.InvCode as cInvCode,I.iQuantity,I.cBatchCode as cBatch,I.dMDate as dVDate,I.iTrackType as bAppendTrace,I.cCodeScanner from vw_BarCodeDispatchInfo as I where I.ID in (" + guid + ") and I.ModifiedType<>'5'");
                }
                if (Convert.ToInt32(back.BillCode) == 305)
                {
                    VouchType = "4"; //4、调拨
                }
                if (Convert.ToInt32(back.BillCode) == 306)
                {
                    // Unlike the other branches, InvCode keeps its own name instead of being
                    // aliased to cInvCode.
                    sqlBill.Append("select I.AutoID,I.ModifiedType,I.PreID,I.ID,I.cWhCode,I.cPosCode,I.InvCode,I.iQuantity,I.cBatch,I.dMDate as dVDate,I.iTrackType as bAppendTrace,I.cCodeScanner from vw_BarCodeDispatchInfo as I where I.ID in (" + guid + ") and I.ModifiedType<>'5'");
                }
            }



            DataTable dt = A8Analysis.GetDataTable(sqlBill.ToString());

            // The lookup by DataID and the query result are combined by backBillBodyCheckSerial
            // into the returned table.
            return A8Analysis.backBillBodyCheckSerial(A8Analysis.backJsonGet(back.Base.DataID), dt);
        }
        /// <summary>
        /// 获取BossOneTable
        /// </summary>
        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            // The helper is built for the named database, so this query does not run on the
            // connection used by BillBodyPTypeCheckSerial.
            DbHelperSQL myDBSql = A8Analysis.BuilderSqlByDBName(DBName);
            // Each of the six branches takes at most 100 rows, and UNION removes rows that repeat
            // across branches, so the result holds at most 600 rows. @STypeID is one parameter, so
            // IN (@STypeID) matches the whole string as a single value.
            string cmdtext = "select top 100 A.ID,A.cVouchType as iVouchType ,A.dDate,A.dnmaketime,dNDate as dnverifytime,A.cDefine1 from " +
                 "pu_arrivalvouch as A inner join (select distinct ID from vw_CheckMessage where dTime>=@beginDate and dTime<=@endDate and iStatus=1 and cOrderType in (@STypeID)) as B " +
                 "on A.ID=B.ID where A.cMaker=@OperatorID " +
                 " union " +
                 "select top 100 A.ID,A.cVouchType as iVouchType,A.dDate,A.dnmaketime,dNDate as dnverifytime,A.cDefine1 from rom_odervouch as A inner join (select distinct ID from vw_CheckMessage where dTime>=@beginDate and dTime<=@endDate and iStatus=1 and cOrderType in (@STypeID)) as B " +
                 "on A.ID=B.ID where A.cMaker=@OperatorID " +
                 " union " +
                 "select top 100 A.ID,A.cVouchType as iVouchType,A.dDate,A.dnmaketime,dNDate as dnverifytime,A.cDefine1 from om_omfinvouch as A inner join (select distinct ID from vw_CheckMessage where dTime>=@beginDate and dTime<=@endDate and iStatus=1 and cOrderType in (@STypeID)) as B " +
                 "on A.ID=B.ID where A.cMaker=@OperatorID " +
                 " union " +
                 "select top 100 A.ID,A.cVouchType as iVouchType,A.dDate,A.dnmaketime,dNDate as dnverifytime,A.cDefine1 from GR_IomVouch as A inner join (select distinct ID from vw_CheckMessage where dTime>=@beginDate and dTime<=@endDate and iStatus=1 and cOrderType in (@STypeID)) as B " +
                 "on A.ID=B.ID where A.cMaker=@OperatorID " +
                 " union " +
                 "select top 100 A.ID,A.cVouchType as iVouchType,A.dDate,A.dnmaketime,dNDate as dnverifytime,A.cDefine1 from IA_IoVouch as A inner join (select distinct ID from vw_CheckMessage where dTime>=@beginDate and dTime<=@endDate and iStatus=1 and cOrderType in (@STypeID)) as B " +
                 "on A.ID=B.ID where A.cMaker=@OperatorID " +
                 " union " +
                 "select top 100 A.ID,A.cVouchType as iVouchType,A.dDate,A.dnmaketime,dNDate as dnverifytime,A.cDefine1 from IA_MoDeVouch as A inner join (select distinct ID from vw_CheckMessage where dTime>=@beginDate and dTime<=@endDate and iStatus=1 and cOrderType in (@STypeID)) as B " +
                 "on A.ID=B.ID where A.cMaker=@OperatorID ";

            // The values appear in the order their placeholders first occur in cmdtext.
            object[] parameters = new object[] { beginDate, endDate, STypeID, OperatorID };
            // The raw result from QueryDb goes through backA8Data and then backA8DataTable to
            // produce the returned DataTable.
            return A8Analysis.backA8DataTable(A8Analysis.backA8Data(myDBSql.QueryDb(cmdtext, parameters)));
        }

    }
}
