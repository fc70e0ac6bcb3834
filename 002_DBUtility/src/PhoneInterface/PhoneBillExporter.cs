/*
 * Reads bill data from the database named by DbName and loads price types into SQLite, overriding
 * members of ReportPhoneInterface. Both bill queries are built as raw SQL text from fixed
 * fragments, mostly from Support.StringTable. Caller values are spliced in after EscapeSql doubles
 * their single quotes. The SQL runs through SqlHelper.ExecuteDataset on the connection string from
 * ConfGlobal.GetStrConn, and only the first result table is returned. The price-type load tries
 * DataUpdate or a direct import first, and hands off to the base class only when the import
 * reports failure.
 */
namespace DBUtility.PhoneInterface
{
    internal partial class PhoneBillExporter : ReportPhoneInterface
    {

        public PhoneBillExporter()
            : base()
        {
        }

        /// <summary>
        /// Returns true as soon as one local path succeeds; otherwise the base implementation
        /// decides the result with the same arguments.
        /// </summary>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, System.Collections.ArrayList TN)
        {
            bool returnValue = false;
            // A null TN is replaced only inside this method, so Contains cannot throw; the base
            // call then receives this new empty list.
            if (TN == null)
            {
                TN = new System.Collections.ArrayList();
            }

            if ((TN.Contains("PriceType") ? 1 : 0) == 1)
            {

                int iEdition = TN.IndexOf("PriceType");

                // When TN lists "PriceType" and DataUpdate succeeds, no import is done at all.
                if ((DataUpdate(DbName, typeid, xiwamaxnumber) ? 1 : 0) == 1)
                {
                    return 1 == 1;
                }

            }

            System.Data.DataTable dt = new System.Data.DataTable();
            // Loads the source rows with an empty filter and imports them into the SQLite table
            // "PriceType" over connectstr.
            dt = GetData136559(DbName, string.Empty);
            returnValue = DBS.DynamicImportData_DT_SQLITE(dt, "PriceType", connectstr);

            // A false import result passes the whole request to the base class instead of
            // returning false.
            if ((returnValue ? 1 : 0) == 1)
            {
                return 1 == 1;
            }
            else
                return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, TN);
        }


        /// <summary>
        /// Concatenates the fragments in this exact order into one statement; BillId is the only
        /// caller value used.
        /// </summary>
        public override System.Data.DataTable GetProductionBillDetail(string DbName, string LoginID, string BillId)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            System.Text.StringBuilder strSql1 = strSql.Append(Support.StringTable.GetString(6343225));
            System.Text.StringBuilder strSql2 = strSql.Append(Support.StringTable.GetString(6343383));
            System.Text.StringBuilder strSql3 = strSql.Append(Support.StringTable.GetString(6343529));
            System.Text.StringBuilder strSql4 = strSql.Append(Support.StringTable.GetString(6343586));
            System.Text.StringBuilder strSql5 = strSql.Append(Support.StringTable.GetString(6343748));
            System.Text.StringBuilder strSql6 = strSql.Append(Support.StringTable.GetString(6343851));
            System.Text.StringBuilder strSql7 = strSql.Append(Support.StringTable.GetString(6343962));
            System.Text.StringBuilder strSql8 = strSql.Append(Support.StringTable.GetString(6343987));
            System.Text.StringBuilder strSql9 = strSql.Append(Support.StringTable.GetString(6344072));
            System.Text.StringBuilder strSql10 = strSql.Append(Support.StringTable.GetString(6344185));
            System.Text.StringBuilder strSql11 = strSql.Append(Support.StringTable.GetString(6344282));
            System.Text.StringBuilder strSql12 = strSql.Append(Support.StringTable.GetString(6344333));
            // BillId is quoted and escaped between two fixed fragments, so a quote in it stays
            // inside the SQL literal.
            System.Text.StringBuilder strSqlBill = strSql.Append(string.Concat(Support.StringTable.GetString(6344376), EscapeSql(BillId), Support.StringTable.GetString(7386)));
            System.Text.StringBuilder strSql14 = strSql.Append(Support.StringTable.GetString(6344411));

