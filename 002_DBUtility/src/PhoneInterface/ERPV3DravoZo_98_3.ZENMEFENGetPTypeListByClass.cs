/*
 * Builds and runs one paged goods query for a company. It resolves the company's unit uid, price
 * type, top clause and sort order, then assembles fragments for area filtering, per-page sort
 * ranges, price selection and stock handling. All fragments, the caller's condition and the paging
 * values are formatted into one SQL template. The result set both fills RowCount and supplies the
 * returned table.
 */
using System;
using System.Data;
using static Model.ShoppingClassModel;
using Support;

namespace DBUtility.PhoneInterface {
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface {
        public override DataTable ZENMEFENGetPTypeListByClass(GetPTypeListByClassModel model, ref int RowCount) {
            String strszdwUid = SelectszdwUid(model.ComId);
            String Top = StringTable.GetString(913);
            String PriceType = model.PriceType;
            // PriceType and Top are passed by ref, so the helper can replace them; the later
            // non-stock branch uses these adjusted values, while the stock lookup still uses
            // model.PriceType.
            SelPriceTypeZENMEFEN(model.ComId, ref PriceType, ref Top);
            String ORDER = PriceTypeOrder(model.ComId, model.MainSortCondition);

            int PageSize = IntConstants.GetInt(307812); //表示分页默认查询条数
            String P_AreaCondition = "";
            String res = "";
            String P_MainSortCondition = StringTable.GetString(253293);
            String strPriceSql = "";
            String strString_16 = "";
            // Both branches escape AreaCode before splicing it in; they differ only in the
            // surrounding template text.
            if (String.Equals(model.IsPicAndStock, StringTable.GetString(913)) == true) {
                P_AreaCondition = P_AreaCondition + StringTable.GetString(5018557) + EscapeSqlText(model.AreaCode) + StringTable.GetString(7386);
            }
            else {
                P_AreaCondition = P_AreaCondition + StringTable.GetString(5018586) + EscapeSqlText(model.AreaCode) + StringTable.GetString(267125);
            }
            // With no main sort condition, the page count comes from a global row count and a
            // fallback value for P_MainSortCondition may be loaded. With one, the count and range
            // fragments are scoped to that condition and P_MainSortCondition keeps its default.
            if (string.IsNullOrEmpty(model.MainSortCondition) == true) {
                String strCountSql = String.Format(StringTable.GetString(5018627), new object[IntConstants.GetInt(307816)]);
                int nCount = (int)DBUtility.DBManager.SQLDBManger.getDbHelper(model.ComId).GetSingle(strCountSql);
                // Page count is the row count divided by a constant and rounded up: if the divisor
                // were 10, 25 rows give Math.Ceiling(2.5) = 3 pages. Zero rows give zero pages, so
                // the loop adds nothing.
                int nPageCount = Convert.ToInt32(Math.Ceiling(nCount * 1.0f / IntConstants.GetInt(307820)));
                res = res + String.Format(StringTable.GetString(5018777), IntConstants.GetInt(307828));
                // Each pass appends one fragment whose number grows with the page index, giving
                // one entry per page after the fixed first fragment.
                for (int i = IntConstants.GetInt(307832); i < nPageCount; i += IntConstants.GetInt(307844)) {
                    res = res + String.Format(StringTable.GetString(5019743), (i + IntConstants.GetInt(307836)) * IntConstants.GetInt(307840));
                }
                String strRowCount22 = String.Format(StringTable.GetString(5020731), new object[IntConstants.GetInt(307848)]);
                DataTable dt = DBUtility.DBManager.SQLDBManger.getDbHelper(model.ComId).Query(strRowCount22).Tables[IntConstants.GetInt(307852)];
                if (dt.Rows.Count > IntConstants.GetInt(307856)) {
                    P_MainSortCondition = Convert.ToString(dt.Rows[IntConstants.GetInt(307860)][StringTable.GetString(5020965)]);
                }
            }
            else {
                String strCountSql11 = String.Format(StringTable.GetString(5020982) + EscapeSqlText(model.MainSortCondition) + StringTable.GetString(1928), new object[IntConstants.GetInt(307864)]);
                int nCount11 = (int)DBUtility.DBManager.SQLDBManger.getDbHelper(model.ComId).GetSingle(strCountSql11);
                int nPageCount11 = Convert.ToInt32(Math.Ceiling(nCount11 * 1.0f / IntConstants.GetInt(307868)));
                res = res + String.Format(StringTable.GetString(5021156), EscapeSqlText(model.MainSortCondition), IntConstants.GetInt(307876));
                for (int i = IntConstants.GetInt(307880); i < nPageCount11; i += IntConstants.GetInt(307892)) {
                    res = res + String.Format(StringTable.GetString(5022176), EscapeSqlText(model.MainSortCondition), (i + IntConstants.GetInt(307884)) * IntConstants.GetInt(307888));
                }
            }
            // A company-level parameter can add an extra clause to the area filter.
            if (String.Equals(IrisForge.GetParamValue(model.ComId, StringTable.GetString(5023216)), StringTable.GetString(253293)) == true) {
                P_AreaCondition = P_AreaCondition + StringTable.GetString(5023241);
            }
            if (String.Equals(model.P_LessStockCondition, StringTable.GetString(5023272)) == true) {
                DataTable dtP = new DataTable();
                // pWz starts with a default column name, is overridden for one specific price
                // type, and is finally taken from the lookup row when one exists.
                String pWz = StringTable.GetString(4366187);
                String sql = String.Format(StringTable.GetString(4126828) + EscapeSqlText(model.PriceType) + StringTable.GetString(4127048), new object[IntConstants.GetInt(307896)]);
                dtP = DBUtility.DBManager.SQLDBManger.getDbHelper(model.ComId).Query(sql).Tables[IntConstants.GetInt(307900)];
                if (String.Equals(model.PriceType, StringTable.GetString(4127136)) == true) pWz = StringTable.GetString(4127097);
                if (dtP.Rows.Count > IntConstants.GetInt(307904)) {
                    pWz = Convert.ToString(dtP.Rows[IntConstants.GetInt(307908)][StringTable.GetString(229531)]);
                }
                strPriceSql = strPriceSql + String.Format(StringTable.GetString(5023291), new object[IntConstants.GetInt(307912)]);
                if (String.Equals(P_MainSortCondition, StringTable.GetString(253293)) == true) {
                    strString_16 = String.Format(StringTable.GetString(5024029), pWz);
                }
                else {
                    strString_16 = String.Format(StringTable.GetString(5024275), new object[IntConstants.GetInt(307916)]);
                }
            }
            else {
                strPriceSql = strPriceSql + String.Format(StringTable.GetString(7334531), PriceType, Top, ORDER);
                strString_16 = String.Format(StringTable.GetString(5025237), new object[IntConstants.GetInt(307920)]);
            }
            // Each slot index must match a placeholder in the final template, so the order and
            // count here must stay in step with it.
            object[] paramsSqls = new Object[IntConstants.GetInt(307924)];
            paramsSqls[IntConstants.GetInt(307928)] = P_AreaCondition;
            paramsSqls[IntConstants.GetInt(307932)] = res;
            paramsSqls[IntConstants.GetInt(307936)] = strPriceSql;
            paramsSqls[IntConstants.GetInt(307940)] = model.Condition;
            paramsSqls[IntConstants.GetInt(307944)] = strString_16;
            paramsSqls[IntConstants.GetInt(307948)] = PageSize;
            // The skip offset grows by PageSize for each page number, so consecutive pages return
            // adjacent blocks of rows.
            paramsSqls[IntConstants.GetInt(307952)] = (model.PagingPage - IntConstants.GetInt(307956)) * PageSize;
            paramsSqls[IntConstants.GetInt(307960)] = strszdwUid;
            String selectGoodsSql = String.Format(StringTable.GetString(7335297), paramsSqls);
            DataSet sqlParams = DBUtility.DBManager.SQLDBManger.getDbHelper(model.ComId).Query(selectGoodsSql);

            DataTable returndt = sqlParams.Tables[IntConstants.GetInt(307964)];
            // RowCount is written only when the result table has rows; otherwise the caller's
            // value is left as it was.
            if (returndt.Rows.Count > IntConstants.GetInt(307968)) {
                RowCount = (int)returndt.Rows[IntConstants.GetInt(307972)][IntConstants.GetInt(307976)];
            }
            return sqlParams.Tables[IntConstants.GetInt(307980)];
        }
    }
}
