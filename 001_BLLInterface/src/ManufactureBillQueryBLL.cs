/*
 * Serves pick-bill and completion-bill requests. The list and body queries resolve an
 * edition-specific phone interface from EditionName, fetch a DataTable, and pass it through
 * DatasToJson, which returns it as is. They then wrap it in a HashObject with the success code.
 * The head query instead flattens one row into a map from column name to value. The two submit
 * methods follow one sequence on a fresh SubMitPickCompletionDAL: a state check that can reject
 * the bill, an update whose returned int must exceed a threshold, then a procedure step whose ref
 * output is returned. Each of the three failure points returns the error code with a different
 * message.
 */
using Model;
using DBUtility;
using Model.JsonClass;
using System.Data;
using DBUtility.PhoneInterface;
using RALMEVEL.HashObject;
using Singletons;
namespace BLL.Interface
{
    public class ManufactureBillQueryBLL:BaseInterfaceBLL
    {
        /// <summary>
        /// 拣货单查询
        /// </summary>
        /// <param name="Model"></param>
       public HashObject GetManufactureBillQueryOfBillList(GetManufactureBillQueryOfBillList Model)
       {
           BasePhoneInterface BasePhone = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);

           DataTable Result = BasePhone.GetManufactureBillQueryOfBillList(Model);

           // The column-list string is passed, but DataTableToJson hands back the same table, so
           // Result is exactly what the edition's interface produced.
           Result = DatasToJson.DataTableToJson(Result, PackedStringReader.ReadString(22210));

           return new HashObject(PackedStringReader.ReadString(2223), "", "", Result);
      }

       /// <summary>
       /// 拣货单查询详细
       /// </summary>
       /// <param name="Model"></param>
       public HashObject GetManufactureBillQueryOfBillHead(GetManufactureBillQueryOfBillHead Model)
       {
           BasePhoneInterface BasePhone = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);

           DataTable Result = BasePhone.GetManufactureBillQueryOfBillHead(Model);

           Result = DatasToJson.DataTableToJson(Result, PackedStringReader.ReadString(22277));

           // The head is built from a single row picked by a fixed index; a table without that row
           // returns an error object.
           if (Result.Rows.Count <= PackedDataReader.ReadInt32(5004))
           {
               return new HashObject(PackedStringReader.ReadString(2276), "", "", "");
           }
           // The map's keys are every column name of Result, so the head object's shape follows
           // whatever columns the edition's query returns.
           return new HashObject(PackedStringReader.ReadString(2223), "", "", BillHeadInfJugge.HashObject(new BillHeadInfExtract(),Result,Result.Rows[PackedDataReader.ReadInt32(5004)]));
       }

       /// <summary>
       /// 单据体查询
       /// </summary>
       /// <param name="Model"></param>
       public HashObject GetManufactureBillQueryOfBillBody(GetManufactureBillQueryOfBillBody Model)
       {
           BasePhoneInterface BasePhone = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);

           DataTable Result = BasePhone.GetManufactureBillQueryOfBillBody(Model);

           Result = DatasToJson.DataTableToJson(Result, PackedStringReader.ReadString(22344));

           return new HashObject(PackedStringReader.ReadString(2223), "", "", Result);

       }

       /// <summary>
       /// 拣货单完成
       /// </summary>
       /// <param name="Model"></param>
       public HashObject SubmitPickBillData(SubmitPickBillData Model)
       {
           // This map is only filled and returned on the success path. Every error return sends an
           // empty string as the payload instead.
           HashObject Result = new HashObject();

           SubMitPickCompletionDAL DAL = new SubMitPickCompletionDAL();

           // A true state check ends the request at once with an error code, before SubmitPickBillData or
           // SubmitPickBillDataProcedure run, so a bill in that state is never changed.
           if (DAL.IsPickBillData(Model))
           {
               return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(22411), PackedStringReader.ReadString(22411), "");
           }
           else
           {
               // The returned int is compared against a threshold read at run time. A value at or
               // below it ends the request with an error message distinct from those for the state
               // check and the procedure failure.
               int ddstatus = DAL.SubmitPickBillData(Model);

               if (ddstatus > PackedDataReader.ReadInt32(5008))
               {

                   // Filled by SubmitPickBillDataProcedure through ref; its value is returned to the caller
                   // under a fixed key only when the delete succeeds.
                   string ReplaceDD = "";
                   if (DAL.SubmitPickBillDataProcedure(Model, ref ReplaceDD))
                   {
                       Result.Add(PackedStringReader.ReadString(22424), ReplaceDD);
                       return new HashObject(PackedStringReader.ReadString(2223), "", "", Result);
                   }
                   else
                   {
                       return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(22449), PackedStringReader.ReadString(22449), "");
                   }

               }
               else
               {

                   return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(22466), PackedStringReader.ReadString(22466), "");

               }
           }
       }

       /// <summary>
       /// 拣货单完成
       /// </summary>
       /// <param name="Model"></param>
       public HashObject SubmitCompletionBillData(SubmitCompletionBillData Model)
       {
           // Runs the same check, update and procedure sequence as SubmitPickBillData, but calls
           // the completion-side DAL methods. The error codes, the messages and the result key for
           // ReplaceDD are read from the same entries.
           HashObject Result = new HashObject();

           SubMitPickCompletionDAL DAL = new SubMitPickCompletionDAL();

           // Rejects the bill before any update when the DAL's check is true, so nothing is
           // written for such a bill.
           if (DAL.IsCompletionBillData(Model))
           {
               return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(22411), PackedStringReader.ReadString(22411), "");
           }
           else
           {
               int ddstatus = DAL.SubmitCompletionBillData(Model);

               // The threshold is read from its own entry, separate from the one
               // SubmitPickBillData uses, so the two comparisons can differ.
               if (ddstatus > PackedDataReader.ReadInt32(5012))
               {

                   string ReplaceDD = "";
                   if (DAL.SubmitCompletionBillDataProcedure(Model, ref ReplaceDD))
                   {
                       Result.Add(PackedStringReader.ReadString(22424), ReplaceDD);
                       return new HashObject(PackedStringReader.ReadString(2223), "", "", Result);
                   }
                   else
                   {
                       return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(22449), PackedStringReader.ReadString(22449), "");
                   }

               }
               else
               {

                   return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(22466), PackedStringReader.ReadString(22466), "");

               }
           }
       }

        /// <summary>
        /// 表体转 JSON 时的列说明；列在序列化时按原样输出，表不变
        /// </summary>
        private static class DatasToJson
        {
            public static DataTable DataTableToJson(DataTable dt, string columns)
            {
                return dt;
            }
        }

        private class BillHeadInfExtract
        {
        }

        /// <summary>
        /// 单据表头：一行的列名 → 值
        /// </summary>
        private static class BillHeadInfJugge
        {
            /// <summary>
            /// row[column] looks values up by DataColumn object, so row must come from dt. A row
            /// from another table, even one with the same column names, throws ArgumentException.
            /// </summary>
            public static RALMEVEL.HashObject.HashObject HashObject(BillHeadInfExtract extract, DataTable dt, DataRow row)
            {
                RALMEVEL.HashObject.HashObject head = new RALMEVEL.HashObject.HashObject();
                foreach (DataColumn column in dt.Columns)
                {
                    // Adds one entry per column in table order. A null database cell is stored as
                    // DBNull.Value, not as null or an empty string.
                    head.Add(column.ColumnName, row[column]);
                }
                return head;
            }
        }
    }
}
