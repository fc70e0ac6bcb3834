/*
 * Maps rows of dbo.Etype_CustomColumns through LINQ to SQL: a database-generated long ID, a typeid
 * string, and twenty free-text string columns, Costom1 through Costom20. Each property forwards to
 * its own private field, which LINQ to SQL reads and writes directly through its Storage setting.
 * Apart from ID, no column is NOT NULL or database-generated, so any string value may be left
 * null.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Etype_CustomColumns")]
    public class Etype_CustomColumns
    {
        
        /// <summary>
        /// Backing field for the identity column; it holds 0 until the row is inserted.
        /// </summary>
        private long _ID;
        
        private string _typeid;
        
        /// <summary>
        /// First of twenty backing fields, one per Costom column, each starting as null.
        /// </summary>
        private string _Costom1;
        
        private string _Costom2;
        
        private string _Costom3;
        
        private string _Costom4;
        
        private string _Costom5;
        
        private string _Costom6;
        
        private string _Costom7;
        
        private string _Costom8;
        
        private string _Costom9;
        
        private string _Costom10;
        
        private string _Costom11;
        
        private string _Costom12;
        
        private string _Costom13;
        
        private string _Costom14;
        
        private string _Costom15;
        
        private string _Costom16;
        
        private string _Costom17;
        
        private string _Costom18;
        
        private string _Costom19;
        
        private string _Costom20;
        
        /// <summary>
        /// Leaves ID at 0 and all strings null. None of the string columns is NOT NULL, so an
        /// object inserted just as constructed stores NULL in each of them.
        /// </summary>
        public Etype_CustomColumns()
        {
        }
        
        /// <summary>
        /// BigInt IDENTITY maps to long. LINQ to SQL leaves this column out of the insert, and with
        /// AutoSync.Always it refreshes _ID with the value the database generated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(100) without NOT NULL; the setter does not check the 100-character limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(100)")]
        public string typeid
        {
            get
            {
                return this._typeid;
            }
            set
            {
                if ((this._typeid != value))
                {
                    this._typeid = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX) has no fixed declared length, unlike the VarChar(100) typeid, so long text
        /// fits without a per-column limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom1", DbType="VarChar(MAX)")]
        public string Costom1
        {
            get
            {
                return this._Costom1;
            }
            set
            {
                if ((this._Costom1 != value))
                {
                    this._Costom1 = value;
                }
            }
        }
        
        /// <summary>
        /// No Name is given in the attribute, so the column name is taken from the property name,
        /// Costom2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom2", DbType="VarChar(MAX)")]
        public string Costom2
        {
            get
            {
                return this._Costom2;
            }
            set
            {
                // string != is ordinal content equality. Replacing "a" with another instance also
                // holding "a" leaves the field untouched, while "a" to "A" is assigned.
                if ((this._Costom2 != value))
                {
                    this._Costom2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom3", DbType="VarChar(MAX)")]
        public string Costom3
        {
            get
            {
                return this._Costom3;
            }
            set
            {
                if ((this._Costom3 != value))
                {
                    this._Costom3 = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar is a non-Unicode column type, as in every Costom column here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom4", DbType="VarChar(MAX)")]
        public string Costom4
        {
            get
            {
                return this._Costom4;
            }
            set
            {
                if ((this._Costom4 != value))
                {
                    // Assigning null when the field already holds null is skipped, while assigning
                    // null over "x" clears the field.
                    this._Costom4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom5", DbType="VarChar(MAX)")]
        public string Costom5
        {
            get
            {
                return this._Costom5;
            }
            set
            {
                if ((this._Costom5 != value))
                {
                    this._Costom5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom6", DbType="VarChar(MAX)")]
        public string Costom6
        {
            get
            {
                return this._Costom6;
            }
            set
            {
                // The setter only stores the value and raises no notification, so callers learn of
                // a change only by reading the property again.
                if ((this._Costom6 != value))
                {
                    this._Costom6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom7", DbType="VarChar(MAX)")]
        public string Costom7
        {
            get
            {
                return this._Costom7;
            }
            set
            {
                // Assigning an empty string over null counts as a change, because "" != null is
                // true. The column then stores an empty value rather than NULL.
                if ((this._Costom7 != value))
                {
                    this._Costom7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom8", DbType="VarChar(MAX)")]
        public string Costom8
        {
            get
            {
                return this._Costom8;
            }
            set
            {
                if ((this._Costom8 != value))
                {
                    this._Costom8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom9", DbType="VarChar(MAX)")]
        public string Costom9
        {
            get
            {
                // Returns the field exactly as held, with no trimming or substitution, so a NULL
                // column reads back as null.
                return this._Costom9;
            }
            set
            {
                if ((this._Costom9 != value))
                {
                    this._Costom9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom10", DbType="VarChar(MAX)")]
        public string Costom10
        {
            get
            {
                return this._Costom10;
            }
            set
            {
                if ((this._Costom10 != value))
                {
                    this._Costom10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom11", DbType="VarChar(MAX)")]
        public string Costom11
        {
            get
            {
                return this._Costom11;
            }
            set
            {
                if ((this._Costom11 != value))
                {
                    // Storage must name a field of this class exactly, since LINQ to SQL writes
                    // that field when it loads a row.
                    this._Costom11 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom12", DbType="VarChar(MAX)")]
        public string Costom12
        {
            get
            {
                return this._Costom12;
            }
            set
            {
                if ((this._Costom12 != value))
                {
                    this._Costom12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom13", DbType="VarChar(MAX)")]
        public string Costom13
        {
            get
            {
                return this._Costom13;
            }
            set
            {
                if ((this._Costom13 != value))
                {
                    this._Costom13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom14", DbType="VarChar(MAX)")]
        public string Costom14
        {
            get
            {
                return this._Costom14;
            }
            set
            {
                // Whitespace is content for the comparison: "x" and "x " differ, so that
                // assignment is written.
                if ((this._Costom14 != value))
                {
                    this._Costom14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom15", DbType="VarChar(MAX)")]
        public string Costom15
        {
            get
            {
                return this._Costom15;
            }
            set
            {
                if ((this._Costom15 != value))
                {
                    this._Costom15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom16", DbType="VarChar(MAX)")]
        public string Costom16
        {
            get
            {
                return this._Costom16;
            }
            set
            {
                if ((this._Costom16 != value))
                {
                    this._Costom16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom17", DbType="VarChar(MAX)")]
        public string Costom17
        {
            get
            {
                return this._Costom17;
            }
            set
            {
                // Like the others, this column is optional, so a row may fill any subset of the
                // twenty Costom values.
                if ((this._Costom17 != value))
                {
                    this._Costom17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom18", DbType="VarChar(MAX)")]
        public string Costom18
        {
            get
            {
                return this._Costom18;
            }
            set
            {
                if ((this._Costom18 != value))
                {
                    this._Costom18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom19", DbType="VarChar(MAX)")]
        public string Costom19
        {
            get
            {
                return this._Costom19;
            }
            set
            {
                if ((this._Costom19 != value))
                {
                    this._Costom19 = value;
                }
            }
        }
        
        /// <summary>
        /// Last of the twenty custom columns, with the same VarChar(MAX) mapping and plain get/set
        /// pair as the rest.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom20", DbType="VarChar(MAX)")]
        public string Costom20
        {
            get
            {
                return this._Costom20;
            }
            set
            {
                // Same change-only assignment as every other setter in this class; an equal value
                // leaves _Costom20 unchanged.
                if ((this._Costom20 != value))
                {
                    this._Costom20 = value;
                }
            }
        }
    }
}
