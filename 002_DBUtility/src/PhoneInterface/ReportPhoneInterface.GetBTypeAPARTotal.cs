/*
 * Builds report SQL for a phone-facing interface and returns the results as DataTables. Each
 * working method picks a database helper through SQLDBManger.getDbHelper, using a value read from
 * the request object. It then assembles SQL text from StringTable fragments, choosing them by
 * request fields and by settings read in earlier queries. GetBTypeAPARTotal runs up to three
 * one-row setting lookups before its final query, and the fragments it picks later depend on their
 * results. GetPTypeStockCargoQty and GetStockHasQtyCargoList throw an exception instead of
 * querying.
 */
using System.Data;
using System.Data.SqlClient;
using Model;
using JsonClass = Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 业务接口
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 取对账单数据
        /// </summary>
        public override DataTable GetBTypeAPARTotal(JsonClass.GetBTypeAPARTotalObject m, string SumTotal)
        {
            // The four SQL pieces start empty. On the branch that sets only sumSql, the other
            // placeholders in the final format receive empty text.
            string totalSql = string.Empty;
            string sumSql = string.Empty;
            string whereSql = string.Empty;
            string sql = string.Empty;
            string InitTotal = string.Empty;
            string APAR = string.Empty;
            string PageTotalAPAR = string.Empty;
            DataTable table = new DataTable();
            // An emptiness flag (1 for empty, 0 for not) is compared with a constant. Only on a
            // match is InitTotal extended with the request value, after a Replace on that value.
            if ((string.IsNullOrEmpty(SingletonHolder1346.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281740))
            {
                InitTotal = SingletonHolder28.AppendCondition(InitTotal, StringTable.GetString(4612864), SingletonHolder1346.GetValue(m).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
            }
            // The setting keeps this default unless the condition below holds and its lookup
            // returns more rows than the constant bound. In that case it takes one named column of
            // one row.
            string setting = StringTable.GetString(487087);
            if (ProtectedHolder034.GetValue(m).Contains(StringTable.GetString(4078)))
            {
                PageTotalAPAR = StringTable.GetString(4612901);
                // The same table variable is reused for every lookup. Each lookup reads a single
                // row, and only after Rows.Count passes the constant check.
                table = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), PageTotalAPAR);
                if (table.Rows.Count > IntConstants.GetInt(281744)) setting = table.Rows[IntConstants.GetInt(281748)][StringTable.GetString(253272)].ToString();
            }
            // The setting chooses between two APAR texts. APAR is then searched for the request
            // value wrapped in delimiter strings to decide which SQL pieces get built.
            if (SingletonHolder0856.Matches(setting, StringTable.GetString(253293)))
            {
                APAR = StringTable.GetString(4613099);
            }
            else
            {
                APAR = StringTable.GetString(4613208);
            }
            // firstFlag and pul each come from their own lookup query. If a lookup returns too few
            // rows, the value stays empty, its equality check fails, and the else branch is taken.
            string firstFlag = string.Empty;
            PageTotalAPAR = StringTable.GetString(4613297);
            table = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), PageTotalAPAR);
            if (table.Rows.Count > IntConstants.GetInt(281752)) firstFlag = table.Rows[IntConstants.GetInt(281756)][StringTable.GetString(253272)].ToString();
            string pul = string.Empty;
            PageTotalAPAR = StringTable.GetString(4613501);
            table = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), PageTotalAPAR);
            if (table.Rows.Count > IntConstants.GetInt(281760)) pul = table.Rows[IntConstants.GetInt(281764)][StringTable.GetString(253272)].ToString();
            if (string.Equals(firstFlag, StringTable.GetString(253293)))
            {
                if (string.Equals(pul, StringTable.GetString(253293))) pul = StringTable.GetString(5928680); else pul = StringTable.GetString(5928942);
            }
            else
            {
                if (string.Equals(pul, StringTable.GetString(253293))) pul = StringTable.GetString(5929184); else pul = StringTable.GetString(5929416);
            }
            // totalSql, sumSql and whereSql are built only when the wrapped request value occurs
            // in APAR. Otherwise only sumSql gets a fixed text, and the other two stay empty.
            if (APAR.Contains(string.Concat(StringTable.GetString(248), ProtectedHolder034.GetValue(m), StringTable.GetString(248))))
            {
                totalSql = string.Format(StringTable.GetString(5929628), ObjectArrayFactory.CreateArray(IntConstants.GetInt(281768)));
                // pul is joined with a fragment first, and SumTotal then fills the placeholder of
                // that combined text.
                sumSql = string.Format(SingletonHolder0104.Append(pul, StringTable.GetString(5931900)), SumTotal);
                // The where clause adds a filter on the request value only when it is non-empty.
                // It applies the same Replace used for InitTotal.
                whereSql = string.Format(StringTable.GetString(5932328), string.IsNullOrEmpty(SingletonHolder1346.GetValue(m)) ? "" : string.Concat(StringTable.GetString(5936402), SingletonHolder1346.GetValue(m).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400)));
            }
            else
            {
                sumSql = StringTable.GetString(4627616);
            }
            string sqlFormat = StringTable.GetString(5936445);
            // The four pieces go into constant-indexed slots. These slots must line up with the
            // placeholders in sqlFormat, or the wrong piece lands in each position.
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(281772));
            args[IntConstants.GetInt(281776)] = totalSql;
            args[IntConstants.GetInt(281780)] = sumSql;
            args[IntConstants.GetInt(281784)] = whereSql;
            args[IntConstants.GetInt(281788)] = InitTotal;
            sql = string.Format(sqlFormat, args);
            // Only the DataSet table at a constant index is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), sql).Tables[IntConstants.GetInt(281792)];
        }

        /// <summary>
        /// 查询商品序列号
        /// </summary>
        public override DataTable BillBodyGetPTypeSerial(JsonClass.BillBodyGetPTypeSerialObject m)
        {
            string sql = string.Empty;
            string extWhereSql = string.Empty;
            // Each optional filter fragment is appended when its field's emptiness flag matches a
            // constant. The field values are passed as SqlParameters below rather than written
            // into the text.
            if ((string.IsNullOrEmpty(InstanceHolder079.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281796))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937233));
            }
            if ((string.IsNullOrEmpty(Holder102.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281800))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937288));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0712.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281804))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937343));
            }
            if ((string.IsNullOrEmpty(InstanceHolder0353.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281808))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937406));
            }
            if ((string.IsNullOrEmpty(HollowDais.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281812))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937465));
            }
            sql = string.Format(StringTable.GetString(5937528), extWhereSql);

            // All seven parameters are set whether or not their filter was appended, so the SQL
            // text may not use every one of them.
            SqlParameter[] para = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(281816));
            para[IntConstants.GetInt(281820)] = new SqlParameter(StringTable.GetString(8634), InstanceHolder079.GetValue(m));
            para[IntConstants.GetInt(281824)] = new SqlParameter(StringTable.GetString(5937784), Holder102.GetValue(m));
            para[IntConstants.GetInt(281828)] = new SqlParameter(StringTable.GetString(5937801), SingletonHolder0712.GetValue(m));
            para[IntConstants.GetInt(281832)] = new SqlParameter(StringTable.GetString(5937826), InstanceHolder0353.GetValue(m));
            para[IntConstants.GetInt(281836)] = new SqlParameter(StringTable.GetString(5937847), HollowDais.GetValue(m));
            para[IntConstants.GetInt(281840)] = new SqlParameter(StringTable.GetString(5937872), InstanceHolder0022.GetValue(m));
            // This value is wrapped on both sides by the same string before binding.
            para[IntConstants.GetInt(281844)] = new SqlParameter(StringTable.GetString(5937895), string.Concat(StringTable.GetString(27686), Holder055.GetValue(m), StringTable.GetString(27686)));
            return QueryExecutor.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), sql, para).Tables[IntConstants.GetInt(281848)];
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        public override DataTable GetPTypeStockCargoQty(JsonClass.GetPTypeStockCargoQtyObject model)
        {
            // No query runs; callers receive the exception from NotSupportedFactory.
            throw NotSupportedFactory.Create();
        }

        /// <summary>
        /// 查询库存中有库存数量的货位
        /// </summary>
        public override DataTable GetStockHasQtyCargoList(JsonClass.GetStockHasQtyCargoList model)
        {
            // Like the stock query above, this always throws instead of returning data.
            throw NotSupportedFactory.Create();
        }

        /// <summary>
        /// 获得用户审批数据UserList
        /// </summary>
        public override DataTable GetUserSignDataUserList(JsonClass.GetUserSignDataUserListObject model)
        {
            string signTypeSql = "";
            // When the sign type equals the fixed string, a fixed fragment stands in for the type
            // filter. Otherwise the escaped type is concatenated between two fragments.
            if (string.Equals(UserSignTypeReader.Read(model), StringTable.GetString(71442)))
            {
                signTypeSql = StringTable.GetString(735638);
            }
            else
            {
                signTypeSql = string.Concat(StringTable.GetString(4634891), EscapeSqlValue(UserSignTypeReader.Read(model)), StringTable.GetString(1928));
            }
            string userSql = string.Concat(StringTable.GetString(4634912), EscapeSqlValue(Marker058.GetValue(model)), StringTable.GetString(7386));
            // Only the row count of checkSql's result is used, and it picks one of two column
            // lists.
            string checkSql = string.Format(StringTable.GetString(4634937), EscapeSqlValue(Marker058.GetValue(model)));
            string columnSql = "";
            DataTable checkTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), checkSql.ToString()).Tables[IntConstants.GetInt(281852)];
            if (checkTable.Rows.Count > IntConstants.GetInt(281856))
            {
                columnSql = string.Format(StringTable.GetString(4635079), ObjectArrayFactory.CreateArray(IntConstants.GetInt(281860)));
            }
            else
            {
                columnSql = string.Format(StringTable.GetString(4635521), ObjectArrayFactory.CreateArray(IntConstants.GetInt(281864)));
            }
            ImageQueryService pubcls = new DBUtility.ImageQueryService();
            // When IsBelratorAdmin returns true for this user, userSql is replaced by the same
            // fixed fragment used for signTypeSql, which drops the user-based filter text.
            if (pubcls.IsBelratorAdmin(SingletonHolder1074.GetValue(model), Marker058.GetValue(model)))
            {
                userSql = StringTable.GetString(735638);
            }
            // The chosen column list sits between two fixed fragments. The placeholders receive
            // the sign type filter, the escaped request value and the user filter, in that order.
            string sql = string.Format(string.Concat(StringTable.GetString(5937920), columnSql, StringTable.GetString(5938216)), signTypeSql, EscapeSqlValue(FalconHaven.GetValue(model)), userSql);
            // The query runs against the same helper, and a new empty DataTable is passed in
            // alongside the SQL.
            return SingletonHolder0995.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql.ToString(), new DataTable());
        }
    }
}
