/*
 * Runs permission and product-group data operations against the database chosen by DBName, with
 * each method building SQL text and running it on the helper that
 * Lookups.ConnectionFactory.GetDbHelper returns. Statements are put together from fixed fragments
 * fetched by index from Lookups.LiteralStrings. They are either joined with string.Concat over a
 * string array, whose length and slot positions also come from Lookups.IntLookup, or filled into a
 * template with string.Format. String arguments spliced into a statement are passed through
 * EscapeSql first. Paged reads run a count query, write it to the ref count argument, then fetch
 * the page and return one table of the resulting DataSet.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region  复制基础权限
        /// <summary>
        /// Builds a single batch in which looked-up fragments alternate with the two ids, and runs
        /// it in one ExecuteNonQuery call. The int returned is whatever that call reports for the
        /// whole batch.
        /// </summary>
        public override int CopyWLTBasicRights(string _LoginID, string FromID, string DBName) {
            StringBuilder builder = new StringBuilder();
            // The parameters are reassigned to their escaped form up front, so every later slot
            // that receives them already holds escaped text and needs no further handling.
            _LoginID = EscapeSql(_LoginID);
            FromID = EscapeSql(FromID);
            // The array length and every slot index come from IntLookup, so adding or removing a
            // piece means changing both together. A slot left unset stays null, and string.Concat
            // treats a null element as empty text, so the missing piece would be silently dropped
            // rather than raising an error.
            string[] parameters = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(184400));
            parameters[Lookups.IntLookup.GetInt(184404)] = Lookups.LiteralStrings.GetString(440535);
            parameters[Lookups.IntLookup.GetInt(184408)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184412)] = Lookups.LiteralStrings.GetString(440626);
            parameters[Lookups.IntLookup.GetInt(184416)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184420)] = Lookups.LiteralStrings.GetString(440721);
            parameters[Lookups.IntLookup.GetInt(184424)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184428)] = Lookups.LiteralStrings.GetString(440816);
            parameters[Lookups.IntLookup.GetInt(184432)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184436)] = Lookups.LiteralStrings.GetString(440911);
            parameters[Lookups.IntLookup.GetInt(184440)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184444)] = Lookups.LiteralStrings.GetString(441006);
            parameters[Lookups.IntLookup.GetInt(184448)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184452)] = Lookups.LiteralStrings.GetString(441196);
            parameters[Lookups.IntLookup.GetInt(184456)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184460)] = Lookups.LiteralStrings.GetString(441291);
            parameters[Lookups.IntLookup.GetInt(184464)] = _LoginID;
            // From here the ids alternate, with _LoginID then FromID after successive fragments,
            // instead of _LoginID alone.
            parameters[Lookups.IntLookup.GetInt(184468)] = Lookups.LiteralStrings.GetString(441445);
            parameters[Lookups.IntLookup.GetInt(184472)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184476)] = Lookups.LiteralStrings.GetString(441623);
            parameters[Lookups.IntLookup.GetInt(184480)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184484)] = Lookups.LiteralStrings.GetString(441777);
            parameters[Lookups.IntLookup.GetInt(184488)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184492)] = Lookups.LiteralStrings.GetString(441955);
            parameters[Lookups.IntLookup.GetInt(184496)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184500)] = Lookups.LiteralStrings.GetString(442109);
            parameters[Lookups.IntLookup.GetInt(184504)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184508)] = Lookups.LiteralStrings.GetString(442287);
            parameters[Lookups.IntLookup.GetInt(184512)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184516)] = Lookups.LiteralStrings.GetString(442441);
            parameters[Lookups.IntLookup.GetInt(184520)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184524)] = Lookups.LiteralStrings.GetString(442619);
            parameters[Lookups.IntLookup.GetInt(184528)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184532)] = Lookups.LiteralStrings.GetString(442773);
            parameters[Lookups.IntLookup.GetInt(184536)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184540)] = Lookups.LiteralStrings.GetString(442951);
            parameters[Lookups.IntLookup.GetInt(184544)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184548)] = Lookups.LiteralStrings.GetString(443105);
            parameters[Lookups.IntLookup.GetInt(184552)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184556)] = Lookups.LiteralStrings.GetString(443283);
            parameters[Lookups.IntLookup.GetInt(184560)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184564)] = Lookups.LiteralStrings.GetString(443437);
            parameters[Lookups.IntLookup.GetInt(184568)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184572)] = Lookups.LiteralStrings.GetString(189262);
            // The builder only ever receives this one concatenation, so the command text is
            // exactly the joined array.
            builder.Append(string.Concat(parameters));
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), builder.ToString());
        }
        #endregion

        #region  复制价格权限
        /// <summary>
        /// Uses the same concatenation scheme as CopyWLTBasicRights: _LoginID fills two slots, then
        /// a timestamp slot, then FromID, with fragments between them.
        /// </summary>
        public override int UpdateWLTPriceRights(string _LoginID, string FromID, string DBName)
        {
            StringBuilder builder = new StringBuilder();
            _LoginID = EscapeSql(_LoginID);
            FromID = EscapeSql(FromID);
            string[] parameters = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(184576));
            parameters[Lookups.IntLookup.GetInt(184580)] = Lookups.LiteralStrings.GetString(443615);
            parameters[Lookups.IntLookup.GetInt(184584)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184588)] = Lookups.LiteralStrings.GetString(443720);
            parameters[Lookups.IntLookup.GetInt(184592)] = _LoginID;
            parameters[Lookups.IntLookup.GetInt(184596)] = Lookups.LiteralStrings.GetString(443898);
            // DateTime.Now is local time. It is copied into a local variable because ToText takes
            // the value by ref.
            DateTime now = DateTime.Now;
            parameters[Lookups.IntLookup.GetInt(184600)] = Support.SingletonSentinel141.ToText(ref now, Lookups.LiteralStrings.GetString(27576));
            parameters[Lookups.IntLookup.GetInt(184604)] = Lookups.LiteralStrings.GetString(443943);
            parameters[Lookups.IntLookup.GetInt(184608)] = FromID;
            parameters[Lookups.IntLookup.GetInt(184612)] = Lookups.LiteralStrings.GetString(189262);
            builder.Append(string.Concat(parameters));
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), builder.ToString());
        }
        #endregion

        #region 根据权限组查，获取此组限制的基础信息集合
        /// <summary>
        /// Makes two round trips on separate GetDbHelper calls: first the count, then the page. The
        /// (int) cast needs the scalar to be a boxed Int32, so a null, DBNull or long result throws
        /// at the cast.
        /// </summary>
        public override DataTable GetLimitGroupSet(int pagesize, int page, string LimitId, ref int count, string DBName)
        {
            string countSql = string.Format(Lookups.LiteralStrings.GetString(444036), EscapeSql(LimitId));
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), countSql);
            // The template receives {0} = escaped LimitId, {1} = pagesize, {2} = page. The page
            // numbers go in as integers, so whether page counts from zero or one is decided by the
            // template text.
            string sql = string.Format(Lookups.LiteralStrings.GetString(2794583), EscapeSql(LimitId), pagesize, page);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[Lookups.IntLookup.GetInt(184616)];
        }
        #endregion
        #region 获取菜单无限之分类查询码
        /// <summary>
        /// Runs the caller's sql text as given and returns the table at the looked-up index of the
        /// DataSet.
        /// </summary>
        public override DataTable GetTreeTabel(string DBName, string sql)
        {
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[Lookups.IntLookup.GetInt(184620)];
        }
        #endregion
        #region 根据权限组查，获取基础信息
        /// <summary>
        /// sort and LimitId are escaped once here and reused by both the count query and the page
        /// query.
        /// </summary>
        public override DataTable GetBelrator_UserLimitType(string sort, string DBName, ref int count, int pagesize, int page, string LimitId)
        {
            sort = EscapeSql(sort);
            LimitId = EscapeSql(LimitId);
            string[] parameters = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(184624));
            parameters[Lookups.IntLookup.GetInt(184628)] = Lookups.LiteralStrings.GetString(445180);
            parameters[Lookups.IntLookup.GetInt(184632)] = sort;
            parameters[Lookups.IntLookup.GetInt(184636)] = Lookups.LiteralStrings.GetString(445295);
            parameters[Lookups.IntLookup.GetInt(184640)] = LimitId;
            parameters[Lookups.IntLookup.GetInt(184644)] = Lookups.LiteralStrings.GetString(1928);
            // The count query is built only from sort and LimitId, with no paging values.
            string countSql = string.Concat(parameters);
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), countSql);
            string template = Lookups.LiteralStrings.GetString(2795863);
            // The format arguments are ordered sort, pagesize, page, LimitId. This differs from
            // GetLimitGroupSet, so the template's placeholders must follow this order.
            object[] args = Lookups.ObjectArrayFactory.CreateParameterArray(Lookups.IntLookup.GetInt(184648));
            args[Lookups.IntLookup.GetInt(184652)] = sort;
            args[Lookups.IntLookup.GetInt(184656)] = pagesize;
            args[Lookups.IntLookup.GetInt(184660)] = page;
            args[Lookups.IntLookup.GetInt(184664)] = LimitId;
            string sql = string.Format(template, args);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[Lookups.IntLookup.GetInt(184668)];
        }
        #endregion
        #region 更新权限组基础信息
        /// <summary>
        /// All four values are escaped and then filled into one format template. The method returns
        /// true only when the affected-row count exceeds a looked-up threshold.
        /// </summary>
        public override bool UpdateLimitGroupSet(string LimitValue, string LimitId, string Sort, string LimitType, string DBName)
        {
            string sql = Lookups.LiteralStrings.GetString(445988);
            object[] parameters = Lookups.ObjectArrayFactory.CreateParameterArray(Lookups.IntLookup.GetInt(184672));
            parameters[Lookups.IntLookup.GetInt(184676)] = EscapeSql(LimitValue);
            parameters[Lookups.IntLookup.GetInt(184680)] = EscapeSql(LimitId);
            parameters[Lookups.IntLookup.GetInt(184684)] = EscapeSql(Sort);
            parameters[Lookups.IntLookup.GetInt(184688)] = EscapeSql(LimitType);
            sql = string.Format(sql, parameters);
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sql) > Lookups.IntLookup.GetInt(184692);
        }
        #endregion
        #region 更新权限组里面的单个编码
        public override bool UpdateLimitGroupSetList(string LimitValue, string LimitId, string LimitType, string DBName)
        {
            // LimitType is escaped before Replace runs, so the replacement text is inserted
            // without escaping. The result is passed to BuildSelectSql with the same fragment on
            // either side and becomes placeholder {2}.
            string _sql = EscapeSql(LimitType).Replace(Lookups.LiteralStrings.GetString(248), Lookups.LiteralStrings.GetString(190214));
            _sql = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(1928), _sql, Lookups.LiteralStrings.GetString(1928));
            string sql = string.Format(Lookups.LiteralStrings.GetString(446650), EscapeSql(LimitValue), EscapeSql(LimitId), _sql);
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sql) > Lookups.IntLookup.GetInt(184696);
        }
        #endregion
        #region 获取货品组
        /// <summary>
        /// The count query takes no arguments, so count covers every row that query selects,
        /// independent of the page.
        /// </summary>
        public override DataTable GetPtypeGroup(int pagesize, int page, ref int count, string DBName)
        {
            string countSql = Lookups.LiteralStrings.GetString(447296);
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), countSql);
            string sql = string.Format(Lookups.LiteralStrings.GetString(2796965), pagesize, page);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[Lookups.IntLookup.GetInt(184700)];
        }
        #endregion
        #region 获取对应货品组的基础信息
        public override DataTable GetPtypeGroupSet(string PtypeCode, int pagesize, int page, ref int count, string DBName)
        {
            // Here the code is {0} in the count template but {2} in the page template, after
            // pagesize and page.
            string countSql = string.Format(Lookups.LiteralStrings.GetString(2797847), EscapeSql(PtypeCode));
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), countSql);
            string sql = string.Format(Lookups.LiteralStrings.GetString(2798005), pagesize, page, EscapeSql(PtypeCode));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[Lookups.IntLookup.GetInt(184704)];
        }
        #endregion
        #region 是否可以添加货品编码
        /// <summary>
        /// Returns true when the scalar result, cast to int, exceeds a looked-up threshold. Both
        /// the code and the name are escaped and placed into the query between fragments.
        /// </summary>
        public override bool InsertCheckPtypeCode(string ptypeCode, string ptypeName, string DBName)
        {
            string[] parameters = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(184708));
            parameters[Lookups.IntLookup.GetInt(184712)] = Lookups.LiteralStrings.GetString(448745);
            parameters[Lookups.IntLookup.GetInt(184716)] = EscapeSql(ptypeCode);
            parameters[Lookups.IntLookup.GetInt(184720)] = Lookups.LiteralStrings.GetString(448866);
            parameters[Lookups.IntLookup.GetInt(184724)] = EscapeSql(ptypeName);
            parameters[Lookups.IntLookup.GetInt(184728)] = Lookups.LiteralStrings.GetString(448901);
            string Sql = string.Concat(parameters);
            return (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), Sql) > Lookups.IntLookup.GetInt(184732);
        }
        #endregion
        #region 货品组添加
        /// <summary>
        /// The template is filled with the escaped code and name, a looked-up integer constant, the
        /// escaped comment, and the current time as text. The method does not call
        /// InsertCheckPtypeCode itself. It returns true when the affected-row count exceeds a
        /// looked-up threshold.
        /// </summary>
        public override bool AddPtypeGroup(string ptypeCode, string ptypeName, string comment, string DBName)
        {
            string template = Lookups.LiteralStrings.GetString(448936);
            object[] parameters = Lookups.ObjectArrayFactory.CreateParameterArray(Lookups.IntLookup.GetInt(184736));
            parameters[Lookups.IntLookup.GetInt(184740)] = EscapeSql(ptypeCode);
            parameters[Lookups.IntLookup.GetInt(184744)] = EscapeSql(ptypeName);
            parameters[Lookups.IntLookup.GetInt(184748)] = Lookups.IntLookup.GetInt(184752);
            parameters[Lookups.IntLookup.GetInt(184756)] = EscapeSql(comment);
            DateTime now = DateTime.Now;
            // This ToText call takes only the time, unlike the one in UpdateWLTPriceRights that
            // also receives a looked-up string.
            parameters[Lookups.IntLookup.GetInt(184760)] = Support.SingletonHolder0503.ToText(ref now);
            string Sql = string.Format(template, parameters);
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), Sql) > Lookups.IntLookup.GetInt(184764);
        }
        #endregion
    }
}
