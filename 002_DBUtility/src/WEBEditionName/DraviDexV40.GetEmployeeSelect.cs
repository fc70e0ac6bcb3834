/*
 * Builds SQL text for several lookup and report queries against a database picked by name. Each
 * query runs through SingletonHolder022.ExecuteDataSet with the DbHelperSQL that
 * SQLDBManger.getDbHelper returns, and one table of the result is handed back. Query text comes
 * from StringTable lookups, and array sizes, indexes and table positions come from IntConstants
 * lookups. The two gift-exchange report methods share the same filter-building steps: four
 * fragments start empty, are filled only when the matching query fields pass their tests, and are
 * then slotted into a format template. The paged variant runs a count query before the page query.
 */
using System.Data;

using System.Text;


using Support;


namespace DBUtility.WEBEditionName
{
   public partial class DraviDexV40 : BaseWEBEditionName
   {
       /// <summary>
       /// Runs fixed query text with no parameters and returns the table at a looked-up index.
       /// GetEmployeeSelectN below differs only in its text and index keys.
       /// </summary>
       public override DataTable GetEmployeeSelect(string DBName)
       {
           return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(109613)).Tables[IntConstants.GetInt(206464)];

       }

       public override DataTable GetEmployeeSelectN(string DBName)
       {
           return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(109745)).Tables[IntConstants.GetInt(206468)];

       }

     /// <summary>
     /// Builds up to four SQL fragments from the query object, formats them into one template and
     /// returns one table of the result.
     /// </summary>
     public override DataTable GetSaleGiftExchangeGiveBackReportDetails(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport qsg, string DBName)
        {
            // Each fragment stays empty unless a test below fills it, so a filter that is not
            // applied adds an empty string to the formatted SQL.
            string p_g = "";
            string p_gg = "";
            string p_ggg = "";
            string p_gggg = "";
            // If the primary key read from qsg is empty, the flag is a looked-up constant.
            // Otherwise it is 1 only when the PtypeID emptiness test (1 for empty, 0 for set)
            // equals another looked-up constant, and 0 in every other case.
            int groupFlag = string.IsNullOrEmpty(QueryAccessor.ReadPrimaryKey(qsg))
                ? IntConstants.GetInt(206476)
                : ((string.IsNullOrEmpty(qsg.PtypeID) ? 1 : 0) == IntConstants.GetInt(206472) ? 1 : 0);
            if (groupFlag != 0)
            {
                // The join starts from the current p_g. It adds a looked-up string, the escaped
                // primary key, a second looked-up string, the escaped PtypeID and a closing
                // string.
                string[] p_c_group_ttt = StringArrayFactory.CreateStringArray(IntConstants.GetInt(206480));
                p_c_group_ttt[IntConstants.GetInt(206484)] = p_g;
                p_c_group_ttt[IntConstants.GetInt(206488)] = StringTable.GetString(109877);
                p_c_group_ttt[IntConstants.GetInt(206492)] = EscapeSqlText(QueryAccessor.ReadPrimaryKey(qsg));
                p_c_group_ttt[IntConstants.GetInt(206496)] = StringTable.GetString(47559);
                p_c_group_ttt[IntConstants.GetInt(206500)] = EscapeSqlText(qsg.PtypeID);
                p_c_group_ttt[IntConstants.GetInt(206504)] = StringTable.GetString(1928);
                p_g = string.Concat(p_c_group_ttt);

                // Same shape as p_g but with a different leading string. This gives a second
                // fragment, built from the same two values, for another slot in the template.
                string[] p_cg_group_ttt = StringArrayFactory.CreateStringArray(IntConstants.GetInt(206508));
                p_cg_group_ttt[IntConstants.GetInt(206512)] = p_gg;
                p_cg_group_ttt[IntConstants.GetInt(206516)] = StringTable.GetString(109932);
                p_cg_group_ttt[IntConstants.GetInt(206520)] = EscapeSqlText(QueryAccessor.ReadPrimaryKey(qsg));
                p_cg_group_ttt[IntConstants.GetInt(206524)] = StringTable.GetString(47559);
                p_cg_group_ttt[IntConstants.GetInt(206528)] = EscapeSqlText(qsg.PtypeID);
                p_cg_group_ttt[IntConstants.GetInt(206532)] = StringTable.GetString(1928);
                p_gg = string.Concat(p_cg_group_ttt);
            }
            // The emptiness test yields 1 or 0 and is compared with a looked-up constant. That
            // constant decides whether a set or an empty value adds the condition.
            if ((string.IsNullOrEmpty(SingletonHolder0156.ReadFlagOne(qsg)) ? 1 : 0) == IntConstants.GetInt(206536))
            {
                // AppendCondition gets the current fragment, a leading string, the escaped value
                // and a trailing string, and its result replaces p_ggg.
                p_ggg = SingletonHolder28.AppendCondition(p_ggg, StringTable.GetString(109989), EscapeSqlText(SingletonHolder0156.ReadFlagOne(qsg)), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(Token083.ReadFlagTwo(qsg)) ? 1 : 0) == IntConstants.GetInt(206540))
            {
                // Uses a different trailing string than the FlagOne condition above.
                p_gggg = SingletonHolder28.AppendCondition(p_gggg, StringTable.GetString(110032), EscapeSqlText(Token083.ReadFlagTwo(qsg)), StringTable.GetString(90400));
            }
            DbHelperSQL db = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            // The fragments go to looked-up indexes, so the order they are assigned in here need
            // not match their placeholder order in the template.
            string sqlTemplate = StringTable.GetString(1316744);
            object[] sqlArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(206544));
            sqlArgs[IntConstants.GetInt(206548)] = p_g;
            sqlArgs[IntConstants.GetInt(206552)] = p_ggg;
            sqlArgs[IntConstants.GetInt(206556)] = p_gg;
            sqlArgs[IntConstants.GetInt(206560)] = p_gggg;
            // string.Format throws FormatException if the template refers to a placeholder index
            // past the end of sqlArgs.
            string sqlStr = string.Format(sqlTemplate, sqlArgs);
            return SingletonHolder022.ExecuteDataSet(db, sqlStr).Tables[IntConstants.GetInt(206564)];
        }



     /// <summary>
     /// Builds its filters the same way as the details method, but with different condition text
     /// for the two flag fields. It then runs two queries: one whose rows give the total, and one
     /// for the requested page.
     /// </summary>
     public override DataTable GetSaleGiftExchangeGiveBackReport(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport qsg,int pageSize, int page, ref int count, string DBName)
     {
         string p_g = "";
         string p_gg = "";
         string p_ggg = "";
         string p_gggg = "";
         int groupFlag = string.IsNullOrEmpty(QueryAccessor.ReadPrimaryKey(qsg))
             ? IntConstants.GetInt(206572)
             : ((string.IsNullOrEmpty(qsg.PtypeID) ? 1 : 0) == IntConstants.GetInt(206568) ? 1 : 0);
         if (groupFlag != 0)
         {
             string[] p_c_group_ttt = StringArrayFactory.CreateStringArray(IntConstants.GetInt(206576));
             p_c_group_ttt[IntConstants.GetInt(206580)] = p_g;
             p_c_group_ttt[IntConstants.GetInt(206584)] = StringTable.GetString(109877);
             p_c_group_ttt[IntConstants.GetInt(206588)] = EscapeSqlText(QueryAccessor.ReadPrimaryKey(qsg));
             p_c_group_ttt[IntConstants.GetInt(206592)] = StringTable.GetString(47559);
             p_c_group_ttt[IntConstants.GetInt(206596)] = EscapeSqlText(qsg.PtypeID);
             p_c_group_ttt[IntConstants.GetInt(206600)] = StringTable.GetString(1928);
             p_g = string.Concat(p_c_group_ttt);

             string[] p_cg_group_ttt = StringArrayFactory.CreateStringArray(IntConstants.GetInt(206604));
             p_cg_group_ttt[IntConstants.GetInt(206608)] = p_gg;
             p_cg_group_ttt[IntConstants.GetInt(206612)] = StringTable.GetString(109932);
             p_cg_group_ttt[IntConstants.GetInt(206616)] = EscapeSqlText(QueryAccessor.ReadPrimaryKey(qsg));
             p_cg_group_ttt[IntConstants.GetInt(206620)] = StringTable.GetString(47559);
             p_cg_group_ttt[IntConstants.GetInt(206624)] = EscapeSqlText(qsg.PtypeID);
             p_cg_group_ttt[IntConstants.GetInt(206628)] = StringTable.GetString(1928);
             p_gg = string.Concat(p_cg_group_ttt);
         }
         if ((string.IsNullOrEmpty(SingletonHolder0156.ReadFlagOne(qsg)) ? 1 : 0) == IntConstants.GetInt(206632))
         {
             p_ggg = SingletonHolder28.AppendCondition(p_ggg, StringTable.GetString(116579), EscapeSqlText(SingletonHolder0156.ReadFlagOne(qsg)), StringTable.GetString(1928));
         }
         if ((string.IsNullOrEmpty(Token083.ReadFlagTwo(qsg)) ? 1 : 0) == IntConstants.GetInt(206636))
         {
             // The trailing string here differs from the one the details method uses for the same
             // field.
             p_gggg = SingletonHolder28.AppendCondition(p_gggg, StringTable.GetString(116618), EscapeSqlText(Token083.ReadFlagTwo(qsg)), StringTable.GetString(47756));
         }
         DbHelperSQL db = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
         // The count arguments use their own index lookups, so the placeholder order can differ
         // from that of the page template.
         string countTemplate = StringTable.GetString(116667);
         object[] countArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(206640));
         countArgs[IntConstants.GetInt(206644)] = p_g;
         countArgs[IntConstants.GetInt(206648)] = p_gggg;
         countArgs[IntConstants.GetInt(206652)] = p_gg;
         countArgs[IntConstants.GetInt(206656)] = p_ggg;
         // The total is the number of rows in the count query's result table, not a value read
         // from a column. It is written to the ref parameter before the page query runs, so it is
         // already set if that query throws.
         count = SingletonHolder022.ExecuteDataSet(db, string.Format(countTemplate, countArgs)).Tables[IntConstants.GetInt(206660)].Rows.Count;

         string listTemplate = StringTable.GetString(3434490);
         object[] listArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(206664));
         listArgs[IntConstants.GetInt(206668)] = p_g;
         listArgs[IntConstants.GetInt(206672)] = p_gggg;
         listArgs[IntConstants.GetInt(206676)] = p_gg;
         listArgs[IntConstants.GetInt(206680)] = p_ggg;
         // page and pageSize are boxed into the array and turned into text by string.Format.
         // Nothing here checks their range, so zero or negative values go into the SQL as they
         // are.
         listArgs[IntConstants.GetInt(206684)] = page;
         listArgs[IntConstants.GetInt(206688)] = pageSize;
         string sqlStr = string.Format(listTemplate, listArgs);
    
         // Gets a second helper by name instead of reusing db.
         return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlStr).Tables[IntConstants.GetInt(206692)];

     }


     public override DataTable GetPtypeSelect(string DBName)
     {
         return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(138047)).Tables[IntConstants.GetInt(206696)];
     }


     /// <summary>
     /// Joins looked-up text with pageSize, page and two flag values into a single SQL string. Both
     /// flags depend only on whether ticketType equals one looked-up string, using the
     /// case-sensitive ordinal comparison of string.Equals.
     /// </summary>
     public override DataTable GetBelrator_LotteryTicketType(int pageSize, int page,string ticketType,string DBName)
     {
         DbHelperSQL db = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
         string[] sqlParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(206700));
         sqlParts[IntConstants.GetInt(206704)] = StringTable.GetString(39311);
         // ToStringFromRef takes its int by ref, which is why each flag is held in a local
         // variable before the call.
         sqlParts[IntConstants.GetInt(206708)] = SingletonHolder0116.ToStringFromRef(ref pageSize);
         sqlParts[IntConstants.GetInt(206712)] = StringTable.GetString(3449778);
         int flag = string.Equals(ticketType, StringTable.GetString(139170)) ? IntConstants.GetInt(206724) : IntConstants.GetInt(206720);
         sqlParts[IntConstants.GetInt(206716)] = SingletonHolder0116.ToStringFromRef(ref flag);
         sqlParts[IntConstants.GetInt(206728)] = StringTable.GetString(139181);
         sqlParts[IntConstants.GetInt(206732)] = SingletonHolder0116.ToStringFromRef(ref page);
         sqlParts[IntConstants.GetInt(206736)] = StringTable.GetString(139250);
         // Reuses flag, recomputed from a second pair of constants for the later slot.
         flag = string.Equals(ticketType, StringTable.GetString(139170)) ? IntConstants.GetInt(206748) : IntConstants.GetInt(206744);
         sqlParts[IntConstants.GetInt(206740)] = SingletonHolder0116.ToStringFromRef(ref flag);
         sqlParts[IntConstants.GetInt(206752)] = StringTable.GetString(139424);
         return SingletonHolder022.ExecuteDataSet(db, string.Concat(sqlParts)).Tables[IntConstants.GetInt(206756)];
     }

     /// <summary>
     /// Formats an optional TypeID condition into a single template placeholder and returns one
     /// table of the result.
     /// </summary>
     public override DataTable GetCollectionAccount(string TypeID,string DBName)
     {
         string p_re = "";
         // As with the report flags, whether an empty or a set TypeID adds the condition depends
         // on the looked-up constant it is compared with.
         if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == IntConstants.GetInt(206760))
         {
             p_re = SingletonHolder28.AppendCondition(p_re, StringTable.GetString(1338666), EscapeSqlText(TypeID), StringTable.GetString(1928));
         }
         return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(3450806), p_re)).Tables[IntConstants.GetInt(206764)];
     }

     /// <summary>
     /// Same steps as GetCollectionAccount, with only the query template and the result index
     /// changed.
     /// </summary>
     public override DataTable GetExpenseSubject(string TypeID, string DBName)
     {
         string p_re = "";
         if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == IntConstants.GetInt(206768))
         {
             p_re = SingletonHolder28.AppendCondition(p_re, StringTable.GetString(1338666), EscapeSqlText(TypeID), StringTable.GetString(1928));
         }
         return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(3451820), p_re)).Tables[IntConstants.GetInt(206772)];
     }
     /// <summary>
     /// The escaped BillId sits between two looked-up strings. DBName comes first here, while the
     /// other methods with more than one parameter take it last.
     /// </summary>
     public override DataTable GetBillBodyByBillId(string DBName,string BillId)
     {
         return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(141605), EscapeSqlText(BillId), StringTable.GetString(90400))).Tables[IntConstants.GetInt(206776)];
     }

   }
}
