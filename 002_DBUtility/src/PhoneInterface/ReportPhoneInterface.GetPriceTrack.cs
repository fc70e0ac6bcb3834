/*
 * Builds SQL text for two reports and runs it against the database whose connection string
 * SqlHelpers.BuildConnectionStrings derives from the supplied name. GetPriceTrack returns
 * per-document unit prices for one BTypeID and PTypeID pair. GetProcurementDetailStat maps request
 * fields onto the arguments of a stored-procedure call and returns its first result table. In both
 * methods caller strings are embedded as quoted literals after EscapeSqlLiteral doubles their
 * apostrophes.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using DBUtility;
using DBUtility.PhoneInterface;
using Newtonsoft.Json.Linq;
namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface:BasePhoneInterface
    {
        /// <summary>
        /// 获取往期价格
        /// </summary>
        /// <param name="BTypeID"></param>
        /// <param name="PTypeID"></param>
        /// <returns></returns>
        public override DataTable GetPriceTrack(string DbName, string BTypeID_, string PTypeID_,string UCode,string UintRate)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dt = new DataTable();

            //处理代码中有反斜杠的情况
            PTypeID_ = PTypeID_.Replace("\\\\", "\\");
            //处理代码中有撇号的情况
            PTypeID_ = EscapeSqlLiteral(PTypeID_);
            // Both IDs are escaped before any SQL is built, because each is pasted between single
            // quotes several times below.
            BTypeID_ = EscapeSqlLiteral(BTypeID_);

            sb.Append(" SELECT DATEROW,PTypeID,Name, CONVERT(CHAR(10), bd.SysID, 120) BSysID,convert(char(10),GETDATE(),120) ESysID,Price FROM ( ");
            // Rows are numbered per source table, newest first within each PTypeID. The outer join
            // pairs these numbers with the row numbers of subquery b.
            sb.Append(" SELECT ROW_NUMBER() OVER(ORDER BY sd.PTypeID,sd.CreateTime DESC) ROW, A.SysID, A.BTypeID, A.ITypeID, sd.PTypeID, A.CreateTime,pk.Name, ");
            // Unit price is TaxTotal1cy / Qty, rounded to 6 places, then divided by a divisor and
            // rounded to 2 places. The divisor is the text of pk.Name after its first character
            // only when none of the earlier CASE branches match; otherwise it is 1. Example: 120 /
            // 10 = 12.000000, divided by 1 gives 12.00. A zero TaxTotal1cy yields 0 without
            // dividing.
            sb.Append(" (CASE WHEN A.TaxTotal1cy=0 THEN 0 ELSE cast((cast((A.TaxTotal1cy / sd.Qty) as decimal(18,6)) / (CASE WHEN pk.Name IS NULL THEN 1 WHEN isnumeric(pk.Name)=0 THEN 1 WHEN RIGHT(pk.Name,LEN(pk.Name)-1) ='' THEN 1 WHEN LEFT(pk.Name,1)!='*' THEN 1 ELSE  RIGHT(pk.Name,LEN(pk.Name)-1)  END)) as decimal(18,2)) END)Price FROM SL_SaleInvChk A LEFT JOIN SL_SaleInvChkSub sd  ");
            sb.Append(" ON A.SysID = sd.SourceID LEFT JOIN t_Ptype pk  ON sd.PTypeID = pk.TypeID WHERE A.BTypeID='"+BTypeID_+"' AND sd.PTypeID='"+PTypeID_+"' ");
            // UNION merges the two sources and drops rows that are identical in every column.
            sb.Append(" UNION SELECT ROW_NUMBER() OVER(ORDER BY sd.PTypeID,sd.PDTime DESC) ROW, A.SysID, A.BTypeID, A.ITypeID, sd.PTypeID, A.PDTime CreateTime,pk.Name,  ");
            sb.Append(" (CASE WHEN A.TaxTotal1cy=0 THEN 0 ELSE cast((cast((A.TaxTotal1cy / sd.Qty) as decimal(18,6)) / (CASE WHEN pk.Name IS NULL THEN 1 WHEN isnumeric(pk.Name)=0 THEN 1 WHEN RIGHT(pk.Name,LEN(pk.Name)-1) ='' THEN 1 WHEN LEFT(pk.Name,1)!='*' THEN 1 ELSE  RIGHT(pk.Name,LEN(pk.Name)-1)  END)) as decimal(18,2)) END)Price FROM PS_Check A LEFT JOIN PS_CheckSub sd  ");
            sb.Append(" ON A.SysID = sd.SourceID LEFT JOIN t_Ptype pk  ON sd.PTypeID = pk.TypeID WHERE A.BTypeID='"+BTypeID_+"' AND sd.PTypeID='"+PTypeID_+"' ");
            sb.Append(" ) a ");
            // b numbers every document for the BTypeID, without a product filter. Its row numbers
            // are matched to a's by position alone.
            sb.Append(" JOIN(SELECT ROW_NUMBER() OVER(ORDER BY PTypeID,CreateTime DESC) ROW,SysID FROM SL_SaleInvChk WHERE BTypeID = '"+BTypeID_+"' ");
            sb.Append(" UNION SELECT ROW_NUMBER() OVER(ORDER BY PTypeID,PDTime DESC) ROW,SysID FROM PS_Check WHERE BTypeID = '"+BTypeID_+"') b ON a.ROW=b.ROW ");
            // bd supplies BSysID, the SysID formatted as yyyy-mm-dd by style 120. ESysID is
            // today's date in the same format.
            sb.Append(" LEFT JOIN SL_SaleInvChk bd ON bd.SysID = b.SysID WHERE PTypeID ='" + PTypeID_ + "' ");

            // dt is passed in to be filled and is also the value returned.
            return dt = SqlHelper.ExecuteDataTable(SqlHelpers.BuildConnectionStrings(DbName), sb.ToString(), dt);
        }

        /// <summary>
        /// 获得购货单列表统计
        /// </summary>
        /// <returns></returns>
        public override System.Data.DataTable GetProcurementDetailStat(Model.JsonClass.GetProcurementDetailObject back)
        {
            string c = string.Empty;
            string d = string.Empty;
            string j = string.Empty;
            string m = string.Empty;
            string a = "";
            if (back.SearchType.EqualsWithIgnoreCase("PlanDate"))
            {
                // The four ParamFromType fragments are built only for a PlanDate search. For any
                // other SearchType, m stays empty.
                CheckParam(this, back.DBName, back.SearchType);
                c = ParamFromType(this, PNum, "PurDetail_Qs", "PurDetail_Qs", back.SearchType);
                d = ParamFromType(this, BNum, "PurDetail_Qs", "PurDetail_Qs", back.SearchType);
                j = ParamFromType(this, ENum, "PurDetail", "PurDetail", back.SearchType);
                a = ParamFromType(this, DNum, "PurDetail", "PurDetail", back.SearchType);
            }
            m = c + d + j + a;
            string e = string.Empty;
            if (back.FoldLevel == 3)
            {
                e = "QtyNotPaySum";
            }
            // B may replace the requested page size before it goes into the unquoted {4} slot.
            back.PageSize = B("PageSize", back.PageSize);
            string StateStr = "";
            if (back.State.Equals("全部"))
            {
                StateStr = "1,2,3,9,10";
            }
            else if (back.State.Equals("已完成"))
            {
                StateStr = "3";
            }
            else if (back.State.Equals("进行中"))
            {
                StateStr = "1";
            }
            else if (back.State.Equals("终止"))
            {
                StateStr = "2";
            }
            else if (back.State.Equals("待审核"))
            {
                StateStr = "9";
            }
            else if (back.State.Equals("待受理"))
            {
                StateStr = "10";
            }
            else
            {
                // An empty or unrecognised State falls back to states 1, 2 and 3. "全部" adds 9 and
                // 10.
                StateStr = "1,2,3";
            }
            // m is concatenated into the format string itself and is not passed through
            // EscapeSqlLiteral. Placeholder {8} (StateStr) sits before {1}, so the slot order
            // differs from the array order.
            string format = @"EXEC usp_T_Cust_GARDARIX_POrderSearch '','','','{0}','{8}','{1}','{2}','{3}','" + m + "',{4},{5},'{6}','{7}'";
            object[] objs = new object[]
            {
                back.KeyWords,
                back.StartTime,
                back.EndTime,
                back.CargoFilter,
                back.PageSize,
                back.PageIndex,
                back.OrderCode,
                e,
                StateStr
            };
            // Only string entries are escaped. Non-string values such as PageSize and PageIndex
            // are formatted as they are.
            for (int i = 0; i < objs.Length; i++)
            {
                string text = objs[i] as string;
                if (text != null)
                {
                    objs[i] = EscapeSqlLiteral(text);
                }
            }
            string sql = string.Format(format, objs);
            return SqlHelper.ExecuteDataSet(SqlHelpers.BuildConnectionStrings(back.DBName), sql).Tables[0];
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling makes O'Neil become O''Neil, so the quote stays inside the SQL literal. A
            // null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
