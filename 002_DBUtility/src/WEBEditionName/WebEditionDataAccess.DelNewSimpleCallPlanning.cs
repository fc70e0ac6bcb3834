/*
 * Builds SQL text by joining caller strings and runs it against the database named by DBName
 * through DbHelperSQLP, reading a DataTable from Query or an integer from GetSingleCount. Two
 * methods turn a customerid string, split on '|' and then '@', into a chain of like clauses.
 * Others delete SaleOutCustomerLodeVerify or LogicXtsj rows keyed by a bill id. No fields are
 * shown, so calls share no state and need no order.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess:BaseWEBEditionName
    {

        /// <summary>
        /// Runs the joined labels and arguments through GetSingleCount. Only when that count is
        /// positive does it run a second query, and only if that query returns rows does it run the
        /// LogicXtsj delete, matching ch against billid with bzllei 3221. The method returns the
        /// first count, not the delete's.
        /// </summary>
        public override int DelNewSimpleCallPlanning(string billid, string customerid, string num,string DBName)
        {

            StringBuilder strSql = new StringBuilder();
            string[] array_sql ={ "数量:",billid,"批次",customerid,"销售客户",num,";" };
            strSql.Append(string.Join("",array_sql));

            int result=DbHelperSQLP.GetSingleCount(DBName, strSql.ToString());

            if (result > 0)
            {
                  StringBuilder str = new StringBuilder();
                  string[] array_cd = { "订单:",billid,"的销售客户数量异常,数量:",num ,",销售客户:;" };
                  str.Append(string.Join("", array_cd));
                  // Here billid goes through EscapeSql, while the first command above joins it
                  // raw.
                  str.Append("" + EscapeSql(billid) + "%')) and bzllei=3221  ;");
                  DataTable dt = DbHelperSQLP.Query(DBName, str.ToString()).Tables[0];
                  if (dt.Rows.Count > 0)
                  {
                      StringBuilder deletecompletionoftheintegral = new StringBuilder();
                      deletecompletionoftheintegral.Append("delete from LogicXtsj where ((ch like '%" + EscapeSql(billid) + "%')) and bzllei=3221  ;");
                      int proximity = DbHelperSQLP.GetSingleCount(DBName, deletecompletionoftheintegral.ToString());
                  }
            }

            return result;
        }

        /// <summary>
        /// where is inserted verbatim after the view name, so the caller supplies its leading
        /// keyword. billid is appended without quotes as a literal. Rows come back ordered by xul
        /// descending.
        /// </summary>
        public override DataTable GetLodeCusListByLodeid(string where, string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string[] array_sql ={ "select CreditAmount,GradeName,CustomerCName,CustomerCode from View_SaleOutCustomerLodeVerify",
                           where," and billid=",billid," order by xul desc  ;" };
            strSql.Append(string.Join("", array_sql));

            return DbHelperSQLP.Query(DBName, strSql.ToString()).Tables[0];
        }

        public override DataTable GetSelectCustomersToSimple(string customerid, string billid, string DBName)
        {

            // customerid.Length is read before the null check, so a null customerid throws here.
            string[] selectcustomer = new string[customerid.Length];

            string where = string.Empty;
            if (!string.IsNullOrEmpty(customerid))
            {
                string myId = customerid;
                char[] chArray = new char[] { '|' };
                selectcustomer = myId.Split(chArray);
            }
            else
            {
                where = " where ";
            }
            // Only even indexes are read. For "A@x|B@y|C@z", the split gives three pieces, and i=0
            // and i=2 read "A@x" and "C@z".
            for (int i = 0; i < selectcustomer.Length; i += 2)
            {
                string newid = selectcustomer[i];
                char[] chArray2 = new char[] { '@' };
                string[] array = newid.Split(chArray2);

                if (array[0].Equals("%"))
                {

                    where = where + " like '" + EscapeSql(array[0]) + "' or ";


                }
                else
                {
                    // Any piece other than "%" must contain '@'; otherwise array[1] is out of
                    // range.
                    if (array[1].Equals("|"))
                    {
                        where = where + " like '%' ";

                    }
                    else
                    {
                        where = where + " like '" + EscapeSql(array[0]) + "' or ";
                    }


                }
            }
            where = where.Substring(0, where.Length - 3);

            // The trim above drops the last three characters, so " like 'A' or " ends as " like
            // 'A' ".
            StringBuilder strSql = new StringBuilder();
            // where sits straight after o.billid=, with billid appended after it. The view uses a
            // three-part name, while the joined table resolves in DBName.
            string[] array_sql ={ @"SELECT  c.CreditAmount,c.GradeName,c.CustomerCName,c.CustomerCode,o.page FROM U9EldeVik.dbo.View_SaleOutCustomerLodeVerify c
                                     left join SaleOutCustomerLodeVerify o on  c.sbz=o.sbz and o.billid=" , where , "" , billid , ";" };
            strSql.Append(string.Join("", array_sql));

            DataTable dt = DbHelperSQLP.Query(DBName, strSql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// count is used as the unquoted billid value. When issave is "0", only rows whose
        /// CustomerCode is outside the dimcustomer subquery are deleted; any other value deletes
        /// every row for the bill. A null issave throws on Equals.
        /// </summary>
        public override int DelNoSaveSimpleCallPlanning(string count, string issave,string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            if (issave.Equals("0"))
            {
                string[] array_sql ={ @"delete from SaleOutCustomerLodeVerify where billid=",
                               count,@" and CustomerCode not in( select  dic.customer from dimcustomer dic with(nolock) 
                                                 left join SaleOutCustomerLodeVerify  og on dic.id=og.cid)  ; " };
                strSql.Append(string.Join("", array_sql));
            }
            else
            {
                string[] array_sql ={ @"delete from SaleOutCustomerLodeVerify where billid=",count,"" };
                strSql.Append(string.Join("", array_sql));
            }
            return DbHelperSQLP.GetSingleCount(DBName, strSql.ToString());
        }

        /// <summary>
        /// Parses customerid as GetSelectCustomersToSimple does, except that the '|' branch appends
        /// " where ". The clause follows "from dimcustomer dic" directly, and only dic.id is
        /// returned.
        /// </summary>
        public override DataTable GetSimpleCustomeres(string customerid, string DBName)
        {
            string[] selectcustomer = new string[customerid.Length];
            string where = string.Empty;
            if (!string.IsNullOrEmpty(customerid))
            {
                string myId = customerid;
                char[] chArray = new char[] { '|' };
                selectcustomer = myId.Split(chArray);
            }
            else
            {
                where = " where ";
            }
            for (int i = 0; i < selectcustomer.Length; i += 2)
            {
                string newid = selectcustomer[i];
                char[] chArray2 = new char[] { '@' };
                string[] array = newid.Split(chArray2);
                if (array[0].Equals("%"))
                {
                    where = where + " like '" + EscapeSql(array[0]) + "' or ";
                }
                else
                {
                    if (array[1].Equals("|"))
                    {
                        where = where + " where ";
                    }
                    else
                    {
                        where = where + " like '" + EscapeSql(array[0]) + "' or ";
                    }
                }
            }
            where = where.Substring(0, where.Length - 3);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select dic.id from dimcustomer dic " + where + ";");
            return DbHelperSQLP.Query(DBName, strSql.ToString()).Tables[0];
        }
    }
}
