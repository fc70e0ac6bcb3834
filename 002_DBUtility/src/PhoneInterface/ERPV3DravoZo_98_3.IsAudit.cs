/*
 * Carries out two member and bill operations for this phone interface against the mobile
 * connection string of the given database. IsAudit first checks that the bill can be audited and
 * then tests for the audit stored procedure. InsertVipCard fills a dictionary of named inputs from
 * the InsertVip model and the inherited CardTypeIDSI. It runs the member-add procedure with them
 * and returns a message, taken from the procedure's result or from a message table.
 * VipCardRecharge is not implemented here.
 */
using Model;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 分支机构专用：单据审核不需要验证密码
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="OperatorId"></param>
        /// <param name="BillNumberId"></param>
        /// <param name="BillType"></param>
        /// <param name="AudExplain"></param>
        public override bool IsAudit(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillType, string AudExplain)
        {
            bool ret = false;

            string sqlIsAudit = string.Empty; 

            //验证服务器是否为未审核单据
            sqlIsAudit = SqlIsAudited(BillNumberId, BillType, DbName);
            // The SqlIsAudited query returns a count, and a count below 1 ends the method with
            // false before any parameter is built.
            if (Convert.ToInt32(SqlHelper.ExecuteScalar(Con.ConString_Mobile(DbName), CommandType.Text, sqlIsAudit)) < 1)
            {
                return false;
            }

            IDataParameter[] paramsUpdate = new IDataParameter[4];
            // Only these three named values go to the stored procedure check; STypeID_ and
            // AudExplain are not used anywhere in the method.
            paramsUpdate[0] = new SqlParameter("@OperatorId", OperatorId);
            paramsUpdate[1] = new SqlParameter("@BillNumberId", BillNumberId);
            paramsUpdate[2] = new SqlParameter("@BillType", BillType);

            //查询是否存在单据审核存储过程
            string ProcName = "ERPV3IISP_Audit";

            // The method returns true only when this call returns true, so the result depends
            // entirely on SqlHelper.ExistsStoredProc once the count check has passed.
            if (SqlHelper.ExistsStoredProc(Con.ConString_Mobile(DbName), ProcName, paramsUpdate))
            {
                ret = true;
            }
            else
            {
                return false;
            }

            return ret;
        }

        #region 会员标准充值
        /// <summary>
        /// 会员标准充值
        /// </summary>
        public override String VipCardRecharge(string DbName, String CardNO, String ETypeID_, String STypeID_, String PayAtypeID_,
            String PayMoney, String Preferential, String Comment, String LoginID, String BillCode)
        {
            // Member recharge is not available on this interface, and every call throws
            // NotSupportedException.
            throw new NotSupportedException();
        }
        #endregion

        /// <summary>
        /// 建档插入会员卡信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="back"></param>
        /// <returns></returns>
        public override string InsertVipCard(string DbName, InsertVip back)
        {
            try
            {
                Dictionary<string, object> dicOut = new Dictionary<string, object>();
                Dictionary<string, object> dicIn = new Dictionary<string, object>();

                DataTable dt = new DataTable();
                // dbType ends as MSSQL whatever back.OnOff holds, and it reaches the procedure
                // under the key dbType.
                int dbType = this.MSSQL;
                //1已经开启
                if (back.OnOff == "1")
                {
                    dbType = this.MSSQL;
                }
                else
                {
                    dbType = this.MSSQL;
                }
                // Each key is added once, and Dictionary.Add throws on a duplicate key, which the
                // outer catch would turn into the -31 message.
                dicIn.Add("BillCode", back.BillCode);
                dicIn.Add("CardTypeID", CardTypeIDSI);
                dicIn.Add("Remark", "");
                dicIn.Add("ETypeID_", back.ETypeID_);
                dicIn.Add("STypeID_", back.STypeID_);
                // XCode is STypeID_ with surrounding spaces removed; a null STypeID_ throws here
                // and ends in the -31 message.
                dicIn.Add("XCode", back.STypeID_.Trim());
                dicIn.Add("CardNO", back.CardNO);
                dicIn.Add("VipPass", back.VipPass);
                dicIn.Add("ValidityDate", back.ValidityDate);
                // InitMoney must be numeric text: null converts to 0, and text such as "abc"
                // throws FormatException, which leads to the -31 message.
                dicIn.Add("InitMoney", Convert.ToDecimal(back.InitMoney));
                dicIn.Add("dbType", dbType);
                dicIn.Add("OperatorID", back.OperatorID);
                dicIn.Add("LoginID", back.LoginID);
                dicIn.Add("CSCode", back.CSCode);
                dicIn.Add("OpenDate", "");
                dicIn.Add("CardRemark", "");
                dicIn.Add("VipType", back.VipType);
                dicIn.Add("Integration", "");
                dicIn.Add("VipGradeID", back.VipGradeID);
                dicIn.Add("CardID", "");
                dicIn.Add("SysTime", "");
                string couponPrice = "";
                // CouponPrice is "0" only when CouponType is exactly "1"; any other value, null
                // included, sends an empty string.
                if (back.CouponType == "1")
                {
                    couponPrice = "0";
                }
                dicIn.Add("CouponPrice", couponPrice);
                dicIn.Add("SysDate", "");
                dicIn.Add("CouponNo", "");
                dicIn.Add("IcCode", back.IcCode);
                dicIn.Add("ReturnRate", 0);
                dicIn.Add("BillType_", "");
                dicIn.Add("BillNumber_", "");
                dicIn.Add("MovID_", 0);
                dicIn.Add("RegionID", 0);
                dicIn.Add("SupplierID", "");
                try
                {
                    // If the procedure throws, dt keeps the empty table created above, so the code
                    // falls through to the message-table lookup instead of failing.
                    dt = SqlHelper.ExecuteProcedure(Con.ConString_Mobile(DbName), "ERPV3IIP_Vip_MachinesAdd", dt, dicIn).Copy();
                }
                catch
                {

                }
                string mess = "";
                if (Convert.ToInt32(dt.Rows.Count) > 0)
                {
                    // The first column of the first returned row, trimmed, becomes the reply.
                    mess = dt.Rows[0][0].ToString().Trim();
                }
                else
                {
                    // The query is built by concatenation, with single quotes doubled so that a
                    // value like a'b becomes a''b and stays inside its literal; a null value
                    // becomes an empty string.
                    string[] param = new string[5];
                    param[0] = "select MSG from ERPV3IIT_Vip_MachinesMsg where ETypeID_='";
                    param[1] = (back.ETypeID_ ?? "").Replace("'", "''");
                    param[2] = "' and STypeID_='";
                    param[3] = (back.STypeID_ ?? "").Replace("'", "''");
                    param[4] = "'";

                    string sqlstr = string.Concat(param);

                    DataTable dtMove = SqlHelper.ExecuteDataSet(Con.ConString_Mobile(DbName), sqlstr).Tables[0];
                    if (Convert.ToInt32(dtMove.Rows.Count) > 0)
                    {
                        // Only the MSG of the first matching row is used.
                        mess = dtMove.Rows[0][0].ToString();
                    }
                    else
                    {
                        mess = "";
                    }
                }
                // A blank message from both sources produces the -29 failure text instead of an
                // empty reply.
                if (mess.Trim() == "")
                {
                    return "网址：-29，会员插入失败！\n请把这条信息发给技术来解决:提示:发送错误：" + "\n没有库对象插入Model-没有营销活动对象插入model";
                }
                dt.Dispose();
                return mess;
            }
            catch
            {
                // Any exception from input conversion, the fallback query or the table access
                // returns the -31 text, so callers always receive a string.
                return "网址：-31；会员信息提交异常";
            }
        }

    }
}
