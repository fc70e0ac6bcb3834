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
        /// <summary>The keys paired with the values in order.</summary>
        internal static Dictionary<TKey, TValue> IListToDictionary<TKey, TValue>(List<TKey> p0, List<TValue> p1)
        {
            var result = new Dictionary<TKey, TValue>();
            for (int i = 0; i < p0.Count && i < p1.Count; i++)
            {
                result[p0[i]] = p1[i];
            }
            return result;
        }
    }
}
