/*
 * Builds SQL command text for report queries from request models and runs it against the database
 * named by the model's DbName, returning the first table of the result. Each report method joins
 * looked-up text fragments with pieces chosen from the request into a format string. It then fills
 * that string's format items with string.Format. When Bt differs from a fixed sentinel, a store
 * filter is appended. FormatText doubles braces so that escaped values placed straight into the
 * format string come through literally.
 */
using Model.JsonClass;
using Support;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// TotalReport-类型的统计
        /// </summary>
        public override DataTable GetATypeTotalReport(GetATypeTotalReportRootObject model)
        {
            string result = string.Empty;
            string erest_id = "";
            string temp_bt = "";
            string temp_pt = "";
            string ActualAmount = "";
            // This integer is concatenated into the format string twice as text, not passed as a
            // format argument.
            int intbt = IntConstants.GetInt(316108);
            // When Bt equals the sentinel, erest_id stays empty and adds nothing to the command.
            // JoinStringOfStandardName is always called with the same DbName and Bt before
            // BuildStoreFilter.
            if (model.Bt != StringTable.GetString(38968))
            {
                JoinStringOfStandardName(model.DbName, model.Bt);
                erest_id = erest_id + BuildStoreFilter(ANum, StringTable.GetString(4098024), StringTable.GetString(7973181), model.Bt);
            }
            // When Pt matches the fixed value, both pieces are fixed text. Otherwise Pt is wrapped
            // between two fragments for temp_bt and passed on unchanged as temp_pt.
            if (model.Pt == StringTable.GetString(139170))
            {
                temp_bt = StringTable.GetString(7973200);
                temp_pt = StringTable.GetString(139170);
            }
            else
            {
                temp_bt = StringTable.GetString(7973325) + model.Pt + StringTable.GetString(267125);
                temp_pt = model.Pt;
            }
            // DishTaste selects one of three fixed fragments, and any value that matches neither
            // comparison gets the last one.
            if (model.DishTaste == StringTable.GetString(498496))
            {
                ActualAmount = StringTable.GetString(4184171);
            }
            else if (model.DishTaste == StringTable.GetString(4345))
            {
                ActualAmount = StringTable.GetString(4184262);
            }
            else
            {
                ActualAmount = StringTable.GetString(7973360);
            }
            // erest_id and intbt become part of the format string itself, so any braces they
            // contain are read as format items by the string.Format below.
            string cmdFormat = string.Concat(new string[]
            {
                StringTable.GetString(7973415),
                erest_id,
                StringTable.GetString(7974241),
                intbt.ToString(),
                StringTable.GetString(7974437),
                erest_id,
                StringTable.GetString(7974665),
                intbt.ToString(),
                StringTable.GetString(7974893)
            });
            // The four arguments fill format items 0 to 3 in this order.
            string cmdText = string.Format(cmdFormat, new object[]
            {
                model.Pt,
                temp_bt,
                temp_pt,
                ActualAmount
            });
            // Only the first table of the returned DataSet is used.
            return GetDbHelper(model.DbName).ExecuteDataSet(cmdText).Tables[0];
        }

        /// <summary>
        /// TotalReport-明细之类型的统计
        /// </summary>
        public override DataTable GetATypeTotalDetailList(GetATypeTotalDetailReportRootObject model)
        {
            string result = string.Empty;
            string erest_id = "";
            if (model.Bt != StringTable.GetString(38968))
            {
                JoinStringOfStandardName(model.DbName, model.Bt);
                erest_id = erest_id + BuildStoreFilter(ANum, StringTable.GetString(4098024), StringTable.GetString(7975355), model.Bt);
            }
            // BusinessDate, TergetDatetime and StartTime each pass through SqlText before filling
            // format items 0, 1 and 2.
            string sql = string.Format(StringTable.GetString(7975376) + erest_id + StringTable.GetString(7978006), SqlText(model.BusinessDate), SqlText(model.TergetDatetime), SqlText(model.StartTime));
            return GetDbHelper(model.DbName).ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 账单详情
        /// </summary>
        public override DataTable GetBillLookFujin(string DbName, string BillNumberID)
        {
            // Always throws, whatever the arguments.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Escapes the value with EscapeSqlText and then doubles its braces, so it can be
        /// concatenated into a format string and appear unchanged after formatting. For example,
        /// a{b} becomes a{{b}}, and string.Format turns that back into a{b}.
        /// </summary>
        private static string FormatText(object value)
        {
            return EscapeSqlText(value).Replace("{", "{{").Replace("}", "}}");
        }

        public override DataTable GetBTypeAPTotalReport(GetBTypeAPTotalReportRootObject model)
        {
            string result = string.Empty;
            string erest_id = StringTable.GetString(14143);
            string bearCondition = string.Empty;
            string TopType = string.Empty;
            // ExpectedValue and Statess are written back onto the caller's model and then appended
            // to the end of the format string.
            if (model.TopType == StringTable.GetString(4204665))
            {
                model.ExpectedValue = StringTable.GetString(7980610);
            }
            else
            {
                model.ExpectedValue = StringTable.GetString(4204703) + FormatText(model.TopType);
            }
            if (model.States == StringTable.GetString(70850))
            {
                model.Statess = StringTable.GetString(4204712);
            }
            else
            {
                model.Statess = StringTable.GetString(4204723);
            }
            int intbt = IntConstants.GetInt(316180);
            // A blank Pt is replaced by the sentinel and keeps the first intbt. A non-blank Pt
            // switches intbt to the second constant. A null Pt makes Trim throw a
            // NullReferenceException.
            if (model.Pt.Trim() == "")
            {
                model.Pt = StringTable.GetString(38968);
            }
            else
            {
                intbt = IntConstants.GetInt(316184);
            }
            string phoneIndent_tableName = StringTable.GetString(7980633);
            // A non-empty TergetDatetime overrides Pt, the table name and intbt, whatever the
            // earlier branches chose. TopType repeats the escaped date three times.
            if (model.TergetDatetime != "")
            {
                model.Pt = StringTable.GetString(27686);
                TopType = string.Concat(new string[]
                {
                    StringTable.GetString(7980708),
                    FormatText(model.TergetDatetime),
                    StringTable.GetString(7980759),
                    FormatText(model.TergetDatetime),
                    StringTable.GetString(7980810),
                    FormatText(model.TergetDatetime),
                    StringTable.GetString(7980857)
                });
                phoneIndent_tableName = StringTable.GetString(4205021);
                intbt = IntConstants.GetInt(316220);
            }
            // When BearType matches none of the three values, bearCondition stays empty.
            if (model.BearType == StringTable.GetString(913))
            {
                bearCondition = bearCondition + StringTable.GetString(4205040);
            }
            else if (model.BearType == StringTable.GetString(71442))
            {
                bearCondition = bearCondition + StringTable.GetString(4205079);
            }
            else if (model.BearType == StringTable.GetString(498496))
            {
                bearCondition = bearCondition + StringTable.GetString(4205118);
            }
            // Unlike the A-type methods, erest_id here starts from a fixed fragment and the filter
            // is built with BNum.
            if (model.Bt != StringTable.GetString(38968))
            {
                JoinStringOfStandardName(model.DbName, model.Bt);
                erest_id = erest_id + BuildStoreFilter(BNum, StringTable.GetString(3813691), StringTable.GetString(6915180), model.Bt);
            }
            string cmdFormat = string.Concat(new string[]
            {
                StringTable.GetString(7980916),
                phoneIndent_tableName,
                StringTable.GetString(7982098),
                erest_id,
                StringTable.GetString(7982448),
                phoneIndent_tableName,
                StringTable.GetString(7982638),
                erest_id,
                StringTable.GetString(7982878),
                TopType,
                StringTable.GetString(7983142),
                model.ExpectedValue,
                model.Statess
            });
            // Pt, intbt and bearCondition fill format items 0, 1 and 2, so intbt is formatted as
            // text at this point.
            string cmdText = string.Format(cmdFormat, model.Pt, intbt, bearCondition);
            return GetDbHelper(model.DbName).ExecuteDataSet(cmdText).Tables[0];
        }
    }
}
