/*
 * Reads and writes device-binding and registration records through DbHelperSQL, building each SQL
 * statement by joining StringTable text with caller values. Several lookups take a product id from
 * the wltver field, worked out from the machine's hardware info, and query a connection whose name
 * comes from StringTable; the others query the DbName connection. Register is the main path: it
 * checks existing binding state with ifbangg and iflizhi, loads the stored dates and bind count,
 * and then compares dates and counts. It then calls ifbang or InsertUser to write the row. Results
 * come back as StringTable text, booleans, or an exception's message text.
 */
using System;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility
{
	namespace PhoneInterface
	{
		public partial class NEWBelrator_VirtualData
		{

			/// <summary>
			/// Shared by GetData, GetShiyong, GetIfISSTOP, GetIfRegister and PDAChecked. Each of
			/// them calls GetProductVersion on it again on every call, and no product id is kept
			/// between calls.
			/// </summary>
			RalmevelProductVersion wltver = new RalmevelProductVersion();

			public NEWBelrator_VirtualData()
			{
			}
			public DataTable GetData(string DbName, string name)
			{
				// The product id joins name in the filter, so the same name can give different
				// rows on machines whose hardware info differs.
				string pid = wltver.GetProductVersion(RALMEVELPubClass.PCHardWareInfo, StringTable.GetString(28382));

				DataTable ret = new DataTable();
				string sel = string.Concat(StringTable.GetString(8669912), name,
					StringTable.GetString(8670230), pid, StringTable.GetString(8784));

				ret = new DbHelperSQL(StringTable.GetString(28546)).Query(sel).Tables[IntConstants.GetInt(327412)];
				return ret;
			}

			/// <summary>
			/// Reads one cell from the result of a name-filtered query on DbName. No row count is
			/// checked first, so an empty result makes the Rows indexer throw to the caller.
			/// </summary>
			public string GetZhuceCount(string DbName, string name)
			{
				string count = "";

				string sel = string.Concat(StringTable.GetString(8670275), name, StringTable.GetString(8784));
				count = new DbHelperSQL(DbName).Query(sel).Tables[IntConstants.GetInt(327416)]
					.Rows[IntConstants.GetInt(327420)][IntConstants.GetInt(327424)].ToString();

				return count;
			}

			/// <summary>
			/// 获取唯一id
			/// </summary>
			/// <returns></returns>
			private string GenerateId()
			{
				// Starts from a constant seed. It then multiplies by each of the 16 bytes of a
				// fresh random GUID, each offset by a constant, so the product changes from call
				// to call.
				long i = IntConstants.GetInt(327428);
				Guid guid = Guid.NewGuid();
				byte[] _b = guid.ToByteArray();
				foreach (byte b in _b)
				{
					// The long multiplication runs in the default unchecked context, so a large
					// product wraps around instead of throwing.
					i *= b + IntConstants.GetInt(327436);
				}
				// Subtracting the current tick count mixes the time into the value, and a
				// StringTable pattern formats the difference into the returned id text.
				return string.Format(StringTable.GetString(587967), i - DateTime.Now.Ticks);
			}

			public string GetShiyong(string DbName, string name)
			{
				string Shiyong = "";
				string pid = wltver.GetProductVersion(RALMEVELPubClass.PCHardWareInfo, StringTable.GetString(28382));

				string sel = string.Concat(StringTable.GetString(8670481), name,
					StringTable.GetString(8670230), pid, StringTable.GetString(8670594));

				DataTable dt = new DbHelperSQL(StringTable.GetString(28546)).Query(sel).Tables[IntConstants.GetInt(327468)];
				// Returns the cell text only when the row count passes a constant threshold;
				// otherwise the empty string set above is returned.
				if (dt.Rows.Count > IntConstants.GetInt(327472))
				{
					Shiyong = dt.Rows[IntConstants.GetInt(327476)][IntConstants.GetInt(327480)].ToString();
				}
				return Shiyong;
			}

			/// <summary>
			/// 手机注册
			/// </summary>
			/// <param name="DbName"></param>
			/// <param name="DeviceID"></param>
			/// <param name="LoginID"></param>
			/// <param name="LoginName"></param>
			/// <param name="VirtualName"></param>
			/// <returns></returns>
			public string Register(string DbName, string DeviceID, string LoginID, string LoginName, string VirtualName)
			{
				string result = "";
				string UID;
				string LoginDate;
				string RegisterDate;
				string VirtualName_old;
				string BindCount;
				DataTable dt;
				try
				{
					UID = "";
					LoginDate = "";
					RegisterDate = "";
					VirtualName_old = "";
					BindCount = "";

					// First gate. When ifbangg finds a matching device row and iflizhi's cell for
					// DeviceID and VirtualName equals its StringTable value, a fixed message is
					// returned before anything is read or written.
					if (ifbangg(DbName, DeviceID, LoginID, LoginName, VirtualName))
					{
						if (iflizhi(DbName, DeviceID, VirtualName))
						{
							result = StringTable.GetString(8670605);
							return result;
						}
					}

					// The UID, dates and bind info are loaded only when IfyonghuExist is true.
					// Otherwise they all stay empty, so RegisterDate is "" and control goes into
					// the login-date branch below.
					if (IfyonghuExist(DbName))
					{
						UID = GetUidByVirname(DbName, VirtualName);
						RegisterDate = Getregisterdate(DbName, VirtualName);
						LoginDate = GetLoginDate(DbName, VirtualName);
						dt = GetVirtualInfo(DbName, VirtualName);
						if (dt.Rows.Count > IntConstants.GetInt(327484))
						{
							// Both values are read by column name from the row. If the table has
							// no rows, BindCount stays "" and the later Convert.ToInt32 throws,
							// which the outer catch turns into the returned message.
							VirtualName_old = dt.Rows[IntConstants.GetInt(327488)][StringTable.GetString(8670620)].ToString();
							BindCount = dt.Rows[IntConstants.GetInt(327492)][StringTable.GetString(8670661)].ToString();
						}
					}

					// An empty RegisterDate means the login date alone decides whether a new
					// binding may be made.
					if (RegisterDate == "")
					{
						TimeSpan span;
						try
						{
							span = DateTime.Now - DateTime.Parse(LoginDate.ToString());
						}
						catch
						{
							// If LoginDate does not parse, its raw text is returned as the result.
							// That text is "" whenever IfyonghuExist was false.
							return LoginDate.ToString();
						}
						span = DateTime.Now - DateTime.Parse(LoginDate.ToString());
						// The int cast truncates, so 2.9 days counts as 2. Both thresholds return
						// the same message, so in effect the smaller one decides.
						if ((int)span.TotalDays > IntConstants.GetInt(327496))
						{
							result = StringTable.GetString(8670696);
							return result;
						}

						if ((int)span.TotalDays > IntConstants.GetInt(327500))
						{
							result = StringTable.GetString(8670696);
							return result;
						}

						// ifbang runs first and may already write the row. Only when it returns
						// false is a fresh id made and InsertUser tried. Both successes return the
						// same text, and a failed insert returns a different message.
						if (ifbang(DbName, DeviceID, LoginID, LoginName, VirtualName))
						{
							result = StringTable.GetString(8670711);
							return result;
						}

						string newId = GenerateId();
						if (InsertUser(DbName, newId, LoginID, LoginName, DeviceID, VirtualName))
						{
							result = StringTable.GetString(8670711);
							return result;
						}

						result = StringTable.GetString(8670726);
						return result;
					}

					// Today is formatted with a StringTable pattern and parsed back, so the
					// comparison with registerDay keeps only the precision that pattern holds. A
					// positive Compare result means today is later than the register day.
					DateTime today = DateTime.Parse(DateTime.Now.ToString(StringTable.GetString(27576)));
					DateTime registerDay = DateTime.Parse(RegisterDate);
					if (DateTime.Compare(today, registerDay) > IntConstants.GetInt(327504))
					{
						result = StringTable.GetString(8670696);
						return result;
					}

					// countNow comes from the stored row and countMax from GetBindCount. Both must
					// be integer text, or Convert throws and the outer catch returns the exception
					// message.
					string countNow = BindCount;
					string countMax = GetBindCount(DbName, VirtualName);
					if (Convert.ToInt32(countNow) > Convert.ToInt32(countMax))
					{
						// When ifbangding finds an existing binding, any exception from ifbang is
						// swallowed and the same message is returned whatever ifbang did. Without
						// a binding, ifbang must succeed, or control falls through to the final
						// return with result still "".
						if (ifbangding(DbName, DeviceID, VirtualName))
						{
							try
							{
								if (ifbang(DbName, DeviceID, LoginID, LoginName, VirtualName))
								{
									result = StringTable.GetString(8670711);
									return result;
								}
							}
							catch
							{
							}

							result = StringTable.GetString(8670711);
							return result;
						}

						if (ifbang(DbName, DeviceID, LoginID, LoginName, VirtualName))
						{
							result = StringTable.GetString(8670711);
							return result;
						}
					}
					else if (Convert.ToInt32(countNow) == Convert.ToInt32(countMax))
					{
						// At the maximum, only a device already bound to this VirtualName may go
						// on through ifbang. An unbound device gets the refusal message, and a
						// false ifbang falls through to return "".
						if (ifbangding(DbName, DeviceID, VirtualName))
						{
							string MaxID = GenerateId();

							if (ifbang(DbName, DeviceID, LoginID, LoginName, VirtualName))
							{
								result = StringTable.GetString(8670711);
								return result;
							}
						}
						else
						{
							result = StringTable.GetString(8670741);
							return result;
						}
					}
					else
					{
						// Below the maximum, the same message is returned as for an unbound device
						// at the maximum.
						result = StringTable.GetString(8670741);
						return result;
					}
				}
				catch (Exception ex)
				{
					// Any failure in the queries, parsing or conversions comes back as plain
					// message text, which has the same type as a status string.
					return ex.Message;
				}
				// Reached only by the fall-through paths above, with result still "".
				return result;
			}

			/// <summary>
			/// 插入
			/// </summary>
			/// <param name="DbName"></param>
			/// <param name="Guid"></param>
			/// <param name="LoginID"></param>
			/// <param name="LoginName"></param>
			/// <param name="DeviceID"></param>
			/// <param name="VirtualName"></param>
			/// <returns></returns>
			public bool InsertUser(string DbName, string Guid, string LoginID, string LoginName, string DeviceID, string VirtualName)
			{
				bool result = IntConstants.GetInt(327508) != 0;
				string sql = "";

				DbHelperSQL db = new DbHelperSQL(DbName);
				// Looks up rows matching both DeviceID and VirtualName. If any exist, their login
				// fields and time are updated; otherwise a new row is inserted using the caller's
				// Guid as its id.
				string sel = string.Concat(StringTable.GetString(8670756), DeviceID,
					StringTable.GetString(8670853), VirtualName, StringTable.GetString(8670890));
				DataTable dt = db.Query(sel).Tables[IntConstants.GetInt(327536)];
				if (dt.Rows.Count > IntConstants.GetInt(327540))
				{
					string updatesql = string.Concat(StringTable.GetString(8670899), LoginID,
						StringTable.GetString(8670986), LoginName,
						StringTable.GetString(8671011), DateTime.Now.ToString(StringTable.GetString(29762)),
						StringTable.GetString(8671038), DeviceID,
						StringTable.GetString(8671067), VirtualName, StringTable.GetString(8671178));

					// The update is judged a success when the affected-row count reaches a
					// constant (>=), while the insert below must exceed one (>).
					if (new DbHelperSQL(DbName).ExecuteSql(updatesql) >= IntConstants.GetInt(327592))
					{
						result = IntConstants.GetInt(327604) != 0;
					}
				}
				else
				{
					// Each value is separated by the same StringTable separator, and the timestamp
					// uses the same format string as the update.
					sql = string.Concat(StringTable.GetString(8671191), VirtualName,
						StringTable.GetString(190214), DateTime.Now.ToString(StringTable.GetString(29762)),
						StringTable.GetString(190214), Guid,
						StringTable.GetString(190214), LoginID,
						StringTable.GetString(190214), LoginName,
						StringTable.GetString(190214), DeviceID, StringTable.GetString(8671431));

					result = new DbHelperSQL(DbName).ExecuteSql(sql) > IntConstants.GetInt(327664);
				}
				return result;
			}

			/// <summary>
			/// Returns true when the first cell of the device-and-name query converts to an integer
			/// above a constant threshold. A non-numeric cell makes Convert.ToInt32 throw to the
			/// caller.
			/// </summary>
			public bool ifbangding(string DbName, string imie, string name)
			{
				bool result = IntConstants.GetInt(327676) != 0;

				string sql = string.Concat(StringTable.GetString(8671456), imie,
					StringTable.GetString(8671575), name, StringTable.GetString(7386));

				DataTable dt = new DbHelperSQL(DbName).Query(sql).Tables[IntConstants.GetInt(327704)];

				if (dt.Rows.Count > IntConstants.GetInt(327708))
				{
					if (Convert.ToInt32(dt.Rows[IntConstants.GetInt(327712)][IntConstants.GetInt(327716)].ToString()) > IntConstants.GetInt(327720))
					{
						result = IntConstants.GetInt(327724) != 0;
					}
				}

				return result;
			}
			public bool ifbang(string DbName, string DeviceID, string LoginID, string LoginName, string VirtualName)
			{
				bool result = IntConstants.GetInt(327728) != 0;
				// Filters by DeviceID only, using the same leading text as ifbangg and
				// SubmitPhoneInfo.
				string sql = string.Concat(StringTable.GetString(8671606), DeviceID, StringTable.GetString(8784));
				DataTable dt = new DbHelperSQL(DbName).Query(sql).Tables[IntConstants.GetInt(327732)];
				if (dt.Rows.Count > IntConstants.GetInt(327736))
				{
					// A count above the threshold updates the device's login fields and time.
					// Otherwise a new row with a GenerateId id and VirtualName is inserted. So
					// when the query returns rows, ifbang writes whichever branch is taken; it is
					// not only a check.
					if (Convert.ToInt32(dt.Rows[IntConstants.GetInt(327740)][IntConstants.GetInt(327744)].ToString()) > IntConstants.GetInt(327748))
					{
						string updatesql = string.Concat(StringTable.GetString(8670899), LoginID,
							StringTable.GetString(8670986), LoginName,
							StringTable.GetString(8671011), DateTime.Now.ToString(StringTable.GetString(29762)),
							StringTable.GetString(8671038), DeviceID, StringTable.GetString(8784));
						if (new DbHelperSQL(DbName).ExecuteSql(updatesql) >= IntConstants.GetInt(327792))
						{
							result = IntConstants.GetInt(327804) != 0;
						}
					}
					else
					{
						string sId = GenerateId();
						string insqlstr = string.Concat(StringTable.GetString(8671717), sId,
							StringTable.GetString(190214), LoginID,
							StringTable.GetString(190214), LoginName,
							StringTable.GetString(190214), DeviceID,
							StringTable.GetString(8671955), DateTime.Now.ToString(StringTable.GetString(29762)),
							StringTable.GetString(190214), VirtualName, StringTable.GetString(148622));

						if (new DbHelperSQL(DbName).ExecuteSql(insqlstr) >= IntConstants.GetInt(327864))
						{
							result = IntConstants.GetInt(327876) != 0;
						}
					}
				}

				return result;
			}

			public string GetIfISSTOP(string DbName, string name)
			{
				// Returns the trimmed first matching cell, or "" when the row count does not pass
				// the threshold.
				string pid = wltver.GetProductVersion(RALMEVELPubClass.PCHardWareInfo, StringTable.GetString(28382));
				string result = "";
				string sql = string.Concat(StringTable.GetString(8671980), name,
					StringTable.GetString(8672077), pid, StringTable.GetString(8670594));

				DataTable dt = new DbHelperSQL(StringTable.GetString(28546)).Query(sql).Tables[IntConstants.GetInt(327904)];
				if (dt.Rows.Count > IntConstants.GetInt(327908))
				{
					result = dt.Rows[IntConstants.GetInt(327912)][IntConstants.GetInt(327916)].ToString().Trim();
				}
				return result;
			}

			public string GetIfRegister(string DbName, string name)
			{
				// Same pattern as GetIfISSTOP, with its own leading and trailing query text.
				string pid = wltver.GetProductVersion(RALMEVELPubClass.PCHardWareInfo, StringTable.GetString(28382));
				string result = "";
				string sql = string.Concat(StringTable.GetString(8672124), name,
					StringTable.GetString(8670230), pid, StringTable.GetString(1204040));

				DataTable dt = new DbHelperSQL(StringTable.GetString(28546)).Query(sql).Tables[IntConstants.GetInt(327944)];
				if (dt.Rows.Count > IntConstants.GetInt(327948))
				{
					result = dt.Rows[IntConstants.GetInt(327952)][IntConstants.GetInt(327956)].ToString().Trim();
				}
				return result;
			}

			public bool GetRegister(string DbName)
			{
				string result = StringTable.GetString(7212);
				string sql = StringTable.GetString(1203640);

				// The initial StringTable value is replaced by GetSingle's result. The method
				// returns true only when that text equals a fixed StringTable value.
				result = new DbHelperSQL(StringTable.GetString(28546)).GetSingle(sql, IntConstants.GetInt(327960));
				return result == StringTable.GetString(70850);
			}

			public bool ifbangg(string DbName, string DeviceID, string LoginID, string LoginName, string VirtualName)
			{
				bool result = IntConstants.GetInt(327972) != 0;
				// Shares its leading text with ifbang but has a different tail. It only reads and
				// never writes.
				string sql = string.Concat(StringTable.GetString(8671606), DeviceID, StringTable.GetString(388785));

				DataTable dt = new DbHelperSQL(DbName).Query(sql).Tables[IntConstants.GetInt(327976)];
				if (dt.Rows.Count > IntConstants.GetInt(327980))
				{
					if (Convert.ToInt32(dt.Rows[IntConstants.GetInt(327984)][IntConstants.GetInt(327988)].ToString()) > IntConstants.GetInt(327992))
					{
						result = IntConstants.GetInt(327996) != 0;
					}
				}

				return result;
			}
			public bool iflizhi(string DbName, string Phonenum, string name)
			{
				bool result = IntConstants.GetInt(328000) != 0;
				// DeviceID is passed in here as Phonenum by Register. The result is true only when
				// the cell text equals one StringTable value exactly, with no trimming.
				string sql = string.Concat(StringTable.GetString(8672239), Phonenum,
					StringTable.GetString(8672350), name, StringTable.GetString(8670890));
				DataTable dt = new DbHelperSQL(DbName).Query(sql).Tables[IntConstants.GetInt(328028)];
				if (dt.Rows.Count > IntConstants.GetInt(328032))
				{
					if (dt.Rows[IntConstants.GetInt(328036)][IntConstants.GetInt(328040)].ToString() == StringTable.GetString(913))
					{
						result = IntConstants.GetInt(328044) != 0;
					}
				}

				return result;
			}

			public bool SubmitPhoneInfo(SubmitPhoneInfoObject model, string VirtualName)
			{
				bool result = IntConstants.GetInt(328048) != 0;
				// Runs against model.ClientInfoDbName and keys on model.PDACode.
				string sql = string.Concat(StringTable.GetString(8671606), model.PDACode, StringTable.GetString(8784));
				DataTable dt = new DbHelperSQL(model.ClientInfoDbName).Query(sql).Tables[IntConstants.GetInt(328052)];

				if (dt.Rows.Count > IntConstants.GetInt(328056))
				{
					string sqlupdate = "";
					// Works the same way as ifbang, but also stores the phone name, IMEI and
					// Android version on both the update and the insert path.
					if (Convert.ToInt32(dt.Rows[IntConstants.GetInt(328060)][IntConstants.GetInt(328064)].ToString()) > IntConstants.GetInt(328068))
					{
						sqlupdate = string.Concat(StringTable.GetString(8670899), model.LoginID,
							StringTable.GetString(8670986), model.LoginName,
							StringTable.GetString(8672389), model.PhoneName,
							StringTable.GetString(8672416), model.PhoneIMEI,
							StringTable.GetString(8672441), model.PhoneAndroidVersion,
							StringTable.GetString(8671011), DateTime.Now.ToString(StringTable.GetString(29762)),
							StringTable.GetString(8671038), model.PDACode, StringTable.GetString(8784));

						if (new DbHelperSQL(model.ClientInfoDbName).ExecuteSql(sqlupdate) >= IntConstants.GetInt(328136))
						{
							result = IntConstants.GetInt(328148) != 0;
						}
					}
					else
					{
						string id = GenerateId();

						sqlupdate = string.Concat(StringTable.GetString(8671717), id,
							StringTable.GetString(190214), model.LoginID,
							StringTable.GetString(190214), model.LoginName,
							StringTable.GetString(190214), model.PDACode,
							StringTable.GetString(190214), model.PhoneName,
							StringTable.GetString(190214), model.PhoneIMEI,
							StringTable.GetString(190214), model.PhoneAndroidVersion,
							StringTable.GetString(190214), DateTime.Now.ToString(StringTable.GetString(29762)),
							StringTable.GetString(190214), VirtualName, StringTable.GetString(148622));
						if (new DbHelperSQL(model.ClientInfoDbName).ExecuteSql(sqlupdate) >= IntConstants.GetInt(328232))
						{
							result = IntConstants.GetInt(328244) != 0;
						}
					}
				}
				return result;
			}

			public string PDAChecked(PDACheckedModel model, string VirtualName)
			{
				string result = "";
				string PCHDCode = wltver.GetProductVersion(RALMEVELPubClass.PCHardWareInfo, StringTable.GetString(28382));
				string sql = "";
				string codestrVir = StringTable.GetString(735638);
				// The filter text is extended with VirtualName only when IsNullOrEmpty matches a
				// constant-derived bool.
				if (string.IsNullOrEmpty(VirtualName) == (IntConstants.GetInt(328248) != 0))
				{
					codestrVir = string.Concat(codestrVir, StringTable.GetString(28310), VirtualName, StringTable.GetString(1928));
				}
				// The filter is passed to string.Format as argument 0 of the query built around
				// the product id.
				sql = string.Format(string.Concat(StringTable.GetString(8672468), PCHDCode, StringTable.GetString(1928)), codestrVir);
				DataTable dt = new DbHelperSQL(StringTable.GetString(28546)).Query(sql).Tables[IntConstants.GetInt(328252)];
				if (dt.Rows.Count > IntConstants.GetInt(328256))
				{
					// Which branch runs depends on whether one date column is empty. One branch
					// ages the row from that column, the other from a second column. Each then
					// splits on a day threshold into two messages, and an unparsable date throws
					// to the caller.
					if (string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(328260)][StringTable.GetString(28602)].ToString()) == (IntConstants.GetInt(328264) != 0))
					{
						TimeSpan span = DateTime.Now - DateTime.Parse(dt.Rows[IntConstants.GetInt(328268)][StringTable.GetString(28602)].ToString());
						if ((int)span.TotalDays > IntConstants.GetInt(328272))
						{
							result = StringTable.GetString(8672644);
						}
						else
						{
							result = StringTable.GetString(8672663);
						}
					}
					else
					{
						TimeSpan span = DateTime.Now - DateTime.Parse(dt.Rows[IntConstants.GetInt(328276)][StringTable.GetString(8672684)].ToString());
						if ((int)span.TotalDays > IntConstants.GetInt(328280))
						{
							result = StringTable.GetString(8672713);
						}
						else
						{
							result = StringTable.GetString(8672736);
						}
					}
				}
				// "" when no row matched.
				return result;
			}
		}
	}
}
