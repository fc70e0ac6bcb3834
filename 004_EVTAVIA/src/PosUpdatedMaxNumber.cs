/*
 * Maps rows of the dbo.PosUpdatedMaxNumber table for LINQ to SQL, reading and writing each column
 * through the private field named in its Storage setting.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name = "dbo.PosUpdatedMaxNumber")]
    public class PosUpdatedMaxNumber
    {
        private string _TableName;
        private string _Stypeid;
        private Nullable<long> _MaxVersion;

        [Column(Storage = "_TableName", DbType = "VarChar(50)")]
        public string TableName
        {
            get { return _TableName; }
            set { if (_TableName != value) { _TableName = value; } }
        }

        [Column(Storage = "_Stypeid", DbType = "VarChar(50)")]
        public string Stypeid
        {
            get { return _Stypeid; }
            set { if (_Stypeid != value) { _Stypeid = value; } }
        }

        /// <summary>
        /// BigInt without NOT NULL allows NULL, so MaxVersion is a nullable long; the lifted !=
        /// treats two nulls as equal and skips the assignment.
        /// </summary>
        [Column(Storage = "_MaxVersion", DbType = "BigInt")]
        public Nullable<long> MaxVersion
        {
            get { return _MaxVersion; }
            set { if (_MaxVersion != value) { _MaxVersion = value; } }
        }
    }
}
