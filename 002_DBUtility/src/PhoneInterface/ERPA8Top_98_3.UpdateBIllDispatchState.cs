/*
 * Updates a dispatch bill's state and notifies recipients. A check result for the model's database
 * key selects one of two outer branches. Within that branch, two probe queries pick one of three
 * sets of query texts. Each set yields two recipient tables and one update statement built from
 * the bill id. The update runs, and only if its returned count is greater than a constant are
 * messages sent to both tables. A second method returns a card-type list table from a fixed query.
 */
using Model.JsonClass;
using Support;
using System.Data;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// The probe, recipient and update steps all resolve the database key again from the model,
        /// so every call targets the same helper for that key. If Isbizvip equals neither compared
        /// string, type stays empty and both send tables stay new, empty tables, yet the update
        /// call still runs with that empty text.
        /// </summary>
        public override void UpdateBIllDispatchState(GetDispatchBillListModel model)
        {
            string type = string.Empty;
            DataTable SendTable = new DataTable();
            DataTable SendTable1 = new DataTable();
            DataTable SendTable2 = new DataTable();
            string CustId = "";
            string CustId2 = "";
            // The returned string is only ever compared by exact, case-sensitive equality against
            // two string-table entries, so any other value falls through both branches.
            string Isbizvip = SentinelEmpty136.CheckRemindIsBizvip(this, SingletonHolder1074.GetDbKey(model));
            if (string.Equals(Isbizvip, StringTable.GetString(481436)))
            {
                // The first probe query's table row count decides the branch. The second probe
                // runs only when this count is not greater than its constant, so at most two probe
                // round-trips happen per branch.
                if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(model)), StringTable.GetString(4680280)).Tables[IntConstants.GetInt(256124)].Rows.Count > IntConstants.GetInt(256128))
                {
                    // Each branch formats two recipient queries and one update statement with the
                    // bill id as the format argument. The three outputs always come from the same
                    // branch, so recipients and update stay consistent.
                    CustId = string.Format(StringTable.GetString(4680484), Marker058.GetBillId(model));
                    SendTable = InstanceHolder1402.QueryTable(this, CustId, SingletonHolder1074.GetDbKey(model));
                    CustId2 = string.Format(StringTable.GetString(4682738), Marker058.GetBillId(model));
                    SendTable2 = InstanceHolder1402.QueryTable(this, CustId2, SingletonHolder1074.GetDbKey(model));
                    type = string.Format(StringTable.GetString(4685234), Marker058.GetBillId(model));
                }
                else if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(model)), StringTable.GetString(4687796)).Tables[IntConstants.GetInt(256132)].Rows.Count > IntConstants.GetInt(256136))
                {
                    CustId = string.Format(StringTable.GetString(4687996), Marker058.GetBillId(model));
                    SendTable = InstanceHolder1402.QueryTable(this, CustId, SingletonHolder1074.GetDbKey(model));
                    CustId2 = string.Format(StringTable.GetString(4690246), Marker058.GetBillId(model));
                    SendTable2 = InstanceHolder1402.QueryTable(this, CustId2, SingletonHolder1074.GetDbKey(model));
                    type = string.Format(StringTable.GetString(4692738), Marker058.GetBillId(model));
                }
                else
                {
                    CustId = string.Format(StringTable.GetString(4695296), Marker058.GetBillId(model));
                    SendTable = InstanceHolder1402.QueryTable(this, CustId, SingletonHolder1074.GetDbKey(model));
                    CustId2 = string.Format(StringTable.GetString(4697540), Marker058.GetBillId(model));
                    SendTable2 = InstanceHolder1402.QueryTable(this, CustId2, SingletonHolder1074.GetDbKey(model));
                    type = string.Format(StringTable.GetString(4700026), Marker058.GetBillId(model));
                }
            }
            else if (string.Equals(Isbizvip, StringTable.GetString(481314)))
            {
                // This branch reuses the first probe query text from the other branch but reads
                // its own constant table index and threshold.
                if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(model)), StringTable.GetString(4680280)).Tables[IntConstants.GetInt(256140)].Rows.Count > IntConstants.GetInt(256144))
                {
                    // Here the recipient queries are formatted with an array from
                    // ObjectArrayFactory instead of the bill id, while the update statement below
                    // still uses the bill id.
                    CustId = string.Format(StringTable.GetString(4702552), ObjectArrayFactory.CreateArray(IntConstants.GetInt(256148)));
                    SendTable = InstanceHolder1402.QueryTable(this, CustId, SingletonHolder1074.GetDbKey(model));
                    CustId2 = string.Format(StringTable.GetString(4705352), ObjectArrayFactory.CreateArray(IntConstants.GetInt(256152)));
                    SendTable2 = InstanceHolder1402.QueryTable(this, CustId2, SingletonHolder1074.GetDbKey(model));
                    type = string.Format(StringTable.GetString(4707874), Marker058.GetBillId(model));
                }
                else if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(model)), StringTable.GetString(4687796)).Tables[IntConstants.GetInt(256156)].Rows.Count > IntConstants.GetInt(256160))
                {
                    CustId = string.Format(StringTable.GetString(4709584), ObjectArrayFactory.CreateArray(IntConstants.GetInt(256164)));
                    SendTable = InstanceHolder1402.QueryTable(this, CustId, SingletonHolder1074.GetDbKey(model));
                    CustId2 = string.Format(StringTable.GetString(4712380), ObjectArrayFactory.CreateArray(IntConstants.GetInt(256168)));
                    SendTable2 = InstanceHolder1402.QueryTable(this, CustId2, SingletonHolder1074.GetDbKey(model));
                    type = string.Format(StringTable.GetString(4714898), Marker058.GetBillId(model));
                }
                else
                {
                    CustId = string.Format(StringTable.GetString(4716604), ObjectArrayFactory.CreateArray(IntConstants.GetInt(256172)));
                    SendTable = InstanceHolder1402.QueryTable(this, CustId, SingletonHolder1074.GetDbKey(model));
                    CustId2 = string.Format(StringTable.GetString(4719390), ObjectArrayFactory.CreateArray(IntConstants.GetInt(256176)));
                    SendTable2 = InstanceHolder1402.QueryTable(this, CustId2, SingletonHolder1074.GetDbKey(model));
                    type = string.Format(StringTable.GetString(4721898), Marker058.GetBillId(model));
                }
            }
            // Messages go out only when the update's returned count exceeds the constant, so a
            // statement that affects too few rows sends nothing.
            if (SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(model)), type) > IntConstants.GetInt(256180))
            {
                // One sender instance serves both sends below, in order: first SendTable, then
                // SendTable2.
                SendMessageXG smsHelper = new DBUtility.PhoneInterface.SendMessageXG();
                // The message content is built separately for each send from the bill id and
                // database key. The two calls differ only in their table and the four constant
                // arguments. The final argument is an empty string in both.
                SingletonHolder0810.SendMessages(smsHelper, SendTable, IntConstants.GetInt(256184), IntConstants.GetInt(256188), IntConstants.GetInt(256192), IntConstants.GetInt(256196), Marker058.GetBillId(model), InstanceHolder0073.BuildContent(this, Marker058.GetBillId(model), SingletonHolder1074.GetDbKey(model)), SingletonHolder1074.GetDbKey(model), InstanceHolder0652.GetUser(model), "");
                SingletonHolder0810.SendMessages(smsHelper, SendTable2, IntConstants.GetInt(256200), IntConstants.GetInt(256204), IntConstants.GetInt(256208), IntConstants.GetInt(256212), Marker058.GetBillId(model), InstanceHolder0073.BuildContent(this, Marker058.GetBillId(model), SingletonHolder1074.GetDbKey(model)), SingletonHolder1074.GetDbKey(model), InstanceHolder0652.GetUser(model), "");
            }
        }

        /// <summary>
        /// Runs one fixed query on the helper for the model's database key and returns the table at
        /// a constant index. Indexing a DataSet's Tables past its count throws rather than
        /// returning null.
        /// </summary>
        public override DataTable GetVipCardTypeList(GetGetVipCardTypeListObject m)
        {
            string str = StringTable.GetString(4723594);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(m)), str).Tables[IntConstants.GetInt(256216)];
        }
    }
}
