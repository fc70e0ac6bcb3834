/*
 * Loads one product's detail record, picture rows and spec rows and returns them together in one
 * dictionary. The database helper comes from the key that ModelSerializer derives from the request
 * model. Every query runs through SingletonHolder022.ExecuteDataSet with that helper.
 * Model.PriceRule picks one of two ways to build the detail query's picture filter and the picture
 * query. In the second way, a relation ID may first be read from the database. The dictionary is
 * filled only after all three queries have run.
 */
using static DBUtility.Common;
using Model;
using static Model.ShoppingClassModel;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Management;
using System.Data.SQLite;
using System.Data;
using System.Data.OleDb;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using System.Web;
using Support;


namespace DBUtility.PhoneInterface
{
  internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
  {

    /// <summary>
    /// Returns each detail column as a string under its column name, plus the picture and spec
    /// results as whole DataTables. Nothing here catches exceptions, so a failed query or an
    /// out-of-range index reaches the caller.
    /// </summary>
    public override Dictionary<string, object> ZENMEFENGetPTypeDetailInfoByID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel Model, ref string ResCode, ref string ResMessage)
    {
      // Picture names are computed once and used by both the detail query and the spec query, so
      // both see the same list.
      string FCPicNames = DefaultHolder28.GetPicNames(this, ModelSerializer.GetDbKey(Model));
      string JSSpec = StringTable.GetString(913);
      // FVideo starts as the request's PriceType and JSSpec as a stored default. CleanSpec takes
      // both by reference and may replace either before they go into the picture filter and the
      // picture query.
      string FVideo = Model.PriceType;
      DefaultHolder100.CleanSpec(this, ModelSerializer.GetDbKey(Model), ref FVideo, ref JSSpec);
      string FUseStockNoProcess = SelfHolder141.GetUseStockNoProcess(this, ModelSerializer.GetDbKey(Model), Model.PTypeID);

      string SqlPicWhere = "";
      string SqlSpec = "";
      Dictionary<string, object> mm = new Dictionary<string, object>();
      string Sql;
      DataTable dtDetail, dtPic, dtSpec;

      // This branch builds the picture filter from the cleaned values and the stock setting, with
      // a fixed spec fragment. The else branch builds both from a relation ID.
      if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
      {
        SqlPicWhere = string.Format(StringTable.GetString(7356153), FVideo, JSSpec, FUseStockNoProcess);
        SqlSpec = StringTable.GetString(5067507);
      }
      else
      {
        // FRelationInterID keeps its stored default unless GraspKTypeID equals the stored match
        // value. In that case the relation query's result replaces it.
        string FRelationInterID = StringTable.GetString(4127097);
        string FRelationNumber = Model.GraspKTypeID;
        if (string.Equals(FRelationNumber, StringTable.GetString(4127136)))
        {
          string SqlRelation = string.Format(string.Concat(StringTable.GetString(4126828), FRelationNumber, StringTable.GetString(4127048)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308396)));
          // If the relation query returns too few tables or rows, the indexer throws and the
          // method stops without a result.
          FRelationInterID = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDbKey(Model)), SqlRelation).Tables[IntConstants.GetInt(308400)].Rows[IntConstants.GetInt(308404)][StringTable.GetString(229531)].ToString();
        }
        SqlPicWhere = string.Format(StringTable.GetString(5067578), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308408)));
        SqlSpec = string.Concat(StringTable.GetString(5067754), FRelationInterID, StringTable.GetString(5067775));
      }

      // The spec fragment is joined into the template before formatting. Its text therefore
      // becomes part of the format string, and any braces it contains are parsed as placeholders.
      string SqlFormat = string.Concat(StringTable.GetString(7356437), SqlSpec, StringTable.GetString(5068526));
      object[] SqlArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308412));
      // Four slots are filled: product ID, picture names, the picture filter built above, and the
      // filter value FalconAtlas derives from the model. The template's placeholders refer to
      // these slots by the indices set here.
      SqlArgs[IntConstants.GetInt(308416)] = Model.PTypeID;
      SqlArgs[IntConstants.GetInt(308420)] = FCPicNames;
      SqlArgs[IntConstants.GetInt(308424)] = SqlPicWhere;
      SqlArgs[IntConstants.GetInt(308428)] = FalconAtlas.GetFilterValue(Model);
      Sql = string.Format(SqlFormat, SqlArgs);
      dtDetail = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDbKey(Model)), Sql.ToString()).Tables[IntConstants.GetInt(308432)];

      // This repeats the earlier PriceRule test, so the picture query follows the same branch as
      // the detail query's picture filter.
      if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
      {
        string PicFormat = StringTable.GetString(7357129);
        object[] PicArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308436));
        PicArgs[IntConstants.GetInt(308440)] = Model.PTypeID;
        PicArgs[IntConstants.GetInt(308444)] = FVideo;
        PicArgs[IntConstants.GetInt(308448)] = JSSpec;
        PicArgs[IntConstants.GetInt(308452)] = FUseStockNoProcess;
        Sql = string.Format(PicFormat, PicArgs);
      }
      else
      {
        // FRelationInterID from the first else block is out of scope here. In this branch the
        // relation lookup therefore runs against the database a second time.
        string FRelationInterID = StringTable.GetString(4127097);
        string FRelationNumber = Model.GraspKTypeID;
        if (string.Equals(FRelationNumber, StringTable.GetString(4127136)))
        {
          string SqlRelation = string.Format(string.Concat(StringTable.GetString(4126828), FRelationNumber, StringTable.GetString(4127048)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308456)));
          FRelationInterID = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDbKey(Model)), SqlRelation).Tables[IntConstants.GetInt(308460)].Rows[IntConstants.GetInt(308464)][StringTable.GetString(229531)].ToString();
        }
        // The relation ID is placed three times between stored pieces. The joined text is then
        // formatted with the product ID as its only argument.
        string[] PicParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(308468));
        PicParts[IntConstants.GetInt(308472)] = StringTable.GetString(5072576);
        PicParts[IntConstants.GetInt(308476)] = FRelationInterID;
        PicParts[IntConstants.GetInt(308480)] = StringTable.GetString(5044712);
        PicParts[IntConstants.GetInt(308484)] = FRelationInterID;
        PicParts[IntConstants.GetInt(308488)] = StringTable.GetString(5072896);
        PicParts[IntConstants.GetInt(308492)] = FRelationInterID;
        PicParts[IntConstants.GetInt(308496)] = StringTable.GetString(5072979);
        Sql = string.Format(string.Concat(PicParts), Model.PTypeID);
      }
      dtPic = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDbKey(Model)), Sql.ToString()).Tables[IntConstants.GetInt(308500)];

      // Spec rows are queried the same way in both branches, using only the product ID and the
      // picture names.
      Sql = string.Format(StringTable.GetString(5074557), Model.PTypeID, FCPicNames);
      dtSpec = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDbKey(Model)), Sql.ToString()).Tables[IntConstants.GetInt(308504)];

      // Each entry reads the named column from the row its index constant selects and stores it as
      // a string. A DBNull value becomes an empty string through ToString. If dtDetail has fewer
      // rows than an index needs, the indexer throws.
      var detailRows = dtDetail.Rows;
      // Dictionary.Add throws if two keys resolve to the same text, so every stored key must be
      // distinct.
      mm.Add(StringTable.GetString(403862), detailRows[IntConstants.GetInt(308508)][StringTable.GetString(403862)].ToString());
      mm.Add(StringTable.GetString(5075315), detailRows[IntConstants.GetInt(308512)][StringTable.GetString(5075315)].ToString());
      mm.Add(StringTable.GetString(5075324), detailRows[IntConstants.GetInt(308516)][StringTable.GetString(5075324)].ToString());
      mm.Add(StringTable.GetString(5075343), detailRows[IntConstants.GetInt(308520)][StringTable.GetString(5075343)].ToString());
      mm.Add(StringTable.GetString(1018402), detailRows[IntConstants.GetInt(308524)][StringTable.GetString(1018402)].ToString());
      mm.Add(StringTable.GetString(1018419), detailRows[IntConstants.GetInt(308528)][StringTable.GetString(1018419)].ToString());
      mm.Add(StringTable.GetString(27952), detailRows[IntConstants.GetInt(308532)][StringTable.GetString(27952)].ToString());
      mm.Add(StringTable.GetString(1278283), detailRows[IntConstants.GetInt(308536)][StringTable.GetString(1278283)].ToString());
      mm.Add(StringTable.GetString(1216173), detailRows[IntConstants.GetInt(308540)][StringTable.GetString(1216173)].ToString());
      mm.Add(StringTable.GetString(104573), detailRows[IntConstants.GetInt(308544)][StringTable.GetString(104573)].ToString());
      mm.Add(StringTable.GetString(104523), detailRows[IntConstants.GetInt(308548)][StringTable.GetString(104523)].ToString());
      mm.Add(StringTable.GetString(5075362), detailRows[IntConstants.GetInt(308552)][StringTable.GetString(5075362)].ToString());
      mm.Add(StringTable.GetString(5075381), detailRows[IntConstants.GetInt(308556)][StringTable.GetString(5075381)].ToString());
      mm.Add(StringTable.GetString(5075396), detailRows[IntConstants.GetInt(308560)][StringTable.GetString(5075396)].ToString());
      mm.Add(StringTable.GetString(229778), detailRows[IntConstants.GetInt(308564)][StringTable.GetString(229778)].ToString());
      mm.Add(StringTable.GetString(5075421), detailRows[IntConstants.GetInt(308568)][StringTable.GetString(5075421)].ToString());
      mm.Add(StringTable.GetString(5075444), detailRows[IntConstants.GetInt(308572)][StringTable.GetString(5075444)].ToString());
      mm.Add(StringTable.GetString(5075467), detailRows[IntConstants.GetInt(308576)][StringTable.GetString(5075467)].ToString());
      mm.Add(StringTable.GetString(5075492), detailRows[IntConstants.GetInt(308580)][StringTable.GetString(5075492)].ToString());
      // Pictures and specs are returned as whole DataTables rather than strings, so callers get
      // every row and column those queries produced.
      mm.Add(StringTable.GetString(5075511), dtPic);
      mm.Add(StringTable.GetString(4649531), dtSpec);
      return mm;
    }
  }
}
