/*
 * Builds receivable report queries for the mobile side by joining fixed query fragments with
 * values from the caller, then runs them on the database chosen by name through GetDbHelper.
 * GetCmyingshou picks its filter fragments from the judge flag. GetReceivableList first gets an
 * opening balance from dchk1, hands it back through the ref parameter and formats it into its own
 * query. GetXuyifang adds name filters only when a name is given.
 */
using Model;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 移动端查询 应收账款类
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        public DataTable GetCmyingshou(string DbName, string starttime, string endtime, string BTypeID_, string judge)
        {
            DataTable dt = new DataTable();

            StringBuilder cmd = new StringBuilder();

            string btime = "";
            string btype = "";
            string btype_ = "";
            // With judge "3" only an HDate range is added. With judge "1" a type column filter and
            // fragments built from starttime and BTypeID_ are added. Any other value leaves all
            // three strings empty.
            if (judge == "3")
            {
                btime = " and  HDate >= " + starttime + " and HDate <= " + endtime + "【函数涉及账号】5565690";
            }
            else if (judge == "1")
            {
                btype = " and  B.BTypeID ";
                btime = "【函数涉及账号】5565851" + starttime + ",'1')";
                btype_ = "【函数涉及账号】5565923" + BTypeID_ + "【函数涉及账号】5566061";
            }
            // btype is spliced into the opening fragment, so that part of the query changes with
            // judge.
            cmd.Append("【函数涉及账号】14143" + btype + "【函数涉及账号】5566110");
            cmd.Append("【函数涉及账号】5566598");
            cmd.Append("【函数涉及账号】5566679");
            cmd.Append("【函数涉及账号】5566758");
            cmd.Append("【函数涉及账号】5560850");
            cmd.Append("【函数涉及账号】5566833");
            cmd.Append("【函数涉及账号】5567045");
            cmd.Append("【函数涉及账号】5561254");
            cmd.Append("【函数涉及账号】5567203");
            cmd.Append("【函数涉及账号】5561441");
            cmd.Append("【函数涉及账号】5561486");
            cmd.Append("【函数涉及账号】5567359");
            cmd.Append("【函数涉及账号】5567410");
            cmd.Append("【函数涉及账号】5567527");
            cmd.Append("【函数涉及账号】5567586");
            // BTypeID_ goes straight after the column name, so the caller must pass the operator
            // with the value, such as "= 5". It is added whatever judge holds.
            cmd.Append("Bid and B.BTypeID " + BTypeID_ + "");
            cmd.Append("【函数涉及账号】5559901" + btime);
            cmd.Append("【函数涉及账号】5567640");
            cmd.Append("【函数涉及账号】5559959");
            cmd.Append("【函数涉及账号】5567685");
            cmd.Append("【函数涉及账号】5560067");
            cmd.Append("【函数涉及账号】5567748");
            cmd.Append("【函数涉及账号】5567817");
            cmd.Append("【函数涉及账号】764748" + btype_);

            return GetDbHelper(DbName).ExecuteDataTable(cmd.ToString(), dt);
        }

        public override DataTable GetReceivableList(Model.JsonClass.GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            string abc = string.Empty;
            string cmd = string.Empty;
            DataTable dtb_before = dchk1(model.pjh, model.SearchMonth, model.BTypeID, model.MoneyTypeID, "1");//期初数（应收账款)
            if (Convert.ToInt32(dtb_before.Rows.Count) > 0)
            {
                // beforedata is only overwritten when a row exists and its first column is not
                // empty. Otherwise it keeps the caller's value, and that value still goes into the
                // formatted query.
                if (dtb_before.Rows[0][0].ToString() != "")
                {
                    beforedata = Convert.ToDecimal(dtb_before.Rows[0][1].ToString());//期初数
                }
            }
            // BTypeID and MoneyTypeID also follow their column names directly and must bring their
            // own operator. HDate must be strictly before SearchMonth.
            cmd = cmd + " and  HDate <" + model.SearchMonth + " and  B.BTypeID" + model.BTypeID + "【函数涉及账号】7386";
            cmd = cmd + " and c.CurrencyID" + model.MoneyTypeID + "【函数涉及账号】4279607";
            abc = string.Format("【函数涉及账号】5567979", beforedata, cmd);
            return GetDbHelper(model.pjh).ExecuteDataSet(abc).Tables[0];
        }

        public override DataTable GetXuyifang(string ename, string edate, string DbName)
        {
            DataTable dt = new DataTable();
            string cmd = "";
            string abc = "";
            string cde = "";
            // A name of only spaces counts as empty, so both name filters are left out. The
            // untrimmed name is what gets spliced in.
            if (ename.Trim() != "")
            {
                abc = "【函数涉及账号】4180015" + ename + "【函数涉及账号】8784";
                cde = "【函数涉及账号】4180048" + ename + "【函数涉及账号】7386";
            }
            // edate is spliced twice, so both parts of the query use the same end date.
            cmd = "【函数涉及账号】4180087" + edate + "【函数涉及账号】7386" + abc + "【函数涉及账号】4180719" + edate + "【函数涉及账号】7386" + cde + "【函数涉及账号】4181013";
            return GetDbHelper(DbName).ExecuteDataTable(cmd, dt);
        }

    }

}
