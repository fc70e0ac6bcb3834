/*
 * Writes an electronic-signature image for each item in the image list taken from UPback, driven
 * by one loop over that list. For each selected item, ImageQueryService.PtypeImage prepares the
 * data, and the loop issues a series of database commands built from the record key, the item key
 * and pieces from StringTable. First a lookup decides which of two command texts is run with one
 * element of the PtypeImage result. A second lookup then decides between a single image write and
 * a path of three steps: delete, write, then link with a sequence number. The reused fields
 * chirdstr, idtModifyImage and alen carry each step's text, result and number.
 */
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 修改电子签名数据
        /// </summary>
        public void ModifyImage(PTypeRootObject UPback)
        {
            // Reused for each lookup's result, so it only ever holds the most recent query's
            // table.
            DataTable idtModifyImage = new DataTable();
            ImageQueryService cl = new DBUtility.ImageQueryService();
            // Holds the current command text; each step overwrites it before it is executed.
            string chirdstr = "";
            try
            {
                // The list count is fetched again on every pass because the condition is
                // re-evaluated before each iteration.
                for (int i = IntConstants.GetInt(278528); i < SingletonHolder0075.GetCount(SingletonSentinel063.GetImageList(UPback)); i += IntConstants.GetInt(278740))
                {
                    var imageItem = SingletonHolder672.GetItem(SingletonSentinel063.GetImageList(UPback), i);
                    // Trim makes data that is only whitespace count as empty in the test below.
                    string imageData = CoralJetty.GetImageData(imageItem).ToString().Trim();
                    // The emptiness test is turned into 1 or 0 and compared with a stored
                    // constant, so the constant decides whether empty or non-empty items are
                    // processed.
                    if ((string.IsNullOrEmpty(imageData) ? 1 : 0) == IntConstants.GetInt(278532))
                    {
                        string imagePath = SingletonHolder0195.GetImagePath(UPback);
                        // The loop index is offset to name this item's path. The same variable
                        // alen is reused later as scratch for numbers derived from the item key.
                        int alen = i + IntConstants.GetInt(278536);
                        // Every later step that passes image data indexes into the list returned
                        // here.
                        List<object> lo = cl.PtypeImage(imageData, SingletonHolder0104.ConcatPath(imagePath, SingletonHolder0116.ToStringFromRef(ref alen)), SingletonHolder1074.GetConnection(UPback));

                        // Both keys go through EscapeSqlText once and are then spliced into every
                        // command text below.
                        string recordKey = EscapeSqlText(SelfHolder1052.GetRecordKey(UPback));
                        string itemKey = EscapeSqlText(InstanceHolder0752.GetItemKey(imageItem).ToString());

                        string[] selectParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278540));
                        selectParts[IntConstants.GetInt(278544)] = StringTable.GetString(4374123);
                        selectParts[IntConstants.GetInt(278548)] = recordKey;
                        selectParts[IntConstants.GetInt(278552)] = StringTable.GetString(4374224);
                        selectParts[IntConstants.GetInt(278556)] = itemKey;
                        selectParts[IntConstants.GetInt(278560)] = StringTable.GetString(8784);
                        // Concatenates the five parts in array order, so the key values land
                        // between the fixed StringTable fragments.
                        chirdstr = string.Concat(selectParts);
                        idtModifyImage = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), chirdstr).Tables[IntConstants.GetInt(278564)];
                        // Whether the lookup returned rows picks which of the two texts below is
                        // run by the next ExecuteNonQuery.
                        if (idtModifyImage.Rows.Count > IntConstants.GetInt(278568))
                        {
                            string[] existingParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278572));
                            existingParts[IntConstants.GetInt(278576)] = StringTable.GetString(4374259);
                            existingParts[IntConstants.GetInt(278580)] = recordKey;
                            existingParts[IntConstants.GetInt(278584)] = StringTable.GetString(4374399);
                            existingParts[IntConstants.GetInt(278588)] = itemKey;
                            existingParts[IntConstants.GetInt(278592)] = StringTable.GetString(8784);
                            chirdstr = string.Concat(existingParts);
                        }
                        else
                        {
                            string insertPrefix = StringTable.GetString(4374434);
                            DateTime now = DateTime.Now;
                            // The format string takes the record key, the item key and the current
                            // local time as its first three arguments.
                            chirdstr = string.Format(insertPrefix, recordKey, itemKey, SingletonHolder0503.FormatDate(ref now));
                        }
                        // Runs whichever text the branch above produced, together with one element
                        // of the PtypeImage result turned into a string.
                        int logResult = InstanceHolder0273.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), chirdstr, lo[IntConstants.GetInt(278596)].ToString());

                        string[] lookupParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278600));
                        lookupParts[IntConstants.GetInt(278604)] = StringTable.GetString(5790393);
                        lookupParts[IntConstants.GetInt(278608)] = recordKey;
                        lookupParts[IntConstants.GetInt(278612)] = StringTable.GetString(5790502);
                        int lookupIndex = IntConstants.GetInt(278616);
                        // The number is parsed from the escaped and trimmed item key and then
                        // reduced by a constant. The same derivation is repeated in the delete and
                        // link steps, so all three must change together.
                        alen = SingletonHolder1065.ParseInt(itemKey.Trim()) - IntConstants.GetInt(278620);
                        lookupParts[lookupIndex] = SingletonHolder0116.ToStringFromRef(ref alen);
                        lookupParts[IntConstants.GetInt(278624)] = StringTable.GetString(8784);
                        chirdstr = string.Concat(lookupParts);
                        idtModifyImage = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), chirdstr).Tables[IntConstants.GetInt(278628)];
                        // Rows here mean an existing entry can be written in place; otherwise the
                        // delete, write and link path below runs.
                        if (idtModifyImage.Rows.Count > IntConstants.GetInt(278632))
                        {
                            // Takes the value of a named column from one row of the lookup and
                            // splices it into the write command.
                            string attachmentId = idtModifyImage.Rows[IntConstants.GetInt(278636)][StringTable.GetString(5790634)].ToString().Trim();
                            chirdstr = string.Concat(StringTable.GetString(5790539), attachmentId, StringTable.GetString(7386));
                            int updateResult = InstanceHolder64.ExecuteWithImage(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), chirdstr, ByteArrayCast.Cast(lo[IntConstants.GetInt(278640)]));
                        }
                        else
                        {
                            // This branch runs three commands in order: delete by record key and
                            // derived number, write the image keyed by record key, then link them
                            // with a sequence value.
                            string[] deleteParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278644));
                            deleteParts[IntConstants.GetInt(278648)] = StringTable.GetString(5790993);
                            deleteParts[IntConstants.GetInt(278652)] = recordKey;
                            deleteParts[IntConstants.GetInt(278656)] = StringTable.GetString(5791074);
                            int deleteIndex = IntConstants.GetInt(278660);
                            alen = SingletonHolder1065.ParseInt(itemKey.Trim()) - IntConstants.GetInt(278664);
                            deleteParts[deleteIndex] = SingletonHolder0116.ToStringFromRef(ref alen);
                            deleteParts[IntConstants.GetInt(278668)] = StringTable.GetString(388785);
                            chirdstr = string.Concat(deleteParts);
                            // Executed before the write below, so a failure here stops the method
                            // before any new image is written.
                            int deleteResult = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), chirdstr);

                            chirdstr = string.Format(StringTable.GetString(5790659), recordKey);
                            int insertResult = InstanceHolder64.ExecuteWithImage(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), chirdstr, ByteArrayCast.Cast(lo[IntConstants.GetInt(278672)]));

                            int sequence = IntConstants.GetInt(278676);
                            string sequenceSql = StringTable.GetString(5790750);
                            // Reads the sequence value that is embedded into the link command.
                            DataTable sequenceTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), sequenceSql).Tables[IntConstants.GetInt(278680)];
                            if (sequenceTable.Rows.Count > IntConstants.GetInt(278684))
                            {
                                sequence = SingletonHolder1065.ParseInt(sequenceTable.Rows[IntConstants.GetInt(278688)][IntConstants.GetInt(278692)].ToString());
                            }
                            else
                            {
                                // With no row returned, the sequence falls back to its initial
                                // constant plus an increment.
                                sequence += IntConstants.GetInt(278696);
                            }

                            string[] linkParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278700));
                            linkParts[IntConstants.GetInt(278704)] = StringTable.GetString(5790857);
                            linkParts[IntConstants.GetInt(278708)] = recordKey;
                            linkParts[IntConstants.GetInt(278712)] = StringTable.GetString(190214);
                            int linkIndex = IntConstants.GetInt(278716);
                            alen = SingletonHolder1065.ParseInt(itemKey.Trim()) - IntConstants.GetInt(278720);
                            linkParts[linkIndex] = SingletonHolder0116.ToStringFromRef(ref alen);
                            linkParts[IntConstants.GetInt(278724)] = StringTable.GetString(190214);
                            // The sequence sits between the same StringTable fragment used after
                            // the derived number.
                            linkParts[IntConstants.GetInt(278728)] = SingletonHolder0116.ToStringFromRef(ref sequence);
                            linkParts[IntConstants.GetInt(278732)] = StringTable.GetString(148622);
                            chirdstr = string.Concat(linkParts);
                            int linkResult = InstanceHolder64.ExecuteWithImage(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnection(UPback)), chirdstr, ByteArrayCast.Cast(lo[IntConstants.GetInt(278736)]));
                        }
                    }
                }
            }
            catch
            {
                // A bare throw passes the exception on with its stack trace intact. Commands that
                // already ran for earlier items or steps are not undone here.
                throw;
            }
        }
    }

}
