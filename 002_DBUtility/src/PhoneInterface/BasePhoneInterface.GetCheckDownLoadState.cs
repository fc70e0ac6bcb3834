/*
 * Writes a database record for each file name taken from a request model's text, and builds a
 * four-entry response object. GetCheckDownLoadState splits that text into names and, for the names
 * the loop visits, runs a lookup query. It then picks between two statement shapes by the lookup's
 * row count and runs the chosen text through the same database helper. The returned boolean is
 * reassigned on every pass, so it reflects only the last statement executed. ReturnModel is static
 * and does not depend on that method.
 */
using System;
using System.Text;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        public bool GetCheckDownLoadState(GetCheckDownLoadStateObject model)
        {
            // This initial value is returned unchanged when the loop body never runs, for example
            // when the split yields fewer names than the starting index.
            bool result = IntConstants.GetInt(263784) != 0;
            string json = SelfHolder0892.GetValue(model);
            // c holds the separator characters for Split. The slot set on the next line is the
            // only one assigned here, so any other slots keep the default char.
            char[] c = CharArrayFactory.CreateArray(IntConstants.GetInt(263788));
            c[IntConstants.GetInt(263792)] = (char)IntConstants.GetInt(263796);
            string[] fileNameList = json.Split(c);
            // The start and step both come from IntConstants, so which names are visited depends
            // on those values. fileNameList[i] feeds every statement built in this pass.
            for(int i = IntConstants.GetInt(263800); i < fileNameList.Length; i += IntConstants.GetInt(264004))
            {
                // string.Concat joins the slots in index order, so the slot positions decide where
                // the file name and each model value land in the query text.
                string[] proc = StringArrayFactory.CreateArray(IntConstants.GetInt(263804));
                proc[IntConstants.GetInt(263808)] = StringTable.GetString(5147153);
                proc[IntConstants.GetInt(263812)] = SelfHolder0942.GetValue(model);
                proc[IntConstants.GetInt(263816)] = StringTable.GetString(5147272);
                proc[IntConstants.GetInt(263820)] = fileNameList[i];
                proc[IntConstants.GetInt(263824)] = StringTable.GetString(5147313);
                proc[IntConstants.GetInt(263828)] = SingletonHolder572.GetValue(model);
                proc[IntConstants.GetInt(263832)] = StringTable.GetString(7386);
                string sqlstat = string.Concat(proc);
                // The helper is looked up from a model value here and again before Execute, so
                // both calls reach the same database as long as that value is unchanged.
                System.Data.DataTable dt = SingletonHolder0995.GetDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0622.GetValue(model)), sqlstat.ToString(), SingletonHolder0573.Create());
                int rows;
                System.DateTime sysTime;
                // A row count above the threshold selects the shape that begins with a message
                // naming the file. Otherwise the second shape is built.
                if(dt.Rows.Count > IntConstants.GetInt(263836))
                {
                    string strError = string.Concat(StringTable.GetString(5147346), fileNameList[i], StringTable.GetString(189262));
                    proc = StringArrayFactory.CreateArray(IntConstants.GetInt(263840));
                    proc[IntConstants.GetInt(263844)] = strError;
                    proc[IntConstants.GetInt(263848)] = StringTable.GetString(5147494);
                    proc[IntConstants.GetInt(263852)] = SingletonHolder572.GetValue(model);
                    proc[IntConstants.GetInt(263856)] = StringTable.GetString(190214);
                    proc[IntConstants.GetInt(263860)] = SelfHolder0942.GetValue(model);
                    proc[IntConstants.GetInt(263864)] = StringTable.GetString(190214);
                    proc[IntConstants.GetInt(263868)] = fileNameList[i];
                    proc[IntConstants.GetInt(263872)] = StringTable.GetString(408525);
                    // The time is read from DateTime.Now inside the branch, so names handled in
                    // one call can be stamped with different times.
                    sysTime = DateTime.Now;
                    proc[IntConstants.GetInt(263876)] = SingletonSentinel141.FormatDate(ref sysTime, StringTable.GetString(27576));
                    proc[IntConstants.GetInt(263880)] = StringTable.GetString(190214);
                    proc[IntConstants.GetInt(263884)] = ModelFieldReader.GetValue(model);
                    proc[IntConstants.GetInt(263888)] = StringTable.GetString(5147792);
                    sqlstat = string.Concat(proc);
                }else
                {
                    proc = StringArrayFactory.CreateArray(IntConstants.GetInt(263892));
                    proc[IntConstants.GetInt(263896)] = StringTable.GetString(5147813);
                    proc[IntConstants.GetInt(263900)] = SingletonHolder572.GetValue(model);
                    proc[IntConstants.GetInt(263904)] = StringTable.GetString(190214);
                    proc[IntConstants.GetInt(263908)] = SelfHolder0942.GetValue(model);
                    proc[IntConstants.GetInt(263912)] = StringTable.GetString(190214);
                    proc[IntConstants.GetInt(263916)] = fileNameList[i];
                    proc[IntConstants.GetInt(263920)] = StringTable.GetString(408525);
                    proc[IntConstants.GetInt(263924)] = ModelFieldReader.GetValue(model);
                    proc[IntConstants.GetInt(263928)] = StringTable.GetString(190214);
                    proc[IntConstants.GetInt(263932)] = ModelFieldReader.GetValue(model);
                    proc[IntConstants.GetInt(263936)] = StringTable.GetString(5148095);
                    sqlstat = string.Concat(proc);
                    // The second shape puts the statement just built in front of the same tail the
                    // first branch places after its message: the same model values, file name,
                    // formatted time and closing fragment. Only the leading part differs between
                    // the branches.
                    string[] proc1 = StringArrayFactory.CreateArray(IntConstants.GetInt(263940));
                    proc1[IntConstants.GetInt(263944)] = sqlstat;
                    proc1[IntConstants.GetInt(263948)] = StringTable.GetString(5147494);
                    proc1[IntConstants.GetInt(263952)] = SingletonHolder572.GetValue(model);
                    proc1[IntConstants.GetInt(263956)] = StringTable.GetString(190214);
                    proc1[IntConstants.GetInt(263960)] = SelfHolder0942.GetValue(model);
                    proc1[IntConstants.GetInt(263964)] = StringTable.GetString(190214);
                    proc1[IntConstants.GetInt(263968)] = fileNameList[i];
                    proc1[IntConstants.GetInt(263972)] = StringTable.GetString(408525);
                    sysTime = DateTime.Now;
                    proc1[IntConstants.GetInt(263976)] = SingletonSentinel141.FormatDate(ref sysTime, StringTable.GetString(27576));
                    proc1[IntConstants.GetInt(263980)] = StringTable.GetString(190214);
                    proc1[IntConstants.GetInt(263984)] = ModelFieldReader.GetValue(model);
                    proc1[IntConstants.GetInt(263988)] = StringTable.GetString(5147792);
                    sqlstat = string.Concat(proc1);
                }
                // The value Execute returns is compared with a threshold to set result, and a
                // later pass overwrites it.
                rows = StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0622.GetValue(model)), sqlstat.ToString());
                if(rows > IntConstants.GetInt(263992))
                {
                    result = IntConstants.GetInt(263996) != 0;
                }else
                {
                    result = IntConstants.GetInt(264000) != 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Creates a HashObject through LanternAtlas.Create and adds the four arguments under four
        /// keys taken from StringTable, in a fixed order. ResData is stored as the object passed
        /// in, so callers can attach any payload. This method keeps no state between calls.
        /// </summary>
        public static RALMEVEL.HashObject.HashObject ReturnModel(string Success, string MsgType, string Detail, object ResData)
        {
            RALMEVEL.HashObject.HashObject retModel = LanternAtlas.Create();
            SelfHolder0132.Add(retModel, StringTable.GetString(5148110), Success);
            SelfHolder0132.Add(retModel, StringTable.GetString(5148125), MsgType);
            SelfHolder0132.Add(retModel, StringTable.GetString(5148140), Detail);
            SelfHolder0132.Add(retModel, StringTable.GetString(5148153), ResData);
            return retModel;
        }
    }
}
