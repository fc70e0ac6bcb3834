/*
 * Builds MySQL query text for five lookups: paged dispatch details, bill details, contract
 * sales-order lines, contact users, and a child-record check. Caller values are passed through
 * EscapeSqlValueMySql and placed inside quoted literals in the SQL string. The paged methods first
 * run a COUNT query through SqlHelper.ExecuteScalar to fill the ref total. They then fetch the
 * page through BaseDAL.ExecuteDataTable. Paging is 1-based and uses MySQL LIMIT offset,count with
 * offset (page - 1) * pageSize.
 */
using ClassLibraryMD;
using Model;
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// ERP教育版_98_3
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns one row per dispatch-detail Billcode. It sums stocknum and Nowstocknum over that
        /// Billcode's detail rows and takes MAX of every other column. Only vouchers with
        /// voucherStatus=1 are read, and total is counted with the same joins, filters and HAVING,
        /// so it matches the paged rows.
        /// </summary>
        public override DataTable GetDetailDispatchPtypeList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, ref int total, int page, int pageSize, string DBName)
        {
            #region 变量  
            // Collects extra WHERE conditions appended after the fixed "where" in sqlFrom, so each
            // fragment must start with " and ".
            string bly = "";
            // Holds an optional HAVING clause, which can only go after the GROUP BY.
            string ccl = "";
            #endregion
            #region 逻辑
            #region 条件筛选

            // The date filter is added only when both bounds are non-blank, so a single bound is
            // ignored. BETWEEN includes both end values.
            if (!string.IsNullOrWhiteSpace(dispatchDate_begin) && !string.IsNullOrWhiteSpace(dispatchDate_end))
            {
                string[] whereParam = new string[10];
                whereParam[0] = bly;
                whereParam[1] = " and t1.dispatchdate BETWEEN  '";  //日期
                whereParam[2] = EscapeSqlValueMySql(dispatchDate_begin); //开始日期    
                whereParam[3] = "' and '";
                whereParam[4] = EscapeSqlValueMySql(dispatchDate_end); //结束日期   
                whereParam[5] = "' and t1.dispatchdate >= '";  //日期
                whereParam[6] = EscapeSqlValueMySql(dispatchDate_begin);//开始日期    
                whereParam[7] = "' and '";
                whereParam[8] = EscapeSqlValueMySql(dispatchDate_end);//结束日期
                whereParam[9] = "' ";
                bly = string.Concat(whereParam);
            }
            if (!string.IsNullOrEmpty(userid))
            {
                // The filter compares against vip_user.username from the left join. Vouchers with
                // no matching user have a NULL username and drop out once this filter is set.
                bly = string.Concat(bly, " and t2.username='", EscapeSqlValueMySql(userid), "'");//检查登陆用户的数据权限
            }
            //是否完成
            if (dispatchUnCom == "true")
            {
                // Only the exact, case-sensitive string "true" adds this clause. It keeps
                // Billcodes whose summed stocknum is greater than their summed Nowstocknum, using
                // the select-list aliases that MySQL allows in HAVING.
                ccl = string.Concat(ccl, " HAVING stocknum>Nowstocknum ");
            }
            #endregion

            string sqlFrom = string.Format(" from v_exp_mdispatchmform t1 inner join v_exp_dmdispat on t1.Vchcode = v_exp_dmdispat.Vchcode left join vip_user t2 on t1.indistinctname=t2.id where t1.voucherStatus=1");
            // Wraps the grouped query in a derived table and counts its rows, so total counts
            // groups after HAVING rather than raw detail rows.
            string sqlCount = string.Format("select count(1) from (select v_exp_dmdispat.Billcode,sum(v_exp_dmdispat.stocknum) as stocknum,sum(v_exp_dmdispat.Nowstocknum) as Nowstocknum{0}{1} group by v_exp_dmdispat.Billcode {2}) t", sqlFrom, bly, ccl);
            //总记录数
            total = Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectionStringFactory(DBName), sqlCount));

            // Placeholder map: {0} from-clause, {1} filters, {4} HAVING, {3} offset, {2} page
            // size. Rows are returned newest Dispatchdate first.
            string sqlSelect = "select Max(t1.Billcode)as Billcode,Max(t1.Dispatchdate)as Dispatchdate,max(t1.Indistinctname)as Indistinctname,max(t2.username)as username ,v_exp_dmdispat.Billcode,max(v_exp_dmdispat.Vchcode) as Vchcode,sum(v_exp_dmdispat.stocknum) as stocknum,max(v_exp_dmdispat.Ptypeid) as Ptypeid,max(v_exp_dmdispat.Pclassname) as Pclassname,max(v_exp_dmdispat.Ptypegunid) as Ptypegunid,max(v_exp_dmdispat.Ptypename) as Ptypename,max(v_exp_dmdispat.Ptypestyle) as Ptypestyle,max(v_exp_dmdispat.Ptypeusefullife) as Ptypeusefullife,max(v_exp_dmdispat.Ptypebfid) as Ptypebfid," +
              "max(v_exp_dmdispat.Ptypebfname) as Ptypebfname,max(v_exp_dmdispat.Ptypeunitid) as Ptypeunitid,max(v_exp_dmdispat.Ptypeunitname) as Ptypeunitname,max(v_exp_dmdispat.Nstockprice) as Nstockprice,max(v_exp_dmdispat.Storageid) as Storageid,max(v_exp_dmdispat.Storagename) as Storagename,sum(v_exp_dmdispat.Nowstocknum) as Nowstocknum,max(t1.Ordinaryperson) as  Ordinaryperson," +
              "max(t1.Handperson) as Handperson,max(t1.Addresseeperson) as Addresseeperson,max(t1.Consignee) as Consignee,max(t1.Consigneetel) as Consigneetel,max(t1.Consigneeaddress) as Consigneeaddress " +
              "{0}{1} group by v_exp_dmdispat.Billcode {4} ORDER BY Dispatchdate DESC LIMIT {3},{2}";//分发单明细

            object[] selectParam = new object[5];
            selectParam[0] = sqlFrom;
            selectParam[1] = bly;
            selectParam[2] = pageSize;
            // For example, page 3 with pageSize 20 gives offset 40, so LIMIT 40,20 returns rows 41
            // to 60. page must be 1 or more, or the offset becomes negative.
            selectParam[3] = (page - 1) * pageSize;
            selectParam[4] = ccl;
            string sql = string.Format(sqlSelect, selectParam);
            DataTable dt = new BaseDAL(DBName).ExecuteDataTable(sql);
            #endregion
            return dt;
        }

        /// <summary>
        /// For bill type "338", reads the header fields of the Vchcode from v_sal_mselsend. For any
        /// other type, it returns a one-row table whose only column, aliased Billcode, holds the
        /// resolved Vchcode.
        /// </summary>
        public override DataTable GetBillDetailDataList(string Vchcode, string BillCode, string BillTypeID, ref int total, int page, int pageSize, string DBName)
        {
            #region 变量  
            string sqlSelect = "";

            #endregion
            #region 逻辑
            #region 条件筛选

            // This is an ordinal string comparison, so "338" must match exactly.
            if (BillTypeID == "338")
            {
                sqlSelect = string.Format(@" select `v_sal_mselsend`.`Vchcode` as `Vchcode`,`v_sal_mselsend`.`Vouchdate` as `Vouchdate`,`v_sal_mselsend`.`Ordinaryperson` as `Ordinaryperson`,`v_sal_mselsend`.`Handperson` as `Handperson`,`v_sal_mselsend`.`Detailaddress` as `Detailaddress`,`v_sal_mselsend`.`Consigneeaddress` as `Consigneeaddress`,`v_sal_mselsend`.`Consigneetel` as `Consigneetel`,`v_sal_mselsend`.`Addresseeperson` as `Addresseeperson` from `v_sal_mselsend` where `v_sal_mselsend`.`Vchcode`='{0}'", EscapeSqlValueMySql(Vchcode));
            }
            else
            {
                string[] bille = new string[5];
                bille[0] = "SELECT t1.Vchcode,t1.Billcode,t2.Vouchdate,t2.Ordinaryperson,t2.Handperson,t2.Detailaddress,t2.Consigneeaddress,t2.Consigneetel,t2.Addresseeperson FROM  v_exp_dtempord  AS t1 INNER JOIN  v_exp_mtempord AS t2 ON t1.Vchcode = t2.Vchcode WHERE t1.Vchcode='";
                bille[1] = EscapeSqlValueMySql(Vchcode);
                bille[2] = "' AND t1.BillTypeID='";
                bille[3] = EscapeSqlValueMySql(BillTypeID);
                bille[4] = "'";
                string sql = string.Format(string.Concat(bille));
                DataTable dt = new BaseDAL(DBName).ExecuteDataTable(sql);
                // If no temp-order line matches both Vchcode and BillTypeID, the Vchcode is looked
                // up by BillCode in v_sal_upsalestoorder. When several rows match, the last one
                // read wins. When none match, the Vchcode passed in is kept.
                if (dt.Rows.Count <= 0)
                {
                    string dispath = string.Format(" SELECT Vchcode,Billcode FROM v_sal_upsalestoorder WHERE Billcode='" + EscapeSqlValueMySql(BillCode) + "'");
                    DataTable dispathTable = new BaseDAL(DBName).ExecuteDataTable(dispath);
                    foreach (DataRow datadispathTable in dispathTable.Rows)
                    {
                        Vchcode = datadispathTable["Vchcode"].ToString();
                    }
                }
                // The temp-order query above is used only for its row count; the result is just
                // the Vchcode echoed back.
                sqlSelect = string.Format(@" select  '{0}' as Billcode ", EscapeSqlValueMySql(Vchcode));
            }
            #endregion
            #endregion
            return new BaseDAL(DBName).ExecuteDataTable(sqlSelect);
        }

        /// <summary>
        /// 合同销售订货单信息
        /// </summary>
        public override DataTable GetZENMEFENPtype(Model.RalmevelZenmefenModel.GetZENMEFENPtypeModel model, ref int Total, string DBName)
        {
            #region 变量  
            string sqlSelect = "";
            string sqlCount = "";
            string contractCode = "";
            if (string.IsNullOrWhiteSpace(model.BillCode))
            {
                // The REGEXP accepts digits optionally followed by "." and one optional "0", for
                // example "105", "105." or "105.0". Casting to unsigned makes 105 larger than 99,
                // and ifnull returns 0 when no code matches.
                model.BillCode = "select ifnull(Max(cast(Billcode as unsigned int)),0) as Billcode from v_sal_mcontract where billcode REGEXP '^[0-9]+[.]?0?$'";
                contractCode = string.Concat("(", model.BillCode, ")");
            }
            else
            {
                // An explicit code is compared as a quoted string literal instead of a subquery.
                contractCode = string.Concat("'", EscapeSqlValueMySql(model.BillCode), "'");
            }
            //订单信息
            sqlCount = string.Format(@"SELECT COUNT(0) FROM v_exp_dmselform AS t1
									INNER JOIN v_exp_dmsel AS t2
											ON t1.Vchcode = t2.Vchcode
									INNER JOIN v_exp_mselform AS t3
											ON t2.Vchcode = t3.Vchcode
									WHERE t3.currentstate = -1
									AND t1.Accepttotal > 0
									AND t1.contractcode ={0}", contractCode);

            // The LIMIT arguments are {2} offset, computed from Page, and {1} PageSize, the same
            // 1-based paging as the other methods.
            sqlSelect = string.Format(@"SELECT t1.Billcode,t2.Voucherdate,t1.Ptypeid,t1.Ptypename,t1.Ptypeunitid,t1.Ptypeunitname,t1.Billprice as Noriginalsaleprice,t1.Billnum as Jieall,t1.Vchcode FROM v_exp_dmselform AS t1
									INNER JOIN v_exp_dmsel AS t2
											ON t1.Vchcode = t2.Vchcode
									INNER JOIN v_exp_mselform AS t3
											ON t2.Vchcode = t3.Vchcode
									WHERE t3.currentstate = -1
									AND t1.Accepttotal > 0
									AND t1.contractcode ={0} limit {2},{1}", contractCode, model.PageSize, (model.Page - 1) * model.PageSize);

            #endregion
            // Total comes from the COUNT query, which has the same joins and conditions but no
            // LIMIT, so it is the full match count.
            Total = Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectionStringFactory(DBName), sqlCount));
            return new BaseDAL(DBName).ExecuteDataTable(sqlSelect);
        }
        /// <summary>
        /// 用户查询
        /// </summary>
        public override DataTable GetZENMEFENUser(string StypeId, string BtypeName, string Mobile, string Person, ref int Total, int Page, int PageSize, string DBName)
        {

            string WhereSql = "";
            if (!string.IsNullOrEmpty(BtypeName))
            {
                WhereSql = WhereSql + string.Format(@" and BtypeName='{0}' ", EscapeSqlValueMySql(BtypeName));
            }
            if (!string.IsNullOrEmpty(Mobile))
            {
                // A Mobile match also requires MessagePerson='1'.
                WhereSql = WhereSql + string.Format(@" and Mobile='{0}' and MessagePerson='1' ", EscapeSqlValueMySql(Mobile));
            }
            if (!string.IsNullOrEmpty(Person))
            {
                // The value "1" is matched against the Post column without the MessagePerson
                // condition. Any other non-empty value must equal Person and have
                // MessagePerson='1'.
                if (Person == "1")
                {
                    WhereSql = WhereSql + string.Format(@" and Post='{0}'", EscapeSqlValueMySql(Person));

                }
                else
                {
                    WhereSql = WhereSql + string.Format(@" and Person='{0}' and MessagePerson='1' ", EscapeSqlValueMySql(Person));

                }
            }
            // The ORDER BY is appended to WhereSql, so it also goes into the COUNT query. It is
            // the last piece before LIMIT.
            if (Person == "1")
            {
                WhereSql = WhereSql + @" ORDER BY Id DESC ";
            }

            #region 变量


            string sqlSelect = string.Format(@"SELECT Id,BtypeId,BtypeName,Mobile,Post,Person,Department,Birthday,Email,CreateTime FROM `v_bas_seluser` where 1 {0}", WhereSql);//往来单位查询							

            #endregion

            string sqlCount = string.Format(@"SELECT COUNT(Id) AS M FROM `v_bas_seluser` where 1 {0}", WhereSql);
            Total = Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectionStringFactory(DBName), sqlCount));
            // LIMIT is appended after WhereSql so that it follows any ORDER BY.
            string sql = sqlSelect + string.Format(" limit {0},{1}", (Page - 1) * PageSize, PageSize);
            return new BaseDAL(DBName).ExecuteDataTable(sql);

        }
        /// <summary>
        /// 判断是否有子集
        /// </summary>
        public override string BoolZENMEFENPtypeHaveSon(string ParID, string From, string DBName)
        {
            string BoOl = "false";
            string Count = "";
            if (From == "1")
            {
                Count = string.Format(@"SELECT COUNT(id) FROM v_bas_temptype WHERE ParID ='{0}'", EscapeSqlValueMySql(ParID));
            }
            else
            {
                Count = string.Format(@"SELECT COUNT(Ptypeid) FROM v_bas_ptype WHERE Ptypegunid ='{0}'", EscapeSqlValueMySql(ParID));
            }


            int Total = Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectionStringFactory(DBName), Count));//SQL查询  
            // Any count above zero means at least one child exists.
            if (Total > 0)
            {
                BoOl = "true";
            }
            else
            {
                BoOl = "false";
            }
            return BoOl;
        }


    }
}
