/*
 * Builds SQL text for commodity, tag and note features and runs it against the database named by
 * DBName. Every method follows the same path: SQL fragments come from LiteralStrings by numeric
 * id, caller values usually pass through EscapeSqlLiteral, and the pieces are joined by
 * concatenation or string.Format. Queries go through DbCommandFactory.Query, which returns one
 * DataTable chosen by a looked-up index. Writes go through DbExecutor.ExecuteSql and return its
 * integer result. Nothing is shared between calls beyond the helper obtained for each DBName.
 */
using System;
using System.Data;
using System.Text;
using DBUtility.WEBEditionName.Lookups;
namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// 数据访问基础类(包含计划调整，品名功能菜单)
	/// </summary>
	internal partial class ERPA8Top_98_3 : BaseWEBEditionName
	{

        #region 公共查询方法
        /// <summary>
        /// 公共方法 获取 NOTE内容
        /// </summary>
        public override DataTable GetPlanOrNote(string type, string btypeid, string DBName)
        {
            // The type argument picks one of two query templates. Both embed the escaped btypeid
            // and end with the same closing fragment, but each reads a result table at its own
            // looked-up index.
            if (string.Equals(type, LiteralStrings.GetString(395826)))
            {
                return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), ConditionBuilder.Concat(LiteralStrings.GetString(395835), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(1928))).Tables[IntLookup.GetInt(48288)];
            }
            else
            {
                return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), ConditionBuilder.Concat(LiteralStrings.GetString(396235), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(1928))).Tables[IntLookup.GetInt(48292)];
            }
        }

        /// <summary>
        /// 公共方法 独立成本设置
        /// </summary>
        public override int SaveStockStandard(string value1, string value2, string typeid, string DBName)
        {
            // tabname first holds a fragment that embeds the escaped typeid. It then becomes the
            // first piece of the statement, and is overwritten at the end with the complete SQL.
            string tabname = ConditionBuilder.Concat(LiteralStrings.GetString(396631), EscapeSqlLiteral(typeid), LiteralStrings.GetString(396744));
            // The array slots come from looked-up indexes, so the array size and the index lookups
            // must agree. A slot left unset would be null, and string.Concat treats null as empty.
            string[] objSearch = StringArrayFactory.CreateArray(IntLookup.GetInt(48296));
            objSearch[IntLookup.GetInt(48300)] = tabname;
            objSearch[IntLookup.GetInt(48304)] = LiteralStrings.GetString(396751);
            objSearch[IntLookup.GetInt(48308)] = EscapeSqlLiteral(typeid);
            objSearch[IntLookup.GetInt(48312)] = LiteralStrings.GetString(190214);
            objSearch[IntLookup.GetInt(48316)] = EscapeSqlLiteral(value1);
            objSearch[IntLookup.GetInt(48320)] = LiteralStrings.GetString(190214);
            objSearch[IntLookup.GetInt(48324)] = EscapeSqlLiteral(value2);
            objSearch[IntLookup.GetInt(48328)] = LiteralStrings.GetString(90400);
            // Joins fixed text with escaped typeid, value1 and value2 in slot order. The same
            // separator literal sits between the two values.
            tabname = string.Concat(objSearch);
            return DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), tabname);
        }
        #endregion

        #region 品名
        /// <summary>
        /// 品名 列表第二页
        /// </summary>
        public override DataTable GetCommoditiesInfo(int page, int pagesize, ref int count, string parid, string typeid, string contion, string fullname, string code, string tag, string hasimg, string DBName)
        {

            // Filter text builds up here across the optional conditions below. The same text is
            // then placed into both the count query and the page query, so the total and the page
            // always use identical filters.
            string tabSql = ""; //SQL拼接

            //商品简称
            if ((string.IsNullOrEmpty(fullname) ? 1 : 0) == IntLookup.GetInt(48332))
            {
                // Each optional filter maps IsNullOrEmpty to 1 or 0 and compares it with a
                // looked-up integer. That value alone decides whether an empty or a non-empty
                // argument adds the filter.
                tabSql = FilterAppender.Concat(tabSql, LiteralStrings.GetString(396852), EscapeSqlLiteral(fullname), LiteralStrings.GetString(47756));
            }

            //品名编码
            if ((string.IsNullOrEmpty(code) ? 1 : 0) == IntLookup.GetInt(48336))
            {
                tabSql = FilterAppender.Concat(tabSql, LiteralStrings.GetString(396899), EscapeSqlLiteral(code), LiteralStrings.GetString(47756));
            }


            //品名标签
            if ((string.IsNullOrEmpty(tag) ? 1 : 0) == IntLookup.GetInt(48340))
            {
                // Unlike the name and code filters, the tag filter closes with its own fragment.
                tabSql = FilterAppender.Concat(tabSql, LiteralStrings.GetString(396946), EscapeSqlLiteral(tag), LiteralStrings.GetString(397244));
            }

            //是否有图片
            if ((string.IsNullOrEmpty(hasimg) ? 1 : 0) == IntLookup.GetInt(48344))
            {
                // hasimg only picks between two fixed fragments. Any value other than the matching
                // literal gets the second fragment, and hasimg itself never enters the SQL.
                if (string.Equals(hasimg, LiteralStrings.GetString(397307)))
                {
                    tabSql = string.Concat(tabSql, LiteralStrings.GetString(397310));
                }
                else
                {
                    tabSql = string.Concat(tabSql, LiteralStrings.GetString(397458));
                }
            }

            //分类
            if ((string.IsNullOrEmpty(typeid) ? 1 : 0) == IntLookup.GetInt(48348))
            {
                // Exactly one of these two branches runs, so a typeid condition or a fixed
                // fallback fragment is always appended.
                tabSql = FilterAppender.Concat(tabSql, LiteralStrings.GetString(397606), EscapeSqlLiteral(typeid), LiteralStrings.GetString(397635));
            }
            else
            {
                tabSql = string.Concat(tabSql, LiteralStrings.GetString(397700));
            }
            // The count is the number of rows this query returns, not a scalar read from one cell.
            string countSql = string.Format(LiteralStrings.GetString(397731), tabSql);
            //返回全部数量
            count = DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), countSql).Tables[IntLookup.GetInt(48352)].Rows.Count;
            //品名列表-二级列表
            StringBuilder strSqlB = new StringBuilder();
            // Placeholders are filled in the order pagesize, filter text, page. The template must
            // expect that order.
            strSqlB.Append(string.Format(LiteralStrings.GetString(397846), pagesize, tabSql, page));
            //返回列表数据
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString()).Tables[IntLookup.GetInt(48356)];
        }
        #endregion

        #region 品名标签
        /// <summary>
        /// 品名标签 左边树列表
        /// </summary>
        public override DataTable GetWLTCommoditiesTreeList(string DBName,string TypeID)
        {
            StringBuilder strSqlB = new StringBuilder();
            // A missing TypeID uses a fixed query with no caller value; otherwise the escaped
            // TypeID goes into a separate template.
            if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == IntLookup.GetInt(48360))
            {
                strSqlB.Append(ConditionBuilder.Concat(LiteralStrings.GetString(398820), EscapeSqlLiteral(TypeID), LiteralStrings.GetString(399648)));

            }
            else
            {
                strSqlB.Append(LiteralStrings.GetString(399715));
            }
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString()).Tables[IntLookup.GetInt(48364)];
        }
        #endregion

        #region 品名标签
        /// <summary>
        /// 品名标签 左边树标签
        /// </summary>
        public override string GetTagsName(string ptypeid, string DBName)
        {
            StringBuilder strSqlB = new StringBuilder();
            string tag = "";
            //品名列表-左树列表
            strSqlB.Append(ConditionBuilder.Concat(LiteralStrings.GetString(400619), EscapeSqlLiteral(ptypeid), LiteralStrings.GetString(1928)));
            DataTable tableb = DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString()).Tables[IntLookup.GetInt(48368)];
            // With no rows the loop is skipped, and the method returns the trimmed empty string.
            if (tableb.Rows.Count > IntLookup.GetInt(48372))
            {
                //拼接标签数据
                for (int i = IntLookup.GetInt(48376); i < tableb.Rows.Count; i += IntLookup.GetInt(48380))
                {
                    // Each row's column value is followed by a separator literal. Three rows A, B,
                    // C give "A" + s + "B" + s + "C" + s before trimming.
                    tag = ConditionBuilder.Concat(tag, tableb.Rows[i][LiteralStrings.GetString(400853)].ToString(), LiteralStrings.GetString(31128));
                }
            }
            string txttag = tag;
            // Trim removes leading and trailing occurrences of any character in this array. When
            // the separator is among them, the trailing separator from the loop is stripped.
            char[] tagarr = CharArrayFactory.CreateArray(IntLookup.GetInt(48384));
            tagarr[IntLookup.GetInt(48388)] = (char)IntLookup.GetInt(48392);
            return txttag.Trim(tagarr);
        }


        /// <summary>
        /// 品名标签 列表
        /// </summary>
        public override DataTable GetTagsList(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            // strWhere goes into the count template through string.Format as given, with no call
            // to EscapeSqlLiteral.
            string tabSql = string.Format(LiteralStrings.GetString(400872), strWhere);
            //返回全部数量
            count = (int)ProcedureCaller.GetSingle(ConnectionFactory.GetDbHelper(DBName), tabSql);
            StringBuilder strSqlB = new StringBuilder();
            // When page equals one looked-up value, the unpaged query runs only if pagesize equals
            // another. For any other page, the choice rests only on whether a third looked-up
            // integer is non-zero.
            if (page != IntLookup.GetInt(48396) ? IntLookup.GetInt(48404) != 0 : pagesize == IntLookup.GetInt(48400))
            {
                //品名列表-标签列表
                strSqlB.Append(string.Format(LiteralStrings.GetString(400981), strWhere));
            }
            else
            {
                //品名列表-标签列表 分页
                strSqlB.Append(string.Format(LiteralStrings.GetString(401247), strWhere, page + IntLookup.GetInt(48408), page + pagesize));
            }
            // Both branches read their result table at the same looked-up index.
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString()).Tables[IntLookup.GetInt(48412)];
        }


        /// <summary>
        /// 品名标签 判断重复
        /// </summary>
        public override int TagsIsExitsts(string classname, string DBName)
        {
            StringBuilder strSqlB = new StringBuilder();
            //判断标签名是否重复
            strSqlB.Append(ConditionBuilder.Concat(LiteralStrings.GetString(401657), EscapeSqlLiteral(classname), LiteralStrings.GetString(269325)));
            // The result is the number of matching rows, so 0 means the escaped classname was not
            // found. A value above 1 is also possible.
            DataTable dt = DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString()).Tables[IntLookup.GetInt(48416)];
            return dt.Rows.Count;
        }

        /// <summary>
        /// 品名标签 更新、新增
        /// </summary>
        public override int UpdateTags(string operation, string nub, string classname, string comment, string DBName)
        {
            // Only an exact match with the literal takes the insert path. Any other operation
            // value, null included, runs the update keyed by nub.
            if (string.Equals(operation, LiteralStrings.GetString(374967)))
            {
                //新增
                StringBuilder strSqlB = new StringBuilder();

                //新增标签
                string[] parts = StringArrayFactory.CreateArray(IntLookup.GetInt(48420));
                // nub, classname and comment are placed in that order, split by the same separator
                // literal used by SaveStockStandard.
                parts[IntLookup.GetInt(48424)] = LiteralStrings.GetString(401760);
                parts[IntLookup.GetInt(48428)] = EscapeSqlLiteral(nub);
                parts[IntLookup.GetInt(48432)] = LiteralStrings.GetString(190214);
                parts[IntLookup.GetInt(48436)] = EscapeSqlLiteral(classname);
                parts[IntLookup.GetInt(48440)] = LiteralStrings.GetString(190214);
                parts[IntLookup.GetInt(48444)] = EscapeSqlLiteral(comment);
                parts[IntLookup.GetInt(48448)] = LiteralStrings.GetString(401918);
                strSqlB.Append(string.Concat(parts));

                return DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString());
            }
            else
            {
                //修改
                StringBuilder strSqlB = new StringBuilder();
                //修改标签
                string[] parts = StringArrayFactory.CreateArray(IntLookup.GetInt(48452));
                // Here classname and comment form the assigned values and nub comes last, in the
                // position of the key.
                parts[IntLookup.GetInt(48456)] = LiteralStrings.GetString(401939);
                parts[IntLookup.GetInt(48460)] = EscapeSqlLiteral(classname);
                parts[IntLookup.GetInt(48464)] = LiteralStrings.GetString(402024);
                parts[IntLookup.GetInt(48468)] = EscapeSqlLiteral(comment);
                parts[IntLookup.GetInt(48472)] = LiteralStrings.GetString(402047);
                parts[IntLookup.GetInt(48476)] = EscapeSqlLiteral(nub);
                parts[IntLookup.GetInt(48480)] = LiteralStrings.GetString(1928);
                strSqlB.Append(string.Concat(parts));
                return DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString());
            }
        }

        /// <summary>
        /// 品名标签 删除
        /// </summary>
        public override int DeleteTags(string nub, string DBName)
        {
            StringBuilder strSqlB = new StringBuilder();
            //删除标签
            string[] parts = StringArrayFactory.CreateArray(IntLookup.GetInt(48484));
            // The escaped nub is inserted twice, so the statement refers to the tag number in two
            // places. Both copies come from the same argument and always match.
            parts[IntLookup.GetInt(48488)] = LiteralStrings.GetString(402074);
            parts[IntLookup.GetInt(48492)] = EscapeSqlLiteral(nub);
            parts[IntLookup.GetInt(48496)] = LiteralStrings.GetString(402161);
            parts[IntLookup.GetInt(48500)] = EscapeSqlLiteral(nub);
            parts[IntLookup.GetInt(48504)] = LiteralStrings.GetString(189262);
            strSqlB.Append(string.Concat(parts));
            // The return value is whatever ExecuteSql reports for the combined statement.
            return DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSqlB.ToString());
        }
        #endregion

    }
}
