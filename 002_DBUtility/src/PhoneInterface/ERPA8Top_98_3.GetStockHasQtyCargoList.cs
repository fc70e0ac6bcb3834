/*
 * Builds SQL text for phone-interface queries by appending quote-doubled input values to fixed
 * fragments held as members, then runs it through CommonOperate.GetDataTableBySQL or ExecuteBySql
 * with the arguments from GetBaseInitArgsBySqlExecArgs. Optional filters are appended only when
 * their input converts to a nonzero integer or, for user filters, when the caller is not "admin".
 * UpdateOldBtype first looks up a matching record. Only when a row comes back does it clear
 * invoice fields and copy that record into crm_booktimedb in one command text.
 */
using System.Data;
using Model;
using Model.JsonClass;


namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        //库存里是否有“货位”数据
        public override DataTable GetStockHasQtyCargoList(GetStockHasQtyCargoList model)
        {
            // The query starts from BNum and each filter below is appended as an "and ..." clause.
            string GetdownDataTable = BNum;
            // Only a nonzero integer value adds a clause: emp converting to 0 adds nothing, while
            // "12" appends and pandian_emp='12'.
            if (model.emp.ToInt32() != 0)
            {
                GetdownDataTable = GetdownDataTable + "and pandian_emp='" + ToSqlText(model.emp) + "'";
            }
            if (model.depart.ToInt32() != 0)
            {
                GetdownDataTable = GetdownDataTable + "and pandian_depart='" + ToSqlText(model.depart) + "'";
            }
            if (model.pandiandanhao.ToInt32() != 0)
            {
                GetdownDataTable = GetdownDataTable + "and pandiandanhao='" + ToSqlText(model.pandiandanhao) + "'";
            }

            // Keeps only rows whose a.pandian_cangkuid has at least one t_pandiancargowz row with
            // used=0, so the alias a must come from the starting text.
            GetdownDataTable = GetdownDataTable + @"
and exists(
	select 1 from 
	t_pandiancargowz b
	where 
	a.pandian_cangkuid=b.stock
	and b.used=0 )
";
            return CommonOperate.GetDataTableBySQL(GetdownDataTable, GetBaseInitArgsBySqlExecArgs());
        }
        
        public override DataTable GetUserSignDataUserList(GetUserSignDataUserListObject model)
        {
            string whereuser = "";
            // The comparison with "admin" is exact and case-sensitive; any other value is treated
            // as a user id and restricts b.userid to it.
            if (model.isAdmin.Equals("admin"))
            {
                whereuser = BNum;
            }
            else
            {
                whereuser = @"
and b.userid='" + ToSqlText(model.isAdmin) + "'";

            }
            string condition = @"
and a.userid='" + ToSqlText(model.userBlongFactoryid) + "'";
            string diffsql = @"
select userid from userdb where userid='" + ToSqlText(model.userBlongFactoryid) + "'";
            string set = "";
            // The userdb lookup picks the ordering suffix: if userBlongFactoryid is found there,
            // set ends with a FETCH FIRST 50 ROWS clause, otherwise it is only DESC.
            DataTable preparecount = CommonOperate.GetDataTableBySQL(diffsql, GetBaseInitArgsBySqlExecArgs());
            if (preparecount.Rows.Count > 0)
            {
                set = string.Format(@"DESC
OFFSET {0} ROW FETCH FIRST 50 ROWS ONLY", new object[3]);
            }
            else
            {
                set = string.Format(@"DESC
", new object[3]);
            }
            ImageQueryService pubClsm = GetPubCls();
            // A user with area privilege over the factory loses the a.userid restriction, because
            // condition is replaced with BNum.
            if (pubClsm.haveAreaPrivilege(model.Userid, model.userBlongFactoryid))
            {
                condition = BNum;
            }

            // The page number is appended as an integer right after the user filter, followed by
            // the factory condition.
            string sql = string.Format(Queryalldatabyuserid, set, Querysignorder) + whereuser + model.page.ToInt32() + condition;
            return CommonOperate.GetDataTableBySQL(sql, GetBaseInitArgsBySqlExecArgs());
        }
        public override DataTable GetOneUserSignData(GetOneUserSignDataObject model, ref string SignCounts)
        {
            string whereuser = "";
            if (model.isAdmin.Equals("admin"))
            {
                whereuser = BNum;
            }
            else
            {
                whereuser = @"
and b.userid='" + ToSqlText(model.isAdmin) + "'";

            }
            // The same ID and user pieces feed two queries: first a count, whose first cell is
            // returned through SignCounts, then the detail rows.
            string sql = SignCount + ToSqlText(model.ID) + whereuser + ToSqlText(model.Userid);
            SignCounts = CommonOperate.GetDataTableBySQL(sql, GetBaseInitArgsBySqlExecArgs()).GetTabProperty<string>(0, 0);
            sql = Queryalldatabyid + ToSqlText(model.ID) + whereuser + ToSqlText(model.Userid);
            return CommonOperate.GetDataTableBySQL(sql, GetBaseInitArgsBySqlExecArgs());
        }
        public override DataTable GetAllCustomerGps(PubInterModel model)
        {
            string whereCondition = "";
            // The factoryAuto filter is added only when company, converted to an integer, does not
            // equal BNum.
            if (!model.company.ToInt32().Equals(BNum))
            {
                whereCondition = whereCondition + string.Format(@"{0}
and factoryAuto='{1}'", BNum, ToSqlText(model.company), "");
            }
            string sql = string.Format(Queryworkeringps + whereCondition + Orderbyworkeingps);
            return CommonOperate.GetDataTableBySQL(sql, GetBaseInitArgsBySqlExecArgs());
        }
        public override bool UpdateOldBtype(BelratorUpdateCustomerObject cus)
        {
            string sql = string.Format("{0}{1}", Finishsitting, cus.wherecondition);
            string whereCondition = string.Format("{0}{1}", whereJudge, cus.wherecondition);
            // Both fragments, each followed by cus.wherecondition as given, are joined by
            // UnionAllTable. The first cell of the first row becomes the progress_id used below.
            DataTable queryval = CommonOperate.GetDataTableBySQL(CommonOperate.UnionAllTable(sql, whereCondition, CrossType.Null), GetBaseInitArgsBySqlExecArgs());
            if (queryval.Rows.Count > 0)
            {

                string yetReservation = string.Format("{0}{1}",
        string.Format(@"insert into crm_booktimedb(progress_id,cus_index,booktime,userid,khtype,lockname,bookmark,finish,locktel,cus_name,unname,unmark,isVisible,companyName,financialNeedsCompany,taxNumber,bankName,account,liaisonsId,summary)
select ", new object[] { queryval.GetTabProperty<string>(0, 0) }), string.Empty);
                // Completes an insert-select from txcrmdb rows with Glide=5 for that progress_id.
                // lockname and bookmark are HTML-decoded by pwd.myHtmlDecode before quoting, and
                // finish is fixed at 0.
                yetReservation = string.Format(@"{0}
progress_id, cus_index,'{1}','{2}',khtype,'{3}','{4}',0,'{5}',cus_name,unname,unmark,isVisible,companyName,financialNeedsCompany,taxNumber,bankName,account,'{6}',summary from txcrmdb where Glide=5
and progress_id='{7}'", new object[8]
                {
                    yetReservation,
                    Neworupdatejudge,
                    ToSqlText(cus.workid),
                    ToSqlText(pwd.myHtmlDecode(cus.lockname.ToString())),
                    ToSqlText(pwd.myHtmlDecode(cus.bookmark.ToString())),
                    ToSqlText(cus.tel),
                    ToSqlText(cus.liaisonsid),
                    ToSqlText(queryval.GetTabProperty<string>(0, 0))
                });
                // The update that clears companyName, taxNumber, financialNeedsCompany and
                // financialId is placed ahead of the insert in the same command text.
                string executeList = string.Format(@"{0}{1}", string.Format(@"update txcrmdb set companyName='' ,taxNumber='',financialNeedsCompany='',financialId='' where progress_id='{0}';
", ToSqlText(queryval.GetTabProperty<string>(0, 0))), yetReservation);



                return CommonOperate.ExecuteBySql(executeList, GetBaseInitArgsBySqlExecArgs());
            }
            else
            {
                // With no matching row, nothing is written and the method returns false.
                return false;
            }
        }

        /// <summary>
        /// Null becomes an empty string, and each single quote is doubled, e.g. O'Neil becomes
        /// O''Neil, so the value stays inside its surrounding quotes.
        /// </summary>
        private static string ToSqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
