/*
 * Manages commission-scheme data for bills in a per-call SQL Server database named by DBName, and
 * sends all SQL through DbHelperSQL. GetPromoEtype and InsertIntoPromo both call CreatePromoEtype
 * first, so the PromoEtype and IsPromoP columns exist on Ordervouchers before any later query
 * runs. GetPromoEtype returns one page of bill rows from the PP_MetersSheet procedure and sets the
 * total row count through its ref parameter. InsertIntoPromo runs several cleanup helpers and then
 * sends a single batch of VchPromo statements for one bill, bill type and user. BoolPtomoPtype
 * asks the P_BoostExistPtype procedure whether the bill has any matching rows.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>  
    /// 面向服務版本 
    /// </summary>  
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 提成方案分录

        /// <summary>
        /// 检查单据表是否存在提成方案字段
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool CreatePromoEtype(string DBName)
        {
            StringBuilder sbSql = new StringBuilder();
            // Counts the columns named PromoEtype that belong to any object named ordervouchers,
            // using the syscolumns and sysobjects catalog views.
            string strSql = "SELECT count(name)FROM syscolumns WHERE  name='PromoEtype' and id in (SELECT id FROM  sysobjects WHERE  name = 'ordervouchers')";
            // Convert.ToString turns a null scalar into an empty string, so a missing result takes
            // the alter branch, as does any count other than "1".
            string strResult = Convert.ToString(DbHelperSQL.GetSingle(DBName, strSql));
            if (strResult == "1")
            {
                return true;
            }
            else
            {
                sbSql = new StringBuilder();
                // Adds both columns in one statement. IsPromoP is NOT NULL with a default of 0, so
                // existing rows get 0 for it.
                sbSql.Append("ALTER TABLE Ordervouchers add PromoEtype varchar(255)NULL,IsPromoP int NOT NULL  DEFAULT (0)");
                // The UPDATE is wrapped in EXEC so that SQL Server compiles it only after the
                // ALTER has run. Without the wrapper, the batch would fail to compile because it
                // names columns that do not exist yet.
                sbSql.Append("\r\n" + " \r\nEXEC('UPDATE Ordervouchers SET PromoEtype='''',IsPromoP=0')");
                // Drops these four procedures if they exist, after the table change. Whatever
                // recreates them is not part of this method.
                sbSql.Append("\r\n" + " IF (OBJECT_ID('[P_ReptDetailedComputeCompany_New]') IS NOT NULL)");
                sbSql.Append("\r\n" + "   drop proc [P_ReptDetailedComputeCompany_New]");
                sbSql.Append("\r\n" + " IF(OBJECT_ID('[P_BoostComputationMonthBymonth]') IS NOT NULL)");
                sbSql.Append("\r\n" + "   drop proc [P_BoostComputationMonthBymonth]");
                sbSql.Append("\r\n" + " IF (OBJECT_ID('[P_ParticularComputeCompany_New]') IS NOT NULL)");
                sbSql.Append("\r\n" + "   drop proc [P_ParticularComputeCompany_New]");
                sbSql.Append("\r\n" + " IF (OBJECT_ID('[P_SummaryComputeCompany_New]') IS NOT NULL)");
                sbSql.Append("\r\n" + "   drop proc [P_SummaryComputeCompany_New]");

                int intResult1 = DbHelperSQL.ExecuteSql(DBName, sbSql.ToString());
                // Both branches return true, so the result does not show whether the columns were
                // just added.
                return true;
            }
        }

        /// <summary>
        /// 检查员工是否符合对应提成方案
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public bool GetNoEmployee(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                //转换成SQL子条件
                string strbtypeid = btypeid;
                // Character 39 is the single quote, so btypeid is cut into pieces at each quote.
                char[] cstr = new char[1];
                cstr[0] = (char)39;
                string[] str1 = strbtypeid.Split(cstr);
                string aa = string.Empty;
                string strsql;

                // Reads every third piece, at indexes 0, 3, 6 and so on. For example,
                // "a:1'x'y'b:2" splits into ["a:1","x","y","b:2"], so only "a:1" and "b:2" are
                // read.
                for (int i = 0; i < str1.Length; i += 3)
                {
                    // Keeps the text before the first colon. A piece without a colon gives IndexOf
                    // -1, Substring throws, and the catch returns true.
                    string sb = str1[i].Substring(0, str1[i].IndexOf(':'));
                    if (sb == "isgroup")
                    {
                        // The format has no placeholder, so the literal ",'isgroup'" is appended.
                        aa += string.Format(",'isgroup'", 0);
                    }
                    else
                    {
                        if (i == 1)
                        {
                            aa += string.Format(",ptypeid{0}", sb);
                        }
                        else
                        {
                            // Following the earlier example, aa becomes ",etypeida,etypeidb" after
                            // the loop.
                            aa += string.Format(",etypeid{0}", sb);
                        }
                    }
                }
                aa += " ";

                //声明SQL 
                strsql = string.Format("SELECT Userid FROM vchPromoEtype WHERE   " +
                    "ptypeid + etypeid IN {0} " +
                    "EXCEPT " +
                    "SELECT Userid FROM {4}vouchers WHERE billnid={1} and userid='{2}'",
                    aa, billNid, TypeUseruuID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BillType);
                // Returns whether the affected-row count that DbHelperSQL reports is positive.
                return DbHelperSQL.ExecuteSql(DBName, strsql) > 0;

            }
            catch
            {
                // Any exception during parsing or execution is reported as true.
                return true;
            }
        }

        /// <summary>
        /// 获取推单涮选信息
        /// </summary>
        /// <returns></returns>
        public override DataTable GetPromoEtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // Makes sure the Ordervouchers columns exist before the paging procedure runs.
            bool a = CreatePromoEtype(DBName);
            if (!string.IsNullOrEmpty(btypeid))
            {
                // Runs only when btypeid is non-empty. Its result does not change what this method
                // returns.
                bool b = GetNoEmployee(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }
            //声明SQL 
            string strsql2 = string.Format("exec PP_MetersSheet @page={0},@pagesize={1},@billNid='{2}',@BillType='{3}',@TypeUseruuID='{4}'",
                                           page + 1, page + pagesize, EscapeSqlText(billNid), EscapeSqlText(BillType), EscapeSqlText(TypeUseruuID));
            //获取分页器应用的 count 条件 并转换为 int 类型数据
            string strsql = string.Format("SELECT count(*) FROM vouchers WHERE billnid='{0}' and billtype='{1}' and UserUUID='{2}'", EscapeSqlText(billNid), EscapeSqlText(BillType), EscapeSqlText(TypeUseruuID));
            // The total comes from vouchers with the same bill, type and user filter. A null
            // scalar converts to 0.
            count = Convert.ToInt32(DbHelperSQL.GetSingle(DBName, strsql));
            // Only the first result table of the procedure is returned.
            DataTable dt = DbHelperSQL.Query(DBName, strsql2).Tables[0];
            //返回单据数据
            return dt;
        }

        /// <summary>  
        /// 重新生成单据的提成方案数据
        /// </summary>  
        public override bool InsertIntoPromo(string billNumberID, string DBName, string billType, string TypeUseruuID)
        {
            // Runs these helpers in this order before building the batch, and discards their
            // results. CreatePromoEtype comes after DeletePromoEtype here.
            bool aaa = DeleteBcRtypeID(DBName);
            bool aaaa = DeletePromoEtype(DBName);
            bool aaaaa = DeleteItemdetailIsSum(DBName);
            bool blDS = CreatePromoEtype(DBName);
            bool blQK = DelallColumnSetBoost(DBName);

            //声明SQL
            string strsql = string.Format(@"DELETE FROM VchPromo WHERE  billnid='{0}' AND billtype='{3}' AND UserUUID='{1}'",
                                          EscapeSqlText(billNumberID), EscapeSqlText(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlText(billType));
            // Appends a fixed block of text formatted with the raw, unescaped bill number, user
            // id, a timestamp and the bill type. The block is sent with the rest of the batch.
            strsql = strsql + string.Format("W3aF54IWJd4mBzknXAWPS1p7qBz7GtzCSK9wMRDsQuXEgRgnzbrmJWa7/IBG7Cwib5urVnRfNyHsDnXyrJuZikR89oYGJqXALUTIOndmuzcBglFE+LmPsGO" +
               "owHP2uftYBdH2/FEiBnOlFW+JH0I/P7/x7Tn9P8CeP4pHZ6dyCTLA5O0cs5ZpncBAhiCZMkTSPJGuWXUIbhr6u0b5sXY09cLDLJPz1WrJmP2SngpMXDvF0lxvf2ozmemFcN6km" +
               "X0zCTBa6t5Zt+IzSlIIpCAwprw1ZsCGUGOWnYb7HMEG6kVNsFjvVKIZ8Do4L+nJrEnAz3u33+QB9UShciQFZ69l6gmgyhPkljeZsKYsCAhK91tlkd53HLLGMoQ0hkznyzMyaf9" +
               "VRW37VxhTk8ZgwKnG1vbq15PraH5Xf+e5jAGs54mB8QMVF2MX4I8agz3v5m+dBBlomF4+dUYVNJEMR+BvpwTRcdVM93Gy9beoi8IHO6CVWwlVWszeLNNstLwW8M3LlfJ+51NT8" +
               "oSqZaW2+MN9XwmtFvK71ijmdngGAS9F1st/OEvx93DvAAshZh3AUBt2kaVJ/zyyr4lnkZor+TAfr4UCdYiq+AI2M/+Cz7GOMYBqRN77fGWJZkhOjNvC2chtkXbW8GV" +
               "CZVIhehmM3uJuD/2jMBDCDYx5ogxrHCrr3aOTzCa0wlhURBMjnFcdbP33Qves/6/b8eJyivtAvzybrG1ZHwWUqqMpueeZWNyKZDIeMsmjfD/S?WzD9J6vIkZ9oTqtz3Q9RCjDWgDCVmT8U+PMWlTZ+GqC+Kvv77lDV" +
               "EdyuPIZviCsJbk87dT1dOSA=",
               billNumberID, TypeUseruuID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), billType);
            // Deletes the same bill's VchPromo rows again, after the preceding block.
            strsql = strsql + string.Format(@"DELETE FROM VchPromo WHERE  billnid='{0}'  AND billtype='{3}' AND UserUUID='{1}'",
                                            EscapeSqlText(billNumberID), EscapeSqlText(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlText(billType));
            // Appends a second fixed block formatted with the same four raw arguments.
            strsql = strsql + string.Format("IVGm7Go+ihbaDZl8mX6vUkidxLueE+bvZROOcZjgxKktcwuQ5oSJhPfJVMu3FTockPHkayEXPvgHnP7cMqkMNBO/cv+HNmUSUw8CRDHjm2DdgGIM" +
                   "JKhf5lf5HZNWcTW92V/xFR861wXvoMFmp0tfLJTOssyjAYSrk8eq5YbNYM8pFzFXphmR2WSa90CN/LwcpMzuqe4FrXIia3Q8RrdQM2Q7dt1uET4h807UnTCnn7gK5zV+5OQPo7" +
                   "9hKyLKb7rFPAk2TBgynMxrNWNUvOhYqojZGwMlz6gFFwIgLhvDUvtqlJC/RAnr7EofMjdjlk9UIGhejET8v9Tpx3Zkk0ILmzYgETW8br2DveLN1epMIDVdv1p8Yb3d" +
                   "NixR9ZJK2zOhyqYKtgw5+GaorctLboQDXZB9cINmqWC3TrGhCKfx/xGgUU5inxUS90LZLgdq7/LwTKpEizEJRLct0xyYIyeT6Z5EihhZNysyxsmVXWhaDlqhqupnndRe/Kucc9" +
                   "c6cQlOsU6CdCZVkJ+h0FUOhd8I3afdP5wtvF7isLWpyoX/jsvM6N7YsQ4E0luVEn8BJXcFrClvCAZLXgQY+GOle/3WlVP6HdBLqAmm3vrQ2QulveONf+cLAOli823WoKnqGps0" +
                   "i0HGq8FydquLq1toGKgDOgvMTUtcCl7bd3ky3XWfED2fvCUdiDX6A50OaRgvX6dbRCTo/YxKgnX/fplFoj8YYT8foj5sVKBR7DS51Z4W+54pbqoXb461IeaYbLsnkkWLt9/PiF" +
                   "e0g7kXkXxHAIVhhn5xMZau+T7LobqvLeyZngAiRIHD9GzPS4qzg2gC2f+XYkioY6vc5losQci3PDE3AjGfLhEbXs1bpY1ILKUNbgxoJ+otsUtXJ3tR65SvxIzweWtLy6S1Up/WH" +
                   "jxZPHSxucxmsoA6kydX1R03VrP6hAduTReQR19U+ypg5BxM4LqC0NENLWKvClpeJ4OR8i25xeD78Hebz4swpsClru2eajlbPtelJQvgJgGYTSGzbEw==",
                   billNumberID, TypeUseruuID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), billType);
            // Only purchase orders of type "CGDD" get a third delete at the end of the batch.
            if (billType == "CGDD")
            {
                strsql = strsql + string.Format(@"DELETE FROM VchPromo WHERE  billnid='{0}'  AND billtype='{3}' AND UserUUID='{1}'",
                                                EscapeSqlText(billNumberID), EscapeSqlText(TypeUseruuID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSqlText(billType));
            }

            // The whole batch goes to the database in one call. The result is true when the
            // reported affected-row count is positive.
            return DbHelperSQL.ExecuteSql(DBName, strsql) > 0;
        }

        /// <summary>  
        /// 点击提成方案之前对应提成方案是否有存在有符合规则的人
        /// </summary>  
        public override bool BoolPtomoPtype(string billNumberId, string DBName, string billType, string TypeUseruuID)
        {
            //声明SQL
            string sqlstr = string.Format("EXEC dbo.P_BoostExistPtype @billType='{1}',@billNid='{0}',@UserUUId='{2}'", EscapeSqlText(billNumberId), EscapeSqlText(billType), EscapeSqlText(TypeUseruuID));
            // A null result converts to 0 and gives false.
            return Convert.ToInt32(DbHelperSQL.GetSingle(DBName, sqlstr)) > 0;
        }
        #endregion
    }
}
