/*
 * Runs report queries through DBA(DbName).Query, assembling each SQL text from StringTable
 * fragments and caller values passed through Func.SqlCode. GetPayableList first calls
 * GetPayBeforeData, which returns an opening total and fills a filter fragment through its ref
 * parameter; that fragment is then spliced into GetPayableList's own query. GetXuyifang builds a
 * separate query from a date and an optional name filter.
 */
using System;
using System.Data;
using System.Text;
using DBUtility;
using System.Web;
using Model;
using Newtonsoft.Json;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using Support;

namespace DBUtility.PhoneInterface
{
	/// <summary>
	/// 前台接口数据操作类。
	/// </summary>
	internal partial class ERPA8Top_98_3 : BasePhoneInterface
	{


		#region 应收取

        /// <summary>
        /// Returns the first cell of the first query's first row plus the F_2 and D_2 values of
        /// every row of the second query. stypewhere is also handed back to the caller for reuse in
        /// its own query.
        /// </summary>
        public decimal GetPayBeforeData(string DbName, string starttime, string BTypeID_, string STypeID_, string LoginID, ref string stypewhere)
        {  
            decimal Q = 0;
            string typewhere = "";

            #region 查询部门
            if (!string.IsNullOrEmpty(STypeID_))
            {
                // When STypeID_ is given, both filters are built from it, and any stypewhere the
                // caller passed in is overwritten.
                STypeID_ = StringTable.GetString(1928) + Func.SqlCode(STypeID_).Replace(StringTable.GetString(248), StringTable.GetString(190214)) + StringTable.GetString(1928);
                stypewhere = StringTable.GetString(4147599) + STypeID_ + StringTable.GetString(27700);
                typewhere = StringTable.GetString(4147636) + STypeID_ + StringTable.GetString(4147671);
            }
            else
            {
                string PNum, BNum, KNum, ANum, SNum, ENum;
                // Of the six values GetPie returns, only SNum is read here.
                GetPie(DbName, LoginID, out PNum, out BNum, out KNum, out ANum, out SNum, out ENum);
                // If SNum equals the StringTable(913) value, typewhere stays empty and stypewhere
                // keeps whatever the caller passed in.
                if (SNum != StringTable.GetString(913))
                {
                    stypewhere = StringTable.GetString(4147676) + Func.SqlCode(LoginID) + StringTable.GetString(90157);
                    typewhere = StringTable.GetString(4147822) + Func.SqlCode(LoginID) + StringTable.GetString(90157);
                }
            }
            #endregion

            StringBuilder dsfsx = new StringBuilder();
            // This first query filters on BTypeID_ and typewhere.
            string _in = StringTable.GetString(4166852) + Func.SqlCode(BTypeID_) + StringTable.GetString(496610) + typewhere;
            DataTable dst = new DataTable();
            dst = DBA(DbName).Query(_in, dst);

            #region ---------SQL决策---------
            // The appends form one SQL text, so their order must be kept; BTypeID_, stypewhere and
            // starttime are inserted in the last few fragments.
            dsfsx.Append(StringTable.GetString(4167084));
            dsfsx.Append(StringTable.GetString(4167187));
            dsfsx.Append(StringTable.GetString(4167421));
            dsfsx.Append(StringTable.GetString(4167593));
            dsfsx.Append(StringTable.GetString(4167837));
            dsfsx.Append(StringTable.GetString(4168005));
            dsfsx.Append(StringTable.GetString(4168235));
            dsfsx.Append(StringTable.GetString(4168399));
            dsfsx.Append(StringTable.GetString(4168416));
            dsfsx.Append(StringTable.GetString(4168497));
            dsfsx.Append(StringTable.GetString(4168524));
            dsfsx.Append(StringTable.GetString(4168762));
            dsfsx.Append(StringTable.GetString(4169006));
            dsfsx.Append(StringTable.GetString(4169242));
            dsfsx.Append(StringTable.GetString(4169468));
            dsfsx.Append(StringTable.GetString(4169698));
            dsfsx.Append(StringTable.GetString(4169940));
            dsfsx.Append(StringTable.GetString(4170176));
            dsfsx.Append(StringTable.GetString(4170396));
            dsfsx.Append(StringTable.GetString(4170618) + Func.SqlCode(BTypeID_) + StringTable.GetString(4170735));
            dsfsx.Append(stypewhere + StringTable.GetString(4170824));
            dsfsx.Append(StringTable.GetString(4170992) + Func.SqlCode(starttime) + StringTable.GetString(4171091));
            dsfsx.Append(StringTable.GetString(4171154));
            dsfsx.Append(StringTable.GetString(4171360));
            #endregion

            DataTable dg = new DataTable();
            dg = DBA(DbName).Query(dsfsx.ToString(), dg);
            decimal sum = 0;
            // An empty result or a blank first cell leaves the starting total at zero. For
            // example, a first cell of "100" plus rows (F_2=20, D_2=5) and (F_2=0, D_2=-10) gives
            // 115.
            if (dst.Rows.Count > 0)
            {
                if (dst.Rows[0][0].ToString() != "")
                {
                    sum = ConvertToDecimal(dst.Rows[0][0].ToString());
                }
            }
            foreach (DataRow item in dg.Rows)
            {
                sum = sum + ConvertToDecimal(item["F_2"].ToString()) + ConvertToDecimal(item["D_2"].ToString());
            }
            return Q = sum;
        }

        /// <summary>
        /// Calls GetPayBeforeData before building its own query, because stypewhere is only filled
        /// by that call. The opening total is returned through beforedata and the rows as the
        /// DataTable.
        /// </summary>
        public override DataTable GetPayableList(GetReceivableListReportRootObject model,ref decimal  beforedata)
        {
            string stypewhere="";
            //付款前数据
            beforedata = GetPayBeforeData(model.SchemaName, model.starttime, model.TypeID,model.KindID, model.LoginID,ref stypewhere);
            DataTable dt = new DataTable();

            #region ------SQL决策-----
            // stypewhere is joined into the format text first; string.Format then inserts
            // starttime, endTime and TypeID.
            string dsfsx = string.Format(StringTable.GetString(4171397) + stypewhere + StringTable.GetString(4178047), Func.SqlCode(model.starttime), Func.SqlCode(model.endTime), Func.SqlCode(model.TypeID));
            #endregion

            return DBA(model.SchemaName).Query(dsfsx, dt);
        }

		#endregion


		#region 销售开票登记本打印
		/// <summary>
		/// 销售开票登记本打印
		/// </summary>
		/// <param name="DbName"></param>
		/// <param name="edate"></param>
		/// <param name="ename"></param>
		/// <returns></returns>
		public override DataTable GetXuyifang(string ename, string edate, string DbName)
		{
			DataTable dt = new DataTable();
			string SQL = "";
			string w1 = "";
			string w2 = "";
			// If ename is blank after Func.SqlCode, w1 and w2 stay empty, and both parts of the
			// query run with no name filter.
			if (Func.SqlCode(ename) != "")
			{
				w1 = StringTable.GetString(4180015) + Func.SqlCode(ename) + StringTable.GetString(8784);
				w2 = StringTable.GetString(4180048) + Func.SqlCode(ename) + StringTable.GetString(7386);
			}
			// edate is inserted twice, once before each optional name filter.
			SQL = StringTable.GetString(4180087) + Func.SqlCode(edate) + StringTable.GetString(7386) + w1
				+ StringTable.GetString(4180719) + Func.SqlCode(edate) + StringTable.GetString(7386) + w2
				+ StringTable.GetString(4181013);

			return DBA(DbName).Query(SQL, dt);
		}
		#endregion
	}
}
