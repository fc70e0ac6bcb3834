/*
 * Writes item image data and runs cost report queries against a database chosen from each request.
 * ModifyImage walks the request's items and fetches image data for each selected item from
 * ImageQueryService. It then runs a lookup, picks one of two SQL texts and executes it with part
 * of that image data. On one loop index it also runs a second check and write keyed only by the
 * request code. The two tag updaters each run one formatted statement. GetCostReport reads a
 * settings row, then builds and runs the report query from that row's fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
	public partial class IxreDex_12_0 : BasePhoneInterface
	{
		/// <summary>
		/// The whole loop sits in one try with an empty catch, so an exception on any item stops
		/// processing of that item and every later one, and the caller gets no signal.
		/// </summary>
		public void ModifyImage(PTypeRootObject UPback)
		{
			// aNum holds the latest SQL text built; each step overwrites it before it is executed.
			string aNum = "";
			// One service instance serves every iteration; c is only a second reference to it.
			ImageQueryService cls = new ImageQueryService();
			DataTable tab = new DataTable();
			try
			{
				// The start index and the step come from IntConstants lookups. The item count is
				// read again from the request on every pass.
				for (int i = IntConstants.GetInt(315060); i < SingletonHolder0075.GetCount(SingletonSentinel063.GetItems(UPback)); i += IntConstants.GetInt(315148))
				{
					// The blank test yields 1 or 0 and is compared with a looked-up constant, so
					// that constant decides whether blank or non-blank item values are processed.
					if ((string.IsNullOrEmpty(CoralJetty.GetValue(SingletonHolder672.GetItem(SingletonSentinel063.GetItems(UPback), i)).ToString().Trim()) ? 1 : 0) == IntConstants.GetInt(315064))
					{
						ImageQueryService c = cls;
						string ptypeId = CoralJetty.GetValue(SingletonHolder672.GetItem(SingletonSentinel063.GetItems(UPback), i)).ToString().Trim();
						string ptype_ctype = SingletonHolder0195.GetText(UPback);
						List<object> olist;
						DataTable ptable;
						// ni is i plus a looked-up offset. It is turned into text and appended to
						// the request's text to form the second PtypeImage argument.
						int ni = i + IntConstants.GetInt(315068);
						olist = c.PtypeImage(ptypeId,
							SingletonHolder0104.Concat(ptype_ctype, SingletonHolder0116.ToStringFromRef(ref ni)),
							SingletonHolder1074.GetDatabase(UPback));
						// Five pieces are joined with no separator: fixed text, request code,
						// fixed text, item id, fixed text. The rows this lookup returns choose the
						// branch below.
						string[] jsonparment = StringArrayFactory.CreateArray(IntConstants.GetInt(315072));
						jsonparment[IntConstants.GetInt(315076)] = StringTable.GetString(4374123);
						jsonparment[IntConstants.GetInt(315080)] = SelfHolder1052.GetCode(UPback);
						jsonparment[IntConstants.GetInt(315084)] = StringTable.GetString(7905682);
						jsonparment[IntConstants.GetInt(315088)] = InstanceHolder0752.GetId(SingletonHolder672.GetItem(SingletonSentinel063.GetItems(UPback), i)).ToString();
						jsonparment[IntConstants.GetInt(315092)] = StringTable.GetString(7386);
						aNum = string.Concat(jsonparment);
						ptable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(
							SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(UPback)), aNum),
							IntConstants.GetInt(315096)));
						// If the lookup returns more rows than the looked-up threshold, the same
						// five-part layout is rebuilt with a different leading text. Otherwise a
						// template is filled with the code, the item id and the current time.
						if (ptable.Rows.Count > IntConstants.GetInt(315100))
						{
							string[] array2 = StringArrayFactory.CreateArray(IntConstants.GetInt(315104));
							array2[IntConstants.GetInt(315108)] = StringTable.GetString(4375484);
							array2[IntConstants.GetInt(315112)] = SelfHolder1052.GetCode(UPback);
							array2[IntConstants.GetInt(315116)] = StringTable.GetString(7905682);
							array2[IntConstants.GetInt(315120)] = InstanceHolder0752.GetId(SingletonHolder672.GetItem(SingletonSentinel063.GetItems(UPback), i)).ToString();
							array2[IntConstants.GetInt(315124)] = StringTable.GetString(7386);
							aNum = string.Concat(array2);
						}
						else
						{
							string sqlText = StringTable.GetString(4374434);
							string cityCode = SelfHolder1052.GetCode(UPback);
							string itemId = InstanceHolder0752.GetId(SingletonHolder672.GetItem(SingletonSentinel063.GetItems(UPback), i)).ToString();
							// DateTime.Now is local machine time; it is passed by ref to the text
							// converter.
							DateTime localtime = DateTime.Now;
							aNum = string.Format(sqlText, cityCode, itemId, SingletonHolder0503.ToText(ref localtime));
						}
						// An element of olist is passed as the statement argument. If PtypeImage
						// returns a shorter list, the index access throws and the catch ends the
						// method.
						int ReturnCode = InstanceHolder0273.ExecuteNonQuery(
							DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(UPback)),
							aNum,
							olist[IntConstants.GetInt(315128)].ToString());
						// This code-level step runs on only one loop index, so it happens at most
						// once per call.
						if (i == IntConstants.GetInt(315132))
						{
							aNum = string.Concat(StringTable.GetString(7905371),
								SelfHolder1052.GetCode(UPback),
								StringTable.GetString(1928));
							if (Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(
								SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(UPback)), aNum),
								IntConstants.GetInt(315136))).Rows.Count > IntConstants.GetInt(315140))
							{
								aNum = string.Concat(StringTable.GetString(7905452),
									SelfHolder1052.GetCode(UPback), StringTable.GetString(7386));
							}
							else
							{
								aNum = string.Format(StringTable.GetString(7905559), SelfHolder1052.GetCode(UPback));
							}
							// The chosen olist element goes through ByteArrayCast before being
							// passed with the statement.
							int ReturnCode2 = InstanceHolder64.ExecuteNonQuery(
								DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(UPback)),
								aNum, ByteArrayCast.Cast(olist[IntConstants.GetInt(315144)]));
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The typeid is inserted with string.Format. A null typeid throws at ToString. The
		/// affected-row count is not used.
		/// </summary>
		public void UpdatePtypeUpdateTag(string DbName, string typeid)
		{
			string Json = string.Format(StringTable.GetString(7905717), typeid.ToString());
			int count = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Json);
		}

		/// <summary>
		/// Same steps as UpdatePtypeUpdateTag, but static and with a different template.
		/// </summary>
		public static void UpdateBtypeUpdateTag(string DbName, string typeid)
		{
			string Json = string.Format(StringTable.GetString(2511242), typeid.ToString());
			int count = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Json);
		}

		public override DataTable GetCostReport(GetCostReportRootObject UPback)
		{
			string TABLE = string.Empty;
			string whereSql = "";
			string FileName = string.Empty;
			// These defaults remain in use when the settings query returns no rows.
			string StartDate = StringTable.GetString(7906817);
			string EndDate = StringTable.GetString(7906832);
			string EmployeeID = StringTable.GetString(7906851);
			string DataSource = StringTable.GetString(7906862);
			string TransNo = string.Empty;
			// When the request value equals a fixed text, the report is logged and a date filter
			// built from ANum is appended to whereSql.
			if (string.Equals(Marker058.GetValue(UPback), StringTable.GetString(38968)))
			{
				SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDatabase(UPback), Marker058.GetValue(UPback));
				whereSql = SingletonHolder0104.Concat(whereSql, SingletonHolder1294.GetDateSql(this, ANum,
					StringTable.GetString(4098024), StringTable.GetString(7906877), Marker058.GetValue(UPback)));
			}
			// An empty field value, or one equal to a fixed text, causes SetValue to be called
			// with an empty string before the parameter is bound.
			if (string.IsNullOrEmpty(FieldReader.Read(UPback))) SingletonSentinel092.SetValue(UPback, "");
			if (SingletonHolder0856.AreEqual(FieldReader.Read(UPback), StringTable.GetString(7906896))) SingletonSentinel092.SetValue(UPback, "");
			SqlParameter[] dtSearch = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(315220));
			dtSearch[IntConstants.GetInt(315224)] = new SqlParameter(StringTable.GetString(7906917), FieldReader.Read(UPback));
			SqlParameter[] param = dtSearch;
			System.Data.DataTable dt_UsedTime = new System.Data.DataTable();
			FileName = string.Format(StringTable.GetString(7906932), ObjectArrayFactory.CreateArray(IntConstants.GetInt(315228)));
			dt_UsedTime = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(
				QueryExecutor.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(UPback)), FileName, param),
				IntConstants.GetInt(315232)));
			// The five settings replace the defaults only when rows come back. Each one is read at
			// a separately looked-up row index.
			if (dt_UsedTime.Rows.Count > IntConstants.GetInt(315236))
			{
				StartDate = dt_UsedTime.Rows[IntConstants.GetInt(315240)][StringTable.GetString(7913678)].ToString();
				EndDate = dt_UsedTime.Rows[IntConstants.GetInt(315244)][StringTable.GetString(7913699)].ToString();
				EmployeeID = dt_UsedTime.Rows[IntConstants.GetInt(315248)][StringTable.GetString(7913720)].ToString();
				DataSource = dt_UsedTime.Rows[IntConstants.GetInt(315252)][StringTable.GetString(7913745)].ToString();
				TransNo = dt_UsedTime.Rows[IntConstants.GetInt(315256)][StringTable.GetString(7913762)].ToString();
			}
			// A missing key is filled from a fixed text, so the parameter bound below gets that
			// text.
			if (string.IsNullOrEmpty(SingletonHolder084.GetKey(UPback)))
			{
				SentinelPrimary005.SetKey(UPback, StringTable.GetString(1425931));
			}
			string orderSql = "";
			// orderSql stays empty unless the flag matches. It fills any format placeholder in the
			// text joined from the parts below.
			if (SingletonHolder1402.GetFlag(UPback) == IntConstants.GetInt(315260))
			{
				orderSql = StringTable.GetString(7913785);
			}
			SqlParameter[] parameters = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(315264));
			parameters[IntConstants.GetInt(315268)] = new SqlParameter(StringTable.GetString(7913830), SingletonHolder084.GetKey(UPback));
			param = parameters;
			// Fixed texts alternate with StartDate, EmployeeID, DataSource and whereSql, joined
			// without separators.
			string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(315272));
			sqlParts[IntConstants.GetInt(315276)] = StringTable.GetString(7913847);
			sqlParts[IntConstants.GetInt(315280)] = StartDate;
			sqlParts[IntConstants.GetInt(315284)] = StringTable.GetString(7914181);
			sqlParts[IntConstants.GetInt(315288)] = EmployeeID;
			sqlParts[IntConstants.GetInt(315292)] = StringTable.GetString(7916485);
			sqlParts[IntConstants.GetInt(315296)] = DataSource;
			sqlParts[IntConstants.GetInt(315300)] = StringTable.GetString(7916659);
			sqlParts[IntConstants.GetInt(315304)] = whereSql;
			sqlParts[IntConstants.GetInt(315308)] = StringTable.GetString(7916949);
			FileName = string.Format(string.Concat(sqlParts), orderSql);
			// The report table is returned directly. No exception is caught here, unlike
			// ModifyImage.
			return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(
				QueryExecutor.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabase(UPback)), FileName, param),
				IntConstants.GetInt(315312)));
		}
	}
}
