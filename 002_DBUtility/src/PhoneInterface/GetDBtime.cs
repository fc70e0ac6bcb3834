/*
 * GetTimes returns the value from ExFun.getFootV70 only when IsInjection returns true. IsInjection
 * gets a string built from the current time, DbName and the last two characters of ZTCode;
 * otherwise it returns "". GetTimess runs one fixed query and returns its first cell.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using Support;

namespace DBUtility.PhoneInterface
{
    public class GetDBtime
    {
        public GetDBtime()
        {
            
        }
        public string GetTimes(string DbName,string ZTCode)
        {
            // ZTCode needs at least two characters, or Substring throws
            // ArgumentOutOfRangeException.
            string AddYears =ZTCode.Substring(ZTCode.Length - 2, 2);
            if(TDBUtility.FilterInjection.IsInjection(string.Concat(DateTime.Now.ToString(StringTable.GetString(36104)).Substring(IntConstants.GetInt(309032), DateTime.Now.ToString(StringTable.GetString(36104)).Length - IntConstants.GetInt(309036)), DbName, AddYears, StringTable.GetString(7377414))))
            {

                // getFootV70 is called twice, once for the length test and again for the returned
                // value.
                if (Convert.ToString(DBUtility.PhoneInterface.ExFun.getFootV70(this, DbName)).Length == 0)
                {
                    return "";
                }
                else
                {
                  return Convert.ToString(DBUtility.PhoneInterface.ExFun.getFootV70(this, DbName));
                }
            }
            else
            {
                return "";
            }
        }
        public string GetTimess(string DbName )
        {
            // The query must return at least one row, or Rows[0] throws.
            return TDBUtility.DButility.PubOpp.GetSqliteDataTable(DbName, StringTable.GetString(4233039)).Rows[0][0].ToString();
        }
    }
}
