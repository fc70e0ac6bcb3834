/*
 * Builds T-SQL text for vehicle photo and car-type lookups, runs it against the connection string
 * chosen by DBName, and returns a DataTable or an insert count. The photo readers share one shape:
 * an inner query picks imgid values from carimgbase, optionally filtered by type and newest first,
 * and an outer query matches those ids in ZALVOLIX_VehicleDetail and pulls imgbase64 back from
 * carimgbase for each row. Numbers spliced into SQL pass through SqlNumber, and the text value
 * spliced in by InsertImages passes through SqlText. InsertImages copies a type group's images
 * into carimgtempbase and passes each image's bytes to the insert call.
 */
using DBUtility;
using System.Data;
using System.Text;
using System.IO;
using System;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 车辆图片
        /// </summary>
        public override DataTable GetPhotosList(string numcount,string ptypeid, string DBName)
        {

            DataTable dt = new DataTable();

            StringBuilder str1 = new StringBuilder();

            // A null ptypeid also takes this branch, because null is not equal to "", and
            // SqlNumber then turns it into typeid=0.
            if (ptypeid != "")
            {
                // With an empty ptypeid the else branch below supplies a subquery of every image,
                // without the type filter or the count.
                str1.Append("select top " + SqlNumber(numcount) + " imgid from carimgbase where typeid=" + SqlNumber(ptypeid) + " order by imgid desc ");
            }
            else
            {
                str1.Append("select imgid from carimgbase");
            }


            StringBuilder str2 = new StringBuilder();
            // Example: numcount "12" and ptypeid "7" give "... where imgid in (select top 12 imgid
            // from carimgbase where typeid=7 order by imgid desc )", so only detail rows that
            // point at those twelve newest images are returned.
            str2.Append("select imgid,typedes,(select imgbase64 from carimgbase where imgid=de.imgid) as imgbase64 from ZALVOLIX_VehicleDetail as de where imgid in (" + str1 + ")");

            // Each imgbase64 subquery must find at most one carimgbase row per imgid, or SQL
            // Server rejects the whole statement.
            dt = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), str2.ToString());

            return dt;
        }



        /// <summary>
        /// 车辆图片
        /// </summary>
        public override DataTable GetPhotosWallList(string ptypeid, string DBName)
        {


            StringBuilder str1 = new StringBuilder();

            if (ptypeid != "")
            {
                // This query uses "top 30" with its own parentheses, while the other photo queries
                // use "top" with a given count and get parentheses from the outer query.
                str1.Append("(select top 30 imgid from carimgbase where typeid=" + SqlNumber(ptypeid) + " order by imgid desc ) ");
            }
            else
            {
                str1.Append("(select imgid from carimgbase) ");
            }


            StringBuilder str2 = new StringBuilder();

            // str1 already carries its own parentheses, so the concatenation adds none here.
            str2.Append("select imgid,typedes,(select imgbase64 from carimgbase where imgid=de.imgid) as imgbase64 from ZALVOLIX_VehicleDetail as de where imgid in " + str1 + "");

            DataTable dt = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), str2.ToString());

            return dt;
        }

        /// <summary>
        /// 电子墙 车辆图片
        /// </summary>
        public override DataTable GetWallShowPhotoes(string numcount, string ptypeid, string DBName)
        {

            StringBuilder str1 = new StringBuilder();

            // The branch depends only on whether the helper's result for ptypeid is non-empty; the
            // raw ptypeid, not that result, is what gets spliced into the SQL.
            if (DBUtility.BaseEncrypt.CheckNotNullOrEmptyCutSpace(ptypeid.ToString()) != "")
            {
                // A non-numeric numcount becomes "top 0", so the filtered branch then returns an
                // empty table.
                str1.Append("select top " + SqlNumber(numcount) + " imgid from carimgbase where typeid=" + SqlNumber(ptypeid) + " order by imgid desc ");
            }
            else
            {
                str1.Append("select imgid from carimgbase");
            }


            StringBuilder str2 = new StringBuilder();

            // Model code and type name come from ZALVOLIX_CarTypeBase through ptypeid; the detail
            // row's own typedes is returned as typedesN.
            str2.Append("select (select mn from ZALVOLIX_CarTypeBase where typeid=de.ptypeid) as mn,imgid,(select typename from ZALVOLIX_CarTypeBase where typeid=de.ptypeid) as typedes,typedes as typedesN,(select imgbase64 from carimgbase where imgid=de.imgid) as imgbase64 from ZALVOLIX_VehicleDetail as de where imgid in (" + str1 + ")");


            DataTable dt = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), str2.ToString());

            return dt;
        }


        /// <summary>
        ///插入车辆临时图片
        /// </summary>
        public override int InsertImages(string typeid, string DBName)
        {
            StringBuilder str = new StringBuilder();

            // The result is 10 plus the number of inserts that reported affected rows, so a group
            // with no images returns 10.
            int returnV = 10;

            // Images are those whose typeid belongs to the group given by btypeagg in
            // ZALVOLIX_BTypeList.
            DataTable dtno1 = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), "select imgid from carimgbase where typeid in(select typeid from ZALVOLIX_BTypeList where btypeagg=" + SqlNumber(typeid) + ")");

            if (dtno1.Rows.Count > 0)
            {
                for (int i = 0; i < dtno1.Rows.Count; i += 1)
                {
                    object objimg1 = dtno1.Rows[i]["imgid"];

                    // The imgid value is cast to bytes, and those bytes travel to the insert as
                    // the extra argument of ExecuteNonQuery.
                    byte[] oo1 = objimg1 as byte[];
                    MemoryStream ms1 =new MemoryStream(oo1, 0, oo1.Length, true);

                    str = new StringBuilder();
                    // Every column other than imgid gets a fixed empty string or zero.
                    str.Append("insert into carimgtempbase (userno,pswd,imgid,btypeid,typeid,addtime,describe) values('','','" + SqlText(dtno1.Rows[i]["imgid"]) + "','',0,0,'')");

                    // When an insert reports no affected rows, the same image list is read again
                    // and every image in it is inserted again, not just the one that failed.
                    if (DbHelperSQL.ExecuteNonQuery(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), str.ToString(), oo1) > 0)
                    {
                        returnV += 1;
                    }
                    else
                    {
                        // This query repeats the first one, so the second pass covers the same
                        // images.
                        DataTable dtcars = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), "select imgid from carimgbase where typeid in(select typeid from ZALVOLIX_BTypeList where btypeagg=" + SqlNumber(typeid) + ")");

                        if (dtcars.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtcars.Rows.Count; j += 1)
                            {
                                object objimg = dtcars.Rows[j]["imgid"];

                                byte[] oo = objimg as byte[];
                                MemoryStream ms =new MemoryStream(oo, 0, oo.Length, true);

                                str = new StringBuilder();

                                str.Append("insert into carimgtempbase (userno,pswd,imgid,btypeid,typeid,addtime,describe) values('','','" + SqlText(dtcars.Rows[j]["imgid"]) + "','',0,0,'')");

                                // A failure in the second pass starts a third pass over the same
                                // list.
                                if (DbHelperSQL.ExecuteNonQuery(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), str.ToString(), oo) > 0)
                                {
                                    returnV += 1;
                                }
                                else
                                {
                                    DataTable dtbaobao = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), "select imgid from carimgbase where typeid in(select typeid from ZALVOLIX_BTypeList where btypeagg=" + SqlNumber(typeid) + ")");

                                    if (dtbaobao.Rows.Count > 0)
                                    {
                                        for (int k = 0; k < dtbaobao.Rows.Count; k += 1)
                                        {
                                            object objimg111 = dtbaobao.Rows[k]["imgid"];

                                            byte[] oo111 = objimg111 as byte[];
                                            MemoryStream ms111 = new MemoryStream(oo111, 0, oo111.Length, true);

                                            str = new StringBuilder();

                                            str.Append("insert into carimgtempbase (userno,pswd,imgid,btypeid,typeid,addtime,describe) values('','','" + SqlText(dtbaobao.Rows[k]["imgid"]) + "','',0,0,'')");

                                            // Third-pass failures are not counted and start no
                                            // further pass.
                                            if (DbHelperSQL.ExecuteNonQuery(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), str.ToString(),oo111) > 0)
                                            {
                                                returnV += 1;
                                            }
                                        }

                                    }

                                }
                            }

                        }
                    }


                }

            }

            // Successes from all passes add to the same counter, so one image can be counted more
            // than once.
            return returnV;
        }


        /// <summary>
        /// 电子墙显示车辆图片下的车型
        /// </summary>
        public override DataTable GetUnitName(string typeid, string DBName)
        {


            // Example: typeid "4" restricts to grade-3 types with a non-empty typedes and
            // nvclassify_id=4; typewallshow joins the detail row's CK_CarCTypeName and typedes,
            // and that subquery must find at most one detail row per typeid.
            string strSql = "SELECT CK_CarCTypeName,typedes,typeid,(select CK_CarCTypeName+typedes from ZALVOLIX_VehicleDetail where typeid=ZALVOLIX_CarTypeBase.typeid) as typewallshow FROM  ZALVOLIX_CarTypeBase WHERE typegrade=3 and typedes!='' and nvclassify_id=" + SqlNumber(typeid);

            DataTable table = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), strSql);

            return table;
        }

        /// <summary>
        /// 获取车辆品牌车系
        /// </summary>
        public override DataTable GetBtypecuslodeExcel(string DBName)
        {

            // Same column set as GetUnitName but without the nvclassify_id filter, and the text is
            // first passed through SQLStringInitWhere.
            string strSql = DbHelperSQL.SQLStringInitWhere("SELECT * FROM (SELECT CK_CarCTypeName,typedes,typeid,(select CK_CarCTypeName+typedes from ZALVOLIX_VehicleDetail where typeid=ZALVOLIX_CarTypeBase.typeid) as typewallshow FROM  ZALVOLIX_CarTypeBase WHERE typegrade=3 and typedes!= '')");

            DataTable table = DbHelperSQL.ExecuteDataTable(DBUtility.DbHelperSQL.ConnectionStringLocalTransaction(DBName), strSql);

            return table;
        }

        private static string SqlNumber(string value)
        {
            long number;
            // long.TryParse accepts surrounding whitespace and a sign, so " 25 " becomes "25" and
            // "-3" stays "-3", while "", null or "abc" all become "0"; only text that parses as a
            // long is placed into the SQL.
            return long.TryParse(value, out number) ? value.Trim() : "0";
        }

        private static string SqlText(object value)
        {
            // Convert.ToString turns null into "", and each single quote is doubled, so O'Brien
            // becomes O''Brien inside the quoted SQL literal.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
