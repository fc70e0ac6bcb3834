/*
 * Imports employees and registers new documents for this customer edition by building JSON-like
 * record text and handing it to PostDataReceiver, whose integer result each method returns.
 * ImportEmployee turns a comma-separated id list into a normalized id string and builds query text
 * from it. It then renders one record per result row, looking up each row's organization name
 * through GetOrgName. NewDocumentClassOrFiles builds one record for a class, or two records
 * otherwise, from its arguments and the current time.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
namespace DBUtility.WEBEditionName
{
    //切换为This客户版本,大多数接口方法与基类（标准版）相同，只存在有差异的方法予以覆盖
    public partial class DraviDexV40 : BaseWEBEditionName 
    {
        #region 01.接口_员工数据导入.            
        /// <summary>
        /// A null empids throws at the Split below, before the empty check is reached.
        /// </summary>
        public override int ImportEmployee( string empids , string DBName )
        {
            //切分人员编号
            string[] ArrayIDs = empids.Split(',');
            // The normalized id list is appended to OrgFile_path, so strID carries that prefix
            // whenever empids is non-empty.
            string strID = OrgFile_path;
            //如果工号为空
            if(empids == string.Empty)
            {
                // Empty input yields an empty strID, with no prefix and no closing ")".
                strID = string.Empty;
            }
            else
            {
                for(int i = 0 ;i < ArrayIDs.Length ; i = i + 1)
                {
                    if(i == 0)
                    {
                        // Only the first id goes in without a leading comma.
                        strID = string.Format("{0}{1}" , strID , ToNumericId(ArrayIDs[i]));
                    }
                    else
                    {
                        strID = string.Format("{0},{1}" , strID , ToNumericId(ArrayIDs[i]));
                    }
                }
                // Example: empids " 007,12" gives OrgFile_path + "7,12)".
                strID = string.Format("{0})" , strID);
            }
            DbHelperSQL sq = GetDbHelperSQLObj(DBName);

            string[] strpar = new string[7];
            strpar[0] = "@DataFilesID";
            strpar[1] = strID;
            strpar[2] = "@OrgID";
            strpar[3] = strID;
            strpar[4] = "@DeptID";
            strpar[5] = strID;
            strpar[6] = "@EmpID";

            // The query text is the plain concatenation of the seven strings, and only the first
            // returned table is read.
            System.Data.DataTable dt = sq.Query(string.Concat(strpar)).Tables[0];

            string json = "";
            // Each row appends a record ending in "},", so any non-empty result ends with a
            // trailing comma, and zero rows sends "".
            foreach(DataRow dr in dt.Rows)
            {
                string[] strpare = new string[26];
                strpare[0] = json;
                strpare[1] = "{\"Id\":\"";
                strpare[2] = Convert.ToString(dr["id"]);
                strpare[3] = "\",";
                strpare[4] = Convert.ToString(dr["orgid"]);
                strpare[5] = "\",";
                // A fresh helper is fetched for every row's organization-name lookup.
                strpare[6] = GetOrgName(GetDbHelperSQLObj(DBName) , dr["orgid"].ToString());
                strpare[7] = "\",";
                strpare[8] = Convert.ToString(dr["deptid"]);
                strpare[9] = "\",";
                strpare[10] = Convert.ToString(dr["empid"]);
                strpare[11] = "\",";
                strpare[12] = Convert.ToString(dr["idcard"]);
                strpare[13] = "\",";
                strpare[14] = Convert.ToString(dr["passid"]);
                strpare[15] = "\",";
                strpare[16] = Convert.ToString(dr["passid"]);
                strpare[17] = "\",";
                // Any sex value other than "1", including an empty one, is sent as "0".
                strpare[18] = ((dr["sex"].ToString() == "1") ? "1" : "0");
                strpare[19] = "\",";
                strpare[20] = Convert.ToString(dr["name"]);
                strpare[21] = "\",";
                strpare[22] = Convert.ToString(dr["phonenumber"]);
                strpare[23] = "\",";
                strpare[24] = Convert.ToString(dr["emailaddress"]);
                strpare[25] = "\"},";
                json = string.Concat(strpare);
            }
            return PostDataReceiver(GetDbHelperSQLObj(DBName) , json );
        }

        private static string ToNumericId( string id )
        {
            // Surrounding whitespace is trimmed and leading zeros are dropped. A non-integer or
            // out-of-range id throws here, so no query runs and nothing is posted.
            return long.Parse(id.Trim() , NumberStyles.Integer , CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion

            #region 05.接口_新增文档.
        public override int NewDocumentClassOrFiles(string type , string typeid , string parid , string classid , string loginid , string fileid ,  double filesize , string fileurl , string leveal , string fullname , string namepy , string DBName )
        {
            StringBuilder sbJson = new StringBuilder();
            // The comparison is case-sensitive, so "Class" takes the else branch, and a null type
            // throws.
            if( type.Equals("class") )
            {
                sbJson.Append( "{\"Id\":\""        + classid  + "\"," );
                sbJson.Append( loginid  + "\"," );
                sbJson.Append( DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\"," );
                sbJson.Append( fileid   + "\",\"FilesSize\":\"" );
                // filesize is formatted by string concatenation, which uses the current culture's
                // decimal separator.
                sbJson.Append( filesize + "\",\"categoryName\":\"" );
                sbJson.Append( fullname + "\"," );
                sbJson.Append( fileurl  + "\"," );
                // DateTime.Now is read separately for each timestamp, so values read across a
                // second boundary can differ.
                sbJson.Append( DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\",\"CreateTime\":\"" );
                sbJson.Append( DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\"}," );
            }
            else
            {
                sbJson.Append( "{\"Id\":\""         + typeid   + "\"," );
                sbJson.Append( parid    + "\"," );
                sbJson.Append( leveal   + "\",\"FileName\":\"" );
                sbJson.Append( fullname + "\"," );
                sbJson.Append( namepy   + "\",\"CreateTime\":\"" );
                sbJson.Append( DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\"}," );
                // A second record follows after a comma, with "IsHaveSub" set to "1" for parid.
                sbJson.Append( "{\"Id\":\"" + parid + "\",\"IsHaveSub\":\"1\"}," );
            }
            return PostDataReceiver(GetDbHelperSQLObj(DBName) , sbJson.ToString() );
        }
        #endregion
    }
}
