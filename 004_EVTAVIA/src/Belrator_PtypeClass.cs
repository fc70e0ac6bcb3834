/*
 * Carries dbo.Belrator_PtypeClass rows for LINQ to SQL the same way as the other mapping classes.
 * Private fields are named by Storage and filled directly when rows are read, and the property
 * setters store only changed values without raising events. Every column is a string, including
 * Deleted and Isstop.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    /// <summary>
    /// Maps dbo.Belrator_PtypeClass. No column is marked IsPrimaryKey, so rows are read-only to a
    /// DataContext even though Nub is declared NOT NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_PtypeClass")]
    public class Belrator_PtypeClass
    {
        /// <summary>
        /// Backing fields, all strings; each starts null, including _Nub, so a new instance does
        /// not meet the NOT NULL rule on Nub until a value is assigned.
        /// </summary>
        private string _Nub;
        private string _Classname;
        private string _Classtype;
        private string _Comment;
        private string _Deleted;
        private string _Isstop;
        private string _xiwamaxtime;
        /// <summary>
        /// Parameterless constructor used by LINQ to SQL when it creates one instance per row.
        /// </summary>
        public Belrator_PtypeClass()
        {
        }

        /// <summary>
        /// CanBeNull = false tells the mapping that Nub never holds NULL, matching the NOT NULL in
        /// DbType; nothing in this class rejects a null assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nub", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Nub
        {
            get
            {
                return this._Nub;
            }
            set
            {
                if ((this._Nub != value))
                {
                    this._Nub = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Classname", DbType = "VarChar(50)")]
        public string Classname
        {
            get
            {
                return this._Classname;
            }
            set
            {
                if ((this._Classname != value))
                {
                    this._Classname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Classtype", DbType = "VarChar(50)")]
        public string Classtype
        {
            get
            {
                return this._Classtype;
            }
            set
            {
                if ((this._Classtype != value))
                {
                    this._Classtype = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(500)")]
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

        /// <summary>
        /// Deleted is VarChar(50) text here, while Belrator_PtypeGroup.Deleted is an int?, so
        /// queries on this table must compare it against strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", DbType = "VarChar(50)")]
        public string Deleted
        {
            get
            {
                return this._Deleted;
            }
            set
            {
                if ((this._Deleted != value))
                {
                    this._Deleted = value;
                }
            }
        }

        /// <summary>
        /// Isstop is text of up to 10 characters; the class does not restrict which values it
        /// holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Isstop", DbType = "VarChar(10)")]
        public string Isstop
        {
            get
            {
                return this._Isstop;
            }
            set
            {
                if ((this._Isstop != value))
                {
                    this._Isstop = value;
                }
            }
        }

        /// <summary>
        /// xiwamaxtime is VarChar(1000) here but VarChar(500) in Belrator_PtypeClass_Related, so a
        /// value copied from this table may be too long for that one.
        /// </summary>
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
