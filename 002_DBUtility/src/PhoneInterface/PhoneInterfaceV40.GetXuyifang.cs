/*
 * Builds a query text from string-table fragments, the given date and an optional name filter,
 * then runs it against the database picked by DbName and returns the result as a DataTable; the
 * two bill-check overrides are not supported and throw.
 */
using System.Data;
using System.Text;
using Support;


namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        
        public override System.Data.DataTable GetXuyifang(string ename, string edate, string DbName)
        {
            System.Data.DataTable dttable = new DataTable();
            string SQLTEXT = "";
            string firstQuery = "";
            string secondQuery = "";
            // An empty or whitespace-only ename leaves both filter strings empty, so no name
            // fragments enter the query; a null ename throws on Trim.
            if (!string.Equals(ename.Trim(), ""))
            {
                firstQuery = string.Concat(StringTable.GetString(4180015), EscapeSqlText(ename), StringTable.GetString(8784));

                secondQuery = string.Concat(StringTable.GetString(4180048), EscapeSqlText(ename), StringTable.GetString(7386));
            }
            // Each piece goes to a slot whose index comes from IntConstants, and string.Concat
            // joins the slots in array order, so edate appears twice, each time followed by its
            // own filter.
            string[] frist2parmer = StringArrayFactory.CreateStringArray(IntConstants.GetInt(330324));
            frist2parmer[IntConstants.GetInt(330328)] = StringTable.GetString(4180087);
            frist2parmer[IntConstants.GetInt(330332)] = edate;
            frist2parmer[IntConstants.GetInt(330336)] = StringTable.GetString(7386);
            frist2parmer[IntConstants.GetInt(330340)] = firstQuery;
            frist2parmer[IntConstants.GetInt(330344)] = StringTable.GetString(4180719);
            frist2parmer[IntConstants.GetInt(330348)] = edate;
            frist2parmer[IntConstants.GetInt(330352)] = StringTable.GetString(7386);
            frist2parmer[IntConstants.GetInt(330356)] = secondQuery;
            frist2parmer[IntConstants.GetInt(330360)] = StringTable.GetString(4181013);
            SQLTEXT = string.Concat(frist2parmer);
            // dttable is passed in empty, and ExecuteDataTable runs the text through the helper
            // returned for DbName.
            return SingletonHolder0995.ExecuteDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), SQLTEXT.ToString(), dttable);
        }

        public override bool ifDataTrue(string DbName, string billnumberid, string BillTypeID)
        {
            // Always throws the exception built by NotSupportedFactory, as does IfEXistsBillcode.
            throw NotSupportedFactory.Create();
        }

        public override bool IfEXistsBillcode(string DbName, string billnumberid, string billtypeid)
        {
            throw NotSupportedFactory.Create();
        }
    }
}
