/*
 * Maps dbo.Belrator_PtypeGroup rows for LINQ to SQL through private fields named by Storage, which
 * the DataContext fills directly on reads. The setters store only changed values. Num is the one
 * int column that the database fills in and LINQ to SQL reads back, and Deleted is numeric here
 * rather than text.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Maps dbo.Belrator_PtypeGroup, the only table here with a server-generated column. It still
    /// has no IsPrimaryKey, so a DataContext cannot update or delete its rows as entities.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_PtypeGroup")]
    public class Belrator_PtypeGroup
    {
        /// <summary>
        /// _Num is a plain int, so a new instance reads 0 until a row is loaded; that 0 does not
        /// mean the database assigned 0.
        /// </summary>
        private int _Num;
        private string _Id;
        private string _PtypeCode;
        private string _PtypeName;
        private System.Nullable<int> _Deleted;
        private string _Comment;
        private string _xiwamaxtime;
        public Belrator_PtypeGroup()
        {
        }

        /// <summary>
        /// IsDbGenerated tells LINQ to SQL to leave Num out of any INSERT it writes, and
        /// AutoSync.Always tells it to read the value back after each insert and update. A value
        /// set through this property is therefore not sent on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Num", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                // Plain int comparison; assigning the current value skips the store.
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "VarChar(100)")]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// PtypeCode is VarChar(100), while Belrator_PType.UserCode is NVarChar(2000). Codes longer
        /// than 100 characters cannot be grouped without truncation errors.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PtypeCode", DbType = "VarChar(100)")]
        public string PtypeCode
        {
            get
            {
                return this._PtypeCode;
            }
            set
            {
                if ((this._PtypeCode != value))
                {
                    this._PtypeCode = value;
                }
            }
        }

        /// <summary>
        /// PtypeName is non-Unicode text of up to 120 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PtypeName", DbType = "VarChar(120)")]
        public string PtypeName
        {
            get
            {
                return this._PtypeName;
            }
            set
            {
                if ((this._PtypeName != value))
                {
                    this._PtypeName = value;
                }
            }
        }

        /// <summary>
        /// Deleted is int? here, unlike the VarChar(50) Deleted of Belrator_PtypeClass and
        /// Belrator_PtypeClass_Related, so filters on this table compare numbers, and a NULL reads
        /// back as null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", DbType = "Int")]
        public System.Nullable<int> Deleted
        {
            get
            {
                return this._Deleted;
            }
            set
            {
                // Lifted comparison: null against 0 is unequal, so setting 0 over null stores 0.
                if ((this._Deleted != value))
                {
                    this._Deleted = value;
                }
            }
        }

        /// <summary>
        /// Comment here allows 150 characters, fewer than the 500 in Belrator_PtypeClass,
        /// Belrator_PtypeClass_Related and Belrator_PtypeControlField.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(150)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this._Comment = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_xiwamaxtime", DbType = "VarChar(1000)")]
        public string xiwamaxtime
        {
            get
            {
                return this._xiwamaxtime;
            }
            set
            {
                if ((this._xiwamaxtime != value))
                {
                    this._xiwamaxtime = value;
                }
            }
        }
    }

}
