// The members of AndroidWebSevice.asmx.cs that call business methods which exist nowhere: apart, so that file can join the build.
using BLL.Interface;
using Model.JsonClass;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services;
namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        /// <summary>
        /// 单据检查
        /// </summary>
        /// <param name="back"></param>
        /// <param name="Msg"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        private bool Bill_Index_Audit(RootObject back, ref string Msg, ref string Error)
        {
            var falg = false;
            SubmitBill suBill = new SubmitBill();
            GetApproved get = new GetApproved();
            //优先检测审批人是否有审批权限
            var checkAppr = get.CheckAppr(back.AccountID, back.Ext, back.Ty1.ToString());
            // When the rights check fails, Msg and Error are left as the caller passed them.
            if (checkAppr == true)
            {
                DataTable datadt = suBill.IndexCheck(back.Ext, "查询", back.Pwd, back.AccountID);
                if (datadt.Rows.Count > 0)
                {
                    if (string.Equals(datadt.Rows[0][3].ToString(), "true"))
                    {
                        if (checkAppr == true)
                        {
                            falg = true;
                            Msg = "401";
                            Error = "401";
                        }
                    }
                    else
                    {

                        Msg = "400";
                        Error = datadt.Rows[0][3].ToString();

                    }
                }
                else
                {
                    Msg = "400";
                    Error = datadt.Rows[0][3].ToString();
                }
            }
            return falg;
        }
    }
}
