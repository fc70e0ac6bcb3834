/*
 * Builds a parameter dictionary from an InsertVip request, runs it through CommandBuilder.Build
 * and SelfHolder047.Execute against the database helper chosen by DbName, and turns the outcome
 * into a single string. Most parameter values are read from the request by accessor helpers; the
 * rest are fixed table strings, integer constants or empty strings. If the first command returns
 * rows, the first cell becomes the message. Otherwise a second query is assembled from text
 * fragments and two formatted request values, and its first cell is used instead. An empty message
 * maps to one fixed result, any other message is returned as it is, and any exception caught by
 * the outer block yields another fixed string.
 */
using Model;

using Support;

using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override string InsertVipCard(string DbName, InsertVip back)
        {

            Dictionary<string, object> SPParam;
            Dictionary<string, object> Paras;
            DataTable Dt;
            int ReturnValue;
            string ErrMsg, Flag, Sign;
            DataTable Dt2;
            try
            {
                SPParam = new Dictionary<string, object>();
                Paras = new Dictionary<string, object>();
                Dt = new DataTable();
                // This starting value is always replaced by one of the two branches below, so only
                // the branch choice reaches the parameter added later.
                ReturnValue = IntConstants.GetInt(246044);
                // string.Equals is an exact, case-sensitive comparison, so a null request value
                // takes the else branch unless the table string is also null.
                if (string.Equals(InstanceHolder106.GetValue(back), StringTable.GetString(374165)))
                {
                    ReturnValue = IntConstants.GetInt(246048);
                }
                else
                {
                    ReturnValue = IntConstants.GetInt(246052);
                }

                // Dictionary.Add throws on a duplicate key, so every table key here must be
                // distinct; a clash would end in the outer catch and its fixed result.
                SPParam.Add(StringTable.GetString(4235690), InstanceHolder56.GetValue(back));
                SPParam.Add(StringTable.GetString(4256718), StringTable.GetString(4256731));
                SPParam.Add(StringTable.GetString(4256738), StringTable.GetString(7212));
                SPParam.Add(StringTable.GetString(4256757), DateValueFormatter.Format(back));
                SPParam.Add(StringTable.GetString(4256780), NumberValueFormatter.Format(back));
                // Convert.ToInt32 turns a null string into 0 but throws on text that is not an
                // integer, which also ends in the outer catch.
                SPParam.Add(StringTable.GetString(4256791), Convert.ToInt32(NumberValueFormatter.Format(back)));
                SPParam.Add(StringTable.GetString(230504), SentinelPrimary128.GetValue(back));
                SPParam.Add(StringTable.GetString(691803), back.Mobile);
                SPParam.Add(StringTable.GetString(4256804), Marker017.GetValue(back));
                SPParam.Add(StringTable.GetString(4256819), SingletonHolder1065.Convert(SentinelPrimary015.GetValue(back)));
                SPParam.Add(StringTable.GetString(4256834), ReturnValue);
                SPParam.Add(StringTable.GetString(4256843), InstanceHolder0363.GetValue(back));
                SPParam.Add(StringTable.GetString(4256862), ProtectedHolder093.GetValue(back));
                SPParam.Add(StringTable.GetString(4256871), SingletonHolder1094.GetValue(back));
                SPParam.Add(StringTable.GetString(4256882), "");
                SPParam.Add(StringTable.GetString(4256901), "");
                SPParam.Add(StringTable.GetString(4256914), SelfHolder053.GetValue(back));
                SPParam.Add(StringTable.GetString(4256929), StringTable.GetString(70850));
                SPParam.Add(StringTable.GetString(229778), InstanceHolder021.GetValue(back));
                SPParam.Add(StringTable.GetString(4256948), StringTable.GetString(70850));
                SPParam.Add(StringTable.GetString(4256969), StringTable.GetString(70850));
                // Flag keeps its default unless the request value exactly equals the compared
                // table string.
                Flag = StringTable.GetString(70850);
                if (string.Equals(Holder074.GetValue(back), StringTable.GetString(253293)))
                {
                    Flag = StringTable.GetString(913);
                }
                SPParam.Add(StringTable.GetString(4256988), Flag);
                SPParam.Add(StringTable.GetString(4256997), StringTable.GetString(70850));
                SPParam.Add(StringTable.GetString(4257006), "");
                SPParam.Add(StringTable.GetString(497446), WillowForge.GetValue(back));
                SPParam.Add(StringTable.GetString(4257023), IntConstants.GetInt(246056));
                SPParam.Add(StringTable.GetString(4257038), StringTable.GetString(70850));
                SPParam.Add(StringTable.GetString(4257063), StringTable.GetString(70850));
                SPParam.Add(StringTable.GetString(4257086), IntConstants.GetInt(246060));
                SPParam.Add(StringTable.GetString(4257115), IntConstants.GetInt(246064));
                SPParam.Add(StringTable.GetString(4257140), StringTable.GetString(70850));
                try
                {
                    // If building or executing throws, the empty catch leaves Dt as the empty
                    // table created earlier, so the row check below sends control to the second
                    // query.
                    Dt = SelfHolder047.Execute(CommandBuilder.Build(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4257159), Dt, SPParam));
                }
                catch
                {
                }

                ErrMsg = "";
                // Both the row threshold and the cell position come from constants, so the message
                // is one fixed cell of the result.
                if (Dt.Rows.Count > IntConstants.GetInt(246068))
                {
                    ErrMsg = Dt.Rows[IntConstants.GetInt(246072)][IntConstants.GetInt(246076)].ToString().Trim();
                }
                else
                {
                    // The array alternates fixed text with the two formatted request values, and
                    // string.Concat joins them in index order; doubling single quotes turns a
                    // value such as O'Brien into O''Brien, keeping the quote inside a SQL string
                    // literal.
                    string[] Dr = StringArrayFactory.CreateStringArray(IntConstants.GetInt(246080));
                    Dr[IntConstants.GetInt(246084)] = StringTable.GetString(4257202);
                    Dr[IntConstants.GetInt(246088)] = (DateValueFormatter.Format(back) ?? "").Replace("'", "''");
                    Dr[IntConstants.GetInt(246092)] = StringTable.GetString(4257315);
                    Dr[IntConstants.GetInt(246096)] = (NumberValueFormatter.Format(back) ?? "").Replace("'", "''");
                    Dr[IntConstants.GetInt(246100)] = StringTable.GetString(7386);
                    Sign = string.Concat(Dr);
                    // The table index comes from a constant, so a result set with fewer tables
                    // throws and ends in the outer catch.
                    Dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Sign).Tables[IntConstants.GetInt(246104)];
                    if (Dt2.Rows.Count > IntConstants.GetInt(246108))
                    {
                        ErrMsg = Dt2.Rows[IntConstants.GetInt(246112)][IntConstants.GetInt(246116)].ToString();
                    }
                    else
                    {
                        ErrMsg = "";
                    }
                }

                // Trimming here makes a whitespace-only message count as empty, which matters for
                // the cell read from the second query, since that one is not trimmed when it is
                // read.
                if (string.Equals(ErrMsg.Trim(), ""))
                {
                    return StringTable.GetString(4257342);
                }

                Dt.Dispose();
                return ErrMsg;
            }
            catch
            {
                // This table string is the same entry passed as a parameter value in the
                // dictionary above.
                return StringTable.GetString(7212);
            }
        }
    }
}
