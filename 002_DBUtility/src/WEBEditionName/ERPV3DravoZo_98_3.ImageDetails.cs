/*
 * Builds SQLite queries over a linked-image table (cic) for one database, selected through DbName,
 * and returns the first result table or an affected-row count. The four detail lookups share one
 * pattern. The choosetype value picks either the YearMonthDate or the YearMonth column, and a
 * five-part string array is concatenated with the filter value passed through EscapeSqlLiteral.
 * GetPhotoDetailDataUrl uses the same assembly but picks its base tables by page type. DeleteImage
 * builds its WHERE clause from whichever keys are non-empty. isHighModle checks for a specific
 * menu entry.
 */
using System;
using System.Linq;
using System.Data;
namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {


        /// <summary>
        /// Lists pfoi1 rows for one btypeid with their joined cic image records and Btype fullname,
        /// newest startdate first; the date column's name is chosen at run time rather than fixed
        /// in the SQL.
        /// </summary>
        public override DataTable GetImageByCusDETAIL(string BTYPEID, string choosetype, string DbName)
        {
            // Only the exact value "日" selects YearMonthDate; any other value, including an empty
            // string, falls back to YearMonth, and a null choosetype throws on Equals.
            string dateNames = "";
            if (choosetype.Equals("日"))
            {
                dateNames = "YearMonthDate";
            }
            else
            {
                dateNames = "YearMonth";
            }

            // The pieces are the fixed SQL head, the chosen column name, the join and filter text
            // ending in an open quote, the escaped id, and the closing quote with the ordering.
            string[] datas = new string[5];
            datas[0] = "Select p.btypeid,c.srcid,p.ocrid,c.typeid,c.num,c.startdate,c.enddate,b.fullname,p.";
            datas[1] = dateNames;
            datas[2] = " from pfoi1 p left join cic c " +
                        " on p.typeid=c.fromtypeid and p.num=c.fromnum left join Btype b on b.btypeid = p.btypeid left join View_Last l on l.srcid = c.srcid and l.doctype = 'F5' where p.btypeid='";
            // The caller's id goes through EscapeSqlLiteral before it sits between the single
            // quotes that datas[2] opens and datas[4] closes.
            datas[3] = EscapeSqlLiteral(BTYPEID);
            datas[4] = "' order by p.startdate desc";

            // For example, BTYPEID "B1" with "日" gives "...b.fullname,p.YearMonthDate from pfoi1 p
            // ... where p.btypeid='B1' order by p.startdate desc".
            string str = string.Concat(datas);

            // Only the first table of the returned DataSet is handed back.
            return SQLiteHelper.Query(DbHelperSQLite.connectionStringsForSAP(DbName), str).Tables[0];
        }
        /// <summary>
        /// Same query shape as the btypeid version, but it filters on etypeid, takes the name from
        /// Etype, and puts the date column first in the select list.
        /// </summary>
        public override DataTable GetImageByEmpDetail(string ETYPEID, string choosetype, string DbName)
        {
            string dateNames = "";
            if (choosetype.Equals("日"))
            {
                dateNames = "YearMonthDate";
            }
            else
            {
                dateNames = "YearMonth";
            }
            string[] datas = new string[5];
            datas[0] = "Select p.";
            datas[1] = dateNames;  //查询日期
            datas[2] = ",p.etypeid,c.srcid,p.ocrid,c.typeid,c.num,c.startdate,c.enddate,e.fullname from pfoi1 p left join cic c " +
                        " on p.typeid=c.fromtypeid and p.num=c.fromnum left join Etype e on e.etypeid = p.etypeid left join View_Last l on l.srcid = c.srcid and l.doctype = 'F5' where p.etypeid='";
            datas[3] = EscapeSqlLiteral(ETYPEID); //查询条件
            datas[4] = "' order by p.startdate desc";
            string str = string.Concat(datas);
            return SQLiteHelper.Query(DbHelperSQLite.connectionStringsForSAP(DbName), str).Tables[0];
        }
        /// <summary>
        /// Filters on pfoi1.typeid and returns the item name from pfoi1 itself, so no name table is
        /// joined.
        /// </summary>
        public override DataTable GetImageByTypeDetail(string TYPEID, string choosetype, string DbName)
        {
            string dateNames = "";
            if (choosetype.Equals("日"))
            {
                dateNames = "YearMonthDate";
            }
            else
            {
                dateNames = "YearMonth";
            }
            string[] datas = new string[5];
            datas[0] = "Select p.";
            datas[1] = dateNames;  //查询日期
            // The select list holds both p.typeid and c.typeid, so the resulting DataTable must
            // tell apart two columns with the same base name.
            datas[2] = ",p.typeid,c.srcid,p.ocrid,c.typeid,c.num,c.startdate,c.enddate,p.itemname from pfoi1 p left join cic c " +
                        " on p.typeid=c.fromtypeid and p.num=c.fromnum left join View_Last l on l.srcid = c.srcid and l.doctype = 'F5' where p.typeid='";
            datas[3] = EscapeSqlLiteral(TYPEID); //查询条件
            datas[4] = "' order by p.startdate desc";
            string str = string.Concat(datas);
            return SQLiteHelper.Query(DbHelperSQLite.connectionStringsForSAP(DbName), str).Tables[0];
        }

        /// <summary>
        /// Matches pfoi1 rows whose startdate begins with the given text, so a shorter value widens
        /// the match.
        /// </summary>
        public override DataTable GetImageByDateDetail(string Date, string choosetype, string DbName)
        {
            string dateNames = "";
            if (choosetype.Equals("日"))
            {
                dateNames = "YearMonthDate";
            }
            else
            {
                dateNames = "YearMonth";
            }
            string[] datas = new string[5];
            datas[0] = "Select p.";
            datas[1] = dateNames;  //查询日期
            datas[2] = ",c.typeid,c.num,c.startdate,c.enddate  from pfoi1 p left join cic c " +
                        " on p.typeid=c.fromtypeid and p.num=c.fromnum left join View_Last l on l.srcid = c.srcid and l.doctype = 'F5' where p.startdate like '";
            datas[3] = EscapeSqlLiteral(Date); //查询条件
            // The wildcard is appended after the escaped value, so Date "abc" yields "like
            // 'abc%'", a prefix match.
            datas[4] = "%' order by p.startdate desc";
            string str = string.Concat(datas);
            return SQLiteHelper.Query(DbHelperSQLite.connectionStringsForSAP(DbName), str).Tables[0];
        }

        /// <summary>
        /// Fetches the cic path and filename for one document. The source tables and key column
        /// depend on pagetype: wip1.num, the WIP_BEMNOV docId joined to the job card, MFI1.num
        /// joined to QUALITY, or the job card docId.
        /// </summary>
        public override DataTable GetPhotoDetailDataUrl(string id, string dateType, string pagetype, string DbName)
        {
            // If pagetype matches none of the four literals, str stays empty and that empty text
            // is still passed to Query.
            string str = string.Empty;
            // Each branch repeats the "日" test on dateType to choose YearMonthDate or YearMonth,
            // and then closes the id in quotes the same way the detail lookups do.
            if (pagetype.Equals("gongyl"))
            {
                string a = "";
                if (dateType.Equals("日"))
                {
                    a = "YearMonthDate";
                }
                else
                {
                    a = "YearMonth";
                }
                string[] datas = new string[5];
                datas[0] = "Select w.typeid,c.srcid,c.path,c.filename,";
                datas[1] = a;
                datas[2] = ",w.num,w.username from wip1 w left join cic c on w.typeid=c.fromtypeid and w.num=c.fromnum where w.num='";
                datas[3] = EscapeSqlLiteral(id);
                datas[4] = "'";
                str = string.Concat(datas);
            }
            else if (pagetype.Equals("cailjs"))
            {
                string a = "";
                if (dateType.Equals("日"))
                {
                    a = "YearMonthDate";
                }
                else
                {
                    a = "YearMonth";
                }
                string[] datas = new string[5];
                datas[0] = "Select c.srcid,c.path,c.filename,";
                datas[1] = a;
                datas[2] = ",w.typeid,w.docId,w.Jobnum from wip_part1_jobcard wip inner join WIP_BEMNOV w on wip.docId=w.docId left join cic c on w.typeid=c.fromtypeid and w.docId=c.fromnum where w.docId='";
                datas[3] = EscapeSqlLiteral(id);
                datas[4] = "'";
                str = string.Concat(datas);
            }
            else if (pagetype.Equals("quality"))
            {
                string a = "";
                if (dateType.Equals("日"))
                {
                    a = "YearMonthDate";
                }
                else
                {
                    a = "YearMonth";
                }
                string[] datas = new string[5];
                datas[0] = "Select c.srcid,c.path,c.filename,";
                datas[1] = a;
                datas[2] = ",m.typeid,m.num,m.username from QUALITY q inner join MFI1 m on q.num=m.num left join cic c on m.typeid=c.fromtypeid and m.num=c.fromnum where m.num='";
                datas[3] = EscapeSqlLiteral(id);
                datas[4] = "'";
                str = string.Concat(datas);
            }
            else if (pagetype.Equals("xiaos"))
            {
                string a = "";
                if (dateType.Equals("日"))
                {
                    a = "YearMonthDate";
                }
                else
                {
                    a = "YearMonth";
                }
                string[] datas = new string[5];
                datas[0] = "Select j.typeid,c.srcid,c.path,c.filename,";
                datas[1] = a;
                datas[2] = ",j.docId,j.Jobnum from Wip_part1_Jobcard j left join WIP_BEMNOV w on j.docId=w.docId left join cic c on j.typeid=c.fromtypeid and j.docId=c.fromnum where j.docId='";
                datas[3] = EscapeSqlLiteral(id);
                datas[4] = "'";
                str = string.Concat(datas);
            }
            // All branches share one execution call, which returns the first table.
            return SQLiteHelper.Query(DbHelperSQLite.connectionStringsForSAP(DbName), str).Tables[0];
        }

        /// <summary>
        /// Returns every row and column of Cic with no filter.
        /// </summary>
        public override DataTable RefreshImage(string DbName)
        {
            string str = "Select * from Cic";
            return SQLiteHelper.Query(DbHelperSQLite.connectionStringsForSAP(DbName), str).Tables[0];
        }

        /// <summary>
        /// Removes cic rows matching a document number and, optionally, a type id, and returns the
        /// value from ExecuteSqlHY.
        /// </summary>
        public override int DeleteImage(string typeid, string num, string DbName)
        {
            string where = string.Empty;
            // For example, num "N1" and typeid "T1" produce "fromnum = 'N1' and fromtypeid='T1'".
            if (!string.IsNullOrEmpty(num)) where = string.Concat("fromnum = '", EscapeSqlLiteral(num), "'");
            // The " and " prefix is always added here, so the typeid condition relies on the num
            // condition having been written first.
            if (!string.IsNullOrEmpty(typeid)) where = string.Concat(where, " and fromtypeid='", EscapeSqlLiteral(typeid), "'");

            string deleteStr = string.Concat("Delete From Cic where ", where);
            return SQLiteHelper.ExecuteSqlHY(DbHelperSQLite.connectionStringsForSAP(DbName), deleteStr);
        }

        /// <summary>
        /// Returns true when Appmenu holds a SysDir child whose menuname equals "分类管理".
        /// </summary>
        public override bool isHighModle(string DbName)
        {
            string upgradeStr = "Select menuname from Appmenu where pid='SysDir' and menuname='分类管理'";
            DataTable dtApp = SQLiteHelper.Query(DbHelperSQLite.connectionStringsForSAP(DbName), upgradeStr).Tables[0];
            // A null table or zero rows both count as absent and give false.
            if (dtApp != null && dtApp.Rows.Count > 0)
            {
                // Only the first row is compared, even though the query already filters on the
                // same menuname.
                if (dtApp.Rows[0]["menuname"].ToString().Equals("分类管理")) return true; else return false;
            }
            else
            {
                return false;
            }
        }

    }
}
