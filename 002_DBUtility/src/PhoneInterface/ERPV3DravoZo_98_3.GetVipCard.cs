/*
 * Provides three member-card queries: card lookup, consumption history and recharge history. Each
 * method builds SQL text with filter values written in as quoted literals, with single quotes
 * doubled. It then puts the paging values into a dictionary. The SQL, an empty DataTable and that
 * dictionary go to Model.ResultHelper.GetRy, using the connection that DataBase.DataBaseRJERPV3II
 * returns for DbName. Only the consumption query also binds date parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 会员管理-查询
        /// </summary>
        /// <param name="DbName">账套</param>
        /// <param name="VipCardCode">卡号</param>
        /// <param name="VipCardName">姓名</param>
        /// <param name="VipCardPhone">手机</param>
        /// <param name="STypeID_">门店编码</param>
        /// <param name="CardType">卡类型：充值卡、积分卡、储值卡</param>
        /// <param name="CardZT">卡状态</param>
        /// <param name="count">总记录数</param>
        /// <param name="pageSize">每页数据量</param>
        /// <param name="pageIndex">页码</param>
        public override DataTable GetVipCard(string DbName, string VipCardCode, string VipCardName, string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT, ref int count, int pageSize, int pageIndex)
        {
            // rDT is handed to GetRy empty; the method returns whatever GetRy gives back.
            DataTable rDT = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // Every filter fragment begins with AND, and the base query ends in "where 111=111 ".
            // Any combination of fragments, including none, therefore still forms a valid WHERE
            // clause.
            string sqlWhere = string.Empty;
            // Trim().Length means whitespace-only input adds no filter. The three text filters
            // must be non-null, since Trim is called on them directly.
            if (VipCardCode.Trim().Length > 0)
            {
                // Doubling quotes keeps the value inside the literal; for example, O'Hara becomes
                // O''Hara. The card code is matched as a substring of ICNo and exactly against
                // ICCode.
                sqlWhere = string.Concat(new string[] { sqlWhere, "AND i1.ICNo like '%", VipCardCode.Replace("'", "''"), "%' OR i1.ICCode = '", VipCardCode.Replace("'", "''"), "'" });
            }
            if (VipCardName.Trim().Length > 0)
            {
                // The member name is matched as a substring of lsName2.
                sqlWhere = string.Concat(new string[] { sqlWhere, "AND i3.lsName2 like '%", VipCardName.Replace("'", "''"), "%'" });
            }
            if (VipCardPhone.Trim().Length > 0)
            {
                // The phone number is matched as a substring of lsName22.
                sqlWhere = string.Concat(new string[] { sqlWhere, "AND i3.lsName22 like '%", VipCardPhone.Replace("'", "''"), "%'" });
            }

                // Card rows come from ICCompany joined to ICStandard on CompanyNo = lsCode; the
                // columns are aliased to the names callers read.
                strSql.Append("select i1.ics007 createDate,i1.ICNo icno,i1.ICCode iccode,i3.lsName2 ");
                strSql.Append("icname,i3.lsName22 phone,i3.lssex sex,i1.ics012 forzeDate ");
                strSql.Append("from ICCompany i1 ");
                strSql.Append("inner join ICStandard i3 on i1.CompanyNo=i3.lsCode  ");
                // The left join keeps cards that have no ICClasses row.
                strSql.Append("left join ICClasses i2 on i2.IcNo=i1.ICNo ");
                strSql.Append("where 111=111 ");
                strSql.Append("" + sqlWhere + ""); 


            // @isPage is derived from pageSize, so pageSize 0 sends false along with the index and
            // size.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {
                    "@isPage",
                    pageSize != 0
                },
                {
                    "@PageIndex",
                    pageIndex
                },
                {
                    "@PageSize",
                    pageSize
                }
            };
            return Model.ResultHelper.GetRy(DBUtility.DataBase.DataBaseRJERPV3II(DbName), strSql.ToString(), rDT, parameters);

        }

        /// <summary>
        /// 获取会员消费列表
        /// </summary>
        /// <param name="DbName">账套</param>
        /// <param name="VipCardID">卡ID</param>
        /// <param name="LoginId">登录用户ID</param>
        /// <param name="count">总记录数</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="pageIndex">第几页</param>
        public override DataTable GetVipCardConsumption(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {
            DataTable rDT = new DataTable();
            string tmpstrWhere = "";
            // IsNullOrEmpty only skips null or "", so here a whitespace-only card ID still adds a
            // filter.
            if (!string.IsNullOrEmpty(VipCardID))
            {
                tmpstrWhere += " and b.VipCardID='" + VipCardID.Replace("'", "''") + "' ";
            }

            // Dates filter only when both are given. SaleDate is converted with style 120 to
            // yyyy-mm-dd text, so the string comparison follows date order when the inputs use the
            // same format.
            if (!string.IsNullOrEmpty(BeginDate) && !string.IsNullOrEmpty(EndDate))
            {
                tmpstrWhere += " and convert(varchar(10),b.SaleDate,120) >= '" + BeginDate.Replace("'", "''") + "'  and convert(varchar(10),b.SaleDate,120)<= '" + EndDate.Replace("'", "''") + "' ";
            }


            StringBuilder strSql = new StringBuilder();
                strSql.Append("select distinct i.PayMode,b.SaleNo,convert(varchar(10),b.SaleDate,120) SaleDate, i.ItemName,i.Amount,Price,Qty,convert(varchar(10),Discount*10)+'折' Discount,b.VipCardCode, ");
                strSql.Append("a.PayName from View_RetailTrans b ");
                // Subquery b1 groups sales by pay mode, card and sale number within
                // @BeginDate..@EndDate. It also reuses tmpstrWhere, whose alias b refers to the
                // inner View_RetailTrans.
                strSql.Append(" left join ( Select PayMode,VipCardCode,SaleNo from dbo.View_RetailTrans b where  SaleDate between @BeginDate and @EndDate " + tmpstrWhere + " group by PayMode,VipCardCode,SaleNo ) b1 on b1.VipCardCode=b.VipCardCode and b1.SaleNo=b.SaleNo");
                // Subquery a sums RaEmpowerPay amounts per pay number and name within the date
                // range; it supplies PayName through b1.PayMode.
                strSql.Append(" left join (SELECT top 100 percent sum(convert(numeric(18,2),Amount)) Amount,payno,PayName ");
                strSql.Append(" FROM dbo.RaEmpowerPay where convert(varchar(10),VoucherDate,120) >= @BeginDate and convert(varchar(10),VoucherDate,120)<= @EndDate group by payno,PayName) a on a.payno=b1.PayMode ");
                // Subquery i totals quantity and amount per item, price and retail number within
                // the range, and links to each sale by RetailNo.
                strSql.Append("  left join ( select sum(convert(numeric(18,2),QtyIssued))Qty ,ItemName,ItemNo,convert(numeric(18,2),Price)Price,RetailNo,sum(convert(numeric(18,2),Amount))Amount from View_RetailLine ");
                strSql.Append(" where convert(varchar(10),RetailDate,120) >= @BeginDate and convert(varchar(10),RetailDate,120)<= @EndDate  ");
                strSql.Append("  group by ItemName,ItemNo,Price,RetailNo ");
                strSql.Append(")i on i.RetailNo=b.SaleNo ");
                // The same fragment filters the outer sale rows. DISTINCT in the select collapses
                // the duplicates produced by the joins.
                strSql.Append(" where 11 = 11 " + tmpstrWhere + "");


            // A null BeginDate or EndDate is bound as DBNull rather than omitted.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {
                    "@BeginDate",
                    (object)BeginDate ?? DBNull.Value
                },
                {
                    "@EndDate",
                    (object)EndDate ?? DBNull.Value
                },
                {
                    "@isPage",
                    pageSize != 0
                },
                {
                    "@PageIndex",
                    pageIndex
                },
                {
                    "@PageSize",
                    pageSize
                }
            };
            return Model.ResultHelper.GetRy(DBUtility.DataBase.DataBaseRJERPV3II(DbName), strSql.ToString(), rDT, parameters);

        }

        /// <summary>
        /// 获取会员充值记录
        /// </summary>
        /// <param name="DbName">账套</param>
        /// <param name="VipCardID">卡ID</param>
        /// <param name="LoginId">登录用户ID</param>
        /// <param name="count">总记录数</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="pageIndex">索引</param>
        public override DataTable GetVipCardRecharge(string DbName, string VipCardID, string LoginId, string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {
            DataTable rDT = new DataTable();
            string SqlStr = "";
            string strw = string.Empty;
            string tmpstrWhere = "";
            // cardId is escaped once, with null turned into "", and is used both in the optional
            // filter and in both union branches.
            string cardId = (VipCardID ?? string.Empty).Replace("'", "''");

            if (!string.IsNullOrEmpty(VipCardID))
            {
                tmpstrWhere += " and i.lsNumber='" + cardId + "' ";
            }

            if (!string.IsNullOrEmpty(BeginDate) && !string.IsNullOrEmpty(EndDate))
            {
                tmpstrWhere += " and convert(varchar(10),i.lsDate,120) >= '" + BeginDate.Replace("'", "''") + "'   and convert(varchar(10),i.lsDate,120)<= '" + EndDate.Replace("'", "''") + "' ";
            }

            // strw restricts both union branches to rows whose lsType is ICStandardCash.
            strw = "and i.lstype='ICStandardCash' ";

            // The outer select wraps the union as d, adds member names from ICStandard and adds
            // the operator phone from PSysOperTable.
            SqlStr = "select * from (select d.lscode,d.lsDate,d.lsDesc,d.lsNumber,d.lsInputOperId,d.lsDescOne,d.lsValueMoney,d1.lsName22,d1.lsName2,d.lsAccount ,d2.lsName22 phone  from (";
            SqlStr += " select i.lsCode,i.lsDate,i.lsText lsDesc,i.lsNumber,i.lsInputOperId,i.lsText lsDescOne ,i.lsValueMoney,";
            SqlStr += " i.lsStandardNo,i.lsAccount,i.lsType from (";

            // The first branch reads ICStandardCash rows, taking the remark from the matching
            // deposit on card and date. The company name comes from the first five characters of
            // the deposit's CompanyNo.
            SqlStr += " select i.lsCode, i.lsDate ,i1.Remark lsText,i.lsNumber,convert(varchar(20),i.lsInputOperId) lsInputOperId,";
            SqlStr += " convert(varchar(20),i.lsValueMoney)lsValueMoney,convert(varchar(20),i1.CardNo) lsStandardNo ,   ";
            SqlStr += "c.CompanyName lsAccount,i.lsType from ICStandardCash i left join ICPrePayableDeposit i1 on i.lsNumber=i1.CardNo  and i.lsDate=i1.PrepayDateNO  left join ICCompany c on c.CompanyNo=SUBSTRING(i1.CompanyNo,1,5)  ";
            SqlStr += " ) i ";
            SqlStr += " where convert(varchar(20),i.lsStandardNo) ='" + cardId + "' " + strw;

            SqlStr += " union all";
            // The second branch sums ICStandardIn line amounts per voucher and labels the rows
            // 'ICStandardCash', so the strw filter keeps them.
            SqlStr += " select i.lsCode ,i.lsDate ,i1.Remark lsText,i.lsNumber,i.lsInputOperId lsInputOperId ,i.lsText lsDescOne, sum(i2.Amount)as lsValueMoney ,i.lsStandardNo ,'' lsAccount,";
            SqlStr += "'ICStandardCash' lsType from ICStandardIn i left join ICStandardInLine i2 on i.lsCode=i2.MainID ";
            SqlStr += " left join ICPrePayableDeposit i1 on i.lsNumber=i1.CardNo  and i.lsDate=i1.PrepayDateNO  left join ICCompany c on c.CompanyNo=SUBSTRING(i1.CompanyNo,1,5) ";
            // The grouping columns match the non-aggregated columns selected above, which the SUM
            // requires.
            SqlStr += " where convert(varchar(20),i.lsStandardNo)='" + cardId + "' " + strw + " group by i.lsCode,i.lsDate,i.lsText,i.lsNumber,i.lsInputOperId,i.lsStandardNo,i.lsText,i1.Remark";
            SqlStr += " )d  left join ICStandard d1 on d.lsStandardNo=d1.lsCode left join PSysOperTable d2  on d.lsInputOperId=d2.syOrderID";
            // The optional card and date fragments apply to the final alias i over the combined
            // rows.
            SqlStr += " ) i where 111=111 " + tmpstrWhere;

            // No date parameters are added here because this query writes the dates in as
            // literals.
            Dictionary<string, object> dicCondition = new Dictionary<string, object>();
            dicCondition.Add("@isPage", pageSize != 0);
            dicCondition.Add("@PageIndex", pageIndex);
            dicCondition.Add("@PageSize", pageSize);
            return Model.ResultHelper.GetRy(DBUtility.DataBase.DataBaseRJERPV3II(DbName), SqlStr, rDT, dicCondition);

        }
    }
}
