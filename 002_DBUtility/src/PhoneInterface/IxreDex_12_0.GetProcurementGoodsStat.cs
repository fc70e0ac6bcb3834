/*
 * Builds SQL query text for two procurement statistics requests and returns the resulting table.
 * Each method reads its request object, optionally asks StructPurchase for four fragments that
 * AppendCondition merges, and picks one of two integer codes by whether a trimmed request value is
 * blank. It then assembles a template with string.Concat and fills its numbered placeholders with
 * string.Format from request values. The text runs through ExecuteDataSet on a helper that
 * getDbHelper chooses from a request value. Only the goods method can switch to a fixed table with
 * a clause built from a project value.
 */
using DBUtility.PhoneInterface;
using BaseHash;
using Support;

using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
	public partial class IxreDex_12_0 : BasePhoneInterface
	{

		/// <summary>
		/// Returns one table from the data set that the assembled query produces; the request
		/// object is written to by Set calls before the format arguments are read from it.
		/// </summary>
		public override System.Data.DataTable GetProcurementGoodsStat(Model.JsonClass.GetProcurementGoodsStatObject back)
		{
			string strTurnOver = "";
			string strPNum = string.Empty;
			string strBNum = string.Empty;
			string strENum = string.Empty;
			string strSQL = string.Empty;
			string strERPKind = string.Empty;
			// The four fragments stay empty unless this request value equals the fixed string, in
			// which case AppendCondition receives four empty strings.
			if (string.Equals(SingletonHolder0923.Get(back), StringTable.GetString(38968)))
			{
				SingletonHolder0344.ReportLogger(this, ProtectedHolder083.Get(back), SingletonHolder0923.Get(back));
				// Each StructPurchase call pairs a field of this instance (PNum, BNum, ENum, DNum)
				// with two fixed strings and the same request value; the DNum result is kept as
				// strTurnOver and passed last.
				strPNum = SingletonHolder1294.StructPurchase(this, PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), SingletonHolder0923.Get(back));
				strBNum = SingletonHolder1294.StructPurchase(this, BNum, StringTable.GetString(3813691), StringTable.GetString(5600686), SingletonHolder0923.Get(back));
				strENum = SingletonHolder1294.StructPurchase(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), SingletonHolder0923.Get(back));
				strTurnOver = SingletonHolder1294.StructPurchase(this, DNum, StringTable.GetString(3813657), StringTable.GetString(7990277), SingletonHolder0923.Get(back));
			}
			strERPKind = SingletonHolder28.AppendCondition(strPNum, strBNum, strENum, strTurnOver);
			int ErrorCodeTemp = IntConstants.GetInt(316536);
			// Trim is called on this value, so it must not be null. A blank value keeps the first
			// code and writes a fixed string back into the request; any other value switches to
			// the second code.
			if (string.Equals(SingletonHolder0166.Get(back).Trim(), ""))
			{
				SingletonHolder0814.Set(back, StringTable.GetString(38968));
			}
			else
			{
				ErrorCodeTemp = IntConstants.GetInt(316540);
			}
			// The GetFittingStat result is stored on the request before strChartSQL is read from
			// SelfHolder0242 further down.
			ResponseWriter.Set(back, SingletonHolder0865.GetFittingStat(this, StringTable.GetString(4221651), SelfHolder0242.Get(back)));
			string strOrderNumCondition = string.Empty;
			// strOrderNumCondition stays empty unless this integer equals the constant, and it is
			// passed to string.Format as an argument.
			if (SelfHolder041.Get(back) == IntConstants.GetInt(316544))
				strOrderNumCondition = StringTable.GetString(4221561);
			// The table text embeds the chosen code between two fixed pieces and fills three slots
			// of the template, so the code picked above reaches all three places.
			string strRealTable = string.Concat(StringTable.GetString(5604198), SingletonHolder0116.ToStringFromRef(ref ErrorCodeTemp), StringTable.GetString(27700));
			string strChartContent = SingletonHolder272.Get(back);
			string strChartSQL = SelfHolder0242.Get(back);
			string strCostCenter = InstanceHolder0123.Get(back);
			string strCompanyID = SingletonHolder1412.Get(back);
			string strProjectID = SingletonHolder0166.Get(back);
			// When this request value is non-empty, the query uses a fixed table and a clause
			// built from that value instead. The chart content, cost center, company and project
			// arguments all become one fixed string, and strChartSQL becomes empty.
			if (!string.IsNullOrEmpty(StaticHolder136.Get(back)))
			{
				// Doubling each single quote lets the value sit inside a quoted SQL literal; for
				// example a'b becomes a''b.
				string strProjectValue = (StaticHolder136.Get(back) ?? "").Replace("'", "''");
				// Fixed pieces and the escaped value alternate, with the value inserted four
				// times. string.Concat joins the slots in index order, so the index constants, not
				// the statement order, decide the sequence, and an unset slot is joined as empty.
				string[] X = StringArrayFactory.CreateArray(IntConstants.GetInt(316548));
				X[IntConstants.GetInt(316552)] = StringTable.GetString(7995362);
				X[IntConstants.GetInt(316556)] = strProjectValue;
				X[IntConstants.GetInt(316560)] = StringTable.GetString(7995413);
				X[IntConstants.GetInt(316564)] = strProjectValue;
				X[IntConstants.GetInt(316568)] = StringTable.GetString(7995466);
				X[IntConstants.GetInt(316572)] = strProjectValue;
				X[IntConstants.GetInt(316576)] = StringTable.GetString(7995513);
				X[IntConstants.GetInt(316580)] = strProjectValue;
				X[IntConstants.GetInt(316584)] = StringTable.GetString(4221903);
				strSQL = string.Concat(X);
				strRealTable = StringTable.GetString(4221914);
				strChartContent = StringTable.GetString(27686);
				strChartSQL = "";
				strCostCenter = StringTable.GetString(27686);
				strCompanyID = StringTable.GetString(27686);
				strProjectID = StringTable.GetString(27686);
			}

			// The outer template places strRealTable three times, strERPKind once and strSQL once
			// between fixed pieces; strSQL is empty unless the project branch ran.
			string[] ds = StringArrayFactory.CreateArray(IntConstants.GetInt(316588));
			ds[IntConstants.GetInt(316592)] = StringTable.GetString(7995669);
			ds[IntConstants.GetInt(316596)] = strRealTable;
			ds[IntConstants.GetInt(316600)] = StringTable.GetString(7997303);
			ds[IntConstants.GetInt(316604)] = strERPKind;
			ds[IntConstants.GetInt(316608)] = StringTable.GetString(7998503);
			ds[IntConstants.GetInt(316612)] = strRealTable;
			ds[IntConstants.GetInt(316616)] = StringTable.GetString(7999661);
			ds[IntConstants.GetInt(316620)] = strRealTable;
			ds[IntConstants.GetInt(316624)] = StringTable.GetString(7999791);
			ds[IntConstants.GetInt(316628)] = strSQL;
			ds[IntConstants.GetInt(316632)] = StringTable.GetString(8001065);
			string newls7 = string.Concat(ds);
			// string.Format matches arguments to the template's numbered placeholders by array
			// position, so changing an index constant would move its value into a different
			// placeholder.
			object[] X2 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(316636));
			X2[IntConstants.GetInt(316640)] = GildedTether.Get(back);
			X2[IntConstants.GetInt(316644)] = Marker132.Get(back);
			X2[IntConstants.GetInt(316648)] = strChartContent;
			X2[IntConstants.GetInt(316652)] = strChartSQL;
			X2[IntConstants.GetInt(316656)] = strCostCenter;
			X2[IntConstants.GetInt(316660)] = strCompanyID;
			X2[IntConstants.GetInt(316664)] = strProjectID;
			X2[IntConstants.GetInt(316668)] = strOrderNumCondition;
			string newls3 = string.Format(newls7, X2);
			// getDbHelper receives the same request value that was passed to ReportLogger, and the
			// table at the constant index of Tables is returned.
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder083.Get(back)), newls3).Tables[IntConstants.GetInt(316672)];
		}


		/// <summary>
		/// Follows the goods method's steps without the project branch. The code string goes
		/// straight into the template three times rather than through a composed table name, and
		/// the format arguments are seven request values, including the one tested for blank.
		/// </summary>
		public override System.Data.DataTable GetProcurementSupplierStat(Model.JsonClass.GetProcurementSupplierStatObject back)
		{
			string strTurnOver = "";
			string strPNum = string.Empty;
			string strBNum = string.Empty;
			string strENum = string.Empty;
			// Uses the same gate on this request's own fields. The second fixed argument of the
			// PNum and BNum calls differs from the goods version, while the ENum and DNum calls
			// match.
			if (string.Equals(InstanceHolder0932.Get(back), StringTable.GetString(38968)))
			{
			    SingletonHolder0344.ReportLogger(this, SingletonHolder1106.Get(back), InstanceHolder0932.Get(back));
    			strPNum = SingletonHolder1294.StructPurchase(this, PNum, StringTable.GetString(3813621), StringTable.GetString(8001217), InstanceHolder0932.Get(back));
    			strBNum = SingletonHolder1294.StructPurchase(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4227436), InstanceHolder0932.Get(back));
    			strENum = SingletonHolder1294.StructPurchase(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), InstanceHolder0932.Get(back));
    			strTurnOver = SingletonHolder1294.StructPurchase(this, DNum, StringTable.GetString(3813657), StringTable.GetString(7990277), InstanceHolder0932.Get(back));
		    }
		    string strERPKind = SingletonHolder28.AppendCondition(strPNum, strBNum, strENum, strTurnOver);
            int ErrorCodeTemp = IntConstants.GetInt(316676);
            // Trim again requires a non-null value; a blank value keeps the first code and stores
            // a fixed string on the request.
            if (string.Equals(InstanceHolder1423.Get(back).Trim(), ""))
            {
                SingletonHolder097.Set(back, StringTable.GetString(38968));
            }
            else
            {
                ErrorCodeTemp = IntConstants.GetInt(316680);
            }
            // Unlike in the goods method, this condition text is concatenated into the template
            // itself, so it becomes part of the format string.
            string strOrderNumCondition = string.Empty;
            if (Token047.Get(back) == IntConstants.GetInt(316684))
                strOrderNumCondition = StringTable.GetString(4221561);
            VelvetForge.Set(back, SingletonHolder0865.GetFittingStat(this, StringTable.GetString(4221651), SelfHolder063.Get(back)));
			// ToStringFromRef is called three times with ErrorCodeTemp passed by reference, and
			// each result fills its own slot.
			string[] ds = StringArrayFactory.CreateArray(IntConstants.GetInt(316688));
			ds[IntConstants.GetInt(316692)] = StringTable.GetString(8001236);
			ds[IntConstants.GetInt(316696)] = SingletonHolder0116.ToStringFromRef(ref ErrorCodeTemp);
			ds[IntConstants.GetInt(316700)] = StringTable.GetString(8002310);
			ds[IntConstants.GetInt(316704)] = strERPKind;
			ds[IntConstants.GetInt(316708)] = StringTable.GetString(8003878);
			ds[IntConstants.GetInt(316712)] = SingletonHolder0116.ToStringFromRef(ref ErrorCodeTemp);
			ds[IntConstants.GetInt(316716)] = StringTable.GetString(8005536);
			ds[IntConstants.GetInt(316720)] = SingletonHolder0116.ToStringFromRef(ref ErrorCodeTemp);
			ds[IntConstants.GetInt(316724)] = StringTable.GetString(8005768);
            ds[IntConstants.GetInt(316728)] = strOrderNumCondition;
			ds[IntConstants.GetInt(316732)] = StringTable.GetString(8006018);
			string newls7 = string.Concat(ds);
			object[] X = ObjectArrayFactory.CreateArray(IntConstants.GetInt(316736));
			X[IntConstants.GetInt(316740)] = SingletonHolder0834.Get(back);
			X[IntConstants.GetInt(316744)] = SingletonHolder116.Get(back);
			X[IntConstants.GetInt(316748)] = SingletonHolder1335.Get(back);
			X[IntConstants.GetInt(316752)] = SelfHolder063.Get(back);
			X[IntConstants.GetInt(316756)] = SentinelPrimary081.Get(back);
			X[IntConstants.GetInt(316760)] = SingletonHolder1105.Get(back);
			X[IntConstants.GetInt(316764)] = InstanceHolder1423.Get(back);
			string newls3 = string.Format(newls7, X);
			return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1106.Get(back)), newls3).Tables[IntConstants.GetInt(316768)];
		}

	}
}
