/*
 * Builds SQL text for several phone-facing report queries and runs each one against the database
 * named by the caller, through DbHelperSQL.GetInstance. Each caller value placed inside a quoted
 * literal first goes through EscapeSqlValue. The methods share no state: each builds its own
 * statement, runs it once, and returns the DataSet or its first DataTable. GetPriceTrackOnLine is
 * the exception in shape, since it sends one batch that deletes and refills BackMsg and POSBackMsg
 * and then reads BackMsg back.
 */
using System;
using System.Linq;
using System.Text;
using Model.JsonClass;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// Returns the P and S row for one item and stock, plus Qty, which is the net inqty minus
        /// outqty in promstockcost for that stock, or 0 when no rows match. The extra sign filter
        /// is added only when four things hold: a P row exists for the pair, PTypeID is non-empty,
        /// GetExpireControl returns true, and PTypeSign has a row for the pair.
        /// </summary>
        public override DataSet GetPtypeInfo(GetPTypeDetailInfoObject model)
        {
            // sqlWhere holds a whole count query here, not a where clause.
            string sqlWhere = string.Empty;
            string sign = "";

            sqlWhere = string.Format("select count(1) from P where P.Ptypeid='{0}' and P.STOCKID='{1}'", EscapeSqlValue(model.PTypeID), EscapeSqlValue(model.STOCKID));
            // GetExpireControl runs on every call, even when the P count below finds no row.
            bool IsExpireControl = GetExpireControl(model.DbName, model.PTypeID);
            if (Convert.ToInt32(DbHelperSQL.GetInstance(model.DbName).GetSingle(sqlWhere)) > 0)
            {
                if (model.PTypeID != "" && IsExpireControl)
                {
                    sqlWhere = string.Format("select count(1) from PTypeSign where Ptypeid='{0}' and STOCKID='{1}'", EscapeSqlValue(model.PTypeID), EscapeSqlValue(model.STOCKID));
                    if (Convert.ToInt32(DbHelperSQL.GetInstance(model.DbName).GetSingle(sqlWhere)) > 0)
                    {
                        // The subquery matches on Ptypeid alone, but the count above has already
                        // confirmed a PTypeSign row for this stock, so the filter keeps the outer
                        // row.
                        sign = string.Format(" And P.Ptypeid in (select Ptypeid from PTypeSign where Ptypeid='{0}') ", EscapeSqlValue(model.PTypeID));
                    }
                }
            }
            // STOCKID is echoed from the input rather than read from a column. Each help and name
            // column is selected twice under two aliases.
            string sql = string.Format("SELECT P.PTypeID,'{0}' as STOCKID,P.PTypeHelp as  PTypeID_Help,P.PTypeName as PTypeID_N,P.PTypeHelp as  PTypeID_Help1,P.PTypeName as PTypeID_N1", EscapeSqlValue(model.STOCKID));
            sql = sql + string.Format(",S.STOCKHELP as STOCKID_Help,S.STOCKNAME as STOCKID_N,S.STOCKHELP as STOCKID_Help1,S.STOCKNAME as STOCKID_N1,isnull((select SUM(inqty-outqty) from promstockcost where STOCKID='{0}' and PTypeId=P.PTypeID),0) as Qty", EscapeSqlValue(model.STOCKID));
            sql = sql + string.Format("  FROM P INNER JOIN S ON p.STOCKID=S.STOCKID  Where P.STOCKID='{0}' and P.Ptypeid='{1}' ", EscapeSqlValue(model.STOCKID), EscapeSqlValue(model.PTypeID));
            // When sign is set it begins with a space. When it is empty, the text continues
            // straight into " and S.STOCKID=...".
            sql = sql + string.Format("{0} and S.STOCKID='{1}' ", sign, EscapeSqlValue(model.STOCKID));
            return DbHelperSQL.GetInstance(model.DbName).DataSetExecuteText(sql);
        }
        /// <summary>
        /// Unions the item's Prounit rows with one row built from the Ptype record's own unit;
        /// union also drops exact duplicate rows. For each unit it adds Currentqty, the net stock
        /// in that unit cast to numeric(18,6), or 0. It also adds '1'/'0' flags: one for matching
        /// the Ptype's PtypeUnitID, one for being a ptypeunit entry in the item's unit group.
        /// </summary>
        public override DataTable GetPTypeUnitList(string DBName, string LoginID, string PTypeID)
        {
            string[] strQuestion = new string[7];
            // The statement is split into seven pieces so the escaped PTypeID can appear three
            // times: in the Prounit filter, the Ptype filter and the outer filter.
            strQuestion[0] = "select PTypeID, PUnitID, PUnitName,Currentqty=cast(isnull((select SUM(inqty-outqty) from promstockcost where PUnitID=P.PUnitID and PTypeId=P.PTypeId ),0) as numeric(18,6)),isMainUnit=case when PUnitID in (select PtypeUnitID from ptype where PtypeID=P.PTypeID ) then '1' else '0' end,isBasicUnit=case when PUnitID in (select UnitID from ptypeunit where PtypeID=P.PTypeID and UnitGroupID in(select UnitGroupID from dbo.ptype where ptype.PtypeID=P.PTypeID)) then '1' else '0' end from (select Units.UnitName as PUnitName, Prounit.* from Prounit left join Units on Units.UnitID = Prounit.PUnitID where Ptypeid='";
            strQuestion[1] = EscapeSqlValue(PTypeID);
            strQuestion[2] = "' union select Units.UnitName as PUnitName, P.PTypeID,P.PTypeUnit as PUnitID,p.PriceCost as PurPrice,P.Sprice as SalePrice from Ptype P left join Units on Units.UnitID = P.PTypeUnit where  P.Ptypeid='";
            strQuestion[3] = EscapeSqlValue(PTypeID);
            strQuestion[4] = "') P where P.PTypeID='";
            strQuestion[5] = EscapeSqlValue(PTypeID);
            strQuestion[6] = "'";
            string sql = string.Concat(strQuestion);
            return DbHelperSQL.GetInstance(DBName).DataSetExecuteText(sql).Tables[0]; ;
        }
        /// <summary>
        /// Lists up to 1000 groups of B.BTypeID, SaleType and the Btype business columns from Bill,
        /// newest first by each group's latest BillDate. sqlwhere is appended as-is after Where. It
        /// must therefore already be valid SQL over the aliases B, Btype and, when that join is
        /// present, BillSign.
        /// </summary>
        public override DataSet GetBtypeLastUserSign(string DbName, string sqlwhere, string SignType)
        {
            string sign = "";
            // For any SignType other than "SaleType", the right outer join keeps every BillSign
            // row whose BillSQL equals SignType, even a row with no matching bill.
            if (SignType != "SaleType")
            {
                sign = string.Format("right outer join (select * from BillSign where BillSQL='{0}') BillSign on BillSign.BTypeID=B.BTypeId", EscapeSqlValue(SignType));
            }
            var dbHelper = DbHelperSQL.GetInstance(DbName);
            var sql = new StringBuilder();
            sql.AppendLine("SELECT top 1000 B.BTypeId as BTypeId,ltrim(str(SaleType)) as SaleType,");
            sql.AppendLine("Btype.BusinessTermID as BusinessTermId,");
            sql.AppendLine("Btype.BusinessBudgetID as BusinessBudgetId,");
            sql.AppendLine("Btype.Linkman_Rank as Rank");
            sql.AppendLine("FROM Bill B left join Btype on Btype.BTypeID=B.BTypeId");
            sql.AppendFormat("{0} ", sign);
            if (!string.IsNullOrWhiteSpace(sqlwhere))
            {
                sql.AppendFormat("Where {0} ", sqlwhere);
            }
            sql.AppendLine("GROUP BY B.BTypeID,B.SaleType,Btype.BusinessTermID,Btype.BusinessBudgetID,Btype.Linkman_Rank");
            // Style 121 turns max(BillDate) into yyyy-mm-dd hh:mi:ss.mmm text, whose string order
            // matches date order. The top 1000 is taken after this sort.
            sql.AppendLine("ORDER BY convert(nvarchar(23),max(B.BillDate),121) Desc");
            return dbHelper.DataSetExecuteText(sql.ToString());
        }
        /// <summary>
        /// Returns one bill's file rows together with the uploader's UserName and the BTypeName. If
        /// BillID or BillTypeID is null or empty, it returns a new empty DataTable without
        /// querying. The inner join drops files with no matching Btype row, while the left join
        /// keeps files with no matching user.
        /// </summary>
        public override DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            DataTable dt = new DataTable();
            string sq3 = string.Empty;
            if (!string.IsNullOrEmpty(BillID) && !string.IsNullOrEmpty(BillTypeID))
            {
                string[] str = new string[5];
                str[0] = " WHERE BillFile.BillID='";
                str[1] = EscapeSqlValue(BillID);
                str[2] = "' and BillFile.BillTypeID='";
                str[3] = EscapeSqlValue(BillTypeID);
                str[4] = "' ";
                sq3 = string.Concat(str);
            }
            else
            {
                return dt;
            }
            string sql = string.Format("SELECT BillFile.FileID,BillFile.FileName,BillFile.FileNumber,BillFile.FileAddress,BillFile.FileType,BillFile.StockID,BillFile.FileSize,BillFile.FileContent,BillFile.BillID,BillFile.BillType,BillFile.Remark,BillFile.MasterID,BillFile.RMasterID,BillFile.UserID,BillFile.BTypeID,BillFile.AddTime,BillFile.CheckTime1,UserInfo.UserName,Btype.BTypeName  FROM BillFile LEFT JOIN UserInfo on UserInfo.UserID=BillFile.UserID inner join Btype on Btype.BtypeID=BillFile.BtypeID {0}", sq3);
            dt = DbHelperSQL.GetInstance(DbName).DataSetExecuteText(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// Uses the same bill filter as GetBillFileList, optionally narrowed to one FileID, and
        /// selects every column of all three joined tables.
        /// </summary>
        public override DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID)
        {
            DataTable dt = new DataTable();
            string sq3 = string.Empty;
            if (!string.IsNullOrEmpty(BillID) && !string.IsNullOrEmpty(BillTypeID))
            {
                string[] str = new string[5];
                str[0] = " WHERE BillFile.BillID='";
                str[1] = EscapeSqlValue(BillID);
                str[2] = "' and BillFile.BillTypeID='";
                str[3] = EscapeSqlValue(BillTypeID);
                str[4] = "' ";
                sq3 = string.Concat(str);
            }
            else
            {
                return dt;
            }
            if (string.IsNullOrEmpty(FileID) == false)
            {
                sq3 = string.Format("{0} and FileID='{1}'", sq3, EscapeSqlValue(FileID));
            }
            string sql = string.Format("SELECT * FROM BillFile LEFT JOIN UserInfo on BillFile.UserID=UserInfo.UserID inner join Btype on Btype.BTypeID=BillFile.BTypeID {0}", sq3);
            dt = DbHelperSQL.GetInstance(DbName).DataSetExecuteText(sql).Tables[0];
            return dt;
        }
        public override DataTable GetPriceTrackOnLine(string DbName, string PTypeID, string BTypeID, string STYPEID)
        {
            StringBuilder sb = new StringBuilder();
            DataTable dt = new DataTable();
            string sq3 = string.Empty;
            // PTypeID and BTypeID must be non-null, because Trim is called before the emptiness
            // check.
            if (string.IsNullOrWhiteSpace(PTypeID.Trim().ToString()) == false)
            {
                try
                {
                    // Several IDs may arrive joined by the char 1 separator. For example,
                    // "A"+(char)1+"B" is escaped and then expanded to 'A','B', giving "and PTypeId
                    // in('A','B')". A single ID gives an equality test instead.
                    string[] strLog = PTypeID.Split(new char[] { (char)1 });
                    if (strLog.Length == 1)
                    {
                        sq3 = string.Format("  and PTypeId='{0}' ", EscapeSqlValue(PTypeID));
                    }
                    else
                    {
                        PTypeID = string.Format("'{0}'", EscapeSqlValue(PTypeID).Replace(((char)1).ToString(), "','"));
                        sq3 = string.Format("  and PTypeId in({0}) ", PTypeID);
                    }
                }
                catch
                {
                    // On any exception, the whole input is used as one ID.
                    sq3 = string.Format("  and PTypeId='{0}' ", EscapeSqlValue(PTypeID));
                }
            }
            if (false == string.IsNullOrWhiteSpace(BTypeID.Trim().ToString()))
            {
                sq3 = string.Format("{0}  and BTypeID='{1}' ", sq3, EscapeSqlValue(BTypeID));
            }
            //移动电话暂时把业务类型区分去掉
            sb.Append(" delete BackMsg where convert(nvarchar(30),AddTime,23)<convert(nvarchar(30),getdate(),23) ");
            // The delete just before this compares AddTime with today as yyyy-mm-dd text (style
            // 23). Rows from earlier days are removed and today's rows stay. The insert then adds
            // rows with IsDel 0 and AddTime set to now.
            sb.Append("insert into BackMsg ");
            // Price differences are percentages cast to decimal(18,2). For example, PriceSale 110
            // against SalePrice 100 gives (110-100)*100/100 = 10.00. Top 500 with the order by
            // keeps the most recently tracked rows.
            sb.Append("select top 500 SBill.BTypeID,SBill.PTypeID,SBill.PriceSale 合同价,CAST((SBill.PriceSale-P.SalePrice)*100/P.SalePrice AS decimal(18,2)) as 基准价差,SBill.NewPrice 比价,SBill.DPSZ,CAST((SBill.PriceSale-SBill.NewPrice)*100/SBill.NewPrice AS decimal(18,2)) as 比价差,BTypeSalePriceTrack.CostPrice as 毛利测试 ");
            sb.Append(",0 IsDel,getdate() as AddTime ");
            sb.Append("from (select Bill.BillID Pricesaleid,STOCKID,PTypeID,BTypeID, ");
            sb.Append("BillDate,PriceDate,PriceSale,UserID,STYPEID ");
            // Bills whose ID appears in BillFroze are skipped. A bill is kept only when B is 0 or
            // the first character of ApprovalFlag is '1'. sq3 follows, which is why each of its
            // conditions starts with "and".
            sb.Append("from Bill left join Billsign on Bill.BillID=Billsign.Pricesaleid where Billsign.Pricesaleid not in(select BillID from BillFroze) and (B=0 or '1'=substring(Billsign.ApprovalFlag,1,1)) ");
            sb.Append(sq3);
            sb.Append(") SBill inner join P on SBill.PTypeID=P.PTypeID ");
            sb.Append("left join BTypeSalePriceTrack on SBill.PTypeID=BTypeSalePriceTrack.PTypeID and SBill.BTypeID=BTypeSalePriceTrack.BTypeID ");
            sb.Append("where BTypeSalePriceTrack.BTypeID is not null or BTypeSalePriceTrack.PTypeID is not null ");
            sb.Append("order by BTypeSalePriceTrack.AddTime desc ");
            // POSBackMsg is refilled the same way from POS_Pricetrace. It uses only entries with
            // Ptypdate after midnight today, takes the new price from dbo.fun_TrackNewPrice, and
            // joins the track table on PTypeID only.
            sb.Append("delete POSBackMsg where convert(nvarchar(30),AddTime,23)<convert(nvarchar(30),getdate(),23) ");
            sb.Append("insert into POSBackMsg ");
            sb.Append("select top 500 SBill.Ppricetrace,SBill.Stockid,SBill.PTypeID,SBill.ptypepric 合同价,CAST((SBill.ptypepric-P.SalePrice)*100/P.SalePrice AS decimal(18,2)) as 基准价差,SBill.newprice 比价,cast(null as decimal (18,2)) as DPSZ,CAST((SBill.ptypepric-SBill.newprice)*100/SBill.newprice AS decimal(18,2)) as 比价差,BTypeSalePriceTrack.CostPrice as 毛利测试 ");
            sb.Append(",0 IsDel,getdate() as AddTime ");
            sb.Append("from (select POS_Pricetrace.Ppricetrace ,STOCKID,PTypeID, ");
            sb.Append("Ptypdate,ptypepric,dbo.fun_TrackNewPrice(POS_Pricetrace.PTypeID,POS_Pricetrace.BTypeID,null) as newprice ");
            sb.Append("from POS_Pricetrace left join Posbillsign on POS_Pricetrace.Ppricetrace=Posbillsign.Ppricetrace where Ptypdate>convert(nvarchar(30),getdate(),23) and Posbillsign.Ppricetrace not in(select FBillID from BillFroze) and (B=0 or '1'=substring(Posbillsign.ApprovalFlag,1,1)) ");
            sb.Append(sq3);
            sb.Append(") SBill inner join P on SBill.PTypeID=P.PTypeID ");
            sb.Append("left join BTypeSalePriceTrack on SBill.PTypeID=BTypeSalePriceTrack.PTypeID ");
            sb.Append("where BTypeSalePriceTrack.BTypeID is not null or BTypeSalePriceTrack.PTypeID is not null ");
            sb.Append("order by BTypeSalePriceTrack.AddTime desc ");
            // Only BackMsg is read back; POSBackMsg is filled but not returned.
            sb.Append("select * from BackMsg where IsDel=0");
            return DbHelperSQL.GetInstance(DbName).DataTableExecuteText(sb.ToString(), dt);
        }
        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b and stays inside one T-SQL string
        /// literal. Null passes through as null, which string.Format writes as empty text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
