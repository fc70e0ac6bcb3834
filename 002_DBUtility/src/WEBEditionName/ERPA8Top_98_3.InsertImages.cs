/*
 * Data-access methods for one partial class build SQL text with single quotes doubled, resolve the
 * connection through Tools.DBNameExchange(DBName), and return results from SqlHelper. InsertImages
 * reads UCITEMI rows for a TypeID, then loads the UCITEMPIC image rows linked to each one and
 * inserts a new row for each image through Sqlite.OperateFile, with the bytes passed alongside the
 * SQL. The lookup methods return the first result table of their query. GetCustomersInfo gathers
 * optional filters into one WHERE fragment that feeds both a count query and a paged ROW_NUMBER
 * query. The methods keep no instance state between calls.
 */
using System;
using System.Web;
using System.Text;
using System.IO;
using System.Data;
using Newtonsoft.Json;
using DBUtility;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 :BaseWEBEditionName
    {
        //样品资料上传附件
        public override int InsertImages(string typeid, string DBName)
        {
            StringBuilder builder = new StringBuilder();
            // The two SELECTs are sent as one batch, but only Tables[0], the active UCITEMI rows,
            // is read below; a null typeid is matched as an empty string.
            builder.Append("select A.TypeID,A.ImgData,A.ImgInfo FROM [dbo].[UCITEMI] AS A where A.TypeID = '" + (typeid ?? "").Replace("'", "''") + "' and A.STATUS = 1 ");
            builder.Append("select top(1) A.TypeID,A.ICItemID FROM [dbo].[UCITEMPIC] AS A where A.TypeID = '" + (typeid ?? "").Replace("'", "''") + "' and A.STATUS = 1 ORDER BY ID DESC");
            DataTable itemTable = SqlHelper.ExecuteDataSet(Tools.DBNameExchange(DBName), builder.ToString()).Tables[0];
            // num takes the result of each OperateFile call, so it stays 0 when nothing is
            // inserted and otherwise holds the result of the last insert only.
            int num = 0;
            if (itemTable.Rows.Count >= 1)
            {
                int num2 = 0;
                for (int i = 0; i < itemTable.Rows.Count; i++)
                {
                    // The UCITEMI TypeID is matched against UCITEMPIC.ICItemID in the next query,
                    // not against its TypeID column.
                    string icItemID = itemTable.Rows[i]["TypeID"].ToString();
                    StringBuilder builder3 = new StringBuilder();
                    builder3.Append("select typeid,UpImgData FROM [dbo].[UCITEMPIC] AS A where A.ICItemID = '" + icItemID.Replace("'", "''") + "' and A.STATUS = 1");
                    DataTable dataTable = SqlHelper.ExecuteDataSet(Tools.DBNameExchange(DBName), builder3.ToString()).Tables[0];
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            object obj = dataTable.Rows[j]["UpImgData"];
                            byte[] array = obj as byte[];
                            // SortID is the image's position in dataTable plus 100, so the first
                            // image gets 100 and the third gets 102; it starts again at 100 for
                            // each UCITEMI row.
                            num2 = j;
                            num2 += 100;
                            MemoryStream stream = new MemoryStream(array, 0, array.Length, true);
                            StringBuilder builder4 = new StringBuilder();
                            // Each new row takes its ICItemID from the source row's typeid and is
                            // marked STATUS 1; the image bytes are not put in the text but handed
                            // to OperateFile as array for the @ImgData placeholder.
                            builder4.Append("insert into [dbo].[UCITEMPIC](ICItemID,UpImgData,SortID,STATUS) values('" + dataTable.Rows[j]["TypeID"].ToString().Replace("'", "''") + "',@ImgData," + num2.ToString() + ",1)");
                            num = Sqlite.OperateFile(Tools.DBNameExchange(DBName), builder4.ToString(), array);
                        }
                    }
                }
            }
            return num;
        }

        //单位
        public override DataTable GetUnitName(string typeid, string DBName)
        {
            DataTable unitData;
            // Only active units with exactly this typeid are returned; a null typeid is treated as
            // an empty string.
            string sqlText=string.Format("SELECT TypeID,RtrimName from [UCUNITS] where STATUS = 1 and typeid = '{0}'", (typeid ?? "").Replace("'", "''"));
            unitData = SqlHelper.ExecuteDataSet(Tools.DBNameExchange(DBName), sqlText).Tables[0];
            return unitData;
        }

        public override DataTable GetBtypecuslodeExcel(string DBName)
        {
            // The database function ident_set_names turns UseID into a UseName column placed
            // before every UCBTYPE column; there is no WHERE clause, so rows of any status are
            // returned.
            string sqlText = string.Format("select ident_set_names(A.UseID) as UseName,A.*  from UCBTYPE As A ");
            return SqlHelper.ExecuteDataSet(Tools.DBNameExchange(DBName), sqlText).Tables[0];
        }

        //看板客户信息搜索
        public override DataTable GetCustomersInfo(int page, int pagesize, ref int count, string typeid, string leveal, string begindate, string enddate, string fullname, string tel, string address, string lodeid, string btypeclass, string levelid, string bfbegindate, string bfenddate, string beginVisitOfMonth, string endVisitOfMonth, string areaID, string etypeID, string DBName)
        {
            // Each filter appends its own " and ..." clause, so the fragment can follow "TypeID>0"
            // directly, and an empty fragment leaves that base condition alone.
            string strWhere = "";
            if (!string.IsNullOrEmpty(fullname))
            {
                strWhere += string.Format(" and FullName like N'{0}' ", "%" + fullname.Replace("'", "''") + "%");
            }

            // A date range is applied only when both bounds are given, and both bounds are
            // inclusive.
            if (!string.IsNullOrEmpty(begindate) && !string.IsNullOrEmpty(enddate))
            {
                strWhere = string.Format("{0} and {1} >= '{2}' and {1} <='{3}'", strWhere, "InDate", begindate.Replace("'", "''"), enddate.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(bfbegindate) && !string.IsNullOrEmpty(bfenddate))
            {
                strWhere = string.Format("{0} and {1} >= '{2}' and {1} <='{3}'", strWhere, "larstbusdate", bfbegindate.Replace("'", "''"), bfenddate.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tel))
            {
                strWhere += string.Format(" and Tele1 like N'{0}' ", "%" + tel.Replace("'", "''") + "%");
            }
            if (!string.IsNullOrEmpty(address))
            {
                strWhere += string.Format(" and Address like N'{0}' ", "%" + address.Replace("'", "''") + "%");
            }
            if (!string.IsNullOrEmpty(lodeid))
            {
                strWhere += string.Format(" and LodeID = '{0}' ",lodeid.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(btypeclass))
            {
                strWhere += string.Format(" and btypeclass = '{0}' ",btypeclass.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(levelid))
            {
                strWhere += string.Format(" and levelid = '{0}' ",levelid.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(typeid))
            {
                strWhere += string.Format(" and typeid = '{0}' ",typeid.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(beginVisitOfMonth))
            {//未跟进
                // These counts go into the SQL without quotes, so a value is used only when
                // Tools.FilterDecimal accepts it with "9"; a rejected value drops the filter
                // without any error.
                if (Tools.FilterDecimal(beginVisitOfMonth, "9"))
                {
                    strWhere += string.Format(" and numberOfFollowCount <= {0} ", beginVisitOfMonth);
                }
            }
            if (!string.IsNullOrEmpty(endVisitOfMonth))
            {//已跟进
                if (Tools.FilterDecimal(endVisitOfMonth, "9"))
                {
                    strWhere += string.Format(" and numberOfFollowCount > {0} ", endVisitOfMonth);
                }
            }
            // These two filters use IsNullOrWhiteSpace, so a value made only of spaces is skipped
            // too.
            if (!string.IsNullOrWhiteSpace(areaID))
            {
                strWhere += string.Format(" and SCerAreaID = '{0}' ", areaID.Replace("'", "''"));
            }
            if (!string.IsNullOrWhiteSpace(etypeID))
            {
                strWhere += string.Format(" and SCerTypeID= '{0}' ", etypeID.Replace("'", "''"));
            }
            string sqlSelectCount = string.Format("select count(1) from UCBTYPE where TypeID>0 {0}", strWhere);
            // The total covers every matching row, not just the current page, and goes back to the
            // caller through ref count.
            count = (int)SqlHelper.ExecuteScalar(Tools.DBNameExchange(DBName), sqlSelectCount);
            StringBuilder builder = new StringBuilder();
            // page works as a zero-based row offset, not a page number: page 20 with pagesize 10
            // selects RowNumber 21 to 30, newest TypeID first.
            builder.Append(string.Format("select * from (select ROW_NUMBER() over(order by TypeID desc) as RowNumber,* from UCBTYPE where TypeID>0 {0}) as T where RowNumber between {1} and {2}", strWhere, page + 1, page + pagesize));
            return SqlHelper.ExecuteDataSet(Tools.DBNameExchange(DBName), builder.ToString()).Tables[0];
        }
    }
}
