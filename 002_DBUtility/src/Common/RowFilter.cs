using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class RowFilter
    {
        public DataRow Row { get; set; }

        /// <summary>
        /// Whether a detail row belongs to Row. The condition that paired them is not in the
        /// repository, so no detail row is taken.
        /// </summary>
        public bool MatchesRow(DataRow detail)
        {
            return false;
        }
    }
}
