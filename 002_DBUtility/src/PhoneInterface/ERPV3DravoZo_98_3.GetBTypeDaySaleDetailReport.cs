/*
 * Builds SQL text for four report and lookup queries from request model values, runs each against
 * a database helper picked from a value on the model, and returns one table of the result set,
 * chosen by a constant index. Query fragments and comparison values come from StringTable and
 * IntConstants lookups, and request values are read and written through holder helpers rather than
 * directly. Several text values are embedded into the SQL after doubling single quotes, while the
 * login method passes its three inputs as SqlParameter objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Model.JsonClass;
using static Model.ShoppingClassModel;
using static Model.UserMgtClassModel;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 :BasePhoneInterface
    {

        /// <summary>
        /// 获取B端日销售明细数据
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override DataTable GetBTypeDaySaleDetailReport(GetBTypeDaySaleModel back)
        {
            // strWhere and sWhere are two separate filters built up by AppendCondition; both go to
            // the SQL builder at the end, so a condition added to one does not appear in the
            // other.
            string strWhere = StringTable.GetString(4794409);
            string sWhere = StringTable.GetString(14143);

            // The emptiness test is compared against a table constant, so that constant decides
            // whether the filled or empty case adds the condition; the value has its single quotes
            // doubled before it is appended to sWhere.
            if ((string.IsNullOrEmpty(BackRequestReader.Get(back)) ? 1 : 0) == IntConstants.GetInt(307720))
            {
                sWhere = SingletonHolder28.AppendCondition(sWhere, StringTable.GetString(4794418), BackRequestReader.Get(back).Replace("'", "''"), StringTable.GetString(4794449));
            }

            if ((string.IsNullOrEmpty(SingletonHolder1206.Get(back)) ? 1 : 0) == IntConstants.GetInt(307724))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(4770029), SingletonHolder1206.Get(back).Replace("'", "''"), StringTable.GetString(1928));
            }

            // When the value read through InstanceHolder0263 is empty, a filter is computed from
            // the values read by SingletonHolder1074 and Marker058 and stored on back through
            // SingletonHolder078; the append below reads InstanceHolder0263 only after this step.
            if (string.IsNullOrEmpty(InstanceHolder0263.Get(back)))
            {
                string strWheres = SingletonHolder352.Invoke(this, SingletonHolder1074.Get(back), Marker058.Get(back));
                SingletonHolder078.Set(back, strWheres);
            }


            // Appended with no emptiness check and without quote doubling, unlike the two values
            // above.
            strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(4794482), InstanceHolder0263.Get(back), StringTable.GetString(1928));

            if ((string.IsNullOrEmpty(ProtectedHolder096.Get(back)) ? 1 : 0) == IntConstants.GetInt(307728))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(4769967), ProtectedHolder096.Get(back), StringTable.GetString(1928));
            }

            // Seven fixed SQL fragments, passed in this order to HollowEmber.Invoke together with
            // the connection value and both filters.
            string sqlPart1 = StringTable.GetString(4794511);
            string sqlPart2 = StringTable.GetString(4794723);
            string sqlPart3 = StringTable.GetString(4794935);
            string sqlPart4 = StringTable.GetString(4795008);
            string sqlPart5 = StringTable.GetString(4795083);
            string sqlPart6 = StringTable.GetString(4795168);
            string sqlPart7 = StringTable.GetString(4795241);

            // Extra filter derived from the same value that picks the database helper; it is
            // closed with a different table fragment than the other conditions.
            string extraCondition = this.GetBusinessReportByBillTypes(SingletonHolder1074.Get(back));
            if ((string.IsNullOrEmpty(extraCondition) ? 1 : 0) == IntConstants.GetInt(307732))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(4795533), extraCondition, StringTable.GetString(27700));
            }

            // groupBy stays empty unless the value read by Marker058 equals table entry 38968; in
            // that case the call is logged first and the grouping text is built from BNum and that
            // value.
            string groupBy = "";
            if (string.Equals(Marker058.Get(back), StringTable.GetString(38968)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.Get(back), Marker058.Get(back));
                groupBy = SingletonHolder1294.Invoke(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4992287), Marker058.Get(back));
            }

            var sqlstr = HollowEmber.Invoke(this, StringTable.GetString(496373), SingletonHolder1074.Get(back), strWhere, sWhere,
                sqlPart1, sqlPart2, sqlPart3, sqlPart4, sqlPart5, sqlPart6, sqlPart7);

            // The tail is the two table fragments with groupBy between them, used as a format
            // string with arguments from a constant-sized array, so any braces inside groupBy
            // would be read as format items.
            sqlstr = SingletonHolder0104.Concat(sqlstr, string.Format(
                string.Concat(StringTable.GetString(5000602), groupBy, StringTable.GetString(5003300)),
                ObjectArrayFactory.CreateArray(IntConstants.GetInt(307736))));

            // The value read by SingletonHolder1074 picks the database helper, the same value
            // given to the SQL builder and the filter helpers above; only one table of the
            // returned set is kept.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(back)),
                sqlstr.ToString()).Tables[IntConstants.GetInt(307740)];
        }


        /// <summary>
        /// KHT登录验证
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENLoginGetInfo(ZENMEFENLoginGetInfoReqData Model, ref string ResCode, ref string ResMessage)
        {
            StringBuilder cmdInfo = new StringBuilder();
            // t_Table starts as an empty table so the caller still receives a non-null table when
            // the query throws.
            DataTable t_Table = new DataTable();

            try
            {
                string strWhereCustCom = string.Empty;
                // The customer filter gains one fixed fragment depending on the value from
                // KestrelLodge, and a second only when both the IsOneLogin test and the Marker093
                // test match their constants.
                if ((string.IsNullOrEmpty(KestrelLodge.Get(Model)) ? 1 : 0) == IntConstants.GetInt(307744))
                {
                    strWhereCustCom = SingletonHolder0104.Concat(strWhereCustCom, StringTable.GetString(5005796));
                }

                if ((Model.IsOneLogin ? 1 : 0) == IntConstants.GetInt(307748))
                {

                    if ((Marker093.IsSet(Model) ? 1 : 0) == IntConstants.GetInt(307752))
                        strWhereCustCom = SingletonHolder0104.Concat(strWhereCustCom, StringTable.GetString(5005857));
                }



                // The three login inputs are bound as parameters; only the fixed filter fragments
                // are formatted into the command text, with array size and slots taken from
                // constants.
                SqlParameter[] parameters = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(307756));
                parameters[IntConstants.GetInt(307760)] = new SqlParameter(StringTable.GetString(5005918), KestrelLodge.Get(Model));
                parameters[IntConstants.GetInt(307764)] = new SqlParameter(StringTable.GetString(5005937), Model.Mobile);
                parameters[IntConstants.GetInt(307768)] = new SqlParameter(StringTable.GetString(5005952), Model.PassWord);

                cmdInfo.AppendFormat(StringTable.GetString(5005971), strWhereCustCom);

                // The helper is chosen from the value read by ModelSerializer, not from the login
                // fields.
                t_Table = QueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Get(Model)),
                    cmdInfo.ToString(), parameters).Tables[IntConstants.GetInt(307772)];

                // A row count above the constant threshold counts as success with an empty
                // message; otherwise the same failure code used by the catch block is returned
                // with its own message.
                if (t_Table.Rows.Count > IntConstants.GetInt(307776))
                {
                    ResCode = StringTable.GetString(913);
                    ResMessage = "";
                }
                else
                {
                    ResCode = StringTable.GetString(70850);
                    ResMessage = StringTable.GetString(5007682);
                }

            }
            catch (Exception ex)
            {
                // On any exception the failure code and a generic message are returned and the
                // exception message is logged with the value from InstanceHolder0212; t_Table is
                // still the initial empty table unless the query had already returned.
                ResCode = StringTable.GetString(70850);
                ResMessage = StringTable.GetString(4095800);
                Holder031.LogError(SingletonHolder28.AppendCondition(StringTable.GetString(5007711), InstanceHolder0212.Get(Model), StringTable.GetString(5007724), ex.Message));
            }
            return t_Table;
        }

        /// <summary>
        /// 获取商城商品左侧列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENGetPTypeClassLeftList(GetPTypeClassLeftModel model)
        {
            string strWhere = "";
            // iPTQAN is the second format argument of the final SQL; each branch below replaces
            // this initial value.
            int iPTQAN = IntConstants.GetInt(307780);

            //第一次为空的时候强制执行父类查询
            if (string.IsNullOrEmpty(model.ParID))
            {
                // Table entry 38968 is stored on the model through StaticHolder116; the comparison
                // below checks ParID against that same entry.
                StaticHolder116.Set(model, StringTable.GetString(38968));
            }

            if (string.Equals(model.ParID, StringTable.GetString(38968)))  //第一次执行查父类
            {
                if (string.IsNullOrEmpty(model.ZENMEFENUserID))
                {
                    // Without a user ID the count comes from one query, with a user ID from
                    // another; either count is appended to the filter as text.
                    string countSql = string.Format(StringTable.GetString(5007779), ObjectArrayFactory.CreateArray(IntConstants.GetInt(307784)));
                    // The scalar result is unboxed straight to int, so it must come back as a
                    // boxed int; a null or another numeric type throws.
                    int classCount = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Get(model)), countSql);
                    strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(5007959), SingletonHolder0116.ToStringFromRef(ref classCount), StringTable.GetString(7386));
                }
                else
                {
                    string countSql = string.Format(StringTable.GetString(5008006), ObjectArrayFactory.CreateArray(IntConstants.GetInt(307788)));
                    int classCount = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Get(model)), countSql);
                    strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(5008196), SingletonHolder0116.ToStringFromRef(ref classCount), StringTable.GetString(7386));
                }
                iPTQAN = IntConstants.GetInt(307792);
            }
            else
            {
                // For any other ParID, that ID with single quotes doubled becomes the filter.
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(1152874), model.ParID.Replace("'", "''"), StringTable.GetString(7386));
                iPTQAN = IntConstants.GetInt(307796);
            }

            string sqlstr = "";
            // Two SQL templates; the user variant takes the quote-doubled user ID as a third
            // format argument.
            if (string.IsNullOrEmpty(model.ZENMEFENUserID))
            {
                sqlstr = string.Format(StringTable.GetString(7326889), strWhere, iPTQAN);
            }
            else
            {
                sqlstr = string.Format(StringTable.GetString(7329309), strWhere, iPTQAN, model.ZENMEFENUserID.Replace("'", "''"));
            }

            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Get(model)), sqlstr).Tables[IntConstants.GetInt(307800)];
            return dt;
        }



        /// <summary>
        /// 获取商城商品顶级栏目列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENGetPTypeClassTopList(GetPTypeClassTopModel model)
        {
           // dt is returned as this empty table when the ParID check does not match, in which case
           // no query runs.
           DataTable dt = new DataTable();

            if ((string.IsNullOrEmpty(model.ParID) ? 1 : 0) == IntConstants.GetInt(307804))
            {
                string strWhere = "";
                string sqlstr = "";

                // With no search text, one filter prefix and template are used; with search text,
                // another prefix is used and the quote-doubled search text becomes the second
                // format argument.
                if (string.IsNullOrEmpty(ModelSearchReader.Get(model)))
                {
                    strWhere = string.Concat(StringTable.GetString(5013203), model.ParID.Replace("'", "''"), StringTable.GetString(267125));
                    sqlstr = string.Format(StringTable.GetString(5013250), strWhere);
                }
                else
                {
                    strWhere = string.Concat(StringTable.GetString(5015826), model.ParID.Replace("'", "''"), StringTable.GetString(267125));
                    sqlstr = string.Format(StringTable.GetString(7331845), strWhere, ModelSearchReader.Get(model).Replace("'", "''"));
                }

                // As in the other lookups, the helper is picked from the value read by
                // ModelSerializer and one table of the result set is returned.
                dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Get(model)), sqlstr).Tables[IntConstants.GetInt(307808)];
            }

            return dt;
        }


    }
}
