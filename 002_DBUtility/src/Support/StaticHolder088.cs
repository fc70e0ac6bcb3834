// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class StaticHolder088
    {
        public static void appendZero(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void FillNumbers(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void GetADD(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void GetBranchInfo(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void GetQXModel(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void Gettotal(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void InitParameter(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void Invoke(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadModuleFlags(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadNumbers(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadPermissions(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadRights(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void SetCommonWhere(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
    }
}
