/*
 * Builds and runs SQL reports over ClientSaleInfo sale rows, with each optional filter taken from
 * a GetDaySaleBTypeList request. Both methods build the same two condition strings: sqlWhere for
 * the sale, goods and employee-mapping joins, and sqlWhere2 for the sales-order, statistics and
 * WeChat-user joins. The two are joined with "and" in the final WHERE clause. The export method
 * adds columns and passes the query to SingletonHolder0104.WrapSql with an extra condition text.
 * Each query runs on the database helper that SQLDBManger.getDbHelper picks from a value read off
 * the request. Text values are put into the SQL through EscapeSqlLiteral.
 */
using System;
using System.Text;
using Model;
using Model.JsonClass;
using System.Data;

namespace DBUtility.PhoneInterface {
    public partial class IxreDex_12_0 : BasePhoneInterface {
       #region 查询销售统计列表 GetDaySaleBTypeList 
        /// <summary>
        /// Returns one table from the result set, picked by an IntConstants index, with one row per
        /// matching sale line. As a side effect, it sets back.SqlWhere when BNum is given.
        /// </summary>
        public override DataTable GetDaySaleBTypeList(GetDaySaleBTypeList back) {

            // Base rule: sale rows of bill type '13' are always excluded, whatever filters are
            // set.
            string sqlWhere = " a.BillType!='13' ";

            // Fixed rules: the sales order must have no estimate (a null estimate and sales-man
            // estimate both count as 0). The statistics row must be a '服务' (service) row by TN2 or
            // TN3. Its Remark must not contain '智慧餐厅' (a null Remark counts as empty). The user's
            // ShumeiStatus must not be 2, and a missing user counts as -1, so it passes.
            string sqlWhere2 = "isnull([am].[Estimate],isnull([am].[SaleManEstimate],0))=0 and (y.TN2 = '服务' or y.TN3 = '服务') and isnull([y].[Remark],'') NOT LIKE '%智慧餐厅%' and isnull(mk.ShumeiStatus,-1) <> 2";

            // Each optional filter is added only when VdHp.CV(...).IsObj holds for its field, so
            // an unset field adds no condition.
            if (VdHp.CV(back.GetNum).IsObj) {
                sqlWhere2 += " and am.MAuto='" + EscapeSqlLiteral(back.GetNum) + "'";
            }
            // The goods-type text is matched as a substring on both sides. For example, GType "ab"
            // adds d.TypeName like '%ab%' and y.TN1 like '%ab%'.
            if (VdHp.CV(back.GType).IsObj) {
                sqlWhere += " and d.TypeName like '%" + EscapeSqlLiteral(back.GType) + "%'";
                sqlWhere2 += " and y.TN1 like '%" + EscapeSqlLiteral(back.GType) + "%'";
            }
            // The fragment from Star.GetSqlStar is appended as it is, so it must start with its
            // own connector. It is also stored on back.SqlWhere so the caller can see the
            // condition that was used.
            if (VdHp.CV(back.BNum).IsObj) {
                string sqlWhere3 = Star.GetSqlStar(this, back.BNum);
                back.SqlWhere = sqlWhere3;
                sqlWhere += sqlWhere3;
            }

            // The employee number filters twice: on the statistics row's owner (CreateAccount,
            // else EmpID1, else Empid) and on the employee mapping row s.
            if (VdHp.CV(back.ENum).IsObj) {
                string sqlWhere4 = " and isnull(y.CreateAccount,isnull(y.EmpID1,y.Empid))='" + EscapeSqlLiteral(back.ENum) + "'";

                string sqlWhere5 = " and s.EmpID1='" + EscapeSqlLiteral(back.ENum) + "'";
                // The column in s that holds the employee number depends on UseA.CLT. Template A
                // uses CreaceNO, template C uses Creater, and any other value keeps EmpID1.
                switch (UseA.CLT) {

                    case Template.A:
                        sqlWhere5 = sqlWhere5.Replace("s.EmpID1", "s.CreaceNO");
                        break;

                    case Template.C:
                        sqlWhere5 = sqlWhere5.Replace("s.EmpID1", "s.Creater");
                        break;
                }
                sqlWhere2 += sqlWhere4;
                sqlWhere += sqlWhere5;
            }
            // Only SdTime decides whether the date range applies. EdTime is inserted without its
            // own check.
            if (VdHp.CV(back.SdTime).IsObj) {
                sqlWhere += " and a.SDate between '" + EscapeSqlLiteral(back.SdTime) + "' and '" + EscapeSqlLiteral(back.EdTime) + "'";
            }
            // Amount, Amount2 and Qty are sign-flipped, so a stored SAmount of -100 is reported as
            // Amount 100. The y join takes only the earliest-added statistics row for the same
            // SEID and goods type, so each sale line matches at most one y row. Code is always an
            // empty string.
            var Sql = Ct.CtCS("select y.TN2 as BTypeNo, a.SaleBTypeID as BTypeID, a.CMemberNo as Num, m.RealName as Name " +
                                " , u.UserName, u.ID as UserID " +
                                " , isnull(isnull(y.EmpID1,y.Empid),y.CreateAccount) as SaleNum, isnull(isnull(y.EmpName1,y.Editer),y.CreateAccount) as SaleName " +
                                " , b.BNum, b.BName " +
                                " , a.MAuto, a.SDate, a.SBillNo, d.TypeName as GName, d.MAuto as GMAuto" +
                                " , -a.SAmount as Amount  " +
                                " , -a.MLAmount as Amount2 " +
                                " , a.BillType  " +
                                " , -a.SQuantity as Qty  " +
                                " , '' as Code " +
                                " , d.GoodsCode as GoodsID " +
                                " , y.Estimate as PjStatus " +
                                " , a.Price  " +
                                " , a.SCost as CostPrice   " +
                                " , a.CMemberMAuto  " +
                                " , a.SPayType  " +
                                " , c.SPayName as SPayName  " +
                                " , a.Remark as Remark  " +
                                " from ClientSaleInfo a   " +
                                " LEFT JOIN CustomerMaster m ON m.MAuto = a.CMemberMAuto  " +
                                " LEft JOIN OFGoodsMaster d ON d.MAuto = a.FitemID  " +
                                " LEft JOIN PayType c ON c.SPayID = a.SPayType  " +
                                " left join BusinessChance_SalesOrder_Goods f on f.MAuto=a.FRelactionAuto  " +
                                " left join BusinessChance_SalesOrder am on am.MAuto=f.SalesOrderMAuto  " +
                                " left join UserInfos u on u.UserID = a.UserID  " +
                                " left join StoreInfo b on b.ID = a.StoreID  " +
                                " left join CreaterTable x on x.MAuto = a.SaleBTypeID " +
                                " left join HHSale_SalesStatisticsInfo y on y.SEID = c.SEID and y.TN1=d.TypeName and y.MAuto = (SELECT top 1 aa.MAuto from HHSale_SalesStatisticsInfo aa where aa.SEID = c.SEID and aa.TN1=d.TypeName order by aa.AddDate) " +
                                "left join HHSaleForEmpInfo s on s.SSEManNO=y.EmpID1 and s.OldSaleManCode=x.Number" +

                                " left join Bask_WXuser cu on cu.MAuto = m.WXMAuto " +
                                " left join v_Bask_WXuser mk on mk.MAuto = m.WXMAuto " +
                                " where " + sqlWhere + "and " + sqlWhere2 +
                                " order by a.MAuto " +

                                "", 13,20);
            // The helper is chosen from a value that SingletonHolder1074 derives from the request,
            // so the same request object decides which database is queried.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetValue(back)), Sql.ToString()).Tables[Support.IntConstants.GetInt(325452)];
        }
        #endregion

