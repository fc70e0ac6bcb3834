/*
 * Builds SQL text for customer-modification records and runs it against the database helper chosen
 * by DBName. The methods list records with optional filters, delete records by an id list, read
 * image data, load one record back for editing, save edits, and run a dated check statement. Every
 * method builds its statement from looked-up string fragments plus caller values passed through
 * EscapeSqlLiteral. It then hands the text either to a query helper, keeping one table of the
 * returned DataSet, or to an execute helper that returns an int. No fields are used, and each call
 * gets its own helper from getDbHelper(DBName).
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Support;


namespace DBUtility.WEBEditionName
{
   public partial class DraviDexV40:BaseWEBEditionName
    {
        ///<summary>
        /// 查询修改客户信息列表
        /// </summary>
        /// <param name="datatype">单据类型</param>
        /// <param name="uploadliginid">提交人id</param>
        /// <param name="shnehezt">审核状态</param>
        /// <param name="uploadzt">提交状态</param>
        /// <param name="stardate">开始日期</param>
        /// <param name="enddate">结束日期</param>
        /// <param name="customerId">客户ID</param>
        /// <param name="loginUser">登录人ID</param>
        /// <returns></returns>
        public override DataTable GetModifyCustomerList(string datatype,string uploadliginid,string shnehezt,string uploadzt,string stardate,string enddate,string customerId,string loginUser,string DBName)
        {
            DataTable dt = new DataTable();
            string stringwhere = string.Empty;
            System.Text.StringBuilder str = new StringBuilder();
            // Each optional filter is added only when its argument's emptiness, taken as 1 for
            // null or empty and 0 otherwise, equals the looked-up constant. The same test shape
            // repeats for every filter below.
            if ((string.IsNullOrEmpty(datatype) ? 1 : 0) == IntConstants.GetInt(222792))
            {
                // AppendCondition takes the clause built so far, a leading fragment, the escaped
                // value and a closing fragment, and returns the longer clause. Reassigning
                // stringwhere is what keeps the earlier filters.
                stringwhere = SingletonHolder28.AppendCondition(stringwhere, StringTable.GetString(488713), EscapeSqlLiteral(datatype), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(uploadliginid) ? 1 : 0) == IntConstants.GetInt(222796))
            {
                stringwhere = SingletonHolder28.AppendCondition(stringwhere, StringTable.GetString(488748), EscapeSqlLiteral(uploadliginid), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(shnehezt) ? 1 : 0) == IntConstants.GetInt(222800))
            {
                // The status filters add no caller text. A trimmed value equal to the looked-up
                // string picks one fixed clause, and any other value picks the other, so only that
                // one comparison value is told apart.
                if (string.Equals(shnehezt.Trim(), StringTable.GetString(913)))
                {
                   stringwhere = SingletonHolder0104.Combine(stringwhere, StringTable.GetString(488781));
                }
                else
                {
                    stringwhere = SingletonHolder0104.Combine(stringwhere, StringTable.GetString(488816));
                }
            }
            // Upload status follows the same two-way choice as the review status, with its own
            // pair of fixed clauses.
            if ((string.IsNullOrEmpty(uploadzt) ? 1 : 0) == IntConstants.GetInt(222804))
            {
                if (string.Equals(uploadzt.Trim(), StringTable.GetString(913)))
                {
                    stringwhere = SingletonHolder0104.Combine(stringwhere, StringTable.GetString(488851));
                }
                else
                {
                    stringwhere = SingletonHolder0104.Combine(stringwhere, StringTable.GetString(488888));
                }
            }
            if ((string.IsNullOrEmpty(loginUser) ? 1 : 0) == IntConstants.GetInt(222808))
            {
                stringwhere = SingletonHolder28.AppendCondition(stringwhere, StringTable.GetString(488925), EscapeSqlLiteral(loginUser), StringTable.GetString(1928));
            }
            // The two date filters end with a different closing fragment from the other value
            // filters. The dates are passed on as the given strings, without being parsed.
            if ((string.IsNullOrEmpty(stardate) ? 1 : 0) == IntConstants.GetInt(222812))
            {
                stringwhere = SingletonHolder28.AppendCondition(stringwhere, StringTable.GetString(488966), EscapeSqlLiteral(stardate), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == IntConstants.GetInt(222816))
            {
                stringwhere = SingletonHolder28.AppendCondition(stringwhere, StringTable.GetString(489005), EscapeSqlLiteral(enddate), StringTable.GetString(7386));
            }
            // The customer filter follows the same emptiness test and closing fragment as the
            // datatype and submitter filters.
            if ((string.IsNullOrEmpty(customerId) ? 1 : 0) == IntConstants.GetInt(222820)) stringwhere = SingletonHolder28.AppendCondition(stringwhere, StringTable.GetString(489044), EscapeSqlLiteral(customerId), StringTable.GetString(1928));
            // The fixed body of the query is joined in this order. The collected filter text is
            // spliced in only at the end, between two fragments, so all filters land in one place.
            str.Append(StringTable.GetString(3535699));
            str.Append(StringTable.GetString(489983));
            str.Append(StringTable.GetString(3536711));
            str.Append(StringTable.GetString(490701));
            str.Append(StringTable.GetString(490851));
            str.Append(StringTable.GetString(491003));
            str.Append(string.Concat(StringTable.GetString(491289), stringwhere, StringTable.GetString(491378)));
            // Only one table of the returned DataSet, picked by a looked-up index, is kept, and
            // the DataTable created at the top is simply replaced.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str.ToString()).Tables[IntConstants.GetInt(222824)];
                return dt;
        }
        /// <summary>
        /// 批量删除修改记录
        /// </summary>
        /// <param name="id">id='1,2,3'</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override int DeleteModifyBtype(string id, string DBName)
        {
            // The whole id list, for example 1,2,3, is escaped as one string and dropped into a
            // single template placeholder, so how the list is used depends on the template.
            string sqlstr = string.Format(StringTable.GetString(492179), EscapeSqlLiteral(id));
            // The caller gets the execute helper's int result unchanged.
            return SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlstr);
        }
        /// <summary>
        /// 获得修改后的影像数据信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetUpdateCustomerImage(string id,string DBName)
        {
            // The id is escaped once, and that same result fills three slots between fixed
            // fragments. The slot positions come from looked-up indices, so the indices, not the
            // line order, decide the final text.
            string safeId = EscapeSqlLiteral(id);
            string[] strArr = StringArrayFactory.CreateArray(IntConstants.GetInt(222828));
            strArr[IntConstants.GetInt(222832)] = StringTable.GetString(3537071);
            strArr[IntConstants.GetInt(222836)] = safeId;
            strArr[IntConstants.GetInt(222840)] = StringTable.GetString(1666689);
            strArr[IntConstants.GetInt(222844)] = safeId;
            strArr[IntConstants.GetInt(222848)] = StringTable.GetString(2827187);
            strArr[IntConstants.GetInt(222852)] = safeId;
            strArr[IntConstants.GetInt(222856)] = StringTable.GetString(1928);
            string str = string.Concat(strArr);
            // As in the list query, only the DataSet table at a looked-up index is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str).Tables[IntConstants.GetInt(222860)];
        }
        /// <summary>
        /// 修改客户信息回到修改界面
        /// </summary>
        /// <param name="typeid">主键id</param>
        /// <returns></returns>
        public override DataTable UpdateBtypeModify(string typeid,string DBName)
        {
            DataTable dt = new DataTable();
            StringBuilder str=new StringBuilder();
            // The statement is fixed text except for its last piece. Two fragments here are also
            // used by GetModifyCustomerList, so editing a shared table entry changes both queries.
            str.Append(StringTable.GetString(3537311));
            str.Append(StringTable.GetString(3537631));
            str.Append(StringTable.GetString(493094));
            str.Append(StringTable.GetString(3538113));
            str.Append(StringTable.GetString(490701));
            str.Append(StringTable.GetString(493834));
            str.Append(StringTable.GetString(491003));
            str.Append(StringTable.GetString(3538625));
            str.Append(StringTable.GetString(494341));
            str.Append(StringTable.GetString(494430));
            str.Append(StringTable.GetString(494545));
            // Only typeid varies here. It is escaped and closed by the same fragment that the list
            // filters use as their suffix.
            str.Append(string.Concat(StringTable.GetString(494658), EscapeSqlLiteral(typeid), StringTable.GetString(1928)));
         dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str.ToString()).Tables[IntConstants.GetInt(222864)];
         return dt;
        }
        /// <summary>
        /// 修改客户信息保存
        /// </summary>
        /// <param name="typeid">修改域id(Bill_UpdateCustomerData)</param>
        /// <param name="newPerson">客户联系人</param>
        /// <param name="newTel">联系电话</param>
        /// <param name="newPhone">客户手机</param>
        /// <param name="newAddress">客户地址</param>
        /// <param name="btypeName">客户名称</param>
        /// <param name="btypeClass">客户性质</param>
        /// <param name="btypeArea">客户区域</param>
        /// <param name="Etypeid">客户类型</param>
        /// <param name="VisitDay">回访周期</param>
        /// <param name="ARCredit">客户类别</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override int SaveModifyBtype(string typeid, string newPerson, string newTel, string newPhone, string newAddress, string btypeName, string btypeClass,
            string btypeArea, string Etypeid, string VisitDay, string ARCredit, string DBName)
        {
            string DateTimeValue;
            System.DateTime dt = DateTime.Now;
            // The save stamps the current local time, formatted with the looked-up pattern, as one
            // template argument. It is not escaped because it is produced here rather than
            // supplied by the caller.
            DateTimeValue = SingletonSentinel141.FormatDate(ref dt, StringTable.GetString(29762));
            string sqlstr = StringTable.GetString(494707);
            // Twelve values fill the argument array at looked-up positions, and these must match
            // the numbered placeholders in the template. Only the indices matter, not the order of
            // these lines.
            object[] parameterys = ObjectArrayFactory.CreateArray(IntConstants.GetInt(222868));
            parameterys[IntConstants.GetInt(222872)] = EscapeSqlLiteral(newPerson);
            parameterys[IntConstants.GetInt(222876)] = EscapeSqlLiteral(newTel);
            parameterys[IntConstants.GetInt(222880)] = EscapeSqlLiteral(newAddress);
            parameterys[IntConstants.GetInt(222884)] = EscapeSqlLiteral(typeid);
            parameterys[IntConstants.GetInt(222888)] = EscapeSqlLiteral(newPhone);
            parameterys[IntConstants.GetInt(222892)] = EscapeSqlLiteral(btypeName);
            parameterys[IntConstants.GetInt(222896)] = DateTimeValue;
            parameterys[IntConstants.GetInt(222900)] = EscapeSqlLiteral(Etypeid);
            parameterys[IntConstants.GetInt(222904)] = EscapeSqlLiteral(btypeClass);
            parameterys[IntConstants.GetInt(222908)] = EscapeSqlLiteral(btypeArea);
            parameterys[IntConstants.GetInt(222912)] = EscapeSqlLiteral(VisitDay);
            parameterys[IntConstants.GetInt(222916)] = EscapeSqlLiteral(ARCredit);
            // string.Format parses only the template for placeholders, so braces inside the
            // escaped values are copied as plain text.
            string sql = string.Format(sqlstr, parameterys);
            // The affected-row result from the execute helper is returned as is.
            return SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql);
        }
        /// <summary>
        /// 检测修改的单据是否存在
        /// </summary>
        /// <param name="cid">修改单据对应的id</param>
        /// <param name="loginId">登陆人信息</param>
        /// <returns></returns>
        public override bool CustomerCheck(string cid,string loginId,string DBName)
        {
            // Nine slots are filled at looked-up positions: fixed fragments, two timestamps, the
            // escaped loginId and the escaped cid.
            string[] strArr = StringArrayFactory.CreateArray(IntConstants.GetInt(222920));
            strArr[IntConstants.GetInt(222924)] = StringTable.GetString(495151);
            string[] strArr1 = strArr;
            int num = IntConstants.GetInt(222928);
            System.DateTime dt = DateTime.Now;
                // The first timestamp uses its own DateTime.Now read with the same format as
                // SaveModifyBtype.
                strArr1[num] = SingletonSentinel141.FormatDate(ref dt, StringTable.GetString(29762));
            strArr[IntConstants.GetInt(222932)] = StringTable.GetString(495270);
            strArr[IntConstants.GetInt(222936)] = EscapeSqlLiteral(loginId);
            strArr[IntConstants.GetInt(222940)] = StringTable.GetString(495293);
            string[] strArr2 = strArr;
            int num2 = IntConstants.GetInt(222944);
            dt = DateTime.Now;
            // A second DateTime.Now read is taken, so the two stamps can differ if the clock moves
            // between the calls.
            strArr2[num2] = SingletonSentinel141.FormatDate(ref dt, StringTable.GetString(29762));
            strArr[IntConstants.GetInt(222948)] = StringTable.GetString(235960);
            strArr[IntConstants.GetInt(222952)] = EscapeSqlLiteral(cid);
            strArr[IntConstants.GetInt(222956)] = StringTable.GetString(1928);
            string sql = string.Concat(strArr);
            // The result is true only when the execute helper's int result is greater than the
            // looked-up threshold. Nothing is read back, so the answer rests on that count alone.
            return SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql) > IntConstants.GetInt(222960);
        }

    }
}
