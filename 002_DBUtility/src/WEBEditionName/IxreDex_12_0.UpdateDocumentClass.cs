/*
 * Builds SQL and command text for document classes, team attendance settings and product QR-code
 * photo rows, then hands each to Common to run against the connection that
 * Common.WebDBNameToWebSql picks from DBName. Each method assembles its text in a StringBuilder,
 * wrapping caller strings in SqlText, and returns whatever Common.getWebDataTable or
 * Common.getWebDataCount gives back. Methods that take image bytes pass them to Common along with
 * the text. Several methods choose between two command shapes by checking whether type equals
 * WebAPIAddress.DocumentWebAPIAddress.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        public override int UpdateDocumentClass(string type, string operation, string typeid, string newname, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            if (type == WebAPIAddress.DocumentWebAPIAddress)
            {
            }
            else
            {
                // Only "addclass" and "update" add text here; any other operation value appends
                // nothing before the builder is passed to Common.
                if (operation == "addclass")
                    strsql.Append("" + SqlText(typeid) + "add");
                else if (operation == "update")
                {
                    // This is the same addoredit shape that RenameDocumentClassOrFile uses for
                    // non-document types, with typeid in the id position.
                    strsql.Append("addoredit" + SqlText(newname) + "0" + SqlText(typeid) + "add");
                }
            }
            return Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), strsql.ToString());
        }
        public override System.Data.DataTable GetDocumentBySrc(string type, string src, string fullname, string leveal, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // Document types are looked up by src, while other types are looked up by fullname
            // plus leveal.
            if (type == WebAPIAddress.DocumentWebAPIAddress)
            {
                strsql.Append("get" + SqlText(src) + "add");
            }
            else
            {
                strsql.Append("getclass" + SqlText(fullname) + "" + SqlText(leveal) + "add");
            }
            return Common.getWebDataTable(Common.WebDBNameToWebSql(DBName), strsql.ToString(), 300);;
        }
        public override int RenameDocumentClassOrFile(string type, string fileid, string newname, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // Document types get an edit command, and other types reuse the addoredit shape with
            // fileid as the id.
            if (type == WebAPIAddress.DocumentWebAPIAddress)
            {
                strsql.Append("edit" + SqlText(newname) + "edit" + SqlText(fileid) + "add");
            }
            else
            {
                strsql.Append("addoredit" + SqlText(newname) + "0" + SqlText(fileid) + "add");
            }
            return Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), strsql.ToString());
        }
        public override int DelTeam(string num, string DBName)
        {
            // The string literal leaves the quote after num open, and the literal on the next line
            // closes it, so those two appends must stay together.
            StringBuilder strsql = new StringBuilder(@"set dateformat dmy; delete from dbo.S36ATClassATB where s36AbsentNum = '" + SqlText(num));
            strsql.Append(@"'; delete from dbo.S35ATSettingTB where s35EmployeeNum = '" + SqlText(num) + "'; ");
            strsql.Append(@"delete from dbo.S38ATSupplementaryRecordTB where S38EmployeeNum = '" + SqlText(num) + "'; ");
            strsql.Append(@"delete from dbo.Rpt_ATItem_TBBase where a3 = '" + SqlText(num) + "'; ");

            // All four deletes, keyed on the same num across different column names, go to Common
            // as one batch.
            return Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), strsql.ToString());
        }

        public override System.Data.DataTable GetAttenIntervalList(string teamid, string DBName)
        {
            // Because the where clause filters on Employee_TB.ID, settings rows with no matching
            // employee drop out despite the left join. S32ATSchClass adds no selected column. At
            // most 50 rows are returned, newest s35ID first.
            StringBuilder strsql = new StringBuilder(
                @"set dateformat dmy; select top 50 dbo.S35ATSettingTB.s35ID,dbo.S35ATSettingTB.S35EmployeeNum,dbo.Employee_TB.EMPNAME,dbo.S35ATSettingTB.S35ScheduleName,dbo.S35ATSettingTB.S35DateFrom,dbo.S35ATSettingTB.S35DateTo
from    dbo.S35ATSettingTB
        left join dbo.S32ATSchClass on dbo.S35ATSettingTB.S35ScheduleName = dbo.S32ATSchClass.S32Name
        left join dbo.Employee_TB on dbo.S35ATSettingTB.S35EmployeeNum = dbo.Employee_TB.EMPID
where Employee_TB.ID = '" + SqlText(teamid) + @"'
order by S35ATSettingTB.s35ID desc");
            return Common.getWebDataTable(Common.WebDBNameToWebSql(DBName), strsql.ToString(), 300);
        }
        public override int NewQRCodeImg(Byte[] imageBytes, string DBName)
        {
            StringBuilder str = new StringBuilder();
            str.Append(@"");
            return Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), str.ToString(), imageBytes);
        }
        public override int IfCommoditiesImagesExists(string ptypeid, string nubcount, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // The query yields a single '1' or '0'. nubcount is matched as a substring of P_src,
            // so "3" also matches a P_src containing "13".
            strsql.Append(@"select case when exists (select * from Product_photoes where P_type='QRCode' and PRODUCT_ID='" + SqlText(ptypeid) + "' and P_src like '%" + SqlText(nubcount) + "%') then '1' else '0' end");
            return Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), strsql.ToString());
        }
        public override int NewSeal(string url,string ptypeid, string nub, Byte[] imageBytes, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // P_RQ stores the current local date as eight digits, year then month then day, and
            // Locking is written as '0'.
            strsql.Append(string.Format(@"insert into dbo.Product_photoes (P_SRC,P_type,P_NUM,PRODUCT_ID,P_RQ, Locking)
values ('" + SqlText(url) + "','QRCode','" + SqlText(nub) + "','" + SqlText(ptypeid) + "','" + DateTime.Now.ToString("yyyyMMdd") + "','0');"));

            return Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), strsql.ToString(), imageBytes);
        }
        public override int UpdateCommoditiesImages(string ptypeid, string nub, Byte[] imageBytes, string DBName)
        {
            int count = 0;
            StringBuilder strsql = new StringBuilder();
            // Only QRCode rows matching both ptypeid and nub are deleted, and no row is inserted
            // in this method.
            strsql.Append(
                @"delete from dbo.Product_photoes where P_type='QRCode' and PRODUCT_ID='" + SqlText(ptypeid) + "' and P_NUM='" + SqlText(nub) + "';");
            count = Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), strsql.ToString(), imageBytes);
            return count;
        }
        public override int NewCommoditiesPhotoes(string url, string ptypeid, Byte[] imageBytes, string DBName)
        {

            StringBuilder strsql = new StringBuilder();
            strsql.Append("" + SqlText(ptypeid) + "" + SqlText(ptypeid) + "");

            // The exists check and the insert are sent in one batch; nothing in the text branches
            // on the check, so the insert runs either way.
            strsql.Append(
                @"select case when exists (select * from Product_photoes where P_type='QRCode' and PRODUCT_ID='" + SqlText(ptypeid) + "') then '1' else '0' end");

            strsql.Append(
                @"
insert into dbo.Product_photoes (P_SRC,P_type,PRODUCT_ID,P_RQ, Locking)
values ('" + SqlText(url) + "','QRCode','" + SqlText(ptypeid) + "','" + DateTime.Now.ToString("yyyyMMdd") + "','0');");


            return Common.getWebDataCount(Common.WebDBNameToWebSql(DBName), strsql.ToString(), imageBytes);
        }



    }
}
