/*
 * Builds SQL text for two reports and runs it on the database picked by a database name or
 * account. The price-track method turns comma-separated item and partner ID lists into SQL IN
 * lists through ToSqlInList and joins them into a filter. It then sends the command text and an
 * empty DataTable to SqlMMHelper.RunProcedureDataTable. The procurement method collects optional
 * SQL fragments, a price label, a price column and a date unit from the request object. It fills a
 * union-and-pivot query in two string.Format passes and returns the first result table.
 */
using Model;
using Model.JsonClass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region 获取价格走势
        public override DataTable GetPriceTrack(string DbName, string BTypeID_, string PTypeID_, string UCode, string UintRate)
        {
            StringBuilder cmd = new StringBuilder();
            DataTable dt = new DataTable();
            string UnitWhere = "";
            // A list whose text, with quotes removed and trimmed, starts with -999999999 adds no
            // item filter at all. For example "'-999999999'" skips this block.
            if (!PTypeID_.Replace("'","").Trim().StartsWith("-999999999"))
            {
                string PTypeList = ToSqlInList(PTypeID_);
                try
                {
                    string[] neewSetUnitCodeArr = PTypeID_.Split(',');
                    // The raw list is split only to count its entries. Exactly 51 entries limit
                    // sizeid to 0, and any other count allows 0, 26 or 34. In SQL, AND binds
                    // tighter than OR, so the sizeid test applies only to the SUnitCode branch.
                    if (neewSetUnitCodeArr.Length == 51)
                    {
                        UnitWhere = String.Format("and (det.UnitCode in ({0}) or det.SUnitCode in ({0}) and isnull(det.sizeid,0)=({1}))", PTypeList, "0");
                    }
                    else
                    {
                        UnitWhere = String.Format("and (det.UnitCode in ({0}) or det.SUnitCode in ({0}) and isnull(det.sizeid,0) in ({1}))", PTypeList, "0,26,34");
                    }
                }
                catch
                {
                    // On any exception, falls back to the sizeid = 0 form.
                    UnitWhere = String.Format("and (det.UnitCode in ({0}) or det.SUnitCode in ({0}) and isnull(det.sizeid,0)=({1}))", PTypeList, "0");
                }
            }
            if (!BTypeID_.Replace("'", "").Trim().StartsWith("-999999999"))
            {
                // Appended after any item filter, so both lists narrow the same det rows. It also
                // requires HH.IsCheck to be nonzero and HiIHH to be 0.
                UnitWhere = string.Concat(UnitWhere, "  and det.BTypeID in (", ToSqlInList(BTypeID_), ") and  isnull(HH.IsCheck,0)<>0 and HiIHH=0  ");
            }
            // Every piece is appended with no line breaks, so the fragments below, the filter
            // among them, run on directly after one another.
            cmd.Append("select  SUBSTRING(CONVERT(varchar(100), X.SDate, 23),0,8) Date1 ,cast(sum(cast(X.RetailMoney as decimal(18,4))) as decimal(18,4)) RetailMoney ,sum(cast(X.Qty as decimal(18,4))) Qty,");
            cmd.Append("  --更换配送账套 ");
            cmd.Append("  --仓库基础信息 ");
            cmd.Append("  --库存 ");
            cmd.Append("  --单据信息表 ");
            cmd.Append("  --订货信息 ");
            cmd.Append("  --返回订货单的基础信息 ");
            cmd.Append("  --返回订货单统计信息 ");
            cmd.Append("  --");
            cmd.Append("  --");
            cmd.Append("  --");
            cmd.Append("  --");
            cmd.Append(string.Format(" {0}", UnitWhere));
            cmd.Append("  ");
            cmd.Append("  --");
            cmd.Append("  --处理完成退出 ");
            cmd.Append("  --更新配送商品");
            cmd.Append("  --更新付货通知单的状态 ");
            cmd.Append("  --");
            cmd.Append("  --移动出库 ");
            cmd.Append("  --删除临时表");
            cmd.Append("  --冻结库存 ");
            cmd.Append("  --更新库存 ");
            cmd.Append("  --修改订货信息");
            cmd.Append("  --更新付货通知单的状态 ");
            // The connection comes from GetQuery(DbName), and the helper gets the command text
            // together with dt.
            return SqlMMHelper.RunProcedureDataTable(GetQuery(DbName), cmd.ToString(), dt);
        }

        /// <summary>
        /// Normalises each comma-separated entry so it is either a bare number or one quoted,
        /// escaped SQL literal. For example "12, 'a''b', x" becomes "12,'a''b','x'".
        /// </summary>
        private static string ToSqlInList(string list)
        {
            string[] items = list.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                decimal number;
                // An already-quoted entry is unwrapped and its doubled quotes collapsed, so the
                // line below escapes it once rather than twice: 'a''b' becomes a'b and then 'a''b'
                // again.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                else if (decimal.TryParse(item, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                {
                    // Numbers stay unquoted. Invariant culture makes "1.5" parse the same way on
                    // every machine locale.
                    items[i] = item;
                    continue;
                }
                // Everything else is quoted with inner quotes doubled, an empty entry included: x
                // becomes 'x' and an empty entry becomes ''.
                items[i] = "'" + item.Replace("'", "''") + "'";
            }
            return string.Join(",", items);
        }
        #endregion
        #region 采购统计
        public override DataTable GetProcurementDetailStat(GetProcurementDetailObject back)
        {
            string SQL1 = string.Empty;
            string SQL2 = string.Empty;
            string SQL3 = string.Empty;
            string SQL4 = string.Empty;
            // With STypeID "0", all four fragments stay empty and the where clause reduces to 1=1.
            // Otherwise GetWhereString runs before the four GetDate calls that read PNum, BNum,
            // ENum and DNum.
            if (back.STypeID != "0")
            {
                base.GetWhereString(back.Account, back.STypeID);
                SQL1 = GetDate(PNum, "期初", "StartTime", back.STypeID);
                SQL2 = GetDate(BNum, "合计中期初", "StartTime", back.STypeID);
                SQL3 = GetDate(ENum, "期末", "EndTime", back.STypeID);
                SQL4 = GetDate(DNum, "期间", "EndTime", back.STypeID);
            }

            string Sql = SQL1 + SQL2 + SQL3 + SQL4;
            string PriceProfitType = string.Empty;
            // Only PriceType 4 sets a label; for any other value the PriceType column comes out as
            // ''.
            if (back.PriceType == 4)
            {
                PriceProfitType = "零售中统计供应链图表_查询方式";
            }
            // Writes into the request object, so the caller's instance is changed.
            back.CurPrice = SqlBuilding.GetGYLPrice(this, "GYLPrice", back.OrderBy);
            string DateWhere = "";
            // Maps Datetype codes "0" to "5" to a date unit. A null or unknown code falls back to
            // "month".
            if (back.Datetype == "0")
            {
                DateWhere = "Day";
            }
            else if (back.Datetype == "1")
            {
                DateWhere = "Month";
            }
            else if (back.Datetype == "2")
            {
                DateWhere = "quarter";
            }
            else if (back.Datetype == "3")
            {
                DateWhere = "year";
            }
            else if (back.Datetype == "4")
            {
                DateWhere = "week";
            }
            else if (back.Datetype == "5")
            {
                DateWhere = "hour";
            }
            else
            {
                DateWhere = "month";
            }
            // The first pass puts the fragments at {0} and "1=1" at {1}, while the doubled braces
            // survive as single-brace placeholders for the second pass. Three union branches read
            // the same source: Type 0 fills YYSL1/YYJE1, Type 1 fills JHJE/JHSL/AVGCost, and Type
            // 2 fills YYSL2/YYJE2, each leaving the others null before the pivot on Type. MLV is
            // (YYJE2-JHJE)/JHJE*100, with a divisor of 1 when JHJE is zero or null: 150 against
            // 100 gives 50.00.
            string Query = string.Format(@"select dbo.GetYearSUMByDate({{8}},YYJE1) YYJE1,dbo.GetYearSUMByDate({{8}},YYSL1) YYSL1,
                        dbo.GetYearSUMByDate({{8}},YYJE2) YYJE2,dbo.GetYearSUMByDate({{8}},YYSL2) YYSL2,
                        dbo.GetYearSUMByDate({{8}},JHJE) JHJE,dbo.GetYearSUMByDate({{8}},JHSL) JHSL,
                        UNITNAME,DBO.rq({{8}},JSRQDATE) JSRQDATE,
                        Round((isnull(YYJE2,0)-isnull(JHJE,0))/(case when isnull(JHJE,0)=0 then 1 else JHJE end)*100,2) MLV,
                        Round((isnull(YYJE2,0)-isnull(YYJE1,0))/(case when isnull(YYJE1,0)=0 then 1 else YYJE1 end)*100,2) SZZ,
                        Round(YYJE2/nullif(YYSL2,0),4) CGJ,
                        Round(YYJE2/nullif(YYSL2,0),{{6}}) CGJ,AVGCost PJJG,
                        '{{7}}' PriceType,STYPEID,'期初数据' YEAR,'期初数据' MONTH,0 Bortype,ISNULL(serviceType,1) serviceType,
                        ClientBTypeName, ClientStypeName, STypeName, UserCode, UserName
                        from (
                        select 商品编码 UNITID,商品名称 UNITNAME,sum(cast(销售数量 as decimal(18,4))) YYSL1,sum(cast(销售金额 as decimal(18,6))) YYJE1,null JHJE,null JHSL,null YYSL2,null YYJE2,MAX(开始日期) JSRQDATE,null AVGCost,POSTYPE,0 Type,STYPEID,
                        ClientBTypeName, ClientStypeName, STypeName, UserCode, UserName, ServiceType
                        from 供应链报表，配送商品参考 表 (NOLOCK) where {1} {0} group by 商品编码,商品名称,POSTYPE,STYPEID, ClientBTypeName, ClientStypeName, STypeName, UserCode, UserName, ServiceType
                        union all 
                        select 商品编码 UNITID,商品名称 UNITNAME,null YYSL1,null YYJE1,sum(cast(入库金额 as decimal(18,6))) JHJE,sum(cast(入库数量 as decimal(18,4))) JHSL,null YYSL2,null YYJE2,MAX(开始日期) JSRQDATE,AVG(均价) AVGCost,POSTYPE,1 Type,STYPEID,
                        ClientBTypeName, ClientStypeName, STypeName, UserCode, UserName, ServiceType
                        from 供应链报表，配送商品参考 表 (NOLOCK) where {1} {0} group by 商品编码,商品名称,POSTYPE,STYPEID, ClientBTypeName, ClientStypeName, STypeName, UserCode, UserName, ServiceType
                        union all 
                        select 商品编码 UNITID,商品名称 UNITNAME,null YYSL1,null YYJE1,null JHJE,null JHSL,sum(cast(销售数量 as decimal(18,4))) YYSL2,sum(cast(销售金额 as decimal(18,6))) YYJE2,MAX(开始日期) JSRQDATE,null AVGCost,POSTYPE,2 Type,STYPEID,
                        ClientBTypeName, ClientStypeName, STypeName, UserCode, UserName, ServiceType
                        from 供应链报表，配送商品参考 表 (NOLOCK) where {1} {0} group by 商品编码,商品名称,POSTYPE,STYPEID, ClientBTypeName, ClientStypeName, STypeName, UserCode, UserName, ServiceType
                        ) T pivot (MAX(POSTYPE) for Type in ([0],[1],[2])) aa ", Sql, "1=1");
            // The second pass fills {6} with the rounding decimals, {7} with the price label and
            // {8} with the date unit. Any {0}–{5} left in the text, such as ones the GetDate
            // fragments carry, receive StartTime, EndTime, BTypeID, PTypeID, OrderBy and CurPrice.
            Query = string.Format(Query, back.StartTime, back.EndTime, back.BTypeID, back.PTypeID, back.OrderBy, back.CurPrice, back.PriceDecimal, PriceProfitType, DateWhere);
            // Only the first table of the returned DataSet is handed back.
            return SqlMMHelper.ExecuteDataSet(GetQuery(back.Account), Query).Tables[0];
        }
        #endregion
    }
}
