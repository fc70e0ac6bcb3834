/*
 * Updates a dispatch bill's state and notifies recipients. A response string for the request's
 * user picks one of two outer branches. Inside each branch, two probe queries pick one of three
 * query sets. Each query set yields two recipient tables and one update statement. The update
 * runs, and two messages are sent only if its result is above a constant. QueryFirstValue runs the
 * probe queries, and GetVipCardTypeList returns one table from a fixed query. Each database access
 * is routed through the user number taken from the model.
 */
using Model;
using Model.JsonClass;
using Support;
using System.Data;
using System.Text;

namespace DBUtility
{
    namespace PhoneInterface
    {
        public partial class IxreDex_12_0 : BasePhoneInterface
        {
            /// <summary>
            /// 修改配送单状态
            /// </summary>
            /// <param name="model">Model.GetDispatchBillListModel</param>
            public override void UpdateBIllDispatchState(GetDispatchBillListModel model)
            {
                // sMsg receives the update statement, and lblist and llist receive the recipients.
                // If the response matches neither string constant, no branch runs: sMsg stays
                // string.Empty and both tables stay as these new, empty DataTables.
                string sMsg = string.Empty;
                DataTable lblist = new DataTable();
                DataTable llist = new DataTable();
                string sSql = "";
                string sLunHuiWeb = "";
                // The outer branch depends on this value. string.Equals compares it ordinally, so
                // casing or spacing that differs from the table entries skips both branches.
                string sLunHuiTaLblist = SentinelEmpty136.GetResponse(this, SingletonHolder1074.GetUserNo(model));

                if (string.Equals(sLunHuiTaLblist, StringTable.GetString(481436)))
                {
                    // The probes run in order, and the first whose row count exceeds its constant
                    // wins. The second probe runs only when the first fails. The else block is the
                    // fallback when neither count is large enough.
                    if (QueryFirstValue(model, StringTable.GetString(4680280), IntConstants.GetInt(324692)) > IntConstants.GetInt(324696))
                    {
                        // In this branch, all three formatted strings take the bill number: sSql
                        // fills lblist and sLunHuiWeb fills llist.
                        sSql = string.Format(StringTable.GetString(5968882), Marker058.GetBillNo(model));
                        lblist = InstanceHolder1402.QueryTable(this, sSql, SingletonHolder1074.GetUserNo(model));

                        sLunHuiWeb = string.Format(StringTable.GetString(5971086), Marker058.GetBillNo(model));
                        llist = InstanceHolder1402.QueryTable(this, sLunHuiWeb, SingletonHolder1074.GetUserNo(model));
                        sMsg = string.Format(StringTable.GetString(8410712), Marker058.GetBillNo(model));
                    }
                    else if (QueryFirstValue(model, StringTable.GetString(4687796), IntConstants.GetInt(324700)) > IntConstants.GetInt(324704))
                    {
                        sSql = string.Format(StringTable.GetString(5976020), Marker058.GetBillNo(model));
                        lblist = InstanceHolder1402.QueryTable(this, sSql, SingletonHolder1074.GetUserNo(model));

                        sLunHuiWeb = string.Format(StringTable.GetString(5978220), Marker058.GetBillNo(model));
                        llist = InstanceHolder1402.QueryTable(this, sLunHuiWeb, SingletonHolder1074.GetUserNo(model));
                        sMsg = string.Format(StringTable.GetString(8413210), Marker058.GetBillNo(model));
                    }
                    else
                    {
                        sSql = string.Format(StringTable.GetString(5983146), Marker058.GetBillNo(model));
                        lblist = InstanceHolder1402.QueryTable(this, sSql, SingletonHolder1074.GetUserNo(model));

                        sLunHuiWeb = string.Format(StringTable.GetString(5985372), Marker058.GetBillNo(model));
                        llist = InstanceHolder1402.QueryTable(this, sLunHuiWeb, SingletonHolder1074.GetUserNo(model));
                        sMsg = string.Format(StringTable.GetString(8415704), Marker058.GetBillNo(model));
                    }
                }
                else if (string.Equals(sLunHuiTaLblist, StringTable.GetString(481314)))
                {
                    if (QueryFirstValue(model, StringTable.GetString(4680280), IntConstants.GetInt(324708)) > IntConstants.GetInt(324712))
                    {
                        // Here the two recipient queries are formatted with the array from
                        // ObjectArrayFactory, and only sMsg takes the bill number.
                        sSql = string.Format(StringTable.GetString(5990342), ObjectArrayFactory.CreateArray(IntConstants.GetInt(324716)));
                        lblist = InstanceHolder1402.QueryTable(this, sSql, SingletonHolder1074.GetUserNo(model));

                        sLunHuiWeb = string.Format(StringTable.GetString(5993084), ObjectArrayFactory.CreateArray(IntConstants.GetInt(324720)));
                        llist = InstanceHolder1402.QueryTable(this, sLunHuiWeb, SingletonHolder1074.GetUserNo(model));
                        sMsg = string.Format(StringTable.GetString(5995548), Marker058.GetBillNo(model));
                    }
                    else if (QueryFirstValue(model, StringTable.GetString(4687796), IntConstants.GetInt(324724)) > IntConstants.GetInt(324728))
                    {
                        sSql = string.Format(StringTable.GetString(5997210), ObjectArrayFactory.CreateArray(IntConstants.GetInt(324732)));
                        lblist = InstanceHolder1402.QueryTable(this, sSql, SingletonHolder1074.GetUserNo(model));

                        sLunHuiWeb = string.Format(StringTable.GetString(5999942), ObjectArrayFactory.CreateArray(IntConstants.GetInt(324736)));
                        llist = InstanceHolder1402.QueryTable(this, sLunHuiWeb, SingletonHolder1074.GetUserNo(model));
                        sMsg = string.Format(StringTable.GetString(8418218), Marker058.GetBillNo(model));
                    }
                    else
                    {
                        sSql = string.Format(StringTable.GetString(6004060), ObjectArrayFactory.CreateArray(IntConstants.GetInt(324740)));
                        lblist = InstanceHolder1402.QueryTable(this, sSql, SingletonHolder1074.GetUserNo(model));

                        sLunHuiWeb = string.Format(StringTable.GetString(6006826), ObjectArrayFactory.CreateArray(IntConstants.GetInt(324744)));
                        llist = InstanceHolder1402.QueryTable(this, sLunHuiWeb, SingletonHolder1074.GetUserNo(model));
                        sMsg = string.Format(StringTable.GetString(6009314), Marker058.GetBillNo(model));
                    }
                }

                // The update statement runs against the user's database helper. Notifications
                // follow only when the returned count exceeds the constant, so an update reporting
                // no change sends nothing.
                if (SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserNo(model)), sMsg) > IntConstants.GetInt(324748))
                {
                    // Both sends below share this single SendMessageXG instance.
                    SendMessageXG _MessageHelper = new SendMessageXG();
                    // The first notification goes to the lblist rows. The receiver is looked up
                    // from the bill number and user number, the model's tag is passed through, and
                    // the final argument is an empty string.
                    SingletonHolder0810.Send(_MessageHelper, lblist, IntConstants.GetInt(324752), IntConstants.GetInt(324756), IntConstants.GetInt(324760), IntConstants.GetInt(324764), Marker058.GetBillNo(model), InstanceHolder0073.GetReceiver(this, Marker058.GetBillNo(model), SingletonHolder1074.GetUserNo(model)), SingletonHolder1074.GetUserNo(model), InstanceHolder0652.GetTag(model), "");

                    // The second notification repeats the call with llist and its own four integer
                    // constants. A failure in the first send would prevent this one.
                    SingletonHolder0810.Send(_MessageHelper, llist, IntConstants.GetInt(324768), IntConstants.GetInt(324772), IntConstants.GetInt(324776), IntConstants.GetInt(324780), Marker058.GetBillNo(model), InstanceHolder0073.GetReceiver(this, Marker058.GetBillNo(model), SingletonHolder1074.GetUserNo(model)), SingletonHolder1074.GetUserNo(model), InstanceHolder0652.GetTag(model), "");
                }

            }

            /// <summary>
            /// Despite its name, this returns the row count of the table at tableIndex, not a cell
            /// value. For example, a probe whose chosen table has 3 rows returns 3. If the dataset
            /// has fewer tables than the index requires, DataTableCollection throws
            /// IndexOutOfRangeException.
            /// </summary>
            private int QueryFirstValue(GetDispatchBillListModel model, string sql, int tableIndex)
            {
                var helper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserNo(model));
                DataTable table = SingletonHolder022.ExecuteDataSet(helper, sql).Tables[tableIndex];
                return table.Rows.Count;
            }

            public override DataTable GetVipCardTypeList(GetGetVipCardTypeListObject m)
            {
                // The query text is fixed and takes no values from m. m is used only to choose the
                // user's database helper.
                string sSql = StringTable.GetString(8419876);
                var helper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserNo(m));
                // Only the table at the constant index is returned, and any other tables in the
                // result set are discarded.
                return SingletonHolder022.ExecuteDataSet(helper, sSql).Tables[IntConstants.GetInt(324784)];
            }
        }
    }
}
