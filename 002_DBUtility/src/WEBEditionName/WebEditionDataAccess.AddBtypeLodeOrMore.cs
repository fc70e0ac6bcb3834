/*
 * Saves one user's style rows in BtypeStyle for a form type. Queries run at once through helper,
 * while every insert, delete and select it generates is appended to a single text batch and
 * executed once at the end. When addOrEditFormType is "1" and the type has no BtypeStyle rows yet,
 * it builds an insert and select pair for each entry of the split type list. When rows exist, it
 * builds those pairs for each valid Type row whose stored style is 1. Any other form type clears
 * this user's rows for the type and rebuilds them from several lookups. NowServerTime, formatted
 * to milliseconds, stamps every CreateTime.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Model;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Because the generated statements only run at the very end, every lookup before that sees
        /// the tables as they were before any of this batch's deletes or inserts.
        /// </summary>
        public void AddBtypeLodeOrMore(Model.JsonClass.SubmitAddOrEditBtype editBtype)
        {
            // Collects the statements from either branch; if it is still empty at the end, nothing
            // is executed.
            string strSQL = "";

            // Set once from the count query below: 1 when the type has no BtypeStyle rows yet, 2
            // when it has some.
            int intEditStyle = 0;

            // Only the exact text "1" takes this branch; null, empty and every other value go to
            // the delete-and-rebuild branch.
            if (!String.IsNullOrEmpty(editBtype.addOrEditFormType) && editBtype.addOrEditFormType == "1")
            {
                String typeName = editBtype.addOrEditFormType;

                char[] splitStrChar = "|".ToCharArray();
                // The separator becomes char 26, the same character written as '\x1a' in the other
                // branch. Inside this branch typeName always equals "1", so the split yields the
                // single element "1".
                splitStrChar[0] = (char)26;
                String[] ttAryAdd = typeName.Split(splitStrChar);

                String[] userFieldsTemp = new String[3];
                userFieldsTemp[0] = "5000";
                userFieldsTemp[1] = GetSecondUserID(editBtype.addOrEditFormUserID, editBtype.addOrEditFormCZFlag);
                userFieldsTemp[2] = string.Format("Type='{0}'", editBtype.addOrEditFormType);

                String strSQLT;
                strSQLT = String.Format("Select * From {0} where ({1}) order by Type,Caption,ID", "BtypeStyle"
                  , userFieldsTemp[2]);
                var BtypeStyleTable = helper.GetDataTable(strSQLT);

                // A result of zero rows picks the first-insert path, and any other count picks the
                // path driven by the Type table.
                if (GetTableRowsCount(BtypeStyleTable) == 0)
                {
                    intEditStyle = 1;
                }
                else
                {
                    intEditStyle = 2;
                }

                if (intEditStyle == 1)
                {
                    // Of this array, only entries 7, 11, 12 and 13 are read later in this branch.
                    // Entry 7 is the insert column list, 11 is the table selected after each
                    // insert, and 13 is that select's where clause.
                    String[] userFields = new String[30];

                    userFields[0] = "5000";
                    userFields[1] = GetSecondUserID(editBtype.addOrEditFormUserID, editBtype.addOrEditFormCZFlag);
                    userFields[2] = String.Format("Type = '{0}'", editBtype.addOrEditFormType);


                    userFields[3] = "10110";

                    userFields[4] = CustomUserID;


                    userFields[5] = "1000";
                    userFields[6] = CustomUserID;
                    userFields[7] = "Type,TypeType,UserID,CreateTime";
                    userFields[8] = String.Format("ID,'{0}','{1}'", editBtype.addOrEditFormType, editBtype.addOrEditFormID); ;
                    userFields[9] = "10110";

                    userFields[10] = CustomUserID;

                    userFields[11] = "Btype";
                    userFields[12] = String.Format("CheckID,CheckType,Type,TypeID"); ;
                    // For form type "1" and form ID "42", this gives "ID,'1','1','42'".
                    userFields[13] = String.Format("ID,'{0}','{1}','{2}'", editBtype.addOrEditFormType, editBtype.addOrEditFormType, editBtype.addOrEditFormID);

                    DataTable tableEABtypeTypeLX = helper.GetDataTable(String.Format("Select ID ,TypeID  From  ({0}) a order by TypeID,ID ", userFields[12])
                      , CommandType.Text);

                    foreach (String ttType in ttAryAdd)
                    {
                        // Empty entries, such as those produced by two adjacent separators,
                        // generate no statements.
                        if (String.IsNullOrEmpty(ttType))
                        {
                            continue;
                        }

                        String strComboboxText = "";
                        // Fetches the column name used in the next filter: the Field of the
                        // BfildZYK row whose Rom is this entry and whose ReferenceSet is '14'.
                        // That name is spliced into the query as a column, without quotes.
                        String TempStrSQL = helper.GetSingleValue(string.Format("Select Field from {0} where Rom='{1}' and ReferenceSet='{2}'", "BfildZYK", ttType, "14"));
                        DataTable tableTempA = helper.GetDataTable(String.Format("({0}) a where TypeID='{1}' and {2} = '{3}' order by ID", userFields[12], editBtype.addOrEditFormType, TempStrSQL, ttType)
                           , CommandType.TableDirect);

                        IEnumerator myEnumeratorTempA = tableTempA.Rows.GetEnumerator();
                        // Joins the IDs one per line; IDs 3 and 7 give "3\r\n7\r\n".
                        while (myEnumeratorTempA.MoveNext())
                        {
                            var rowTempA = (DataRow)(myEnumeratorTempA.Current);
                            strComboboxText = strComboboxText + rowTempA["ID"].ToString() + "\r\n";
                        }

                        // Each insert is followed by the entry wrapped in RowLODE markers, for
                        // example ";RowLODE1RowLODE", and the select after it is tagged the same
                        // way. These markers remain in the text passed to GetUFSqlAddZ.
                        strSQL = strSQL + "Insert into BtypeStyle (" + userFields[7] + ") Values ('" + ttType + "','" + editBtype.addOrEditFormType + "','" + editBtype.addOrEditFormUserID + "','" + NowServerTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "');" + "RowLODE" + ttType + "RowLODE";
                        strSQL = strSQL + "Select * From " + userFields[11] + " where (" + userFields[13] + ")" + "order by Type,Caption,ID" + "RowLODE" + ttType + "RowLODE";
                    }
                }
                else
                {
                    // Reads the Type rows whose ID equals the form type. Each row is handled on
                    // its own, so one Type row can add several statement pairs.
                    DataTable userTableTempTypeA = helper.GetDataTable(string.Format("Select * FROM {0} WHERE   {1}='{2}' order by Type,ID ", "Type", "ID", editBtype.addOrEditFormType));

                    IEnumerator myEnumeratorTypeA = userTableTempTypeA.Rows.GetEnumerator();
                    while (myEnumeratorTypeA.MoveNext())
                    {
                        var rowTryType = (DataRow)(myEnumeratorTypeA.Current);
                        // Any ValiFlag other than "Y" skips the row. That includes DBNull, which
                        // Convert.ToString turns into an empty string.
                        if (Convert.ToString(rowTryType["ValiFlag"]) != "Y")
                        {
                            continue;
                        }

                        String strEditStyle = "";

                        String[] userFieldsTempStyle = new String[3];
                        userFieldsTempStyle[0] = "5000";
                        userFieldsTempStyle[1] = GetSecondUserID(editBtype.addOrEditFormUserID, editBtype.addOrEditFormCZFlag);
                        // For form type "1" and a TypeID of "A", the filter becomes Type='1' and
                        // ID='A'.
                        userFieldsTempStyle[2] = string.Format("Type='{0}' and ID='{1}'", editBtype.addOrEditFormType, rowTryType["TypeID"]);

                        strSQLT = String.Format("Select * From {0} where ({1}) order by Type,Caption,ID", "BtypeStyle"
                          , userFieldsTempStyle[2]);
                        DataTable usertableTempA = helper.GetDataTable(strSQLT);

                        // The new row takes its schema from the BtypeStyle result, so every column
                        // assigned below must exist in that result or the indexer throws. The row
                        // only joins the table at Rows.Add.
                        var rowA = usertableTempA.NewRow();
                        if (GetTableRowsCount(usertableTempA) == 0)
                        {
                            strEditStyle = "1";
                            rowA["Style"] = "1";
                        }
                        else
                        {
                            // The existing style comes from the first row of a result ordered by
                            // Type, Caption and ID. The new row gets the same value.
                            strEditStyle = Convert.ToString(GetValidInt(usertableTempA.Rows[0]["Style"]));
                            rowA["Style"] = GetValidInt(usertableTempA.Rows[0]["Style"]);
                        }

                        String strComboboxText = "";
                        // Only style 1 goes on, so Type rows already stored with another style add
                        // no statements.
                        if (strEditStyle == "1")
                        {
                            String TempStrSQL = helper.GetSingleValue(String.Format("Select Field from  {0}  where Rom='{1}' and ReferenceSet='{2}' ", "BfildZYK"
                                 , rowTryType["TypeID"], "14"));

                            String[] userFieldsTempEdit = new String[30];

                            userFieldsTempEdit[0] = "5000";
                            userFieldsTempEdit[1] = GetSecondUserID(editBtype.addOrEditFormUserID, editBtype.addOrEditFormCZFlag);
                            userFieldsTempEdit[2] = String.Format("Type = '{0}'", editBtype.addOrEditFormType);


                            userFieldsTempEdit[3] = "10110";

                            userFieldsTempEdit[4] = CustomUserID;


                            userFieldsTempEdit[5] = "1000";
                            userFieldsTempEdit[6] = CustomUserID;
                            userFieldsTempEdit[7] = "Type,TypeType,UserID,CreateTime";
                            userFieldsTempEdit[8] = String.Format("ID,'{0}','{1}'", editBtype.addOrEditFormType, editBtype.addOrEditFormID);
                            userFieldsTempEdit[9] = "10110";

                            userFieldsTempEdit[10] = CustomUserID;

                            userFieldsTempEdit[11] = "Btype";
                            userFieldsTempEdit[12] = String.Format("CheckID,CheckType,Type,TypeID");
                            userFieldsTempEdit[13] = String.Format("ID,'{0}','{1}','{2}'", editBtype.addOrEditFormType, rowTryType["TypeID"], editBtype.addOrEditFormID);

                            DataTable tableTempA = helper.GetDataTable(String.Format("Select ID From  ({0}) a where TypeID='{1}' and {2} = '{3}' order by ID", userFieldsTempEdit[12], editBtype.addOrEditFormType, TempStrSQL, rowTryType["TypeID"])
                              , CommandType.Text);

                            IEnumerator myEnumeratorTempA = tableTempA.Rows.GetEnumerator();
                            while (myEnumeratorTempA.MoveNext())
                            {
                                var rowTempA = (DataRow)(myEnumeratorTempA.Current);
                                strComboboxText = strComboboxText + rowTempA["ID"].ToString() + "\r\n";
                            }

                            // The statements below read only Type and TypeType back from the
                            // table, starting at index 0. With no stored rows, index 0 is this new
                            // row; otherwise it is the first stored row.
                            rowA["Type"] = rowTryType["TypeID"];
                            rowA["TypeType"] = editBtype.addOrEditFormType;
                            rowA["Caption"] = strComboboxText;
                            rowA["CologID"] = 0;
                            rowA["UserID"] = editBtype.addOrEditFormUserID;
                            rowA["CreateTime"] = NowServerTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            rowA["TypeTemp"] = GetValidString(rowTryType["Caption"]);

                            usertableTempA.Rows.Add(rowA);

                            // The loop is driven by the text length of MultipChoiceRowsCount, not
                            // its number. Only step 0 does work, so the block runs once when the
                            // text is non-empty and not at all when it is empty. A length of 2500,
                            // for example, gives steps 0, 1000 and 2000, with only 0 acting.
                            String ttStrSQLFieldsList = helper.GetSingleValue(String.Format("Select MultipChoiceRowsCount FROM {0} WHERE   {1}='{2}'", "BtypeUserTemp", "ID", "1"));
                            for (int ttIntCount = 0; ttIntCount < ttStrSQLFieldsList.Length; ttIntCount = ttIntCount + 1000)
                            {
                                if (ttIntCount == 0)
                                {
                                    // The step of 2000 means only rows 0, 2000, 4000 and so on get
                                    // statements. A table with three rows yields one insert and
                                    // select pair, from row 0.
                                    for (int ttIntAppend = 0; ttIntAppend < usertableTempA.Rows.Count; ttIntAppend = ttIntAppend + 2000)
                                    {
                                        strSQL = strSQL + "Insert into BtypeStyle (" + userFieldsTempEdit[7] + ") Values ('" + usertableTempA.Rows[ttIntAppend]["Type"] + "','" + usertableTempA.Rows[ttIntAppend]["TypeType"] + "','" + editBtype.addOrEditFormUserID + "','" + NowServerTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "');" + "RowLODE" + usertableTempA.Rows[ttIntAppend]["Type"] + "RowLODE";
                                        strSQL = strSQL + "Select * From " + userFieldsTempEdit[11] + " where (" + userFieldsTempEdit[13] + ")" + "order by Type,Caption,ID" + "RowLODE" + usertableTempA.Rows[ttIntAppend]["Type"] + "RowLODE";
                                    }
                                }
                            }

                        }
                    }
                }
            }
            else
            {
                // strSQL is still empty at this point, so the batch starts with the delete built
                // below.
                strSQL = "";
                // The form type is escaped as a literal and used as Rom with ReferenceSet '13'.
                // The Field found there names the column matched against the form ID.
                String strSQLType = helper.GetSingleValue(String.Format("Select Field from {0} where Rom='{1}' and ReferenceSet='{2}'", "BfildZYK", EscapeSqlLiteral(editBtype.addOrEditFormType), "13"));
                // The form type is also used as a table name, bracket-quoted by
                // EscapeSqlIdentifier, while the looked-up column name is inserted as it stands.
                DataTable tableType = helper.GetDataTable(String.Format("Select * FROM {0} where {1}='{2}'", EscapeSqlIdentifier(editBtype.addOrEditFormType), strSQLType, EscapeSqlLiteral(editBtype.addOrEditFormID)));
                IEnumerator myEnumeratorTypeD = tableType.Rows.GetEnumerator();
                String ttEDTypeValues = "";
                while (myEnumeratorTypeD.MoveNext())
                {
                    var rowBType = (DataRow)(myEnumeratorTypeD.Current);
                    // The value appended is the Field text itself, so the list gets one "Y" per
                    // matching row, each followed by char 26.
                    if (Convert.ToString(rowBType["Field"]) == "Y")
                    {
                        ttEDTypeValues = ttEDTypeValues + Convert.ToString(rowBType["Field"]) + '\x1a';
                    }
                }
                // Removes the trailing separator; two matching rows give "Y\x1aY".
                ttEDTypeValues = ttEDTypeValues.TrimEnd('\x1a');


                String[] userFieldsTemp = new String[30];
                userFieldsTemp[0] = "5000";
                userFieldsTemp[1] = GetSecondUserID(editBtype.addOrEditFormUserID, editBtype.addOrEditFormCZFlag);
                userFieldsTemp[2] = String.Format("Type='{0}' and CheckType='{1}' "
                , editBtype.addOrEditFormType, editBtype.addOrEditFormType);

                var typeTableTemp = helper.GetDataTable(String.Format("Select CheckID,Type,CheckType,TypeID From  ({0}) a where CheckType='{1}' order by CheckID,Type,ID", userFieldsTemp[12], EscapeSqlLiteral(editBtype.addOrEditFormType))
                  , CommandType.Text);
                IEnumerator myEnumeratorType = typeTableTemp.Rows.GetEnumerator();

                while (myEnumeratorType.MoveNext())
                {
                    var rowBType = (DataRow)(myEnumeratorType.Current);
                    // This is an ordinal, case-sensitive string comparison between CheckID and the
                    // form ID.
                    if (Convert.ToString(rowBType["CheckID"]) == editBtype.addOrEditFormID)
                    {
                        // A separator goes in first only when the list is non-empty and does not
                        // already end with one. So "Y" plus TypeID "T1" becomes "Y\x1aT1\x1a",
                        // with no doubled separator.
                        ttEDTypeValues = ttEDTypeValues + (ttEDTypeValues.Length > 0 && !ttEDTypeValues.EndsWith("\x1a") ? "\x1a" : "") + Convert.ToString(rowBType["TypeID"]) + '\x1a';
                    }
                }
                // The trimmed list feeds the default insert that follows. There, charindex(ID,
                // list)>0 keeps the TypeUser_ND rows whose ID appears anywhere in the joined text.
                // The delete before it removes this user's rows for the type, so the inserts
                // rebuild them from scratch.
                ttEDTypeValues = ttEDTypeValues.TrimEnd('\x1a');



                //删除所有的记录
                strSQL = strSQL + "Delete BtypeStyle Where " + string.Format("Type='{0}' and TypeType='{1}' and UserID='{2}'", EscapeSqlLiteral(editBtype.addOrEditFormType), EscapeSqlLiteral(editBtype.addOrEditFormType), EscapeSqlLiteral(editBtype.addOrEditFormUserID)) + ";";


                //增加Type指定的Type的默认记录
                strSQL = strSQL + "Insert into BtypeStyle (" + "ID,Type,TypeType,UserID,CreateTime,Caption,ColosID,Style" + ") select " + "ID,'" + EscapeSqlLiteral(editBtype.addOrEditFormType) + "','" + EscapeSqlLiteral(editBtype.addOrEditFormType) + "','" + EscapeSqlLiteral(editBtype.addOrEditFormUserID) + "','" + NowServerTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "',ID,0,1" + " From TypeUser_ND where ValiFlag='Y' and UserID='" + EscapeSqlLiteral(editBtype.addOrEditFormUserID) + "' and charindex(ID,'" + EscapeSqlLiteral(ttEDTypeValues) + "')>0" + ";";

                // Uses the same length gate as the first branch: the block runs once when the
                // MultipChoiceRowsCount text is non-empty.
                String ttStrSQLFieldsList = helper.GetSingleValue(String.Format("Select MultipChoiceRowsCount FROM {0} WHERE   {1}='{2}'", "BtypeUserTemp", "ID", "1"));
                for (int ttIntCount = 0; ttIntCount < ttStrSQLFieldsList.Length; ttIntCount = ttIntCount + 1000)
                {
                    if (ttIntCount == 0)
                    {
                        //最后增加传来的记录

                        String[] userFieldsTempB = new String[30];
                        userFieldsTempB[0] = "5000";
                        userFieldsTempB[1] = GetSecondUserID(editBtype.addOrEditFormUserID, editBtype.addOrEditFormCZFlag);
                        // Placeholder {0} appears twice, so both CheckID and Type are compared
                        // with the form ID.
                        userFieldsTempB[2] = String.Format("CheckID='{0}' and CheckType='{1}' and Type='{0}'"
                        , EscapeSqlLiteral(editBtype.addOrEditFormID), EscapeSqlLiteral(editBtype.addOrEditFormType));

                        var tableTempB = helper.GetDataTable(String.Format("Select ID,Type,TypeID From  ({0}) a where {1}  order by ID", userFieldsTempB[12], userFieldsTempB[2])
                          , CommandType.Text);

                        IEnumerator myEnumeratorTempB = tableTempB.Rows.GetEnumerator();
                        while (myEnumeratorTempB.MoveNext())
                        {
                            var rowTempB = (DataRow)(myEnumeratorTempB.Current);
                            // Each row's insert stores the literal text 'RepReadID' as ID and the
                            // row's ID as TypeTemp. Its Caption comes from an immediate query on
                            // the table named by the row's TypeID, where ID equals the row's Type.
                            // ColosID and Style are both 1.
                            strSQL = strSQL + "Insert into BtypeStyle (" + "ID,TypeTemp,Type,TypeType,UserID,CreateTime,Caption,ColosID,Style" + ") Values (" + "'RepReadID',";
                            strSQL = strSQL + "'" + Convert.ToString(rowTempB["ID"]) + "','" + EscapeSqlLiteral(editBtype.addOrEditFormType) + "','" + EscapeSqlLiteral(editBtype.addOrEditFormType) + "','" + EscapeSqlLiteral(editBtype.addOrEditFormUserID) + "','" + NowServerTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'," + "'" + EscapeSqlLiteral(helper.GetSingleValue(string.Format("Select Caption From {0} WHERE   {1}='{2}'", rowTempB["TypeID"], "ID", rowTempB["Type"]))) + "'" + ",1,1" + ");";
                        }
                    }
                }

                // The list is split before the loop reuses ttEDTypeValues as scratch, so resetting
                // it inside does not change the items iterated. An empty list splits into one
                // empty item, which still produces an insert.
                String[] ttStrEDType = ttEDTypeValues.Split('\x1a');
                foreach (var itemStrEDType in ttStrEDType)
                {

                    ttEDTypeValues = "";
                    string ttstrEDContension = string.Format("CheckID='{0}' and CheckType='{1}' and TypeID='{2}'", EscapeSqlLiteral(editBtype.addOrEditFormID), EscapeSqlLiteral(editBtype.addOrEditFormType), itemStrEDType);
                    // The filter ties the lookup to the form ID, the form type and the current
                    // item.
                    DataTable tableTempC = helper.GetDataTable(string.Format("Select ID FROM  ({0}) a where  {1}   ", userFieldsTemp[12], ttstrEDContension), CommandType.Text);

                    IEnumerator myEnumeratorTempC = tableTempC.Rows.GetEnumerator();
                    while (myEnumeratorTempC.MoveNext())
                    {
                        var rowTempC = (DataRow)(myEnumeratorTempC.Current);
                        // Collects the matching IDs joined by char 26. The insert below then
                        // selects the TypeUser_ND rows whose ID occurs in this per-item text.
                        ttEDTypeValues = ttEDTypeValues + Convert.ToString(rowTempC["ID"]) + '\x1a';
                    }
                    ttEDTypeValues = ttEDTypeValues.TrimEnd('\x1a');

                    // TypeTemp and Type are both set to the item, and TypeType to the form type.
                    // Caption copies each selected ID, with ColosID 0 and Style 1.
                    strSQL = strSQL + "Insert into BtypeStyle (" + "ID,TypeTemp,Type,TypeType,UserID,CreateTime,Caption,ColosID,Style" + ") select " + "ID,'" + itemStrEDType + "','" + itemStrEDType + "','" + EscapeSqlLiteral(editBtype.addOrEditFormType) + "','" + EscapeSqlLiteral(editBtype.addOrEditFormUserID) + "','" + NowServerTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "',ID,0,1" + " From TypeUser_ND where ValiFlag='Y' and UserID='" + EscapeSqlLiteral(editBtype.addOrEditFormUserID) + "' and charindex(ID,'" + ttEDTypeValues + "')>0" + ";";
                }
            }


            // When neither branch produced text, nothing is executed. GetUFSqlAddZ gets the batch
            // by ref, so whatever text it leaves is what runs, RowLODE markers included.
            if (!string.IsNullOrEmpty(strSQL))
            {
                int intSQLCount = GetUFSqlAddZ(ref strSQL);

                // Every generated delete, insert and select goes to the database in this one
                // ExecuteNonQuery call.
                helper.ExecuteNonQuery(strSQL);
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles each closing bracket inside it, so "a]b"
        /// becomes "[a]]b]". A null input returns null.
        /// </summary>
        private static string EscapeSqlIdentifier(string value)
        {
            return value == null ? null : "[" + value.Replace("]", "]]") + "]";
        }
    }
}
