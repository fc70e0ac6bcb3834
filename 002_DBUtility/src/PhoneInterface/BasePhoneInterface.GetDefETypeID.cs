/*
 * Builds SQL text by joining StringTable fragments in a fixed order, runs it against the database
 * helper resolved from a database name, and returns a result table, a lookup value or a flag. Two
 * of the queries take different fragments depending on an exact edition-name match. The stock
 * query also depends on whether table t_SmallGoods exists in the target database. The unit update
 * runs one lookup query twice and then picks one of three update statements from the results. No
 * state is kept between calls; each method resolves its own helper.
 */
using Model;
using Support;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 公共方法 类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        #region 公用方法

        /// <summary>
        /// 缺货报警量
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <returns></returns>
        public DataTable QueryGoodsStockInadequacy(string DbName, string EditionName)
        {
            // Fragments are appended in order and form one statement, so moving or dropping an
            // Append changes the SQL that runs.
            StringBuilder strSql = new StringBuilder();

            // The comparison is exact and case-sensitive; null or any unmatched name falls through
            // to the final else branch.
            if (EditionName == "迅销宝旗舰版")
            {
                strSql.Append(StringTable.GetString(5222675));
                // The same existence check is repeated below, so the fragment chosen here and the
                // extra one appended later follow the same table state.
                if (IsTableExist(DbName, "t_SmallGoods"))
                {
                    strSql.Append(StringTable.GetString(5222982));
                }
                else
                {
                    strSql.Append(StringTable.GetString(5223069));
                }
                strSql.Append(StringTable.GetString(5223124));
                strSql.Append(StringTable.GetString(5223440));
                strSql.Append(StringTable.GetString(5223535));
                strSql.Append(StringTable.GetString(5223630));
                if (IsTableExist(DbName, "t_SmallGoods"))
                {
                    strSql.Append(StringTable.GetString(5223731));
                }
                // This closing fragment ends all three branches.
                strSql.Append(StringTable.GetString(5223830));
            }
            else if (EditionName == "迅销宝基础版")
            {
                strSql.Append(StringTable.GetString(5223923));
                // These two fragments are shared with the else branch; this edition adds one more
                // before the common closing fragment.
                strSql.Append(StringTable.GetString(5224607));
                strSql.Append(StringTable.GetString(5224700));
                strSql.Append(StringTable.GetString(5224793));
                strSql.Append(StringTable.GetString(5223830));
            }
            else
            {
                strSql.Append(StringTable.GetString(5224896));
                strSql.Append(StringTable.GetString(5224607));
                strSql.Append(StringTable.GetString(5224700));
                strSql.Append(StringTable.GetString(5223830));
            }

            // The result table is picked from the returned DataSet by an index from IntConstants,
            // not by name.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql.ToString()).Tables[IntConstants.GetInt(265784)];
        }

        /// <summary>
        /// 获取默认的ETypeID
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="LoginID"></param>
        /// <returns></returns>
        public string GetDefETypeID(string DbName, string LoginID)
        {

            // Single quotes in LoginID are doubled so they stay inside the SQL string literal; a
            // null LoginID is formatted by string.Format as empty text.
            string strSql = string.Format(StringTable.GetString(5225546), LoginID == null ? null : LoginID.Replace("'", "''"));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql).Tables[IntConstants.GetInt(265788)];

            // When the row count passes this threshold, the ETypeID2 column of the indexed row is
            // returned as text.
            if (dt.Rows.Count > IntConstants.GetInt(265792))
            {
                // 有获取到
                return Convert.ToString(dt.Rows[IntConstants.GetInt(265796)]["ETypeID2"]);
            }

            // An empty string is the "not found" result.
            return "";
        }

        /// <summary>
        /// 更新当前数据库的计量单位
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <param name="UnitsType">计量类型</param>
        public bool PR_Belrator_UpdateUnits(string DbName, string UnitsType)
        {
            // Any exception inside is caught and discarded, so the value returned below is
            // computed the same way whether or not an update ran.
            try
            {
                // The same query text is used twice: once to count rows, and once as a scalar
                // compared with a StringTable value.
                string SqlStr = StringTable.GetString(3772751);
                // Quotes are doubled before splicing; a null value stays null, which string.Concat
                // treats as empty text.
                string unitsValue = UnitsType == null ? null : UnitsType.Replace("'", "''");
                DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr).Tables[IntConstants.GetInt(265800)];

                if (dt.Rows.Count > IntConstants.GetInt(265804))
                {
                    // With rows present, the scalar's text picks between two update templates;
                    // with no rows, a third template is used. All three share the same closing
                    // fragment.
                    if (SingletonHolder0173.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SqlStr).ToString() == StringTable.GetString(253293))
                    {
                        StatementExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), string.Concat(StringTable.GetString(5225722), unitsValue, StringTable.GetString(1928)));
                    }
                    else
                    {
                        StatementExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), string.Concat(StringTable.GetString(5225785), unitsValue, StringTable.GetString(1928)));
                    }
                }
                else
                {
                    StatementExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), string.Concat(StringTable.GetString(5225836), unitsValue, StringTable.GetString(1928)));
                }
            }
            catch (Exception)
            {

            }
            // The result depends only on whether this IntConstants value is non-zero, not on the
            // work above.
            return IntConstants.GetInt(265808) != 0;
        }

        #endregion

        #region Image数据获取

        /// <summary>
        /// 获取商品信息展示图片
        /// </summary>
        /// <param name="Model">传入参数</param>
        /// <returns></returns>
        public DataTable GetBTypeHasDataImageType(Model.JsonClass.GetBTypeHasDataImageType Model)
        {
            // FallowRampart.GetValue(Model) fills the template's placeholder, and
            // SingletonHolder1074.GetDbName(Model) supplies the database name.
            string SqlStr = string.Format(StringTable.GetString(5225889), FallowRampart.GetValue(Model));

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(Model)), SqlStr).Tables[IntConstants.GetInt(265812)];
        }

        #endregion

        #region 自动提取-掌握环节

        /// <summary>
        /// 自动提取-掌握环节
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <returns></returns>
        public DataTable GetAutomaticExtractionGraspEdition(string DbName, string EditionName)
        {
            // Two leading fragments and three trailing ones are shared by all editions; only the
            // middle part differs.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(StringTable.GetString(5227179));
            strSql.Append(StringTable.GetString(5227232));

            if (EditionName == "迅销宝旗舰版")
            {
                strSql.Append(StringTable.GetString(5227237));
                // Fragment 3427841 sits between the edition-specific fragments in every branch,
                // and appears twice for the second edition.
                strSql.Append(StringTable.GetString(3427841));
                strSql.Append(StringTable.GetString(5227511));
            }
            else if (EditionName == "迅销宝基础版")
            {
                strSql.Append(StringTable.GetString(5227785));
                strSql.Append(StringTable.GetString(3427841));
                strSql.Append(StringTable.GetString(5228047));
                strSql.Append(StringTable.GetString(3427841));
                strSql.Append(StringTable.GetString(5228311));
            }
            else
            {
                strSql.Append(StringTable.GetString(5228573));
                strSql.Append(StringTable.GetString(3427841));
                strSql.Append(StringTable.GetString(5228855));
            }

            strSql.Append(StringTable.GetString(5229135));
            strSql.Append(StringTable.GetString(5229170));
            strSql.Append(StringTable.GetString(4260923));

            // The helper here comes from InstanceHolder1363.GetDbHelper rather than
            // SQLDBManger.getDbHelper, which the other methods use.
            return SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), strSql.ToString()).Tables[IntConstants.GetInt(265816)];
        }
        #endregion
    }
}
