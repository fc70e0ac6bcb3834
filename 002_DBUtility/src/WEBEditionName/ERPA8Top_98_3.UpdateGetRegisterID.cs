/*
 * Writes and reads software registration records. Each method derives a register key from the
 * serial or virtual name and builds query text from escaped customer fields. It then runs that
 * text on the connection that Xml.Select("ado", DbName) picks for the named database. The two
 * write methods join a fixed run of literal pieces and escaped values into one string for
 * ExecuteSql, while the two lookups hand column, value and condition arrays to Xml.ConvXml1 and
 * read a DataTable back. UpdateRegisterData is the only method that reads before it writes, and
 * the methods share no state beyond the static quote-escaping helper.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3: BaseWEBEditionName
    {
        public override bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName)
        {
            //转换序列号为 注册表的
            string RegisterID = "";
            // A 32-character virtualname is combined with the user code by Basehash.md5 into the
            // key, and any other length uses Cusercode unchanged; a null virtualname throws here,
            // since Length is read first.
            if (virtualname.Length == 32)
            {
                RegisterID = Basehash.md5(Cusercode, virtualname, "HJJ888");
            }
            else
            {
                RegisterID = Cusercode;
            }
            bool Flag;
            // Even slots hold the fixed literal pieces and odd slots the escaped inputs, with the
            // derived key at slot 23; the index order is the order of the joined statement, so any
            // insertion shifts every later index.
            string[] value = new string[24];
            value[0] = "1";
            value[1] = EscapeSqlText(Cusercode);
            value[2] = "无名";
            value[3] = EscapeSqlText(Company);
            value[4] = "无名";
            value[5] = EscapeSqlText(Sheng);
            value[6] = "无名";
            value[7] = EscapeSqlText(Shi);
            value[8] = "无名";
            value[9] = EscapeSqlText(RegisterType);
            value[10] = "无名";
            value[11] = EscapeSqlText(Person);
            value[12] = "无名";
            value[13] = EscapeSqlText(Tel);
            value[14] = "无名";
            value[15] = EscapeSqlText(Usercount);
            value[16] = "无名";
            value[17] = EscapeSqlText(Payfor);
            value[18] = "无名";
            value[19] = EscapeSqlText(banben);
            value[20] = "无名";
            value[21] = EscapeSqlText(id);
            value[22] = "localreg";
            value[23] = EscapeSqlText(RegisterID);
            string xinxi = string.Concat(value);
            // Success means ExecuteSql returned at least one, so a result of zero gives false.
            Flag = ComADO.OpenConn(Xml.Select("ado", DbName)).ExecuteSql(xinxi) >= 1 ? true : false;
            return Flag;
        }
        public override bool SaveRegSoftware(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName)
        {
            //转换序列号为 注册表的
            string RegisterID = "";
            if (virtualname.Length == 32)
            {
                RegisterID = Basehash.md5(Cusercode, virtualname, "HJJ888");
            }
            else
            {
                RegisterID = Cusercode;
            }
            bool Flag;
            // This uses the same layout as UpdateGetRegisterID but is one slot longer: slot 22
            // carries a different literal, and slot 24 adds one more literal after the key.
            string[] value = new string[25];
            value[0] = "1";
            value[1] = EscapeSqlText(Cusercode);
            value[2] = "无名";
            value[3] = EscapeSqlText(Company);
            value[4] = "无名";
            value[5] = EscapeSqlText(Sheng);
            value[6] = "无名";
            value[7] = EscapeSqlText(Shi);
            value[8] = "无名";
            value[9] = EscapeSqlText(RegisterType);
            value[10] = "无名";
            value[11] = EscapeSqlText(Person);
            value[12] = "无名";
            value[13] = EscapeSqlText(Tel);
            value[14] = "无名";
            value[15] = EscapeSqlText(Usercount);
            value[16] = "无名";
            value[17] = EscapeSqlText(Payfor);
            value[18] = "无名";
            value[19] = EscapeSqlText(banben);
            value[20] = "无名";
            value[21] = EscapeSqlText(id);
            value[22] = "软件定制客户";
            value[23] = EscapeSqlText(RegisterID);
            value[24] = "无名";
            string xinxi = string.Concat(value);
            Flag = ComADO.OpenConn(Xml.Select("ado", DbName)).ExecuteSql(xinxi) >= 1 ? true : false;
            return Flag;
        }
        public override DataTable GetRegisterIDIstop(string virtualname, string DbName)
        {
            string RegisterID = "";
            // The key is always hashed here, with three Basehash.md5 passes for a 32-character
            // name and four for any other length.
            if (virtualname.Length == 32)
            {
                RegisterID = Basehash.md5(Basehash.md5(Basehash.md5(virtualname)));
            }
            else
            {
                RegisterID = Basehash.md5(Basehash.md5(Basehash.md5(Basehash.md5(virtualname))));
            }
            string[] coluName = { "cusercode", "company", "sheng", "shi", "person", "tel", "usercount", "payfor", "banben" };
            string[] value = { "IsStop" };
            // cond and Recond are paired by index, so P_Name is matched with Software_Base and
            // RegisterID with the derived key; both arrays must keep the same length and order.
            string[] cond = { "P_Name", "RegisterID" };
            string[] Recond = { "Software_Base", RegisterID };
            string xinxi = Xml.ConvXml1("vfp", "xxx", coluName, value, "xxx", cond, Recond);
            return ComADO.OpenConn(Xml.Select("ado", DbName)).GetDataTable(xinxi, "b");
        }
        public override bool UpdateRegisterData(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName)
        {
            string RegisterID = "";
            // Unlike the two lookups, this method uses a name of any length other than 32 as it
            // is, without hashing.
            if (virualname.Length == 32)
            {
                RegisterID = Basehash.md5(Basehash.md5(Basehash.md5(virualname)));
            }
            else // MD5 码
            {
                RegisterID = virualname;
            }
            StringBuilder strSql = new StringBuilder("");
            bool Flag = true;
            // The lookup text is built from the key and the caller's uniqueid. The insert below
            // runs only when this lookup returns at least one row, so with no rows nothing is
            // written and Flag keeps its initial true.
            string uuid = ComFunction.Getuniqueid(RegisterID, uniqueid, "uniqueid", "-");
            DataTable dt = ComADO.OpenConn(Xml.Select("ado", DbName)).GetDataTable(uuid, "b");
            if (dt.Rows.Count > 0)
            {
                // 判断 机器码是否异常
                if (Convert.ToInt32(Tools.Instance.GetRegisterIDlist(dt, "ip")) > 3) // 机器码被3个以上的ip地址 注册
                {
                    // Reached when the ip figure from GetRegisterIDlist is 4 or more, while
                    // exactly 3 still falls through to the insert; Convert.ToInt32 throws if that
                    // figure is not numeric.
                    Flag = false;
                }
                else
                {
                    // The column list and the values list must stay in the same order: fourteen
                    // columns, each value escaped and wrapped in single quotes.
                    strSql.Append("Insert into Software_Registered (type,uniqueid,pcid,cusercode,company,sheng,shi,person,tel");
                    strSql.Append(",usercount,payfor,banben,ip,virualname)");
                    strSql.Append(" values (");
                    strSql.Append("'" + EscapeSqlText(type) + "',");
                    strSql.Append("'" + EscapeSqlText(uniqueid) + "',");
                    strSql.Append("'" + EscapeSqlText(pcid) + "',");
                    strSql.Append("'" + EscapeSqlText(Cusercode) + "',");
                    strSql.Append("'" + EscapeSqlText(Company) + "',");
                    strSql.Append("'" + EscapeSqlText(Sheng) + "',");
                    strSql.Append("'" + EscapeSqlText(Shi) + "',");
                    strSql.Append("'" + EscapeSqlText(Person) + "',");
                    strSql.Append("'" + EscapeSqlText(Tel) + "',");
                    strSql.Append("'" + EscapeSqlText(Usercount) + "',");
                    strSql.Append("'" + EscapeSqlText(PayFor) + "',");
                    strSql.Append("'" + EscapeSqlText(banben) + "',");
                    // The ip column is filled from DESCryption.getSerialNumber(), not from any
                    // caller argument.
                    strSql.Append("'" + EscapeSqlText(DESCryption.getSerialNumber()) + "',");
                    // The raw virualname is stored here, not the derived RegisterID.
                    strSql.Append("'" + EscapeSqlText(virualname) + "'");
                    strSql.Append(")");
                    Flag = ComADO.OpenConn(Xml.Select("ado", DbName)).ExecuteSql(strSql.ToString()) >= 1 ? true : false;
                }
            }
            return Flag;
        }
        public override DataTable GetUserLife(string VirualName, string DbName)
        {
            // 转换序列号
            if (VirualName.Length == 32)
            {
                // VirualName is overwritten with its hash, so the condition below matches on the
                // hashed value, using the same three-or-four-pass rule as GetRegisterIDIstop.
                VirualName = Basehash.md5(Basehash.md5(Basehash.md5(VirualName)));
            }
            else // MD5 码
            {
                VirualName = Basehash.md5(Basehash.md5(Basehash.md5(Basehash.md5(VirualName))));
            }
            string[] coluName = { "type", "cusercode", "uniqueid", "pcid", "company", "sheng", "shi", "person", "tel", "usercount", "payfor", "banben", "virualname" };
            string[] value = { "type" };
            string[] cond = { "virualname", "istop" };
            // Only rows whose istop field equals "1" are returned.
            string[] Recond = { VirualName, "1" };
            string xinxi = Xml.ConvXml1("vfp", "xxx", coluName, value, "xxx", cond, Recond);
            return ComADO.OpenConn(Xml.Select("ado", DbName)).GetDataTable(xinxi, "b");
        }
        private static string EscapeSqlText(string text)
        {
            // Each single quote is doubled so the value fits inside a quoted SQL literal, e.g.
            // O'Brien becomes O''Brien. Null passes through as null, which string.Concat and the +
            // joins in the write methods treat as empty.
            return text == null ? null : text.Replace("'", "''");
        }
    }
}
