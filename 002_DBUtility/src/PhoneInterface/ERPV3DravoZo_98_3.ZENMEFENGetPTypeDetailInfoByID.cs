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

    public override Dictionary<string, object> ZENMEFENGetPTypeDetailInfoByID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel Model, ref string ResCode, ref string ResMessage)
    {
      string FCPicNames = DefaultHolder28.GetPicNames(this, ModelSerializer.GetDbKey(Model));
      string JSSpec = StringTable.GetString(913);
      string FVideo = SingletonHolder87.GetVideo(Model);
      DefaultHolder100.CleanSpec(this, ModelSerializer.GetDbKey(Model), ref FVideo, ref JSSpec);
      string FUseStockNoProcess = SelfHolder141.GetUseStockNoProcess(this, ModelSerializer.GetDbKey(Model), SingletonHolder1448.GetPicHDURL(Model));

      string SqlPicWhere = "";
      string SqlSpec = "";
      Dictionary<string, object> mm = SingletonHolder0332.CreateDictionary();
      string Sql;
      DataTable dtDetail, dtPic, dtSpec;

      if (InternalHolder122.IsEqual(InstanceHolder0672.GetRelationFID(Model), StringTable.GetString(5043482)))
      {
        SqlPicWhere = SingletonSentinel140.Format(StringTable.GetString(7356153), FVideo, JSSpec, FUseStockNoProcess);
        SqlSpec = StringTable.GetString(5067507);
      }
      else
      {
        string FRelationInterID = StringTable.GetString(4127097);
        string FRelationNumber = SingletonHolder048.GetRelationNumber(Model);
        if (StaticHolder079.IsEqual(FRelationNumber, StringTable.GetString(4127136)))
        {
          string SqlRelation = SingletonSentinel039.BuildSql(StringFormatter.BuildSelectSql(StringTable.GetString(4126828), FRelationNumber, StringTable.GetString(4127048)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308396)));
          FRelationInterID = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDbKey(Model)), SqlRelation)), IntConstants.GetInt(308400))), IntConstants.GetInt(308404)), StringTable.GetString(229531)));
        }
        SqlPicWhere = SingletonSentinel039.BuildSql(StringTable.GetString(5067578), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308408)));
        SqlSpec = StringFormatter.BuildSelectSql(StringTable.GetString(5067754), FRelationInterID, StringTable.GetString(5067775));
      }

      string SqlFormat = StringFormatter.BuildSelectSql(StringTable.GetString(7356437), SqlSpec, StringTable.GetString(5068526));
      object[] SqlArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308412));
      SqlArgs[IntConstants.GetInt(308416)] = StaticHolder022.GetInterID(Model);
      SqlArgs[IntConstants.GetInt(308420)] = FCPicNames;
      SqlArgs[IntConstants.GetInt(308424)] = SqlPicWhere;
      SqlArgs[IntConstants.GetInt(308428)] = FalconAtlas.GetFilterValue(Model);
      Sql = SingletonSentinel039.BuildSql(SqlFormat, SqlArgs);
      dtDetail = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDbKey(Model)), InstanceHolder0132.ToStringValue(Sql))), IntConstants.GetInt(308432));

      if (InternalHolder122.IsEqual(InstanceHolder0672.GetRelationFID(Model), StringTable.GetString(5043482)))
      {
        string PicFormat = StringTable.GetString(7357129);
        object[] PicArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308436));
        PicArgs[IntConstants.GetInt(308440)] = StaticHolder022.GetInterID(Model);
        PicArgs[IntConstants.GetInt(308444)] = FVideo;
        PicArgs[IntConstants.GetInt(308448)] = JSSpec;
        PicArgs[IntConstants.GetInt(308452)] = FUseStockNoProcess;
        Sql = SingletonSentinel039.BuildSql(PicFormat, PicArgs);
      }
      else
      {
        string FRelationInterID = StringTable.GetString(4127097);
        string FRelationNumber = SingletonHolder048.GetRelationNumber(Model);
        if (StaticHolder079.IsEqual(FRelationNumber, StringTable.GetString(4127136)))
        {
          string SqlRelation = SingletonSentinel039.BuildSql(StringFormatter.BuildSelectSql(StringTable.GetString(4126828), FRelationNumber, StringTable.GetString(4127048)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(308456)));
          FRelationInterID = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDbKey(Model)), SqlRelation)), IntConstants.GetInt(308460))), IntConstants.GetInt(308464)), StringTable.GetString(229531)));
        }
        string[] PicParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(308468));
        PicParts[IntConstants.GetInt(308472)] = StringTable.GetString(5072576);
        PicParts[IntConstants.GetInt(308476)] = FRelationInterID;
        PicParts[IntConstants.GetInt(308480)] = StringTable.GetString(5044712);
        PicParts[IntConstants.GetInt(308484)] = FRelationInterID;
        PicParts[IntConstants.GetInt(308488)] = StringTable.GetString(5072896);
        PicParts[IntConstants.GetInt(308492)] = FRelationInterID;
        PicParts[IntConstants.GetInt(308496)] = StringTable.GetString(5072979);
        Sql = RiverAtlas.FillSql(InstanceHolder0523.JoinStrings(PicParts), StaticHolder022.GetInterID(Model));
      }
      dtPic = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDbKey(Model)), InstanceHolder0132.ToStringValue(Sql))), IntConstants.GetInt(308500));

      Sql = DefaultHolder44.FormatSql(StringTable.GetString(5074557), StaticHolder022.GetInterID(Model), FCPicNames);
      dtSpec = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDbKey(Model)), InstanceHolder0132.ToStringValue(Sql))), IntConstants.GetInt(308504));

      var detailRows = GraniteHaven.GetRows(dtDetail);
      Token068.Add(mm, StringTable.GetString(403862), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308508)), StringTable.GetString(403862))));
      Token068.Add(mm, StringTable.GetString(5075315), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308512)), StringTable.GetString(5075315))));
      Token068.Add(mm, StringTable.GetString(5075324), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308516)), StringTable.GetString(5075324))));
      Token068.Add(mm, StringTable.GetString(5075343), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308520)), StringTable.GetString(5075343))));
      Token068.Add(mm, StringTable.GetString(1018402), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308524)), StringTable.GetString(1018402))));
      Token068.Add(mm, StringTable.GetString(1018419), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308528)), StringTable.GetString(1018419))));
      Token068.Add(mm, StringTable.GetString(27952), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308532)), StringTable.GetString(27952))));
      Token068.Add(mm, StringTable.GetString(1278283), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308536)), StringTable.GetString(1278283))));
      Token068.Add(mm, StringTable.GetString(1216173), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308540)), StringTable.GetString(1216173))));
      Token068.Add(mm, StringTable.GetString(104573), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308544)), StringTable.GetString(104573))));
      Token068.Add(mm, StringTable.GetString(104523), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308548)), StringTable.GetString(104523))));
      Token068.Add(mm, StringTable.GetString(5075362), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308552)), StringTable.GetString(5075362))));
      Token068.Add(mm, StringTable.GetString(5075381), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308556)), StringTable.GetString(5075381))));
      Token068.Add(mm, StringTable.GetString(5075396), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308560)), StringTable.GetString(5075396))));
      Token068.Add(mm, StringTable.GetString(229778), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308564)), StringTable.GetString(229778))));
      Token068.Add(mm, StringTable.GetString(5075421), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308568)), StringTable.GetString(5075421))));
      Token068.Add(mm, StringTable.GetString(5075444), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308572)), StringTable.GetString(5075444))));
      Token068.Add(mm, StringTable.GetString(5075467), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308576)), StringTable.GetString(5075467))));
      Token068.Add(mm, StringTable.GetString(5075492), InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(detailRows, IntConstants.GetInt(308580)), StringTable.GetString(5075492))));
      Token068.Add(mm, StringTable.GetString(5075511), dtPic);
      Token068.Add(mm, StringTable.GetString(4649531), dtSpec);
      return mm;
    }
  }
}
