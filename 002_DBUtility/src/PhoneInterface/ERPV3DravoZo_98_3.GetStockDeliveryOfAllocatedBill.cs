/*
 * Builds and runs two paged delivery-bill queries by assembling a SQL filter text and placing it
 * into a fixed query template. Each method grows one local string in stages: an optional two-value
 * clause, an optional list clause built from a split key, a mandatory three-value clause and, only
 * in the first method, a pattern clause and a clause chosen by exact string match. Every model
 * value that is concatenated into the text first goes through EscapeSqlValue. The result, a paging
 * dictionary and a database helper chosen from a model value go to DataQueryExecutor.Execute, and
 * its DataTable is returned as is.
 */
namespace DBUtility.PhoneInterface
{
    using System.Collections.Generic;
    using Model.JsonClass;
    using Support;
    
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 提供分配中的发货单数据
        /// </summary>
        public override System.Data.DataTable GetStockDeliveryOfAllocatedBill(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model, int pageSize, int pageIndex)
        {
            // Starts empty so each optional stage below only appends; if none of them runs, the
            // mandatory clause starts from an empty prefix.
            string find_List = "";
            // When InstanceHolder1462's value is empty, the outcome rests on a fixed constant
            // alone; otherwise it compares the emptiness of InstanceHolder86's value, as 1 or 0,
            // against a constant.
            if (string.IsNullOrEmpty(InstanceHolder1462.GetValue(model)) ? IntConstants.GetInt(305324) != 0 : (string.IsNullOrEmpty(InstanceHolder86.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(305320))
            {
                // The slots hold the current find_List plus fixed fragments around two escaped
                // values. string.Concat joins them in index order, and since the indexes come from
                // IntConstants, the text follows those indexes rather than the order of the
                // assignments.
                string[] para_Where = StringArrayFactory.CreateArray(IntConstants.GetInt(305328));
                para_Where[IntConstants.GetInt(305332)] = find_List;
                para_Where[IntConstants.GetInt(305336)] = StringTable.GetString(3813855);
                para_Where[IntConstants.GetInt(305340)] = EscapeSqlValue(InstanceHolder1462.GetValue(model));
                para_Where[IntConstants.GetInt(305344)] = StringTable.GetString(3813902);
                para_Where[IntConstants.GetInt(305348)] = EscapeSqlValue(InstanceHolder86.GetValue(model));
                para_Where[IntConstants.GetInt(305352)] = StringTable.GetString(7386);
                find_List = string.Concat(para_Where);
            }
            if ((string.IsNullOrEmpty(SentinelPrimary104.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(305356))
            {
                // The key may hold several values in one string; each piece becomes its own
                // escaped entry in the list clause.
                string key = SentinelPrimary104.GetValue(model);
                char[] chrTemp = CharArrayFactory.CreateArray(IntConstants.GetInt(305360));
                chrTemp[IntConstants.GetInt(305364)] = (char)IntConstants.GetInt(305368);
                // Split without options keeps empty pieces, so adjacent or trailing separators
                // still produce entries that are escaped and appended.
                string[] arrMutiParametersdArray = key.Split(chrTemp);
                find_List = SingletonHolder0104.Concat(find_List, StringTable.GetString(4098602));
                // Start index and step both come from constants, so which pieces are used depends
                // on those values, not on every element being visited.
                for (int i = IntConstants.GetInt(305372); i < arrMutiParametersdArray.Length; i += IntConstants.GetInt(305376))
                {
                    string strTemp = EscapeSqlValue(arrMutiParametersdArray[i]);
                    find_List = SingletonHolder28.AppendCondition(find_List, StringTable.GetString(4660859), strTemp, StringTable.GetString(1196787));
                }
                // TrimEnd removes any trailing run of the two characters in chrTrim, cutting back
                // what the last AppendCondition left before the closing fragment is added.
                string strList = find_List;
                char[] chrTrim = CharArrayFactory.CreateArray(IntConstants.GetInt(305380));
                chrTrim[IntConstants.GetInt(305384)] = (char)IntConstants.GetInt(305388);
                chrTrim[IntConstants.GetInt(305392)] = (char)IntConstants.GetInt(305396);
                find_List = SingletonHolder0104.Concat(strList.TrimEnd(chrTrim), StringTable.GetString(88472));
            }
            // This clause is always added, whatever the optional stages produced, and its Concat
            // replaces find_List with prefix plus three escaped values between fixed fragments.
            string[] rt_Para_Query = StringArrayFactory.CreateArray(IntConstants.GetInt(305400));
            rt_Para_Query[IntConstants.GetInt(305404)] = find_List;
            rt_Para_Query[IntConstants.GetInt(305408)] = StringTable.GetString(4660900);
            rt_Para_Query[IntConstants.GetInt(305412)] = EscapeSqlValue(SingletonHolder1262.GetValue(model));
            rt_Para_Query[IntConstants.GetInt(305416)] = StringTable.GetString(4660941);
            rt_Para_Query[IntConstants.GetInt(305420)] = EscapeSqlValue(SingletonHolder0026.GetValue(model));
            rt_Para_Query[IntConstants.GetInt(305424)] = StringTable.GetString(4663324);
            rt_Para_Query[IntConstants.GetInt(305428)] = EscapeSqlValue(NimbusHaven.GetValue(model));
            rt_Para_Query[IntConstants.GetInt(305432)] = StringTable.GetString(267125);
            find_List = string.Concat(rt_Para_Query);
            if ((string.IsNullOrEmpty(SentinelPrimary066.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(305436))
            {
                // Replace runs on text that is already escaped, so the substituted fragment is not
                // itself passed through EscapeSqlValue.
                find_List = SingletonHolder28.AppendCondition(find_List, StringTable.GetString(4663377), EscapeSqlValue(SentinelPrimary066.GetValue(model)).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
            }
            // string.Equals is an exact, case-sensitive comparison; at most one of the three
            // fragments is appended, and a value matching none of them, including null, adds
            // nothing.
            if (string.Equals(SingletonHolder242.GetValue(model), StringTable.GetString(70850)))
            {
                find_List = SingletonHolder0104.Concat(find_List, StringTable.GetString(4663430));
            }
            else if (string.Equals(SingletonHolder242.GetValue(model), StringTable.GetString(913)))
            {
                find_List = SingletonHolder0104.Concat(find_List, StringTable.GetString(4663493));
            }
            else if (string.Equals(SingletonHolder242.GetValue(model), StringTable.GetString(71442)))
            {
                find_List = SingletonHolder0104.Concat(find_List, StringTable.GetString(4663540));
            }
            // find_List is a format argument, so any braces in it are copied literally rather than
            // read as format items.
            string strQuery = string.Format(StringTable.GetString(4663587), find_List);
            Dictionary<string, object> dirPara = new Dictionary<string, object>();
            // The first entry is a boolean fixed by a constant; the other two pass paging straight
            // through. Dictionary.Add throws if two StringTable keys were ever equal.
            dirPara.Add(StringTable.GetString(7267), IntConstants.GetInt(305440) != 0);
            dirPara.Add(StringTable.GetString(7292), pageIndex);
            dirPara.Add(StringTable.GetString(7313), pageSize);
            // The helper, and so the target database, is picked per call from
            // SingletonHolder1074's value; SingletonHolder0573.Create() supplies a fresh object
            // each time.
            return DataQueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), strQuery.ToString(), SingletonHolder0573.Create(), dirPara);
        }
        
        /// <summary>
        /// 提供配送中的发货单数据
        /// </summary>
        public override System.Data.DataTable GetStockDeliveryOfDeliveredBill(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model, int pageSize, int pageIndex)
        {
            string find_List = "";
            // Same staged construction as the allocated-bill method, but driven by a different set
            // of model readers.
            if (string.IsNullOrEmpty(SingletonHolder0812.GetValue(model)) ? IntConstants.GetInt(305448) != 0 : (string.IsNullOrEmpty(DeliveredBillCodeReader.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(305444))
            {
                string[] para_Where = StringArrayFactory.CreateArray(IntConstants.GetInt(305452));
                para_Where[IntConstants.GetInt(305456)] = find_List;
                para_Where[IntConstants.GetInt(305460)] = StringTable.GetString(3813855);
                para_Where[IntConstants.GetInt(305464)] = EscapeSqlValue(SingletonHolder0812.GetValue(model));
                para_Where[IntConstants.GetInt(305468)] = StringTable.GetString(3813902);
                para_Where[IntConstants.GetInt(305472)] = EscapeSqlValue(DeliveredBillCodeReader.GetValue(model));
                para_Where[IntConstants.GetInt(305476)] = StringTable.GetString(7386);
                find_List = string.Concat(para_Where);
            }
            // When SingletonHolder89's value is present, it is split, escaped piece by piece and
            // trimmed exactly as in the first method.
            if ((string.IsNullOrEmpty(SingletonHolder89.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(305480))
            {
                string key = SingletonHolder89.GetValue(model);
                char[] chrTemp = CharArrayFactory.CreateArray(IntConstants.GetInt(305484));
                chrTemp[IntConstants.GetInt(305488)] = (char)IntConstants.GetInt(305492);
                string[] arrMutiParametersdArray = key.Split(chrTemp);
                find_List = SingletonHolder0104.Concat(find_List, StringTable.GetString(4098602));
                for (int i = IntConstants.GetInt(305496); i < arrMutiParametersdArray.Length; i += IntConstants.GetInt(305500))
                {
                    string strTemp = EscapeSqlValue(arrMutiParametersdArray[i]);
                    find_List = SingletonHolder28.AppendCondition(find_List, StringTable.GetString(4660859), strTemp, StringTable.GetString(1196787));
                }
                string strList = find_List;
                char[] chrTrim = CharArrayFactory.CreateArray(IntConstants.GetInt(305504));
                chrTrim[IntConstants.GetInt(305508)] = (char)IntConstants.GetInt(305512);
                chrTrim[IntConstants.GetInt(305516)] = (char)IntConstants.GetInt(305520);
                find_List = SingletonHolder0104.Concat(strList.TrimEnd(chrTrim), StringTable.GetString(88472));
            }
            // This mandatory clause ends with a different closing fragment, and nothing else is
            // appended after it: this method has no pattern stage and no exact-match stage.
            string[] rt_Para_Query = StringArrayFactory.CreateArray(IntConstants.GetInt(305524));
            rt_Para_Query[IntConstants.GetInt(305528)] = find_List;
            rt_Para_Query[IntConstants.GetInt(305532)] = StringTable.GetString(4660900);
            rt_Para_Query[IntConstants.GetInt(305536)] = EscapeSqlValue(SingletonHolder0402.GetValue(model));
            rt_Para_Query[IntConstants.GetInt(305540)] = StringTable.GetString(4660941);
            rt_Para_Query[IntConstants.GetInt(305544)] = EscapeSqlValue(AmberOutpost.GetValue(model));
            rt_Para_Query[IntConstants.GetInt(305548)] = StringTable.GetString(4663324);
            rt_Para_Query[IntConstants.GetInt(305552)] = EscapeSqlValue(EagerCradle.GetValue(model));
            rt_Para_Query[IntConstants.GetInt(305556)] = StringTable.GetString(47756);
            find_List = string.Concat(rt_Para_Query);
            // Uses its own query template, so the same filter text yields a different query from
            // the first method.
            string strQuery = string.Format(StringTable.GetString(4666269), find_List);
            Dictionary<string, object> dirPara = new Dictionary<string, object>();
            dirPara.Add(StringTable.GetString(7267), IntConstants.GetInt(305560) != 0);
            dirPara.Add(StringTable.GetString(7292), pageIndex);
            dirPara.Add(StringTable.GetString(7313), pageSize);
            // The database helper is chosen from the same SingletonHolder1074 reader as in the
            // first method, so both queries resolve their connection the same way.
            return DataQueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), strQuery.ToString(), SingletonHolder0573.Create(), dirPara);
        }
    }
}
