using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    static partial class CommonCtrl
    {
        internal static Dictionary<TKey, TValue> IListToDictionary<TKey, TValue>(List<TKey> p0, List<TValue> p1)
        {
            Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
            for (int i = 0; i < p0.Count; i++)
            {
                dictionary[p0[i]] = p1[i];
            }
            return dictionary;
        }
    }
}