            return SqlHelper.ExecuteDataset(ConfGlobal.GetStrConn(DbName), strSql.ToString()).Tables[0];
        }


        /// <summary>
        /// Every string argument must be non-null, because each filter calls Trim on it. Blank
        /// arguments add no condition.
        /// </summary>
        public override System.Data.DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            string whr = "";
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            if ((ScanBar.Trim() != ""))
            {
                // ScanBar is escaped and inserted twice between the same table fragments that
                // BillCode uses below.
                string[] parts = new string[6];
                parts[0] = whr;
                parts[1] = Support.StringTable.GetString(6344452);
                parts[2] = EscapeSql(ScanBar);
                parts[3] = Support.StringTable.GetString(6344489);
                parts[4] = EscapeSql(ScanBar);
                parts[5] = Support.StringTable.GetString(6344663);
                whr = string.Concat(parts);
            }
            // If both ScanBar and BillCode are given, both fragment groups are appended in that
            // order.
            if ((BillCode.Trim() != ""))
            {
                string[] parts = new string[6];
                parts[0] = whr;
                parts[1] = Support.StringTable.GetString(6344452);
                parts[2] = EscapeSql(BillCode);
                parts[3] = Support.StringTable.GetString(6344489);
                parts[4] = EscapeSql(BillCode);
                parts[5] = Support.StringTable.GetString(6344663);
                whr = string.Concat(parts);
            }
            if ((BeginDate.Trim() != ""))
            {
                // Later filters open with WHERE only while whr is still empty; for example,
                // WTypeID_ "W1" alone gives " WHERE WTypeID='W1' ", and adding PTypeID_ "P2"
                // appends " AND PTypeID='P2' ".
                whr = string.Concat(whr, whr == "" ? " WHERE " : " AND ", "Convert(date,BillDate,101)>='", EscapeSql(BeginDate), "' ");
            }
            if ((EndDate.Trim() != ""))
            {
                whr = string.Concat(whr, whr == "" ? " WHERE " : " AND ", "Convert(date,BillDate,101)<='", EscapeSql(EndDate), "' ");
            }
            if ((WTypeID_.Trim() != ""))
            {
                whr = string.Concat(whr, whr == "" ? " WHERE " : " AND ", "WTypeID='", EscapeSql(WTypeID_), "' ");
            }
            if ((PTypeID_.Trim() != ""))
            {
                whr = string.Concat(whr, whr == "" ? " WHERE " : " AND ", "PTypeID='", EscapeSql(PTypeID_), "' ");
            }
            if ((Comment.Trim() != ""))
            {
                whr = string.Concat(whr, whr == "" ? " WHERE " : " AND ", "Comment like '%", EscapeSql(Comment), "%'");
            }

            // The batch first recomputes IsUnAudited on DispatchBill and then selects rows. Later
            // UPDATEs overwrite earlier ones on overlapping rows, so their order decides the final
            // flags.
            System.Text.StringBuilder dt1 = strSql.Append("DECLARE @DT1 SMALLDATETIME,@DT2 SMALLDATETIME,@DT3 DATETIME; ");
            // @DT2 is four days before now. @DT3 adds the current month count minus two to day -1,
            // which lands on the last day of the month three months back; a run in May gives the
            // last day of February.
            System.Text.StringBuilder dt2 = strSql.Append("SET @DT1=getdate();SET @DT2=@DT1-4 ;SET @DT3=DATEADD(m, DATEDIFF(m, 0, GETDATE())-2, -1); ");
            System.Text.StringBuilder dtk = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=0 WHERE BillDate<@DT3 AND ISNULL(IsChecked,0)=1 ");
            System.Text.StringBuilder dtn = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=0 WHERE BillDate<@DT2 AND Status=433 AND IsUnAudited=1 ");
            System.Text.StringBuilder dtq = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=0 WHERE BillDate<@DT1 AND Status=434 AND IsUnAudited=1 ");
            System.Text.StringBuilder dtt = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=0 WHERE Status=433 AND IsUnAudited=1 AND BillDate<@DT3 ");
            System.Text.StringBuilder dtw = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=0 WHERE (Attach IN (281,282,283,284) or Status IN (433,434)) AND BillDate<@DT3 ");
            // Flags rows on or after @DT3 after the earlier statements cleared the older ones, so
            // the flag splits cleanly at @DT3.
            System.Text.StringBuilder dtz = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=1 WHERE (Attach IN (281,282,283,284) OR Status IN (433,434)) AND BillDate>=@DT3 ");
            System.Text.StringBuilder duc = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=1 WHERE ISNULL(IsChecked,0)=1 AND BillDate>=@DT3 ");
            System.Text.StringBuilder duf = strSql.Append("UPDATE [dbo].[DispatchBill] SET IsUnAudited=1 WHERE ISNULL(IsChecked,0)=0 AND Status=433 AND Convert(datetime,getDate(),101)<=Convert(datetime,LastUpdateDate,101) ");
            System.Text.StringBuilder dui = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=1 WHERE ISNULL(IsChecked,0)=0 AND Status IN (434,451,452) ");
            // Unchecked rows with Status 435 are flagged only when the batch runs at or after
            // 18:00 of the current day.
            System.Text.StringBuilder dul = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=1 WHERE ISNULL(IsChecked,0)=0 AND Status=435 AND Convert(smalldatetime,getdate(),120)>=cast(DATEDIFF(day, 0, GETDATE()) AS smalldatetime)+'18:00:00' ");
            System.Text.StringBuilder duo = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=1 WHERE ISNULL(IsChecked,0)=0 AND Status=463 ");
            System.Text.StringBuilder dur = strSql.Append("UPDATE dbo.DispatchBill SET IsUnAudited=1 WHERE ISNULL(IsChecked,0)=0 AND Versions like '%价格到达截止日%' ;");
            // The select uses the where clause built above, and the trailing fragment completes
            // the statement.
            System.Text.StringBuilder duv = strSql.Append(string.Concat("select cast('' as integer)Auto,G.ID,BillCode,RTRIM(Memo_50)Memo_50,BillDate,KindID,PTypeID_,Comment,'1' [When],CheckPersonID,STypeID,SiteID,PTypeID,CustomerID,WareHouseID,B.Memo [Status] from DispatchBill G ", whr));
            System.Text.StringBuilder duy = strSql.Append(Support.StringTable.GetString(6346709));

            return SqlHelper.ExecuteDataset(ConfGlobal.GetStrConn(DbName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so a value stays one quoted SQL literal; for example, it's
        /// becomes it''s. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }
    }

}
