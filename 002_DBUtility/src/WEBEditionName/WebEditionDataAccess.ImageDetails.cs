/*
 * Builds query and delete commands for image records and runs them against the database helper
 * chosen by DbName. Each command is made by joining fixed string fragments with caller values. The
 * four Get...Detail methods and GetPhotoDetailDataUrl follow one pattern. choosetype or dateType
 * picks one of two fragments. The pieces go into array slots, are joined in slot order and
 * executed, and one table of the resulting data set is returned. Every caller value placed into
 * command text first passes through EscapeSqlValue. RefreshImage and isHighModle run a single
 * fixed command, and DeleteImage adds optional filters before executing a non-query.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess: BaseWEBEditionName
    {
        #region 根据客户代码查询图片地址
        /// <summary>
        /// 根据客户代码查询图片地址
        /// </summary>
        public override DataTable GetImageByCusDETAIL(string BTYPEID, string choosetype ,string DbName)
        {
            string type = "";
            // string.Equals is an ordinal, case-sensitive match. Any other choosetype, including
            // null or a differently cased value, takes the else branch and gets the second
            // fragment.
            if (string.Equals(choosetype, Lookups.LiteralStrings.GetString(802699)))
            {
                type = Lookups.LiteralStrings.GetString(802710);
            }
            else
            {
                type = Lookups.LiteralStrings.GetString(802785);
            }
            // The array length and each slot position come from IntLookup. string.Concat joins the
            // slots in index order, so the looked-up indexes below decide where each fragment
            // lands in the command, not the order of these statements.
            string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111164));
            val[Lookups.IntLookup.GetInt(111168)] = Lookups.LiteralStrings.GetString(810115);
            val[Lookups.IntLookup.GetInt(111172)] = type;
            val[Lookups.IntLookup.GetInt(111176)] = Lookups.LiteralStrings.GetString(810267);
            // BTYPEID is the only caller value inserted into the command, and its single quotes
            // are doubled first. The fragments around it are fixed.
            val[Lookups.IntLookup.GetInt(111180)] = EscapeSqlValue(BTYPEID);
            val[Lookups.IntLookup.GetInt(111184)] = Lookups.LiteralStrings.GetString(811612);
            string xmlStr = string.Concat(val);
            // GetDbHelper resolves the connection from DbName. Only the table at the looked-up
            // index is returned, and the DataTableCollection indexer throws if the data set holds
            // fewer tables.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), xmlStr).Tables[Lookups.IntLookup.GetInt(111188)];
        }
        #endregion

        #region 根据员工代码查询图片地址
        /// <summary>
        /// 根据员工代码查询图片地址
        /// </summary>
        public override DataTable GetImageByEmpDetail(string ETYPEID, string choosetype ,string DbName)
        {
            string type = "";
            if (string.Equals(choosetype, Lookups.LiteralStrings.GetString(802699)))
            {
                type = Lookups.LiteralStrings.GetString(802710);
            }
            else
            {
                type = Lookups.LiteralStrings.GetString(802785);
            }
            // Built the same way as GetImageByCusDETAIL, with a different opening fragment and key
            // fragment around ETYPEID. The closing fragment is the same as in the customer query.
            string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111192));
            val[Lookups.IntLookup.GetInt(111196)] = Lookups.LiteralStrings.GetString(810900);
            val[Lookups.IntLookup.GetInt(111200)] = type;
            val[Lookups.IntLookup.GetInt(111204)] = Lookups.LiteralStrings.GetString(811056);
            val[Lookups.IntLookup.GetInt(111208)] = EscapeSqlValue(ETYPEID);
            val[Lookups.IntLookup.GetInt(111212)] = Lookups.LiteralStrings.GetString(811612);
            string xmlStr = string.Concat(val);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), xmlStr).Tables[Lookups.IntLookup.GetInt(111216)];
        }
        #endregion

        #region 根据种类代码查询图片地址
        /// <summary>
        /// 根据种类代码查询图片地址
        /// </summary>
        public override DataTable GetImageByTypeDetail(string TYPEID, string choosetype ,string DbName)
        {
            string type = "";
            if (string.Equals(choosetype, Lookups.LiteralStrings.GetString(802699)))
            {
                type = Lookups.LiteralStrings.GetString(802710);
            }
            else
            {
                type = Lookups.LiteralStrings.GetString(802785);
            }
            // Same pattern again for TYPEID. Here both the key fragment and the closing fragment
            // differ from the customer and employee queries.
            string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111220));
            val[Lookups.IntLookup.GetInt(111224)] = Lookups.LiteralStrings.GetString(810900);
            val[Lookups.IntLookup.GetInt(111228)] = type;
            val[Lookups.IntLookup.GetInt(111232)] = Lookups.LiteralStrings.GetString(811685);
            val[Lookups.IntLookup.GetInt(111236)] = EscapeSqlValue(TYPEID);
            val[Lookups.IntLookup.GetInt(111240)] = Lookups.LiteralStrings.GetString(812253);
            string xmlStr = string.Concat(val);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), xmlStr).Tables[Lookups.IntLookup.GetInt(111244)];
        }
        #endregion

        #region 根据时间图片地址
        /// <summary>
        /// 根据时间图片地址
        /// </summary>
        public override DataTable GetImageByDateDetail(string Date, string choosetype ,string DbName)
        {
            string type = "";
            if (string.Equals(choosetype, Lookups.LiteralStrings.GetString(802699)))
            {
                type = Lookups.LiteralStrings.GetString(802710);
            }
            else
            {
                type = Lookups.LiteralStrings.GetString(802785);
            }
            // Date is inserted as plain text with its quotes doubled; it is not parsed or
            // validated as a date. Its format must therefore already match what the surrounding
            // fixed fragments expect.
            string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111248));
            val[Lookups.IntLookup.GetInt(111252)] =  Lookups.LiteralStrings.GetString(810900);
            val[Lookups.IntLookup.GetInt(111256)] = type;
            val[Lookups.IntLookup.GetInt(111260)] = Lookups.LiteralStrings.GetString(812324);
            val[Lookups.IntLookup.GetInt(111264)] = EscapeSqlValue(Date);
            val[Lookups.IntLookup.GetInt(111268)] = Lookups.LiteralStrings.GetString(812918);
            string xmlStr = string.Concat(val);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), xmlStr).Tables[Lookups.IntLookup.GetInt(111272)];
        }
        #endregion

        #region 根据编号、查询类型、图片类型查询明细图片地址
        /// <summary>
        /// 根据编号、查询类型、图片类型查询明细图片地址
        /// </summary>
        public override DataTable GetPhotoDetailDataUrl(string id, string dateType, string pagetype, string DbName)
        {
            // cmd keeps string.Empty unless pagetype matches one of the four branch values. Each
            // match is ordinal and case-sensitive, and the first matching branch wins.
            string cmd = string.Empty;

            // Each branch repeats the dateType-to-fragment choice used by the Get...Detail methods
            // and differs only in its surrounding fragments. The second and third branches share
            // the same opening fragment.
            if (string.Equals(pagetype, Lookups.LiteralStrings.GetString(496321)))
            {
                string type = "";
                if (string.Equals(dateType, Lookups.LiteralStrings.GetString(802699)))
                {
                    type = Lookups.LiteralStrings.GetString(802710);
                }
                else
                {
                    type = Lookups.LiteralStrings.GetString(802785);
                }
                string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111276));
                val[Lookups.IntLookup.GetInt(111280)] =Lookups.LiteralStrings.GetString(802860);
                val[Lookups.IntLookup.GetInt(111284)] = type;
                val[Lookups.IntLookup.GetInt(111288)] = Lookups.LiteralStrings.GetString(813150);
                val[Lookups.IntLookup.GetInt(111292)] =EscapeSqlValue(id);
                val[Lookups.IntLookup.GetInt(111296)] = Lookups.LiteralStrings.GetString(803766);
                cmd = string.Concat(val);
            }
            else if (string.Equals(pagetype, Lookups.LiteralStrings.GetString(813850)))
            {
                string type = "";
                if (string.Equals(dateType, Lookups.LiteralStrings.GetString(802699)))
                {
                    type = Lookups.LiteralStrings.GetString(802710);
                }
                else
                {
                    type = Lookups.LiteralStrings.GetString(802785);
                }
                string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111300));
                val[Lookups.IntLookup.GetInt(111304)] = Lookups.LiteralStrings.GetString(805716);
                val[Lookups.IntLookup.GetInt(111308)] = type;
                val[Lookups.IntLookup.GetInt(111312)] = Lookups.LiteralStrings.GetString(813871);
                val[Lookups.IntLookup.GetInt(111316)] = EscapeSqlValue(id);
                val[Lookups.IntLookup.GetInt(111320)] = Lookups.LiteralStrings.GetString(806524);
                cmd = string.Concat(val);
            }
            else if (string.Equals(pagetype, Lookups.LiteralStrings.GetString(814451)))
            {
                string type = "";
                if (string.Equals(dateType, Lookups.LiteralStrings.GetString(802699)))
                {
                    type = Lookups.LiteralStrings.GetString(802710);
                }
                else
                {
                    type = Lookups.LiteralStrings.GetString(802785);
                }
                string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111324));
                val[Lookups.IntLookup.GetInt(111328)] = Lookups.LiteralStrings.GetString(805716);
                val[Lookups.IntLookup.GetInt(111332)] = type;
                val[Lookups.IntLookup.GetInt(111336)] = Lookups.LiteralStrings.GetString(814470);
                val[Lookups.IntLookup.GetInt(111340)] = EscapeSqlValue(id);
                val[Lookups.IntLookup.GetInt(111344)] =Lookups.LiteralStrings.GetString(807753);
                cmd = string.Concat(val);
            }
            else if (string.Equals(pagetype, Lookups.LiteralStrings.GetString(815060)))
            {
                string type = "";
                if (string.Equals(dateType, Lookups.LiteralStrings.GetString(802699)))
                {
                    type = Lookups.LiteralStrings.GetString(802710);
                }
                else
                {
                    type = Lookups.LiteralStrings.GetString(802785);
                }
                string[] val = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(111348));
                val[Lookups.IntLookup.GetInt(111352)] = Lookups.LiteralStrings.GetString(808521);
                val[Lookups.IntLookup.GetInt(111356)] = type;
                val[Lookups.IntLookup.GetInt(111360)] = Lookups.LiteralStrings.GetString(815079);
                val[Lookups.IntLookup.GetInt(111364)] = EscapeSqlValue(id);
                val[Lookups.IntLookup.GetInt(111368)] =Lookups.LiteralStrings.GetString(809431);
                cmd = string.Concat(val);
            }
            // Whatever cmd holds after the branch chain is executed as is, and the table at the
            // looked-up index is returned.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), cmd).Tables[Lookups.IntLookup.GetInt(111372)];
        }
        #endregion

        #region 查询图片
        /// <summary>
        /// 查询图片
        /// </summary>
        public override DataTable RefreshImage(string DbName)
        {
            // Takes no caller input: the entire command is one fixed fragment.
            string xmlStr = Lookups.LiteralStrings.GetString(815763);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), xmlStr).Tables[Lookups.IntLookup.GetInt(111376)];
        }
        #endregion

        #region 删除图片
        /// <summary>
        /// 删除图片
        /// </summary>
        public override int DeleteImage(string typeid, string num ,string DbName)
        {
            string whereStr = string.Empty;
            // IsNullOrEmpty is mapped to 1 or 0 and compared with a looked-up number. That
            // comparison alone decides whether a num filter, with its quotes doubled, becomes the
            // start of whereStr.
            if ((string.IsNullOrEmpty(num) ? 1 : 0) == Lookups.IntLookup.GetInt(111380))
                whereStr = Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(815989), EscapeSqlValue(num), Lookups.LiteralStrings.GetString(1928));
            // The typeid filter is appended to whatever whereStr already holds. It follows the num
            // filter when both are added, and stands alone when the num step added nothing.
            if ((string.IsNullOrEmpty(typeid) ? 1 : 0) == Lookups.IntLookup.GetInt(111384))
                whereStr = Lookups.FilterAppender.Concat(whereStr, Lookups.LiteralStrings.GetString(816010), EscapeSqlValue(typeid), Lookups.LiteralStrings.GetString(1928));
            // When neither filter is added, whereStr is empty and the command is just the base
            // fragment.
            string cmd = string.Concat(Lookups.LiteralStrings.GetString(816049), whereStr);
            // Returns ExecuteNonQuery's integer result unchanged.
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), cmd);
        }
        #endregion

        #region 判断是否显示高精度模式
        /// <summary>
        /// 判断是否显示高精度模式
        /// </summary>
        public override bool isHighModle(string DbName)
        {
            string sql = Lookups.LiteralStrings.GetString(816168);
            // Only the table at the looked-up index of the result is examined.
            DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql).Tables[Lookups.IntLookup.GetInt(111388)];
            // A null table yields a fixed looked-up answer without touching Rows. Otherwise
            // hasRows compares the row count with a looked-up threshold.
            bool hasRows = dt == null
                ? Lookups.IntLookup.GetInt(111396) != 0
                : dt.Rows.Count > Lookups.IntLookup.GetInt(111392);
            if (hasRows)
            {
                // Reads one looked-up column of one looked-up row and compares its ToString text
                // ordinally with a fixed fragment. A DBNull cell gives an empty string here.
                if (string.Equals(dt.Rows[Lookups.IntLookup.GetInt(111400)][Lookups.LiteralStrings.GetString(816289)].ToString(), Lookups.LiteralStrings.GetString(253293)))
                {
                    // All three outcomes (match, no match, no qualifying rows) are looked-up
                    // integers turned into bools by testing for nonzero.
                    return Lookups.IntLookup.GetInt(111404) != 0;
                }
                return Lookups.IntLookup.GetInt(111408) != 0;
            }
            return Lookups.IntLookup.GetInt(111412) != 0;
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted literal in the joined
        /// command text; for example, a'b becomes a''b. Null passes through as null, and the other
        /// characters are left unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
