using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using System.Data.OleDb;
using System.Management;
namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {
        public override int PLImportEmploee(string DBName, ref string fullName, string etypeid)
        {
            string sqlDempid= string.Empty;;
            if (!string.IsNullOrEmpty(etypeid))
            {
                String ss= etypeid;
                char[] ch = { ',' };
                string[] spids = ss.Split(ch);
                for (int i = 0; i <= spids.Length - 1; i += 1)
                {
                    string title = spids[i].Substring(0, spids[i].IndexOf((char)Lookups.IntLookup.GetInt(143024)));
                    if (title.Equals(Lookups.LiteralStrings.GetString(38968)))
                    {
                        sqlDempid = sqlDempid + string.Format(Lookups.LiteralStrings.GetString(405137), 0);
                    }
                    else
                    {
                        if (i == 0)
                        {
                            sqlDempid = sqlDempid + string.Format(Lookups.LiteralStrings.GetString(405172), title);
                        }
                        else
                        {
                            sqlDempid = sqlDempid + string.Format(Lookups.LiteralStrings.GetString(405255), title);
                        }
                    }
                }
               
            }
            
            string strNO= "";
            string strUserid= "";
            DataTable dtNONB = new DbHelperSQL(DBName).Query(string.Format(Lookups.LiteralStrings.GetString(405344))).Tables[0];
            foreach (DataRow row1 in dtNONB.Rows)
            {
                strNO = row1[Lookups.LiteralStrings.GetString(405648)].ToString();
                strUserid = row1[Lookups.LiteralStrings.GetString(229574)].ToString();
            }

            string strNO2 = "";
            string strUserid2 = "";
            DataTable dtUser = new DbHelperSQL(DBName).Query(string.Format(Lookups.LiteralStrings.GetString(405663))).Tables[0];
            foreach (DataRow row2 in dtUser.Rows)
            {
                strNO2 = row2[Lookups.LiteralStrings.GetString(406019)].ToString();
                strUserid2 = row2[Lookups.LiteralStrings.GetString(229574)].ToString();
            }

            string strType = "";
            DataTable dtType = new DbHelperSQL(DBName).Query(Lookups.LiteralStrings.GetString(406032)).Tables[0];
            foreach (DataRow row3 in dtType.Rows)
            {
                strType = row3[Lookups.LiteralStrings.GetString(406304)].ToString();
            }

            string sqlEmp = string.Format(Lookups.LiteralStrings.GetString(406319), sqlDempid, strNO, strUserid, strNO2, strUserid2);
            DataTable dtemp = new DbHelperSQL(DBName).Query(sqlEmp).Tables[0];
            StringBuilder sbSql = new StringBuilder();
            foreach (DataRow row in dtemp.Rows)
            {
                DbHelperSQL dbHelper = new DbHelperSQL(DBName);
                DataTable dtExist = dbHelper.Query(Lookups.LiteralStrings.GetString(408043) + row[Lookups.LiteralStrings.GetString(229458)]?.ToString() + Lookups.LiteralStrings.GetString(408158)).Tables[0];
                if (dtExist.Rows.Count == 0)
                {
                    string guid = Guid.NewGuid().ToString();
                    sbSql.Append(string.Format(Lookups.LiteralStrings.GetString(408219) + guid
                        + Lookups.LiteralStrings.GetString(190214) + row[Lookups.LiteralStrings.GetString(229458)]?.ToString()
                        + Lookups.LiteralStrings.GetString(190214) + row[Lookups.LiteralStrings.GetString(229574)]?.ToString()
                        + Lookups.LiteralStrings.GetString(190214) + row[Lookups.LiteralStrings.GetString(229778)]?.ToString()
                        + Lookups.LiteralStrings.GetString(408525) + row[Lookups.LiteralStrings.GetString(408540)]?.ToString()
                        + Lookups.LiteralStrings.GetString(190214) + row[Lookups.LiteralStrings.GetString(404510)]?.ToString()
                        + Lookups.LiteralStrings.GetString(190214) + row[Lookups.LiteralStrings.GetString(408555)]?.ToString()
                        + Lookups.LiteralStrings.GetString(190214) + row[Lookups.LiteralStrings.GetString(408576)]?.ToString()
                        + Lookups.LiteralStrings.GetString(190214) + strType
                        + Lookups.LiteralStrings.GetString(190214) + DateTime.Now.ToString(Lookups.LiteralStrings.GetString(27576))
                        + Lookups.LiteralStrings.GetString(190322)));

                    sbSql.Append(string.Format(Lookups.LiteralStrings.GetString(408601), strType, guid, DateTime.Now.ToString(Lookups.LiteralStrings.GetString(27576))));

                    sbSql.Append(string.Format(Lookups.LiteralStrings.GetString(409247) + guid
                        + Lookups.LiteralStrings.GetString(409709) + DateTime.Now.ToString(Lookups.LiteralStrings.GetString(27576))
                        + Lookups.LiteralStrings.GetString(410015) + guid
                        + Lookups.LiteralStrings.GetString(189262)));
                }
                else
                {
                    fullName = fullName + row[Lookups.LiteralStrings.GetString(229574)]?.ToString() + Lookups.LiteralStrings.GetString(248);
                }
            }
            int result = 0;
            if (!string.IsNullOrEmpty(sbSql.ToString()))
            {
                result = new DbHelperSQL(DBName).ExecuteSql(sbSql.ToString());
            }
                return result;

        }
    }
}
