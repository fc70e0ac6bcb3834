/*
 * Removes and checks the image rows stored in Belrator_MenPaiFile for a bill number, and saves a
 * visit plan as one header record plus one detail record per plan entry. Each method passes the
 * database name to DBHelperSQL, which runs the statement. The delete and save methods turn the
 * reported row counts into a bool or an "ok"/"error" string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Model;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// Returns true only when the delete reports at least one affected row, so a bill number
        /// with no stored images gives false rather than an error.
        /// </summary>
        public bool UploadImageDelete(string DbName, string BillNumberID)
        {
            StringBuilder SqlLog = new StringBuilder();
            SqlLog.Append("DELETE Belrator_MenPaiFile WHERE ");
            SqlLog.Append("BillNumberID=@BillNumberID");
            SqlParameter[] sqlParameter =
            {
                  new SqlParameter("@BillNumberID",SqlDbType.VarChar)
            };
            sqlParameter[0].Value = BillNumberID;
            var row = DBHelperSQL.ExecuteSqlTran(DbName, SqlLog.ToString(), sqlParameter);
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 图片已经上传过去
        /// </summary>
        public bool UpLoadImagelistExists(string DbName, string BillNumberID)
        {
            StringBuilder SqlLog = new StringBuilder();
            SqlLog.Append("SELECT ");
            SqlLog.Append(" BillNumberID FROM Belrator_MenPaiFile ");
            // Single quotes are doubled so the value stays inside the SQL string literal, and a
            // null bill number is searched as an empty string.
            SqlLog.Append("where BillNumberID='" + (BillNumberID ?? string.Empty).Replace("'", "''") + "' ");
            return DBHelperSQL.Exists(DbName, SqlLog.ToString());

        }
        /// <summary>
        /// Runs the same parameterised delete as UploadImageDelete and gives the same true/false
        /// result.
        /// </summary>
        public bool UpLoadImagelistDelete(string DbName, string BillNumberID)
        {
            StringBuilder SqlLog = new StringBuilder();
            SqlLog.Append("DELETE Belrator_MenPaiFile ");
            SqlLog.Append("where BillNumberID=@BillNumberID ");
            SqlParameter[] sqlParameter=
            {
            new SqlParameter("@BillNumberID",SqlDbType.VarChar)
            };
            sqlParameter[0].Value = BillNumberID;
            var row = DBHelperSQL.ExecuteSqlTran(DbName, SqlLog.ToString(),sqlParameter);
            if (row > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 拜访计划新增修改
        /// </summary>
        public string VisitPlan(string DbName, string LoginID, string LoginName, string BillDate, string BillNumberID,
             string Name, string Comment, List<Model.JsonClass.VisitPlan> VisitPlan)
        {
            var msg = "";
            int EasUserRows = 0;
            int SubRows = 0;
            Model.Belrator_EmBaiCusPlan em = new Belrator_EmBaiCusPlan();
            em.BillNumberId=  BillNumberID;
            em.Name = Name;
            em.LoginId = LoginID;
            em.LoginName = LoginName;
            em.BillDate = BillDate;
            em.Comment = Comment;
            // New plans are stored with both flags set to Y.
            em.File_Status = "Y";
            em.File_Pass = "Y";
            var em1 = em;
            EasUserRows  = Add(DbName, em1);
            Model.Belrator_EmBaiCusPlan_list wm = new Belrator_EmBaiCusPlan_list();
            // One detail object is reused, with its fields overwritten on each pass before Add;
            // for an empty list no detail row is written.
            foreach (var item in VisitPlan)
            {
                wm.BillNumberId = BillNumberID;
                wm.Cfyid = item.PersonId.ToString();
                wm.Ver = item.VersionID.ToString();
                wm.CusId = item.CustomID.ToString();
                // SubRows keeps only the count from the last detail Add, because each pass
                // overwrites the earlier count.
                SubRows = Add(DbName, wm);
            }
            // Example: the header Add returns 0 and the last detail Add returns 1, giving "ok";
            // "error" is returned only when both are 0.
            if (EasUserRows>0|| SubRows>0)
            {
                msg = "ok";
            }
            else
            {
                msg = "error";
            }
            return msg;
        }
    }
}
