/*
 * Reads a setting for the model, uses it and two probe queries to choose one of six sets of SQL
 * text, runs the chosen statement, and passes two tables read beforehand to
 * SingletonHolder0810.Send when enough rows are reported. Every SQL string comes from StringTable
 * and is filled in with string.Format, mostly with Marker058.GetValue(model). The value from
 * SingletonHolder1074.GetUserCode(model) picks the database helper for every query and statement.
 * GetVipCardTypeList is an override that answers with an empty table.
 */
using System.Data;
using System.Text;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using Model;
using System.IO;
using Newtonsoft.Json;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// dtCopies2 and dtCopies3 are queried before the statement in tableName is executed, so
        /// their contents show the database as it was before that statement; moving the reads after
        /// it would change what is handed to Send.
        /// </summary>
        public override void UpdateBIllDispatchState(GetDispatchBillListModel model)
        {
            // Holds the statement that is executed. If printSetting matches neither StringTable
            // value, this stays empty and both tables stay the empty DataTables created here, and
            // that is what reaches ExecuteNonQuery and Send.
            string tableName = string.Empty;
            DataTable dtCopies = new DataTable();
            DataTable dtCopies2 = new DataTable();
            DataTable dtCopies3 = new DataTable();
            string tableName2 = "";
            string tableName3 = "";

            // The comparisons below use ordinal string.Equals, so a value that differs only in
            // case or padding falls through both branches.
            string printSetting = SentinelEmpty136.GetSetting(this, SingletonHolder1074.GetUserCode(model));

            if (string.Equals(printSetting, StringTable.GetString(481436)))
            {
                // Probe query: this branch is taken when the table at the IntConstants index of
                // the result has more rows than the IntConstants threshold. Otherwise a second
                // probe query runs, so the final else path costs two round trips before any table
                // is read.
                if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserCode(model)), StringTable.GetString(4680280)).Tables[IntConstants.GetInt(282908)].Rows.Count > IntConstants.GetInt(282912))
                {
                    // Each branch fills the same three strings from its own StringTable entries.
                    // tableName2 and tableName3 are read at once into dtCopies2 and dtCopies3,
                    // while tableName is only built here and run later.
                    tableName2 = string.Format(StringTable.GetString(5968882), Marker058.GetValue(model));
                    dtCopies2 = InstanceHolder1402.QueryTable(this, tableName2, SingletonHolder1074.GetUserCode(model));

                    tableName3 = string.Format(StringTable.GetString(5971086), Marker058.GetValue(model));
                    dtCopies3 = InstanceHolder1402.QueryTable(this, tableName3, SingletonHolder1074.GetUserCode(model));

                    tableName = string.Format(StringTable.GetString(5973532), Marker058.GetValue(model));
                }
                else if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserCode(model)), StringTable.GetString(4687796)).Tables[IntConstants.GetInt(282916)].Rows.Count > IntConstants.GetInt(282920))
                {
                    tableName2 = string.Format(StringTable.GetString(5976020), Marker058.GetValue(model));
                    dtCopies2 = InstanceHolder1402.QueryTable(this, tableName2, SingletonHolder1074.GetUserCode(model));

                    tableName3 = string.Format(StringTable.GetString(5978220), Marker058.GetValue(model));
                    dtCopies3 = InstanceHolder1402.QueryTable(this, tableName3, SingletonHolder1074.GetUserCode(model));

                    tableName = string.Format(StringTable.GetString(5980662), Marker058.GetValue(model));
                }
                else
                {
                    tableName2 = string.Format(StringTable.GetString(5983146), Marker058.GetValue(model));
                    dtCopies2 = InstanceHolder1402.QueryTable(this, tableName2, SingletonHolder1074.GetUserCode(model));

                    tableName3 = string.Format(StringTable.GetString(5985372), Marker058.GetValue(model));
                    dtCopies3 = InstanceHolder1402.QueryTable(this, tableName3, SingletonHolder1074.GetUserCode(model));

                    tableName = string.Format(StringTable.GetString(5987842), Marker058.GetValue(model));
                }
            }
            else if (string.Equals(printSetting, StringTable.GetString(481314)))
            {
                if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserCode(model)), StringTable.GetString(4680280)).Tables[IntConstants.GetInt(282924)].Rows.Count > IntConstants.GetInt(282928))
                {
                    // Here the format arguments for tableName2 and tableName3 come from
                    // ObjectArrayFactory.CreateParameterArray with a constant, not from the model.
                    // tableName still takes Marker058.GetValue(model).
                    tableName2 = string.Format(StringTable.GetString(5990342), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(282932)));
                    dtCopies2 = InstanceHolder1402.QueryTable(this, tableName2, SingletonHolder1074.GetUserCode(model));

                    tableName3 = string.Format(StringTable.GetString(5993084), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(282936)));
                    dtCopies3 = InstanceHolder1402.QueryTable(this, tableName3, SingletonHolder1074.GetUserCode(model));

                    tableName = string.Format(StringTable.GetString(5995548), Marker058.GetValue(model));
                }
                else if (SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserCode(model)), StringTable.GetString(4687796)).Tables[IntConstants.GetInt(282940)].Rows.Count > IntConstants.GetInt(282944))
                {
                    tableName2 = string.Format(StringTable.GetString(5997210), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(282948)));
                    dtCopies2 = InstanceHolder1402.QueryTable(this, tableName2, SingletonHolder1074.GetUserCode(model));

                    tableName3 = string.Format(StringTable.GetString(5999942), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(282952)));
                    dtCopies3 = InstanceHolder1402.QueryTable(this, tableName3, SingletonHolder1074.GetUserCode(model));

                    tableName = string.Format(StringTable.GetString(6002402), Marker058.GetValue(model));
                }
                else
                {
                    tableName2 = string.Format(StringTable.GetString(6004060), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(282956)));
                    dtCopies2 = InstanceHolder1402.QueryTable(this, tableName2, SingletonHolder1074.GetUserCode(model));

                    tableName3 = string.Format(StringTable.GetString(6006826), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(282960)));
                    dtCopies3 = InstanceHolder1402.QueryTable(this, tableName3, SingletonHolder1074.GetUserCode(model));

                    tableName = string.Format(StringTable.GetString(6009314), Marker058.GetValue(model));
                }
            }

            // The statement runs through a helper for the same GetUserCode value. Send is reached
            // only when the returned count is greater than the IntConstants threshold, so nothing
            // is sent when the count is at or below it.
            if (SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserCode(model)), tableName) > IntConstants.GetInt(282964))
            {
                // One SendMessageXG instance serves both calls. Each call passes its own table and
                // its own four IntConstants values. The other arguments are the same, including a
                // trailing empty string, and InstanceHolder0073.Resolve is computed again for each
                // call.
                SendMessageXG db = new DBUtility.PhoneInterface.SendMessageXG();
                SingletonHolder0810.Send(db, dtCopies2,
                    IntConstants.GetInt(282968), IntConstants.GetInt(282972), IntConstants.GetInt(282976), IntConstants.GetInt(282980),
                    Marker058.GetValue(model),
                    InstanceHolder0073.Resolve(this, Marker058.GetValue(model), SingletonHolder1074.GetUserCode(model)),
                    SingletonHolder1074.GetUserCode(model), InstanceHolder0652.GetValue(model), "");
                SingletonHolder0810.Send(db, dtCopies3,
                    IntConstants.GetInt(282984), IntConstants.GetInt(282988), IntConstants.GetInt(282992), IntConstants.GetInt(282996),
                    Marker058.GetValue(model),
                    InstanceHolder0073.Resolve(this, Marker058.GetValue(model), SingletonHolder1074.GetUserCode(model)),
                    SingletonHolder1074.GetUserCode(model), InstanceHolder0652.GetValue(model), "");
            }
        }

        /// <summary>
        /// Ignores m, so any argument, null included, yields a new DataTable with no columns or
        /// rows.
        /// </summary>
        public override DataTable GetVipCardTypeList(GetGetVipCardTypeListObject m)
        {
            return new DataTable();
        }
    }
}
