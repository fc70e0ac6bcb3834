/*
 * Creates, fills and reads promotion-member data for a bill, with each call working on the
 * database helper that getDbHelper returns for the given DBName. CreatePromoEtype looks up an
 * existence value with a scalar query and runs a ten-part SQL script only when that value does not
 * match. GetNoEmployee turns a delimited list into a SQL fragment and runs one statement built
 * around it. GetPromoEtype runs a table check, may call a GetNoEmployee helper, then reads a total
 * count and one page of rows. InsertIntoPromo runs five table checks and then sends four or five
 * formatted statements as one batch, and BoolPtomoPtype counts existing rows for a bill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Management;
using System.Xml.Serialization;
using Support;


namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// QPOS生成会员商品折扣表
        /// </summary>
        public bool CreatePromoEtype(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The scalar result is compared as text with a fixed string, and a match takes the
            // early return without running the script.
            string checkSql = StringTable.GetString(716360);
            string result = SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), checkSql).ToString();

            if (string.Equals(result, StringTable.GetString(913)))
            {
                // The return value comes from an integer constant compared with zero, so it does
                // not depend on the query result.
                return IntConstants.GetInt(230380) != 0;
            }
            else
            {
                // This replaces the builder created above. The ten fragments are appended in this
                // order and sent as one batch, so their order decides the final SQL.
                strSql = new StringBuilder();
                strSql.Append(StringTable.GetString(716500));
                strSql.Append(StringTable.GetString(696378));
                strSql.Append(StringTable.GetString(696465));
                strSql.Append(StringTable.GetString(708635));
                strSql.Append(StringTable.GetString(696649));
                strSql.Append(StringTable.GetString(716585));
                strSql.Append(StringTable.GetString(1760475));
                strSql.Append(StringTable.GetString(696817));
                strSql.Append(StringTable.GetString(696912));
                strSql.Append(StringTable.GetString(697062));

                SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql.ToString());
                // As in the early branch, the result comes from a constant and does not use the
                // ExecuteNonQuery row count.
                return IntConstants.GetInt(230384) != 0;
            }

        }

        /// <summary>
        /// 获取 申报单成员资格 / 下传单成员资格 / 采购单成员资格   满足按特价场推的人员ID
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="BillType"></param>
        /// <param name="TypeUseruuID"></param>
        public bool GetNoEmployee(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                // The separator array is built from constants and one slot is set to a character
                // before btypeid is split on it.
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(230388));
                separators[IntConstants.GetInt(230392)] = (char)IntConstants.GetInt(230396);
                string[] btypeidarry = btypeid.Split(separators);
                string promoStr = string.Empty;
                string strSql;
                for (int i = IntConstants.GetInt(230400); i < btypeidarry.Length; i += IntConstants.GetInt(230420))
                {
                    // Each piece is cut using the position of a marker character as the length. If
                    // a piece lacks the marker, IndexOf returns -1 and Substring throws, and the
                    // catch below handles it.
                    string strstr = btypeidarry[i].Substring(IntConstants.GetInt(230404), btypeidarry[i].IndexOf((char)IntConstants.GetInt(230408)));
                    // A piece equal to this fixed string adds a fragment built from a constant
                    // instead of the piece's own text.
                    if (string.Equals(strstr, StringTable.GetString(38968)))
                    {
                        promoStr = SingletonHolder0104.Concat(promoStr, string.Format(StringTable.GetString(449832), IntConstants.GetInt(230412)));
                    }
                    else
                    {
                        // One index, set by a constant, uses a separate template from the other
                        // pieces, so that entry is rendered differently.
                        if (i == IntConstants.GetInt(230416))
                        {
                            promoStr = SingletonHolder0104.Concat(promoStr, string.Format(StringTable.GetString(709112), strstr));
                        }
                        else
                        {
                            promoStr = SingletonHolder0104.Concat(promoStr, string.Format(StringTable.GetString(709185), strstr));
                        }
                    }
                }
                // A closing fragment is appended once after the loop, whatever the number of
                // pieces.
                promoStr = SingletonHolder0104.Concat(promoStr, StringTable.GetString(716749));

                string sqlTemplate = StringTable.GetString(716780);
                object[] parameters = ObjectArrayFactory.CreateArray(IntConstants.GetInt(230424));
                parameters[IntConstants.GetInt(230428)] = promoStr;
                parameters[IntConstants.GetInt(230432)] = billNid;
                parameters[IntConstants.GetInt(230436)] = TypeUseruuID;
                parameters[IntConstants.GetInt(230440)] = BillType;
                // Each array slot fills the template placeholder with the same number, so the slot
                // indexes must match the template.
                strSql = string.Format(sqlTemplate, parameters);
                // The call reports success only when the affected row count is above a constant.
                return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql) > IntConstants.GetInt(230444);
            }
            catch
            {
                // Any exception, including a bad piece in btypeid, is turned into the
                // constant-derived result instead of being passed to the caller.
                return IntConstants.GetInt(230448) != 0;
            }
        }

        public override DataTable GetPromoEtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // The table check runs with this instance and the database name before any query
            // below.
            bool IsExit = SingletonHolder90.CheckTable(this, DBName);
            // The empty check is mapped to 1 or 0 and compared with a constant, so the
            // GetNoEmployee step runs in only one of the two cases.
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(230452))
            {
                bool NoEmp = SummitAtlas.GetNoEmployee(this, btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            string sqlTemplate = StringTable.GetString(3583345);
            object[] parameters = ObjectArrayFactory.CreateArray(IntConstants.GetInt(230456));
            // The page bounds come from page plus a constant and page plus pagesize. For example,
            // page 20 with pagesize 10 gives an upper bound of 30, so page acts as a row offset
            // and not as a page number.
            parameters[IntConstants.GetInt(230460)] = page + IntConstants.GetInt(230464);
            parameters[IntConstants.GetInt(230468)] = page + pagesize;
            // The three filter values pass through EscapeSqlLiteral before they are formatted into
            // the SQL text.
            parameters[IntConstants.GetInt(230472)] = EscapeSqlLiteral(billNid);
            parameters[IntConstants.GetInt(230476)] = EscapeSqlLiteral(BillType);
            parameters[IntConstants.GetInt(230480)] = EscapeSqlLiteral(TypeUseruuID);
            string strSql = string.Format(sqlTemplate, parameters);

            // 获取总数量存放在count， 变量中
            string CountStr = string.Format(StringTable.GetString(3584325), EscapeSqlLiteral(billNid), EscapeSqlLiteral(BillType), EscapeSqlLiteral(TypeUseruuID));
            // The direct cast needs the scalar to be a boxed int. Any other type, or null, throws
            // at this point.
            count = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), CountStr);

            // Only the table at a constant index of the returned DataSet goes back to the caller.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql).Tables[IntConstants.GetInt(230484)];
        }

        public override bool InsertIntoPromo(string billNumberID, string DBName, string billType, string TypeUseruuID)
        {
            // The five table checks run before the batch is built, each with this instance and
            // DBName.
            bool IsExit = PromoStockTableChecker.CheckTable(this, DBName);
            bool IsExit1 = DeltaHaven.CheckTable(this, DBName);
            bool IsExit2 = SingletonHolder1136.CheckTable(this, DBName);
            bool IsExit3 = SingletonHolder90.CheckTable(this, DBName);
            bool IsExit4 = AmberHarbor.CheckTable(this, DBName);

            string strSql;
            DateTime today;

            object[] parameters1 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(230488));
            parameters1[IntConstants.GetInt(230492)] = billNumberID;
            parameters1[IntConstants.GetInt(230496)] = TypeUseruuID;
            // DateTime.Now is read again for each statement with the same format string, so the
            // timestamps can differ slightly between statements.
            today = DateTime.Now;
            parameters1[IntConstants.GetInt(230500)] = SingletonSentinel141.FormatDate(ref today, StringTable.GetString(29762));
            parameters1[IntConstants.GetInt(230504)] = billType;
            // The first statement is assigned and the later ones are appended with Concat, so all
            // of them run in a single ExecuteNonQuery call.
            strSql = string.Format(StringTable.GetString(718906), parameters1);

            object[] parameters2 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(230508));
            parameters2[IntConstants.GetInt(230512)] = billNumberID;
            parameters2[IntConstants.GetInt(230516)] = TypeUseruuID;
            today = DateTime.Now;
            parameters2[IntConstants.GetInt(230520)] = SingletonSentinel141.FormatDate(ref today, StringTable.GetString(29762));
            parameters2[IntConstants.GetInt(230524)] = billType;
            strSql = SingletonHolder0104.Concat(strSql, string.Format(StringTable.GetString(719692), parameters2));

            object[] parameters3 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(230528));
            parameters3[IntConstants.GetInt(230532)] = billNumberID;
            parameters3[IntConstants.GetInt(230536)] = TypeUseruuID;
            today = DateTime.Now;
            parameters3[IntConstants.GetInt(230540)] = SingletonSentinel141.FormatDate(ref today, StringTable.GetString(29762));
            parameters3[IntConstants.GetInt(230544)] = billType;
            strSql = SingletonHolder0104.Concat(strSql, string.Format(StringTable.GetString(1762888), parameters3));

            object[] parameters4 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(230548));
            parameters4[IntConstants.GetInt(230552)] = billNumberID;
            parameters4[IntConstants.GetInt(230556)] = TypeUseruuID;
            today = DateTime.Now;
            parameters4[IntConstants.GetInt(230560)] = SingletonSentinel141.FormatDate(ref today, StringTable.GetString(29762));
            parameters4[IntConstants.GetInt(230564)] = billType;
            strSql = SingletonHolder0104.Concat(strSql, string.Format(StringTable.GetString(3584915), parameters4));

            // A fifth statement is added only when billType equals this fixed string.
            if (string.Equals(billType, StringTable.GetString(722302)))
            {
                object[] parameters5 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(230568));
                parameters5[IntConstants.GetInt(230572)] = billNumberID;
                parameters5[IntConstants.GetInt(230576)] = TypeUseruuID;
                today = DateTime.Now;
                parameters5[IntConstants.GetInt(230580)] = SingletonSentinel141.FormatDate(ref today, StringTable.GetString(29762));
                parameters5[IntConstants.GetInt(230584)] = billType;
                strSql = SingletonHolder0104.Concat(strSql, string.Format(StringTable.GetString(2228042), parameters5));
            }
            // The batch counts as successful when the total affected rows exceed a constant.
            return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql) > IntConstants.GetInt(230588);
        }

        /// <summary>
        /// 查询促销成员表，判断该单据的数据是否已经存在
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="DBName"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        public override bool BoolPtomoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID)
        {
            // The bill number, type and user id are escaped and filled into a count query.
            string strSql = string.Format(StringTable.GetString(3585881), EscapeSqlLiteral(billNumberId), EscapeSqlLiteral(billType), EscapeSqlLiteral(TypeUseruuID));
            // Convert.ToInt32 turns a null scalar into 0, and the existence check passes only when
            // the count is above a constant.
            return Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql)) > IntConstants.GetInt(230592);
        }
    }
}
