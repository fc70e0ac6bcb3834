/*
 * Imports the IDs listed in BtypeID into the database named by DBName, one chunk at a time. Three
 * single values are read up front and reused as arguments for every ID. Each chunk runs a
 * generated query, and the returned rows whose one column is empty are posted to a remote endpoint
 * through GetPostData. The reply can end the import by returning its message, or it can narrow the
 * rows to those that match it, with the match also passed out through sameMobile. The surviving
 * rows are then turned into SQL and executed. All SQL is built with String.Format over StringTable
 * formats, and string arguments pass through SqlText first.
 */
using Model;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override string ImportZENMEFENUser(string BtypeID, ref string sameMobile, string Registcode, string ZTCode, string DBName)
        {
            // One helper for DBName is created here and used for the first query and for the
            // ExecuteSql calls, while each chunk query builds its own helper for the same name.
            DbHelperSQL dbh = SqlHelpers.DBConnetStringHelper(DBName);
            // These three start empty and stay empty if their result tables have no rows, in which
            // case empty strings go into every chunk query.
            string CarLicense = "";
            string CarHolder = "";
            string CarBrand = "";
            // The format is filled from an argument array whose elements are all null, so each
            // placeholder it references renders as empty text.
            string spar = String.Format(StringTable.GetString(2014860), new object[IntConstants.GetInt(114088)]);
            // One round trip returns several result tables, and each of the next three loops reads
            // one of them by index.
            DataSet ds = SingletonHolder022.ExecuteDataSet(dbh, spar);

            // Each loop keeps only the value from the last row of its table, so earlier rows are
            // overwritten.
            foreach (DataRow r in ds.Tables[IntConstants.GetInt(114092)].Rows)
            {
                CarLicense = r[StringTable.GetString(1158036)].ObjToStr();
            }

            foreach (DataRow r in ds.Tables[IntConstants.GetInt(114096)].Rows)
            {
                CarHolder = r[StringTable.GetString(1158061)].ObjToStr();
            }

            foreach (DataRow r in ds.Tables[IntConstants.GetInt(114100)].Rows)
            {
                CarBrand = r[StringTable.GetString(1158084)].ObjToStr();
            }

            char[] c = new char[IntConstants.GetInt(114104)];
            c[IntConstants.GetInt(114108)] = (char)IntConstants.GetInt(114112);
            // Splits BtypeID on the characters held in c, and unset slots of c hold '\0', which
            // also counts as a separator. An empty BtypeID yields one empty entry rather than
            // none.
            string[] b = BtypeID.Split(c);

            // carsList is consumed from the front: each pass of the while loop handles one chunk
            // and removes it, and the loop ends once the list is no longer above the bound.
            List<string> carsList = b.ToList();
            while (carsList.Count > IntConstants.GetInt(114448))
            {
                spar = "";
                // When the list is above this threshold, a fixed index range is processed and
                // removed; otherwise every remaining entry is processed and RemoveRange is applied
                // over the list's count.
                if (carsList.Count > IntConstants.GetInt(114116))
                {
                    // The bounds here are fixed rather than taken from carsList.Count, so the list
                    // must hold an entry for every index reached or carsList[cid] throws.
                    for (int cid = IntConstants.GetInt(114120); cid < IntConstants.GetInt(114172); cid += IntConstants.GetInt(114168))
                    {
                        // Past the start index, a joining fragment, formatted from an all-null
                        // argument array, is placed between the per-ID pieces.
                        if (cid > IntConstants.GetInt(114124))
                        {
                            spar += String.Format(StringTable.GetString(1158124), new object[IntConstants.GetInt(114128)]);
                        }
                        // Each ID's piece receives the ID, the three shared values, the current
                        // time, Registcode, ZTCode and DBName, and the string values go through
                        // SqlText.
                        object[] carArgs = new object[IntConstants.GetInt(114132)];
                        carArgs[IntConstants.GetInt(114136)] = SqlText(carsList[cid]);
                        carArgs[IntConstants.GetInt(114140)] = SqlText(CarLicense);
                        carArgs[IntConstants.GetInt(114144)] = SqlText(CarHolder);
                        carArgs[IntConstants.GetInt(114148)] = SqlText(CarBrand);
                        // DateTime.Now is read once per ID, so entries of one chunk can carry
                        // different times if the clock ticks while the text is built.
                        carArgs[IntConstants.GetInt(114152)] = DateTime.Now.ToString(StringTable.GetString(27576));
                        carArgs[IntConstants.GetInt(114156)] = SqlText(Registcode);
                        carArgs[IntConstants.GetInt(114160)] = SqlText(ZTCode);
                        carArgs[IntConstants.GetInt(114164)] = SqlText(DBName);
                        spar += String.Format(StringTable.GetString(2015588), carArgs);
                    }
                    // The chunk's combined text runs as one query, and only one result table,
                    // picked by index, is used.
                    DataTable exdt = SingletonHolder022.ExecuteDataSet(SqlHelpers.DBConnetStringHelper(DBName), spar).Tables[IntConstants.GetInt(114176)];
                    // Rows whose named column converts to an empty string through ObjToStr are the
                    // ones sent for the remote check. Rows with a value there skip the check but
                    // still reach the write step unless a match filter replaces the table.
                    DataRow[] validRows = exdt.AsEnumerable().Where(T => string.Equals(T[StringTable.GetString(229238)].ObjToStr(), "")).ToArray();
                    DataTable checkdt = new DataTable();
                    // When no row qualifies, no request is made and exdt is written as the query
                    // returned it.
                    if (validRows.Count() > IntConstants.GetInt(114180))
                    {
                        checkdt = validRows.CopyToDataTable();
                        // The qualifying rows are serialized to JSON and posted, and the reply's
                        // code and message decide the next step.
                        ResultCode result = this.GetPostData(StringTable.GetString(1160898), SingletonHolder0606.ToJson(checkdt));
                        // A reply code equal to this StringTable entry stops the whole import and
                        // returns the message. Chunks already written stay written, and the
                        // remaining IDs are left unprocessed.
                        if (string.Equals(result.ResCode, StringTable.GetString(70850)))
                        {
                            return result.ResMessage;
                        }
                        // When the message is longer than the bound, it is wrapped with the same
                        // StringTable text on both sides for the filter. The bare message goes out
                        // through sameMobile, and a later chunk can overwrite it.
                        if (result.ResMessage.Length > IntConstants.GetInt(114184))
                        {
                            FirstMobileFilter filter = new FirstMobileFilter();
                            filter.mobile = string.Concat(StringTable.GetString(248), result.ResMessage, StringTable.GetString(248));
                            sameMobile = result.ResMessage;
                            // exdt is replaced by only the rows the filter's predicate accepts. If
                            // none match, it becomes a new DataTable with no rows, so the write
                            // loop below adds nothing.
                            DataRow[] sameRows = exdt.AsEnumerable().Where(filter.IsMobileMatchOne).ToArray();
                            exdt = new DataTable();
                            if (sameRows.Count() > IntConstants.GetInt(114188))
                            {
                                exdt = sameRows.CopyToDataTable();
                            }
                        }
                    }
                    // spar still holds the chunk query at this point; from here on it collects the
                    // write statements.
                    spar = "";
                    for (int rid = IntConstants.GetInt(114192); rid < exdt.Rows.Count; rid += IntConstants.GetInt(114272))
                    {
                        DataRow row = exdt.Rows[rid];
                        object[] rowArgs;
                        string format;
                        // The row at the start index uses one format and every other row uses
                        // another. Both receive the same seven column values plus a timestamp.
                        if (rid == IntConstants.GetInt(114196))
                        {
                            format = StringTable.GetString(2018070);
                            rowArgs = new object[IntConstants.GetInt(114200)];
                            rowArgs[IntConstants.GetInt(114204)] = SqlText(row[StringTable.GetString(1162417)]);
                            rowArgs[IntConstants.GetInt(114208)] = SqlText(row[StringTable.GetString(497446)]);
                            rowArgs[IntConstants.GetInt(114212)] = SqlText(row[StringTable.GetString(229681)]);
                            rowArgs[IntConstants.GetInt(114216)] = SqlText(row[StringTable.GetString(229238)]);
                            rowArgs[IntConstants.GetInt(114220)] = SqlText(row[StringTable.GetString(1158036)]);
                            rowArgs[IntConstants.GetInt(114224)] = SqlText(row[StringTable.GetString(1158061)]);
                            rowArgs[IntConstants.GetInt(114228)] = SqlText(row[StringTable.GetString(1158084)]);
                            rowArgs[IntConstants.GetInt(114232)] = DateTime.Now.ToString(StringTable.GetString(27576));
                        }
                        else
                        {
                            format = StringTable.GetString(2019536);
                            rowArgs = new object[IntConstants.GetInt(114236)];
                            rowArgs[IntConstants.GetInt(114240)] = SqlText(row[StringTable.GetString(1162417)]);
                            rowArgs[IntConstants.GetInt(114244)] = SqlText(row[StringTable.GetString(497446)]);
                            rowArgs[IntConstants.GetInt(114248)] = SqlText(row[StringTable.GetString(229681)]);
                            rowArgs[IntConstants.GetInt(114252)] = SqlText(row[StringTable.GetString(229238)]);
                            rowArgs[IntConstants.GetInt(114256)] = SqlText(row[StringTable.GetString(1158036)]);
                            rowArgs[IntConstants.GetInt(114260)] = SqlText(row[StringTable.GetString(1158061)]);
                            rowArgs[IntConstants.GetInt(114264)] = SqlText(row[StringTable.GetString(1158084)]);
                            rowArgs[IntConstants.GetInt(114268)] = DateTime.Now.ToString(StringTable.GetString(27576));
                        }
                        // The statements pile up in one string, so the chunk is written with a
                        // single ExecuteSql call.
                        spar += String.Format(format, rowArgs);
                    }
                    if ((string.IsNullOrEmpty(spar) ? 1 : 0) == IntConstants.GetInt(114276))
                    {
                        // This runs through dbh, the helper created at the start, not the one used
                        // by the chunk query.
                        SingletonHolder482.ExecuteSql(dbh, spar);
                    }
                    // Dropping the processed range shifts the next IDs to the front, so the fixed
                    // indexes of the next pass read new entries.
                    carsList.RemoveRange(IntConstants.GetInt(114280), IntConstants.GetInt(114284));
                }
                else
                {
                    // Here the upper bound is carsList.Count, so this pass takes every remaining
                    // ID, however few.
                    for (int cid = IntConstants.GetInt(114288); cid < carsList.Count; cid += IntConstants.GetInt(114336))
                    {
                        if (cid > IntConstants.GetInt(114292))
                        {
                            spar += String.Format(StringTable.GetString(1158124), new object[IntConstants.GetInt(114296)]);
                        }
                        object[] carArgs = new object[IntConstants.GetInt(114300)];
                        carArgs[IntConstants.GetInt(114304)] = SqlText(carsList[cid]);
                        carArgs[IntConstants.GetInt(114308)] = SqlText(CarLicense);
                        carArgs[IntConstants.GetInt(114312)] = SqlText(CarHolder);
                        carArgs[IntConstants.GetInt(114316)] = SqlText(CarBrand);
                        carArgs[IntConstants.GetInt(114320)] = DateTime.Now.ToString(StringTable.GetString(27576));
                        carArgs[IntConstants.GetInt(114324)] = SqlText(Registcode);
                        carArgs[IntConstants.GetInt(114328)] = SqlText(ZTCode);
                        carArgs[IntConstants.GetInt(114332)] = SqlText(DBName);
                        spar += String.Format(StringTable.GetString(2015588), carArgs);
                    }

                    DataTable excdt = SingletonHolder022.ExecuteDataSet(SqlHelpers.DBConnetStringHelper(DBName), spar).Tables[IntConstants.GetInt(114340)];
                    DataRow[] validRows = excdt.AsEnumerable().Where(T => string.Equals(T[StringTable.GetString(229238)].ObjToStr(), "")).ToArray();
                    DataTable checkdt = new DataTable();
                    if (validRows.Count() > IntConstants.GetInt(114344))
                    {
                        checkdt = validRows.CopyToDataTable();
                        ResultCode result = this.GetPostData(StringTable.GetString(1160898), SingletonHolder0606.ToJson(checkdt));
                        if (string.Equals(result.ResCode, StringTable.GetString(70850)))
                        {
                            return result.ResMessage;
                        }
                        if (result.ResMessage.Length > IntConstants.GetInt(114348))
                        {
                            // This branch uses a different filter class from the first branch,
                            // with the same wrapped message as its input.
                            MobileFilterTwo filter = new MobileFilterTwo();
                            filter.mobile = string.Concat(StringTable.GetString(248), result.ResMessage, StringTable.GetString(248));
                            sameMobile = result.ResMessage;
                            DataRow[] sameRows = excdt.AsEnumerable().Where(filter.IsMobileMatchTwo).ToArray();
                            // As in the other branch, no match leaves an empty table and no
                            // statements for this pass.
                            excdt = new DataTable();
                            if (sameRows.Count() > IntConstants.GetInt(114352))
                            {
                                excdt = sameRows.CopyToDataTable();
                            }
                        }
                    }
                    spar = "";
                    for (int rid = IntConstants.GetInt(114356); rid < excdt.Rows.Count; rid += IntConstants.GetInt(114436))
                    {
                        DataRow row = excdt.Rows[rid];
                        object[] rowArgs;
                        string format;
                        if (rid == IntConstants.GetInt(114360))
                        {
                            format = StringTable.GetString(2018070);
                            rowArgs = new object[IntConstants.GetInt(114364)];
                            rowArgs[IntConstants.GetInt(114368)] = SqlText(row[StringTable.GetString(1162417)]);
                            rowArgs[IntConstants.GetInt(114372)] = SqlText(row[StringTable.GetString(497446)]);
                            rowArgs[IntConstants.GetInt(114376)] = SqlText(row[StringTable.GetString(229681)]);
                            rowArgs[IntConstants.GetInt(114380)] = SqlText(row[StringTable.GetString(229238)]);
                            rowArgs[IntConstants.GetInt(114384)] = SqlText(row[StringTable.GetString(1158036)]);
                            rowArgs[IntConstants.GetInt(114388)] = SqlText(row[StringTable.GetString(1158061)]);
                            rowArgs[IntConstants.GetInt(114392)] = SqlText(row[StringTable.GetString(1158084)]);
                            rowArgs[IntConstants.GetInt(114396)] = DateTime.Now.ToString(StringTable.GetString(27576));
                        }
                        else
                        {
                            format = StringTable.GetString(2019536);
                            rowArgs = new object[IntConstants.GetInt(114400)];
                            rowArgs[IntConstants.GetInt(114404)] = SqlText(row[StringTable.GetString(1162417)]);
                            rowArgs[IntConstants.GetInt(114408)] = SqlText(row[StringTable.GetString(497446)]);
                            rowArgs[IntConstants.GetInt(114412)] = SqlText(row[StringTable.GetString(229681)]);
                            rowArgs[IntConstants.GetInt(114416)] = SqlText(row[StringTable.GetString(229238)]);
                            rowArgs[IntConstants.GetInt(114420)] = SqlText(row[StringTable.GetString(1158036)]);
                            rowArgs[IntConstants.GetInt(114424)] = SqlText(row[StringTable.GetString(1158061)]);
                            rowArgs[IntConstants.GetInt(114428)] = SqlText(row[StringTable.GetString(1158084)]);
                            rowArgs[IntConstants.GetInt(114432)] = DateTime.Now.ToString(StringTable.GetString(27576));
                        }
                        spar += String.Format(format, rowArgs);
                    }
                    if ((string.IsNullOrEmpty(spar) ? 1 : 0) == IntConstants.GetInt(114440))
                    {
                        SingletonHolder482.ExecuteSql(dbh, spar);
                    }
                    // After this, the while condition is checked again against whatever the list
                    // still holds.
                    carsList.RemoveRange(IntConstants.GetInt(114444), carsList.Count);
                }
            }

            // Reached when the list has been consumed without an early return from the remote
            // check; this StringTable text is the normal result.
            return StringTable.GetString(1162838);
        }

        /// <summary>
        /// Doubles every single quote in a string value so it can sit inside a quoted SQL literal,
        /// for example O'Neil becomes O''Neil. Values that are not strings, such as DBNull or
        /// numbers, and null come back unchanged and are formatted by String.Format.
        /// </summary>
        private static object SqlText(object value)
        {
            string text = value as string;
            return text == null ? value : text.Replace("'", "''");
        }
    }
}
