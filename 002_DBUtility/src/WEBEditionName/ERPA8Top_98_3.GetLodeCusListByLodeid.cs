/*
 * Builds SQL text for lode records, customer filters, deletion of user rows, product catalogue
 * listings, class lookups and store paging, and runs it through MsSqlDBHelper on the connection
 * DbConnectionService returns for DBName. Numeric values pass through SqlNumber before being
 * inserted unquoted, and string literals are quoted with apostrophes doubled. Clause fragments
 * such as where, count, aSel and aCondition are inserted verbatim. The methods share no state and
 * can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Checks that value parses as a long under invariant-culture integer rules, throwing
        /// ArgumentException otherwise. It returns the original string rather than the parsed
        /// number, so any surrounding whitespace or sign that parsing accepted stays in the SQL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long n;
            if (!long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                throw new ArgumentException("Value is not a valid number.");
            return value;
        }
        public override DataTable GetLodeCusListByLodeid(string where, string billid, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // The caller's where fragment sits directly before "BillID=", so it must end with a
            // connective such as "... and ". A null billid is treated as an empty string.
            strsql.Append("select LodeID,LodeType,Idate,[Default],CusID,JobsID,SaleID,BillID from Lodes where " + where + "BillID='" + (billid ?? string.Empty).Replace("'", "''") + "'");
            return
                MsSqlDBHelper.ExecDataTable(DbConnectionService.GetDbConnection(PubConstant.ApplicationName, DBName), CommandType.Text, strsql.ToString());
        }

        public override DataTable GetSelectCustomersToSimple(string customerid, string billid, string DBName)
        {
            // customerid.Length is read before the emptiness check, so customerid must not be
            // null. When it is empty, cus has length zero and the loop below adds nothing.
            string[] cus = new string[customerid.Length];
            string ids = string.Empty;
            if (!string.IsNullOrEmpty(customerid))
            {
                string idss = customerid;
                cus = idss.Split(',');
            }
            else
            {
                ids = " and CusID !=0 ";
            }
            StringBuilder strbd = new StringBuilder();
            for (int i = 0; i < cus.Length; i += 1)
            {
                string atr = (cus[i]);
                // Each comma-separated entry must have the form "<CusID>E<LodeType>". Without an
                // 'E', atr1[1] throws IndexOutOfRangeException. For "5E10", atr1 is {"5","10"}.
                string[] atr1 = atr.Split('E');
                if (atr1[1] == "10")
                {
                    ids += " and CusID!=" + SqlNumber(atr1[0]) + " or LodeType!=" + SqlNumber(atr1[1]);
                }
                else if (atr1[1] == "98")
                {
                    // LodeType 98 excludes by customer only. Every other type also adds an "or
                    // LodeType!=" alternative.
                    ids += " and CusID!=" + SqlNumber(atr1[0]) + "";
                }
                else
                {
                    ids += " and CusID!=" + SqlNumber(atr1[0]) + " or LodeType!=" + SqlNumber(atr1[1]);
                }

            }
            // Removes the last four characters of the accumulated clause, so ids must be at least
            // four characters long or Substring throws.
            ids = ids.Substring(0, (ids.Length - 4));
            // billid is inserted as an unquoted number, so it must pass SqlNumber.
            strbd.Append("select * from Lodes where 1=1" + " "+ ids + " and BillID=" + SqlNumber(billid) + "");
            return MsSqlDBHelper.ExecDataTable(DbConnectionService.GetDbConnection(PubConstant.ApplicationName, DBName), CommandType.Text, strbd.ToString());
        }

        public override int DelNoSaveSimpleCallPlanning(string count, string issave, string DBName)
        {
            StringBuilder strb = new StringBuilder();
            if (issave == "1")
            {
                // count is a raw condition placed first in the WHERE clause. issave "1"
                // additionally limits the delete to rows with IsSave=0. The method returns
                // whatever ExecuteNonQuery reports.
                strb.Append("delete from Users where " + count + " and DErase=1 and EraseTerminal =8 and  IsSave=0");
            }
            else
            {
                strb.Append("delete from Users where " + count + " and DErase=1 and EraseTerminal =8");
            }
            return MsSqlDBHelper.ExecuteNonQuery(DbConnectionService.GetDbConnection(PubConstant.ApplicationName, DBName), CommandType.Text, strb.ToString());

        }

        public override DataTable GetSimpleCustomeres(string customerid, string DBName)
        {
            string[] cus = new string[customerid.Length];
            string ids = string.Empty;
            if (!string.IsNullOrEmpty(customerid))
            {
                string idss = customerid;
                cus = idss.Split(',');
            }
            else
            {
                ids = " CusID !=0 and";
            }
            StringBuilder strbd = new StringBuilder();
            for (int i = 0; i < cus.Length; i += 1)
            {
                string atr = (cus[i]);
                string[] atr1 = atr.Split('E');
                // Each "<CusID>E<LodeType>" entry is parsed as in GetSelectCustomersToSimple, but
                // the pairs are joined with "and" instead of "or".
                if (atr1[1] == "10")
                {
                    ids += "  CusID!=" + SqlNumber(atr1[0]) + " and  LodeType!=" + SqlNumber(atr1[1]);
                }
                else if (atr1[1] == "98")
                {
                    ids += " CusID!=" + SqlNumber(atr1[0]) + "";
                }
                else
                {
                    ids += " CusID!=" + SqlNumber(atr1[0]) + " and LodeType!=" + SqlNumber(atr1[1]);
                }

            }
            // Removes the last three characters of the clause before it is appended after "where".
            ids = ids.Substring(0, (ids.Length - 3));
            strbd.Append("select * from " + PubConstant.DBUserInfoName + " where" + ids);
            return MsSqlDBHelper.ExecDataTable(DbConnectionService.GetDbConnection(PubConstant.ApplicationName, DBName), CommandType.Text, strbd.ToString());
        }

        public override DataTable GetPtypeList(string aSel, string aCondition, string parid, string DBName)
        {

            string join = string.Empty;
            // A null or empty parid, or a parid of 10016, joins the parent class as alias new. Any
            // other numeric parid adds no join. A non-numeric parid makes int.Parse throw
            // FormatException, which is not caught here.
            if (parid != null && parid != "")
            {
                if (int.Parse(parid) == 10016)
                {
                    join = " Left join Classes as new On new.No = b.ParID";
                }
            }
            else
                join = " Left join Classes as new On new.No = b.ParID";

            // When both aSel and aCondition are given, these aSel values replace the join chosen
            // above: "arp1" joins new and its parent news, "name1" joins news only, and "lparid"
            // joins new.
            if (!string.IsNullOrEmpty(aSel) && !string.IsNullOrEmpty(aCondition))
            {
                if (aSel == "arp1")
                {
                    join = " Left join Classes as new On new.No = b.ParID Left join Classes As news On news.No = new.ParID";
                }
                else if (aSel == "name1")
                {
                    join = "  Left join Classes As news On news.No = new.ParID";
                }
                else if (aSel == "lparid")
                {
                    join = " Left join Classes as new On new.No = b.ParID ";
                }
            }

            DataTable dt = new DataTable();
            // aSel is appended to both the select list and the group by list, so it can be
            // selected without an aggregate. aCondition is placed verbatim between the length
            // filter and "group by". Count(b.Noid) counts rows per distinct combination of the
            // grouped columns. The length filter keeps only items whose No has six characters.
            string strSql = "select Count(b.Noid) as Count,b.TypeID,b.PreTotal,b.JArpas,b.JMargin,b.JChannel,b.Pic,b.Stock,b.NoID,b.[No],b.BarCode,b.Catid,b.Name,b.Spec,b.Pf,b.TradeNo,b.Providers,b.isNewType,b.WarnDay,b.IsUpDown,b.ScPhoto,b.ScPrice,b.ScFloat,b.ScType,b.PriceSys,b.WxEnable,b.Unit,b.UnitID,b.Ban,b.Price,b.Price2,b.Price3,b.Price4,b.Price5,b.Price6,b.Price7,b.Price8,b.Margin,b.IsHot,b.VipDisc,b.VipRate,b.Discount,b.Isdairyjd,b.Isdistribution,b.large,b.LPrice,b.MPrice,b.LMPrice,b.LowPrice,b.AddUser,b.ParID,b.ps,b.TaxPer,b.YFNO,b.Tax, " + aSel + " from Catalogue As b" + " " + join + " where len(b.No) = 6 " + aCondition + "group by b.TypeID,b.PreTotal,b.JArpas,b.JMargin,b.JChannel,b.Pic,b.Stock,b.NoID,b.No,b.BarCode,b.Catid,b.Name,b.Spec,b.Pf,b.TradeNo,b.Providers,b.isNewType,b.WarnDay,b.IsUpDown,b.ScPhoto,b.ScPrice,b.ScFloat,b.ScType,b.PriceSys,b.WxEnable,b.Unit,b.UnitID,b.Ban,b.Price,b.Price2,b.Price3,b.Price4,b.Price5,b.Price6,b.Price7,b.Price8,b.Margin,b.IsHot,b.VipDisc,b.VipRate,b.Discount,b.Isdairyjd,b.Isdistribution,b.large,b.LPrice,b.MPrice,b.LMPrice,b.LowPrice,b.AddUser,b.ParID,b.ps,b.TaxPer,b.YFNO,b.Tax, " + aSel + "";
            return MsSqlDBHelper.ExecDataTable(DbConnectionService.GetDbConnection(PubConstant.ApplicationName, DBName), CommandType.Text, strSql.ToString());

        }

        public override string GetPtypeParid(string Parid, string DBName)
        {

            try
            {
                // Parid is quoted with apostrophes doubled, and null is treated as empty.
                string sql = string.Format("select No from Classes where Noid='{0}'", (Parid ?? string.Empty).Replace("'", "''"));
                return ConvertHelper.ConToString(MsSqlDBHelper.ExecScalar(DbConnectionService.GetDbConnection( PubConstant.ApplicationName, DBName), CommandType.Text, sql));
            }
            catch (Exception)
            {
                // Any failure, whether in the connection, the query or the conversion, yields "0"
                // instead of an exception.
                return "0";
            }
        }
        /// <summary>
        /// 仓库列表
        /// </summary>
        /// <param name="selType">是否过滤采购</param>
        /// <param name="nameORcode">条件查询</param>
        /// <param name="pagesize">每页所需数据</param>
        /// <param name="page">下载数</param>
        /// <returns></returns>
        public override DataTable GetStore(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {

            string strSlct = "";
            if (string.IsNullOrEmpty(parid))
            {
                // With no parid, stores are limited to those whose NoID is a SubID linked to
                // BrowID 8. Otherwise parid supplies the BrowID and must be numeric.
                strSlct = " NoID in (select SubID from Manager where BrowID=8) and";
            }
            else
            {
                strSlct = " NoID in (select SubID from Manager where BrowID=" + SqlNumber(parid) + ") and";
            }
            if (!string.IsNullOrEmpty(nameORcode))
            {
                if (selType == "1")
                {
                    // selType "1" also requires purview or salepurview to be 1. In both branches
                    // nameORcode must be a numeric NoID.
                    strSlct += " (purview=1 or salepurview=1) and NoID =" + SqlNumber(nameORcode) + "";
                }
                else
                {
                    strSlct += " NoID =" + SqlNumber(nameORcode) + "";
                }
            }
            // A template whose entries at indexes 1, 4 and 6 are overwritten below. strSlct is
            // inserted twice, at indexes 9 and 11.
            string[] str = { "select * from (select top ",
                                    "",
                                    " from STORAGE where",
                                    " IsSave =0 and  ",
                                    " NoID not in(",
                                    ">0 Select top ",
                                    "",
                                    " NoID From STORAGE where",
                                    " IsSave =0 and  ",
                                    strSlct,
                                    " order by Name ) and ",
                                    strSlct,
                                    " order by Name)as a order by Name "};
            // For page=2 and pagesize=20, entry 1 becomes "2 ", entry 4 becomes "3" and entry 6
            // becomes "20". The pieces are then concatenated in array order.
            str[1] = page + " ";  
            str[4] = (page + 1).ToString();
            str[6] = pagesize.ToString();
            string strSqls = string.Concat(str.ToArray());
            return MsSqlDBHelper.ExecDataTable(DbConnectionService.GetDbConnection(PubConstant.ApplicationName, DBName), CommandType.Text, strSqls);
        }
    }
}
