/*
 * Builds and runs two procurement statistics queries for the phone interface: one grouped by goods
 * and one by supplier. Each method may first run a login check and collect four permission
 * fragments through GetPass. It then builds a SQL template by joining StringTable fragments with
 * computed pieces and fills the template's numbered placeholders with request values through
 * string.Format. The text runs on the connection that CreateTableLogin returns for the request's
 * CorpName, and the method returns one table, picked by index, from the data set.
 */
using System;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Builds the goods statistics query from the request's item, batch, supplier, time and
        /// procurement type filters, runs it, and returns the resulting table.
        /// </summary>
        public override DataTable GetProcurementGoodsStat(GetProcurementGoodsStatObject back)
        {
            string strB = "";
            string strC = string.Empty;
            string strD = string.Empty;
            string strE = string.Empty;
            string strF = string.Empty;
            string strh = string.Empty;
            string strBatchNO = SqlText(back.batchNO);
            string strItemCode = SqlText(back.itemCode);
            string strItemName = SqlText(back.itemName);
            string strSize = SqlText(back.size);
            string strSupplierCode = back.supplierCode;
            // When authSysID equals this StringTable entry, the login check and all four GetPass
            // calls are skipped, so strC, strD, strE and strB stay empty.
            if (back.authSysID != StringTable.GetString(139170))
            {
                LoginCheck(back.CorpName, back.authSysID);
                strC = GetPass(PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), back.authSysID);
                strD = GetPass(BNum, StringTable.GetString(3813691), StringTable.GetString(4214381), back.authSysID);
                strE = GetPass(ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), back.authSysID);
                strB = GetPass(DNum, StringTable.GetString(3813657), StringTable.GetString(4214446), back.authSysID);
            }
            // CheckQXStr merges the four permission fragments into strF, which is placed in the
            // template as is rather than passed as a Format argument.
            strF = MyBase.CheckQXStr(strC, strD, strE, strB);
            int intStatus = IntConstants.GetInt(298356);
            // batchNO must not be null, because Trim is called on it. A blank batch number swaps
            // in a StringTable value for argument {6}. A non-blank one keeps the SqlText value and
            // switches intStatus to the second constant.
            if (back.batchNO.Trim() == "")
            {
                strBatchNO = StringTable.GetString(38968);
            }
            else
            {
                intStatus = IntConstants.GetInt(298360);
            }
            string strOrderNum = string.Empty;
            // Only a matching procurementType fills argument {7}; for any other value it stays
            // empty.
            if (back.procurementType == IntConstants.GetInt(298364))
            {
                strOrderNum = StringTable.GetString(6939750);
            }
            // The supplier code goes through GetPassInt rather than SqlText, which replaces the
            // raw value assigned at its declaration.
            strSupplierCode = GetPassInt(StringTable.GetString(4221651), back.supplierCode);
            string strQueryAmount = string.Concat(StringTable.GetString(5604198), intStatus.ToString(), StringTable.GetString(27700));
            // A non-empty startTime builds a time clause from four copies of SqlText(startTime).
            // It also replaces the item code, name, size and batch arguments with one shared
            // fragment and replaces the amount piece, so the intStatus chosen above no longer
            // reaches the query.
            if (back.startTime != "")
            {
                string[] strLogWhere = new string[9];
                strLogWhere[0] = StringTable.GetString(4126380);
                strLogWhere[1] = SqlText(back.startTime);
                strLogWhere[2] = StringTable.GetString(4126431);
                strLogWhere[3] = SqlText(back.startTime);
                strLogWhere[4] = StringTable.GetString(4126478);
                strLogWhere[5] = SqlText(back.startTime);
                strLogWhere[6] = StringTable.GetString(6939819);
                strLogWhere[7] = SqlText(back.startTime);
                strLogWhere[8] = StringTable.GetString(4633736);
                strh = string.Concat(strLogWhere);
                strItemCode = StringTable.GetString(27686);
                strItemName = StringTable.GetString(27686);
                strSize = StringTable.GetString(27686);
                strBatchNO = StringTable.GetString(27686);
                strQueryAmount = StringTable.GetString(4221914);
            }
            // strQueryAmount appears three times and strF and strh once each. They are joined
            // before string.Format runs, so any brace inside them would be read as a placeholder.
            string[] strLogFieldList = new string[11];
            strLogFieldList[0] = StringTable.GetString(6939870);
            strLogFieldList[1] = strQueryAmount;
            strLogFieldList[2] = StringTable.GetString(6941350);
            strLogFieldList[3] = strF;
            strLogFieldList[4] = StringTable.GetString(6942546);
            strLogFieldList[5] = strQueryAmount;
            strLogFieldList[6] = StringTable.GetString(4226121);
            strLogFieldList[7] = strQueryAmount;
            strLogFieldList[8] = StringTable.GetString(6943730);
            strLogFieldList[9] = strh;
            strLogFieldList[10] = StringTable.GetString(6944774);
            string strTable = string.Concat(strLogFieldList);
            // Placeholder map: {0} employee number, {1} user id, {2} item code, {3} supplier code,
            // {4} item name, {5} size, {6} batch number, {7} order-number fragment.
            object[] objArgs = new object[8];
            objArgs[0] = SqlText(back.employeeNO);
            objArgs[1] = SqlText(back.userid);
            objArgs[2] = strItemCode;
            objArgs[3] = strSupplierCode;
            objArgs[4] = strItemName;
            objArgs[5] = strSize;
            objArgs[6] = strBatchNO;
            objArgs[7] = strOrderNum;
            string strSql = string.Format(strTable, objArgs);
            return MyBase.GetData(CreateTableLogin(back.CorpName), strSql).Tables[IntConstants.GetInt(298492)];
        }

        /// <summary>
        /// Builds the supplier statistics query. Unlike the goods query, it joins the permission
        /// fragments by plain concatenation rather than through CheckQXStr. It also writes the
        /// processed batchNO and supplierCode back into the request object, so the caller sees the
        /// changed values.
        /// </summary>
        public override DataTable GetProcurementSupplierStat(GetProcurementSupplierStatObject back)
        {
            string strB = "";
            string strC = string.Empty;
            string strD = string.Empty;
            string strE = string.Empty;
            string strF = string.Empty;
            string strh = string.Empty;
            if (back.authSysID != StringTable.GetString(139170))
            {
                LoginCheck(back.CorpName, back.authSysID);
                strC = GetPass(PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), back.authSysID);
                strD = GetPass(BNum, StringTable.GetString(3813691), StringTable.GetString(4227436), back.authSysID);
                strE = GetPass(ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), back.authSysID);
                strB = GetPass(DNum, StringTable.GetString(3813657), StringTable.GetString(4214446), back.authSysID);
            }
            // strF is never assigned in this method, so the joined clause is strC, strD, strE and
            // strB in that order.
            string[] strLogFieldList = new string[5];
            strLogFieldList[0] = strC;
            strLogFieldList[1] = strD;
            strLogFieldList[2] = strE;
            strLogFieldList[3] = strF;
            strLogFieldList[4] = strB;
            strh = string.Concat(strLogFieldList);
            int intStatus = IntConstants.GetInt(298520);
            if (back.batchNO.Trim() == "")
            {
                back.batchNO = StringTable.GetString(38968);
            }
            else
            {
                back.batchNO = SqlText(back.batchNO);
                intStatus = IntConstants.GetInt(298524);
            }
            string strOrderNum = string.Empty;
            if (back.procurementType == IntConstants.GetInt(298528))
            {
                strOrderNum = StringTable.GetString(6939750);
            }
            back.supplierCode = GetPassInt(StringTable.GetString(4221651), back.supplierCode);
            // intStatus is inserted three times, each time as its decimal text, between fixed
            // fragments; the permission clause strh goes between the first two.
            string[] strWhereKey = new string[9];
            strWhereKey[0] = StringTable.GetString(6944920);
            strWhereKey[1] = intStatus.ToString();
            strWhereKey[2] = StringTable.GetString(4228622);
            strWhereKey[3] = strh;
            strWhereKey[4] = StringTable.GetString(6946052);
            strWhereKey[5] = intStatus.ToString();
            strWhereKey[6] = StringTable.GetString(6947440);
            strWhereKey[7] = intStatus.ToString();
            strWhereKey[8] = StringTable.GetString(6947666);
            string strTable = string.Concat(strWhereKey);
            // {4} and {5} carry the beginQty and endQty range. {6} is either the StringTable value
            // or the SqlText-processed batch number set above.
            object[] objArgs = new object[8];
            objArgs[0] = SqlText(back.employeeNO);
            objArgs[1] = SqlText(back.userid);
            objArgs[2] = SqlText(back.itemCode);
            objArgs[3] = back.supplierCode;
            objArgs[4] = SqlText(back.beginQty);
            objArgs[5] = SqlText(back.endQty);
            objArgs[6] = back.batchNO;
            objArgs[7] = strOrderNum;
            string strSql = string.Format(strTable, objArgs);
            return MyBase.GetData(CreateTableLogin(back.CorpName), strSql).Tables[IntConstants.GetInt(298608)];
        }
    }

}
