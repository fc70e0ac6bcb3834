/*
 * Builds query text for customer records and customer-type coordinates, and runs it through
 * DbHelperOleDb against the connection that SQLHelper.InitSQL returns for DBName. Filter values go
 * into the text by concatenation. SqlNumberOrNull and SqlDateOrNull turn input they cannot accept
 * into the literal NULL, and EscapeSqlText is applied to text put between quotes. GetCustomersInfo
 * builds one filter, counts against it, then reads one window of rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        //客户列表数据
        public override DataTable GetCustomersInfo(int page, int pagesize, ref int count, string typeid, string leveal, string begindate, string enddate, string fullname, string tel, string address, string lodeid, string btypeclass, string levelid, string bfbegindate, string bfenddate, string beginVisitOfMonth, string endVisitOfMonth, string areaID, string etypeID, string DBName)
        {
            // Soft-deleted rows are always excluded, and each non-empty argument adds one more AND
            // clause.
            string wh = "Delete=0 ";
            if (!string.IsNullOrEmpty(fullname))
            {
                wh = wh + " AND (FullName LIKE '%" + EscapeSqlText(fullname) + "%')";
            }
            // Both ends of a range are required; with one end missing the whole range is skipped.
            // The parentheses here wrap everything built so far, which does not change its meaning
            // because every clause is joined by AND.
            if (!(string.IsNullOrEmpty(begindate) || string.IsNullOrEmpty(enddate)))
            {
                String[] wheres = { "(", wh, " AND AddTime BETWEEN ", SqlDateOrNull(begindate), " AND ", SqlDateOrNull(enddate), ")" };
                wh = String.Concat(wheres);
            }
            if (!(string.IsNullOrEmpty(bfbegindate) || string.IsNullOrEmpty(bfenddate)))
            {
                String[] wheres = { "(", wh, " AND FBDateTime BETWEEN ", SqlDateOrNull(bfbegindate), " AND ", SqlDateOrNull(bfenddate), ")" };
                wh = String.Concat(wheres);
            }
            if (!string.IsNullOrEmpty(tel))
            {
                wh = wh + " AND (Tel LIKE '%" + EscapeSqlText(tel) + "%'  OR Mobile LIKE '%" + EscapeSqlText(tel) + "%')";
            }
            if (!string.IsNullOrEmpty(address))
            {
                wh = wh + " AND (Address LIKE '%" + EscapeSqlText(address) + "%')";
            }
            if (!string.IsNullOrEmpty(lodeid))
            {
                wh = wh + " AND (BTypeID in (SELECT BTypeID FROM BT_CustomerType WHERE LoadID LIKE '%@" + EscapeSqlText(lodeid) + "@%'))";
            }
            if (!string.IsNullOrEmpty(btypeclass))
            {
                // A value that does not parse as a number becomes "BType=NULL", which matches no
                // row under standard SQL null comparison.
                wh = wh + " AND (BType=" + SqlNumberOrNull(btypeclass) + ")";
            }
            if (!string.IsNullOrEmpty(levelid))
            {
                wh = wh + " AND (Level=" + SqlNumberOrNull(levelid) + ")";
            }
            if (!string.IsNullOrEmpty(typeid))
            {
                wh = wh + " AND (TypeID=" + SqlNumberOrNull(typeid) + ")";
            }
            if (!string.IsNullOrEmpty(beginVisitOfMonth))
            {
                // A value that fails NumberUtility.IsInteger is dropped silently and does not
                // filter anything.
                if (NumberUtility.IsInteger(beginVisitOfMonth))
                {
                    wh = wh + " AND (VisitOfMonth >= " + beginVisitOfMonth + ")";
                }
            }
            if (!string.IsNullOrEmpty(endVisitOfMonth))
            {
                if (NumberUtility.IsInteger(endVisitOfMonth))
                {
                    wh = wh + " AND (VisitOfMonth <= " + endVisitOfMonth + ")";
                }
            }
            if (NumberUtility.IsInt(areaID))
            {
                wh = wh + " AND (AreaID=" + areaID + ")";
            }
            if (NumberUtility.IsInt(etypeID))
            {
                wh = wh + " AND (ETypeID=" + etypeID + ")";
            }
            String sql = String.Concat(SelectCSql, " FROM CM_CustomerInfo where ", wh);

            // The total count uses SelectCSql, while the row query below uses CSelectCSql. Both
            // use the same wh filter.
            count = DbHelperOleDb.GetCount(SQLHelper.InitSQL(DBName), sql);

            StringBuilder strPager = new StringBuilder();

            // page is a zero-based row offset, not a page number: with page=20 and pagesize=20,
            // rows 21 to 40 of the tempcolumn ordering are returned.
            strPager.Append(string.Format("SELECT * FROM (SELECT  row_number()over(order by tempcolumn)round,* from (" + CSelectCSql + " FROM CM_CustomerInfo WHERE {0}) t where 1=1)paged where round BETWEEN {1} AND {2}", wh, page + 1, page + pagesize));

            return DbHelperOleDb.Query(SQLHelper.InitSQL(DBName), strPager.ToString()).Tables[0];
        }

        //保存位置坐标
        public override int SaveLatLong(string Lat, string Long,string typeid,string DBName)
        {
            // Assigning a column to itself (OwnedAuthor=OwnedAuthor and the like) leaves its value
            // unchanged. EditTime is written in the current culture's DateTime.ToString format.
            string sql = "UPDATE BT_CustomerType SET Longitude=" + SqlNumberOrNull(Long) + ",OwnedAuthor=OwnedAuthor,Latitude=" + SqlNumberOrNull(Lat) + ",OwnedDep=OwnedDep,EditTime='" + DateTime.Now.ToString() + "',AreaOwnedBy=AreaOwnedBy,OwnedAuthorOption=OwnedAuthorOption,BusinessTypeID=BusinessTypeID,OwnedDepOption=OwnedDepOption,OwnedBy=OwnedBy where TypeID=" + SqlNumberOrNull(typeid) + " and Delete=0 ";
            int count = DbHelperOleDb.ExecuteSql(SQLHelper.InitSQL(DBName), sql);
            // When the update matches no non-deleted row with this TypeID, a new row is inserted
            // instead. The returned count comes from whichever statement ran last.
            if (count == 0)
            {
                sql = "insert into BT_CustomerType(TypeID,OwnedAuthor,OwnedDep,ParentID,AreaOwnedBy,OwnedAuthorOption,OwnedDepOption,OwnedBy,Level,Sort,BTypeID,Longitude,Latitude,EditTime )";
                // In the update Longitude and Latitude go in as checked numbers, but here they go
                // in as quoted escaped text, and BTypeID is set to the typeid text.
                sql += "values(" + SqlNumberOrNull(typeid) + ",40342,632,0,40342,true,true,632,-1,0 ,'" + EscapeSqlText(typeid) + "','" + EscapeSqlText(Long) + "' , '" + EscapeSqlText(Lat) + "','" + DateTime.Now.ToString() + "')";
                count = DbHelperOleDb.ExecuteSql(SQLHelper.InitSQL(DBName), sql);

            }
            return count;

        }


        //网点分布
        public override DataTable GetWLTCustomersTreeList(string DBName, string TypeID)
        {
            //根据客户类型查询子类数据
            StringBuilder strSql = new StringBuilder();

            // With a TypeID, its child dictionary entries are returned. Without one, the parent is
            // looked up by a fixed TypeName.
            if (!string.IsNullOrEmpty(TypeID))
            {
                strSql.Append("Select TypeID,TypeName from BT_Dictionary WHERE ParentID=" + SqlNumberOrNull(TypeID) +
                    " AND Deleted=0");
            }
            else
            {

                strSql.Append("Select TypeID,TypeName from BT_Dictionary Where ParentID = (SELECT TypeID FROM bt_dictionary where TypeName = '机构类型' and Deleted = 0) " +
                " AND Deleted = 0");
            }


            return DbHelperOleDb.Query(SQLHelper.InitSQL(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 按客户网点经纬度新增网点坐标记录,返回受影响的行数
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="Longitude"></param>
        /// <param name="Latitude"></param>
        /// <param name="DBName"></param>
        public override int GetAddressResolution(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // The SELECT and the INSERT that follows are sent as one command text, and the caller
            // receives whatever ExecuteSql returns for that batch.
            strSql.Append("Select TypeID from BT_CustomerType where BTypeID=" + SqlNumberOrNull(btypeid) + " AND ");

            strSql.Append("Delete=0 ");

            // The new TypeID is the current maximum plus one, so it is 1 when the table is empty
            // because ISNULL turns the missing maximum into 0.
            string[] cun = { "insert into BT_CustomerType(TypeID,OwnedAuthor,OwnedDep,ParentID,AreaOwnedBy,OwnedAuthorOption,OwnedDepOption,OwnedBy,Level,Sort,EmailAlert,BTypeID,Longitude,Latitude,EditTime) values((SELECT ISNULL(max(TypeID),0) FROM BT_CustomerType)+1,40342,632,0,40342,true,true,632,-1,0,false,'",
                    EscapeSqlText(btypeid), "','", EscapeSqlText(Longitude), "','", EscapeSqlText(Latitude), "','", DateTime.Now.ToString(), "')" };
            strSql.Append(string.Concat(cun));

            return DbHelperOleDb.ExecuteSql(SQLHelper.InitSQL(DBName), strSql.ToString());


        }


        private static string SqlDateOrNull(string value)
        {
            if (value == null)
            {
                return "NULL";
            }
            string trimmed = value.Trim();
            // Only a value wrapped in matching single quotes or # signs, such as '...' or #...#,
            // is treated as a date literal.
            if (trimmed.Length >= 2 && (trimmed[0] == '\'' || trimmed[0] == '#') && trimmed[trimmed.Length - 1] == trimmed[0])
            {
                string inner = trimmed.Substring(1, trimmed.Length - 2);
                DateTime date;
                // The inner text must hold no delimiter of either kind and must parse as a date in
                // the current or the invariant culture. If it does, it is returned with its
                // delimiters; otherwise the result is NULL.
                if (inner.IndexOf('\'') < 0 && inner.IndexOf('#') < 0
                    && (DateTime.TryParse(inner, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                        || DateTime.TryParse(inner, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)))
                {
                    return trimmed;
                }
                return "NULL";
            }
            // An undelimited value is accepted only as a number.
            return SqlNumberOrNull(trimmed);
        }

        private static string SqlNumberOrNull(string value)
        {
            decimal number;
            // NumberStyles.Float allows a sign, a decimal point and an exponent, so "1e3" is
            // accepted and returned as written. A null input fails the parse and gives "NULL".
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return value.Trim();
            }
            return "NULL";
        }
    }
}
