/*
 * Saves app settings and parameters for one database. SaveSetting turns a setting's display label
 * into a stored code, logs the change in sysLogList and writes the value to kGroup, KEquipment or
 * systemset. The other methods read or update Basic_Parameter rows for the default price, price
 * priority and seal images. Each method decrypts its DBName argument with ClsPublic.Decrypt before
 * handing it to ClsPub. Write methods return true only when ClsPub.ExecSqlTran returns a positive
 * number.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 移动端单据配置表===插入修改
        /// </summary>
        public override bool SaveSetting(string DBName, string TypeName, string TypeValues)
        {
            // All statements go into this builder and run as one batch in a single ExecSqlTran
            // call at the end, with the log insert always first.
            var sbParm = new StringBuilder();

            // For isposition and ischeckkid, any value other than the exact label becomes "0". For
            // the other type names, a label that matches no branch is passed through unchanged.
            if (TypeName == "isposition")
            {
                TypeValues = TypeValues == "是" ? "1" : "0";
            }
            else if (TypeName == "ischeckkid")
            {
                TypeValues = TypeValues == "允许采购相同商品" ? "1" : "0";
            }
            else if (TypeName == "accountup")
            {
                // accountup is the only type with three filter codes: the labels map to 3, 1 and 2
                // in the order they are tested.
                if (TypeValues == "普通筛选")
                {
                    TypeValues = "3";
                }
                else if (TypeValues == "部门筛选")
                {
                    TypeValues = "1";
                }
                else if (TypeValues == "个人筛选")
                {
                    TypeValues = "2";
                }
            }
            else if (TypeName == "guide")
            {
                if (TypeValues == "部门筛选")
                { TypeValues = "1"; }
                else if (TypeValues == "个人筛选")
                { TypeValues = "2"; }
            }
            else if (TypeName == "advanceup")
            {
                if (TypeValues == "部门筛选")
                { TypeValues = "1"; }
                else if (TypeValues == "个人筛选")
                { TypeValues = "2"; }
            }
            else if (TypeName == "cashup")
            {
                if (TypeValues == "部门筛选")
                { TypeValues = "1"; }
                else if (TypeValues == "个人筛选")
                { TypeValues = "2"; }
            }
            // Single quotes are doubled only after the mapping, so the label comparisons above see
            // the raw input. Doubling lets the values sit inside the quoted SQL literals below.
            TypeValues = TypeValues == null ? null : TypeValues.Replace("'", "''");
            TypeName = TypeName == null ? null : TypeName.Replace("'", "''");
            string dt;
            // For isposition, the log text is chosen from the mapped code. Any code with no
            // matching branch leaves the text empty.
            if (TypeName == "isposition")
            {
                dt = string.Empty;
                if (TypeName == "isposition")
                {
                    if (TypeValues == "1")
                    {
                        dt = "新增单据是否需要时间定位";
                    }
                    else if (TypeValues == "0")
                    {
                        dt = "新增单据关闭时间定位功能";
                    }
                    else if (TypeValues == "2")
                    {
                        dt = "查看单据是否需要时间定位";
                    }
                    else if (TypeValues == "3")
                    {
                        dt = "查看单据关闭时间定位功能";
                    }
                }
                // createTime is written as DateTime.Now.ToString(), so its text follows the
                // current culture's date format.
                sbParm.AppendFormat(@"insert into [sysLogList](TypeValues,[type],caozuoTypes,createTime) values('{0}','{1}','{2}','{3}');", TypeValues, TypeName, dt, DateTime.Now.ToString());
            }
            else sbParm.AppendFormat(@"insert into [sysLogList](TypeValues,[type],caozuoTypes,createTime) values('{0}','{1}','{2}','{3}');", TypeValues, TypeName, TypeName == "applyinup" ? "修改申请单-部门全选择" : (TypeName == "accountup" ? "修改费用待办筛选" : (TypeName == "applyup" ? "修改申请单新增权限" : "")), DateTime.Now.ToString());


            // Each type name adds at most one data statement after the log insert. isposition and
            // ischeckkid add none, so for them only the log row is written.
            if (TypeName == "applyup")
            {
                // There is no WHERE clause, so every kGroup row gets the same value. The
                // accountup, advanceup and cashup branches work the same way.
                sbParm.AppendFormat(@"update kGroup set applyup='{0}';", TypeValues);
            }
            if (TypeName == "applyinup")
            {
                // The single systemset row keyed '1' is inserted if it is missing, otherwise
                // updated, so repeated saves never duplicate it.
                sbParm.AppendFormat(@"declare @applyindepartmentchoice char(1);select top(1) @applyindepartmentchoice = applyindepartmentchoice from systemset where  SystemSet_ID = '1';
if not exists(select 1 from systemset where SystemSet_ID = '1') insert into systemset(SystemSet_ID,applyindepartmentchoice) values('1','{0}') else update systemset set applyindepartmentchoice='{0}' where SystemSet_ID = '1';", TypeValues);
            }
            if (TypeName == "accountup")
            {
                sbParm.AppendFormat(@"update kGroup set accountup='{0}';", TypeValues);
            }
            if (TypeName == "guide")
            {
                // guide is stored in KEquipment.navigaTion rather than kGroup, and every row is
                // updated.
                sbParm.AppendFormat(@"update KEquipment set navigaTion='{0}';", TypeValues);
            }
            if (TypeName == "advanceup")
            {
                sbParm.AppendFormat(@"update kGroup set advanceup='{0}';", TypeValues);
            }
            if (TypeName == "cashup")
            {
                sbParm.AppendFormat(@"update kGroup set cashup='{0}';", TypeValues);
            }
            if (
                ClsPub.ExecSqlTran(ClsPublic.Decrypt(DBName), sbParm.ToString()) > 0
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns every column of the Basic_Parameter rows whose service is DefPriceID.
        /// </summary>
        public override DataTable GetDefPriceID(string DbName)
        {
            string sql = "select * from Basic_Parameter where service='DefPriceID'";
            return ClsPub.ExecDataTable(ClsPublic.Decrypt(DbName), sql);
        }

        public override bool UploadImageSeals(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // The first step makes sure the IMGELOGXT row exists, and imgimageBytes is passed with
            // it. Only a positive result from that call lets the second step write imgsrc into
            // imageBytesyk.
            string sql = @"if not exists(select 1 from Basic_Parameter where service='IMGELOGXT') insert into Basic_Parameter(service) values('IMGELOGXT')";
            if (ClsPub.ExecSqlTran(ClsPublic.Decrypt(DBName), sql, imgimageBytes) > 0)
            {
                sql = "update Basic_Parameter set imageBytesyk='" + (imgsrc == null ? null : imgsrc.Replace("'", "''")) + "' where service='IMGELOGXT'";
                return ClsPub.ExecSqlTran(ClsPublic.Decrypt(DBName), sql) > 0;
            }
            return false;
        }
        public override bool UploadImageSealsGy(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // Unlike UploadImageSeals, no row is created first, so this update depends on the
            // IMGELOGXT row already existing.
            string sql = "update Basic_Parameter set imageBytesygbig='" + (imgsrc == null ? null : imgsrc.Replace("'", "''")) + "' where service='IMGELOGXT'";
            if (ClsPub.ExecSqlTran(ClsPublic.Decrypt(DBName), sql) > 0)
            {
                return true;
            }
            return false;
        }
        public override bool DelImageSealsGy(string DBName)
        {
            // The large seal image is removed by setting its column to null; the row itself stays.
            string sql = "update Basic_Parameter set imageBytesygbig=null  where service='IMGELOGXT'";
            if (ClsPub.ExecSqlTran(ClsPublic.Decrypt(DBName), sql) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 取价优先级
        /// </summary>
        public override DataTable GetPricePriority(string DBName)
        {
            // Returns the Basic_Parameter rows for the price hierarchy.
            string sqlCmd = "SELECT * FROM Basic_Parameter where service = 'Pricehierarchy' ";
            return ClsPub.ExecDataTable(ClsPublic.Decrypt(DBName), sqlCmd);
        }
        /// <summary>
        /// 取价优先级 交换
        /// </summary>
        /// <returns>true：正常 false：失败</returns>
        public override bool PricePrioritySetMove(string Pricekey, string Sort, string Pricekeyon, string Sorton, string DBName)
        {
            // If EditionKey flags any of the four inputs, the method returns false before any SQL
            // is built.
            if (WEBEditionFunction.EditionKey(Sort) || WEBEditionFunction.EditionKey(Pricekey) || WEBEditionFunction.EditionKey(Sorton) || WEBEditionFunction.EditionKey(Pricekeyon))
            {
                return false;
            }
            else
            {
                // Pricekey goes to the row whose id is Sort minus 1, and Pricekeyon to the row
                // whose id is Sorton plus 1. For example, Sort "3" and Sorton "2" write ids 2 and
                // 3, so the two values swap places. A non-numeric Sort makes Convert.ToInt32
                // throw.
                string sqlCmd = "UPDATE Basic_Parameter SET [ParameterValue]='" + Pricekey.Replace("'", "''") + "' WHERE id='" + (Convert.ToInt32(Sort) - 1) + "'; "
                                + "UPDATE Basic_Parameter SET [ParameterValue]='" + Pricekeyon.Replace("'", "''") + "' WHERE id='" + (Convert.ToInt32(Sorton) + 1) + "'; ";
                // Both updates run in one ExecSqlTran call.
                return ClsPub.ExecSqlTran(ClsPublic.Decrypt(DBName), sqlCmd) > 0 ? true : false;
            }
        }
    }
}
