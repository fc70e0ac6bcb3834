/*
 * Builds a dispatch-bill status query by concatenating SQL fragments from StringTable and escaped
 * model values, runs it on the database helper picked for the model's EmployCode, and returns one
 * table of the result. The EmployCode branch at the start sets EntName, OpType, ENum and
 * StatusField, and these are spliced in again further down, so the branch choice shapes the whole
 * statement. A second method looks up a bill id, formats it into an update statement and runs it.
 */
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface: BasePhoneInterface
    {
        public override DataTable GetDispatchBillStatusList(GetDispatchBillStatusListModel model)
        {
            // Query collects the filter text; at the end it is not concatenated but passed to
            // string.Format as the second argument, after EntName.
            string Query = Sql.GetDispatchBillStatusList_V_17_0;
            // These defaults stay in effect unless one of the EmployCode branches below replaces
            // them.
            string EntName = Sql.GeCargoStatus;
            string OpType = Sql.qualityCheck;
            string ENum = Sql.BillEntity_EmployCode;
            string EmployCode = Convert.ToString(model.EmployCode);
            string StatusField = StringTable.GetString(70850);

            // For "rk_mbus" all four values change, and ENum switches to the employ-number column,
            // which also affects the where clause, select list and outer SQL built later.
            if (string.Equals(EmployCode, "rk_mbus"))
            {
                EntName = Sql.CargoStatus;
                OpType = Sql._qualityCheck;
                ENum = Sql.BillEntity_EmployNumber;
                Query += StringTable.GetString(5344717);
                StatusField = StringTable.GetString(70850);
            }
            else if (string.Equals(EmployCode, "rk_walk"))
            {
                Query += StringTable.GetString(6020072);
                Query += StringTable.GetString(5344717);
                OpType = StringTable.GetString(6020117);
                StatusField = StringTable.GetString(913);
            }
            else
            {
                StatusField = StringTable.GetString(70850);
                Query += StringTable.GetString(4740805);
                Query += StringTable.GetString(6020072);
            }
            // ENum is appended here in every branch, after the branch-specific fragments.
            Query += StringTable.GetString(4740928) + ENum + StringTable.GetString(1928);

            // The nested conditional gives a constant when the first value is empty, otherwise 1
            // or 0 depending on whether the second is empty. The paired fragment is added only
            // when that result equals the compared constant, and both values go through
            // EscapeSqlValue.
            if ((string.IsNullOrEmpty(Token038.GetValue(model)) ? IntConstants.GetInt(283192) : (string.IsNullOrEmpty(InstanceHolder36.GetValue(model)) ? 1 : 0)) == IntConstants.GetInt(283188))
            {
                Query += StringTable.GetString(6020132) + EscapeSqlValue(Token038.GetValue(model)) + StringTable.GetString(6020217) + EscapeSqlValue(InstanceHolder36.GetValue(model)) + StringTable.GetString(1928);
            }
            // Each optional filter maps IsNullOrEmpty to 1 or 0 and compares it with a constant,
            // so each fragment is decided on its own. Every inserted value is escaped.
            if ((string.IsNullOrEmpty(Holder093.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(283224))
            {
                Query += StringTable.GetString(6020304) + EscapeSqlValue(Holder093.GetValue(model)) + StringTable.GetString(7386);
            }
            if ((string.IsNullOrEmpty(ZephyrVault.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(283228))
            {
                Query += StringTable.GetString(4741210) + EscapeSqlValue(ZephyrVault.GetValue(model)) + StringTable.GetString(7386);
            }
            if ((string.IsNullOrEmpty(Holder024.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(283232))
            {
                Query += StringTable.GetString(4741249) + EscapeSqlValue(Holder024.GetValue(model)) + StringTable.GetString(7386);
            }
            if ((string.IsNullOrEmpty(SelfHolder0522.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(283236))
            {
                Query += StringTable.GetString(6020343) + EscapeSqlValue(SelfHolder0522.GetValue(model)) + StringTable.GetString(7386);
            }
            if ((string.IsNullOrEmpty(SelfHolder1012.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(283240))
            {
                // This filter also inserts OpType, so its SQL depends on the EmployCode branch
                // above.
                Query += StringTable.GetString(6020386) + OpType + StringTable.GetString(4741438) + EscapeSqlValue(SelfHolder1012.GetValue(model)) + StringTable.GetString(388981);
            }
            if ((string.IsNullOrEmpty(ProtectedHolder018.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(283272))
            {
                Query += StringTable.GetString(4741492) + EscapeSqlValue(ProtectedHolder018.GetValue(model)) + StringTable.GetString(7386);
            }
            if ((string.IsNullOrEmpty(StaticHolder100.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(283276))
            {
                Query += StringTable.GetString(4741533) + EscapeSqlValue(StaticHolder100.GetValue(model)) + StringTable.GetString(267125);
            }
            // This fragment is appended without an emptiness check, unlike the filters above.
            Query += StringTable.GetString(4741584) + EscapeSqlValue(SingletonHolder0086.GetValue(model)) + StringTable.GetString(1928);

            string SelectPart = string.Empty;
            string JoinPart = "";
            // The three codes are matched against the result of SentinelEmpty136 applied to
            // EmployCode, not against EmployCode itself.
            string[] SpecialCodes = new string[]
            {
                StringTable.GetString(481314),
                StringTable.GetString(481436),
                StringTable.GetString(481618)
            };
            // On a match, the select list contains only the ENum part and uses a different join.
            // Otherwise ENum appears twice, with extra columns.
            if (SpecialCodes.Contains(SentinelEmpty136.Invoke(this, model.EmployCode)))
            {
                SelectPart = StringTable.GetString(6020477) + ENum + StringTable.GetString(7386);
                SelectPart += StringTable.GetString(4741853);
                JoinPart = StringTable.GetString(4742053);
            }
            else
            {
                SelectPart = StringTable.GetString(6020673) + ENum + StringTable.GetString(8784);
                SelectPart += StringTable.GetString(4742513);
                SelectPart += StringTable.GetString(6020477) + ENum + StringTable.GetString(7386);
                SelectPart += StringTable.GetString(4741853);
                JoinPart = StringTable.GetString(4742887);
            }

            string ExtraWhere = "";
            // ExtraWhere stays empty, and adds nothing to the SQL, unless Marker058 equals this
            // one string.
            if (string.Equals(Marker058.GetValue(model), StringTable.GetString(139170)))
            {
                ExtraWhere += SingletonHolder1294.Invoke(this, ENum, StringTable.GetString(3813515), StringTable.GetString(3813524), Marker058.GetValue(model));
            }

            // The outer SQL joins ENum, JoinPart, StatusField, ExtraWhere and SelectPart in this
            // fixed order. string.Format then fills in EntName and Query, so braces in any literal
            // fragment are read as format items, but braces inside Query are not.
            string SqlString = string.Format(
                StringTable.GetString(6020877) + ENum + StringTable.GetString(6020940) + JoinPart
                + StringTable.GetString(4744238) + StatusField + StringTable.GetString(6021894) + ExtraWhere
                + StringTable.GetString(6022380) + SelectPart + StringTable.GetString(6023320),
                EntName, Query);

            // The helper is chosen by EmployCode, and only the table at a constant index of the
            // returned DataSet is kept.
            DataTable tableStatus = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.EmployCode), SqlString).Tables[IntConstants.GetInt(283344)];

            return tableStatus;
        }

        public override bool SubmitGraspBillPrintSuccess(SubmitGraspBillPrintSuccess model)
        {
            // The bill id text comes from Billtype.GetBIllId using a model value and the employ
            // code, and it is formatted into the statement together with another model value.
            string AllSelect = Billtype.GetBIllId(SingletonHolder0432.GetValue(model), model.EmployCode);
            string SqlString = string.Format(Sql.SignatureRecord_NonParam4_13_1_4, SelfHolder088.GetValue(model), AllSelect);
            int Result = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(model.EmployCode), SqlString);
            return IntConstants.GetInt(283348) != 0;
        }
    }
}
