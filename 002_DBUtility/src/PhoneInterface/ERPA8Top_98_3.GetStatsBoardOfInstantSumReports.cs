/*
 * Builds one text of four semicolon-separated SELECT statements against the 自定义列报告 source, runs it
 * through DbHelper for model.FilePath, and returns the four result tables under fixed keys.
 * SQLBulider must run first, because the flags it sets decide which fragments exist. The
 * comma-separated model.ANum list is then expanded into three CONCATENATE chains, and these are
 * spliced into the statements. The order of the Append calls fixes the order of the result tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using DBUtility;
using System.Data.Common;
using Model.JsonClass;
using Newtonsoft.Json;
using Model;
using ClassLibraryMD;
using Ionic.Zip;
using System.Collections.Concurrent;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override Dictionary<string, Object> GetStatsBoardOfInstantSumReports(GetStatsBoardOfInstantSumReportsObject model)
        {
            // Each fragment stays empty unless its flag or model.ANum enables it, so an unused
            // fragment adds nothing to the query text.
            string ANumSql = "", BNumSql = "", KNumSql = "", PNumSql = "", PNUMStr = "", BNUMStr = "", KNUMStr = "";
            DataTable AddCategoryDt = new DataTable();

            DataSet dataSet = new DataSet();
            Dictionary<string, Object> results = new Dictionary<string, object>();
            StringBuilder SQL_JU = new StringBuilder();
            string ANumText = model.ANum;
            char[] charANum = new char[1];
            charANum[0] = ',';
            // A null ANum becomes an empty string before the split. For example, "3,5" gives
            // ["3","5"], and pieces are not trimmed.
            string[] ANum_2 = (ANumText ?? "").Split(charANum);
            // Sets the PNum, BNum, KNum, ANum, SNum and ENum values that the checks and
            // GetSQL_Bins calls below read.
            SQLBulider(model.FilePath, model.CenterIDList, out PNum, out BNum, out KNum, out ANum, out SNum, out ENum);
            // Each prefix is built only when its flag is not "B", and CenterIDList is inserted as
            // given. For example, CenterIDList "7" gives "A!E7".
            if (ANum != "B")
            {
                ANumSql = string.Format(@"A!E{0}", model.CenterIDList);
            }
            if (BNum != "B")
            {
                BNumSql = string.Format(@"B!E{0}", model.CenterIDList);
            }
            if (PNum != "B")
            {
                PNumSql = string.Format(@"C!E{0}", model.CenterIDList);
            }
            if (KNum != "B")
            {
                KNumSql = string.Format(@"D!E{0}", model.CenterIDList);
            }
            // For ANum "3,5", PNUMStr grows from "C56&" plus line breaks to
            // "...CONCATENATE(C3firstchar)&...CONCATENATE(C5firstchar)&" plus line breaks. BNUMStr
            // and KNUMStr are built the same way with B and D.
            if (string.IsNullOrEmpty(model.ANum) == false)
            {
                PNUMStr = PNUMStr + @"C56&

";
                BNUMStr = BNUMStr + @"B56&

";
                KNUMStr = KNUMStr + @"D56&

";
                string[] item1 = ANum_2; string emm1 = ""; int emm2 = 0;
                while (emm2 < item1.Length)
                {
                    emm1 = item1[emm2];
                    PNUMStr = PNUMStr + @"CONCATENATE(C" + emm1 + @"firstchar)&

";
                    BNUMStr = BNUMStr + @"CONCATENATE(B" + emm1 + @"firstchar)&

";
                    KNUMStr = KNUMStr + @"CONCATENATE(D" + emm1 + @"firstchar)&

";
                    emm2 = emm2 + 1;
                }
                string PNUMStrx = PNUMStr;
                char[] emm3 = new char[2];
                emm3[0] = '\r';
                emm3[1] = '\n';
                // TrimEnd removes trailing '\r' and '\n' characters in any mix, so each chain ends
                // in "&" just before "BB3," is joined to it.
                PNUMStr = PNUMStrx.TrimEnd(emm3);
                string BNUMStrx = BNUMStr;
                char[] emm4 = new char[2];
                emm4[0] = '\r';
                emm4[1] = '\n';
                BNUMStr = BNUMStrx.TrimEnd(emm4);
                string KNUMStrx = KNUMStr;
                char[] emm5 = new char[2];
                emm5[0] = '\r';
                emm5[1] = '\n';
                KNUMStr = KNUMStrx.TrimEnd(emm5);
                PNUMStr = PNUMStr + @"BB3,";
                BNUMStr = BNUMStr + @"BB3,";
                KNUMStr = KNUMStr + @"BB3,";
            }

            // This first statement becomes dataSet.Tables[0].
            SQL_JU.Append(@"SELECT C62,
     CASE WHEN ISBLANK(Q62) THEN ""/"" ELSE TEXT(ABS(Q62),""0.00E+00"") END AS Q62,");
            SQL_JU.Append(@"CASE WHEN ISBLANK(E62) THEN ""/"" ELSE TEXT(ABS(E62),""0.00E+00"") END AS E62,");
            SQL_JU.Append(@"CASE WHEN ISBLANK(D62) THEN ""/"" ELSE TEXT(ABS(D62),""0.00E+00"") END AS D62,");
            SQL_JU.Append(@"
CASE WHEN ISBLANK(");
            SQL_JU.Append(string.Concat(@"", BNumSql, @"62) THEN ""/"" ELSE TEXT(ABS(62),""0.00E+00"") END AS BH62,"));
            // The GetSQL_Bins result and PNUMStr open a CONCATENATE that the next Append closes
            // with "C62) AS BI62".
            SQL_JU.Append(string.Concat(@"CONCATENATE(", GetSQL_Bins(SNum, @"自定义列报告", @"62", model.CenterIDList), PNUMStr));
            SQL_JU.Append(@"C62) AS BI62");
            SQL_JU.Append(@"
FROM 自定义列报告;");
            /* 信息化覆盖， ERP核算量 */
            SQL_JU.Append(@"SELECT 
C66 AS CG9,
C40 AS CV9," + ANumSql);
            SQL_JU.Append(@" AS Q9,
");
            // BNUMStr is placed between the literal "[" and "]" parts of the CONCATENATE for this
            // second statement.
            SQL_JU.Append(string.Concat(new string[] { @"CONCATENATE(自定义列报告!Q27,""(L"",", GetSQL_Bins(SNum, @"自定义列报告", @"40", model.CenterIDList), @",""["",", BNUMStr, @"""]"") AS BJ12" }));
            SQL_JU.Append(@"
FROM 自定义列报告;");
            /* 信息化覆盖， 项目均量（千克/月） */
            SQL_JU.Append(@"SELECT 
C99 AS CG10,
C48 AS CV10," + ANumSql);
            SQL_JU.Append(@" AS Q10,
");
            // The third statement repeats the second one's BJ12 expression with different source
            // cells.
            SQL_JU.Append(string.Concat(new string[] { @"CONCATENATE(自定义列报告!Q27,""(L"",", GetSQL_Bins(SNum, @"自定义列报告", @"40", model.CenterIDList), @",""["",", BNUMStr, @"""]"") AS BJ12" }));
            SQL_JU.Append(@"
FROM 自定义列报告;");
            /* 传输重发净额 */
            SQL_JU.Append(@"SELECT C147,
Q147,E147,D147,");
            // The fourth statement, and the last table, starts here. KNUMStr is placed inside this
            // CONCATENATE.
            SQL_JU.Append(string.Concat(@"CONCATENATE(", GetSQL_Bins(SNum, @"自定义列报告", @"147", model.CenterIDList), KNUMStr, @"D147) AS BN147,"));
            // PNumSql and KNumSql are joined with no separator, and either one may be empty.
            SQL_JU.Append(PNumSql + KNumSql);
            SQL_JU.Append(@" AS BQ147,");
            // BNumSql acts as the column-alias prefix here and at 132 and 144.
            SQL_JU.Append(string.Concat(@"自定义列报告!BK175 AS ", BNumSql, @"175,"));
            SQL_JU.Append(string.Concat(@"自定义列报告!BL175 AS ", BNumSql, @"176,"));
            SQL_JU.Append(@"IF(\|AC56\|=0,对比期初步核实质量指标!H80,对比期初步核实质量指标!H80/\|AC56\|) AS BH17,");
            SQL_JU.Append(@" IF(\|AF56\|=0,对比期初步核实质量指标!H82,对比期初步核实质量指标!H82/\|AF56\|) AS BH18,");
            SQL_JU.Append(@"
SUMIF(投诉改动表!A:A,CONCATENATE(SPARKLINE,FI12)");
            SQL_JU.Append(@",投诉改动表!B:B)+SUMIF(投诉改动表!A:A,CONCATENATE(""对比期"",FI12),投诉改动表!B:B) as S1124858,");
            SQL_JU.Append(@"
SUMIF(投诉改动表!A:A,CONCATENATE(SPARKLINE,FI12)");
            SQL_JU.Append(@",投诉改动表!B:B),");
            SQL_JU.Append(@"自定义列报告!G480 AS baseTotal, 自定义列报告!H480 AS benchmarkTotal,");
            SQL_JU.Append(@" 自定义列报告!I480 AS zero_HouTai1, 自定义列报告!J480 AS zero_HouTai2,");
            SQL_JU.Append(@" 自定义列报告!BP480 AS theSameEeriod_1,");
            SQL_JU.Append(string.Concat(@" 自定义列报告!T480 AS ", BNumSql, @"_1,"));
            SQL_JU.Append(@" 自定义列报告!L480 AS base_1,");
            SQL_JU.Append(@" 自定义列报告!M480 AS benchmark_1,");
            SQL_JU.Append(@"
IF(自定义列报告!G389=0,0,自定义列报告!G389/(自定义列报告!G389+自定义列报告!G390)) as A");
            SQL_JU.Append(@"
FROM ");
            SQL_JU.Append(@"自定义列报告;");
            // All four statements go to the server as one batch, and the tables come back in the
            // order the statements were written.
            dataSet = DbHelper.GetDbHelper(model.FilePath).ExecuteDataSet(SQL_JU.ToString());
            // Tables 0 through 3 are stored under the key suffixes 2, 3, 1 and 6. If fewer than
            // four tables come back, the Tables indexer throws before anything is returned.
            results.Add(@"750$1120888$2", dataSet.Tables[0]);
            results.Add(@"750$1120888$3", dataSet.Tables[1]);
            results.Add(@"750$1120888$1", dataSet.Tables[2]);
            results.Add(@"750$1120888$6", dataSet.Tables[3]);
            return results;
        }
    }
}
