using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using DBUtility;
using DBUtility.WEBEditionName;
using EVTAVIA.Controllers;
using Newtonsoft.Json;

namespace ClassLibraryMD
{
    /// <summary>
    /// The selector lists of the web pages, read from the signed-in account set through its edition.
    /// Answers of GetUsableBillCostume are packed by BaseHash.
    /// </summary>
    public static class SelectOperation
    {
        internal static BaseWEBEditionName Edition(WebLoginUser sign)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(sign.EditionName);
        }

        public static string GetStockSelectOption(WebLoginUser sign)
        {
            return JsonConvert.SerializeObject(Edition(sign).GetStockAll(sign.DBName));
        }

        public static string GetPtypeSelect(WebLoginUser sign)
        {
            return JsonConvert.SerializeObject(Edition(sign).GetPtypeSelect(sign.DBName));
        }

        public static string GetEmployeeSelect(WebLoginUser sign)
        {
            return JsonConvert.SerializeObject(Edition(sign).GetEmployeeSelect(sign.DBName));
        }

        public static string GetBtypeSelectNoSonNum(WebLoginUser sign)
        {
            return JsonConvert.SerializeObject(Edition(sign).GetBtypeSelectN(sign.DBName));
        }

        /// <summary>
        /// A named option list: the sale items (BillSaleItem...), the users (...UserTransfer...); none else.
        /// </summary>
        public static string GetUsableBillCostume(WebLoginUser sign, string name)
        {
            DataTable dt = new DataTable();
            if (name.StartsWith("BillSaleItem"))
            {
                dt = new DbHelperSQL(sign.DBName).Query("SELECT id, BillItemType from billsaleitem").Tables[0];
            }
            else if (name.Contains("UserTransfer"))
            {
                dt = Edition(sign).GetLoginUserList(sign.DBName);
            }
            return BaseHash.BaseHash.Encrypt(JsonConvert.SerializeObject(dt));
        }

        /// <summary>
        /// The tree of a basic-data kind (TypeT) below id: id, Dataid (0 for a leaf) and Name of each node.
        /// </summary>
        public static DataTable getTree(WebLoginUser sign, string dbName, string typeT, string id)
        {
            DataTable tree = new DataTable();
            tree.Columns.Add("id");
            tree.Columns.Add("Dataid");
            tree.Columns.Add("Name");
            foreach (DataRow row in Edition(sign).GetTreeSelect(dbName, typeT, id).Rows)
            {
                string typeId = row["TYPEID"].ToString();
                tree.Rows.Add(typeId, System.Convert.ToInt32(row["JB"]) >= 2 ? "0" : typeId, row["TYPENAME"]);
            }
            return tree;
        }

        /// <summary>
        /// The values of one column of a table of the account set (distinct: each once).
        /// </summary>
        public static List<object> GetCostume(WebLoginUser sign, string table, string field, bool distinct)
        {
            if (!Regex.IsMatch(table + field, "^[A-Za-z0-9_]+$"))
            {
                return new List<object>();
            }
            string sql = "select " + (distinct ? "distinct " : "") + "[" + field + "] from [" + table + "]";
            List<object> list = new List<object>();
            foreach (DataRow row in new DbHelperSQL(sign.DBName).Query(sql).Tables[0].Rows)
            {
                list.Add(row[0]);
            }
            return list;
        }
    }

    /// <summary>
    /// Right keys and business settings lists: the account set holds none of them here, so each list is empty.
    /// </summary>
    public static class LoadSelectOperation
    {
        public static string GetRightKeySelectOption(WebLoginUser sign, string userName, int moduleId, bool withChildren)
        {
            return BaseHash.BaseHash.Encrypt("[]");
        }

        public static string GetBizConfigSelectOption(WebLoginUser sign, string userName, string config, string field)
        {
            return BaseHash.BaseHash.Encrypt("[]");
        }
    }
}
