/*
 * Registers a product type from a PTypeRootObject and stores image data for each row of an
 * attached table. Values read from UPback are packed into a parameter dictionary for a stored
 * procedure, and then a lookup query fills str, which later statements splice in. Each row of the
 * table from CoralQuarry.Load that passes the column test gets its image data from
 * ImageQueryService.PtypeImage. That data is written with two statements, each chosen as an update
 * or an insert by a prior query. Every database call gets its helper from SQLDBManger.getDbHelper,
 * keyed by SingletonHolder1074.Read(UPback).
 */
using System;
using System.Data;
using System.Text;
using Model;
using Model.JsonClass;
using System.Collections.Generic;
using DBUtility.PhoneInterface;
using ClassLibraryMD;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
	public override List<object> InsertPtype(PTypeRootObject UPback)
	{
	    string str = "";
	    // Parameter names come from StringTable and values come either from UPback accessors or
	    // from fixed table entries; since Dictionary.Add throws on a repeated key, every
	    // StringTable key here must resolve to a distinct name.
	    Dictionary<string, object> parameters = new Dictionary<string, object>();
	    DataTable dtpramsType = new DataTable();
	    Dictionary<string, object> mProcParams_CustAppOrder = new Dictionary<string, object>();
	    List<object> InsertSQLList = new List<object>();
	    parameters.Add(StringTable.GetString(1425834), StringTable.GetString(27961));
	    parameters.Add(StringTable.GetString(4365491), InstanceHolder0963.Read(UPback));
	    parameters.Add(StringTable.GetString(229458), SingletonHolder1063.Read(UPback));
	    parameters.Add(StringTable.GetString(229574), SingletonHolder0195.Read(UPback));
	    parameters.Add(StringTable.GetString(4365502), SentinelPrimary073.Read(UPback));
	    parameters.Add(StringTable.GetString(229610), SingletonHolder0195.Read(UPback));
	    parameters.Add(StringTable.GetString(1018402), Token137.Read(UPback));
	    parameters.Add(StringTable.GetString(1018419), SingletonHolder015.Read(UPback));
	    parameters.Add(StringTable.GetString(27952), Token073.Read(UPback));
	    parameters.Add(StringTable.GetString(8725717), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(8725734), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4365572), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4365603), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(229778), SingletonHolder0893.Read(UPback));
	    parameters.Add(StringTable.GetString(4365630), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4365655), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4365697), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4365714), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4365737), StringTable.GetString(70850));
	    // Several parameters get an empty string rather than a table constant, so the procedure
	    // receives them as blank values.
	    parameters.Add(StringTable.GetString(4365756), "");
	    parameters.Add(StringTable.GetString(4366260), "");
	    parameters.Add(StringTable.GetString(4366271), "");
	    parameters.Add(StringTable.GetString(4366284), "");
	    parameters.Add(StringTable.GetString(4366307), "");
	    parameters.Add(StringTable.GetString(4366332), "");
	    parameters.Add(StringTable.GetString(4366349), "");
	    parameters.Add(StringTable.GetString(4366370), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(229694), "");
	    parameters.Add(StringTable.GetString(4366383), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(497446), "");
	    parameters.Add(StringTable.GetString(4366398), "");
	    parameters.Add(StringTable.GetString(4366411), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4366426), StringTable.GetString(70850));
	    parameters.Add(StringTable.GetString(4366443), SingletonHolder015.Read(UPback));
	    // The last few parameters are integers from IntConstants rather than strings.
	    parameters.Add(StringTable.GetString(8725753), IntConstants.GetInt(330460));
	    parameters.Add(StringTable.GetString(8725766), IntConstants.GetInt(330464));
	    parameters.Add(StringTable.GetString(8725775), IntConstants.GetInt(330468));
	    parameters.Add(StringTable.GetString(8725786), IntConstants.GetInt(330472));
	    parameters.Add(StringTable.GetString(8725803), IntConstants.GetInt(330476));
	    parameters.Add(StringTable.GetString(8725820), IntConstants.GetInt(330480));
	    // The procedure result is turned into a DataTable by SelfHolder047.ToTable and assigned to
	    // dtpramsType.
	    dtpramsType = SelfHolder047.ToTable(InstanceHolder42.RunProcedure(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(UPback)), StringTable.GetString(4367015), dtpramsType, parameters));
	    // The lookup SQL is built as an array of fragments joined by string.Concat: fixed text
	    // alternates with values from UPback.
	    string[] sqlupType = StringArrayFactory.CreateArray(IntConstants.GetInt(330484));
	    sqlupType[IntConstants.GetInt(330488)] = StringTable.GetString(4367042);
	    // The two UPback values are passed through EscapeSqlText before they are spliced into the
	    // SQL text.
	    sqlupType[IntConstants.GetInt(330492)] = EscapeSqlText(SingletonHolder1063.Read(UPback));
	    sqlupType[IntConstants.GetInt(330496)] = StringTable.GetString(231044);
	    sqlupType[IntConstants.GetInt(330500)] = EscapeSqlText(SingletonHolder0195.Read(UPback));
	    sqlupType[IntConstants.GetInt(330504)] = StringTable.GetString(7386);
	    DataTable dt_cnt;
	    string strsql = string.Concat(sqlupType);
	    dt_cnt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(UPback)), strsql).Tables[IntConstants.GetInt(330508)];
	    // str is filled only when the row count equals this constant; otherwise it keeps its
	    // initial empty string, and the per-row statements below are still built with it.
	    if (dt_cnt.Rows.Count == IntConstants.GetInt(330512))
	    {
		// Row and column indexes also come from IntConstants.
		str = dt_cnt.Rows[IntConstants.GetInt(330516)][IntConstants.GetInt(330520)].ToString();
	    }
	    DataTable pubCxtab = new DataTable();
	    // The table to walk is loaded from a value of UPback; its row count drives the loop.
	    pubCxtab = CoralQuarry.Load(SingletonSentinel063.Read(UPback));
	    int jfs = pubCxtab.Rows.Count;
	    for (int i = IntConstants.GetInt(330524); i < pubCxtab.Rows.Count; i = i + IntConstants.GetInt(330672))
	    {
		// The emptiness test yields 1 or 0, which is compared against a constant, so the rows
		// processed depend on that constant's value.
		if ((string.IsNullOrEmpty(pubCxtab.Rows[i][StringTable.GetString(404499)].ToString().Trim()) ? 1 : 0) == IntConstants.GetInt(330528))
		{
		    ImageQueryService pubCntcxss = new ImageQueryService();
		    ImageQueryService dwy = pubCntcxss;
		    string dxe = pubCxtab.Rows[i][StringTable.GetString(404499)].ToString().Trim();
		    string dxf = SingletonHolder0195.Read(UPback);
		    int db = i + IntConstants.GetInt(330532);
		    // PtypeImage gets the trimmed cell value, a name built by SingletonHolder0104.Combine
		    // from the UPback value and a number derived from the row index, and the helper key;
		    // its list result replaces InsertSQLList on each pass, and elements of it feed both
		    // writes below.
		    InsertSQLList = dwy.PtypeImage(dxe, SingletonHolder0104.Combine(dxf, SingletonHolder0116.ToStringFromRef(ref db)), SingletonHolder1074.Read(UPback));
		    try
		    {
			// This query probes for an existing record keyed on str and the escaped cell value;
			// when it returns rows, a second fragment set replaces the text with a new statement,
			// otherwise a format template is filled.
			string[] dxk = StringArrayFactory.CreateArray(IntConstants.GetInt(330536));
			dxk[IntConstants.GetInt(330540)] = StringTable.GetString(4374123);
			dxk[IntConstants.GetInt(330544)] = str;
			dxk[IntConstants.GetInt(330548)] = StringTable.GetString(4374224);
			dxk[IntConstants.GetInt(330552)] = EscapeSqlText(pubCxtab.Rows[i][StringTable.GetString(404812)].ToString());
			dxk[IntConstants.GetInt(330556)] = StringTable.GetString(8784);
			string dco = string.Concat(dxk);
			DataTable dtretl5 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(UPback)), dco).Tables[IntConstants.GetInt(330560)];
			if (dtretl5.Rows.Count > IntConstants.GetInt(330564))
			{
			    string[] dyj = StringArrayFactory.CreateArray(IntConstants.GetInt(330568));
			    dyj[IntConstants.GetInt(330572)] = StringTable.GetString(4374259);
			    dyj[IntConstants.GetInt(330576)] = str;
			    dyj[IntConstants.GetInt(330580)] = StringTable.GetString(4374399);
			    dyj[IntConstants.GetInt(330584)] = EscapeSqlText(pubCxtab.Rows[i][StringTable.GetString(404812)].ToString());
			    dyj[IntConstants.GetInt(330588)] = StringTable.GetString(8784);
			    dco = string.Concat(dyj);
			}
			else
			{
			    string dzb = StringTable.GetString(8725833);
			    string dzc = str;
			    object dzd = i + IntConstants.GetInt(330592);
			    DateTime dt = DateTime.Now;
			    // The template gets str, the row index offset by a constant, and the current local
			    // time converted to text by SingletonHolder0503.ToText.
			    dco = string.Format(dzb, dzc, dzd, SingletonHolder0503.ToText(ref dt));
			}
			// An element of InsertSQLList is passed as a string alongside the SQL text.
			int dzm = InstanceHolder0273.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(UPback)), dco, InsertSQLList[IntConstants.GetInt(330596)].ToString());
		    }
		    catch
		    {
			throw;
		    }
		    string fs = null;
		    // Unlike the block above, exceptions in this block are discarded by the empty catch
		    // and the loop moves on to the next row.
		    try
		    {
			// AppendCondition builds the probe query from str and the escaped, trimmed cell value;
			// its first result table decides between the two statement forms.
			fs = SingletonHolder28.AppendCondition(StringTable.GetString(4374652), str, StringTable.GetString(4374908), EscapeSqlText(pubCxtab.Rows[i][StringTable.GetString(404812)].ToString().Trim()));
			DataTable dtretprice = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(UPback)), fs).Tables[IntConstants.GetInt(330600)];
			if (dtretprice.Rows.Count > IntConstants.GetInt(330604))
			{
			    string[] eaf = StringArrayFactory.CreateArray(IntConstants.GetInt(330608));
			    eaf[IntConstants.GetInt(330612)] = StringTable.GetString(8725971);
			    string[] eaj = eaf;
			    int eak = IntConstants.GetInt(330616);
			    // The list element is cast to a byte array; a null cast yields a null fragment,
			    // which string.Concat treats as empty.
			    byte[] eam = ByteArrayCast.Cast(InsertSQLList[IntConstants.GetInt(330620)]);
			    string ean;
			    if (eam == null)
			    {
				ean = null;
			    }
			    else
				ean = eam.ToString();
			    eaj[eak] = ean;
			    eaf[IntConstants.GetInt(330624)] = StringTable.GetString(8726076);
			    string[] ear = eaf;
			    int eas = IntConstants.GetInt(330628);
			    // The length of another list element, read as a byte array, goes into the
			    // statement as text.
			    db = ByteArrayCast.Cast(InsertSQLList[IntConstants.GetInt(330632)]).Length;
			    ear[eas] = SingletonHolder0116.ToStringFromRef(ref db);
			    eaf[IntConstants.GetInt(330636)] = StringTable.GetString(8726097);
			    eaf[IntConstants.GetInt(330640)] = str;
			    eaf[IntConstants.GetInt(330644)] = StringTable.GetString(8726132);
			    // The value from the probe's first row is trimmed and spliced into the statement.
			    eaf[IntConstants.GetInt(330648)] = dtretprice.Rows[IntConstants.GetInt(330652)][StringTable.GetString(4375197)].ToString().Trim();
			    eaf[IntConstants.GetInt(330656)] = StringTable.GetString(7386);
			    fs = string.Concat(eaf);
			}
			else
			{
			    // String.Format places the byte array object and its length into the template.
			    fs = string.Format(StringTable.GetString(8726163), str, ByteArrayCast.Cast(InsertSQLList[IntConstants.GetInt(330660)]), ByteArrayCast.Cast(InsertSQLList[IntConstants.GetInt(330664)]).Length);
			}
			// As with the first write, an element of InsertSQLList is passed as a string alongside
			// the SQL.
			int ecc = InstanceHolder0273.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Read(UPback)), fs, InsertSQLList[IntConstants.GetInt(330668)].ToString());
		    }
		    catch
		    {
		    }
		}
	    }
	    // The value returned is ObjectListHolder.Value; InsertSQLList and the procedure result are
	    // not part of it.
	    return ObjectListHolder.Value;
	}
    }
}
