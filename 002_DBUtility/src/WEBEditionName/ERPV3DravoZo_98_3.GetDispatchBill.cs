/*
 * Builds a paged dispatch-bill query from the filter object and runs it against the database that
 * DBName selects. Each set field of db adds a fragment to one growing filter string, ORDER,
 * through SingletonHolder0104.Append and SingletonHolder28.AppendCondition, and user values pass
 * through EscapeSqlValue first. The finished ORDER is used twice: first in a query whose row total
 * is written to count, then in a paged query built from start and length whose first result table
 * is returned. Some branches also write back into db through SelfHolder112.Set before the later
 * reads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Text;
using Model;
using System.Linq;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;
using Ionic.Zip;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Xml.Serialization;
using static Model.Web_Query;
using System.Runtime.InteropServices.ComTypes;

using System.Security;
using ICSharpCode.SharpZipLib.Core;
using DBUtility.WEBEditionName;
using Support;
namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
        {
        /// <summary>
        /// The caller supplies count by ref and receives the matching row total in it, while the
        /// returned table holds only the requested page.
        /// </summary>
        public override DataTable GetDispatchBill(int start, int length, ref int count, Query_DispathBillSet db, string DBName)
        {
            // Fragments are only ever appended, so the order of the blocks below sets their order
            // in the finished filter, and ORDER starts empty.
            string ORDER = "";
            // MachNo is read before any SelfHolder112.Set call below, whereas the later steps call
            // CoralDais.Get(db) again, so the two reads can differ if Set affects what Get
            // returns.
            string MachNo = CoralDais.Get(db);
            string strwhere;
            string MyValue;
            // Each guard turns IsNullOrEmpty into 1 for a null or empty value and 0 otherwise,
            // then compares that flag with a stored constant to decide whether the block runs.
            if ((string.IsNullOrEmpty(CoralDais.Get(db)) ? 1 : 0) == IntConstants.GetInt(128904))
            {
                string name = CoralDais.Get(db);
                // The value is matched against stored strings in order, and a value that matches
                // neither goes to the final else, so some fragment set is always appended once
                // this block runs.
                if (string.Equals(name, StringTable.GetString(83887)))
                {
                    // This writes a value back into db before any fragment is appended, and that
                    // value can be read again by later calls on db.
                    SelfHolder112.Set(db, StringTable.GetString(150650));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(150669));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(150710));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(83906));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(150747));
                }
                else if (string.Equals(name, StringTable.GetString(83831)))
                {
                    // This branch repeats the first two appends of the branch above but ends with
                    // a different last fragment and adds one fragment fewer.
                    SelfHolder112.Set(db, StringTable.GetString(150650));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(150669));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(150710));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(83854));
                }
                else
                {
                    SelfHolder112.Set(db, StringTable.GetString(151419));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(151440));
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(151483));
                }
            }
            // Only two stored values of DispatchBillType add a fragment; any other non-empty value
            // passes the guard and adds nothing.
            if ((string.IsNullOrEmpty(db.DispatchBillType) ? 1 : 0) == IntConstants.GetInt(128908))
            {
                if (string.Equals(db.DispatchBillType, StringTable.GetString(70850)))
                {
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(151520));
                }
                else if (string.Equals(db.DispatchBillType, StringTable.GetString(913)))
                {
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(151778));
                }
            }
            if ((string.IsNullOrEmpty(Holder076.Get(db)) ? 1 : 0) == IntConstants.GetInt(128912))
            {
                // AppendCondition joins ORDER, a leading fragment, the escaped value and a
                // trailing fragment, so the raw field never reaches the SQL text unescaped.
                ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(151815), EscapeSqlValue(Holder076.Get(db)), StringTable.GetString(47756));
            }
            if ((string.IsNullOrEmpty(SingletonHolder001.Get(db)) ? 1 : 0) == IntConstants.GetInt(128916))
            {
                ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(151864), EscapeSqlValue(SingletonHolder001.Get(db)), StringTable.GetString(90400));
            }
            // When DispatchDate_Begin is empty the stored constant alone decides the branch;
            // otherwise the end-date emptiness flag is compared with another constant, and the
            // block runs on any nonzero result.
            if ((string.IsNullOrEmpty(db.DispatchDate_Begin) ? IntConstants.GetInt(128924) : ((string.IsNullOrEmpty(Token049.Get(db)) ? 1 : 0) == IntConstants.GetInt(128920) ? 1 : 0)) != 0)
            {
                // The fragment is built in an array whose size and slot indices all come from
                // constants, so they must stay consistent or the stores throw
                // IndexOutOfRangeException.
                string[] str2 = StringArrayFactory.CreateArray(IntConstants.GetInt(128928));
                str2[IntConstants.GetInt(128932)] = ORDER;
                str2[IntConstants.GetInt(128936)] = StringTable.GetString(151909);
                str2[IntConstants.GetInt(128940)] = EscapeSqlValue(db.DispatchDate_Begin);
                str2[IntConstants.GetInt(128944)] = StringTable.GetString(151970);
                str2[IntConstants.GetInt(128948)] = EscapeSqlValue(Token049.Get(db));
                str2[IntConstants.GetInt(128952)] = StringTable.GetString(151997);
                // Concat joins the slots in index order, so both escaped dates land between their
                // fixed fragments in the order their slots give.
                ORDER = string.Concat(str2);
            }
            // This uses the same two-level test as the dispatch-date block, here applied to
            // BillDate_Begin and BillDate_End.
            if ((string.IsNullOrEmpty(db.BillDate_Begin) ? IntConstants.GetInt(128960) : ((string.IsNullOrEmpty(db.BillDate_End) ? 1 : 0) == IntConstants.GetInt(128956) ? 1 : 0)) != 0)
            {
                string[] str3 = StringArrayFactory.CreateArray(IntConstants.GetInt(128964));
                str3[IntConstants.GetInt(128968)] = ORDER;
                str3[IntConstants.GetInt(128972)] = StringTable.GetString(152012);
                str3[IntConstants.GetInt(128976)] = EscapeSqlValue(db.BillDate_Begin);
                str3[IntConstants.GetInt(128980)] = StringTable.GetString(89306);
                str3[IntConstants.GetInt(128984)] = EscapeSqlValue(db.BillDate_End);
                str3[IntConstants.GetInt(128988)] = StringTable.GetString(89339);
                ORDER = string.Concat(str3);
            }
            if ((string.IsNullOrEmpty(FlagReader.Get(db)) ? 1 : 0) == IntConstants.GetInt(128992))
            {
                ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152065), EscapeSqlValue(FlagReader.Get(db)), StringTable.GetString(90400));
            }
            // The field holds a list of values split on one separator character, and each piece is
            // escaped and appended as its own condition.
            if ((string.IsNullOrEmpty(SingletonHolder0046.Get(db)) ? 1 : 0) == IntConstants.GetInt(128996))
            {
                string aa = SingletonHolder0046.Get(db);
                char[] sep = CharArrayFactory.CreateArray(IntConstants.GetInt(129000));
                sep[IntConstants.GetInt(129004)] = (char)IntConstants.GetInt(129008);
                string[] StringList = aa.Split(sep);
                // Start, step and the case indices are constants, so which pieces are visited
                // depends on them as well as on StringList.Length.
                for (int i = IntConstants.GetInt(129012); i < StringList.Length; i += IntConstants.GetInt(129028))
                {
                    // A list whose length equals the constant takes its own leading fragment, and
                    // this test is checked before the index-based cases.
                    if (StringList.Length == IntConstants.GetInt(129016))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152106), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                    else if (i == IntConstants.GetInt(129020))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152159), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                    else if (i == StringList.Length - IntConstants.GetInt(129024))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152214), EscapeSqlValue(StringList[i]), StringTable.GetString(150177));
                    }
                    else
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152214), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                }
            }
            // This repeats the split-and-append pattern above for a second field, with its own set
            // of fragments.
            if ((string.IsNullOrEmpty(SingletonHolder0873.Get(db)) ? 1 : 0) == IntConstants.GetInt(129032))
            {
                string aa = SingletonHolder0873.Get(db);
                char[] sep = CharArrayFactory.CreateArray(IntConstants.GetInt(129036));
                sep[IntConstants.GetInt(129040)] = (char)IntConstants.GetInt(129044);
                string[] StringList = aa.Split(sep);
                for (int i = IntConstants.GetInt(129048); i < StringList.Length; i += IntConstants.GetInt(129064))
                {
                    if (StringList.Length == IntConstants.GetInt(129052))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152265), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                    else if (i == IntConstants.GetInt(129056))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152310), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                    else if (i == StringList.Length - IntConstants.GetInt(129060))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152357), EscapeSqlValue(StringList[i]), StringTable.GetString(150177));
                    }
                    else
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152357), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                }
            }
            // BillCode gets the same split handling, and the Overdue block below reads it again,
            // so one BillCode can add fragments in both places.
            if ((string.IsNullOrEmpty(db.BillCode) ? 1 : 0) == IntConstants.GetInt(129068))
            {
                string aa = db.BillCode;
                char[] sep = CharArrayFactory.CreateArray(IntConstants.GetInt(129072));
                sep[IntConstants.GetInt(129076)] = (char)IntConstants.GetInt(129080);
                string[] StringList = aa.Split(sep);
                for (int i = IntConstants.GetInt(129084); i < StringList.Length; i += IntConstants.GetInt(129100))
                {
                    if (StringList.Length == IntConstants.GetInt(129088))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152400), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                    else if (i == IntConstants.GetInt(129092))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152445), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                    else if (i == StringList.Length - IntConstants.GetInt(129096))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152492), EscapeSqlValue(StringList[i]), StringTable.GetString(150177));
                    }
                    else
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(152492), EscapeSqlValue(StringList[i]), StringTable.GetString(47756));
                    }
                }
            }
            // As with DispatchBillType, only two stored values add a fragment and any other value
            // adds nothing.
            if ((string.IsNullOrEmpty(db.DispatchType) ? 1 : 0) == IntConstants.GetInt(129104))
            {
                if (string.Equals(db.DispatchType, StringTable.GetString(70850)))
                {
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(152535));
                }
                else if (string.Equals(db.DispatchType, StringTable.GetString(913)))
                {
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(152767));
                }
            }
            if ((string.IsNullOrEmpty(db.Overdue) ? 1 : 0) == IntConstants.GetInt(129108))
            {
                if (string.Equals(db.Overdue, StringTable.GetString(70850)))
                {
                    ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(152989));
                }
                else if (string.Equals(db.Overdue, StringTable.GetString(913)))
                {
                    // Within this Overdue case a non-empty BillCode adds a condition holding its
                    // whole escaped text, unsplit; otherwise a fixed fragment is added.
                    if ((string.IsNullOrEmpty(db.BillCode) ? 1 : 0) == IntConstants.GetInt(129112))
                    {
                        ORDER = SingletonHolder28.AppendCondition(ORDER, StringTable.GetString(153779), EscapeSqlValue(db.BillCode), StringTable.GetString(7386));
                    }
                    else
                    {
                        ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(154565));
                    }
                }
            }


            // This fragment is appended after every optional filter, so it closes ORDER whichever
            // blocks ran above.
            ORDER = SingletonHolder0104.Append(ORDER, StringTable.GetString(155353));
            // The template, the escaped CoralDais value, another fragment and ORDER are joined
            // first, and string.Format then fills any placeholders from an object array sized by a
            // constant.
            strwhere = string.Format(SingletonHolder28.AppendCondition(StringTable.GetString(155386), EscapeSqlValue(CoralDais.Get(db)), StringTable.GetString(2068844), ORDER), ObjectArrayFactory.CreateArray(IntConstants.GetInt(129116)));
            // The total comes from the Rows.Count of one table in the returned DataSet, so count
            // matches the rows that query gives back under the same ORDER filter.
            count = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strwhere).Tables[IntConstants.GetInt(129120)].Rows.Count;
            // The paged query is built the same way, joining fixed fragments and values in slot
            // order.
            string[] para = StringArrayFactory.CreateArray(IntConstants.GetInt(129124));
            para[IntConstants.GetInt(129128)] = StringTable.GetString(39311);
            // The ref overload turns length into text for the query, and start is handled the same
            // way below.
            para[IntConstants.GetInt(129132)] = SingletonHolder0116.ToStringFromRef(ref length);
            para[IntConstants.GetInt(129136)] = StringTable.GetString(11648);
            // This uses MachNo, the value read at the start, while the slots just below use fresh
            // CoralDais.Get(db) reads.
            para[IntConstants.GetInt(129140)] = EscapeSqlValue(MachNo);
            para[IntConstants.GetInt(129144)] = StringTable.GetString(2069656);
            para[IntConstants.GetInt(129148)] = EscapeSqlValue(CoralDais.Get(db));
            para[IntConstants.GetInt(129152)] = StringTable.GetString(2071882);
            para[IntConstants.GetInt(129156)] = SingletonHolder0116.ToStringFromRef(ref start);
            para[IntConstants.GetInt(129160)] = StringTable.GetString(159563);
            para[IntConstants.GetInt(129164)] = EscapeSqlValue(CoralDais.Get(db));
            para[IntConstants.GetInt(129168)] = StringTable.GetString(2072958);
            // ORDER is inserted unescaped because its user values were already escaped as it was
            // built, and it appears twice, so any filter change applies in both places.
            para[IntConstants.GetInt(129172)] = ORDER;
            para[IntConstants.GetInt(129176)] = StringTable.GetString(160420);
            para[IntConstants.GetInt(129180)] = ORDER;
            para[IntConstants.GetInt(129184)] = StringTable.GetString(160475);
            MyValue = string.Concat(para);
            // A new helper is fetched from DBName for this second call, and one table of its
            // DataSet is returned as the page.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), MyValue).Tables[IntConstants.GetInt(129188)];
        }

        }
}
