/*
 * Builds SQL text for branch-store, originator and user lookups, runs it against the database
 * named by DBName, and returns either a count or a DataTable. Count methods build a condition
 * string and pass it to SingletonHolder28.AppendCondition, then run it with ExecuteScalar;
 * GildedDais.ToInt turns the scalar into an int. Paged list methods join a string array of fixed
 * text, the escaped parent id or condition, and two row bounds computed from page and pagesize,
 * then take one table from ExecuteDataSet. The methods share no fields, so each call builds its
 * SQL only from its arguments and StringTable texts.
 */
using System.Data;
using System.Text;
using Model;
using Support;
namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// 用友ERP-A8TOP-98-3
	/// </summary>
	partial class ERPA8Top_98_3 : BaseWEBEditionName
	{
        #region 获取分店


        #region 查询分店数量

        /// <summary>
        /// 根据编号或名称查询分店数量
        /// </summary>
        /// <param name="selType">查询方式（名称、编号）</param>
        /// <param name="nameORcode">名称或编号值</param>
        /// <param name="parid">父ID</param>
        /// <returns>分店数量</returns>
        public override int GetStoreCount(string selType, string nameORcode, string parid, string DBName)
        {
            string strCon = "";
            string strCondition = "";

            //父类为空不传条件
            if (string.IsNullOrEmpty(parid))
            {
                strCondition = StringTable.GetString(596962);
            }
            else
            {
                // A non-empty parent id is escaped and placed between two fixed fragments to form
                // the parent filter.
                strCondition = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
            }

            // The emptiness test yields 1 for a null or empty nameORcode and 0 otherwise. The
            // branch runs only when that flag equals the constant returned by IntConstants.
            if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntConstants.GetInt(56812))
            {
                // A name or code search replaces the parent filter rather than adding to it. A
                // selType matching neither text leaves the parent filter in place.
                if (string.Equals(selType, StringTable.GetString(913)))
                {
                    strCondition = string.Concat(StringTable.GetString(597786), EscapeSqlLiteral(nameORcode), StringTable.GetString(597831));
                }
                else if (string.Equals(selType, StringTable.GetString(71442)))
                {
                    strCondition = string.Concat(StringTable.GetString(597868), EscapeSqlLiteral(nameORcode), StringTable.GetString(597903));
                }
            }

            // The starting string is empty, so the SQL is made only of the fixed opening text, the
            // chosen condition and the closing text.
            strCon = SingletonHolder28.AppendCondition(strCon, StringTable.GetString(597936), strCondition, StringTable.GetString(14143));
            // ExecuteScalar's result goes through GildedDais.ToInt rather than a direct cast.
            return GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCon));
        }
        #endregion

        #region 后台查询分店列表
        /// <summary>
        /// 后台查询分店列表
        /// </summary>
        public override DataTable GetStoreBack(int pagesize, int page, string parid, string DBName)
        {
            // The slots alternate fixed SQL text with computed values: the escaped parid, a lower
            // row bound and an upper row bound. The slot indexes come from IntConstants, so their
            // order is fixed by those lookups rather than by the order of these lines.
            string[] senArr = StringArrayFactory.CreateArray(IntConstants.GetInt(56816));
            senArr[IntConstants.GetInt(56820)] = StringTable.GetString(598047);
            senArr[IntConstants.GetInt(56824)] = EscapeSqlLiteral(parid);
            senArr[IntConstants.GetInt(56828)] = StringTable.GetString(598399);
            // ToStringFromRef takes its argument by ref, so each bound must first be stored in a
            // variable. The lower bound is converted before position is reassigned, which keeps
            // the two values separate.
            int position = page + IntConstants.GetInt(56836);
            senArr[IntConstants.GetInt(56832)] = SingletonHolder0116.ToStringFromRef(ref position);
            senArr[IntConstants.GetInt(56840)] = StringTable.GetString(514326);
            // The upper bound is page plus pagesize. For example, page 20 with pagesize 10 gives
            // "30", so page works as a row offset rather than a page number.
            position = page + pagesize;
            senArr[IntConstants.GetInt(56844)] = SingletonHolder0116.ToStringFromRef(ref position);
            senArr[IntConstants.GetInt(56848)] = StringTable.GetString(598456);
            string strSen = string.Concat(senArr);
            // Only the table picked by the looked-up index is returned. Any other tables in the
            // DataSet are dropped.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSen).Tables[IntConstants.GetInt(56852)];
        }
        #endregion

        #region 后台查询分店数量

        public override int GetStoreCountBack(string parid, string DBName)
        {
            string strCon = "";
            // parid is escaped and used as the condition value directly. Unlike GetStoreCount,
            // this method has no separate path for an empty parent id.
            strCon = SingletonHolder28.AppendCondition(strCon, StringTable.GetString(598487), EscapeSqlLiteral(parid), StringTable.GetString(148622));
            return GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCon));
        }
        #endregion
        #endregion

        #region 分店数据客户化


        #region 通过父id查询分店

        /// <summary>
        /// 通过父id查询分店
        /// </summary> 
        /// <param name="pagesize">pagesize</param>
        /// <param name="page">page</param>
        /// <param name="parid">parid</param>
        /// <returns>分店数据</returns>
        public override DataTable GetBranch(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            string strCondition = "";

            //父类为空不传条件
            if (string.IsNullOrEmpty(parid))
            {
                strCondition = StringTable.GetString(596962);
            }
            else
            {
                strCondition = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
            }

            // When nameORcode passes this check, the search condition overwrites the parent filter
            // built above.
            if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntConstants.GetInt(56856)) //编号和名称
            {
                if (string.Equals(selType, StringTable.GetString(913)))
                {
                    // Here the name or code is inserted through string.Format placeholders in the
                    // StringTable text, not through concatenation as in the count methods.
                    strCondition = string.Format(StringTable.GetString(598657), EscapeSqlLiteral(nameORcode));
                }
                else
                {
                    // Every selType other than the first match takes this branch, including null.
                    // GetBranchCount differs here because an unmatched selType keeps the parent
                    // filter there.
                    strCondition = string.Format(StringTable.GetString(597117), EscapeSqlLiteral(nameORcode));
                }
            }
            string[] d = StringArrayFactory.CreateArray(IntConstants.GetInt(56860));
            d[IntConstants.GetInt(56864)] = StringTable.GetString(598744);
            d[IntConstants.GetInt(56868)] = strCondition;
            d[IntConstants.GetInt(56872)] = StringTable.GetString(597708);
            // The lower bound is converted before position is reused for page plus pagesize.
            int position = page + IntConstants.GetInt(56880);
            d[IntConstants.GetInt(56876)] = SingletonHolder0116.ToStringFromRef(ref position);
            d[IntConstants.GetInt(56884)] = StringTable.GetString(514326);
            position = page + pagesize;
            d[IntConstants.GetInt(56888)] = SingletonHolder0116.ToStringFromRef(ref position);
            d[IntConstants.GetInt(56892)] = StringTable.GetString(597755);
            // The joined SQL is passed through string.Format with an array from ObjectArrayFactory
            // before it is executed.
            string sql = string.Format(string.Concat(d), ObjectArrayFactory.CreateArray(IntConstants.GetInt(56896)));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(56900)];
        }
        #endregion

        #region 获取分店数量


        /// <summary>
        /// 获取分店数量
        /// </summary>
        /// <param name="nameORcode">名称或编号值</param>
        /// <param name="parid">父id</param> 
        /// <returns>分店的个数</returns>
        public override int GetBranchCount(string selType, string nameORcode, string parid, string DBName)
        {
            string strCon = "";
            string strCondition = "";
            //父类为空不传条件
            if (string.IsNullOrEmpty(parid))
            {
                strCondition = StringTable.GetString(596962);
            }
            else
            {
                strCondition = string.Concat(StringTable.GetString(597001), EscapeSqlLiteral(parid), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(nameORcode) ? 1 : 0) == IntConstants.GetInt(56904)) //编号和名称
            {
                if (string.Equals(selType, StringTable.GetString(913)))
                {
                    // The closing fragments here differ from those in GetStoreCount, so changing
                    // one method does not change the other.
                    strCondition = string.Concat(StringTable.GetString(597786), EscapeSqlLiteral(nameORcode), StringTable.GetString(47756));
                }
                else if (string.Equals(selType, StringTable.GetString(71442)))
                {
                    // This branch uses the same closing fragment as the parent filter above.
                    strCondition = string.Concat(StringTable.GetString(597868), EscapeSqlLiteral(nameORcode), StringTable.GetString(1928));
                }
            }
            // The opening text differs from GetStoreCount's, so the same conditions are counted
            // against a different query.
            strCon = SingletonHolder28.AppendCondition(strCon, StringTable.GetString(599248), strCondition, StringTable.GetString(14143));
            return GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCon));
        }
        #endregion

        #region 后台查询分店

        /// <summary>
        /// 后台查询分店
        /// </summary> 
        /// <param name="pagesize">pagesize</param>
        /// <param name="page">page</param>
        /// <param name="parid">parid</param>
        /// <returns>分店数据</returns>
        public override DataTable GetBranchBack(int pagesize, int page, string parid, string DBName)
        {
            // The layout matches GetStoreBack and reuses its middle and closing fragments. Only
            // the opening text differs.
            string[] d = StringArrayFactory.CreateArray(IntConstants.GetInt(56908));
            d[IntConstants.GetInt(56912)] = StringTable.GetString(599359);
            d[IntConstants.GetInt(56916)] = EscapeSqlLiteral(parid);
            d[IntConstants.GetInt(56920)] = StringTable.GetString(598399);
            // The lower bound is page plus a looked-up constant, and it must be stored in position
            // because ToStringFromRef takes it by ref.
            int position = page + IntConstants.GetInt(56928);
            d[IntConstants.GetInt(56924)] = SingletonHolder0116.ToStringFromRef(ref position);
            d[IntConstants.GetInt(56932)] = StringTable.GetString(514326);
            position = page + pagesize;
            d[IntConstants.GetInt(56936)] = SingletonHolder0116.ToStringFromRef(ref position);
            d[IntConstants.GetInt(56940)] = StringTable.GetString(598456);

            string sql = string.Concat(d);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(56944)];
        }
        #endregion

        #region 后台查询分店数量

        public override int GetBranchCountBack(string parid, string DBName)
        {
            string strCon = "";
            // This works like GetStoreCountBack: the escaped parid is placed between a different
            // opening text and the shared closing fragment.
            strCon = SingletonHolder28.AppendCondition(strCon, StringTable.GetString(599711), EscapeSqlLiteral(parid), StringTable.GetString(148622));
            return GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCon));
        }
        #endregion
        #endregion

        #region  查询O
        public override DataTable GetOriginatorSList(string aSel, string aCondition, string DBName)
        {
            string jStr9 = string.Empty;
            // When aSel matches neither text, jStr9 stays empty and the base query runs without a
            // search fragment.
            if (string.Equals(aSel, StringTable.GetString(70850)))
            {
                // Unlike the branch methods, aCondition is passed to AppendCondition as given,
                // without EscapeSqlLiteral.
                jStr9 = SingletonHolder28.AppendCondition(jStr9, StringTable.GetString(600504), aCondition, StringTable.GetString(597831));
            }
            else if (string.Equals(aSel, StringTable.GetString(913)))
            {
                jStr9 = SingletonHolder28.AppendCondition(jStr9, StringTable.GetString(600549), aCondition, StringTable.GetString(597831));
            }
            // The search fragment, if any, is appended after the fixed base query text.
            string strCon = SingletonHolder0104.Append(StringTable.GetString(600594), jStr9);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCon).Tables[IntConstants.GetInt(57004)];
        }

        //条件查询用户
        public override DataTable GetUserListMore(string aSel, string aCondition, string strWhere, string DBName)
        {
            string jStr9 = string.Empty;
            if (string.Equals(aSel, StringTable.GetString(70850)))
            {
                jStr9 = SingletonHolder28.AppendCondition(jStr9, StringTable.GetString(600848), aCondition, StringTable.GetString(267125));
            }
            else if (string.Equals(aSel, StringTable.GetString(913)))
            {
                jStr9 = SingletonHolder28.AppendCondition(jStr9, StringTable.GetString(600895), aCondition, StringTable.GetString(267125));
            }
            string strCon = SingletonHolder0104.Append(StringTable.GetString(600942), jStr9);
            // Only an exact empty string skips this step. A null strWhere is not equal to "" and
            // still reaches Append.
            if (!string.Equals(strWhere, ""))
            {
                // strWhere is appended after the search fragment, so it follows whatever aSel
                // produced.
                strCon = SingletonHolder0104.Append(strCon, strWhere);
            }
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCon).Tables[IntConstants.GetInt(57008)];
        }
        #endregion
    }
}
