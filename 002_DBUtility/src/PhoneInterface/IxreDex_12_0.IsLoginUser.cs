/*
 * Serves phone-client requests by building SQL text and returning query results as DataTables: a
 * login check, two SMS recipient lookups, a bill header lookup and two brand daily-sales reports.
 * Each method assembles its statement by concatenation or formatting with helpers from Log,
 * HHReport, SellAnalysis and the base class, then runs it through DBHelperSQL.GetList or the
 * inherited GetList. The two SMS lookups differ in VipType and in where the phone number comes
 * from. The two reports share the same filter steps, and both rewrite Model.CityName and
 * Model.C_No before the TOP-version joins use those values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using DBUtility;
using Model;

using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 该用户是否能登陆
        /// </summary>
        public override bool IsLoginUser(Model.JsonClass.RootObject mode)
        {
            // The model is not read, so every call reports that the user may log in.
            return true;
        }
        /// <summary>
        /// 短信处理
        /// </summary>
        public override DataTable GetSendMessageEtypeInfo(Model.JsonClass.DispatchUserGetBillObject model)
        {
            string strwhere = "";
            string strwhere8 = "";
            string strEtypeID = "";
            if (ReturnStr(model.BillTypeID) == "1101")
            {
                strwhere = "and ";
                strEtypeID = "EtypeID";
                strwhere8 = " and  vmi.SMSWorker like '%'+ ns.EtypeID +'%'";

            }
            else if (ReturnStr(model.BillTypeID) == "1102")
            {
                strEtypeID = "ETypeIDOrder";
            }
            else
            {
                strEtypeID = "'" + model.BilluserID + "'";
            }
            DataTable dt = new DataTable();
            // The query runs only when Log.IsNum returns 0 for userID; any other result returns
            // the empty, column-less DataTable created above, so callers must handle a table with
            // no rows or columns.
            if (Log.IsNum(model.userID) == 0)
            {
                // Selects enabled name-list entries with VipType 0 whose operator has a non-empty
                // phone number, taking RealName and PhoneNum from the operator detail row;
                // distinct removes duplicate rows the join can produce.
                string strSql = @"select distinct ns.ID,otd.RealName,otd.PhoneNum  from mySql_SMS_NameList ns inner join sys_OperUserdetailed otd on ns.EtypeID=otd.UserID
where ns.IsEnableeal=1 and otd.Phonenum is not null and otd.Phonenum<>'' and ns.etypeid={0} and ns.BillTypeID={1} and ns.CusNum ='{2}' and ns.VipType=0";
                object[] pas ={ Param.Business6, model.BillTypeID, model.userID, model.CusNum };
                // Log.GetD builds the executable text from the template and pas, and that result
                // is run as is.
                string strSql2 = Log.GetD(strSql, pas);
                dt = DBHelperSQL.GetList(strSql2);
            }
            return dt;
        }
        /// <summary>
        /// 获取送货单单据的基本信息
        /// </summary>
        public override DataTable GetBillInfo(string BillTypeID, string BillID, string DBName)
        {
            string StrWhere = "";
            // BillTypeID 1100 reads the sales shipping tables; every other value reads the barter
            // shipping tables, which return the same column shape.
            if (ReturnStr(BillTypeID) == "1100")
            {
                // DBName is spliced into the database name [USER_DBName] for every table. BillID
                // is null-coalesced and has its quotes doubled so it stays inside the string
                // literal. PayTotal sums DiffDMoney for each dispatcher name, add time and
                // customer name.
                StrWhere = @"select otd.RealName as deliverManName,sum(osd.DiffDMoney) as PayTotal,vs.AddTime as addtime,c.UnitName as receiverName from [USER_" + DBName + @"].[dbo].V_SellShipping vs (nolock)
left outer join [USER_" + DBName + @"].[dbo].OutStockDown osd(nolock) on  vs.BillID=osd.BillID
left outer join [USER_" + DBName + @"].[dbo].Customer c (nolock) on c.id=vs.BTypeIDOrder
 left outer join [USER_" + DBName + @"].[dbo].V_SellShippingDown vssd(nolock)  on vssd.BillID=vs.BillID
   left outer join  [USER_" + DBName + @"].[dbo].sys_OperUserdetailed otd(nolock) on otd.UserID=vs.ETypeIDDispatch
WHERE vs.BillID='" + (BillID ?? "").Replace("'", "''") + "' group by otd.RealName,vs.AddTime,c.UnitName";
            }
            else
            {
                // Returns the same columns as the sales branch, but wraps deliverManName in isnull
                // so a bill with no matching dispatcher gives an empty string instead of null.
                StrWhere = @"select isnull(otd.RealName,'') deliverManName,sum(osd.DiffDMoney) as PayTotal,vs.AddTime as addtime,c.UnitName as receiverName  from [USER_" + DBName + @"].[dbo].V_BSShipping vs (nolock)
left outer join [USER_" + DBName + @"].[dbo].BarterOutStockDown osd (nolock) on  vs.BillID=osd.BillID
left outer join [USER_" + DBName + @"].[dbo].Customer c (nolock)on c.id=vs.BTypeIDOrder
left outer join [USER_" + DBName + @"].[dbo].V_BarterOutStockDown vssd(nolock)  on vssd.BillID=vs.BillID
 left outer join [USER_" + DBName + @"].[dbo].sys_OperUserdetailed otd (nolock) on otd.UserID=vs.ETypeIDDispatch
WHERE vs.BillID='" + (BillID ?? "").Replace("'", "''") + "' group by otd.RealName,vs.AddTime,c.UnitName";
            }

            return DBHelperSQL.GetList(StrWhere);
        }
        public override DataTable GetSendMessageDispatchInfo(Model.JsonClass.DispatchUserGetBillObject model)
        {
            string strwhere = "";
            string strwhere8 = "";
            string strEtypeID = "";
            if (ReturnStr(model.BillTypeID) == "1101")
            {
                strwhere = "and ";
                strEtypeID = "EtypeID";
                strwhere8 = " and  vmi.SMSWorker like '%'+ ns.EtypeID +'%'";

            }
            else if (ReturnStr(model.BillTypeID) == "1102")
            {
                strEtypeID = "ETypeIDOrder";
            }
            else
            {
                strEtypeID = "'" + model.BilluserID + "'";
            }
            DataTable dt = new DataTable();
            // Uses the same gate as the VipType 0 lookup: any result other than 0 from Log.IsNum
            // returns an empty, column-less table.
            if (Log.IsNum(model.userID) == 0)
            {
                // The phone number comes from V_MemberInfo.SMSWorkerPhone through MemberETypeID,
                // yet a row still needs a non-empty operator phone in sys_OperUserdetailed to
                // qualify. The inner join also drops entries that have no member row.
                string strSql = @"select distinct ns.ID,otd.RealName, V_MemberInfo.SMSWorkerPhone as PhoneNum
 from mySql_SMS_NameList ns inner join sys_OperUserdetailed otd on ns.EtypeID=otd.UserID
 inner join V_MemberInfo  on V_MemberInfo.MemberETypeID=ns.EtypeID
where ns.IsEnableeal=1 and otd.Phonenum is not null and otd.Phonenum<>'' and ns.etypeid={0} and ns.BillTypeID={1} and ns.CusNum ='{2}' and ns.VipType=1";
                object[] pas ={ Param.Business6, model.BillTypeID, model.userID, model.CusNum };
                string strSql2 = Log.GetD(strSql, pas);
                dt = DBHelperSQL.GetList(strSql2);
            }
            return dt;
        }

        /// <summary>
        /// 客户端-品牌销售日统计表
        /// </summary>
        public override DataTable GetBTypeDaySaleSumReport(Model.JsonClass.GetBTypeDaySaleModel Model)
        {
            // The outer projection blanks ID, UserID and BTypeName; the final wrapping query adds
            // the brand name later.
            string strSql = @"SELECT 
            '' ID, '' UserID,''BTypeName,temp.TradeDate,temp.Qty,temp.TaxMoney,temp.Profit,temp.BTypeID ";

            string where = @" ";

            // BTypeID is inserted unquoted and is added only when Log.IsNum returns 1 for it;
            // SpareField1 gets the same check but is quoted.
            if (Log.IsNum(Model.BTypeID) == 1)
            {
                where += string.Format(@" and sbs.BTypeID = {0}", Model.BTypeID);
            }
            if (Log.IsNum(Model.SpareField1) == 1)
            {
                where += string.Format(@" and sbs.SpareField1='{0}'", Model.SpareField1);
            }


            // The date clause is spliced directly after the joins and is followed by "and
            // sbs.Status=1", so the text from GetMatchDate or GetMonth must open the WHERE clause
            // itself. Date type 10 switches to the month form.
            string strDate = GetMatchDate(Model.BeginDate, Model.EndDate);
            if (HHReport.mdl.ReturnInt(Model.UtilDetailIDDateType) == 10)
            {
                strDate = GetMonth(Model.BeginDate, Model.EndDate);
            }

            // Any positive date type also appends a local-date filter built from StartDate and
            // EndDate, on top of the BeginDate/EndDate clause above.
            if (HHReport.mdl.ReturnInt(Model.UtilDetailIDDateType) > 0)
            {
                where += SellAnalysis.GetLocalDateWhere(Model.UtilDetailIDDateType.ToString(), Model.StartDate, Model.EndDate, "Local");
            }
            if (Log.IsNum(Model.ETypeID) == 1)
            {
                where += string.Format(@" AND tm.MemberETypeID={0} ", Model.ETypeID);
            }

            // The city names are rewritten first, and C_No is then derived from the rewritten
            // names, so these two assignments must stay in this order. Both values feed the
            // TOP-version filters below.
            if (SpiltString(Model.CityName))
            {
                string strName = GetCityNames(Model.CityName);
                Model.CityName = strName;
                Model.C_No = GetCityCNo(Model.CityName);
            }
            // ConditionColumnNo serves both as the TradeDate expression and as a group key, so it
            // must be a column expression that is valid over these joins. TaxMoney adds Qty times
            // each of the five money columns: Qty 2 with columns 10, 5, 0, 0, 0 gives 30. Rows
            // flagged ISNotCalculated are excluded, and Profit is rounded to two places.
            strSql += string.Format(@" from (
            SELECT 
            sbs.BTypeID,{2} as TradeDate,SUM(sbsd.Qty) Qty,Sum(sbsd.Qty * ADetailTypeMoneyCol1) + Sum(sbsd.Qty * ADetailTypeMoneyCol2) + Sum(sbsd.Qty * ADetailTypeMoneyCol3) + Sum(sbsd.Qty * ADetailTypeMoneyCol4) + Sum(sbsd.Qty * ADetailTypeMoneyCol5) as TaxMoney,Round(SUM(Profit),2) as Profit 
 FROM V_SellShipping sbs(nolock) 
 JOIN V_SellShippingDown sbsd(nolock) on sbs.BillID=sbsd.BillID 
 left outer join Customer c on sbs.BTypeID=c.Id
 left outer join V_MemberInfo tm on  tm.MemberTypeID=c.UnitTypeNo
 {0} and  sbs.Status=1 and sbsd.ISNotCalculated =0 {1} group by sbs.BTypeID,{2}) temp ", strDate, where, Model.ConditionColumnNo);
            // In the TOP version with date type 0, the aggregated rows are joined to
            // V_BaseCustomer and filtered by city list, city number and branch number; each
            // optional filter is added only when its value is non-blank.
            if (!string.IsNullOrWhiteSpace(strSql) && Param.HHSoftVer == "TOP" && HHReport.mdl.ReturnInt(Model.UtilDetailIDDateType) == 0)
            {
                strSql += string.Format(@" inner join V_BaseCustomer vw on vw.BTypeID=temp.BTypeID where 1=1 ");
                if (!string.IsNullOrWhiteSpace(Model.CityName))
                {
                    // CityName goes into the IN list unquoted, so it must already be complete SQL
                    // list text.
                    strSql += string.Format(@" and vw.CityName in ({0}) ", Model.CityName);
                }

                if (!string.IsNullOrWhiteSpace(Model.C_No))
                {
                    strSql += string.Format(@" and vw.C_No = '{0}'", Model.C_No.Replace("'", "''"));

                }

                if (!string.IsNullOrWhiteSpace(Model.BTypeNo))
                {
                    strSql += string.Format(@" and vw.BBranchNo='{0}'", Model.BTypeNo.Replace("'", "''"));
                }
            }

            // Repeats the same join and filters for positive date types, so the TOP join applies
            // for 0 and for any positive type, while a negative type skips it.
            if (Param.HHSoftVer == "TOP" && HHReport.mdl.ReturnInt(Model.UtilDetailIDDateType) > 0)
            {
                strSql += @" inner join V_BaseCustomer vw on vw.BTypeID=temp.BTypeID where 1=1 ";
                if (!string.IsNullOrWhiteSpace(Model.CityName))
                {
                    strSql += string.Format(@" and vw.CityName in ({0}) ", Model.CityName);
                }

                if (!string.IsNullOrWhiteSpace(Model.C_No))
                {
                    strSql += string.Format(@" and vw.C_No = '{0}'", Model.C_No.Replace("'", "''"));

                }

                if (!string.IsNullOrWhiteSpace(Model.BTypeNo))
                {
                    strSql += string.Format(@" and vw.BBranchNo='{0}'", Model.BTypeNo.Replace("'", "''"));
                }
            }
            StringBuilder str = new StringBuilder();
            // Wraps the built query as a subquery and joins V_BaseCustomer again to supply the
            // brand name as Remark1. The inner vw alias is scoped to the subquery, so the two
            // names do not clash. The left join keeps rows with no customer match and leaves
            // Remark1 null for them.
            str.AppendFormat(@"select '' ID,vw.BTypeName Remark1,v.BTypeID BTypeID,v.TradeDate TradeDate,v.Qty Qty,v.TaxMoney TaxMoney,v.Profit Profit
                ,'' Remark2 ,'' Remark3
                from ( {0} ) V
                left outer join V_BaseCustomer vw on v.BTypeID=vw.BTypeID where 1=1 ", strSql);

            // Runs through the inherited GetList rather than DBHelperSQL.GetList.
            return GetList(str.ToString());
        }

        /// <summary>
        /// 客户端-品牌销售日明细表
        /// </summary>
        public override DataTable GetBTypeDaySaleDetailReport(Model.JsonClass.GetBTypeDaySaleModel Model)
        {
            string strSql = @"SELECT
            tmp.ID, '' UserID,tmp.BillID,tmp.BillDate,tmp.BillType,tmp.SpareField1,''ETypeName,''BillNumber,''BTypeName,tmp.BranchName,tmp.BBranchNo,tmp.GoodsCode,tmp.GoodsName,tmp.Specification,tmp.Name,tmp.Qty,tmp.TaxMoney,tmp.Profit";

            // The ISNotCalculated filter sits in the WHERE clause, so even though the detail view
            // is left-joined, bills without a counted detail line are dropped.
            string strWhere = @" and sbsd.ISNotCalculated=0 ";
            // A non-blank SpareField1 adds an empty BTypeID column to the select list and a quoted
            // filter; unlike the summary report, this value gets no Log.IsNum check.
            if (!string.IsNullOrWhiteSpace(Model.SpareField1))
            {
                strSql += @",''BTypeID ";
                strWhere += string.Format(@" and sbs.SpareField1='{0}' ", Model.SpareField1.Replace("'", "''"));
            }
            if (Log.IsNum(Model.BTypeID) == 1)
            {
                strWhere += string.Format(@" and sbs.BTypeID = {0}", Model.BTypeID);
            }

            // This report has no BeginDate/EndDate clause, so a date range applies only through
            // the local-date filter for positive date types.
            if (HHReport.mdl.ReturnInt(Model.UtilDetailIDDateType) > 0)
            {
                strWhere += SellAnalysis.GetLocalDateWhere(Model.UtilDetailIDDateType.ToString(), Model.StartDate, Model.EndDate, "Local");
            }
            if (Log.IsNum(Model.ETypeID) == 1)
            {
                strWhere += string.Format(@" and tm.MemberETypeID={0} ", Model.ETypeID);
            }
            if (SpiltString(Model.CityName))
            {
                string strName = GetCityNames(Model.CityName);
                Model.CityName = strName;
                Model.C_No = GetCityCNo(Model.CityName);
            }

            // Each row is one detail line keyed by AutoID, with BillType fixed at '1'. TaxMoney is
            // computed per line as Qty times each of the five money columns, so Qty 3 with columns
            // 4, 0, 0, 0, 1 gives 15.
            strSql += String.Format(@" from (
            select sbsd.AutoID as ID,
            sbs.BillID,sbs.AddTime BillDate,sbsd.GoodsID,sbs.BTypeID,sbs.ETypeIDOrder ETypeID,sbsd.Qty,sbsd.Qty*(sbsd.ADetailTypeMoneyCol1)+sbsd.Qty*(sbsd.ADetailTypeMoneyCol2)+sbsd.Qty*(sbsd.ADetailTypeMoneyCol3)+sbsd.Qty*(sbsd.ADetailTypeMoneyCol4)+sbsd.Qty*(sbsd.ADetailTypeMoneyCol5) TaxMoney,sbsd.Profit Profit,'' Remark1,sbs.SpareField1 SpareField1,'1' as BillType,
            sgo.GoodsCode GoodsCode,sgo.GoodsName GoodsName,sgo.Specification Specification,sgo.Name Name,sbs.BTypeName BranchName,sbs.BBranchNo BBranchNo

            from V_SellShipping sbs(nolock)
            left outer join V_SellShippingDown sbsd(nolock) on sbs.BillID=sbsd.BillID
            left outer join BaseCustomer c on sbs.BTypeID=c.Id
            left outer join V_MemberInfo tm on  tm.MemberTypeID=c.UnitTypeNo
            left join Goods sgo on sgo.GoodsID = sbsd.GoodsID
            where sbs.Status=1
            " + strWhere + @"
            ) tmp ");

            // Unlike the summary report, the TOP customer filters here apply only for date type 0.
            if (Param.HHSoftVer == "TOP" && HHReport.mdl.ReturnInt(Model.UtilDetailIDDateType) == 0)
            {
                strSql += string.Format(@" inner join V_BaseCustomer vw on vw.BTypeID=tmp.BTypeID where 1=1 ");
                if (!string.IsNullOrWhiteSpace(Model.CityName))
                {
                    strSql += string.Format(@" and vw.CityName in ({0}) ", Model.CityName);
                }

                if (!string.IsNullOrWhiteSpace(Model.C_No))
                {
                    strSql += string.Format(@" and vw.C_No = '{0}'", Model.C_No.Replace("'", "''"));

                }

                if (!string.IsNullOrWhiteSpace(Model.BTypeNo))
                {
                    strSql += string.Format(@" and vw.BBranchNo='{0}'", Model.BTypeNo.Replace("'", "''"));
                }
            }
            StringBuilder str = new StringBuilder();
            // BillID is exposed twice, the second time as BillNumber, and ETypeName and BTypeName
            // come through as empty strings from the inner query.
            str.AppendFormat(@"select ID,UserID,BillID,BillType, SpareField1,ETypeName,BillID BillNumber,BTypeName,BranchName,BBranchNo,GoodsCode,GoodsName,Specification,Name,Qty,TaxMoney,Profit
                ,BillDate BillDate,'' Remark1,'' Remark2 ,'' Remark3
                from ( {0} ) V ", strSql);

            return GetList(str.ToString());
        }
    }
}
