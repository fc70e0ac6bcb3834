// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class ColumnSelector
    {
        public static DataRow GetRow(DataRowCollection rows, int index) => rows[index];
        public static DataRow Invoke(DataRowCollection rows, int index) => rows[index];
        public static DataRow RowAt(DataRowCollection rows, int index) => rows[index];
        public static DataRow Select(DataRowCollection rows, int index) => rows[index];
    }
}
