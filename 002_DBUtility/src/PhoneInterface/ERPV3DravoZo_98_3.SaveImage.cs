/*
 * Writes images for the record identified by ptypeId. For each item in the data taken from UPback
 * that passes the empty-text check, it gets image parameters from ImageQueryService. It then runs
 * a lookup, a command, a second lookup and a final command that also passes the image bytes. All
 * of these run against the database helper for UPback's connection name. The string times holds
 * each command text in turn, so every step overwrites the one before it.
 */
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public void SaveImage(PTypeRootObject UPback, string ptypeId)
        {
            // dt is replaced on each pass by the result of the second lookup.
            DataTable dt = new DataTable();
            ImageQueryService pb = new ImageQueryService();
            string times = "";
            try
            {
                // The bound is read again on every pass from the count of UPback's data, so it
                // follows that collection as it stands at each step.
                for (int index = IntConstants.GetInt(295820); index < SingletonHolder0075.GetCount(SingletonSentinel063.GetData(UPback)); index = index + IntConstants.GetInt(295944))
                {
                    // The flag is 1 when the item's trimmed text is empty and 0 otherwise, and the
                    // item is handled only when the flag equals the constant.
                    if ((string.IsNullOrEmpty(SingletonHolder672.GetItem(SingletonSentinel063.GetData(UPback), index).ToString().Trim()) ? 1 : 0) == IntConstants.GetInt(295824))
                    {
                        string name = CoralJetty.GetItemName(SingletonHolder672.GetItem(SingletonSentinel063.GetData(UPback), index)).ToString().Trim();
                        string prefix = SingletonHolder0195.GetPrefix(UPback);
                        // The number comes from the loop index plus a constant offset and is
                        // appended to the prefix, so the key passed to PtypeImage depends on the
                        // item's position.
                        int number = index + IntConstants.GetInt(295828);
                        // param supplies elements used later: one as a string for the command at
                        // the first Execute, and others as the text and byte data for the final
                        // command.
                        List<object> param = pb.PtypeImage(name, SingletonHolder0104.Concat(prefix, SingletonHolder0116.ToStringFromRef(ref number)), SingletonHolder1074.GetConnectionName(UPback));
                        string[] ss = StringArrayFactory.CreateArray(IntConstants.GetInt(295832));
                        ss[IntConstants.GetInt(295836)] = StringTable.GetString(4374123);
                        ss[IntConstants.GetInt(295840)] = ptypeId;
                        ss[IntConstants.GetInt(295844)] = StringTable.GetString(4374224);
                        ss[IntConstants.GetInt(295848)] = InstanceHolder0752.GetItemCode(SingletonHolder672.GetItem(SingletonSentinel063.GetData(UPback), index));
                        ss[IntConstants.GetInt(295852)] = StringTable.GetString(8784);
                        // The lookup text puts ptypeId and the item code between fixed fragments.
                        times = string.Concat(ss);
                        // The row count of this lookup decides which command text the following
                        // Execute runs.
                        if (Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionName(UPback)), times), IntConstants.GetInt(295856))).Rows.Count > IntConstants.GetInt(295860))
                        {
                            string[] s = StringArrayFactory.CreateArray(IntConstants.GetInt(295864));
                            s[IntConstants.GetInt(295868)] = StringTable.GetString(4374259);
                            s[IntConstants.GetInt(295872)] = ptypeId;
                            s[IntConstants.GetInt(295876)] = StringTable.GetString(4374399);
                            s[IntConstants.GetInt(295880)] = InstanceHolder0752.GetItemCode(SingletonHolder672.GetItem(SingletonSentinel063.GetData(UPback), index));
                            s[IntConstants.GetInt(295884)] = StringTable.GetString(8784);
                            times = string.Concat(s);
                        }
                        else
                        {
                            string a = StringTable.GetString(4374434);
                            string b = ptypeId;
                            string c = InstanceHolder0752.GetItemCode(SingletonHolder672.GetItem(SingletonSentinel063.GetData(UPback), index)).ToString();
                            // d is passed by reference so DateToString can format the current time
                            // into the third placeholder.
                            DateTime d = DateTime.Now;
                            times = string.Format(a, b, c, SingletonHolder0503.DateToString(ref d));
                        }
                        // Runs the chosen text with a param element passed alongside it.
                        int i = InstanceHolder0273.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionName(UPback)), times, param[IntConstants.GetInt(295888)].ToString());
                        // Builds a new lookup text keyed by ptypeId and the item code, replacing
                        // the command just run.
                        times = SingletonHolder28.AppendCondition(StringTable.GetString(4374652), ptypeId, StringTable.GetString(4374908), InstanceHolder0752.GetItemCode(SingletonHolder672.GetItem(SingletonSentinel063.GetData(UPback), index)));
                        dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionName(UPback)), times), IntConstants.GetInt(295892)));
                        if (dt.Rows.Count > IntConstants.GetInt(295896))
                        {
                            string w = StringTable.GetString(4374953);
                            object[] pp = ObjectArrayFactory.CreateArray(IntConstants.GetInt(295900));
                            pp[IntConstants.GetInt(295904)] = param[IntConstants.GetInt(295908)].ToString();
                            // The length of the byte array cast from param fills a placeholder, so
                            // the text records the size of the data sent later.
                            pp[IntConstants.GetInt(295912)] = ByteArrayCast.Cast(param[IntConstants.GetInt(295916)]).Length;
                            pp[IntConstants.GetInt(295920)] = ptypeId;
                            // Takes a column value from the first row, trimmed, as the fourth
                            // format argument.
                            pp[IntConstants.GetInt(295924)] = dt.Rows[IntConstants.GetInt(295928)][StringTable.GetString(4375197)].ToString().Trim();
                            times = string.Format(w, pp);
                        }
                        else
                        {
                            times = string.Format(StringTable.GetString(6866436), ptypeId, param[IntConstants.GetInt(295932)].ToString(), ByteArrayCast.Cast(param[IntConstants.GetInt(295936)]).Length);
                        }
                        // Unlike the commands before it, this call also passes the byte array
                        // itself along with the text.
                        int g = InstanceHolder64.ExecuteWithImage(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionName(UPback)), times, ByteArrayCast.Cast(param[IntConstants.GetInt(295940)]));
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace kept.
                throw;
            }
        }
    }
}
