/*
 * Builds and runs a paged inventory warning report query. It first resolves the model's branch
 * information into the inherited number fields. It then picks three fragments, a number column, a
 * rank expression and a goods-count expression, from model values and that branch state. One of
 * six query templates is chosen by a report-type value and by whether a filter value is present,
 * and the fragments are formatted into it. The query runs on the database helper selected by the
 * model, with a flag, the page index and the page size as named parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        public override DataTable GetInventoryWarnReport(GetInventoryWarnReportObject  model, int pageSize, int pageIndex)
        {
            // Fills PNum, BNum, KNum, ANum, SNum and ENum through ref arguments; PNum is read just
            // below, so this call must come first.
            StaticHolder088.GetBranchInfo(this, InventoryModelReader.GetValue(model), InstanceHolder114.GetValue(model), ref PNum, ref BNum, ref KNum
                , ref ANum, ref SNum, ref ENum);
            // Both fragments start from the same default text and change only when the model value
            // and PNum both match the checked entries; otherwise the default stays.
            string xNum = StringTable.GetString(14143);
            string xRank = StringTable.GetString(14143);
            if (string.Equals(InstanceHolder114.GetValue(model), StringTable.GetString(139170)))
            {
                if (string.Equals(PNum, StringTable.GetString(913)))
                {
                    xNum = StringTable.GetString(4513334);
                    // The rank fragment embeds the model value itself between two fixed pieces.
                    xRank = string.Concat(StringTable.GetString(4513447), InstanceHolder114.GetValue(model), StringTable.GetString(4252910));
                }
            } 
            // This stays empty when the first model value matches but the second matches neither
            // checked entry, so an empty fragment then goes into the template.
            string xGoodsCNT = "";
            if (string.Equals(MapleQuarry.GetValue(model), StringTable.GetString(9630))){
                if(string.Equals(SingletonSentinel096.GetValue(model), StringTable.GetString(70850))){
                      xGoodsCNT = StringTable.GetString(4513584);
                }
                if (string.Equals(SingletonSentinel096.GetValue(model), StringTable.GetString(913)))
                {
                      xGoodsCNT = StringTable.GetString(4513625);
                }
            }
            else
            {
                xGoodsCNT = StringTable.GetString(5853721);
            }
            string sqlR = "";
            // Without a filter value, the templates take three arguments; with one, a fourth
            // argument carrying the built condition is added.
            if (string.IsNullOrEmpty(Token133.GetValue(model)))
            {
                if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4513715)))
                {
                    sqlR = string.Format(StringTable.GetString(5853766), xNum, xRank, xGoodsCNT);
                }
                else if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4516314)))
                {
                    sqlR = string.Format(StringTable.GetString(5855228), xNum, xRank, xGoodsCNT);
                }
                else
                {
                    // The third template gets the goods-count fragment with two text substitutions
                    // applied in order, the second working on the output of the first.
                    sqlR = string.Format(StringTable.GetString(5856610), xNum, xRank,
                        xGoodsCNT.Replace(StringTable.GetString(4524279), StringTable.GetString(4524292)).Replace(StringTable.GetString(229458), StringTable.GetString(5075324)));
                }
            }
            else
            {
                if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4513715)))
                {
                    string sqlFormat = StringTable.GetString(5859770);
                    // The array size and each slot index come from the constant table, so they
                    // must stay in step with the placeholders in the matching template text.
                    object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(280772));
                    sqlArgs[IntConstants.GetInt(280776)] = xNum;
                    sqlArgs[IntConstants.GetInt(280780)] = xRank;
                    // The condition is built by the shared helper on this instance from a fixed
                    // field name and the filter value.
                    sqlArgs[IntConstants.GetInt(280784)] = SingletonHolder0865.GetCondition(this, StringTable.GetString(4526857), Token133.GetValue(model));
                    sqlArgs[IntConstants.GetInt(280788)] = xGoodsCNT;
                    sqlR = string.Format(sqlFormat, sqlArgs);
                }
                else if (string.Equals(SingletonHolder1415.GetValue(model), StringTable.GetString(4516314)))
                {
                    string sqlFormat = StringTable.GetString(5861418);
                    object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(280792));
                    sqlArgs[IntConstants.GetInt(280796)] = xNum;
                    sqlArgs[IntConstants.GetInt(280800)] = xRank;
                    sqlArgs[IntConstants.GetInt(280804)] = SingletonHolder0865.GetCondition(this, StringTable.GetString(4526857), Token133.GetValue(model));
                    sqlArgs[IntConstants.GetInt(280808)] = xGoodsCNT;
                    sqlR = string.Format(sqlFormat, sqlArgs);
                }
                else
                {
                    string sqlFormat = StringTable.GetString(5863074);
                    object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(280812));
                    sqlArgs[IntConstants.GetInt(280816)] = xNum;
                    sqlArgs[IntConstants.GetInt(280820)] = xRank;
                    sqlArgs[IntConstants.GetInt(280824)] = SingletonHolder0865.GetCondition(this, StringTable.GetString(4526857), Token133.GetValue(model));
                    // This applies the same two substitutions as the unfiltered third template, so
                    // both variants of that report type format the goods count alike.
                    sqlArgs[IntConstants.GetInt(280828)] = xGoodsCNT.Replace(StringTable.GetString(4524279), StringTable.GetString(4524292)).Replace(StringTable.GetString(229458), StringTable.GetString(5075324));
                    sqlR = string.Format(sqlFormat, sqlArgs);
                }
            }

            DataTable table = new DataTable();

            Dictionary<string, Object> sqlParams = new Dictionary<string, Object>();
            // The first parameter is a boolean that is true when a table constant is non-zero;
            // page index and page size follow unchanged, with no range checks here.
            sqlParams.Add(StringTable.GetString(7267), IntConstants.GetInt(280832) != 0);
            sqlParams.Add(StringTable.GetString(7292), pageIndex);
            sqlParams.Add(StringTable.GetString(7313), pageSize);
            // The connection helper is chosen by the same model value used for the branch lookup
            // at the start.
            return DataQueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(InventoryModelReader.GetValue(model)), sqlR.ToString(), table, sqlParams);
        }
    }
}
