/*
 * Builds SQL text for tag classes (TagsClass), file-classification rows (PLM_FilesClassify) and
 * the links between them (PLM_FilesClassifyToClass), and runs it through DbHelperCMBV against the
 * database named by DBName. Each public method is independent and shares no state, so they can be
 * called in any order. String arguments placed inside quoted literals pass through Quote first.
 * DeleteTags instead parses its argument as a number, and GetTagsList inserts strWhere as given.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside one SQL literal, e.g. O'Neil becomes
        /// O''Neil. Null returns null, which string.Format renders as empty text, giving ''.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Joins the ids of the child rows whose upid matches ptypeid into one comma-separated
        /// string. For example, ids 4 and 7 give "4,7", and no rows give "".
        /// </summary>
        public override string GetTagsName(string ptypeid, string DBName)
        {
            StringBuilder strSQL = new StringBuilder();
            string sChTags = "";
            strSQL = strSQL.AppendFormat("SELECT id FROM PLM_FilesClassify WHERE upid='{0}'", Quote(ptypeid));

            DataTable dt = DbHelperCMBV.Query(DBName, strSQL.ToString()).Tables[0];
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                for (int row = 0; row < dt.Rows.Count; row += 1)
                {
                    sChTags = sChTags + Convert.ToString(dt.Rows[row]["id"]) + ",";
                }
            }
            // Strips the comma left after the last id.
            return sChTags.TrimEnd(',');
        }
        /// <summary>
        /// strWhere is appended unchanged after (1=1), so it must be empty or begin with a
        /// connector such as "and". count receives the total number of matching rows, whatever the
        /// paging.
        /// </summary>
        public override DataTable GetTagsList(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string name = string.Format("select count(*) from PLM_FilesClassify where (1=1) {0}", strWhere);
            count = (int)DbHelperCMBV.GetSingle(DBName, name);

            StringBuilder strSQL = new StringBuilder();
            // This case takes the first matching row with top(1), without ROW_NUMBER numbering.
            if (page == 1 && pagesize == 1)
            {
                strSQL.Append(string.Format("SELECT top(1) * FROM PLM_FilesClassify where (1=1) {0} ", strWhere));
            }
            else
            {
                // Rows are numbered by id descending, and row numbers page+1 through page+pagesize
                // are returned. For example, page=10 and pagesize=10 give rows 11 to 20.
                strSQL.Append(string.Format("SELECT * FROM (SELECT *,ROW_NUMBER() OVER (order by id desc" +
                    ") AS RowNumber FROM PLM_FilesClassify where (1=1) {0}) TT WHERE TT.RowNumber Between {1} AND {2}"
                    , strWhere, page + 1, page + pagesize));
            }
            return DbHelperCMBV.Query(DBName, strSQL.ToString()).Tables[0];
        }
        /// <summary>
        /// Returns how many rows with operation=1 share this ClassName, so 0 means none.
        /// </summary>
        public override int TagsIsExitsts(string classname, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("select * from TagsClass where ClassName='{0}' and operation=1 order by nub", Quote(classname)));
            DataTable dt = DbHelperCMBV.Query(DBName, strSql.ToString()).Tables[0];
            return dt.Rows.Count;
        }

        /// <summary>
        /// When operation equals the marker literal, a new row is inserted with nub, classname,
        /// comment and 1 in column order. Otherwise the row with this nub has its name and comment
        /// changed.
        /// </summary>
        public override int UpdateTags(string operation, string nub, string classname, string comment, string DBName)
        {
            if (operation == "修改过")
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(string.Format("Insert Into {0} Values('{1}','{2}','{3}',{4})"
                    , "TagsClass", Quote(nub), Quote(classname), Quote(comment), 1));

                return DbHelperCMBV.ExecuteSql(DBName, strSql.ToString());
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(string.Format("Update {0} set ClassName='{1}',Comment='{2}' where nub='{3}'"
                    , "TagsClass", Quote(classname), Quote(comment), Quote(nub)));

                return DbHelperCMBV.ExecuteSql(DBName, strSql.ToString());
            }
        }
        /// <summary>
        /// Parsing with the invariant culture means only numeric text reaches the SQL, e.g. " 3 "
        /// becomes 3. Anything else throws before any query runs.
        /// </summary>
        public override int DeleteTags(string nub, string DBName)
        {
            decimal nubValue;
            if (!decimal.TryParse(nub,
                NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out nubValue))
            {
                throw new ArgumentException("nub must be a number.", "nub");
            }
            string nubText = nubValue.ToString(CultureInfo.InvariantCulture);
            StringBuilder strSql = new StringBuilder();
            // One batch deletes the row with this nub and every row with a greater nub, and
            // ExecuteSql's result is returned.
            strSql.Append(string.Format("Delete {0} where nub={1} Delete {2} where nub > {3}"
                , "TagsClass", nubText, "TagsClass", nubText));
            return DbHelperCMBV.ExecuteSql(DBName, strSql.ToString());
        }
        /// <summary>
        /// Removes every link row whose fileiaid equals ptypeid.
        /// </summary>
        public override int DeleteRelationship(string ptypeid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("Delete {0} where fileiaid = '{1}'",
                "PLM_FilesClassifyToClass", Quote(ptypeid)));
            return DbHelperCMBV.ExecuteSql(DBName, strSql.ToString());
        }
        /// <summary>
        /// Returns the number of link rows pairing this fileiaid with this fromclass, so 0 means no
        /// link.
        /// </summary>
        public override int ExistsRelationship(string ptypeid, string classid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format("select * from {0} where fileiaid = '{1}' and fromclass='{2}'",
                "PLM_FilesClassifyToClass", Quote(ptypeid), Quote(classid)));
            DataTable dt = DbHelperCMBV.Query(DBName, strSql.ToString()).Tables[0];
            return dt.Rows.Count;
        }
        public override int NewRelationship(string nub, string ptypeid, string classid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Values are positional in table column order, with 0 in the fourth column.
            strSql.Append(string.Format("Insert Into {0} Values('{1}','{2}','{3}',{4})",
                "PLM_FilesClassifyToClass", Quote(nub), Quote(ptypeid), Quote(classid), 0));
            return DbHelperCMBV.ExecuteSql(DBName, strSql.ToString());
        }
    }
}
