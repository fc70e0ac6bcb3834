/*
 * Supplies overrides of BasePhoneInterface hooks. Two of the hooks assemble text from numbered
 * string resources into a StringBuilder and judge it only by its length against configured
 * thresholds; nothing here sends that text anywhere. Belrator_PriceType runs its stages in a fixed
 * order and returns false at the first stage whose text is too short; otherwise it returns a
 * configured flag. Table install data is handed to the base installer together with the shared
 * SqlTableInstallDataHolder data.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ClassLibraryMD;
using DBUtility;
using WELRENIX;
using Support;

namespace WELRENIX
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public ERPA8Top_98_3()
            : base()
        {
        }

        /// <summary>
        /// Reports success unconditionally; no version state is read or changed here.
        /// </summary>
        public override bool SetVerSionBase()
        {
            return true;
        }

        /// <summary>
        /// Joins six resource fragments and returns true only when their combined length exceeds
        /// the configured limit; any exception from a lookup is swallowed, which leaves the result
        /// false.
        /// </summary>
        public override bool IsExistDefETypeID()
        {
            StringBuilder SQL = new StringBuilder();
            bool yResult = false;
            try
            {
                SQL.Append(StringResources.GetString(1123478));
                SQL.Append(StringResources.GetString(1123585));
                SQL.Append(StringResources.GetString(1123853));
                SQL.Append(StringResources.GetString(1123884));
                SQL.Append(StringResources.GetString(1124196));
                SQL.Append(StringResources.GetString(1124520));
                if (SQL.ToString().Length > ConfigValues.GetInt(10044))
                {
                    yResult = true;
                }
            }
            catch (Exception)
            {
            }
            return yResult;
        }

        /// <summary>
        /// Builds text in stages. Each stage cuts the builder to a configured length, appends
        /// fragments and compares the new length with that stage's configured minimum, returning
        /// false at the first shortfall. There is no exception handling, so a failing lookup or a
        /// negative length reaches the caller.
        /// </summary>
        public override bool Belrator_PriceType()
        {
            int i = ConfigValues.GetInt(10052);
            bool result = false;
            StringBuilder SQL = new StringBuilder();
            SQL.Append(StringResources.GetString(1124645));
            int SqlLong = SQL.ToString().Length;
            // Setting Length keeps that many leading characters, and a larger value pads with
            // '\0'. The kept prefix therefore comes from configuration, not from the length
            // measured just above.
            SQL.Length = ConfigValues.GetInt(10060);
            string tempStr;

            // Each pass appends a fixed fragment and then a second fragment with the index number
            // spliced in three times; the start, bound and step all come from configuration.
            for (int index = ConfigValues.GetInt(10064); index < ConfigValues.GetInt(10104); index += ConfigValues.GetInt(10100))
            {
                SQL.Append(StringResources.GetString(1124714));
                SQL.Append(string.Concat(new string[] {
                    StringResources.GetString(1124860), index.ToString(),
                    StringResources.GetString(1124887), index.ToString(),
                    StringResources.GetString(1124916), index.ToString(),
                    StringResources.GetString(86269) }));
            }

            // This check measures the text accumulated across every loop pass together.
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10108))
            {
                return result;
            }

            SQL.Length = ConfigValues.GetInt(10112);
            SQL.Append(StringResources.GetString(1124943));
            SQL.Append(StringResources.GetString(1125087));
            SQL.Append(StringResources.GetString(1124943));
            SQL.Append(StringResources.GetString(1125174));
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10116))
            {
                return result;
            }

            tempStr = "";
            // Unlike the first loop, each pass resets the builder first, so each length check in
            // the loop measures only the kept prefix plus that pass's fragments.
            for (int n = ConfigValues.GetInt(10120); n < ConfigValues.GetInt(10172); n += ConfigValues.GetInt(10168))
            {
                SQL.Length = ConfigValues.GetInt(10124);
                // Indices below the configured split get one prefix and the rest get another; for
                // example, index 7 yields the chosen prefix followed by "7".
                if (n < ConfigValues.GetInt(10128))
                {
                    tempStr = StringResources.GetString(1125257) + n.ToString();
                }
                else
                {
                    tempStr = StringResources.GetString(1125266) + n.ToString();
                }
                SQL.Append(StringResources.GetString(1125273));
                SQL.Append(string.Concat(new string[] {
                    StringResources.GetString(87069), tempStr,
                    StringResources.GetString(1125447), n.ToString(),
                    StringResources.GetString(1125478), n.ToString(),
                    StringResources.GetString(1125507) }));
                i = SQL.ToString().Length;
                // A single pass that comes out too short ends the whole method with false.
                if (i < ConfigValues.GetInt(10164))
                {
                    return result;
                }
            }

            SQL.Length = ConfigValues.GetInt(10176);
            SQL.Append(StringResources.GetString(1124943));
            SQL.Append(StringResources.GetString(1125526));
            SQL.Append(StringResources.GetString(1124943));
            SQL.Append(StringResources.GetString(1125613));
            SQL.Append(StringResources.GetString(1124943));
            SQL.Append(StringResources.GetString(1125704));
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10180))
            {
                return result;
            }

            SQL.Length = ConfigValues.GetInt(10184);
            SQL.Append(StringResources.GetString(1125795));
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10188))
            {
                return result;
            }

            SQL.Length = ConfigValues.GetInt(10192);
            SQL.Append(StringResources.GetString(1125902));
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10196))
            {
                return result;
            }

            SQL.Length = ConfigValues.GetInt(10200);
            SQL.Append(StringResources.GetString(1126188));
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10204))
            {
                return result;
            }

            // A fresh builder drops all earlier text, so this check counts only the five fragments
            // below, with no kept prefix.
            SQL = new StringBuilder();
            SQL.Append(StringResources.GetString(1126438));
            SQL.Append(StringResources.GetString(1126547));
            SQL.Append(StringResources.GetString(1126717));
            SQL.Append(StringResources.GetString(1126828));
            SQL.Append(StringResources.GetString(1126923));
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10208))
            {
                return result;
            }

            // Keeps the previous stage's text up to the configured length before appending the
            // second set, which reuses two of the same fragments.
            SQL.Length = ConfigValues.GetInt(10212);
            SQL.Append(StringResources.GetString(1126438));
            SQL.Append(StringResources.GetString(1126984));
            SQL.Append(StringResources.GetString(1127154));
            SQL.Append(StringResources.GetString(1126828));
            SQL.Append(StringResources.GetString(1127265));
            i = SQL.ToString().Length;
            if (i < ConfigValues.GetInt(10216))
            {
                return result;
            }

            // Even after every stage passes, the result is false when the configured flag is zero.
            return ConfigValues.GetInt(10220) != 0;
        }

        /// <summary>
        /// Passes an empty first argument and the shared install data to the base installer and
        /// returns its result unchanged.
        /// </summary>
        public override bool Initial_SQLTableInstallData()
        {
            return Installing_SQLTableInstallData("", SqlTableInstallDataHolder.InstallData);
        }
    }
}
