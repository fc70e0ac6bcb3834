/*
 * Reads a sales bill by its key and returns its detail rows. A first query, built from the bill
 * key, is read for a flag that sets the bill type on the request. That type then chooses one of
 * two detail queries. Each detail query is built from the bill key and a second key. Every query
 * goes through the same table-fill helper, against the database kind named in the request.
 */
using System.Data;

using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    class SerialBillGateway : PhoneBillExporterExtended
    {
        public SerialBillGateway() { }

        /// <summary>
        /// 获取销售票据信息
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public override DataTable GetSerialBill(GetSerialBillRootObject UPback)
        {
            DataTable dtback = new DataTable();

            // The bill key is formatted into a stored query text to find the bill's header record.
            string sql = string.Format(StringTable.GetString(6209102), InstanceHolder0202.GetBillKey(UPback));
            dtback = SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKind(UPback)), sql.ToString(), dtback);

            // The bill type on the request changes only when this count is exceeded. Otherwise
            // whatever type it already held is kept.
            if (dtback.Rows.Count > IntConstants.GetInt(287420))
            {
                // The flag is taken as text from a fixed row and column, then compared with one
                // constant. Any other value selects the other type.
                string flag = dtback.Rows[IntConstants.GetInt(287424)][StringTable.GetString(1134226)].ToString();
                if (string.Equals(flag, StringTable.GetString(913)))
                {
                    ProtectedHolder120.SetBillType(UPback, StringTable.GetString(83887));
                }
                else
                {
                    ProtectedHolder120.SetBillType(UPback, StringTable.GetString(83831));
                }
            }

            // The type is read back after it may have been set. If it matches neither constant, no
            // detail query runs and the first query's table is returned.
            string billType = SelfHolder006.GetBillType(UPback);
            if (string.Equals(billType, StringTable.GetString(83831)))
            {
                // Fixed query text and the two key values are placed in turn, then joined into one
                // query string.
                string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(287428));
                sqlParts[IntConstants.GetInt(287432)] = StringTable.GetString(5537809);
                sqlParts[IntConstants.GetInt(287436)] = InstanceHolder0202.GetBillKey(UPback);
                sqlParts[IntConstants.GetInt(287440)] = StringTable.GetString(5538035);
                sqlParts[IntConstants.GetInt(287444)] = SingletonHolder1218.GetSecondKey(UPback);
                sqlParts[IntConstants.GetInt(287448)] = StringTable.GetString(5538068);
                string detailSql = string.Concat(sqlParts);
                dtback = SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKind(UPback)), detailSql.ToString(), dtback);
            }
            else if (string.Equals(billType, StringTable.GetString(83887)))
            {
                string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(287452));
                sqlParts[IntConstants.GetInt(287456)] = StringTable.GetString(6209242);
                sqlParts[IntConstants.GetInt(287460)] = InstanceHolder0202.GetBillKey(UPback);
                sqlParts[IntConstants.GetInt(287464)] = StringTable.GetString(6209502);
                sqlParts[IntConstants.GetInt(287468)] = SingletonHolder1218.GetSecondKey(UPback);
                sqlParts[IntConstants.GetInt(287472)] = StringTable.GetString(6209539);
                string detailSql = string.Concat(sqlParts);
                dtback = SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKind(UPback)), detailSql.ToString(), dtback);
            }

            // The table holds the result of whichever query ran last.
            return dtback;
        }
    }
}
