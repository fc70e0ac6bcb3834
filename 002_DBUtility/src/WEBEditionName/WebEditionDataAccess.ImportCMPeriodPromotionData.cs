/*
 * Runs SQL through DbHelperSQL on the connection named by DBName, and each method returns the
 * first result table or a success flag. The import method builds a partner code from btypeids and
 * looks it up in PromotionId, returning false when it is not found. Otherwise it deletes the
 * current user's recent flagged history rows. It then builds an IN filter of that code with
 * day-stamped suffixes and runs an INSERT…SELECT that copies grouped rows from the Metadata tables
 * into history. The other two methods read active departments and image rows filtered by
 * caller-supplied text.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess: BaseWEBEditionName
    {
        /// <summary>
        /// Returns false only when PromotionId has no row for the computed code. Every other path
        /// that finishes returns true, whether or not an insert was executed. The date window is
        /// always taken from the current date.
        /// </summary>
        public override bool ImportCMPeriodPromotionData(string BeginDate, string EndDate, string btypeids, string LoginId, string DBName)
        {
            // The checks below append to this text, and the lookup then compares the whole result
            // with 相手先コード. With an empty or unmatched btypeids, the value looked up stays the
            // literal NULL.
            string tableids = "NULL";
            // Single quotes are doubled here once, so this value can sit inside quoted literals in
            // the delete, the count and the insert.
            string loginIdSql = (LoginId ?? string.Empty).Replace("'", "''");
            if (btypeids.Trim() != string.Empty)
            {
                // Entries are separated by commas, and each entry splits into fields on '~'. Both
                // checks run for the same entry, so one entry can append both fragments.
                string[] myRows = btypeids.Split(',');
                for (int i = 0; i < myRows.Length; i++)
                {
                    string[] myCols = myRows[i].Split('~');
                    if (myCols[0].Equals("Reagent"))
                    {
                        tableids = tableids + ", Reagent";
                        // Setting i to the length ends the loop after this entry, so only the
                        // first entry that matches either check contributes.
                        i = myRows.Length;
                    }
                    if (myCols[1].Equals("Gartador"))
                    {
                        tableids = tableids + " union all SELECT varchar3 AS ID FROM(SELECT varchar3,varchar7 FROM [Gartador].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7 UNION SELECT varchar3,varchar7 FROM [GartadorSax2].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7)A WHERE A.[varchar3] is not null UNION ALL SELECT varchar3 AS ID FROM(SELECT varchar3,varchar7 FROM [Gartador].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7 UNION SELECT varchar3,varchar7 FROM [GartadorSax2].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7)A WHERE A.[varchar3] is not null union all SELECT varchar1 AS ID FROM(SELECT varchar1,varchar7 FROM [Gartador].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar1,varchar7 UNION SELECT varchar1,varchar7 FROM [GartadorSax2].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar1,varchar7)A WHERE A.[varchar1] is not null and A.[varchar1] not in (SELECT varchar3 AS ID FROM(SELECT varchar3,varchar7 FROM [Gartador].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7 UNION SELECT varchar3,varchar7 FROM [GartadorSax2].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7)A WHERE A.[varchar3] is not null UNION ALL SELECT varchar3 AS ID FROM(SELECT varchar3,varchar7 FROM [Gartador].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7 UNION SELECT varchar3,varchar7 FROM [GartadorSax2].[dbo].[売上伝票] WHERE varchar7='1' GROUP BY varchar3,varchar7)A WHERE A.[varchar3] is not null)";
                        i = myRows.Length;
                    }
                }
            }
            // The column list is paired by position with the SELECT list that follows, so both
            // lists must keep the same order and count.
            string strSql = "INSERT INTO 買単myERP10履歴(";
            strSql += "主コード,";
            strSql += "入荷日,";
            strSql += "仕入形態,";
            strSql += "訂正日,";
            strSql += "伝票番号,";
            strSql += "客先番号,";
            strSql += "商品番号,";
            strSql += "正式型番,";
            strSql += "シリーズ,";
            strSql += "商品名,";
            strSql += "入荷数,";
            strSql += "仕入標準単価,";
            strSql += "当社標準単価,";
            strSql += "W仕入標準単価,";
            strSql += "W当社標準単価,";
            strSql += "仕入原価,";
            strSql += "当社原価,";
            strSql += "請求書番号,";
            strSql += "計上日,";
            strSql += "納品先倉庫,";
            strSql += "入荷単価,";
            strSql += "W入荷単価,";
            strSql += "Wカウンタ,";
            strSql += "WB判,";
            strSql += "白黒カラー区分,";
            strSql += "親製品コード,";
            strSql += "規格,";
            strSql += "詳細規格,";
            strSql += "URLPDF,";
            strSql += "URL画像,";
            strSql += "URL詳細,";
            strSql += "URL動画,";
            strSql += "最終更新日時,";
            strSql += "最終更新者名,";
            strSql += "D1FLAG,";
            strSql += "D1日時,";
            strSql += "D2フラグ,";
            strSql += "D2日時,";
            strSql += "D3フラグ,";
            strSql += "D3日時,";
            strSql += "D4フラグ,";
            strSql += "D4日時,";
            strSql += "D5FLAG,";
            strSql += "D5日時,";
            strSql += "有効フラグ,";
            strSql += "更新者,";
            strSql += "登録日,";
            strSql += "登録ＰＣ)";
            strSql += "SELECT ";
            strSql += "商品番号 AS '主コード',";
            strSql += "日付 AS '入荷日',";
            strSql += "宛先 AS '仕入形態',";
            strSql += "METIEW1.日付 AS '訂正日',";
            strSql += "伝票番号,";
            strSql += "客先番号,";
            strSql += "明細.商品番号,";
            strSql += "正式型番,";
            strSql += "シリーズ,";
            strSql += "正式商品名 AS '商品名',";
            strSql += "SUM(数量*倍数) AS '入荷数',";
            strSql += "SUM(標準費用ドル金額) AS '仕入標準単価',";
            strSql += "SUM(標準費用金額) AS '当社標準単価',";
            strSql += "NULL AS 'W仕入標準単価',";
            strSql += "NULL AS 'W当社標準単価',";
            strSql += "NULL AS '仕入原価',";
            strSql += "NULL AS '当社原価',";
            strSql += "NULL AS '請求書番号',";
            strSql += "計上日,";
            strSql += "宛先,";
            strSql += "SUM(標準費用ドル金額) AS '入荷単価',";
            strSql += "SUM(標準費用金額) AS 'W入荷単価',";
            strSql += "NULL AS 'Wカウンタ',";
            strSql += "NULL AS 'WB判',";
            strSql += "NULL AS '白黒カラー区分',";
            strSql += "親製品コード,";
            strSql += "規格,";
            strSql += "詳細規格,";
            strSql += "NULL AS 'URLPDF',";
            strSql += "NULL AS 'URL画像',";
            strSql += "NULL AS 'URL詳細',";
            strSql += "NULL AS 'URL動画',";
            strSql += "NULL AS '最終更新日時',";
            strSql += "NULL AS '最終更新者名',";
            strSql += "D1FLAG,";
            strSql += "D1日時,";
            strSql += "D2フラグ,";
            strSql += "D2日時,";
            strSql += "D3フラグ,";
            strSql += "D3日時,";
            strSql += "D4フラグ,";
            strSql += "D4日時,";
            strSql += "D5FLAG,";
            strSql += "D5日時,";
            strSql += "有効フラグ,";
            // Records the caller as 更新者, using the value with quotes already doubled.
            strSql += "'" + loginIdSql + "' AS '更新者',";
            strSql += "getdate() AS '登録日',";
            strSql += "'USER' AS '登録ＰＣ' ";
            // The statement stays unfinished after these joins: each branch below appends the
            // METIEB3 join, the filter, GROUP BY and ORDER BY before executing it.
            strSql += "FROM [Metadata].[dbo].METIEB2 ";
            strSql += "LEFT JOIN [Metadata].[dbo].METIEW1 ";
            strSql += "	   ON METIEW1.商品番号 = METIEB2.商品番号 ";
            strSql += "INNER JOIN [Metadata].[dbo].METIEA ON [Metadata].[dbo].[METIEA].商品番号=[Metadata].[dbo].[METIEB2].商品番号 ";
            // Groups PromotionId rows whose 相手先コード equals the built code, and 済 counts them. That
            // count picks the branch below.
            string hstrSql = "select 相手先コード,count(相手先コード) as 済 from [PromotionId] where 相手先コード='" + tableids.Replace("'", "''") + "' group by 相手先コード";
            System.Data.DataTable dt = DbHelperSQL.Query(DbHelperSQL.ConnectionString(DBName), hstrSql).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            // More than four matching rows sends the day list through the per-row loop; four or
            // fewer uses a fixed seven-day list.
            if (int.Parse(dt.Rows[0]["済"].ToString()) > 4)
            {
                // Each pass restores the unfinished statement, so one pass's join and filter are
                // never added to another's.
                string baseSql = strSql;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strSql = baseSql;
                    string wherexStr = "区分='1' AND 宛先 in (SELECT ID FROM PromotionId WHERE 相手先コード in('" + dt.Rows[i]["相手先コード"].ToString() + "'";
                    string hstrSql1 = "select ID,系统日期 from [PromotionId] where 相手先コード='" + dt.Rows[i]["相手先コード"].ToString() + "'";
                    // Only the number of rows returned here is used: it sets how many day-stamped
                    // codes join the filter.
                    System.Data.DataTable dt1 = DbHelperSQL.Query(DbHelperSQL.ConnectionString(DBName), hstrSql1).Tables[0];
                    int wi = 0;
                    // The window runs from seven days before today's date to today, both formatted
                    // yyyy-MM-dd and compared with BETWEEN.
                    DateTime wtime = DateTime.Now;
                    string bgdate = DateTime.Now.ToString("yyyy-MM-dd");
                    wtime = Convert.ToDateTime(bgdate);
                    DateTime edtime = Convert.ToDateTime(bgdate);
                    wtime = wtime.AddDays(-7);
                    string wtimex = wtime.ToString("yyyy-MM-dd");
                    // Runs before the count below, so that count only sees this user's rows in the
                    // window whose 有効フラグ is not '1'.
                    string sstring = "delete from [dbo].[买单myERP10履历表] where [有效フラグ]='1' and [更新者]='" + loginIdSql + "' and [导出日] between '" + wtimex + "' and '" + bgdate + "' ";
                    DbHelperSQL.ExecuteSql(DbHelperSQL.ConnectionString(DBName), sstring);
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        DateTime btime = DateTime.Now;
                        string sdate = DateTime.Now.ToString("yyyy-MM-dd");
                        btime = Convert.ToDateTime(sdate);
                        DateTime gtime = Convert.ToDateTime(sdate);
                        // wi starts at 0 and drops by one each pass. With three rows, the list
                        // gains the code suffixed with today, yesterday and the day before.
                        btime = btime.AddDays(wi);
                        wi = wi - 1;
                        string stime = btime.ToString("yyyy-MM-dd");
                        wherexStr = wherexStr + ",'" + dt.Rows[i]["相手先コード"].ToString() + stime + "'";
                    }
                    wherexStr = wherexStr + "))";
                    // Both replacements act on the whole filter text, so a code that produces
                    // these quoted fragments changes the list itself.
                    wherexStr = wherexStr.Replace("'ETS','", "',");
                    wherexStr = wherexStr.Replace("'DS'", "");
                    string select2 = "select count(*) from [dbo].[买单myERP10履历表] where [更新者]='" + loginIdSql + "' and [导出日] between '" + wtimex + "' and '" + bgdate + "' ";
                    // Any surviving rows for this user in the window block the insert: the
                    // statement is cleared and nothing is executed for this pass.
                    int iout = Convert.ToInt32(DbHelperSQL.GetSingle(DbHelperSQL.ConnectionString(DBName), select2));
                    if (iout > 0) 
                    {
                        strSql = "";
                    }
                    else
                    {
                        // The partner filter is placed inside the ON clause of the METIEB3 join,
                        // not in a WHERE clause.
                        strSql = strSql + "INNER JOIN [Metadata].[dbo].METIEB3 ON [Metadata].[dbo].[METIEB3].倉庫番号=[Metadata].[dbo].[METIEA].納品先";
                        strSql = strSql + " AND (";
                        strSql = strSql + wherexStr;
                        strSql = strSql + ") GROUP BY";
                        strSql = strSql + " 商品番号,宛先,METIEW1.日付,伝票番号,客先番号,明細.商品番号,正式型番,シリーズ,正式商品名,計上日,親製品コード,";
                        strSql = strSql + "規格,詳細規格,D1FLAG,D1日時,D2フラグ,D2日時,D3フラグ,D3日時,D4フラグ,D4日時,D5FLAG,D5日時,有効フラグ,納品先,発注日 ";
                        strSql = strSql + "ORDER BY METIEA.納品先, 発注日, METIEW1.日付 DESC";
                        int rowsAffected = DbHelperSQL.ExecuteSql(DbHelperSQL.ConnectionString(DBName), strSql);
                    }
                }
            }
            else
            {
                // The lookup groups on one code, so the first row holds it.
                string tableid = dt.Rows[0]["相手先コード"].ToString();
                string wherexStr = "区分='1' AND 宛先 in (SELECT ID FROM PromotionId WHERE 相手先コード in('" + tableid + "'";
                DateTime wtime = DateTime.Now;
                string bgdate = DateTime.Now.ToString("yyyy-MM-dd");
                wtime = Convert.ToDateTime(bgdate);
                DateTime edtime = Convert.ToDateTime(bgdate);
                wtime = wtime.AddDays(-7);
                string wtimex = wtime.ToString("yyyy-MM-dd");
                string sstring = "";
                // The window is the same as in the other branch. No count check follows here, so
                // the insert always runs after this delete.
                sstring = "delete from [dbo].[买单myERP10履历表] where [有效フラグ]='1' and [更新者]='" + loginIdSql + "' and [导出日] between '" + wtimex + "' and '" + bgdate + "' ";
                DbHelperSQL.ExecuteSql(DbHelperSQL.ConnectionString(DBName), sstring);
                int wi = 0;
                // Always adds exactly seven codes, from today back to six days ago, one day
                // earlier per pass.
                for (int i = 0; i < 7; i++)
                {
                    DateTime btime = DateTime.Now;
                    string sdate = DateTime.Now.ToString("yyyy-MM-dd");
                    btime = Convert.ToDateTime(sdate);
                    DateTime gtime = Convert.ToDateTime(sdate);
                    btime = btime.AddDays(wi);
                    wi = wi - 1;
                    string stime = btime.ToString("yyyy-MM-dd");
                    wherexStr = wherexStr + ",'" + tableid + stime + "'";
                }
                wherexStr = wherexStr + "))";
                wherexStr = wherexStr.Replace("'ETS','", "',");
                wherexStr = wherexStr.Replace("'DS'", "");
                strSql = strSql + "INNER JOIN [Metadata].[dbo].METIEB3 ON [Metadata].[dbo].[METIEB3].倉庫番号=[Metadata].[dbo].[METIEA].納品先";
                strSql = strSql + " AND (";
                strSql = strSql + wherexStr;
                strSql = strSql + ") GROUP BY";
                strSql = strSql + " 商品番号,宛先,METIEW1.日付,伝票番号,客先番号,明細.商品番号,正式型番,シリーズ,正式商品名,計上日,親製品コード,";
                strSql = strSql + "規格,詳細規格,D1FLAG,D1日時,D2フラグ,D2日時,D3フラグ,D3日時,D4フラグ,D4日時,D5FLAG,D5日時,有効フラグ,納品先,発注日 ";
                strSql = strSql + "ORDER BY METIEA.納品先, 発注日, METIEW1.日付 DESC";
                int rowsAffected = DbHelperSQL.ExecuteSql(DbHelperSQL.ConnectionString(DBName), strSql);
            }
            return true;
        }
        /// <summary>
        /// Only rows with 有効フラグ '1' are returned. Casting id to int orders the rows by number, so 2
        /// comes before 10.
        /// </summary>
        public override DataTable GetDepartmentSelect(string DBName)
        {
            return DbHelperSQL.Query(DbHelperSQL.ConnectionString(DBName), "select id,pid,部门名称 as 部署名称 from 承认部门 where 有效フラグ='1' order by cast(id as int)").Tables[0];
        }
        /// <summary>
        /// The where text is appended right after the alias IMG, so it must begin with a space, as
        /// in " WHERE …". An empty string returns every row of IMAGES.
        /// </summary>
        public override DataTable GetImagesZipFromBtype(string where, string DBName)
        {
            string sql = "SELECT [大分類コード],IMG.[小分類コード],IMG.[登録日],IMG.[更新日],IMG.[有効フラグ],IMG.[商品コード],IMG.[URL画像],IMG.[URL詳細画像],IMG.[URLPDF] FROM [Metadata].[dbo].[IMAGES] IMG" + where;
            return DbHelperSQL.Query(DbHelperSQL.ConnectionString(DBName), sql).Tables[0];
        }
    }
}
