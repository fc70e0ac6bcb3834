/*
 * Writes pick and completion report bills into a database and then follows them up.
 * SubmitPickBillData and SubmitCompletionBillData fill empty ids with a default string. They
 * format head, detail and, for completion bills, material SQL from StringTable templates, with
 * quotes doubled by EscapeSqlArgs, and pass the statements together to DbHelperSQL.ExecuteSqlTran
 * on the database named by the model. The Procedure methods then run a check query for the bill,
 * read a value into vchcode and call FileEnclosure, which stores up to four attached images. The
 * class keeps no state, and each database call creates its own DbHelperSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public class SubMitPickCompletionDAL
    {
        public SubMitPickCompletionDAL()
        {            
        }
        /// <summary>
        /// 领料报工单
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public Int32 SubmitPickBillData(SubmitPickBillData Model)
        {
            PickBillIndex Pick = Model.Index;
            string handlerId;
            // An empty or null HandlerId is replaced by StringTable entry 70850, the same default
            // used below for AuditorId and the empty detail ids.
            if (!string.IsNullOrEmpty(Model.Index.HandlerId))
            {
                handlerId = Model.Index.HandlerId;
            }
            else
            {
                handlerId = StringTable.GetString(70850);
            }
            Pick.HandlerId = handlerId;
            Model.Index.AuditorId = string.IsNullOrEmpty(Model.Index.AuditorId) ? StringTable.GetString(70850) : Model.Index.AuditorId;

            // string.Format fills the template's numbered placeholders by position in this array,
            // so adding or moving a field means changing the template too. One argument is a fixed
            // StringTable value rather than a model field.
            string headSql = string.Format(StringTable.GetString(8822626), EscapeSqlArgs(new object[] {
                Model.Index.BillId,
                Model.Index.BillNo,
                Model.Index.BillDate,
                Model.UserId,
                Model.UserName,
                StringTable.GetString(8827592),
                Model.Index.DeptId,
                Model.Index.DeptName,
                Model.Index.WarehouseId,
                Model.Index.WarehouseName,
                Model.Index.WorkOrderId,
                Model.Index.WorkOrderNo,
                Model.Index.PickType,
                Model.Index.HandlerId,
                Model.Index.AuditorId,
                Model.Index.Remark,
                Model.Index.Status
            }));

            // Detail statements are appended into one string, one formatted template per row, so
            // the whole detail set is a single entry in sqlList. With no details it stays an empty
            // string.
            string detailSql = "";
            for (int i = 0; i < Model.Details.Count; i++)
            {
                var item = Model.Details[i];
                // Empty process, station, equipment and supplier ids on each row get the default
                // before formatting. Every other column is passed as given.
                item.ProcessId = string.IsNullOrEmpty(item.ProcessId) ? StringTable.GetString(70850) : item.ProcessId;
                item.StationId = string.IsNullOrEmpty(item.StationId) ? StringTable.GetString(70850) : item.StationId;
                item.EquipmentId = string.IsNullOrEmpty(item.EquipmentId) ? StringTable.GetString(70850) : item.EquipmentId;
                item.SupplierId = string.IsNullOrEmpty(item.SupplierId) ? StringTable.GetString(70850) : item.SupplierId;
                detailSql = detailSql + string.Format(StringTable.GetString(8827623), EscapeSqlArgs(new object[] {
                    item.EntryId,
                    item.MaterialId,
                    item.MaterialCode,
                    item.MaterialName,
                    item.Specification,
                    item.Unit,
                    item.Quantity,
                    item.PlanQuantity,
                    item.BatchNo,
                    item.WarehouseId,
                    item.LocationId,
                    item.ProcessId,
                    item.StationId,
                    item.EquipmentId,
                    item.SourceBillId,
                    item.SourceEntryId,
                    item.SourceBillNo,
                    item.SupplierId,
                    item.ProductionDate,
                    item.ExpiryDate,
                    item.Price,
                    item.Remark
                }));
            }

            // Head first and details second, handed to ExecuteSqlTran on the database named by
            // Model.DbName.
            List<string> sqlList = new List<string>();
            sqlList.Add(headSql);
            sqlList.Add(detailSql);
            object info = new DbHelperSQL(Model.DbName).ExecuteSqlTran(sqlList);
            // A null result maps to IntConstants value 337100. Any other result goes through
            // Convert.ToInt32, which throws if it cannot be converted.
            if (info == null)
            {
                return IntConstants.GetInt(337100);
            }
            return Convert.ToInt32(info);
        }


        /// <summary>
        /// 完工报工单
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public Int32 SubmitCompletionBillData(SubmitCompletionBillData Model)
        {
            CompletionBillIndex complete = Model.Index;
            string handlerId;
            if (!string.IsNullOrEmpty(Model.Index.HandlerId))
            {
                handlerId = Model.Index.HandlerId;
            }
            else
            {
                handlerId = StringTable.GetString(70850);
            }
            complete.HandlerId = handlerId;
            Model.Index.AuditorId = string.IsNullOrEmpty(Model.Index.AuditorId) ? StringTable.GetString(70850) : Model.Index.AuditorId;

            // Same pattern as the pick head, but with workshop and report type fields and no fixed
            // StringTable value among the arguments.
            string headSql = string.Format(StringTable.GetString(8832837), EscapeSqlArgs(new object[] {
                Model.Index.BillId,
                Model.Index.BillNo,
                Model.Index.BillDate,
                Model.UserId,
                Model.UserName,
                Model.Index.DeptId,
                Model.Index.DeptName,
                Model.Index.WorkshopId,
                Model.Index.WorkshopName,
                Model.Index.WorkOrderId,
                Model.Index.WorkOrderNo,
                Model.Index.ReportType,
                Model.Index.HandlerId,
                Model.Index.AuditorId,
                Model.Index.Remark,
                Model.Index.Status
            }));

            string detailSql = "";
            for (int i = 0; i < Model.Details.Count; i++)
            {
                var item = Model.Details[i];
                // Completion rows default more fields than pick rows: warehouse, location,
                // production and expiry dates, and the source entry id as well.
                item.ProcessId = string.IsNullOrEmpty(item.ProcessId) ? StringTable.GetString(70850) : item.ProcessId;
                item.StationId = string.IsNullOrEmpty(item.StationId) ? StringTable.GetString(70850) : item.StationId;
                item.EquipmentId = string.IsNullOrEmpty(item.EquipmentId) ? StringTable.GetString(70850) : item.EquipmentId;
                item.WarehouseId = string.IsNullOrEmpty(item.WarehouseId) ? StringTable.GetString(70850) : item.WarehouseId;
                item.LocationId = string.IsNullOrEmpty(item.LocationId) ? StringTable.GetString(70850) : item.LocationId;
                item.ProductionDate = string.IsNullOrEmpty(item.ProductionDate) ? StringTable.GetString(70850) : item.ProductionDate;
                item.ExpiryDate = string.IsNullOrEmpty(item.ExpiryDate) ? StringTable.GetString(70850) : item.ExpiryDate;
                item.SourceEntryId = string.IsNullOrEmpty(item.SourceEntryId) ? StringTable.GetString(70850) : item.SourceEntryId;
                // Unlike pick details, each completion detail row receives Model.Index.BillId as
                // its first argument.
                detailSql = detailSql + string.Format(StringTable.GetString(8837763), EscapeSqlArgs(new object[] {
                    Model.Index.BillId,
                    item.EntryId,
                    item.MaterialId,
                    item.MaterialCode,
                    item.MaterialName,
                    item.Unit,
                    item.Quantity,
                    item.QualifiedQuantity,
                    item.BatchNo,
                    item.ProcessId,
                    item.StationId,
                    item.EquipmentId,
                    item.WarehouseId,
                    item.LocationId,
                    item.ProductionDate,
                    item.ExpiryDate,
                    item.SourceEntryId,
                    item.Remark
                }));
            }

            // Material rows are formatted with no defaulting and are also prefixed with the bill
            // id. ParentEntryId is passed through as given.
            string materialSql = "";
            for (int i = 0; i < Model.Materials.Count; i++)
            {
                var material = Model.Materials[i];
                materialSql = materialSql + string.Format(StringTable.GetString(8843771), EscapeSqlArgs(new object[] {
                    Model.Index.BillId,
                    material.EntryId,
                    material.ParentEntryId,
                    material.MaterialId,
                    material.MaterialCode,
                    material.MaterialName,
                    material.Specification,
                    material.Unit,
                    material.Quantity,
                    material.UnitQuantity,
                    material.LossRate,
                    material.BatchNo,
                    material.WarehouseId,
                    material.LocationId,
                    material.ProcessId,
                    material.StationId,
                    material.SourceBillId,
                    material.SourceEntryId,
                    material.SourceBillNo,
                    material.ProductionDate,
                    material.ExpiryDate,
                    material.Price,
                    material.Remark
                }));
            }

            // Three entries in order: head, details, materials. An empty Details or Materials list
            // leaves an empty string in its slot.
            List<string> sqlList = new List<string>();
            sqlList.Add(headSql);
            sqlList.Add(detailSql);
            sqlList.Add(materialSql);
            object info = new DbHelperSQL(Model.DbName).ExecuteSqlTran(sqlList);
            if (info == null)
            {
                // Null maps to IntConstants value 337360, a different code from the one on the
                // pick path.
                return IntConstants.GetInt(337360);
            }
            return Convert.ToInt32(info);
        }


        /// <summary>
        /// 提交领料单有效性
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public Boolean SubmitPickBillDataProcedure(SubmitPickBillData Model, ref string vchcode)
        {
            // Only the first column of the first row of the last result table decides the outcome,
            // so the query must return at least one table with a row, or Rows[0] throws.
            string sql = string.Format(StringTable.GetString(8849789), EscapeSqlArgs(Model.Index.BillId));
            DataSet ds = new DbHelperSQL(Model.DbName).Query(sql);
            // A nonzero value leads to the vchcode lookup, the image upload and a true result.
            // Zero returns false and leaves both vchcode and the images untouched.
            if (Convert.ToInt32(ds.Tables[ds.Tables.Count - 1].Rows[0][0]) != 0)
            {
                sql = string.Format(StringTable.GetString(8850241), EscapeSqlArgs(Model.Index.BillId));
                DataTable dt = new DbHelperSQL(Model.DbName).Query(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // vchcode is written only when the lookup returns a row. Otherwise the
                    // caller's value stays as passed in.
                    vchcode = dt.Rows[0][StringTable.GetString(5815257)].ToString();
                }
                // FileEnclosure compares this type string to choose its pick-bill branch. Its
                // return value is not checked here.
                FileEnclosure(StringTable.GetString(8850389), Model);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 提交完工单有效性
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public Boolean SubmitCompletionBillDataProcedure(SubmitCompletionBillData Model, ref string vchcode)
        {
            // Same flow as SubmitPickBillDataProcedure, using the completion templates.
            string sql = string.Format(StringTable.GetString(8850398), EscapeSqlArgs(Model.Index.BillId));
            DataSet ds = new DbHelperSQL(Model.DbName).Query(sql);
            if (Convert.ToInt32(ds.Tables[ds.Tables.Count - 1].Rows[0][0]) != 0)
            {
                sql = string.Format(StringTable.GetString(8850862), EscapeSqlArgs(Model.Index.BillId));
                DataTable dt = new DbHelperSQL(Model.DbName).Query(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    vchcode = dt.Rows[0][StringTable.GetString(5815257)].ToString();
                }
                // This type string differs from the pick one, so FileEnclosure takes its
                // completion branch.
                FileEnclosure(StringTable.GetString(8851022), Model);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Doubles each single quote in string arguments in place, so ab'c becomes ab''c.
        /// Non-string values, including null, are left as they are. The same array is returned; a
        /// single non-array argument is first wrapped by params into a new one-element array.
        /// </summary>
        private static object[] EscapeSqlArgs(params object[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string s = args[i] as string;
                if (s != null) args[i] = s.Replace("'", "''");
            }
            return args;
        }

        /// <summary>
        /// Returns true when the lookup for the bill id returns at least one row in its first
        /// table. The row content is not read.
        /// </summary>
        public Boolean IsPickBillData(SubmitPickBillData Model)
        {
            string Sql = string.Format(StringTable.GetString(8851043), EscapeSqlArgs(Model.Index.BillId));
            DataTable dt = new DbHelperSQL(Model.DbName).Query(Sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Completion counterpart of IsPickBillData, using its own lookup template.
        /// </summary>
        public Boolean IsCompletionBillData(SubmitCompletionBillData Model)
        {
            string Sql = string.Format(StringTable.GetString(8851166), EscapeSqlArgs(Model.Index.BillId));
            DataTable dt = new DbHelperSQL(Model.DbName).Query(Sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 图片的上传
        /// </summary>
        /// <param name="type"></param>
        /// <param name="Model"></param>
        /// <returns></returns>           
        public Boolean FileEnclosure(String type, object Model)
        {
            SubmitPickBillData pickBillData = null;
            SubmitCompletionBillData completionBillData = null;
            string sql = "";
            string directory = "";
            string FcNumber = "";
            string fileName = "";
            List<String> filePath = new List<string>();
            byte[] content = new byte[0];

            ImageQueryService pc = new ImageQueryService();

            // Only an exact match with StringTable entry 8850389 selects the pick branch; any
            // other type, null included, is handled as a completion bill. The dynamic conversion
            // of Model is resolved at run time and throws if Model is not of that branch's type.
            if (type == StringTable.GetString(8850389))
            {
                pickBillData = (dynamic)Model;
                // Paths are gathered in Image1 to Image4 order, skipping empty ones, so the
                // indices close up: with only Image2 and Image4 set, they become entries 0 and 1.
                if (!string.IsNullOrEmpty(pickBillData.Index.Image1)) filePath.Add(pickBillData.Index.Image1);
                if (!string.IsNullOrEmpty(pickBillData.Index.Image2)) filePath.Add(pickBillData.Index.Image2);
                if (!string.IsNullOrEmpty(pickBillData.Index.Image3)) filePath.Add(pickBillData.Index.Image3);
                if (!string.IsNullOrEmpty(pickBillData.Index.Image4)) filePath.Add(pickBillData.Index.Image4);
                // Only the first element of the escaped array is used, because this template takes
                // the bill id and a second StringTable value as two separate arguments.
                sql = string.Format(StringTable.GetString(8851302), EscapeSqlArgs(pickBillData.Index.BillId)[0], StringTable.GetString(8851580));
                DataTable dsuse = new DbHelperSQL(pickBillData.DbName).Query(sql).Tables[0];
                // If the lookup finds no row, FcNumber, directory and fileName stay empty strings,
                // and the images are still processed with those values.
                if (dsuse.Rows.Count > 0)
                {
                    FcNumber = dsuse.Rows[0][StringTable.GetString(1134362)].ToString();
                    directory = Path.Combine(StringTable.GetString(8811030), pickBillData.DbName);
                    fileName = dsuse.Rows[0][StringTable.GetString(8851627)].ToString();
                }
                int count = 0;
                while (count < filePath.Count)
                {
                    try
                    {
                        // ReadImages receives the looked-up fileName only for the first image and
                        // an empty name for the rest. The element at IntConstants index 337516 of
                        // its result is cast to the image bytes.
                        content = (byte[])pc.ReadImages(filePath[count], count == 0 ? fileName : "", pickBillData.DbName, IntConstants.GetInt(337512))[IntConstants.GetInt(337516)];
                        // The statement is built by concatenation with fileName followed by the
                        // loop index, so a fileName of ab gives ab0, ab1 and so on. The bytes are
                        // passed to ExecuteSqlInsertImg separately from the SQL text.
                        sql = string.Concat(new string[] {
                            StringTable.GetString(8851646),
                            FcNumber,
                            StringTable.GetString(190214),
                            directory,
                            StringTable.GetString(8191314),
                            fileName,
                            count.ToString(),
                            StringTable.GetString(8191339)
                        });
                        new DbHelperSQL(pickBillData.DbName).ExecuteSqlInsertImg(sql, content);
                    }
                    catch (Exception)
                    {
                    }
                    // An exception on one image ends only that attempt. count is advanced outside
                    // the try, so the loop moves on and no image is retried.
                    count++;
                }
            }
            else
            {
                // Repeats the pick steps with its own lookup template and its own base directory
                // entry combined with DbName.
                completionBillData = (dynamic)Model;
                if (!string.IsNullOrEmpty(completionBillData.Index.Image1)) filePath.Add(completionBillData.Index.Image1);
                if (!string.IsNullOrEmpty(completionBillData.Index.Image2)) filePath.Add(completionBillData.Index.Image2);
                if (!string.IsNullOrEmpty(completionBillData.Index.Image3)) filePath.Add(completionBillData.Index.Image3);
                if (!string.IsNullOrEmpty(completionBillData.Index.Image4)) filePath.Add(completionBillData.Index.Image4);
                sql = string.Format(StringTable.GetString(8851896), EscapeSqlArgs(completionBillData.Index.BillId)[0], StringTable.GetString(8851580));
                DataTable dsuse = new DbHelperSQL(completionBillData.DbName).Query(sql).Tables[0];
                if (dsuse.Rows.Count > 0)
                {
                    FcNumber = dsuse.Rows[0][StringTable.GetString(1134362)].ToString();
                    directory = Path.Combine(StringTable.GetString(8811047), completionBillData.DbName);
                    fileName = dsuse.Rows[0][StringTable.GetString(8851627)].ToString();
                }
                int count = 0;
                while (count < filePath.Count)
                {
                    try
                    {
                        content = (byte[])pc.ReadImages(filePath[count], count == 0 ? fileName : "", completionBillData.DbName, IntConstants.GetInt(337604))[IntConstants.GetInt(337608)];
                        sql = string.Concat(new string[] {
                            StringTable.GetString(8851646),
                            FcNumber,
                            StringTable.GetString(190214),
                            directory,
                            StringTable.GetString(8191314),
                            fileName,
                            count.ToString(),
                            StringTable.GetString(8191339)
                        });
                        new DbHelperSQL(completionBillData.DbName).ExecuteSqlInsertImg(sql, content);
                    }
                    catch (Exception)
                    {
                    }
                    count++;
                }
            }

            // Returns true whatever happened to the individual images, including when there were
            // none.
            return true;
        }
    }
}
