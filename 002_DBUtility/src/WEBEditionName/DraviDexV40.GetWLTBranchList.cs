using System;
using System.Data;
using System.Text;

using Support;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 使用范围：适用于Top版本
    /// 功能说明：专属定义的qperp v4.0使用的SQL
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 获得分支(部门)列表

        /// <summary>
        /// 获得分支(部门)列表
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="order">排序</param>
        /// <param name="ParId">父部门ID</param>
        /// <param name="UserId">用户ID</param>
        /// <param name="DBName">库名</param>
        /// <param name="search">搜索条件</param>
        /// <returns></returns>
        public override DataTable GetWLTBranchList(
            string sqlWhere, string order, 
            string ParId, string UserId, string DBName, string search)
        {
            // dtbret ends up holding the complete SQL text; each of the four statement branches
            // below assigns it, and it is the only input to the final query. The other locals
            // start empty so the concatenations below never see null from them.
            string dtbret = "";
            string where = "";
            string cols = "";
            string fstb = "";
            string sttb = "";
            string thtb = "";

            // The ID and search values are escaped once here, before any test or concatenation, so
            // the emptiness checks and every spliced copy below use the escaped form.
            ParId = EscapeSqlLiteral(ParId);
            UserId = EscapeSqlLiteral(UserId);
            search = EscapeSqlLiteral(search);

            //部门
            if (!string.Equals(ParId, ""))
            {
                where = string.Concat(StringTable.GetString(420805), ParId,
                    StringTable.GetString(1928));
            }

            //根部门
            if (string.Equals(ParId, ""))
            {
                where = StringTable.GetString(420834);
            }

            // Exactly one of the two checks above sets where: a parent filter wrapping ParId, or
            // the root filter when ParId is empty. When the search emptiness flag (1 for null or
            // empty, 0 otherwise) equals the constant, where is overwritten rather than extended,
            // so the parent or root filter is discarded and the search clause alone is used.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(220364))
            {
                // The search text fills two of the five assigned slots, each between fixed
                // fragments, so it appears in two separate places in the joined clause.
                string[] dtbuf = StringArrayFactory.CreateArray(IntConstants.GetInt(220368));
                dtbuf[IntConstants.GetInt(220372)] = StringTable.GetString(420871);
                dtbuf[IntConstants.GetInt(220376)] = search;
                dtbuf[IntConstants.GetInt(220380)] = StringTable.GetString(420920);
                dtbuf[IntConstants.GetInt(220384)] = search;
                dtbuf[IntConstants.GetInt(220388)] = StringTable.GetString(420969);
                where = string.Concat(dtbuf);
            }

            // These four fragments are read once and reused by every statement shape; cols can
            // appear up to three times in a single statement.
            cols = StringTable.GetString(421006);
            fstb = StringTable.GetString(421027);
            sttb = StringTable.GetString(421046);
            thtb = StringTable.GetString(229441);

            // Comparing UserId with one fixed string selects a statement built directly, with no
            // lookup; all other users go through the lookup query first.
            if (string.Equals(UserId, StringTable.GetString(139170)))
            {
                // Slot positions come from IntConstants, so the order of these assignments is not
                // necessarily the order of the text after joining; changing a slot constant moves
                // its fragment. Besides the shared fragments, this shape embeds UserId and ends
                // with where.
                string[] fromsql = StringArrayFactory.CreateArray(IntConstants.GetInt(220392));
                fromsql[IntConstants.GetInt(220396)] = StringTable.GetString(421065);
                fromsql[IntConstants.GetInt(220400)] = fstb;
                fromsql[IntConstants.GetInt(220404)] = StringTable.GetString(421116);
                fromsql[IntConstants.GetInt(220408)] = thtb;
                fromsql[IntConstants.GetInt(220412)] = StringTable.GetString(421135);
                fromsql[IntConstants.GetInt(220416)] = cols;
                fromsql[IntConstants.GetInt(220420)] = StringTable.GetString(421158);
                fromsql[IntConstants.GetInt(220424)] = cols;
                fromsql[IntConstants.GetInt(220428)] = StringTable.GetString(421173);
                fromsql[IntConstants.GetInt(220432)] = sttb;
                fromsql[IntConstants.GetInt(220436)] = StringTable.GetString(434709);
                fromsql[IntConstants.GetInt(220440)] = cols;
                fromsql[IntConstants.GetInt(220444)] = StringTable.GetString(421344);
                fromsql[IntConstants.GetInt(220448)] = UserId;
                fromsql[IntConstants.GetInt(220452)] = StringTable.GetString(421379);
                fromsql[IntConstants.GetInt(220456)] = where;
                // The joined text is used as the composite format string for string.Format, with
                // arguments from ObjectArrayFactory, so brace sequences in it are treated as
                // format items.
                dtbret = string.Format(string.Concat(fromsql),
                    ObjectArrayFactory.CreateArray(IntConstants.GetInt(220460)));
            }
            else
            {
                // The lookup statement embeds the escaped UserId between two fixed fragments and
                // runs against the same DBName database as the final query.
                string str = string.Concat(StringTable.GetString(434859), UserId,
                    StringTable.GetString(421548));
                // QueryString returns a string that is compared with two fixed values; any other
                // result falls through to the last branch.
                string str1 = DuskyOutpost.QueryString(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str, 
                    IntConstants.GetInt(220464));

                // This branch and the next share the same slot layout and differ only in the
                // fragment just before where; neither splices UserId into the text.
                if (string.Equals(str1, StringTable.GetString(71442)))
                {
                    string[] fromsql = StringArrayFactory.CreateArray(IntConstants.GetInt(220468));
                    fromsql[IntConstants.GetInt(220472)] = StringTable.GetString(421749);
                    fromsql[IntConstants.GetInt(220476)] = cols;
                    fromsql[IntConstants.GetInt(220480)] = StringTable.GetString(421173);
                    fromsql[IntConstants.GetInt(220484)] = fstb;
                    fromsql[IntConstants.GetInt(220488)] = StringTable.GetString(421116);
                    fromsql[IntConstants.GetInt(220492)] = thtb;
                    fromsql[IntConstants.GetInt(220496)] = StringTable.GetString(421135);
                    fromsql[IntConstants.GetInt(220500)] = cols;
                    fromsql[IntConstants.GetInt(220504)] = StringTable.GetString(421158);
                    fromsql[IntConstants.GetInt(220508)] = sttb;
                    fromsql[IntConstants.GetInt(220512)] = StringTable.GetString(434960);
                    fromsql[IntConstants.GetInt(220516)] = where;
                    dtbret = string.Format(string.Concat(fromsql),
                        ObjectArrayFactory.CreateArray(IntConstants.GetInt(220520)));
                }
                else if (string.Equals(str1, StringTable.GetString(70850)))
                {
                    string[] fromsql = StringArrayFactory.CreateArray(IntConstants.GetInt(220524));
                    fromsql[IntConstants.GetInt(220528)] = StringTable.GetString(421749);
                    fromsql[IntConstants.GetInt(220532)] = cols;
                    fromsql[IntConstants.GetInt(220536)] = StringTable.GetString(421173);
                    fromsql[IntConstants.GetInt(220540)] = fstb;
                    fromsql[IntConstants.GetInt(220544)] = StringTable.GetString(421116);
                    fromsql[IntConstants.GetInt(220548)] = thtb;
                    fromsql[IntConstants.GetInt(220552)] = StringTable.GetString(421135);
                    fromsql[IntConstants.GetInt(220556)] = cols;
                    fromsql[IntConstants.GetInt(220560)] = StringTable.GetString(421158);
                    fromsql[IntConstants.GetInt(220564)] = sttb;
                    fromsql[IntConstants.GetInt(220568)] = StringTable.GetString(435067);
                    fromsql[IntConstants.GetInt(220572)] = where;
                    dtbret = string.Format(string.Concat(fromsql),
                        ObjectArrayFactory.CreateArray(IntConstants.GetInt(220576)));
                }
                else
                {
                    // The fallback shape extends that layout with a third copy of cols and with
                    // UserId, like the fixed-user shape above, before ending with where.
                    string[] fromsql = StringArrayFactory.CreateArray(IntConstants.GetInt(220580));
                    fromsql[IntConstants.GetInt(220584)] = StringTable.GetString(421749);
                    fromsql[IntConstants.GetInt(220588)] = cols;
                    fromsql[IntConstants.GetInt(220592)] = StringTable.GetString(421173);
                    fromsql[IntConstants.GetInt(220596)] = fstb;
                    fromsql[IntConstants.GetInt(220600)] = StringTable.GetString(421116);
                    fromsql[IntConstants.GetInt(220604)] = thtb;
                    fromsql[IntConstants.GetInt(220608)] = StringTable.GetString(421135);
                    fromsql[IntConstants.GetInt(220612)] = cols;
                    fromsql[IntConstants.GetInt(220616)] = StringTable.GetString(421158);
                    fromsql[IntConstants.GetInt(220620)] = sttb;
                    fromsql[IntConstants.GetInt(220624)] = StringTable.GetString(435172);
                    fromsql[IntConstants.GetInt(220628)] = cols;
                    fromsql[IntConstants.GetInt(220632)] = StringTable.GetString(421344);
                    fromsql[IntConstants.GetInt(220636)] = UserId;
                    fromsql[IntConstants.GetInt(220640)] = StringTable.GetString(421379);
                    fromsql[IntConstants.GetInt(220644)] = where;
                    dtbret = string.Format(string.Concat(fromsql),
                        ObjectArrayFactory.CreateArray(IntConstants.GetInt(220648)));
                }
            }

            // The statement runs on the helper for DBName, and only the table at the IntConstants
            // index is returned; any other result tables are dropped.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), dtbret).Tables[IntConstants.GetInt(220652)];
        }

        #endregion

        #region 获得版权用户列表

        /// <summary>
        /// 获得版权用户列表
        /// </summary>
        /// <param name="where">条件</param>
        /// <param name="DBName">库名</param>
        /// <returns></returns>
        public override DataTable GetWLTCopyRightsList(string where, string DBName)
        {
            // The caller's where text is placed verbatim between two fixed fragments, and no
            // EscapeSqlLiteral call is made here, so callers pass complete, ready clause text.
            StringBuilder sbldr = new StringBuilder();
            sbldr.Append(string.Concat(StringTable.GetString(439239), where,
                StringTable.GetString(439829)));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),
                        sbldr.ToString()).Tables[IntConstants.GetInt(220696)];
        }

        #endregion

        #region 删除指定员工的分享名片权限

        /// <summary>
        /// 删除指定员工的分享名片权限
        /// </summary>
        /// <param name="_LoginID">登录人员账号</param>
        /// <param name="FromID">来源权限ID</param>
        /// <param name="DBName">库名</param>
        /// <returns></returns>
        public override int DeleteWLTRights(
            string _LoginID, string FromID, string DBName)
        {
            // Both values are escaped before any concatenation, since each is spliced into SQL
            // text below.
            _LoginID = EscapeSqlLiteral(_LoginID);
            FromID = EscapeSqlLiteral(FromID);

            StringBuilder sbldr = new StringBuilder();
            // The first statement uses only _LoginID; the second, built in fromsql, uses both
            // _LoginID and FromID.
            sbldr.Append(string.Concat(StringTable.GetString(439860), _LoginID,
                StringTable.GetString(189262)));
            // sbldr1 refers to the same StringBuilder as sbldr, so appending through it extends
            // sbldr. The text sent below is both statements joined back to back, with no separator
            // added here.
            StringBuilder sbldr1 = sbldr;
            string[] fromsql = StringArrayFactory.CreateArray(IntConstants.GetInt(220700));
            fromsql[IntConstants.GetInt(220704)] = StringTable.GetString(439955);
            fromsql[IntConstants.GetInt(220708)] = _LoginID;
            fromsql[IntConstants.GetInt(220712)] = StringTable.GetString(440253);
            fromsql[IntConstants.GetInt(220716)] = FromID;
            fromsql[IntConstants.GetInt(220720)] = StringTable.GetString(1928);
            sbldr1.Append(string.Concat(fromsql));
            // Both statements go to the database in one ExecuteNonQuery call, and its int result
            // is returned unchanged.
            return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),
                sbldr.ToString());
        }

        #endregion

    }
}
