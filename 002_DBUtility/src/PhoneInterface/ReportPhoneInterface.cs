/*
 * Copies reference data from a source database into local SQLite tables, one generated DataTable
 * per target table. The override takes a list of table names, TN, which switches optional steps: a
 * local-changes download that can end the call early, a paged unit copy, and a type copy. Every
 * other step always runs in a fixed order, each as a generator call followed by
 * MBerDataSetToSqlite with the connection string. The first write that reports failure stops the
 * sequence and the method returns false, and nothing already written is undone here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Model;
namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        public Dictionary<string, dynamic> insertPtype = new Dictionary<string, dynamic>();
        public Dictionary<string, dynamic> insertBtype = new Dictionary<string, dynamic>();
        public ReportPhoneInterface()
            : base()
        {

        }
       /// <summary>
       /// v17.0.3基础资料优化数据服务
       /// </summary>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            // Holds the result of the latest SQLite write. Each write is checked right after it,
            // so a false value never carries past the next check.
            bool issucceed;
            // A null table list is treated as empty, so all optional steps are skipped and only
            // the fixed sequence runs.
            if (TN == null)
                TN = new ArrayList();

            // When local changes are requested and DownloadLocalChanges succeeds, the call ends as
            // successful without running any other step. If the download returns false, execution
            // falls through to the full copy.
            if (TN.Contains("t_tran_localchanges"))
            {
                int count = TN.IndexOf("t_tran_localchanges");
                if (this.DownloadLocalChanges(DbName, typeid, xiwamaxnumber))
                {
                    return true;
                }
            }
            // Paging state for the unit loop. The number passed to the generator starts at 10000
            // and rises by 1000 after each non-empty batch. With two batches that have rows, the
            // calls receive 10000, 11000 and then 12000, and the third call's empty result ends
            // the loop.
            int IxveRixMaxNumber = 10000;
            bool isIxveRix = true;
            #region 同步数据
            DataTable dt = new DataTable();
            // The summary data is written first, and if that write fails, no other table is
            // touched.
            dt = GenerateParamMJ(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_info", connectstr);
			if (issucceed == false)
            {
                return false;
            }
            // Units are copied only when TN contains the company info name.
            if (TN.Contains("t_bas_companyinfo"))
            {
                int count = TN.IndexOf("t_bas_companyinfo");
				// Keeps requesting batches until the generator returns a table with no rows. Each
				// non-empty batch is written before the next request, and a failed write exits the
				// method at once.
				while (isIxveRix)
                {
                dt = GeneratePamt_basic_unit(DbName, null, IxveRixMaxNumber);
					if (dt.Rows.Count > 0)
                    {
                        issucceed = MBerDataSetToSqlite(dt, "tran_basic_unit", connectstr);
                        if (issucceed == false)
                        {
                            return false;
                        }
                        // Moves the argument forward for the next request.
                        IxveRixMaxNumber += 1000;
                    }
                    else
                    {
                        // An empty batch is the only way this loop ends without returning from the
                        // method.
                        isIxveRix = false;
                        IxveRixMaxNumber = 1000;
                        break;
                    }
                }
            }
            dt = GenerateParamR(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_storage", connectstr);
            if (issucceed == false)
            {
                return false;
            }
			if (TN.Contains("t_bas_typeinfo"))
            {
                int count = TN.IndexOf("t_bas_typeinfo");
                // Types go to tran_basic_ptype only when TN names t_bas_typeinfo. Otherwise this
                // call writes nothing to that table.
                dt = GenerateParamB(DbName, "1");
                issucceed = MBerDataSetToSqlite(dt, "tran_basic_ptype", connectstr);
                if (issucceed == false)
                {
                    return false;
                }
            }
            //付款方式
            dt = GenerateParamRd(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_paytype", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //装卸地
            dt = GenerateParamPn(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_placename", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //车辆车号
            dt = GenerateParamCs(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_truck", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //发运方式
            dt = GenerateParamDt(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_deliver", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //业务摘要
            dt = GenerateParamT(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_remark", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //税率
            dt = GenerateParamSv(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_tax", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            dt = GenerateParamsm(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_account", connectstr);
            if (issucceed == false)
            {
                return false;
            }
			// Unlike the neighbouring steps, the batch generator receives null rather than "1" as
			// its second argument.
			dt = GenerateParamO(DbName, null);
issucceed = MBerDataSetToSqlite(dt, "tran_basic_batch", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //结算账户
            dt = GenerateParamLCa(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_currency", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //报损类型
            dt = GenerateParamLnn(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_losstype", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //交接方式
            dt = GenerateParamL(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_delivetype", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //运输方式
            dt = GenerateParamTt(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_messengertype", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //直营店/中心仓
            dt = GenerateParamlO(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_dept", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //车船号
            dt = GenerateParamLSi(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_Transportation", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            //付款类型
            dt = GenerateEmTW(DbName, "1");
            issucceed = MBerDataSetToSqlite(dt, "tran_basic_paytype", connectstr);
            if (issucceed == false)
            {
                return false;
            }
            #endregion
            // True means every mandatory write, and each optional one selected by TN, reported
            // success.
            return true;
        }
    }
}
