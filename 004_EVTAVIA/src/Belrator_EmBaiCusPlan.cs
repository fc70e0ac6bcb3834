/*
 * Maps one row of the dbo.Belrator_EmBaiCusPlan table to an object for LINQ to SQL. Each column
 * has a private field and a public property, and the property's ColumnAttribute names that field
 * as Storage. LINQ to SQL reads and writes the named fields directly when loading rows and saving
 * changes, while application code goes through the properties. Num is the database-generated
 * identity key. Every other column except Days is text, including the date-like BillDate and
 * EndDate, so any parsing or formatting of those values happens outside this class.
 */
using System.Data;
using DBUtility;
using Model;

namespace EVTAVIA
{
    /// <summary>
    /// 员工签到方案
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_EmBaiCusPlan")]
    public class Belrator_EmBaiCusPlan
    {
        #region Model
        /// <summary>
        /// Each ColumnAttribute below refers to one of these fields by name in its Storage string.
        /// Renaming a field without changing that string breaks the mapping at runtime rather than
        /// at compile time.
        /// </summary>
        private int _Num;
        private string _BillId;
        private string _ETypeid;
        private string _Name;
        private string _ETypeName;
        private string _BillDate;
        private string _comment;
        private string _deleted;
        private string _isstop;
        private string _obgate1;
        private string _obgate2;
        private string _obgate3;
        private string _obgate4;
        private string _obgate5;
        private string _xiwamaxtime;
        private string _EndDate;
        private string _LoginID;
        /// <summary>
        /// Nullable so that a NULL in the Int column round-trips as null instead of being forced to
        /// 0.
        /// </summary>
        private int? _Days;
        /// <summary>
        /// IsDbGenerated leaves the value to the IDENTITY column on insert. AutoSync.Always has
        /// LINQ to SQL read the column back after inserts and updates, so once changes are
        /// submitted Num holds the key the database assigned, not whatever the caller set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Num", DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public int Num
        {
            set
            {
                // Assigns only when the incoming value differs from the stored one. The setter
                // does nothing else, so setting an equal value leaves the object exactly as it
                // was.
                if (this._Num != value)
                {
                    this._Num = value;
                }
            }
            get { return _Num; }
        }
        /// <summary>
        /// The 150-character limit from NVarChar(150) is enforced only by the database column. The
        /// property accepts a string of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillId", DbType = "NVarChar(150)")]
        public string BillId
        {
            set
            {
                // String != compares contents, not references, so two separately built strings
                // with the same characters count as equal and the assignment is skipped. Every
                // string setter below guards the same way.
                if (this._BillId != value)
                {
                    this._BillId = value;
                }
            }
            get { return _BillId; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeid", DbType = "NVarChar(150)")]
        public string ETypeid
        {
            set
            {
                if (this._ETypeid != value)
                {
                    this._ETypeid = value;
                }
            }
            get { return _ETypeid; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(150)")]
        public string Name
        {
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                }
            }
            get { return _Name; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeName", DbType = "NVarChar(150)")]
        public string ETypeName
        {
            set
            {
                if (this._ETypeName != value)
                {
                    this._ETypeName = value;
                }
            }
            get { return _ETypeName; }
        }
        /// <summary>
        /// Held as text rather than a date type, so ordering or comparing on it compares
        /// characters. For example, a month written as 9 without a leading zero sorts after one
        /// written as 10.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillDate", DbType = "NVarChar(150)")]
        public string BillDate
        {
            set
            {
                if (this._BillDate != value)
                {
                    this._BillDate = value;
                }
            }
            get { return _BillDate; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_comment", DbType = "NVarChar(150)")]
        public string comment
        {
            set
            {
                if (this._comment != value)
                {
                    this._comment = value;
                }
            }
            get { return _comment; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_deleted", DbType = "NVarChar(150)")]
        public string deleted
        {
            set
            {
                if (this._deleted != value)
                {
                    this._deleted = value;
                }
            }
            get { return _deleted; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_isstop", DbType = "NVarChar(150)")]
        public string isstop
        {
            set
            {
                if (this._isstop != value)
                {
                    this._isstop = value;
                }
            }
            get { return _isstop; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obgate1", DbType = "NVarChar(150)")]
        public string obgate1
        {
            set
            {
                if (this._obgate1 != value)
                {
                    this._obgate1 = value;
                }
            }
            get { return _obgate1; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obgate2", DbType = "NVarChar(150)")]
        public string obgate2
        {
            set
            {
                if (this._obgate2 != value)
                {
                    this._obgate2 = value;
                }
            }
            get { return _obgate2; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obgate3", DbType = "NVarChar(150)")]
        public string obgate3
        {
            set
            {
                if (this._obgate3 != value)
                {
                    this._obgate3 = value;
                }
            }
            get { return _obgate3; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obgate4", DbType = "NVarChar(150)")]
        public string obgate4
        {
            set
            {
                if (this._obgate4 != value)
                {
                    this._obgate4 = value;
                }
            }
            get { return _obgate4; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obgate5", DbType = "NVarChar(150)")]
        public string obgate5
        {
            set
            {
                if (this._obgate5 != value)
                {
                    this._obgate5 = value;
                }
            }
            get { return _obgate5; }
        }
        /// <summary>
        /// Unlike the other text columns, this one is VarChar(1000): longer, but non-Unicode.
        /// Characters outside the database's code page may not survive a round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_xiwamaxtime", DbType = "VarChar(1000)")]
        public string xiwamaxtime
        {
            set
            {
                if (this._xiwamaxtime != value)
                {
                    this._xiwamaxtime = value;
                }
            }
            get { return _xiwamaxtime; }
        }
        /// <summary>
        /// Also text, like BillDate. Nothing in this class checks its format or that it falls on or
        /// after BillDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndDate", DbType = "NVarChar(150)")]
        public string EndDate
        {
            set
            {
                if (this._EndDate != value)
                {
                    this._EndDate = value;
                }
            }
            get { return _EndDate; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoginID", DbType = "NVarChar(150)")]
        public string LoginID
        {
            set
            {
                if (this._LoginID != value)
                {
                    this._LoginID = value;
                }
            }
            get { return _LoginID; }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Days", DbType = "Int")]
        public int? Days
        {
            set
            {
                // This uses lifted comparison on int?: null against 5 counts as different and is
                // assigned, while null against null counts as equal and is skipped.
                if (this._Days != value)
                {
                    this._Days = value;
                }
            }
            get { return _Days; }
        }
        #endregion Model
    }
}
