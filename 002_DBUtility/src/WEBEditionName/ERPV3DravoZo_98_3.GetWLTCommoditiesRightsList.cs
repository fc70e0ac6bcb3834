/*
 * Builds SQL text and runs it to list commodity rows, either for a user and parent filter or for
 * one group code. Each query is assembled from StringTable fragments and caller values passed
 * through EscapeSqlLiteral. It runs against the helper that SQLDBManger.getDbHelper returns for
 * DBName, and the method returns the table at an IntConstants index. GetWLTCommoditiesRightsList
 * first derives a release filter from ParId and search. It then picks one of four query layouts:
 * one for a fixed UserId value, and three chosen by a scalar the database returns for other users.
 * Neither method keeps state between calls; they share only the base escaping helper and the
 * static lookup tables.
 */
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        
        /// <summary>
        /// Returns the commodity list for UserId. The release filter, column list, table name,
        /// table filter and order text are prepared first because every layout below embeds them;
        /// the layout then depends on UserId and, for other users, on a database lookup.
        /// </summary>
        public override DataTable GetWLTCommoditiesRightsList(string sqlWhere,string order,string ParId,string UserId, string DBName, string search)
        {

            string strsql = "";
            string strReleasewhere = "";
            string SqlFiledName = "";
            string strTableName = "";
            string strTableWhere = "";
            string strOrder = "";
            // strReleasewhere starts empty and up to three steps below may assign it in order;
            // each assignment replaces the previous text rather than appending to it.
            if (string.Equals(ParId, ""))
            {
                strReleasewhere = string.Concat(StringTable.GetString(420805), EscapeSqlLiteral(ParId), StringTable.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                strReleasewhere = StringTable.GetString(420834);
            }
            // IsNullOrEmpty is turned into 1 or 0 and compared with a configured constant, so
            // whether an empty or a non-empty search builds this filter depends on that constant.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(143636))
            {
                // Five slots are filled: three fixed fragments with the escaped search text placed
                // twice between them, then joined into one filter that replaces any ParId-based
                // text.
                string[] arrReleasewhere = StringArrayFactory.CreateArray(IntConstants.GetInt(143640));
                arrReleasewhere[IntConstants.GetInt(143644)] = StringTable.GetString(420871);
                arrReleasewhere[IntConstants.GetInt(143648)] = EscapeSqlLiteral(search);
                arrReleasewhere[IntConstants.GetInt(143652)] = StringTable.GetString(420920);
                arrReleasewhere[IntConstants.GetInt(143656)] = EscapeSqlLiteral(search);
                arrReleasewhere[IntConstants.GetInt(143660)] = StringTable.GetString(420969);
                strReleasewhere = string.Concat(arrReleasewhere);
            }

            // These four fixed fragments are shared by every layout below, and strOrder appears
            // twice in each layout.
            SqlFiledName = StringTable.GetString(421006);
            strTableName = StringTable.GetString(421027);
            strTableWhere = StringTable.GetString(421046);
            strOrder = StringTable.GetString(229441);
     
           
            // A UserId equal to this fixed string takes this layout without any database lookup;
            // UserId is inserted without escaping here, but in this branch it can only be that
            // fixed string.
            if (string.Equals(UserId, StringTable.GetString(139170)))
            {
                // Every slot index comes from IntConstants, so a piece's position in the final SQL
                // follows those constants, not the order of these assignment lines.
                string[] sqlparameter = StringArrayFactory.CreateArray(IntConstants.GetInt(143664));
                sqlparameter[IntConstants.GetInt(143668)] = StringTable.GetString(421065);
                sqlparameter[IntConstants.GetInt(143672)] = strTableName;
                sqlparameter[IntConstants.GetInt(143676)] = StringTable.GetString(421116);
                sqlparameter[IntConstants.GetInt(143680)] = strOrder;
                sqlparameter[IntConstants.GetInt(143684)] = StringTable.GetString(421135);
                sqlparameter[IntConstants.GetInt(143688)] = SqlFiledName;
                sqlparameter[IntConstants.GetInt(143692)] = StringTable.GetString(421158);
                sqlparameter[IntConstants.GetInt(143696)] = SqlFiledName;
                sqlparameter[IntConstants.GetInt(143700)] = StringTable.GetString(421173);
                sqlparameter[IntConstants.GetInt(143704)] = strTableWhere;
                sqlparameter[IntConstants.GetInt(143708)] = StringTable.GetString(421194);
                sqlparameter[IntConstants.GetInt(143712)] = SqlFiledName;
                sqlparameter[IntConstants.GetInt(143716)] = StringTable.GetString(421344);
                sqlparameter[IntConstants.GetInt(143720)] = UserId;
                sqlparameter[IntConstants.GetInt(143724)] = StringTable.GetString(421379);
                sqlparameter[IntConstants.GetInt(143728)] = strReleasewhere;
                sqlparameter[IntConstants.GetInt(143732)] = StringTable.GetString(421426);
                sqlparameter[IntConstants.GetInt(143736)] = strOrder;

     
                // The joined text is used as a format string with an argument array sized by a
                // constant. Any brace in the fragments or in the escaped values is parsed as a
                // format item, and string.Format throws FormatException if one is malformed or
                // points past that array.
                strsql = string.Format(string.Concat(sqlparameter), ObjectArrayFactory.CreateArray(IntConstants.GetInt(143740)));
            }
            else
            {
                // UserId is escaped once here, and the escaped value is reused by the default
                // layout further down.
                UserId = EscapeSqlLiteral(UserId);
                string GetControlRangeStr = string.Concat(StringTable.GetString(421447), UserId, StringTable.GetString(421548));

                // Reads a single string for this user from DBName's database; that string picks
                // one of the three layouts below.
                string sqlDownload = DuskyOutpost.GetScalarString(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), GetControlRangeStr, IntConstants.GetInt(143744));

                // This layout embeds the column list, table name, table filter and release filter,
                // but not UserId.
                if (string.Equals(sqlDownload, StringTable.GetString(71442)))
                {
                    string[] sqlparameterByConfig = StringArrayFactory.CreateArray(IntConstants.GetInt(143748));
                    sqlparameterByConfig[IntConstants.GetInt(143752)] = StringTable.GetString(421591);
                    sqlparameterByConfig[IntConstants.GetInt(143756)] = SqlFiledName;
                    sqlparameterByConfig[IntConstants.GetInt(143760)] = StringTable.GetString(421173);
                    sqlparameterByConfig[IntConstants.GetInt(143764)] = strTableName;
                    sqlparameterByConfig[IntConstants.GetInt(143768)] = StringTable.GetString(421116);
                    sqlparameterByConfig[IntConstants.GetInt(143772)] = strOrder;
                    sqlparameterByConfig[IntConstants.GetInt(143776)] = StringTable.GetString(421135);
                    sqlparameterByConfig[IntConstants.GetInt(143780)] = SqlFiledName;
                    sqlparameterByConfig[IntConstants.GetInt(143784)] = StringTable.GetString(421158);
                    sqlparameterByConfig[IntConstants.GetInt(143788)] = strTableWhere;
                    sqlparameterByConfig[IntConstants.GetInt(143792)] = StringTable.GetString(421642);
                    sqlparameterByConfig[IntConstants.GetInt(143796)] = strReleasewhere;
                    sqlparameterByConfig[IntConstants.GetInt(143800)] = StringTable.GetString(421426);
                    sqlparameterByConfig[IntConstants.GetInt(143804)] = strOrder;


                    strsql = string.Format(string.Concat(sqlparameterByConfig), ObjectArrayFactory.CreateArray(IntConstants.GetInt(143808)));
                }
                else if (string.Equals(sqlDownload, StringTable.GetString(70850)))
                {
                    string[] sqlparameterByAll = StringArrayFactory.CreateArray(IntConstants.GetInt(143812));
                    sqlparameterByAll[IntConstants.GetInt(143816)] = StringTable.GetString(421749);
                    sqlparameterByAll[IntConstants.GetInt(143820)] = SqlFiledName;
                    sqlparameterByAll[IntConstants.GetInt(143824)] = StringTable.GetString(421173);
                    sqlparameterByAll[IntConstants.GetInt(143828)] = strTableName;
                    sqlparameterByAll[IntConstants.GetInt(143832)] = StringTable.GetString(421116);
                    sqlparameterByAll[IntConstants.GetInt(143836)] = strOrder;
                    sqlparameterByAll[IntConstants.GetInt(143840)] = StringTable.GetString(421135);
                    sqlparameterByAll[IntConstants.GetInt(143844)] = SqlFiledName;
                    sqlparameterByAll[IntConstants.GetInt(143848)] = StringTable.GetString(421158);
                    sqlparameterByAll[IntConstants.GetInt(143852)] = strTableWhere;
                    sqlparameterByAll[IntConstants.GetInt(143856)] = StringTable.GetString(421802);
                    sqlparameterByAll[IntConstants.GetInt(143860)] = strReleasewhere;
                    sqlparameterByAll[IntConstants.GetInt(143864)] = StringTable.GetString(421426);
                    sqlparameterByAll[IntConstants.GetInt(143868)] = strOrder;


                    strsql = string.Format(string.Concat(sqlparameterByAll), ObjectArrayFactory.CreateArray(IntConstants.GetInt(143872)));
                }
                else
                {
                    // Any other lookup result lands here. This layout begins like the previous
                    // one, but it adds SqlFiledName and the escaped UserId before the release
                    // filter, as the fixed-user layout does.
                    string[] sqlparameterByDefault = StringArrayFactory.CreateArray(IntConstants.GetInt(143876));
                    sqlparameterByDefault[IntConstants.GetInt(143880)] = StringTable.GetString(421749);
                    sqlparameterByDefault[IntConstants.GetInt(143884)] = SqlFiledName;
                    sqlparameterByDefault[IntConstants.GetInt(143888)] = StringTable.GetString(421173);
                    sqlparameterByDefault[IntConstants.GetInt(143892)] = strTableName;
                    sqlparameterByDefault[IntConstants.GetInt(143896)] = StringTable.GetString(421116);
                    sqlparameterByDefault[IntConstants.GetInt(143900)] = strOrder;
                    sqlparameterByDefault[IntConstants.GetInt(143904)] = StringTable.GetString(421135);
                    sqlparameterByDefault[IntConstants.GetInt(143908)] = SqlFiledName;
                    sqlparameterByDefault[IntConstants.GetInt(143912)] = StringTable.GetString(421158);
                    sqlparameterByDefault[IntConstants.GetInt(143916)] = strTableWhere;
                    sqlparameterByDefault[IntConstants.GetInt(143920)] = StringTable.GetString(421907);
                    sqlparameterByDefault[IntConstants.GetInt(143924)] = SqlFiledName;
                    sqlparameterByDefault[IntConstants.GetInt(143928)] = StringTable.GetString(421344);
                    sqlparameterByDefault[IntConstants.GetInt(143932)] = UserId;
                    sqlparameterByDefault[IntConstants.GetInt(143936)] = StringTable.GetString(421379);
                    sqlparameterByDefault[IntConstants.GetInt(143940)] = strReleasewhere;
                    sqlparameterByDefault[IntConstants.GetInt(143944)] = StringTable.GetString(421426);
                    sqlparameterByDefault[IntConstants.GetInt(143948)] = strOrder;

                        

                    strsql = string.Format(string.Concat(sqlparameterByDefault), ObjectArrayFactory.CreateArray(IntConstants.GetInt(143952)));

                }
            }




            // All four branches share this execution step, and only the table at a constant index
            // of the returned DataSet is handed back.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strsql).Tables[IntConstants.GetInt(143956)];
        }

        /// <summary>
        /// Returns the commodities for one group code: PtypeCode is escaped, substituted into a
        /// single format template and run against DBName's helper.
        /// </summary>
        public override DataTable GetCommoditiesByGroup(string PtypeCode, string DBName)
        {
            
         
            StringBuilder sb = new StringBuilder();

            // Append returns the same StringBuilder, so sbSql and sb are one object, and
            // sb.ToString() below yields the formatted query.
            StringBuilder sbSql = sb.Append(string.Format(StringTable.GetString(422065), EscapeSqlLiteral(PtypeCode)));
           

            // As in the method above, only the table at a constant index is returned to the
            // caller.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sb.ToString()).Tables[IntConstants.GetInt(143960)];
        }
    }
}
