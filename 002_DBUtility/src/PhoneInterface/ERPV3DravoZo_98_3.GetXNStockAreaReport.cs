/*
 * Builds phone-interface report tables from the database picked by DbName through
 * ConnBase.GetConn. The stock-area and stock report methods each read the first t_storagespace row
 * for its 名称 value, pass it as KuWei with other fixed named parameters, and run a stored procedure
 * through DBHelper.GetDataTable. IsAndits runs an exec string built from its arguments and
 * rewrites the first row's Remark before returning the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {

        public override DataTable GetXNStockAreaReport(string DbName, string SortID, string STypeID_, string KTypeID_,
            string PTypeID_, string KNum, string PNum, string LoginID, int NotZero)
        {
            // When t_storagespace has no rows, condition stays empty and KuWei is sent as an empty
            // string.
            String sqlKuWei = "SELECT * From t_storagespace";
            DataTable dtKuWei = DBHelper.ExecuteDataSet(ConnBase.GetConn(DbName), sqlKuWei).Tables[0];
            string condition = "";
            if (dtKuWei.Rows.Count > 0)
            {
                condition = dtKuWei.Rows[0]["名称"].ToString();
            }

            // Condition2 and Condition3 are sent empty here, and no Uses or NotZero values are
            // added, unlike GetXNStockReport.
            Dictionary<string, object> pams = new Dictionary<string, object>();
            pams.Add("UserID_", LoginID);
            pams.Add("PTypeID_", PTypeID_);
            pams.Add("KTypeID_", KTypeID_);
            pams.Add("GysID_", "");
            pams.Add("KType", "大于");
            pams.Add("KuWei", condition);
            pams.Add("Num", "0");
            pams.Add("YueDu", "月度");
            pams.Add("Condition2", "");
            pams.Add("Condition3", "");
            pams.Add("IsKC", "全部库存");
            DataTable dt = new DataTable();
            return DBHelper.GetDataTable(ConnBase.GetConn(DbName), "[sp_StockAreaAll_XN6]", dt, pams);
        }


        public override DataTable GetXNStockReport(string DbName, string SortID, string STypeID_, string KTypeID_,
            string PTypeID_, int j, string UserId, string PNum, string KNum, int NotZero)
        {
            // SortID selects the quoted, comma-separated status list sent as Uses. Any other
            // value, null included, falls to the last branch.
            string UType = "";
            if (SortID == "917")
            {
                UType = "'未审核','未确认','已审核','已出库'";
            } else if (SortID == "72003")
            {
                UType = "'未确认','未审核','已审核','已出库'";
            }
            else if (SortID == "0")
            {
                UType = "'未确认','未审核','已审核','已发货','已完成'";
            }
            else if (SortID == "4345")
            {
                UType = "'未审单','未审核','已完成'";
            }
            else
            {
                UType = "'已审核','已出库','已完成'";
            }
            string KTypeID = "";
            String sql1 = "select KTypeID from base_ktype";
            DataTable dts1 = DBHelper.ExecuteDataSet(ConnBase.GetConn(DbName), sql1).Tables[0];
            try
            {
                if (dts1.Rows.Count > 0)
                {
                    KTypeID = dts1.Rows[0][0].ToString();
                }
            }
            catch { }
            string PNames = "";
            String sql2 = "select PTypeID from base_ptype";
            DataTable dts2 = DBHelper.ExecuteDataSet(ConnBase.GetConn(DbName), sql2).Tables[0];
            try
            {
                if (dts2.Rows.Count > 0)
                {
                    PNames = dts2.Rows[0][0].ToString();
                }
            }
            catch { }

            // The values sent as Condition2 and Condition3 are this fixed eight-digit value and
            // today's date formatted as yyyyMMdd.
            KTypeID = "19000101";
            PNames = DateTime.Now.ToString("yyyyMMdd");

            String sql = "select * from t_storagespace";
            DataTable dts = DBHelper.ExecuteDataSet(ConnBase.GetConn(DbName), sql).Tables[0];
            string condition = "";
            if (dts.Rows.Count > 0)
            {
                condition = dts.Rows[0]["名称"].ToString();
            }

            Dictionary<string, object> pams = new Dictionary<string, object>();
            pams.Add("UserID_", UserId);
            pams.Add("PTypeID_", PTypeID_);
            pams.Add("KTypeID_", KTypeID_);
            pams.Add("GysID_", "");
            pams.Add("KType", "大于");
            pams.Add("KuWei", condition);
            pams.Add("Num", "0");
            pams.Add("YueDu", "月度");
            pams.Add("Condition2", KTypeID);
            pams.Add("Condition3", PNames);
            pams.Add("IsKC", "全部库存");
            // Uses carries the status list chosen from SortID. NotZero is passed through as the
            // int received.
            pams.Add("Uses", UType);
            pams.Add("NotZero", NotZero);
            DataTable dt = new DataTable();
            return DBHelper.GetDataTable(ConnBase.GetConn(DbName), "sp_StockReport_XN6", dt, pams);
        }


        /// <summary>
        /// Looks up a bill by number and index type and returns the lookup table. Single quotes in
        /// each argument are doubled, and null becomes empty, so every value stays inside its
        /// quoted literal in the exec string.
        /// </summary>
        public override DataTable IsAndits(String DbName, String STypeID_, String OperatorId, String BillNumberId, String BillIndexType)
        {
            //根据单据索引找出单据类型
            String TypeBillSql = "exec SP_FindStockBillReckoning @TypeBill='CheckAccountDetails',@where1='"
                + (BillNumberId ?? "").Replace("'", "''")
                + "',@where2='单据编号',@where4='"
                + (BillIndexType ?? "").Replace("'", "''")
                + "',@UserID_='"
                + (OperatorId ?? "").Replace("'", "''")
                + "',@IsAll_='1'";
            DataTable dtT = new DataTable();
            dtT = DBHelper.GetDataTable(ConnBase.GetConn(DbName), TypeBillSql, dtT);

            // With no table or no rows, the result is returned as is and Remark is left untouched.
            if ((dtT != null) && (dtT.Rows.Count > 0))
            {
                String ChildBilldType = dtT.Rows[0]["BillType"].ToString();//单据类型
                String hideOther = dtT.Rows[0]["Remark"].ToString();//隐藏字段
                // The +6 skips a six-character marker, that is '&' plus a five-character bill
                // type. For example, with BillType "ABCDE" and Remark "&ABCDE12&34ProcessNum",
                // SIndex is 6 and EIndex is 11, so the cut text is "12&34".
                int SIndex = hideOther.IndexOf("&" + ChildBilldType) + 6;
                // If "ProcessNum" does not appear after SIndex, EIndex is -1 and Substring throws
                // ArgumentOutOfRangeException.
                int EIndex = hideOther.IndexOf("ProcessNum", SIndex);
                hideOther = hideOther.Substring(SIndex, EIndex - SIndex);

                String[] strType = hideOther.Split(new char[] { '&' });
                // Only the text before the first '&' is kept. In the example above, Remark becomes
                // "12".
                dtT.Rows[0]["Remark"] = strType[0];
            }
            return dtT;
        }

    }
}
