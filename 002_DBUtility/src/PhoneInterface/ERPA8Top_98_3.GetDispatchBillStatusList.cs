/*
 * Builds SQL text from request values and runs it against the database for two PDA calls.
 * GetDispatchBillStatusList picks table and column names from the PDA configuration for the
 * caller's secret key, then returns a table of dispatch bill statuses. SubmitGraspBillPrintSuccess
 * marks one grasp bill as printed. Every request value passes through SqlValue before it is placed
 * inside single quotes.
 */
using System;
using System.Data;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
	/// <summary>
	/// ERPA8手机接口
	/// </summary>
	internal partial class ERPA8Top_98_3 : BasePhoneInterface
	{
		/// <summary>
		/// 顶设备 获取发布状态信息
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public override DataTable GetDispatchBillStatusList(GetDispatchBillStatusListModel model)
		{
			// These defaults stand for any configuration value other than 1, 3, 4 or 5.
			string productProcedureCoreTables = "Product_Procedures" + sf;
			string systemName = ErpSystemNameOrCode, operatingType = "OperatingRecord" + sf;
			string storehouseCode = "DepartmentCode" + sf, strAsScreenTabels = "";
			string byVessel = GetPdaConfig(model.SecretKey); string tableStyle = "tblA";
			// The configuration value only changes which names are put into the query; the joins
			// keep the same shape.
			if (byVessel.In("1", "3"))
			{
				productProcedureCoreTables = "Product_Procedures" + sf;
				systemName = ErpSystemNameOrCode;
				operatingType = "DispatchType" + sf;
				storehouseCode = "Department_Code" + sf;
			}
			else if (byVessel == "4")
			{
				// Mode 4 matches the scanned barcode against column tblX of tbzDispatchBill
				// instead of tblA.
				tableStyle = "tblX";
				productProcedureCoreTables = "Procedures" + sf;
				systemName = "OutSystemName";
				operatingType = "GZ_ZhuangTaiLeiXing" + sf;
				// Adds a constant OperatingQRCodeSystemName column at the front of the selected
				// list.
				strAsScreenTabels = "'GS' AS OperatingQRCodeSystemName,";
			}
			else if (byVessel == "5")
			{
				productProcedureCoreTables = "Procedures" + sf;
				systemName = "OutSystemName";
				operatingType = "'1'";
				storehouseCode = "'" + SqlValue(StorehouseCode) + "'";
			}
			// The inner joins keep procedures for this secret key and chip disk whose dispatch
			// bill matches the barcode, system name, storehouse and VesperSign. The outer join
			// with T5 keeps only rows whose procedure is a level '1' procedure for the same key.
			string sql = "SELECT " + strAsScreenTabels + GetDateFormat("DispatchBillDate", 1) + ", DispatchBillCode, ProductCode, ProductName, ProductSpec, ProcedureCode, " +
					"Number, DispatchBillID, OperatingTypeName, " + IfNull + ", State FROM ( " +
				"SELECT " + systemName + ", DispatchBillDate, DispatchBillCode, ProductCode, ProductName, ProductSpec, ProcedureCode, Number, " +
					"DispatchBillID, OperatingTypeName, State FROM ( " +
					productProcedureCoreTables + " AS T1 INNER JOIN " +
					"tbzProductProcedures AS T2 ON T1.ProcedureCode=T2.ProProcProcedureCode " +
					"AND T1.SecretKey = '" + SqlValue(model.SecretKey) + "' " +
					"AND T2.SecretKey = '" + SqlValue(model.SecretKey) + "' " +
					"AND T2.IntelligenceChipDisk = '" + SqlValue(model.IntelligenceChipDisk) + "') " +
				"INNER JOIN tbzDispatchBill AS T3 " +
				"ON T3." + tableStyle + " = '" + SqlValue(model.IndexBarCode) + "' " +
				"AND T1.DispatchBillID = T3.BomID AND T1." + systemName + " = '" + SqlValue(model.OperatingQRCodeSystemName) + "' AND T1." + storehouseCode +
				" ='" + SqlValue(StorehouseCode) + "' AND T1.VesperSign = '" + SqlValue(model.VesperSign) + "') " +
				"INNER JOIN tbbOperatingType AS T4 " +
				"ON T4.OperatingTypeCode = T1." + operatingType +
				") AS T0 " +
				"INNER JOIN (SELECT PPID FROM tbzProductProcedures WHERE ProProcLevel = '1' AND SecretKey = '" + SqlValue(model.SecretKey) + "') AS T5 " +
				"ON T0.ProcedureCode = T5.PPID";
			DataTable popsicleBillStatus = SafeDB.Db.GetDataTable(sql, CommandType.Text);
			return popsicleBillStatus;
		}


		/// <summary>
		/// 成品入库：提交抓斗号打印结果
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public override bool SubmitGraspBillPrintSuccess(SubmitGraspBillPrintSuccess model)
		{
			var operatingQRCodeSystemName = model.OperatingType.SubStr(model.OperatingQRCodeSystemName);
			string sql = string.Format("UPDATE tbzGraspBill SET PrintState = '1' WHERE GraspBillCode = '{0}' AND OperatingQRCodeSystemName = '{1}'",
				SqlValue(model.GraspBillCode), SqlValue(operatingQRCodeSystemName));
			int rowNum = SafeDB.Db.ExecuteNonQuery(sql, CommandType.Text);
			// Returns true whenever the update runs without throwing, even when no row matched.
			return true;
		}

		/// <summary>
		/// Doubles single quotes so a value stays inside its quoted literal, so a'b becomes a''b.
		/// Null stays null, and concatenation and string.Format both render it as an empty string.
		/// </summary>
		private static string SqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
