/*
 * Builds SQL text and runs it against the database named by DBName. GetDlySaleAndBakDlyOrder
 * chooses quantity expressions and extra columns by billtype and dispatchBillType. It reads flags
 * and fragments from CommonMethods.GetAccordingDBToConn to build the settle-code part, joins all
 * of these with stored fragments from LiteralStrings, and returns one table of the result.
 * GetStockSelect and GetStockSelectN run the same Cto/Govern query, which can be filtered by a
 * type-id prefix.
 */
using System;
using System.Linq;
using System.Text;
using Model;
using System.Data;

namespace DBUtility.WEBEditionName
{
    using Lookups;

    internal partial class ERPA8Top_98_3:BaseWEBEditionName
    {
        public override DataTable GetDlySaleAndBakDlyOrder(string billtype, string vchcode, string DBName, string dispatchBillType)
        {
            string sql = string.Empty;
            string Bwhere = LiteralStrings.GetString(70850);
            string Cwhere = string.Empty;
            string Cwhere2 = string.Empty;
            string orderfield = "";

            // For billtype "8014", both quantity expressions read y.OrderQty. For any other
            // billtype, each sums SmpQty of RequirementBillsDtl rows that DeliveryDtl links to the
            // line: BillStatus '5' for Cwhere and '1' for Cwhere2. billtype must not be null.
            if (billtype.Equals("8014"))
            {
                Cwhere = " y.OrderQty ";
                Cwhere2 = " y.OrderQty ";
                // With "31", Bwhere becomes the dispatched quantity summed from
                // viw_dlysaledispatch for the order. With "0", only settletype is added. Any other
                // value leaves orderfield empty. dispatchBillType must not be null here.
                if (dispatchBillType.Equals("31"))
                {
                    orderfield = " ,a.orderbilltype as settletype,a.orderbillcode as SettleCode ";
                    Bwhere = " isnull((select sum(dispqty) from viw_dlysaledispatch where orderbillcode=y.vchcode),0) ";
                }
                else if (dispatchBillType.Equals("0"))
                {
                    orderfield = ",a.newbill as settletype ";
                }
            }
            else
            {
                Cwhere = " isnull((select sum(i.SmpQty) from RequirementBillsDtl i where 1=1 and i.dtlguid in(select sy1.dtlguid from DeliveryDtl sy1 where sy1.BaseBillID=A.vchcode and sy1.BaseBillDtlID=A.actid) and i.ReqBillStyle='9002' and i.BillStatus='5'),0) ";
                Cwhere2 = " isnull((select sum(i.SmpQty) from RequirementBillsDtl i where 1=1 and i.dtlguid in(select sy1.dtlguid from DeliveryDtl sy1 where sy1.BaseBillID=A.vchcode and sy1.BaseBillDtlID=A.actid) and i.ReqBillStyle='9002' and i.BillStatus='1'),0) ";
                orderfield = "";
            }
            string SettleCode = "";
            // d is indexed by looked-up positions. Each of the two flags picks either a ready
            // fragment from d or a template formatted around Cwhere with two other entries of d.
            string[] d = CommonMethods.GetAccordingDBToConn(this, DBName);
            if (SafeConvert.ToBool(d[IntLookup.GetInt(33112)]))
            {
                SettleCode = StringHelper.JoinString(SettleCode, d[IntLookup.GetInt(33116)]);
            }
            else
            {
                SettleCode = StringHelper.JoinString(SettleCode, string.Format(LiteralStrings.GetString(83979), d[IntLookup.GetInt(33120)], Cwhere, d[IntLookup.GetInt(33124)]));
            }
            if (SafeConvert.ToBool(d[IntLookup.GetInt(33128)]))
            {
                SettleCode = StringHelper.JoinString(SettleCode, d[IntLookup.GetInt(33132)]);
            }
            else
            {
                SettleCode = StringHelper.JoinString(SettleCode, string.Format(LiteralStrings.GetString(85095), d[IntLookup.GetInt(33136)], Cwhere, d[IntLookup.GetInt(33140)]));
            }
            // Single quotes in billtype and vchcode are doubled before they are inserted, and a
            // null vchcode becomes empty. Each stored fragment must join cleanly with the
            // expression after it, so the order of the pieces cannot change.
            sql = LiteralStrings.GetString(86211) + Bwhere
                + LiteralStrings.GetString(86228) + billtype.Replace("'", "''")
                + LiteralStrings.GetString(86259) + SettleCode
                + LiteralStrings.GetString(86475) + (billtype.Equals(LiteralStrings.GetString(4078)) ? LiteralStrings.GetString(87177) : LiteralStrings.GetString(87177))
                + LiteralStrings.GetString(87202) + Cwhere
                + LiteralStrings.GetString(87283) + (billtype.Equals(LiteralStrings.GetString(4078)) ? "c.ClientCode" : "y.CusCode")
                + LiteralStrings.GetString(87508) + Cwhere2
                + LiteralStrings.GetString(87650) + (vchcode ?? string.Empty).Replace("'", "''")
                + LiteralStrings.GetString(88472) + orderfield
                + LiteralStrings.GetString(88477);
            // Only one table of the returned data set is used, chosen by a looked-up index.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sql).Tables[IntLookup.GetInt(33224)];
        }

        public override DataTable GetStockSelect(string STypeID, string DBName)
        {
            string strSTypeID = "";
            // Only a non-empty STypeID adds the filter. An id shorter than 9 characters matches
            // Govern by prefix, so "0001" gives Like '0001%'. An id of 9 or more characters gives
            // Like '', which matches only an empty Govern.
            if ((string.IsNullOrEmpty(STypeID) ? 0 : 1) == 1)
            {
                string safeSTypeID = STypeID.Replace("'", "''");
                strSTypeID = StringHelper.JoinString(strSTypeID, "And Govern Like(Case When Len('" + safeSTypeID + "')<9 Then '" + safeSTypeID + "%' Else '' End)");
            }
            // The query is passed with the code "1401" through A8DBNameReplace.Value, and table 0
            // is returned.
            return _dataAccess.RunSqlDataSet(A8DBNameReplace.Value(DBName, "1401", " Select Cto,Govern From a8View.dbo.USysTypeInfo Where 1=1 " + strSTypeID + " Order By Cto "), 0);
        }

        /// <summary>
        /// Runs the same query as GetStockSelect, with the two parameters in reverse order.
        /// </summary>
        public override DataTable GetStockSelectN(string DBName, string stypeId)
        {
            string strSTypeID = "";
            if ((string.IsNullOrEmpty(stypeId) ? 0 : 1) == 1)
            {
                string safeSTypeID = stypeId.Replace("'", "''");
                strSTypeID = StringHelper.JoinString(strSTypeID, "And Govern Like(Case When Len('" + safeSTypeID + "')<9 Then '" + safeSTypeID + "%' Else '' End)");
            }
            return _dataAccess.RunSqlDataSet(A8DBNameReplace.Value(DBName, "1401", " Select Cto,Govern From a8View.dbo.USysTypeInfo Where 1=1 " + strSTypeID + " Order By Cto "), 0);
        }
    }
}
