/*
 * Builds and runs the paged inventory warning report query for a login employee. The organisation
 * filter starts as a placeholder and is replaced from looked-up text only when the org code is "Y"
 * and the employee lookup gives PNum "33". A state condition is chosen from two model values, and
 * a SQL template is picked from six, by whether Token133 is empty and by the SingletonHolder1415
 * value. The text is filled by string.Format and run with paging parameters on a helper chosen for
 * the employee.
 */
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable GetInventoryWarnReport(GetInventoryWarnReportObject model, int pageSize, int pageIndex)
        {

            // Both filters default to the quoted placeholder, so templates always get a value at
            // these positions even when no organisation lookup runs.
            string WHORG = "'-1'";
            string FinalWHORG = "'-1'";
            if (string.Equals(model.OrgCode, "Y"))
            {
                // Fills PNum, BNum, KNum, ANum, SNum and ENum by ref; only PNum is read afterwards
                // here.
                GetTemEmpModel(model.LoginEmp, model.OrgCode, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
                if (string.Equals(PNum, "33"))
                {
                    WHORG = StringTable.GetString(4513334);
                    // The org code is placed between two looked-up fragments to form the final
                    // organisation filter.
                    FinalWHORG = string.Concat(StringTable.GetString(4513447), model.OrgCode, StringTable.GetString(4499450));
                }
            }
            // Runs on every path, so the final filter always carries this suffix, including the
            // placeholder case.
            FinalWHORG = SingletonHolder0104.Concat(FinalWHORG, StringTable.GetString(4513527));

            string stateWhere = "";
            // When the first check matches but neither inner value does, stateWhere stays empty
            // and the templates get an empty condition.
            if (string.Equals(MapleQuarry.GetValue(model), StringTable.GetString(9630)))
            {
                if (string.Equals(SingletonSentinel096.GetValue(model), StringTable.GetString(70850)))
                {
                    stateWhere = StringTable.GetString(4513584);
                }
                if (string.Equals(SingletonSentinel096.GetValue(model), "33"))
                {
                    stateWhere = StringTable.GetString(4513625);
                }
            }
            else
            {
                stateWhere = StringTable.GetString(4513668);
            }

            string sql = "";
            // An empty or null Token133 value chooses the templates without an extra condition
            // argument.
            if (string.IsNullOrEmpty(Token133.GetValue(model)))
            {
                if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4513715)))
                {
                    sql = string.Format(StringTable.GetString(7079675), WHORG, FinalWHORG, stateWhere);
                }
                else if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4516314)))
                {
                    sql = string.Format(StringTable.GetString(7082261), WHORG, FinalWHORG, stateWhere);
                }
                else
                {
                    // The fallback template gets stateWhere with one fragment replaced; the other
                    // two templates get it unchanged.
                    sql = string.Format(StringTable.GetString(7084761), WHORG, FinalWHORG, stateWhere.Replace(StringTable.GetString(4524279), StringTable.GetString(4524292)));
                }
            }
            else
            {
                if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4513715)))
                {
                    string template = StringTable.GetString(7090205);
                    // The array size and every index come from IntConstants, so each slot must
                    // match a placeholder number in the chosen template.
                    object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(303584));
                    args[IntConstants.GetInt(303588)] = WHORG;
                    args[IntConstants.GetInt(303592)] = FinalWHORG;
                    // The extra condition is built from Token133's value and a fixed looked-up
                    // field text, with this instance passed to the builder.
                    args[IntConstants.GetInt(303596)] = SingletonHolder0865.BuildCondition(this, StringTable.GetString(4526857), Token133.GetValue(model));
                    args[IntConstants.GetInt(303600)] = stateWhere;
                    sql = string.Format(template, args);
                }
                else if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4516314)))
                {
                    string template = StringTable.GetString(7092751);
                    object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(303604));
                    args[IntConstants.GetInt(303608)] = WHORG;
                    args[IntConstants.GetInt(303612)] = FinalWHORG;
                    args[IntConstants.GetInt(303616)] = SingletonHolder0865.BuildCondition(this, StringTable.GetString(4526857), Token133.GetValue(model));
                    args[IntConstants.GetInt(303620)] = stateWhere;
                    sql = string.Format(template, args);
                }
                else
                {
                    string template = StringTable.GetString(7095305);
                    object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(303624));
                    args[IntConstants.GetInt(303628)] = WHORG;
                    args[IntConstants.GetInt(303632)] = FinalWHORG;
                    args[IntConstants.GetInt(303636)] = SingletonHolder0865.BuildCondition(this, StringTable.GetString(4526857), Token133.GetValue(model));
                    args[IntConstants.GetInt(303640)] = stateWhere.Replace(StringTable.GetString(4524279), StringTable.GetString(4524292));
                    sql = string.Format(template, args);
                }
            }

            DataTable dt = new DataTable();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The flag is true only when the looked-up integer is non-zero.
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(303644) != 0);
            parameters.Add(StringTable.GetString(7292), pageIndex);
            parameters.Add(StringTable.GetString(7313), pageSize);
            // pageIndex and pageSize pass as named parameters, and the helper is chosen by
            // LoginEmp.
            return DataQueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(model.LoginEmp), sql.ToString(), dt, parameters);
        }
    }
}
