using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DBUtility;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetPromoPtype(string billnumberid, string DBName)
        {
            DataTable promoTable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), StringFormatter.BuildSelectSql(StringTable.GetString(103444), billnumberid, StringTable.GetString(104244)))), IntConstants.GetInt(33476));

            IEnumerator rowEnumerator = ProtectedHolder050.GetEnumerator(GraniteHaven.GetRows(promoTable));
            try
            {
                while (EnumeratorMoveNext.HasNext(rowEnumerator))
                {
                    DataRow billRow = DataRowCast.Cast(SingletonHolder1216.GetCurrentItem(rowEnumerator));
                    DataTable ruleTable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), StringFormatter.BuildSelectSql(StringTable.GetString(104279), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(billRow, StringTable.GetString(104431))), StringTable.GetString(1928)))), IntConstants.GetInt(33480));

                    string condition = "";

                    if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(ruleTable)) > IntConstants.GetInt(33484))
                    {
                        for (int i = IntConstants.GetInt(33488); i < ProtectedHolder127.ToInt32(GraniteHaven.GetRows(ruleTable)); i += IntConstants.GetInt(33596))
                        {
                            if (i == IntConstants.GetInt(33492))
                            {
                                string[] firstParts = StringArrayFactory.CreateArray(IntConstants.GetInt(33496));
                                firstParts[IntConstants.GetInt(33500)] = condition;
                                firstParts[IntConstants.GetInt(33504)] = StringTable.GetString(104446);
                                firstParts[IntConstants.GetInt(33508)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104475)));
                                firstParts[IntConstants.GetInt(33512)] = StringTable.GetString(104490);
                                firstParts[IntConstants.GetInt(33516)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104523)));
                                firstParts[IntConstants.GetInt(33520)] = StringTable.GetString(104540);
                                firstParts[IntConstants.GetInt(33524)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104573)));
                                firstParts[IntConstants.GetInt(33528)] = StringTable.GetString(104590);
                                condition = InstanceHolder0523.JoinStrings(firstParts);
                            }
                            else
                            {
                                string[] nextParts = StringArrayFactory.CreateArray(IntConstants.GetInt(33532));
                                nextParts[IntConstants.GetInt(33536)] = condition;
                                nextParts[IntConstants.GetInt(33540)] = StringTable.GetString(104595);
                                nextParts[IntConstants.GetInt(33544)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104475)));
                                nextParts[IntConstants.GetInt(33548)] = StringTable.GetString(104490);
                                nextParts[IntConstants.GetInt(33552)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104523)));
                                nextParts[IntConstants.GetInt(33556)] = StringTable.GetString(104540);
                                nextParts[IntConstants.GetInt(33560)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104573)));
                                nextParts[IntConstants.GetInt(33564)] = StringTable.GetString(104590);
                                condition = InstanceHolder0523.JoinStrings(nextParts);
                            }

                            if (i == ProtectedHolder127.ToInt32(GraniteHaven.GetRows(ruleTable)) - IntConstants.GetInt(33568))
                            {
                                condition = SingletonHolder0104.Append(condition, StringTable.GetString(985));
                            }

                            if (InternalHolder122.IsEqual(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104475))), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(billRow, StringTable.GetString(104624)))))
                            {
                                string targetColumn = StringTable.GetString(104637);
                                string[] insertParts = StringArrayFactory.CreateArray(IntConstants.GetInt(33572));
                                insertParts[IntConstants.GetInt(33576)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104475)));
                                insertParts[IntConstants.GetInt(33580)] = StringTable.GetString(248);
                                insertParts[IntConstants.GetInt(33584)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104523)));
                                insertParts[IntConstants.GetInt(33588)] = StringTable.GetString(248);
                                insertParts[IntConstants.GetInt(33592)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(ruleTable), i), StringTable.GetString(104573)));
                                InstanceHolder125.SetColumnValue(billRow, targetColumn, InstanceHolder0523.JoinStrings(insertParts));
                            }
                        }
                    }

                    InstanceHolder125.SetColumnValue(billRow, StringTable.GetString(104656), (InternalHolder122.IsEqual(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(billRow, StringTable.GetString(104656))), StringTable.GetString(70850)) ? IntConstants.GetInt(33604) : IntConstants.GetInt(33600)) != 0);
                    InstanceHolder125.SetColumnValue(billRow, StringTable.GetString(104663), InstanceHolder1442.Replace(condition, StringTable.GetString(2194), ""));
                    InstanceHolder125.SetColumnValue(billRow, StringTable.GetString(104672), CoralBeacon.GetTypeName(this));
                }
            }
            finally
            {
                IDisposable disposable = DisposableAs.As(rowEnumerator);
                if (disposable != null)
                {
                    FallowDais.DisposeSafely(disposable);
                }
            }
            return promoTable;
        }
    }
}
