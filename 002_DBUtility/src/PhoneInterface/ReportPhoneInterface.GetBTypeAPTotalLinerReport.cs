/*
 * Builds report queries as SQL text and runs them against the database helper chosen by the
 * request's Cid value. GetBTypeAPTotalLinerReport rewrites the request's date, type, fd3 and Bcode
 * fields into SQL fragments and gathers conditions in TypeRows. It then formats the assembled text
 * with model.typ and TypeRows and returns one table of the resulting data set. GetGoodsNumber
 * joins fixed fragments with the shop id and filter value taken from the request, repeated over
 * several blocks, and fills a new DataTable. The PNum through ENum fields are the only shared
 * state: the first method sets them and reads BNum when Tp matches.
 */
using Model.JsonClass;
using Support;
using System.Data;
using System.Text;

namespace DBUtility.PhoneInterface
{
  internal partial class ReportPhoneInterface : BasePhoneInterface
  {
    /// <summary>
    ///  GetBTypeAPTotalLinerReport : 获取单项统计报表
    /// </summary>
    public override DataTable GetBTypeAPTotalLinerReport(GetBTypeAPTotalLinearReportRootObject model)
    {
      // Msg starts as a fixed fragment and may get group items appended before it is placed
      // between fixed fragments of the query.
      string Msg = StringTable.GetString(14143);
      string TypeRows = string.Empty;
      // Bdat is overwritten on the caller's model, so the caller sees the rewritten value
      // afterwards. Quotes are doubled for use inside a SQL string literal, so "O'Neil" becomes
      // "O''Neil"; a null Bdat becomes an empty string first.
      if (string.Equals(model.Bdat, StringTable.GetString(4204665)))
        model.Bdat = StringTable.GetString(4204680);
      else
        model.Bdat = StringTable.GetString(4204703) + (model.Bdat ?? "").Replace("'", "''");
      // The incoming Edat text never reaches the query; it only decides which of two fixed
      // fragments replaces it.
      if (string.Equals(model.Edat, StringTable.GetString(70850)))
        model.Edat = StringTable.GetString(4204712);
      else
        model.Edat = StringTable.GetString(4204723);
      if (string.Equals(model.Tp, StringTable.GetString(139170)))
      {
        // This fills the PNum through ENum fields by reference and must run before BNum is read
        // further down; both places test the same Tp value, so BNum is only read after this call.
        this.GetAndSetPBAKDates(model.Cid, model.Tp, ref this.PNum, ref this.BNum, ref this.KNum, ref this.ANum, ref this.SNum, ref this.ENum);
      }
      // The 1 or 0 emptiness flag is compared with a looked-up integer, so that constant decides
      // whether an empty or a non-empty typ appends the condition.
      if ((string.IsNullOrEmpty(model.typ) ? 1 : 0) == IntConstants.GetInt(272740))
        TypeRows = SingletonHolder28.AppendCondition(TypeRows, StringTable.GetString(5591031), model.typ, StringTable.GetString(267125));
      if ((string.IsNullOrEmpty(model.fd3) ? 1 : 0) == IntConstants.GetInt(272744))
      {
        // The null-conditional keeps a null fd3 null, and string.Concat treats null entries as
        // empty text.
        model.fd3 = model.fd3?.Replace("'", "''");
        string[] strArray = StringArrayFactory.CreateArray(IntConstants.GetInt(272748));
        // TypeRows goes in the first slot, so any typ condition stays ahead of the three copies of
        // fd3.
        strArray[IntConstants.GetInt(272752)] = TypeRows;
        strArray[IntConstants.GetInt(272756)] = StringTable.GetString(4204821);
        strArray[IntConstants.GetInt(272760)] = model.fd3;
        strArray[IntConstants.GetInt(272764)] = StringTable.GetString(4204870);
        strArray[IntConstants.GetInt(272768)] = model.fd3;
        strArray[IntConstants.GetInt(272772)] = StringTable.GetString(5588758);
        strArray[IntConstants.GetInt(272776)] = model.fd3;
        strArray[IntConstants.GetInt(272780)] = StringTable.GetString(4204964);
        TypeRows = string.Concat(strArray);
      }
      // At most one of the three suffixes is appended; a Bcode that matches none of them, null
      // included, adds nothing.
      if (string.Equals(model.Bcode, StringTable.GetString(913)))
      {
        TypeRows = TypeRows + StringTable.GetString(4205040);
      }
      else if (string.Equals(model.Bcode, StringTable.GetString(71442)))
      {
        TypeRows = TypeRows + StringTable.GetString(4205079);
      }
      else if (string.Equals(model.Bcode, StringTable.GetString(498496)))
      {
        TypeRows = TypeRows + StringTable.GetString(4205118);
      }
      if (string.Equals(model.Tp, StringTable.GetString(139170)))
      {
        Msg = Msg + this.GetGroupItemsForGroupInventory(this.BNum, StringTable.GetString(3813691), StringTable.GetString(4205193), model.Tp);
      }
      string[] strArray1 = StringArrayFactory.CreateArray(IntConstants.GetInt(272784));
      strArray1[IntConstants.GetInt(272788)] = StringTable.GetString(5591076);
      strArray1[IntConstants.GetInt(272792)] = Msg;
      strArray1[IntConstants.GetInt(272796)] = StringTable.GetString(5592974);
      strArray1[IntConstants.GetInt(272800)] = model.Bdat;
      strArray1[IntConstants.GetInt(272804)] = model.Edat;
      // The concatenated text is used as a format string, with model.typ as argument 0 and
      // TypeRows as argument 1.
      string nonMlString = string.Format(string.Concat(strArray1), model.typ, TypeRows);
      // Only the table at the looked-up index is returned; any other tables in the data set are
      // dropped.
      return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.Cid), nonMlString).Tables[IntConstants.GetInt(272808)];
    }

    /// <summary>
    /// GetGoodsNumber :获取商品数量
    /// </summary>
    public override DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
    {
      DataTable dataTable = new DataTable();
      StringBuilder stringBuilder = new StringBuilder();
      // These five fragments are placed at fixed points further down; the Append order below is
      // the order of the SQL text.
      string str1 = StringTable.GetString(5593216);
      string str2 = StringTable.GetString(5593249);
      string str3 = StringTable.GetString(5593411);
      string str4 = StringTable.GetString(5593573);
      string s = StringTable.GetString(5593739);
      stringBuilder.Append(StringTable.GetString(5593812));
      stringBuilder.Append(StringTable.GetString(5594146));
      stringBuilder.Append(StringTable.GetString(5594324));
      stringBuilder.Append(StringTable.GetString(5537126));
      stringBuilder.Append(StringTable.GetString(5537183));
      stringBuilder.Append(StringTable.GetString(5594381));
      stringBuilder.Append(StringTable.GetString(5594406));
      stringBuilder.Append(StringTable.GetString(5594740) + str1);
      string[] strArray = StringArrayFactory.CreateArray(IntConstants.GetInt(272812));
      strArray[IntConstants.GetInt(272816)] = StringTable.GetString(5594968);
      // GetShopId and GetFilterValue are called again in each block rather than stored, so every
      // block uses a fresh call.
      strArray[IntConstants.GetInt(272820)] = SingletonHolder0133.GetShopId(back);
      strArray[IntConstants.GetInt(272824)] = StringTable.GetString(5595007);
      strArray[IntConstants.GetInt(272828)] = ProtectedHolder107.GetFilterValue(back);
      strArray[IntConstants.GetInt(272832)] = StringTable.GetString(1722727);
      stringBuilder.Append(string.Concat(strArray));
      stringBuilder.Append(StringTable.GetString(5595050));
      stringBuilder.Append(StringTable.GetString(5595216));
      string[] strArray1 = StringArrayFactory.CreateArray(IntConstants.GetInt(272836));
      strArray1[IntConstants.GetInt(272840)] = StringTable.GetString(5595374);
      strArray1[IntConstants.GetInt(272844)] = str2;
      strArray1[IntConstants.GetInt(272848)] = StringTable.GetString(5595566);
      strArray1[IntConstants.GetInt(272852)] = SingletonHolder0133.GetShopId(back);
      strArray1[IntConstants.GetInt(272856)] = StringTable.GetString(267125);
      stringBuilder.Append(string.Concat(strArray1));
      stringBuilder.Append(string.Concat(StringTable.GetString(5595605), ProtectedHolder107.GetFilterValue(back), StringTable.GetString(5595658)));
      stringBuilder.Append(StringTable.GetString(5595870));
      stringBuilder.Append(StringTable.GetString(5595949));
      stringBuilder.Append(string.Concat(StringTable.GetString(5596227), str3, StringTable.GetString(11570)));
      string[] strArray2 = StringArrayFactory.CreateArray(IntConstants.GetInt(272860));
      strArray2[IntConstants.GetInt(272864)] = StringTable.GetString(5596256);
      strArray2[IntConstants.GetInt(272868)] = SingletonHolder0133.GetShopId(back);
      strArray2[IntConstants.GetInt(272872)] = StringTable.GetString(5595007);
      strArray2[IntConstants.GetInt(272876)] = ProtectedHolder107.GetFilterValue(back);
      strArray2[IntConstants.GetInt(272880)] = StringTable.GetString(5596301);
      stringBuilder.Append(string.Concat(strArray2));
      stringBuilder.Append(StringTable.GetString(5596378));
      stringBuilder.Append(StringTable.GetString(5596564));
      stringBuilder.Append(string.Concat(StringTable.GetString(5596720), str4, StringTable.GetString(764748)));
      string[] strArray3 = StringArrayFactory.CreateArray(IntConstants.GetInt(272884));
      strArray3[IntConstants.GetInt(272888)] = StringTable.GetString(5596942);
      strArray3[IntConstants.GetInt(272892)] = SingletonHolder0133.GetShopId(back);
      strArray3[IntConstants.GetInt(272896)] = StringTable.GetString(5595007);
      strArray3[IntConstants.GetInt(272900)] = ProtectedHolder107.GetFilterValue(back);
      strArray3[IntConstants.GetInt(272904)] = StringTable.GetString(5596989);
      stringBuilder.Append(string.Concat(strArray3));
      stringBuilder.Append(StringTable.GetString(5597161));
      stringBuilder.Append(StringTable.GetString(5597497));
      stringBuilder.Append(StringTable.GetString(5597845));
      stringBuilder.Append(string.Concat(StringTable.GetString(5597950), s, StringTable.GetString(5598073)));
      // The helper is chosen by the Cid taken from the request, and the empty table created at the
      // start is passed in to be filled.
      return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCid(back)), stringBuilder.ToString(), dataTable);
    }
  }
}
