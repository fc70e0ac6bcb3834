/*
 * Builds one SQL batch from a PTypeRootObject and runs it against the connection the same object
 * supplies. SaveBarCode walks the unit lists and, for each unit, collects up to nineteen price
 * values by key, records its code under one of three unit kinds, and appends one formatted
 * statement per unit to strSql. After the loop it appends statements that use ptypeid and the
 * root's code, ranks the collected codes into main, second and third, and appends a final
 * statement built from a column list and a value list. Nothing runs when the first count check
 * fails, because strSql then stays empty.
 */
using System;
using System.Linq;
using System.Text;
using Model;
using DBUtility;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Works only through local variables, so each call builds a new batch. ptypeid goes
        /// straight into format templates and is never checked.
        /// </summary>
        protected void SaveBarCode(Model.JsonClass.PTypeRootObject UPback, string ptypeid)
        {
            // Starts empty, so it stays empty and the execution check at the end sees an empty
            // string unless the count check below passes.
            string strSql = "";
            string columns = "";
            string values = "";
            // The three unit codes persist across the loop. If several units share a kind, the
            // last one processed sets the code.
            string baseCode = StringHolder.Text;
            string secondCode = StringHolder.Text;
            string thirdCode = StringHolder.Text;
            // shortName is assigned only when a unit's name is longer than the constant at the
            // length check. Otherwise it keeps its current value.
            string shortName = string.Empty;
            string secondExtra = string.Empty;
            string thirdExtra = string.Empty;
            // All nineteen slots start from the same table string. The loop resets them to this
            // value for every unit.
            string detail1 = StringTable.GetString(70850);
            string detail2 = StringTable.GetString(70850);
            string detail3 = StringTable.GetString(70850);
            string detail4 = StringTable.GetString(70850);
            string detail5 = StringTable.GetString(70850);
            string detail6 = StringTable.GetString(70850);
            string detail7 = StringTable.GetString(70850);
            string detail8 = StringTable.GetString(70850);
            string detail9 = StringTable.GetString(70850);
            string detail10 = StringTable.GetString(70850);
            string detail11 = StringTable.GetString(70850);
            string detail12 = StringTable.GetString(70850);
            string detail13 = StringTable.GetString(70850);
            string detail14 = StringTable.GetString(70850);
            string detail15 = StringTable.GetString(70850);
            string detail16 = StringTable.GetString(70850);
            string detail17 = StringTable.GetString(70850);
            string detail18 = StringTable.GetString(70850);
            string detail19 = StringTable.GetString(70850);
            // Compares the count of ProtectedHolder051.GetUnitLists(UPback) against a constant.
            // All SQL building, including the ptypeid statements after the loop, happens only
            // inside this branch.
            if (Marker040.GetCount(ProtectedHolder051.GetUnitLists(UPback)) > IntConstants.GetInt(248664))
            {
                // Seeds the batch with a fixed table string. The loop's per-unit statements are
                // appended after it.
                strSql = StringTable.GetString(4371369);

                foreach (Model.JsonClass.UnitList unit in ProtectedHolder051.GetUnitLists(UPback))
                {
                    // The reset keeps values from one unit out of the next. Without it, a unit
                    // that lacks a key would write the previous unit's price into its row.
                    detail1 = detail2 = detail3 = detail4 = detail5 = detail6 = detail7 = detail8 = detail9 = detail10 = detail11 = detail12 = detail13 = detail14 = detail15 = detail16 = detail17 = detail18 = detail19 = StringTable.GetString(70850);
                    foreach (Model.JsonClass.PriceData detail in ItemQuantityReader.GetPriceData(unit))
                    {
                        // Turns the key's emptiness into 1 (null or empty) or 0 and compares that
                        // with a constant to decide whether the entry is read at all.
                        if ((string.IsNullOrEmpty(EagerPylon.GetKey(detail)) ? 1 : 0) == IntConstants.GetInt(248668))
                        {
                            string key = EagerPylon.GetKey(detail);
                            // The first matching key wins, and keys matching none of the nineteen
                            // strings are ignored. If a key appears twice in one unit, the later
                            // entry overwrites the earlier value.
                            if (string.Equals(key, StringTable.GetString(4365300)))
                            {
                                detail1 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(4365311)))
                            {
                                detail2 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(4365322)))
                            {
                                detail3 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(4365333)))
                            {
                                detail4 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(4365344)))
                            {
                                detail5 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(139170)))
                            {
                                detail6 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(230685)))
                            {
                                detail7 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1425920)))
                            {
                                detail8 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1425931)))
                            {
                                detail9 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1425942)))
                            {
                                detail10 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1425953)))
                            {
                                detail11 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1425967)))
                            {
                                detail12 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1425978)))
                            {
                                detail13 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1425989)))
                            {
                                detail14 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1426000)))
                            {
                                detail15 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1426077)))
                            {
                                detail16 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(4365366)))
                            {
                                detail17 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(1426066)))
                            {
                                detail18 = InstanceHolder34.GetValue(detail);
                            }
                            else if (string.Equals(key, StringTable.GetString(4365355)))
                            {
                                detail19 = InstanceHolder34.GetValue(detail);
                            }
                        }
                    }
                    // Each unit kind fills a different code slot. A kind matching none of the
                    // three strings leaves all codes unchanged, but that unit still gets its own
                    // statement appended below.
                    string unitType = InstanceHolder0272.GetKind(unit);
                    if (string.Equals(unitType, StringTable.GetString(913)))
                    {
                        baseCode = Marker022.GetCode(unit);
                    }
                    else if (string.Equals(unitType, StringTable.GetString(71442)))
                    {
                        secondCode = Marker022.GetCode(unit);
                        // Turns a null extra into "" so the ranking below always has a string for
                        // this kind.
                        secondExtra = string.IsNullOrEmpty(SingletonHolder0853.GetExtra(unit)) ? "" : SingletonHolder0853.GetExtra(unit);
                    }
                    else if (string.Equals(unitType, StringTable.GetString(498496)))
                    {
                        thirdCode = Marker022.GetCode(unit);
                        thirdExtra = string.IsNullOrEmpty(SingletonHolder0853.GetExtra(unit)) ? "" : SingletonHolder0853.GetExtra(unit);
                    }
                    if (SentinelPrimary141.GetName(unit).Length > IntConstants.GetInt(248780))
                    {
                        // Shortens the name with SingletonHolder0012.Take to a constant length,
                        // then trims the surrounding whitespace.
                        shortName = SingletonHolder0012.Take(SentinelPrimary141.GetName(unit), IntConstants.GetInt(248784)).Trim().ToString();
                    }
                    // The array holds 23 values in the order the template at 4371444 expects:
                    // code, index, shortName, the nineteen detail values, then the raw extra. A
                    // null extra is formatted as an empty string by string.Format.
                    object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(248788));
                    args[IntConstants.GetInt(248792)] = Marker022.GetCode(unit);
                    args[IntConstants.GetInt(248796)] = SelfHolder0652.GetIndex(unit);
                    args[IntConstants.GetInt(248800)] = shortName;
                    args[IntConstants.GetInt(248804)] = detail1;
                    args[IntConstants.GetInt(248808)] = detail2;
                    args[IntConstants.GetInt(248812)] = detail3;
                    args[IntConstants.GetInt(248816)] = detail4;
                    args[IntConstants.GetInt(248820)] = detail5;
                    args[IntConstants.GetInt(248824)] = detail6;
                    args[IntConstants.GetInt(248828)] = detail7;
                    args[IntConstants.GetInt(248832)] = detail8;
                    args[IntConstants.GetInt(248836)] = detail9;
                    args[IntConstants.GetInt(248840)] = detail10;
                    args[IntConstants.GetInt(248844)] = detail11;
                    args[IntConstants.GetInt(248848)] = detail12;
                    args[IntConstants.GetInt(248852)] = detail13;
                    args[IntConstants.GetInt(248856)] = detail14;
                    args[IntConstants.GetInt(248860)] = detail15;
                    args[IntConstants.GetInt(248864)] = detail16;
                    args[IntConstants.GetInt(248868)] = detail17;
                    args[IntConstants.GetInt(248872)] = detail18;
                    args[IntConstants.GetInt(248876)] = detail19;
                    args[IntConstants.GetInt(248880)] = SingletonHolder0853.GetExtra(unit);
                    // Appends one formatted statement per unit, so the batch grows with the unit
                    // count.
                    strSql = SingletonHolder0104.Concat(strSql, string.Format(StringTable.GetString(4371444), args));
                }
                // Added once after all units, scoped by ptypeid.
                strSql = SingletonHolder0104.Concat(strSql, string.Format(StringTable.GetString(4371732), ptypeid));
                // Whether a further statement formatted with SelfHolder1052.GetCode(UPback) is
                // appended depends on that code's emptiness flag matching a constant.
                if ((string.IsNullOrEmpty(SelfHolder1052.GetCode(UPback)) ? 1 : 0) == IntConstants.GetInt(248884))
                {
                    strSql = SingletonHolder0104.Concat(strSql, string.Format(StringTable.GetString(4371849), SelfHolder1052.GetCode(UPback)));
                }
                // Ranks the codes so the highest present kind becomes the main unit. For example,
                // when thirdCode is empty and secondCode is not, mainCode is secondCode with
                // secondExtra, the second unit is baseCode typed with string 913, and the third
                // unit is thirdCode typed with string 10858.
                string mainCode = string.IsNullOrEmpty(thirdCode) ? (string.IsNullOrEmpty(secondCode) ? baseCode : secondCode) : thirdCode;
                string mainExtra = string.IsNullOrEmpty(thirdCode) ? (string.IsNullOrEmpty(secondCode) ? StringTable.GetString(913) : secondExtra) : thirdExtra;
                // When thirdCode is set, the order is third, second, base. When both thirdCode and
                // secondCode are empty, secondUnitCode takes the empty secondCode, so the
                // second-unit part below is governed only by its emptiness check.
                string secondUnitCode = string.IsNullOrEmpty(thirdCode) ? (string.IsNullOrEmpty(secondCode) ? secondCode : baseCode) : secondCode;
                string secondUnitType = string.IsNullOrEmpty(thirdCode) ? (string.IsNullOrEmpty(secondCode) ? StringTable.GetString(10858) : StringTable.GetString(913)) : secondExtra;
                // thirdUnitCode is non-empty only when a third-kind code exists, and then it holds
                // baseCode.
                string thirdUnitCode = string.IsNullOrEmpty(thirdCode) ? thirdCode : baseCode;
                string thirdUnitType = string.IsNullOrEmpty(thirdCode) ? StringTable.GetString(10858) : StringTable.GetString(913);
                // The column template is formatted with a new array from ObjectArrayFactory. The
                // value list always starts with ptypeid, mainCode and mainExtra.
                columns = string.Format(StringTable.GetString(4371974), ObjectArrayFactory.CreateArray(IntConstants.GetInt(248888)));
                values = string.Format(StringTable.GetString(4372120), ptypeid, mainCode, mainExtra);
                // Adds the second unit's column and value only according to its emptiness flag.
                // Each added value is wrapped in the same fixed strings as the third unit's.
                if ((string.IsNullOrEmpty(secondUnitCode) ? 1 : 0) == IntConstants.GetInt(248892))
                {
                    columns = SingletonHolder0104.Concat(columns, StringTable.GetString(4372175));
                    // The six parts are joined in order: existing values, prefix, code, separator,
                    // type, suffix.
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(248896));
                    parts[IntConstants.GetInt(248900)] = values;
                    parts[IntConstants.GetInt(248904)] = StringTable.GetString(4372230);
                    parts[IntConstants.GetInt(248908)] = secondUnitCode;
                    parts[IntConstants.GetInt(248912)] = StringTable.GetString(217084);
                    parts[IntConstants.GetInt(248916)] = secondUnitType;
                    parts[IntConstants.GetInt(248920)] = StringTable.GetString(1928);
                    values = string.Concat(parts);
                }
                // Mirrors the second-unit block for the third unit. This must run after it so the
                // appended columns and values stay in the same order.
                if ((string.IsNullOrEmpty(thirdUnitCode) ? 1 : 0) == IntConstants.GetInt(248924))
                {
                    columns = SingletonHolder0104.Concat(columns, StringTable.GetString(4372237));
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(248928));
                    parts[IntConstants.GetInt(248932)] = values;
                    parts[IntConstants.GetInt(248936)] = StringTable.GetString(4372230);
                    parts[IntConstants.GetInt(248940)] = thirdUnitCode;
                    parts[IntConstants.GetInt(248944)] = StringTable.GetString(217084);
                    parts[IntConstants.GetInt(248948)] = thirdUnitType;
                    parts[IntConstants.GetInt(248952)] = StringTable.GetString(1928);
                    values = string.Concat(parts);
                }
                // Closes the column and value lists with fixed strings before both are appended to
                // the batch.
                columns = SingletonHolder0104.Concat(columns, StringTable.GetString(4147671));
                values = SingletonHolder0104.Concat(values, StringTable.GetString(4372292));
                strSql = string.Concat(strSql, columns, values);
            }
            // Executes the whole batch in one call, using the database helper for the connection
            // that SingletonHolder1074 takes from UPback. It depends on the emptiness flag of
            // strSql matching a constant.
            if ((string.IsNullOrEmpty(strSql) ? 1 : 0) == IntConstants.GetInt(248956))
            {
                StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), strSql);
            }
        }
    }
}
