/*
 * Builds SQL statements for registration records by joining text fragments fetched by key from
 * ModelField.ModelSql.GetSql with caller values passed through EscapeSqlText, then runs them on
 * the database named by DbName through helper. Each method first turns the virtual-name argument
 * into a clause: a formatted template holding the escaped name when the name is not blank, or a
 * fixed fragment otherwise. The bool methods report success when helper.GetRecordCount returns 1
 * or more. The DataTable methods return whatever helper.SelectTable yields.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
  internal partial class ERPV3DravoZo_98_3: BaseWEBEditionName
    {
       /// <summary>
       /// Runs one statement built from the registration fields and the virtual-name clause, and
       /// returns true only when the reported count is at least 1.
       /// </summary>
       public override bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel,
          string Usercount, string Payfor, string banben, string id, string virtualname, string DbName)
       {
           string SSVirtualName = "";
           // The blank test uses the trimmed name, but the template receives the untrimmed escaped
           // value. For example, "  " selects the fixed fragment, while " a" goes into the
           // template with its leading space.
           if(virtualname.Trim().Length!=0)
           {
               SSVirtualName=string.Format(ModelField.ModelSql.GetSql("U_026"), EscapeSqlText(virtualname) , ModelField.ModelSql.GetSql("U_019"));
           }
           else
           {
               SSVirtualName =ModelField.ModelSql.GetSql("55_8180"); 
           }
           // The 24 entries alternate between a fixed fragment and an escaped value, and the
           // virtual-name clause comes last. A value must stay in its slot, since each fragment
           // before it sets where that value lands in the SQL.
           string[] strArr = new string[24] {ModelField.ModelSql.GetSql("55_2779"), EscapeSqlText(Cusercode), ModelField.ModelSql.GetSql("55_205"), EscapeSqlText(Company), 
                                            ModelField.ModelSql.GetSql("55_9811"), EscapeSqlText(Sheng), ModelField.ModelSql.GetSql("55_462"), EscapeSqlText(Shi), ModelField.ModelSql.GetSql("55_5533"), EscapeSqlText(RegisterType), 
                                            ModelField.ModelSql.GetSql("55_9850"), EscapeSqlText(Person), ModelField.ModelSql.GetSql("55_6265"), EscapeSqlText(Tel), ModelField.ModelSql.GetSql("55_7703"), 
                                            EscapeSqlText(Usercount), ModelField.ModelSql.GetSql("55_5044"), EscapeSqlText(Payfor), ModelField.ModelSql.GetSql("55_6804"), EscapeSqlText(banben), 
                                            ModelField.ModelSql.GetSql("55_1710"), EscapeSqlText(id), ModelField.ModelSql.GetSql("U_172"), SSVirtualName};
            string sql = string.Concat(strArr);
            // A count of 0 or less gives false.
            if (helper.GetRecordCount(DbName, sql) < 1)
            {
                return false;
            }
            return true;
        }

       /// <summary>
       /// Follows the same pattern as UpdateGetRegisterID but uses its own fragment keys.
       /// </summary>
       public override bool SaveRegSoftware(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel,
           string Usercount, string Payfor, string banben,string id,string virtualname, string DbName)
       {
           string SSVirtualName = "";
           if(virtualname.Trim().Length!=0)
           {
               SSVirtualName=string.Format(ModelField.ModelSql.GetSql("U_197"), EscapeSqlText(virtualname) , ModelField.ModelSql.GetSql("U_019"));
           }
           else
           {
               SSVirtualName =ModelField.ModelSql.GetSql("55_8525"); 
           }
           // There are 25 entries here because a closing fragment follows the virtual-name clause.
           string[] strArr = new string[25] { ModelField.ModelSql.GetSql("U_1022"), EscapeSqlText(Cusercode), ModelField.ModelSql.GetSql("55_5727"), EscapeSqlText(Company), ModelField.ModelSql.GetSql("55_2553"), EscapeSqlText(Sheng), 
                                            ModelField.ModelSql.GetSql("55_7105"), EscapeSqlText(Shi), ModelField.ModelSql.GetSql("55_221"), EscapeSqlText(RegisterType), ModelField.ModelSql.GetSql("55_8468"), EscapeSqlText(Person), ModelField.ModelSql.GetSql("55_1309"), EscapeSqlText(Tel), ModelField.ModelSql.GetSql("55_6775"), 
                                            EscapeSqlText(Usercount), ModelField.ModelSql.GetSql("55_4432"), EscapeSqlText(Payfor), ModelField.ModelSql.GetSql("55_8301"), EscapeSqlText(banben), ModelField.ModelSql.GetSql("U_942"), EscapeSqlText(id), ModelField.ModelSql.GetSql("55_5970"), SSVirtualName, ModelField.ModelSql.GetSql("U_356") };
            string sql = string.Concat(strArr);
            if (helper.GetRecordCount(DbName, sql) < 1)
            {
                return false;
            }
            return true;
        }

       /// <summary>
       /// Only the virtual-name clause varies between calls; the other parts of the query are fixed
       /// fragments.
       /// </summary>
       public override DataTable GetRegisterIDIstop(string virtualname, string DbName)
       {

           string SSVirtualName = "";
           if(virtualname.Trim().Length!=0)
           {
               SSVirtualName=string.Format(ModelField.ModelSql.GetSql("U_026"), EscapeSqlText(virtualname) , ModelField.ModelSql.GetSql("U_019"));
           }
           else
           {
               SSVirtualName =ModelField.ModelSql.GetSql("55_8180"); 
           }
           // The clause fills the first placeholder of the template, and a further fragment fills
           // the second.
           string sql = string.Format(ModelField.ModelSql.GetSql("55_4889"), SSVirtualName, ModelField.ModelSql.GetSql("55_2581"));
           return helper.SelectTable(DbName, sql, ModelField.ModelSql.GetSql("55_84"));
       }

       /// <summary>
       /// Runs a lookup keyed on uniqueid and the virtual-name clause first, and issues the second
       /// statement only when that lookup returns a row whose first cell parses to 0 or less.
       /// </summary>
       public override bool UpdateRegisterData(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi,
            string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName)
       {
           string SSVirtualName = "";
           if(virualname.Trim().Length!=0)
           {
               SSVirtualName=string.Format(ModelField.ModelSql.GetSql("55_3707"), EscapeSqlText(virualname) , ModelField.ModelSql.GetSql("U_019"));
           }
           else
           {
               SSVirtualName =ModelField.ModelSql.GetSql("55_3682"); 
           }
           StringBuilder SU = new StringBuilder();
           bool FU = true;
           // uniqueid is escaped before it goes into the lookup template.
           string sqlstrFU = string.Format(ModelField.ModelSql.GetSql("55_809"), EscapeSqlText(uniqueid), ModelField.ModelSql.GetSql("55_5806"), SSVirtualName);
           DataTable dmlistFU = helper.SelectTable(DbName, sqlstrFU, ModelField.ModelSql.GetSql("55_8155"));
           // With no rows, FU keeps its initial true and the method returns true without running
           // the second statement.
           if (dmlistFU.Rows.Count > 0)
           {
               // The first cell is read as text and parsed by helper.GetInt. A value above 0, such
               // as 2, makes the method return false.
               if (helper.GetInt(dmlistFU.Rows[0][0].ToString()) > 0) 
               {
                   FU = false;
               }
               else
               {
                   // Fragment key 520_3067 is repeated between successive values. The raw
                   // virualname is escaped and placed near the end even when it is blank, so the
                   // blank or non-blank choice above affects only the lookup.
                   string[] strArrFU = new string[27] { ModelField.ModelSql.GetSql("55_9321"), EscapeSqlText(type), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(uniqueid), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(pcid), 
                                                    ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(Cusercode), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(Company), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(Sheng), 
                                                    ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(Shi), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(Person), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(Tel), 
                                                    ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(Usercount), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(PayFor), ModelField.ModelSql.GetSql("520_3067"), EscapeSqlText(banben), 
                                                    ModelField.ModelSql.GetSql("55_3"), EscapeSqlText(virualname), ModelField.ModelSql.GetSql("55_3429") };
                   SU.Append(string.Concat(strArrFU));
                   // A count of 1 or more sets FU to true, and 0 sets it to false.
                   FU = (helper.GetRecordCount(DbName, SU.ToString()) < 1) ? false : true;
               }
           }

           return FU;

       }

       /// <summary>
       /// The parameter is reused to hold the clause: it is replaced by a formatted template when
       /// not blank, or by a fixed fragment otherwise.
       /// </summary>
       public override DataTable GetUserLife(string VirualName, string DbName)
       {
           if(VirualName.Trim().Length!=0)
           {
              VirualName = string.Format(ModelField.ModelSql.GetSql("U_026"), EscapeSqlText(VirualName), ModelField.ModelSql.GetSql("55_807"));
           }
           else
           {
              VirualName = ModelField.ModelSql.GetSql("U_4218"); 
           }
          // The clause is appended directly after a fixed prefix fragment.
          string sqlstr = ModelField.ModelSql.GetSql("U_4158") + VirualName; 
          return helper.SelectTable(DbName, sqlstr, ModelField.ModelSql.GetSql("5_390"));
       }

       /// <summary>
       /// Doubles each single quote so a value stays inside a quoted SQL literal; for example,
       /// O'Neil becomes O''Neil. Null input returns null, and string.Concat and string.Format then
       /// add nothing for it.
       /// </summary>
       private static string EscapeSqlText(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }
    }
}
