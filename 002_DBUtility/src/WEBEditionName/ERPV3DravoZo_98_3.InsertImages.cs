/*
 * Reads product images, unit names, supplier level names and a filtered, paged customer list from
 * the database chosen by DBName. Each method builds its own SQL text and runs it through
 * DbHelperSQL_selectuser with the connection string from PubConstant. Text values go through
 * EscapeSql before they are spliced into the SQL, and the two month filters are spliced only after
 * IsNumeric accepts them. InsertImages is the one method that writes: it collects image keys for a
 * class, loads the stored bytes for each key and hands each blob to DbExecuteSQL. GetCustomersInfo
 * runs a count query first and then the page query with the same filter.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {

        #region 商品图片
        /// <summary>
        /// 商品图片
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public override int InsertImages(string typeid, string DBName)
        {
            // The batch holds two SELECTs, and only the second result set (Tables[1]) is read.
            // That set is one note column of image keys. It unions the class's own note with the
            // img of every active B_base row whose Pid is the class and every active T_inventory
            // row in the class, with a null img turned into an empty string.
            StringBuilder strsql = new StringBuilder();
            strsql.AppendFormat(@"select Typeid,Name,Pid from B_InventoryClass where Typeid='{0}' ", EscapeSql(typeid));
            strsql.AppendFormat(@" select note from B_InventoryClass where Typeid='{0}'
                                        union all select isnull(img,'') note from B_base where Pid='{0}' and IsStop=0
                                        union all select isnull(img,'') note from T_inventory where Typeid='{0}' and IsStop=0 ", EscapeSql(typeid));
            DataTable dt_img = DbHelperSQL_selectuser.GetDataSet(DBUtility.PubConstant.GetConnectionString(DBName), CommandType.Text, strsql.ToString()).Tables[1];

            // Each DbExecuteSQL call overwrites result, so the caller gets the value from the last
            // call. With no keys or no matching images it stays 0.
            int result = 0;
            if (dt_img.Rows.Count > 0)
            {
                int blen = 0;
                for (int i = 0; i < dt_img.Rows.Count; i++)
                {
                    // Every key is looked up in inventoryimage by Guid, including the empty
                    // strings produced by isnull.
                    string image_str = dt_img.Rows[i]["note"].ToString();
                    StringBuilder imgsql = new StringBuilder();
                    imgsql.AppendFormat(@"select image from inventoryimage where Guid='{0}'", EscapeSql(image_str));

                    DataTable dt_imgs = DbHelperSQL_selectuser.GetDataSet(DBUtility.PubConstant.GetConnectionString(DBName), CommandType.Text, imgsql.ToString()).Tables[0];
                    if (dt_imgs != null && dt_imgs.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt_imgs.Rows.Count; j++)
                        {
                            object imstr = dt_imgs.Rows[j]["image"];
                            // The cast needs the image column to hold binary data; any other value
                            // there makes the cast throw.
                            byte[] data = (byte[])imstr;
                            // blen becomes the 1-based position of the image among this key's
                            // rows. The second row gives 2, so its name ends in "2.JPG", and the
                            // count restarts at 1 for each key.
                            blen = j;
                            blen += 1;
                            MemoryStream m = new MemoryStream(data, 0, data.Length, true);
                            StringBuilder sb = new StringBuilder();
                            StringBuilder sql = sb;
                            // The text starts with "##", then the note value, two backslashes (the
                            // literal "\\\\"), the position and ".JPG". It is passed to
                            // DbExecuteSQL together with the raw image bytes.
                            sql.Append(string.Concat(new string[] { "##", dt_imgs.Rows[j]["note"].ToString(), "\\\\", blen.ToString(), ".JPG" }));

                            result = DbExecuteSQL(DBUtility.PubConstant.GetConnectionString(DBName), sql.ToString(), data);
                        }
                    }


                }
            }

            return result;
        }
        #endregion
        #region 单位信息
        public override DataTable GetUnitName(string typeid, string DBName)
        {

            // Lists the name and TypeID of every unit linked to the item typeid through
            // B_InventoryBtypeUnit, matched on StypeID.
            string strsql = string.Format(@"select B.Name,B.TypeID from B_InventoryBtypeUnit A,B_UnitMsg B where A.StypeID='{0}' and A.UtypeID=B.TypeID ", EscapeSql(typeid));

            DataTable dt = DbHelperSQL_selectuser.GetDataSet(DBUtility.PubConstant.GetConnectionString(DBName), CommandType.Text, strsql).Tables[0];


            return dt;


        }
        #endregion


        #region 供应商钻石级颜色
        public override DataTable GetBtypecuslodeExcel(string DBName)
        {
            // Returns the Name of every level row that is both active (IsStop 0) and flagged
            // IsBatch 1.
            string sql = string.Format(@"select Name from B_BtypeCusLevel where IsStop =0 and IsBatch =1  ", "");
            return DbHelperSQL_selectuser.GetDataSet(DBUtility.PubConstant.GetConnectionString(DBName), CommandType.Text, sql).Tables[0];

        }

        #endregion


        #region 客户属性信息
        /// <summary>  
        /// 客户等级信息
        /// </summary>  
        /// <param name="page"></param>  
        /// <param name="pagesize"></param>  
        /// <param name="typeid"></param>  
        /// <param name="begindate"></param>  
        /// <param name="enddate"></param>  
        /// <param name="fullname"></param>  
        /// <param name="tel"></param>  
        /// <param name="address"></param>  
        /// <param name="lodeid"></param>  
        /// <param name="btypeclass"></param>  
        /// <param name="levelid"></param>  
        /// <param name="bfbegindate">累计爆发业务日期--起</param>  
        /// <param name="bfenddate">累计爆发业务日期--止</param>  
        /// <param name="beginVisitOfMonth"></param>  
        /// <param name="endVisitOfMonth"></param>  
        /// <param name="areaID"></param>  
        /// <param name="etypeID"></param>  
        /// <returns></returns>
        public override DataTable GetCustomersInfo(int page, int pagesize, ref int count, string typeid, string leveal, string begindate, string enddate, string fullname, string tel, string address, string lodeid, string btypeclass, string levelid, string bfbegindate, string bfenddate,
            string beginVisitOfMonth, string endVisitOfMonth, string areaID, string etypeID, string DBName)
        {
            // strWhere starts as a single space, and every filter is appended as " and ...", so it
            // can follow the fixed conditions of both queries. With no filters, only those fixed
            // conditions apply.
            string strWhere = " ";

            if (string.IsNullOrWhiteSpace(fullname) == false)
            {
                // fullname, tel and address are substring matches, so "li" matches any name
                // containing "li".
                strWhere = string.Concat(strWhere, " and ( B.fullname like '%", EscapeSql(fullname), "%')");
            }

            if (string.IsNullOrWhiteSpace(begindate) == false && string.IsNullOrWhiteSpace(enddate) == false)
            {
                strWhere = string.Concat(new string[] { strWhere, " and B.BDATE between '", EscapeSql(begindate), "' and '", EscapeSql(enddate), "'" });
            }
            if (string.IsNullOrWhiteSpace(bfbegindate) == false && string.IsNullOrWhiteSpace(bfenddate) == false)
            {
                strWhere = string.Concat(new string[] { strWhere, " and B.BfBDate between '", EscapeSql(bfbegindate), "' and '", EscapeSql(bfenddate), "'" });
            }
            if (string.IsNullOrWhiteSpace(tel) == false)
            {
                strWhere = string.Concat(strWhere, " and ( tel like '%", EscapeSql(tel), "%')");
            }
            if (string.IsNullOrWhiteSpace(address) == false)
            {
                strWhere = string.Concat(strWhere, " and ( B.address like '%", EscapeSql(address), "%')");
            }
            if (string.IsNullOrWhiteSpace(lodeid) == false)
            {
                // lodeid is a prefix match on TypeID: "01" matches "01", "0102" and so on.
                strWhere = string.Concat(strWhere, " and B.TYPEID like '", EscapeSql(lodeid), "%'");
            }
            if (string.IsNullOrWhiteSpace(btypeclass) == false)
            {
                // btypeclass arrives as items joined by "','", for example "A01','A02". Splitting
                // it, escaping each item and rejoining yields in ('A01','A02').
                string[] btypeclassItems = btypeclass.Split(new string[] { "','" }, StringSplitOptions.None);
                strWhere = string.Concat(strWhere, " and B.TYPEID in ('", string.Join("','", Array.ConvertAll(btypeclassItems, EscapeSql)), "')");
            }

            if (string.IsNullOrWhiteSpace(levelid) == false)
            {
                strWhere = string.Concat(strWhere, " and B.TypeID in (select TypeID from Fn_B_GetBrandLevelOfBtype('", EscapeSql(levelid), "'))");
            }
            if (string.IsNullOrWhiteSpace(typeid) == false)
            {
                strWhere = string.Concat(strWhere, " and B.BillerID='", EscapeSql(typeid), "' ");
            }
            if (string.IsNullOrWhiteSpace(beginVisitOfMonth) == false)
            {
                // A non-numeric month is dropped silently rather than rejected. A numeric one is
                // spliced without quotes.
                if (IsNumeric(beginVisitOfMonth))
                {
                    strWhere = strWhere + " and B.BeginVisitOfMonth=" + beginVisitOfMonth + " ";
                }
            }
            if (string.IsNullOrWhiteSpace(endVisitOfMonth) == false)
            {
                if (IsNumeric(endVisitOfMonth))
                {
                    strWhere = strWhere + " and B.EndVisitOfMonth=" + endVisitOfMonth + " ";
                }
            }
            // This uses IsNullOrEmpty, so a whitespace-only areaID or etypeID still adds a filter,
            // unlike the fields above.
            if (string.IsNullOrEmpty(areaID) == false)
            {
                strWhere = strWhere + " and B.AreaPS='" + EscapeSql(areaID) + "' ";
            }
            if (string.IsNullOrEmpty(etypeID) == false)
            {
                strWhere = strWhere + " and B.TypeID='" + EscapeSql(etypeID) + "' ";
            }

            // The inner select numbers the filtered rows by typeid descending as orderid, and {1}
            // and {2} keep a window of those numbers. The outer select renumbers that window by
            // TypeID ascending and keeps the inner number as orderid_2. It also maps sex 0 and 1
            // to text with a fallback for other values, turns a null LevelDis into 10, and cuts
            // both dates to the day.
            string strsql_1 = "select * " +
            " from ( select ROW_NUMBER() OVER (ORDER BY B.TypeID) as orderid, orderid as orderid_2, B.typeid,B.FullName,B.SimpleSpell,B.UDCode,B.Barcode,B.TEl,B.Fax,case when B.sex=0 then '男' when B.sex=1 then '女' else '未知' end as sex, B.Creditclass,isnull(A.Name,'') as ClassIDName ,Linkman1,LinkmanTel1,DeleyTel1,B.Address,isnull(LevelRemark,'') as LevelRemark , " +
            "Price,isnull(BeginAmount,0) as BeginAmount,isnull(BeginTax,0) as BeginTax,isnull(Arrears,0) as Arrears,isnull(LevelDis,10) as LevelDis,B.Discount,CreditAmount,CreditDay,Creditdate,convert(datetime,convert(char(10),B.InDate,120)) as InDate,convert(datetime,convert(char(10),B.BDate,120)) as BDate,B.Remark,B.BeginVisitOfMonth,B.EndVisitOfMonth,B.AreaPS,B.FieldLeadTypeId,B.State, " +
            "C.Name as AreaPSName,D.Name as FieldLeadTypeName ,I.Name  as StateName,G.Name  as ETypeName,J.Name as LevelIDName,isnull(B.BFTimes,0) as BFTimes,isnull(B.BfBDate,0) as BfBDate " +
            " from (select *, row_number() over(order by typeid desc) as orderid from B_Btype B where DelMark=0 and isSys=0 and abctypeId not in (1,2) and state not in (1,-1) " +
            "{0}" +
            ")  B left join b_btypeclass A on B.Typeid=A.Btype left join B_Area C on B.AreaPS=C.TypeID " +
            "left join B_FieldLeadType D on B.FieldLeadTypeId=D.TypeID left join (select btype,typeid from b_relationemp where etypetype=1) F on B.TypeID=F.BTYPE left join B_Employee G  on F.TypeID=G.TypeID left join B_State I on B.State=I.TypeID left join B_BTypeBrandLevel J on B.LevelID = J.typeid" +
            " where  1=1  and B.orderid>={1} and B.orderid<={2} ) as T where state not in (1,-1)";


            // The count applies the same filter and excludes state 1 and -1, as the page query
            // does before its rows are numbered, so pages and count agree.
            string strsql1 = string.Format("select count(1) from b_btype B left join b_btypeclass A on B.Typeid=A.Btype left join B_Area C on B.AreaPS=C.TypeID left join B_FieldLeadType D on B.FieldLeadTypeId=D.TypeID left join (select btype,typeid from b_relationemp where etypetype=1) F on B.TypeID=F.BTYPE left join B_Employee G  on F.TypeID=G.TypeID where B.delmark=0 and B.isSys=0 {0} and B.abctypeId not in (1,2) and B.state not in (1,-1)", strWhere);
            // count is written through ref before the page query runs and holds the total of
            // matching rows across all pages.
            count = DbHelperSQL_selectuser.GetCount(DBUtility.PubConstant.GetConnectionString(DBName), strsql1);

            StringBuilder sb = new StringBuilder();
            // page is used as a row offset, not a page number. page 20 with pagesize 10 keeps
            // inner rows 21 to 30, and page 0 keeps rows 1 to pagesize.
            sb.Append(string.Format(strsql_1, strWhere, page + 1, page + pagesize));
            return DbHelperSQL_selectuser.GetDataSet(DBUtility.PubConstant.GetConnectionString(DBName), CommandType.Text, sb.ToString()).Tables[0];

        }
        #endregion

    }
}