        #region 导出-查询销售统计列表 GetDaySaleUserData 
        /// <summary>
        /// 导出-查询销售统计列表
        /// </summary>
        /// <param name="back">导出-查询销售统计列表</param>
        /// <returns>数据列表</returns>
        public override DataTable GetDaySaleUserData(GetDaySaleBTypeList back) {

            // Same filter building as GetDaySaleBTypeList, with two differences: BNum does not
            // change the WHERE text, and the employee match checks CreateAccount first.
            string sqlWhere = " a.BillType!='13' ";

            string sqlWhere2 = "isnull([am].[Estimate],isnull([am].[SaleManEstimate],0))=0 and (y.TN2 = '服务' or y.TN3 = '服务') and isnull([y].[Remark],'') NOT LIKE '%智慧餐厅%' and isnull(mk.ShumeiStatus,-1) <> 2";

            if (VdHp.CV(back.GetNum).IsObj) {
                sqlWhere2 += " and am.MAuto='" + EscapeSqlLiteral(back.GetNum) + "'";
            }
            if (VdHp.CV(back.GType).IsObj) {
                sqlWhere += " and d.TypeName like '%" + EscapeSqlLiteral(back.GType) + "%'";
                sqlWhere2 += " and y.TN1 like '%" + EscapeSqlLiteral(back.GType) + "%'";
            }

            // Here the BNum fragment is only stored on back.SqlWhere and not appended to sqlWhere.
            // The escaped BNum is used later in the wrapper condition.
            if (VdHp.CV(back.BNum).IsObj) {
                string sqlWhere3 = Star.GetSqlStar(this, back.BNum);
                back.SqlWhere = sqlWhere3;
            }

            if (VdHp.CV(back.ENum).IsObj) {
                // The isnull chain checks CreateAccount first, then EmpID1, then Empid, and
                // CreateAccount again as the final fallback.
                string sqlWhere4 = " and isnull(y.CreateAccount,isnull(y.EmpID1,isnull(y.Empid,y.CreateAccount)))='" + EscapeSqlLiteral(back.ENum) + "'";

                string sqlWhere5 = " and s.EmpID1='" + EscapeSqlLiteral(back.ENum) + "'";
                switch (UseA.CLT) {

                    case Template.A:
                        sqlWhere5 = sqlWhere5.Replace("s.EmpID1", "s.CreaceNO");
                        break;

                    case Template.C:
                        sqlWhere5 = sqlWhere5.Replace("s.EmpID1", "s.Creater");
                        break;
                }
                sqlWhere2 += sqlWhere4;
                sqlWhere += sqlWhere5;
            }

            if (VdHp.CV(back.SdTime).IsObj) {
                sqlWhere += " and a.SDate between '" + EscapeSqlLiteral(back.SdTime) + "' and '" + EscapeSqlLiteral(back.EdTime) + "'";
            }
            // Adds SalesName from a second UserInfos join on SalesUserID, plus BackStatus and
            // ShopBillNo. The other columns and joins match GetDaySaleBTypeList.
            var Sql = Ct.CtCS("select y.TN2 as BTypeNo, a.SaleBTypeID as BTypeID, a.CMemberNo as Num, m.RealName as Name " +
                                " , u.UserName, u.ID as UserID " +
                                " , isnull(isnull(y.EmpID1,y.Empid),y.CreateAccount) as SaleNum, isnull(isnull(y.EmpName1,y.Editer),y.CreateAccount) as SaleName " +
                                " , b.BNum, b.BName, p.RealName as SalesName" +
                                " , a.MAuto, a.SDate, a.SBillNo, d.TypeName as GName, d.MAuto as GMAuto" +
                                " , -a.SAmount as Amount  " +
                                " , -a.MLAmount as Amount2 " +
                                " , a.BillType  " +
                                " , -a.SQuantity as Qty  " +
                                " , '' as Code " +
                                " , d.GoodsCode as GoodsID " +
                                " , y.Estimate as PjStatus " +
                                " , a.Price  " +
                                " , a.SCost as CostPrice   " +
                                " , a.CMemberMAuto  " +
                                " , a.SPayType  " +
                                " , c.SPayName as SPayName  " +
                                " , a.Remark as Remark  " +
                                " , a.Status as BackStatus " +
                                " , a.OrgBillNo as ShopBillNo" +
                                " from ClientSaleInfo a   " +
                                " LEFT JOIN CustomerMaster m ON m.MAuto = a.CMemberMAuto  " +
                                " LEft JOIN OFGoodsMaster d ON d.MAuto = a.FitemID  " +
                                " LEft JOIN PayType c ON c.SPayID = a.SPayType  " +
                                " left join BusinessChance_SalesOrder_Goods f on f.MAuto=a.FRelactionAuto  " +
                                " left join BusinessChance_SalesOrder am on am.MAuto=f.SalesOrderMAuto  " +
                                " left join UserInfos u on u.UserID = a.UserID  " +
                                " left join StoreInfo b on b.ID = a.StoreID  " +
                                "left join UserInfos p on p.UserID=a.SalesUserID" +
                                " left join CreaterTable x on x.MAuto = a.SaleBTypeID " +
                                " left join HHSale_SalesStatisticsInfo y on y.SEID = c.SEID and y.TN1=d.TypeName and y.MAuto = (SELECT top 1 aa.MAuto from HHSale_SalesStatisticsInfo aa where aa.SEID = c.SEID and aa.TN1=d.TypeName order by aa.AddDate) " +
                                " left join HHSaleForEmpInfo s on s.SSEManNO=y.EmpID1 and s.OldSaleManCode=x.Number" +

                                " left join Bask_WXuser cu on cu.MAuto = m.WXMAuto " +
                                " left join v_Bask_WXuser mk on mk.MAuto = m.WXMAuto " +
                                " where " + sqlWhere + "and " + sqlWhere2 +
                                " order by a.MAuto " +


                                "", 13, 20);
            // empFilter stays empty unless Marker058's value equals the given StringTable entry.
            // In that case the call is logged and SingletonHolder1294 builds an employee condition
            // from ENum and that marker value.
            string empFilter = "";
            if (string.Equals(Support.Marker058.GetValue(back), Support.StringTable.GetString(38968))) {
                Support.SingletonHolder0344.ReportLogger(this, Support.SingletonHolder1074.GetValue(back), Support.Marker058.GetValue(back));
                empFilter = Support.SingletonHolder1294.BuildCondition(this, ENum, Support.StringTable.GetString(3813515), Support.StringTable.GetString(8503411), Support.Marker058.GetValue(back));
            }
            // The wrapper condition is made from string pieces. Fixed StringTable text sits around
            // two variable slots: empFilter and the escaped BNum.
            var dtc = Sql;
            var dtd = Support.StringArrayFactory.CreateStringArray(Support.IntConstants.GetInt(325468));
            dtd[Support.IntConstants.GetInt(325472)] = Support.StringTable.GetString(8503430);
            dtd[Support.IntConstants.GetInt(325476)] = empFilter;
            dtd[Support.IntConstants.GetInt(325480)] = Support.StringTable.GetString(8506798);
            dtd[Support.IntConstants.GetInt(325484)] = EscapeSqlLiteral(back.BNum);
            dtd[Support.IntConstants.GetInt(325488)] = Support.StringTable.GetString(8506909);
            // The joined pieces go through string.Format with the parameter array, so any braces
            // in them are read as format items. The result and the base query go to WrapSql.
            dtc = Support.SingletonHolder0104.WrapSql(dtc, string.Format(string.Concat(dtd), Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(325492))));
            // Runs the wrapped query on the same helper choice as the base query and returns the
            // table at an IntConstants index.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetValue(back)), dtc.ToString()).Tables[Support.IntConstants.GetInt(325496)];
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, so O'Neil
        /// becomes O''Neil. Convert.ToString turns a null value into an empty string, so a null
        /// field gives ''.
        /// </summary>
        private static string EscapeSqlLiteral(object value) {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
