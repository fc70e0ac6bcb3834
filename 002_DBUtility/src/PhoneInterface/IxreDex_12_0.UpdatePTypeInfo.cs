/*
 * Writes the contents of a JSON-bound root object to SQL Server through a database helper chosen
 * by a value read from that object. A parameterized statement runs first, then a plain statement
 * built around one escaped value from the object. When the object's nested collection has entries,
 * SQL for each entry and for each of its barcodes is built up in two StringBuilders, and each
 * builder is sent as one batch. Two further calls on this instance finish the work. Any exception
 * becomes one fixed result string; otherwise a different fixed string is returned.
 */
using Model;
using JsonClass = Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.PhoneInterface
{
  public partial class IxreDex_12_0 : BasePhoneInterface
  {
    /// <summary>
    /// Returns one of two fixed strings instead of throwing, so callers tell success from failure
    /// only by comparing the returned text.
    /// </summary>
    public override string UpdatePTypeInfo(JsonClass.PTypeRootObject UPback)
    {
      // The first builder holds the parameterized text and is later reused for the barcode batch;
      // the second collects per-item statements only.
      StringBuilder stringBuilder1 = new StringBuilder();
      StringBuilder stringBuilder2 = new StringBuilder();
      try
      {
        string checkSql = "";
        // Each slot index comes from a looked-up constant, and the nine names bound here must
        // match the placeholders in the text assembled below.
        SqlParameter[] sqlParameterArray1 = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(314284));
        sqlParameterArray1[IntConstants.GetInt(314288)] = new SqlParameter(StringTable.GetString(38998), SingletonHolder0195.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314292)] = new SqlParameter(StringTable.GetString(7900533), SentinelPrimary073.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314296)] = new SqlParameter(StringTable.GetString(38979), SingletonHolder1063.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314300)] = new SqlParameter(StringTable.GetString(5786526), Token137.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314304)] = new SqlParameter(StringTable.GetString(5631785), SingletonHolder015.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314308)] = new SqlParameter(StringTable.GetString(5786545), Token073.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314312)] = new SqlParameter(StringTable.GetString(4378257), SingletonHolder0893.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314316)] = new SqlParameter(StringTable.GetString(7900548), StaticHolder070.Invoke(UPback));
        sqlParameterArray1[IntConstants.GetInt(314320)] = new SqlParameter(StringTable.GetString(4367715), SelfHolder1052.Invoke(UPback));
        stringBuilder1.Append(StringTable.GetString(7900573));
        // The middle fragment is added or left out depending on whether the same value bound in
        // the eighth parameter is empty, so the text and the bound values stay in step.
        if ((string.IsNullOrEmpty(StaticHolder070.Invoke(UPback)) ? 1 : 0) == IntConstants.GetInt(314324))
          stringBuilder1.Append(StringTable.GetString(7900845));
        stringBuilder1.Append(StringTable.GetString(7900898));
        // The Replace runs on the finished text before it executes with the parameter array. The
        // helper is looked up again for every call, using the same key read from the object.
        InstanceHolder054.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Invoke(UPback)), stringBuilder1.ToString().Replace(StringTable.GetString(5787050), StringTable.GetString(13790)), sqlParameterArray1);
        // Cleared so the next statement starts from empty text rather than being appended to the
        // one already run.
        stringBuilder1.Clear();
        // No parameter array goes with this call, so the value is embedded through EscapeSqlValue
        // instead of being bound.
        stringBuilder1.AppendFormat(StringTable.GetString(7900947), EscapeSqlValue(SelfHolder1052.Invoke(UPback)));
        StaticHolder052.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Invoke(UPback)), stringBuilder1.ToString());
        stringBuilder1.Clear();
        // When the collection count does not exceed the constant, both batches are skipped, but
        // the two closing calls after this block still run.
        if (Marker040.Invoke(ProtectedHolder051.Invoke(UPback)) > IntConstants.GetInt(314328))
        {
          // index1 is written into the SQL text and passed on as a string, so it links stored rows
          // to the item's position in the collection.
          for (int index1 = IntConstants.GetInt(314332); index1 < Marker040.Invoke(ProtectedHolder051.Invoke(UPback)); index1 += IntConstants.GetInt(314516))
          {
            // List<T>.Enumerator is a struct, so the helpers take it by ref; passed by value, the
            // loop would advance a copy and never move this one.
            List<JsonClass.BarCodeData>.Enumerator enumerator = SingletonSentinel112.Invoke(SentinelPrimary141.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)));
            // The finally block disposes the enumerator even when a helper throws partway through
            // the barcodes.
            try
            {
              while (SingletonHolder0755.Invoke(ref enumerator))
              {
                JsonClass.BarCodeData barCodeData = DefaultHolder26.Invoke(ref enumerator);
                // Whether this barcode adds a fragment depends on whether its text value is empty,
                // compared against a looked-up constant.
                if ((string.IsNullOrEmpty(Holder053.Invoke(barCodeData)) ? 1 : 0) == IntConstants.GetInt(314336))
                {
                  // Both numbers are shifted by a constant before being written as text, num from
                  // the barcode and num1 from the current item.
                  int num = SingletonHolder1065.Invoke(HollowHarbor.Invoke(barCodeData)) - IntConstants.GetInt(314340);
                  string[] strArray = StringArrayFactory.CreateArray(IntConstants.GetInt(314344));
                  strArray[IntConstants.GetInt(314348)] = StringTable.GetString(7901040);
                  strArray[IntConstants.GetInt(314352)] = EscapeSqlValue(SelfHolder1052.Invoke(UPback));
                  strArray[IntConstants.GetInt(314356)] = StringTable.GetString(190214);
                  int num1 = SingletonHolder1065.Invoke(InstanceHolder0272.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1))) - IntConstants.GetInt(314364);
                  strArray[IntConstants.GetInt(314360)] = SingletonHolder0116.ToStringFromRef(ref num1);
                  strArray[IntConstants.GetInt(314368)] = StringTable.GetString(190214);
                  strArray[IntConstants.GetInt(314372)] = EscapeSqlValue(Holder053.Invoke(barCodeData));
                  strArray[IntConstants.GetInt(314376)] = StringTable.GetString(190214);
                  strArray[IntConstants.GetInt(314380)] = SingletonHolder0116.ToStringFromRef(ref num);
                  strArray[IntConstants.GetInt(314384)] = StringTable.GetString(7901188);
                  // Because the builder was cleared earlier, it ends up holding only the barcode
                  // fragments for every item.
                  stringBuilder1.Append(string.Concat(strArray));
                }
              }
            }
            finally
            {
              enumerator.Dispose();
            }
            // checkSql is rebuilt for each item from the escaped value and index1, and its scalar
            // result picks between the two statement shapes below.
            checkSql = string.Format(StringTable.GetString(7901269), EscapeSqlValue(SelfHolder1052.Invoke(UPback)), index1);
            // Both branches write the same three trimmed item values. They differ only in where
            // the escaped value and index1 appear in the text.
            if (Convert.ToInt32(SingletonHolder0173.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Invoke(UPback)), checkSql)) > IntConstants.GetInt(314388))
            {
              string[] strArray1 = StringArrayFactory.CreateArray(IntConstants.GetInt(314392));
              strArray1[IntConstants.GetInt(314396)] = StringTable.GetString(7901423);
              strArray1[IntConstants.GetInt(314400)] = EscapeSqlValue(SentinelPrimary072.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)));
              strArray1[IntConstants.GetInt(314404)] = StringTable.GetString(7901496);
              // Trim is called on the raw value, so a null here throws NullReferenceException,
              // which ends in the failure string.
              strArray1[IntConstants.GetInt(314408)] = EscapeSqlValue(SingletonHolder0853.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)).Trim());
              strArray1[IntConstants.GetInt(314412)] = StringTable.GetString(7901515);
              strArray1[IntConstants.GetInt(314416)] = EscapeSqlValue(SelfHolder0652.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)).Trim());
              strArray1[IntConstants.GetInt(314420)] = StringTable.GetString(7901536);
              strArray1[IntConstants.GetInt(314424)] = EscapeSqlValue(SelfHolder1052.Invoke(UPback));
              strArray1[IntConstants.GetInt(314428)] = StringTable.GetString(7901593);
              strArray1[IntConstants.GetInt(314432)] = SingletonHolder0116.ToStringFromRef(ref index1);
              strArray1[IntConstants.GetInt(314436)] = StringTable.GetString(216768);
              stringBuilder2.Append(string.Concat(strArray1));
            }
            else
            {
              string[] strArray2 = StringArrayFactory.CreateArray(IntConstants.GetInt(314440));
              strArray2[IntConstants.GetInt(314444)] = StringTable.GetString(7901620);
              strArray2[IntConstants.GetInt(314448)] = EscapeSqlValue(SelfHolder1052.Invoke(UPback));
              strArray2[IntConstants.GetInt(314452)] = StringTable.GetString(217084);
              strArray2[IntConstants.GetInt(314456)] = EscapeSqlValue(SentinelPrimary072.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)));
              strArray2[IntConstants.GetInt(314460)] = StringTable.GetString(190214);
              strArray2[IntConstants.GetInt(314464)] = EscapeSqlValue(SingletonHolder0853.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)).Trim());
              strArray2[IntConstants.GetInt(314468)] = StringTable.GetString(190214);
              strArray2[IntConstants.GetInt(314472)] = EscapeSqlValue(SelfHolder0652.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)).Trim());
              strArray2[IntConstants.GetInt(314476)] = StringTable.GetString(7901800);
              strArray2[IntConstants.GetInt(314480)] = SingletonHolder0116.ToStringFromRef(ref index1);
              strArray2[IntConstants.GetInt(314484)] = StringTable.GetString(7901817);
              stringBuilder2.Append(string.Concat(strArray2));
            }
            // Items whose measured value exceeds the constant are passed to a further method
            // together with the helper key, the unescaped root value, index1 as text, and the
            // item's collection.
            if (InstanceHolder0213.Invoke(ItemQuantityReader.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1))) > IntConstants.GetInt(314488))
              SingletonHolder113.Invoke(this, SingletonHolder1074.Invoke(UPback), SelfHolder1052.Invoke(UPback), SingletonHolder0116.ToStringFromRef(ref index1), ItemQuantityReader.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)), SingletonHolder0853.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)));
            // An extra statement, which embeds the escaped root value twice, is added only when
            // the item's field matches the fixed string.
            if (SingletonHolder0856.Invoke(InstanceHolder0272.Invoke(SingletonHolder1327.Invoke(ProtectedHolder051.Invoke(UPback), index1)), StringTable.GetString(498496)))
            {
              string[] strArray3 = StringArrayFactory.CreateArray(IntConstants.GetInt(314492));
              strArray3[IntConstants.GetInt(314496)] = StringTable.GetString(7901902);
              strArray3[IntConstants.GetInt(314500)] = EscapeSqlValue(SelfHolder1052.Invoke(UPback));
              strArray3[IntConstants.GetInt(314504)] = StringTable.GetString(7901995);
              strArray3[IntConstants.GetInt(314508)] = EscapeSqlValue(SelfHolder1052.Invoke(UPback));
              strArray3[IntConstants.GetInt(314512)] = StringTable.GetString(671830);
              stringBuilder2.Append(string.Concat(strArray3));
            }
          }
          // The barcode batch runs only under the emptiness test. The item batch on the next line
          // is sent even when nothing was appended to it.
          if ((string.IsNullOrEmpty(stringBuilder1.ToString()) ? 1 : 0) == IntConstants.GetInt(314520))
            StaticHolder052.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Invoke(UPback)), stringBuilder1.ToString());
          StaticHolder052.Invoke(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Invoke(UPback)), stringBuilder2.ToString());
        }
        // These two calls run whether or not the collection had entries. They come after the
        // batches, so they run against the state those batches left.
        InstanceHolder003.Invoke(this, UPback);
        SentinelEmpty078.Invoke(this, SingletonHolder1074.Invoke(UPback), SelfHolder1052.Invoke(UPback));
      }
      catch (Exception)
      {
        return StringTable.GetString(7902040);
      }
      return StringTable.GetString(4095726);
    }
  }
}
