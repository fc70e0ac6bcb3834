/*
 * Carries out one database edition's operations for a web promotion bill and its product-type
 * lines. Each method builds SQL text from ParameterHelper templates or procedure calls and runs it
 * through DbHelperSQL on the database named by DBName. Most writes report success as an
 * affected-row count above a shared zero constant. SaveAddHttpBill and SaveUpdateHttpBill write
 * the bill header, then a log row, then hand off to Http2Btype33IsUpdate. The remaining methods
 * add, price, list, count and delete product lines scoped by bill id and TypeuseruuID.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Runs the QueryTableDataTypeCount template, formatted with DBName and
        /// TableName_HHSQLPtype, as a scalar. When the result text equals
        /// QueryTableDataTypeIntValue_0, setup is delegated to PtyepTable2. Otherwise a batch is
        /// run that drops the ten api_HF_*2 procedures.
        /// </summary>
        public override bool CreateHttpPromoPtype(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string strSql2 = DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeCount;
            string strTableName = DBUtility.ParameterHelper.SQLTableName.TableName_HHSQLPtype;
            strSql2 = Convert.ToString(DbHelperSQL.GetSingle(new DbHelperSQLP(DBName), string.Format(strSql2, DBName, strTableName)));
            // The comparison is between strings, so the scalar must match the constant's exact
            // text to take the PtyepTable2 branch.
            if (strSql2 == DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeIntValue_0)
            {

                return BaseSQL_Function.NewTemp().PtyepTable2(DBName);
            }
            else
            {
                strSql = new StringBuilder();
                // Each drop is guarded by object_id, so the batch can run whether or not each
                // procedure exists. All ten statements are sent to QueryConn as one command.
                strSql.Append("if object_id(N'[api_HF_NewKCPtype2]') is not null drop procedure [api_HF_NewKCPtype2] ");
                strSql.Append("if object_id(N'[api_HF_AddKCPtype2]') is not null drop procedure [api_HF_AddKCPtype2] ");
                strSql.Append("if object_id(N'[api_HF_AddKCPbill2]') is not null drop procedure [api_HF_AddKCPbill2] ");
                strSql.Append("if object_id(N'[api_HF_QueryKCPtypeSaleNum2]') is not null drop procedure [api_HF_QueryKCPtypeSaleNum2] ");
                strSql.Append("if object_id(N'[api_HF_SetPricOrProfit2]') is not null drop procedure [api_HF_SetPricOrProfit2] ");
                strSql.Append("if object_id(N'[api_HF_QueryKCPBillNum2]') is not null drop procedure [api_HF_QueryKCPBillNum2] ");
                strSql.Append("if object_id(N'[api_HF_AddSKCPBill2]') is not null drop procedure [api_HF_AddSKCPBill2] ");
                strSql.Append("if object_id(N'[api_HF_UpdateSKCPBill2]') is not null drop procedure [api_HF_UpdateSKCPBill2] ");
                strSql.Append("if object_id(N'[api_HF_DelKCPtype2]') is not null drop procedure [api_HF_DelKCPtype2] ");
                strSql.Append("if object_id(N'[api_HF_DelKCPSavePBill2]') is not null drop procedure [api_HF_DelKCPSavePBill2] ");

                return DBUtility.DbHelperSQL.QueryConn(DBName, strSql.ToString()) > DBUtility.ParameterHelper.DataDealType.DataDealType_IntValue_0;
            }
        }
        /// <summary>
        /// ptypeId is split on CharYingWen_TanHao, and the loop steps by DataIntType_IntValue_6.
        /// Only indices 0, 6, 12 and so on are read, so a 12-element split visits i = 0 and i = 6.
        /// The condition text built from those elements is passed to api_HF_AddKCPtype2 together
        /// with billNid and TypeuseruuID.
        /// </summary>
        public override bool SaveHttpPtype(string ptypeId, string billNid, string DBName, string TypeuseruuID)
        {
            try
            {
                string StrValue = ptypeId;
                string[] array = StrValue.Split(DBUtility.ParameterHelper.SplitStringChar.CharYingWen_TanHao.ToCharArray());
                String StrContexts = string.Empty;
                string strValue, strType_Data;
                for (int i = DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0; i < array.Length; i = i + DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_6)
                {
                    // Cuts each visited element from position DataIntType_IntValue_1 up to the
                    // index of CharYingWen_Cross in that element.
                    strValue = BaseCommonExecQueryData.NewComm().Exec_SqlHelperSplitValue(array[i], DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_1, array[i].IndexOf(DBUtility.ParameterHelper.SplitStringChar.CharYingWen_Cross));
                    // The COUNTeq0 test runs before the first-element test, so a first element
                    // matching it gets the GetValueOr form rather than GetValueAndOr. Only the
                    // first non-matching element at i = 0 gets the AndOr form with IntValue_2;
                    // later ones get GetValueAnd.
                    if (strValue == DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeCOUNTeq0)
                    {
                        StrContexts = StrContexts + string.Format(DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeGetValueOr, DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_1);
                    }
                    else if (i == DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0)
                    {
                        StrContexts = StrContexts + string.Format(DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeGetValueAndOr, DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_2, strValue);
                    }
                    else
                    {
                        StrContexts = StrContexts + string.Format(DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeGetValueAnd, strValue);
                    }
                }
                string api_HF_AddKCPtype2 = "api_HF_AddKCPtype2";
                object[] paramValues = new object[] {
                        StrContexts , billNid,TypeuseruuID
                    };
                // SheetAreaWebXmlsPlus receives the procedure name and the values in the order
                // condition text, billNid, TypeuseruuID.
                string strSql = DBUtility.DBQuery.StringQuery.NewStr().SheetAreaWebXmlsPlus(api_HF_AddKCPtype2, paramValues);
                int intValue = DBUtility.DbHelperSQL.QueryConn(DBName, strSql);
                return intValue > DBUtility.ParameterHelper.DataDealType.DataDealType_IntValue_0;
            }
            catch
            {
                // Any exception in the block, including one from Split, is swallowed and reported
                // as QueryTableDataTypeDataValue0.
                return DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeDataValue0;
            }
        }
        /// <summary>
        /// Returns one page of product lines for the bill and user, and sets count to the total.
        /// When btypeid is non-empty and CommDeleteBillBtype returns true, an empty DataTable comes
        /// back and count is left as the caller passed it.
        /// </summary>
        public override DataTable GetHttpPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string TypeuseruuID)
        {
            BaseWEBCommon.NewBasePublic().ExecString(DBName);
            if ((!String.IsNullOrEmpty(btypeid)) && (BaseCommonExecQueryData.NewComm().CommDeleteBillBtype(this, btypeid, billNid, DBName, TypeuseruuID)))
            {
                return new DataTable();
            }
            // ExecString is run again before the queries. The first call only precedes the
            // CommDeleteBillBtype check.
            BaseWEBCommon.NewBasePublic().ExecString(DBName);
            string strSql = string.Format(DBUtility.ParameterHelper.Queryer.QueryApi_HH_Redcurrencysaleordcrmapi_ptype, SqlText(billNid), SqlText(TypeuseruuID));
            // The count and page queries use the same two filters, so count describes the rows
            // being paged.
            string strSqlCount = string.Format(DBUtility.ParameterHelper.Queryer.QueryApi_HH_RedcurrencysaleordcrmapiCount_ptype, SqlText(billNid), SqlText(TypeuseruuID));
            DbHelperSQL helper = new DbHelperSQLP(DBName);
            count = DbHelperSQL.GetCount(helper, strSqlCount);
            // page is shifted by DataIntType_IntValue_1 before QueryPageBySQL. A caller passing
            // page 0 therefore asks for page 1.
            DataTable dt = DbHelperSQL.QueryPageBySQL(helper, strSql, page + DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_1, pagesize);
            return dt;
        }
        /// <summary>
        /// 查销售款
        /// </summary>
        public override string GetHttpPtypeSaleNum(string btypeid, string staDate, string endDate, string DBName)
        {
            // btypeid, staDate and endDate go into the template in that order. The dates are
            // passed as text without parsing, and the scalar is returned via ToString.
            string strSql = string.Format(DBUtility.ParameterHelper.Queryer.Queryapi_rptype_wbhzptype, SqlText(btypeid), SqlText(staDate), SqlText(endDate));
            return DbHelperSQL.GetSingle(new DbHelperSQLP(DBName), strSql).ToString();
        }
        public override bool SethttpPricQty(string price, string qty, string billNid, string DBName, string TypeuseruuID)
        {
            string strSql = DBUtility.ParameterHelper.UpdateTableDataType.UpdateSethttpPricQty;
            // qty is placed before price, the reverse of the method's parameter order. The update
            // template consumes the values in this order.
            object[] paramValues =
                        {
                            qty,price,
                            billNid,
                            TypeuseruuID
				        };
            string _strSql = DBUtility.DBQuery.StringQuery.NewStr().SheetAreaWebXmlsPlus(strSql, paramValues);
            return DbHelperSQL.QueryConn(DBName, _strSql) > DBUtility.ParameterHelper.DataDealType.DataDealType_IntValue_0;
        }
        /// <summary>
        /// 注释 与价格
        /// </summary>
        public override bool SetPriceOrQtyOrComment(string value, string field, string tyepid, string DBName, string TypeuseruuID)
        {
            string strSql = DBUtility.ParameterHelper.UpdateTableDataType.UpdateSetPriceOrQtyOrComment;
            // field precedes value in the values passed to the template, followed by tyepid and
            // TypeuseruuID.
            object[] paramValues =
                        {
                            field,value,
                            tyepid,
                            TypeuseruuID
				        };
            string _strSql = DBUtility.DBQuery.StringQuery.NewStr().SheetAreaWebXmlsPlus(strSql, paramValues);
            return DbHelperSQL.QueryConn(DBName, _strSql) > DBUtility.ParameterHelper.DataDealType.DataDealType_IntValue_0;
        }

        public override bool BoolHttpBillBtype(string billnumberId, string DBName)
        {
            // Reads a scalar with the DeleteBoolHttpBillBtype template and converts it with
            // GetInt. Returns true when the result is above DataIntType_IntValue_0.
            string strSql = string.Format(DBUtility.ParameterHelper.DeleteTableDataType.DeleteBoolHttpBillBtype, SqlText(billnumberId));
            return DataValueToNum.DateNum.NewStr().GetInt(DbHelperSQL.GetSingle(new DbHelperSQLP(DBName), strSql)) > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0;
        }

        /// <summary>
        /// Three steps run in sequence, and each runs only if the previous one succeeded: the
        /// header insert, the log insert, then Http2Btype33IsUpdate, whose result is returned.
        /// Failure at either write yields QueryTableDataTypeDataValue0, and this method does not
        /// undo an earlier write.
        /// </summary>
        public override bool SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string typeuseruuID)
        {
            string strSql = DBUtility.ParameterHelper.SaveTableDataType.SaveAddHttpBill;
            object[] paramValues =
                        {
                            billnumberId,httpBillName,
                            btypeid,
                            staDate,
                            endDate,LoginID,DateTime.Now
				        };
            string _strSql = DBUtility.DBQuery.StringQuery.NewStr().SheetAreaWebXmlsPlus(strSql, paramValues);
            if (DbHelperSQL.QueryConn(DBName, _strSql) > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0)
            {
                string cmdText = DBUtility.DBQuery.StringQuery.NewStr().StringVsFive_Two(DBUtility.ParameterHelper.InsertTableDataType.HHInsertHttpBillLoglXt, DateTime.Now, billnumberId, typeuseruuID);
                bool restInt = DbHelperSQL.QueryConn(DBName, cmdText) > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0;
                if (restInt)
                {
                    return BaseBill_Query.NewBill().Http2Btype33IsUpdate(this, DBName, typeuseruuID);
                }
            }
            return DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeDataValue0;
        }

        /// <summary>
        /// Mirrors SaveAddHttpBill but uses the update template, which has no timestamp value. It
        /// also runs DeledeHHSQLPtype for the bill between the header update and the log row.
        /// </summary>
        public override bool SaveUpdateHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string typeuseruuID)
        {
            string strSql = DBUtility.ParameterHelper.UpdateTableDataType.UpdateSaveUpdateHttpBill;
            object[] paramValues =
                        {
                            billnumberId,httpBillName,
                            btypeid,
                            staDate,
                            endDate,LoginID
				        };
            string _strSql = DBUtility.DBQuery.StringQuery.NewStr().SheetAreaWebXmlsPlus(strSql, paramValues);
            if (DbHelperSQL.QueryConn(DBName, _strSql) > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0)
            {
                string cmdText1 = DBUtility.ParameterHelper.DeleteTableDataType.DeledeHHSQLPtype;
                cmdText1 = string.Format(cmdText1, SqlText(billnumberId));
                // The delete's row count is stored but not checked, so the log step runs even when
                // no lines were deleted.
                int value = DbHelperSQL.QueryConn(DBName, cmdText1);
                string cmdText = DBUtility.DBQuery.StringQuery.NewStr().StringVsFive_Two(DBUtility.ParameterHelper.InsertTableDataType.HHInsertHttpBillLoglXt, DateTime.Now, billnumberId, typeuseruuID);
                bool restInt = DbHelperSQL.QueryConn(DBName, cmdText) > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0;
                if (restInt)
                {
                    return BaseBill_Query.NewBill().Http2Btype33IsUpdate(this, DBName, typeuseruuID);
                }
            }
            return DBUtility.ParameterHelper.QueryTableDataType.QueryTableDataTypeDataValue0;
        }

        public override bool SavePromoHttpPtpype(string billNid, string DBName, string typeuseruuID)
        {
            // ExecString runs before the insert, as in GetHttpPtype. Success means the insert
            // affected at least one row beyond DataIntType_IntValue_0.
            BaseWEBCommon.NewBasePublic().ExecString(DBName);
            string strSql = string.Format(DBUtility.ParameterHelper.InsertTableDataType.InserSavePromoHttpPtpype, SqlText(billNid), SqlText(typeuseruuID));
            return DbHelperSQL.QueryConn(DBName, strSql) > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0;
        }

        public override bool DelHttpPtype(string typeid, string billnid, string DBName, string typeuseruuID)
        {
            // Values go into the template as billnid, typeid, typeuseruuID, which differs from the
            // method's parameter order.
            string strSql = string.Format(DBUtility.ParameterHelper.DeleteTableDataType.DeleteDelHttpPtype, SqlText(billnid), SqlText(typeid), SqlText(typeuseruuID));
            return DbHelperSQL.QueryConn(DBName, strSql) > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0;
        }

        public override bool ClearHttpPromoPtype(string DBName, string typeuseruuID)
        {
            try
            {
                // Removes the promotion product lines belonging to typeuseruuID.
                string strSql = string.Format(DBUtility.ParameterHelper.DeleteTableDataType.DeleteClearHttpPromoPtype, SqlText(typeuseruuID));
                int rowsAffected = DbHelperSQL.QueryConn(DBName, strSql);
                // Returns false when nothing matched, so clearing an already-empty set reports
                // failure.
                return rowsAffected > DBUtility.ParameterHelper.DataIntType.DataIntType_IntValue_0;
            }
            catch (Exception)
            {

                // The bare throw rethrows the original exception with its stack, so failures from
                // QueryConn reach the caller unchanged.
                throw;
            }
        }
    }
}
