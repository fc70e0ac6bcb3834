/*
 * Builds a paged purchase-order query from the settings in a Query_DispathBillSet and runs it
 * against the database named by DBName. Each enabled option appends a SQL fragment, starting with
 * " and" or " or", to one shared filter string. That string is placed after the state, bill
 * number, authority and date conditions of two selects, one over ST_PurchaseOrderM and one over
 * t_pueorderset. The total row count is read first, over ST_PurchaseOrderM alone, and written to
 * count. The returned table comes from one command text joined from 35 pieces: the two selects,
 * followed by text from helper methods of the class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {

        /// <summary>
        /// start is the number of rows to skip and length the page size, both used in OFFSET/FETCH
        /// clauses, while count receives the total before paging. isDaoRu, BillStatus, ZhiDanRen,
        /// BeCR, the three color flags and BeiZhuF must be non-null, since string methods are
        /// called on them directly.
        /// </summary>
        public override DataTable GetDispatchBill(int start, int length, ref int count, Model.Web_Query.Query_DispathBillSet db, string DBName)
        {
            // Filter text shared by every option below and appended to the count and both selects;
            // its fragments combine with the preceding conditions under SQL precedence, where and
            // binds before or.
            string wanddGid = "";

            //是否调拨
            string isDaoRu = (db.isDaoRu).ToUpper();

            if (isDaoRu.ToUpper() == "YES")
            {
                // The literal "CheckedBill" is excluded, so only a real bill number adds a match
                // on ST_MoveStockBillM.
                if (!string.IsNullOrEmpty(db.PandianBillNo) && db.PandianBillNo != "CheckedBill")
                {
                    wanddGid = wanddGid + " or Billno in (select Billno from ST_MoveStockBillM where BillNo='" + SqlText(db.PandianBillNo) + "')";
                }
                // Parastr1 is turned from a flag into a condition: "NO" in any case becomes 1=1,
                // and any other value becomes 1=0. The result switches the held-stock branch of
                // the later transfer clause on or off and is also placed as is in vgi[29].
                db.Parastr1 = db.Parastr1.ToUpper() == "NO" ? "1=1" : "1=0";
            }

            // Only the first character of BillStatus is checked. "A…" adds bills below State 6
            // from either table. "B…" adds ST_PurchaseOrderM bills at State 6, and t_pueorderset
            // bills at State 6 with endstate 1 or above State 6. Any other value adds nothing.
            if (db.BillStatus.StartsWith("A"))
            {
                wanddGid = wanddGid + " or Billno in (select Billno from st_purchaseorderm where State<6)";
                wanddGid = wanddGid + " or Billno in (select Billno from t_pueorderset where State<6)";
            }
            else if (db.BillStatus.StartsWith("B"))
            {
                wanddGid = wanddGid + " or Billno in (select Billno from st_purchaseorderm where State=6) ";
                wanddGid = wanddGid + " or Billno in (select Billno from t_pueorderset where (BillNo in (select BillNo from t_pueorderset where (State=6 and endstate=1) or (State>6))) ) ";
            }

            //部门控制
            if (!string.IsNullOrEmpty(db.DeptControl))
            {
                // Both subqueries share one pair of parentheses, so the department name may match
                // in either table; the name is mapped to DeptID through JK_DeptBasic.
                wanddGid = wanddGid + " and (Billno in (select Billno from st_purchaseorderm where DeptNum in (select DeptID from JK_DeptBasic where DeptName='" + SqlText(db.DeptControl) + "'))";
                wanddGid = wanddGid + " or Billno in (select Billno from t_pueorderset where DeptNum in (select DeptID from JK_DeptBasic where DeptName='" + SqlText(db.DeptControl) + "')))";
            }

            //业务员控制
            if (!string.IsNullOrEmpty(db.SalesControl))
            {
                // The text holds value/column pairs separated by "#@#", value first:
                // "abc#@#PUserNM" gives PUserNM='abc' in both tables. An odd number of entries
                // makes s[i + 1] throw IndexOutOfRangeException.
                String[] s = db.SalesControl.Split(new string[] { "#@#" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < s.Length; i += 2)
                {
                    // The first and last pairs are each wrapped in parentheses so their or stays
                    // inside; middle pairs are appended without them. With a single pair, only
                    // this branch runs.
                    if (i == 0)
                    {
                        wanddGid = wanddGid + " and( Billno in (select Billno from st_purchaseorderm where " + s[i + 1] + "='" + SqlText(s[i]) + "')";
                        wanddGid = wanddGid + " or Billno in (select Billno from t_pueorderset where " + s[i + 1] + "='" + SqlText(s[i]) + "') )";
                    }
                    else if (i == s.Length - 2)
                    {
                        wanddGid = wanddGid + " and (Billno in (select Billno from st_purchaseorderm where " + s[i + 1] + "='" + SqlText(s[i]) + "')";
                        wanddGid = wanddGid + " or Billno in (select Billno from t_pueorderset where " + s[i + 1] + "='" + SqlText(s[i]) + "') )";
                    }
                    else
                    {
                        wanddGid = wanddGid + " and Billno in (select Billno from st_purchaseorderm where " + s[i + 1] + "='" + SqlText(s[i]) + "')";
                        wanddGid = wanddGid + " or Billno in (select Billno from t_pueorderset where " + s[i + 1] + "='" + SqlText(s[i]) + "')";
                    }
                }
            }

            //制单人控制
            if ((db.ZhiDanRen).ToUpper() == "YES")
            {
                // Matches bills by their creator through the @PUser and @P_WorkID parameter names
                // written into the text.
                wanddGid = wanddGid + " or (Billno in (select Billno from st_purchaseorderm where PUser=@PUser))";
                wanddGid = wanddGid + " or (Billno in (select Billno from t_pueorderset where P_WorkID=@P_WorkID))";
            }

            if ((db.BeCR).ToUpper() == "YES")
            {
                // BeCRUser is placed right after the record type condition, and BeCR_User inside
                // the BUser in(...) list. Both go in as raw SQL text, so the caller supplies any
                // quoting they need.
                string[] values = new string[6];
                values[0] = wanddGid;
                values[1] = "or (Billno in (select billno from T_BillReReadRecord where RereadType='采购订单'";
                values[2] = db.BeCRUser;
                values[3] = "and BUser in(";
                values[4] = db.BeCR_User;
                values[5] = ")))";

                wanddGid = string.Concat(values);
            }

            //审核颜色控制
            if ((db.UncheckedColor).ToUpper() == "YES")
            {
                // Adds bills not past State 5 in ST_PurchaseOrderM that have reread records whose
                // Readers fall outside the UncheckedColor_User list.
                string[] unchecked_sValue = new string[4];
                unchecked_sValue[0] = wanddGid;
                unchecked_sValue[1] = " or (not Billno in (select Billno from st_purchaseorderm where State>5) and Billno in (select Billno from T_BillReReadRecord where Readers not in(";
                unchecked_sValue[2] = db.UncheckedColor_User;
                unchecked_sValue[3] = ")))";

                wanddGid = string.Concat(unchecked_sValue);
            }
            if ((db.CheckedColor).ToUpper() == "YES")
            {
                string[] checked_sValue = new string[6];
                checked_sValue[0] = wanddGid;
                // CheckedColor_Value is inserted after the Readers list closes and before the
                // final parentheses, so it adds conditions inside the T_BillReReadRecord subquery;
                // bills match only at State 6 with EndState 0.
                checked_sValue[1] = " or (Billno in (select Billno from st_purchaseorderm where State=6 and EndState=0 and Billno in (select Billno from T_BillReReadRecord where Readers not in(";
                checked_sValue[2] = db.CheckedColor_User;
                checked_sValue[3] = ")";
                checked_sValue[4] = db.CheckedColor_Value;
                checked_sValue[5] = ")))";
                wanddGid = string.Concat(checked_sValue);
            }
            if ((db.BilledColor).ToUpper() == "YES")
            {
                string[] billed_sValue = new string[6];
                billed_sValue[0] = wanddGid;
                // Same shape as the checked clause but with no state condition, so
                // BilledColor_Value carries any further limit.
                billed_sValue[1] = " or (Billno in (select Billno from st_purchaseorderm where Billno in (select Billno from T_BillReReadRecord where Readers not in(";
                billed_sValue[2] = db.BilledColor_User;
                billed_sValue[3] = ")";
                billed_sValue[4] = db.BilledColor_Value;
                billed_sValue[5] = ")))";
                wanddGid = string.Concat(billed_sValue);
            }

            //部门权限
            if (!string.IsNullOrEmpty(db.MulDept))
            {
                string wcondstionGid = "";
                // MulDept holds column,value pairs, column first, which is the reverse of
                // SalesControl. For example, "DeptNum,01" yields " and Billno in (select Billno
                // from st_purchaseorderm where DeptNum='01')", with the closing parenthesis added
                // by the last-pair branch. An odd number of entries makes s[i + 1] throw.
                string[] s = db.MulDept.Split(new[] { ',' });
                for (int i = 0; s != null && i < s.Length; i += 2)
                {
                    if (i == 0)
                    {
                        wcondstionGid = wcondstionGid + " and Billno in (select Billno from st_purchaseorderm where " + s[i] + "='" + SqlText(s[i + 1]) + "'";
                    }
                    if (i == s.Length - 2)
                    {
                        wcondstionGid = wcondstionGid + ")";
                    }
                    else
                    {
                        wcondstionGid = wcondstionGid + " and Billno in (select Billno from st_purchaseorderm where " + s[i] + "='" + SqlText(s[i + 1]) + "'";
                    }
                }

                wanddGid = wanddGid + wcondstionGid;
            }

            //查询条件
            if (!string.IsNullOrEmpty(db.Parastr26))
            {
                char[] charSeparators = new char[] { ' ' };
                // Keywords are split on spaces, with empty entries dropped. The first keyword
                // matches Line in either table, and middle keywords add Line conditions inside the
                // still-open ST_PurchaseOrderM subquery. The last keyword closes that subquery and
                // also matches P_UserNM in t_pueorderset.
                string[] strList = db.Parastr26.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strList.Length; i++)
                {
                    if (i == 0)
                    {
                        wanddGid = wanddGid + " and Billno in (select Billno from st_purchaseorderm where Line like '%" + SqlText(strList[i]) + "%'";
                        wanddGid = wanddGid + " or Billno in (select Billno from t_pueorderset where Line like '%" + SqlText(strList[i]) + "%')";
                    }
                    else if (i == strList.Length - 1)
                    {
                        wanddGid = wanddGid + " and Line like '%" + SqlText(strList[i]) + "%')";
                        wanddGid = wanddGid + " or BillNo in(select Billno from t_pueorderset where P_UserNM like '%" + SqlText(strList[i]) + "%'))";
                    }
                    else
                    {
                        wanddGid = wanddGid + " and Line like '%" + SqlText(strList[i]) + "%'";
                        wanddGid = wanddGid + " and Line like '%" + SqlText(strList[i]) + "%'";
                    }
                }
            }
            if (!string.IsNullOrEmpty(db.Parastr27))
            {

                char[] charSeparators = new char[] { ' ' };
                string[] strList = db.Parastr27.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strList.Length; i++)
                {
                    if (i == 0)
                    {
                        // The first keyword gets its own parentheses covering both tables. Later
                        // keywords add Line conditions on the outer select's own Line column, so
                        // they filter the selected rows directly.
                        wanddGid = wanddGid + " and ( Billno in (select Billno from st_purchaseorderm where Line like '%" + SqlText(strList[i]) + "%'";
                        wanddGid = wanddGid + " or  Billno in(select Billno from t_pueorderset where Line like '%" + SqlText(strList[i]) + "%'))";
                    }
                    else if (i == strList.Length - 1)
                    {
                        wanddGid = wanddGid + " and Line like '%" + SqlText(strList[i]) + "%'";
                    }
                    else
                    {
                        wanddGid = wanddGid + " and  Line like '%" + SqlText(strList[i]) + "%'";
                        wanddGid = wanddGid + " and  Line like '%" + SqlText(strList[i]) + "%'";
                    }
                }
            }
            if (!string.IsNullOrEmpty(db.Parastr28))
            {

                char[] charSeparators = new char[] { ' ' };
                string[] strList = db.Parastr28.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strList.Length; i++)
                {
                    if (i == 0)
                    {
                        // Here the or sits inside the ST_PurchaseOrderM subquery, whose
                        // parenthesis closes after the t_pueorderset match; later keywords again
                        // test the outer Line column.
                        wanddGid = wanddGid + " and Billno in (select Billno from st_purchaseorderm where Line like '%" + SqlText(strList[i]) + "%'";
                        wanddGid = wanddGid + " or Billno in(select Billno from t_pueorderset where Line like '%" + SqlText(strList[i]) + "%'))";
                    }
                    else if (i == strList.Length - 1)
                    {
                        wanddGid = wanddGid + " and Line like '%" + SqlText(strList[i]) + "%'";
                    }
                    else
                    {
                        wanddGid = wanddGid + " and Line like '%" + SqlText(strList[i]) + "%'";
                    }
                }

            }
            if (!string.IsNullOrEmpty(db.Parastr29))
            {
                // Same shape as the first keyword of Parastr28, but the whole text, spaces
                // included, is used as one pattern.
                wanddGid = wanddGid + " and Billno in (select Billno from st_purchaseorderm where Line like '%" + SqlText(db.Parastr29) + "%'";
                wanddGid = wanddGid + " or Billno in(select Billno from t_pueorderset where Line like '%" + SqlText(db.Parastr29) + "%'))";
            }

            if ((db.BeiZhuF).ToUpper() == "YES")
            {
                // Tested against the outer select's Line column and joined with or.
                wanddGid = wanddGid + " or Line like '%" + SqlText(db.BeiZhuF_Value) + "%'";
            }

            // 调拨
            if (isDaoRu.ToUpper() == "YES")
            {
                //采购未引用调拨单
                string B02_IN_SQL = "Billno In (Select Distinct A.Billno from ST_MoveStockBillM A Join v_check_detail b on a.Billno=b.ParentBillno Join ST_MoveStockBillS c on a.BillNo=c.BillNo where (HoldQtyS-0) > 0)";
                //采购订单
                string NOT_InFaceNo = "(NOT Billno In (Select InFaceNo from ST_PurchaseOrderM where InFaceNo<>'' And InFaceNo is not Null)) ";
                //采购订单中的调拨单
                string InFaceNo = " Billno In (Select InFaceNo from ST_PurchaseOrderM where InFaceNo<>'' And InFaceNo is not Null)";
                // For example, if Parastr1 was "no", it became 1=1, so moved-stock bills with
                // HoldQtyS above 0 pass the first branch. Any other value gives 1=0, which leaves
                // only the InFaceNo branches.
                wanddGid = wanddGid + " and ((" + B02_IN_SQL + " AND " + db.Parastr1 + ") or" + NOT_InFaceNo + " or" + InFaceNo + ")";
            }

            // The authority text is inserted right after the BillNo condition in the count, in
            // both selects and in the vgi[24] piece.
            string wgiGidSQL = GetAuthoritySQL(db);
            DbHelperSQL dbOperateData = DbHelperSQL.ConnectToDB(DBName);
            // The count wraps the filtered ST_PurchaseOrderM select in Select Count(*) and reads
            // the first cell of the first table. BillStatus2 goes in unquoted and is compared as a
            // number, while the dates and BillNo3 pass through SqlText inside quotes.
            count = Convert.ToInt32(dbOperateData.GetSingle(CommandType.Text, " Select Count (*) from (" + string.Format(@"Select * from ST_PurchaseOrderM Where State>{0} and BillNo<>'{1}' " + wgiGidSQL + " and BizDate>='{2}' and BizDate<='{3}' {4}", db.BillStatus2, SqlText(db.BillNo3), SqlText(db.DateTime1), SqlText(db.DateTime2), wanddGid) + ") entityTemp").Tables[0].Rows[0][0]);
            string[] vgi = new string[35];
            // OFFSET/FETCH requires the ORDER BY before it. With start 20 and length 10, the page
            // holds rows 21 to 30 by BillNo.
            vgi[0] = @"select BillNo,BizDate,PlanDelvDate,ProviderCode,ProviderNM,DeptNum,DeptFullNM,PUserID,PUserNM,Line,ItemName,SumQty,State,Remark,BackQty,CREATUSERNM,SendNoteQty,RecordQty,PuchasingQty,InFaceNo,EndState,UnitPrice,SumAmount,SumTaxAmount,SumTaxRate ,PurchasArea,PuchasType,ActPayGoods,CheckDate,ActPayDate,
                        F_202,F_201,F_2031,F_2033,F_2034,F_101,F_102,F_509,F_510,F_201PP,F_201PN,F_202PP,F_202PN,F_2033PP,F_2033PN,
                        F_511,F_512,F_513,F_514,F_515,FY_515,DHSD, DateGoods,CauseLost,StrikeDate,FPStrikeDate,PAYBALAMT,FPBalance,
                        HZE,HC,HPri,HName,HPrint,HSendplace,HRecipient,HPurchaser,WBBM" + string.Format(@" from ST_PurchaseOrderM Where State>{0} and BillNo<>'{1}' " + wgiGidSQL + " and BizDate>='{2}' and BizDate<='{3}'" + wanddGid, db.BillStatus2, SqlText(db.BillNo3), SqlText(db.DateTime1), SqlText(db.DateTime2)) + " Order By BillNo Asc OFFSET " + start + " ROW FETCH NEXT " + length + " ROWS ONLY";
            // Columns of t_pueorderset are aliased to the ST_PurchaseOrderM names, with an empty
            // DeptNum, so both selects yield the same column list. The aliases are DeptName as
            // DeptFullNM, P_WorkID as PUserID, P_UserNM as PUserNM, BillType+1 as State and Line
            // as Remark.
            vgi[1] = string.Concat("select BillNo,BizDate,PlanDelvDate,ProviderCode,ProviderNM,'' DeptNum,DeptName DeptFullNM,P_WorkID PUserID,P_UserNM PUserNM,Line,ItemName,SumQty,vc.BillType+1 State,vc.Line Remark,vc.BackQty,CREATUSERNM,SendNoteQty,RecordQty,PuchasingQty,InFaceNo,EndState,UnitPrice,SumAmount,SumTaxAmount,SumTaxRate ,PurchasArea,PuchasType,ActPayGoods,CheckDate,ActPayDate,\r\n                        F_202,F_201,F_2031,F_2033,F_2034,F_101,F_102,F_509,F_510,F_201PP,F_201PN,F_202PP,F_202PN,F_2033PP,F_2033PN,\r\n                        F_511,F_512,F_513,F_514,F_515,FY_515,DHSD, DateGoods,CauseLost,StrikeDate,FPStrikeDate,PAYBALAMT,FPBalance,\r\n                        HZE,HC,HPri,HName,HPrint,HSendplace,HRecipient,HPurchaser,WBBM", " from t_pueorderset vc Where State>", db.BillStatus2, " and BillNo<>'", SqlText(db.BillNo3), "' ", wgiGidSQL, " and BizDate>='", SqlText(db.DateTime1), "' and BizDate<='", SqlText(db.DateTime2), "'", wanddGid, " Order By BillNo Asc OFFSET ", start, " ROW FETCH NEXT ", length, " ROWS ONLY");
            vgi[2] = GetCommandText();
            vgi[3] = " ";
            vgi[4] = GetTempSQLDispath(db.CompanyCode);
            vgi[5] = " ";
            vgi[6] = GetPurchOrderM4();
            vgi[7] = " Where ";
            vgi[8] = GetColumn();
            vgi[9] = GetColumn2();
            vgi[10] = GetColumn3();
            vgi[11] = GetColumn4();
            vgi[12] = GetColumn5();
            vgi[13] = GetColumn6();
            vgi[14] = GetColumn7();
            vgi[15] = GetColumn8();
            vgi[16] = GetColumn9();
            vgi[17] = GetColumn10();
            vgi[18] = GetColumn11();
            vgi[19] = GetColumn12();
            vgi[20] = GetColumn13();
            vgi[21] = GetColumn14();
            vgi[22] = GetColumn15();
            // With IsCheck, the condition starts from 1=0 and the GetTraceGidSQL text follows it;
            // otherwise it is simply 1=1.
            vgi[23] = ((db.IsCheck) ? string.Concat("1=0", GetTraceGidSQL(db)) : "1=1");
            // This date range uses the st alias and leaves a parenthesis open after the dates.
            vgi[24] = @"BillNo<>'0' " + wgiGidSQL + " and (st.BizDate>='";
            vgi[25] = SqlText(db.DateTime1);
            vgi[26] = "' and st.BizDate<='";
            vgi[27] = SqlText(db.DateTime2);
            vgi[28] = "'";
            // Parastr1 holds the 1=1 or 1=0 text only when transfer mode rewrote it; otherwise the
            // caller's value is inserted as is.
            vgi[29] = db.Parastr1;
            vgi[30] = GetPpTbl();
            vgi[31] = "  Order By BillNo OFFSET ";
            vgi[32] = start.ToString();
            vgi[33] = " ROW FETCH NEXT ";
            vgi[34] = length.ToString();
            // The pieces are joined in index order with no added separators, so each piece carries
            // its own spacing. The whole text runs as one command, and the table from GetTable is
            // returned.
            return dbOperateData.GetTable(CommandType.Text, string.Concat(vgi));
        }
    }
}
