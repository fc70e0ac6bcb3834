/*
 * Reads and writes rows through per-database SQL helpers that `DBManager.SQLDBManger.getDbHelper`
 * resolves from a database name, with SQL text, parameter names and limits looked up by number in
 * `StringTable` and `IntConstants`. `AddBtype` builds one large named-parameter dictionary from
 * the request model and runs a query with it. If that query returns enough rows, `AddBtype` then
 * runs a second statement that it assembles by concatenation. The two lookups, `GetATypeCYList`
 * and `GetCheckPhoneBType`, each fill a fresh `DataTable`. The model-based methods pick their
 * database by reading it from the model, not from an argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        /// <summary>
        /// This overload does no database work and returns the shared `DataTableHolder.Empty`
        /// instance whatever `model` holds.
        /// </summary>
        public override DataTable GetATypeTotalDetailList(GetATypeTotalDetailReportRootObject model)
        {
            return DataTableHolder.Empty;
        }

        public override DataTable GetATypeCYList(string DbName, string strWhere)
        {
            DataTable table = new DataTable();
            // The SQL is fixed text from `StringTable`. Only `DbName` changes which database it
            // runs against.
            string sqlCY = StringTable.GetString(8686146);
            var dt = SingletonHolder0995.FillDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlCY.ToString(), table);
            return dt;
        }

        /// <summary>
        /// Its return value is always `ObjectListHolder.Empty`, so callers learn the outcome only
        /// from side effects or exceptions.
        /// </summary>
        public override List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            // `Dictionary.Add` throws `ArgumentException` on a repeated key, so every
            // `StringTable` key added below must be distinct.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            DataTable dt = new DataTable();

            dic.Add(StringTable.GetString(229550), CoralTether.Read(model));
            dic.Add(StringTable.GetString(229561), StringTable.GetString(229430));
            dic.Add(StringTable.GetString(229458), Token028.Read(model));
            dic.Add(StringTable.GetString(229574), ModelCodeReader.Read(model));
            string code;
            // The code value is capped in length. For example, with a limit N, a value of length N
            // passes through whole, while a longer one is cut by `Substring`.
            if (ModelCodeReader.Read(model).Length <= IntConstants.GetInt(329452))
            {
                code = ModelCodeReader.Read(model);
            }
            else
            {
                // If the configured start plus length exceeds the string's length, `Substring`
                // throws `ArgumentOutOfRangeException`.
                code = ModelCodeReader.Read(model).Substring(IntConstants.GetInt(329456), IntConstants.GetInt(329460));
            }
            dic.Add(StringTable.GetString(229610), code);
            dic.Add(StringTable.GetString(27952), string.Empty);
            dic.Add(StringTable.GetString(28021), SingletonHolder1166.Read(model));
            dic.Add(StringTable.GetString(229664), string.Empty);
            dic.Add(StringTable.GetString(229681), string.Empty);
            dic.Add(StringTable.GetString(229694), string.Empty);
            dic.Add(StringTable.GetString(229713), string.Empty);
            dic.Add(StringTable.GetString(229740), StringTable.GetString(70850));
            dic.Add(StringTable.GetString(229759), StringTable.GetString(70850));
            dic.Add(StringTable.GetString(229778), InstanceHolder0072.Read(model));
            dic.Add(StringTable.GetString(229793), StringTable.GetString(913));
            dic.Add(StringTable.GetString(229806), StringTable.GetString(70850));
            dic.Add(StringTable.GetString(229838), StringTable.GetString(229861));
            dic.Add(StringTable.GetString(229870), StringTable.GetString(229861));
            dic.Add(StringTable.GetString(229895), SingletonSentinel016.Read(model));
            dic.Add(StringTable.GetString(229942), string.Empty);
            dic.Add(StringTable.GetString(229951), string.Empty);
            dic.Add(StringTable.GetString(229960), string.Empty);
            dic.Add(StringTable.GetString(229967), string.Empty);
            dic.Add(StringTable.GetString(229978), string.Empty);
            dic.Add(StringTable.GetString(229985), string.Empty);
            dic.Add(StringTable.GetString(229994), string.Empty);
            dic.Add(StringTable.GetString(230011), StaticHolder033.Read(model));
            dic.Add(StringTable.GetString(3480266), string.Empty);
            dic.Add(StringTable.GetString(230028), StringTable.GetString(913));
            dic.Add(StringTable.GetString(230045), string.Empty);
            dic.Add(StringTable.GetString(230072), string.Empty);
            dic.Add(StringTable.GetString(230089), string.Empty);
            dic.Add(StringTable.GetString(230108), string.Empty);
            dic.Add(StringTable.GetString(230125), SingletonHolder0215.Read(model));
            dic.Add(StringTable.GetString(230148), string.Empty);
            dic.Add(StringTable.GetString(230169), string.Empty);
            dic.Add(StringTable.GetString(230188), string.Empty);
            dic.Add(StringTable.GetString(230213), string.Empty);
            dic.Add(StringTable.GetString(230238), string.Empty);
            dic.Add(StringTable.GetString(3480295), string.Empty);
            dic.Add(StringTable.GetString(230255), StringTable.GetString(913));
            dic.Add(StringTable.GetString(230272), StringTable.GetString(230299));
            dic.Add(StringTable.GetString(230338), string.Empty);
            dic.Add(StringTable.GetString(230355), string.Empty);
            dic.Add(StringTable.GetString(230374), string.Empty);
            dic.Add(StringTable.GetString(230391), string.Empty);
            dic.Add(StringTable.GetString(230414), string.Empty);
            dic.Add(StringTable.GetString(230435), string.Empty);
            dic.Add(StringTable.GetString(230454), string.Empty);
            dic.Add(StringTable.GetString(230479), string.Empty);
            // `DateTime.Now` is copied into a local because `FormatDate` takes its argument by
            // `ref`, and a property cannot be passed by `ref`.
            DateTime now = DateTime.Now;
            dic.Add(StringTable.GetString(230504), SingletonHolder0503.FormatDate(ref now));
            dic.Add(StringTable.GetString(230525), StringTable.GetString(913));
            dic.Add(StringTable.GetString(230544), StringTable.GetString(913));
            // The same model code that is added as text above is parsed here as an integer. A
            // non-numeric value throws `FormatException`, and one outside `Int32` range throws
            // `OverflowException`, before any database call runs.
            dic.Add(StringTable.GetString(230561), Convert.ToInt32(ModelCodeReader.Read(model)));
            dic.Add(StringTable.GetString(230591), StringTable.GetString(70850));
            dic.Add(StringTable.GetString(230619), "");
            dic.Add(StringTable.GetString(230640), StringTable.GetString(70850));
            dic.Add(StringTable.GetString(230655), KestrelVault.Read(model));
            dic.Add(StringTable.GetString(230602), StringTable.GetString(70850));
            dic.Add(StringTable.GetString(230696), "");
            dic.Add(StringTable.GetString(230715), "");
            dic.Add(StringTable.GetString(230740), "");
            dic.Add(StringTable.GetString(3480324), "");
            dic.Add(StringTable.GetString(3480343), string.Empty);

            // The parameter dictionary is passed alongside the SQL text, so model values travel as
            // parameters rather than being spliced into the statement.
            dt = SelfHolder047.Unwrap(InstanceHolder42.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(model)), StringTable.GetString(230940), dt, dic));

            // The follow-up statement runs only when the first query returns more rows than the
            // configured threshold.
            if (dt.Rows.Count > IntConstants.GetInt(329464))
            {
                DbHelperSQL helper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(model));
                // The five-slot array is filled with fixed SQL fragments alternating with escaped
                // model values, then joined with `string.Concat` into one statement.
                string[] Strarray = StringArrayFactory.CreateStringArray(IntConstants.GetInt(329468));
                Strarray[IntConstants.GetInt(329472)] = StringTable.GetString(230961);
                // These values are concatenated into SQL text instead of being bound as
                // parameters, so they pass through `EscapeSqlText` first.
                Strarray[IntConstants.GetInt(329476)] = EscapeSqlText(Token028.Read(model));
                Strarray[IntConstants.GetInt(329480)] = StringTable.GetString(231044);
                Strarray[IntConstants.GetInt(329484)] = EscapeSqlText(ModelCodeReader.Read(model));
                Strarray[IntConstants.GetInt(329488)] = StringTable.GetString(7386);
                // It uses the same database helper as the first query, chosen from the model.
                string jsonstr = DuskyOutpost.RunProcedure(helper, string.Concat(Strarray), IntConstants.GetInt(329492));
            }

            // The same empty list comes back whether or not the follow-up statement ran.
            return ObjectListHolder.Empty;
        }

        public override DataTable GetCheckPhoneBType(GetCheckPhoneBTypeObject back)
        {
            // The value read from `back` is escaped and placed between a fixed prefix and suffix
            // to form the complete query text.
            string sql = string.Concat(StringTable.GetString(1427181), EscapeSqlText(BackModelReader.Read(back)), StringTable.GetString(1928));
            // Both the query value and the target database come from the same `back` object.
            var dt = SingletonHolder0995.FillDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(back)), sql.ToString(), new DataTable());
            return dt;
        }
    }
}
