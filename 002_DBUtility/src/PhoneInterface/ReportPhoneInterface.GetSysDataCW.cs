/*
 * Reads one value from a database and stores images for an item. GetSysDataCW runs a fixed query
 * against the database named by DbName and returns one column of a result row, or a default text
 * when too few rows come back. SaveImage walks the entries of UPback; for each entry that passes
 * an emptiness check, ImageQueryService.PtypeImage builds a result list and a lookup query chooses
 * one of two SQL statements, which then runs with one list element. A second lookup decides
 * whether one statement with the image bytes runs or a sequence of statements runs, the latter
 * reading a number from a further query first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// The connection helper is chosen by DbName; the result stays the default string unless
        /// the first table has more rows than the looked-up threshold, in which case a named column
        /// of the selected row replaces it.
        /// </summary>
        public string GetSysDataCW(string DbName)
        {
            string CurChange = StringTable.GetString(913);
            string sqlStr = StringTable.GetString(5787838);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlStr).Tables[IntConstants.GetInt(277876)];
            if (dt.Rows.Count > IntConstants.GetInt(277880))
            {
                CurChange = dt.Rows[IntConstants.GetInt(277884)][StringTable.GetString(9050)].ToString();
            }
            return CurChange;
        }
        /// <summary>
        /// 保存图片
        /// </summary>
        public void SaveImage(Model.JsonClass.PTypeRootObject UPback, string ptypeId)
        {
            // dt and sql are shared by every query below and each step overwrites them, so a value
            // only holds until the next query.
            DataTable dt = new DataTable();
            ImageQueryService PubClass = new DBUtility.ImageQueryService();
            string sql = "";
            // Any exception outside the inner try reaches this catch, which ends processing of all
            // remaining entries without reporting it.
            try
            {
                // Loop start and step come from the constant table, and the entry count is read
                // again from UPback on every pass.
                for (int i = IntConstants.GetInt(278340); i < SingletonHolder0075.GetCount(SingletonSentinel063.GetItems(UPback)); i += IntConstants.GetInt(278524))
                {
                    // The trimmed field maps to 1 when empty and 0 otherwise, and the entry is
                    // handled only when that flag equals the looked-up constant; a null field
                    // makes ToString throw into the outer catch.
                    if ((string.IsNullOrEmpty(CoralJetty.GetField(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)).ToString().Trim()) ? 1 : 0) == IntConstants.GetInt(278344))
                    {
                        ImageQueryService pubClsClass = PubClass;
                        string strSql = CoralJetty.GetField(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)).ToString().Trim();
                        string BackUP = SingletonHolder0195.GetName(UPback);
                        List<object> pubCLSp;
                        // DAKA_max first holds the loop index plus an offset, and its text is
                        // appended to UPback's name to form the second argument of PtypeImage, so
                        // entries differ in that argument by position. It is later reused for the
                        // entry Id minus an offset.
                        int DAKA_max = i + IntConstants.GetInt(278348);
                        pubCLSp = pubClsClass.PtypeImage(strSql, SingletonHolder0104.Concat(BackUP, SingletonHolder0116.ToStringFromRef(ref DAKA_max)), SingletonHolder1074.GetDbName(UPback));
                        // The lookup statement joins fixed fragments with ptypeId and the entry Id
                        // in slots given by the constant table; its result only decides which
                        // branch builds the next statement.
                        string[] value = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278352));
                        value[IntConstants.GetInt(278356)] = StringTable.GetString(4374123);
                        value[IntConstants.GetInt(278360)] = ptypeId;
                        value[IntConstants.GetInt(278364)] = StringTable.GetString(4374224);
                        value[IntConstants.GetInt(278368)] = InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)).ToString();
                        value[IntConstants.GetInt(278372)] = StringTable.GetString(8784);
                        sql = string.Concat(value);
                        dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), sql).Tables[IntConstants.GetInt(278376)];
                        // With more rows than the threshold, sql becomes another joined statement
                        // with the same two values; otherwise a format string is filled with
                        // ptypeId, the entry Id and the current time as formatted by FormatDate.
                        if (dt.Rows.Count > IntConstants.GetInt(278380))
                        {
                            string[] strs = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278384));
                            strs[IntConstants.GetInt(278388)] = StringTable.GetString(4374259);
                            strs[IntConstants.GetInt(278392)] = ptypeId;
                            strs[IntConstants.GetInt(278396)] = StringTable.GetString(4374399);
                            strs[IntConstants.GetInt(278400)] = InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)).ToString();
                            strs[IntConstants.GetInt(278404)] = StringTable.GetString(8784);
                            sql = string.Concat(strs);
                        }
                        else
                        {
                            string backup = StringTable.GetString(4374434);
                            string PTypeId = ptypeId;
                            string photoID = InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)).ToString();
                            DateTime curtime = DateTime.Now;
                            sql = string.Format(backup, PTypeId, photoID, SingletonHolder0503.FormatDate(ref curtime));
                        }
                        // Whichever statement was chosen runs once, with one element of the
                        // PtypeImage list passed as text.
                        int result = InstanceHolder0273.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, pubCLSp[IntConstants.GetInt(278408)].ToString());
                        // This inner catch is empty, so a failure while storing the bytes for one
                        // entry is dropped and the loop goes on to the next entry, unlike failures
                        // earlier in the pass, which end the loop.
                        try
                        {
                            string[] str = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278412));
                            str[IntConstants.GetInt(278416)] = StringTable.GetString(5790393);
                            str[IntConstants.GetInt(278420)] = ptypeId;
                            str[IntConstants.GetInt(278424)] = StringTable.GetString(5790502);
                            string[] myNewString = str;
                            int backUpIndex = IntConstants.GetInt(278428);
                            // The slot chosen by backUpIndex receives the entry Id, trimmed,
                            // parsed to an integer and reduced by an offset, passed through
                            // DAKA_max.
                            DAKA_max = SingletonHolder1065.ParseInt(InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)).ToString().Trim()) - IntConstants.GetInt(278432);
                            myNewString[backUpIndex] = SingletonHolder0116.ToStringFromRef(ref DAKA_max);
                            str[IntConstants.GetInt(278436)] = StringTable.GetString(8784);
                            sql = string.Concat(str);
                            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), sql).Tables[IntConstants.GetInt(278440)];
                            if (dt.Rows.Count > IntConstants.GetInt(278444))
                            {
                                // With a matching row, the statement embeds a trimmed column of
                                // the selected row and runs with a list element cast to a byte
                                // array as the blob.
                                sql = string.Concat(StringTable.GetString(5790539), dt.Rows[IntConstants.GetInt(278448)][StringTable.GetString(5790634)].ToString().Trim(), StringTable.GetString(7386));
                                result = InstanceHolder64.ExecuteWithBlob(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, ByteArrayCast.Cast(pubCLSp[IntConstants.GetInt(278452)]));
                            }
                            else
                            {
                                // Without a match, ptypeId is formatted into one statement that
                                // runs with the byte array, and a further query then supplies the
                                // number used in the last statement.
                                sql = string.Format(StringTable.GetString(5790659), ptypeId);
                                result = InstanceHolder64.ExecuteWithBlob(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, ByteArrayCast.Cast(pubCLSp[IntConstants.GetInt(278456)]));
                                int backUp = IntConstants.GetInt(278460);
                                string PTypeP = StringTable.GetString(5790750);
                                DataTable dtChange = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), PTypeP).Tables[IntConstants.GetInt(278464)];
                                // backUp takes the first column of the selected row when the query
                                // returns enough rows; otherwise it is its starting constant plus
                                // an increment.
                                if (dtChange.Rows.Count > IntConstants.GetInt(278468))
                                {
                                    backUp = SingletonHolder1065.ParseInt(dtChange.Rows[IntConstants.GetInt(278472)][IntConstants.GetInt(278476)].ToString());
                                }
                                else
                                {
                                    backUp += IntConstants.GetInt(278480);
                                }
                                // The last statement places ptypeId, the entry Id minus an offset
                                // and backUp between fixed fragments, and it also runs with the
                                // byte array.
                                string[] photoSql = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278484));
                                photoSql[IntConstants.GetInt(278488)] = StringTable.GetString(5790857);
                                photoSql[IntConstants.GetInt(278492)] = ptypeId;
                                photoSql[IntConstants.GetInt(278496)] = StringTable.GetString(190214);
                                string[] newString = photoSql;
                                int sortIndex = IntConstants.GetInt(278500);
                                DAKA_max = SingletonHolder1065.ParseInt(InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)).ToString().Trim()) - IntConstants.GetInt(278504);
                                newString[sortIndex] = SingletonHolder0116.ToStringFromRef(ref DAKA_max);
                                photoSql[IntConstants.GetInt(278508)] = StringTable.GetString(190214);
                                photoSql[IntConstants.GetInt(278512)] = SingletonHolder0116.ToStringFromRef(ref backUp);
                                photoSql[IntConstants.GetInt(278516)] = StringTable.GetString(148622);
                                sql = string.Concat(photoSql);
                                result = InstanceHolder64.ExecuteWithBlob(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, ByteArrayCast.Cast(pubCLSp[IntConstants.GetInt(278520)]));
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
    }
}
