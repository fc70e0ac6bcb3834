/*
 * Builds a sequence of database statements from string-table fragments and runs each one against
 * the helper returned for DbName. After every run the returned count is checked against a
 * threshold, and the method returns early if it falls short. Two loops generate statements
 * parameterised by a counter. A timestamped statement and a parameterised call follow. When typeid
 * matches a table entry, twelve select results are pushed through SyncTable using connectstr.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            // Holds the count returned by the latest ExecuteNonQuery call, and only that; each
            // threshold check compares this value.
            int value = 0;
            bool dataHaveChanged_ = IntConstants.GetInt(331028) != 0;
            StringBuilder StrCreatTableBasic_InfoSqlite101 = new StringBuilder();
            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331032));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731339));
            // Each stage follows the same pattern: reset or rebuild the builder, append fragments,
            // execute, then compare value against a constant threshold. Later stages only run if
            // earlier ones meet their threshold.
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331036))
            {
                return dataHaveChanged_;
            }

            string ls_list = "";
            // The start, bound and step of j all come from constants. One statement is built and
            // executed per value of j.
            for (int j = IntConstants.GetInt(331040); j < IntConstants.GetInt(331092); j += IntConstants.GetInt(331088))
            {
                SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331044));
                // Chooses between two string-table prefixes for ls_list by comparing j with a
                // constant. Values on either side of that constant get different prefixes joined
                // to the text of j.
                if (j < IntConstants.GetInt(331048))
                {
                    ls_list = SingletonHolder0104.Concat(StringTable.GetString(3773245), SingletonHolder0116.ToStringFromRef(ref j));
                }
                else
                {
                    ls_list = SingletonHolder0104.Concat(StringTable.GetString(8731400), SingletonHolder0116.ToStringFromRef(ref j));
                }
                StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731407));
                // The slot indices all come from constants. Literal fragments alternate with
                // ls_list and the text of j, so j's text appears twice and ls_list once before the
                // parts are joined.
                string[] command = StringArrayFactory.CreateArray(IntConstants.GetInt(331052));
                command[IntConstants.GetInt(331056)] = StringTable.GetString(8731581);
                command[IntConstants.GetInt(331060)] = ls_list;
                command[IntConstants.GetInt(331064)] = StringTable.GetString(3773476);
                command[IntConstants.GetInt(331068)] = SingletonHolder0116.ToStringFromRef(ref j);
                command[IntConstants.GetInt(331072)] = StringTable.GetString(8731600);
                command[IntConstants.GetInt(331076)] = SingletonHolder0116.ToStringFromRef(ref j);
                command[IntConstants.GetInt(331080)] = StringTable.GetString(8731629);
                StrCreatTableBasic_InfoSqlite101.Append(string.Concat(command));
                value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
                // A shortfall on any pass returns at once, so later values of j are not executed.
                if (value < IntConstants.GetInt(331084))
                {
                    return dataHaveChanged_;
                }
            }

            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331096));
            for (int j2 = IntConstants.GetInt(331100); j2 < IntConstants.GetInt(331140); j2 += IntConstants.GetInt(331136))
            {
                StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731648));
                string[] command2 = StringArrayFactory.CreateArray(IntConstants.GetInt(331104));
                command2[IntConstants.GetInt(331108)] = StringTable.GetString(8731794);
                command2[IntConstants.GetInt(331112)] = SingletonHolder0116.ToStringFromRef(ref j2);
                command2[IntConstants.GetInt(331116)] = StringTable.GetString(3773764);
                command2[IntConstants.GetInt(331120)] = SingletonHolder0116.ToStringFromRef(ref j2);
                command2[IntConstants.GetInt(331124)] = StringTable.GetString(8731821);
                command2[IntConstants.GetInt(331128)] = SingletonHolder0116.ToStringFromRef(ref j2);
                command2[IntConstants.GetInt(331132)] = StringTable.GetString(189262);
                StrCreatTableBasic_InfoSqlite101.Append(string.Concat(command2));
            }
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331144))
            {
                return dataHaveChanged_;
            }

            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331148));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731848));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731992));
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331152))
            {
                return dataHaveChanged_;
            }

            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331156));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731848));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8732079));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731848));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8732170));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8731848));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8732257));
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331160))
            {
                return dataHaveChanged_;
            }

            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331164));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(5304029));
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331168))
            {
                return dataHaveChanged_;
            }

            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331172));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8732348));
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331176))
            {
                return dataHaveChanged_;
            }

            StrCreatTableBasic_InfoSqlite101 = new StringBuilder();
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8732618));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8732741));
            string timeStatement = StringTable.GetString(8732903);
            // Uses local time. The time is formatted with a format string from the table and
            // placed between two fixed fragments.
            DateTime now = DateTime.Now;
            StrCreatTableBasic_InfoSqlite101.Append(string.Concat(timeStatement, SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576)), StringTable.GetString(8732984)));
            // Its result is not assigned to value and not checked, so the method continues
            // whatever this statement returns.
            StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());

            dataHaveChanged_ = IntConstants.GetInt(331184) != 0;
            StrCreatTableBasic_InfoSqlite101 = new StringBuilder();
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733089));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733198));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733440));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(7646586));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(7646681));
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331188))
            {
                return dataHaveChanged_;
            }

            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331192));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733089));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733551));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733793));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(7646586));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733904));
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331196))
            {
                return dataHaveChanged_;
            }

            SingletonSentinel139.SetLength(StrCreatTableBasic_InfoSqlite101, IntConstants.GetInt(331200));
            // ls_Address comes from the string table and is wrapped between two fixed fragments in
            // the appended text.
            string ls_Address = StringTable.GetString(913);
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8733965));
            StrCreatTableBasic_InfoSqlite101.Append(StringTable.GetString(8734044));
            StrCreatTableBasic_InfoSqlite101.Append(string.Concat(StringTable.GetString(8734153), ls_Address, StringTable.GetString(189262)));
            value = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StrCreatTableBasic_InfoSqlite101.ToString());
            if (value < IntConstants.GetInt(331204))
            {
                return dataHaveChanged_;
            }

            try
            {
                // The array size, slot index and parameter value (cast to char) all come from
                // constants. The parameter name comes from the string table.
                IDataParameter[] parmeterValues = DataParameterArrayFactory.CreateArray(IntConstants.GetInt(331212));
                parmeterValues[IntConstants.GetInt(331216)] = SingletonSentinel126.MakeInParam(StringTable.GetString(8734190), (char)IntConstants.GetInt(331220));
                // The call's boolean result becomes dataHaveChanged_, which is the value later
                // exits return.
                dataHaveChanged_ = InstanceHolder1002.ExecuteWithParameters(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(8734207), parmeterValues);
            }
            catch
            {
            }

            if (string.Equals(typeid, StringTable.GetString(71442)))
            {
                // Parallel arrays: selectIds[k] gives the query text and tableIds[k] the table
                // name passed with its result. Both hold twelve entries, so their lengths must
                // stay equal.
                int[] selectIds = new int[] { 8734264, 8735378, 8736166, 8737302, 8737738, 8737964, 8738710, 8740346, 8741136, 8741704, 8742374, 8743220 };
                int[] tableIds = new int[] { 3772597, 3772582, 3772632, 3772621, 3772643, 3772948, 229475, 3772973, 27989, 28000, 3772990, 3773054 };
                for (int k = 0; k < selectIds.Length; k++)
                {
                    string ls_SelectTNData = StringTable.GetString(selectIds[k]);
                    DataTable dt_new_Find = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), ls_SelectTNData.ToString()).Tables[IntConstants.GetInt(331228 + k * 12)];
                    // connectstr reaches the code only here. It is passed alongside the query
                    // result and the table name.
                    bool flag = SingletonHolder27.SyncTable(dt_new_Find, StringTable.GetString(tableIds[k]), connectstr);
                    // flag is turned into 0 or 1 and compared with a per-table constant. A match
                    // returns at once, so the remaining tables in the arrays are not synced.
                    if ((flag ? 1 : 0) == IntConstants.GetInt(331232 + k * 12))
                    {
                        return IntConstants.GetInt(331236 + k * 12) != 0;
                    }
                }
            }
            return IntConstants.GetInt(331372) != 0;
        }
    }
}
