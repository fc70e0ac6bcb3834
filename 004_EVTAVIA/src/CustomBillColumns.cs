/*
 * Maps each row of dbo.CustomBillColumns onto one object for LINQ to SQL. Each row has a
 * database-generated key, the fields billnumberid and billtype, and twenty text columns Costom1 to
 * Costom20 of the same shape. Reading fills the private fields through each Storage setting. On
 * insert the database chooses ID and the value is copied back. The setters store a new value only
 * when it differs from the current one and raise no change events, so LINQ to SQL detects edits by
 * comparing each object with the original copy it keeps.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CustomBillColumns")]
    public class CustomBillColumns
    {

        /// <summary>
        /// Holds the identity value. It stays 0 on a new object until an insert is submitted and
        /// AutoSync copies the generated value in.
        /// </summary>
        private long _ID;
        /// <summary>
        /// Nullable because the column allows NULL. Scale 0 means the column stores whole numbers
        /// only.
        /// </summary>
        private System.Nullable<decimal> _billnumberid;
        private string _billtype;

        /// <summary>
        /// Each of _Costom1 to _Costom20 backs the VarChar(600) column with the same number. They
        /// share no state, and nothing here ties one to another.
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
        /// LINQ to SQL needs this parameterless constructor to create an object for each row it
        /// reads. The fields start as 0 or null.
        /// </summary>
        public CustomBillColumns()
        {

        }


        /// <summary>
        /// IsPrimaryKey gives LINQ to SQL the identity it uses to track, update and delete this
        /// row. IsDbGenerated keeps any ID set in code out of the INSERT, and AutoSync.Always reads
        /// the value back after each submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
        /// Decimal(18,0) allows up to 18 digits with no fraction, for example 123456789012345678. A
        /// C# decimal can carry a fraction, but this column has no room for one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billnumberid", DbType = "Decimal(18,0)")]
        public System.Nullable<decimal> billnumberid
        {
            get
            {
                return this._billnumberid;
            }
            set
            {
                if ((this._billnumberid != value))
                {
                    this._billnumberid = value;
                }
            }
        }


        /// <summary>
        /// VarChar(100) limits billtype to 100 bytes in the database. The setter does no length
        /// check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billtype", DbType = "VarChar(100)")]
        public string billtype
        {
            get
            {
                return this._billtype;
            }
            set
            {
                if ((this._billtype != value))
                {
                    this._billtype = value;
                }
            }
        }


        /// <summary>
        /// Costom1 sets the pattern for all twenty properties. Storage lets LINQ to SQL bypass this
        /// setter on load, and VarChar(600) limits the stored text to 600 bytes. Null is allowed
        /// because the DbType does not declare NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom1", DbType = "VarChar(600)")]
        public string Costom1
        {
            get
            {
                return this._Costom1;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string built
                // elsewhere leaves the field unchanged. Null compared with null also counts as
                // equal.
                if ((this._Costom1 != value))
                {
                    this._Costom1 = value;
                }
            }
        }


        /// <summary>
        /// Same mapping as Costom1, for column Costom2. A query must name the property, because the
        /// class offers no way to look up a column by its number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom2", DbType = "VarChar(600)")]
        public string Costom2
        {
            get
            {
                return this._Costom2;
            }
            set
            {
                if ((this._Costom2 != value))
                {
                    this._Costom2 = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom3", DbType = "VarChar(600)")]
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
        /// Costom4 follows the same rule. Because the setter raises no notification, LINQ to SQL
        /// compares the property with its loaded copy at submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom4", DbType = "VarChar(600)")]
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
                    this._Costom4 = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom5", DbType = "VarChar(600)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom6", DbType = "VarChar(600)")]
        public string Costom6
        {
            get
            {
                return this._Costom6;
            }
            set
            {
                if ((this._Costom6 != value))
                {
                    this._Costom6 = value;
                }
            }
        }


        /// <summary>
        /// Costom7 maps to its own VarChar(600) column. Its value does not depend on any other
        /// Costom property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom7", DbType = "VarChar(600)")]
        public string Costom7
        {
            get
            {
                return this._Costom7;
            }
            set
            {
                if ((this._Costom7 != value))
                {
                    this._Costom7 = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom8", DbType = "VarChar(600)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom9", DbType = "VarChar(600)")]
        public string Costom9
        {
            get
            {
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


        /// <summary>
        /// Like the others, Costom10 reads back as null when the row's column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom10", DbType = "VarChar(600)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom11", DbType = "VarChar(600)")]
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
                    this._Costom11 = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom12", DbType = "VarChar(600)")]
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


        /// <summary>
        /// In Costom13, as in every setter here, the equality check only skips a redundant store
        /// and has no other effect.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom13", DbType = "VarChar(600)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom14", DbType = "VarChar(600)")]
        public string Costom14
        {
            get
            {
                return this._Costom14;
            }
            set
            {
                if ((this._Costom14 != value))
                {
                    this._Costom14 = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom15", DbType = "VarChar(600)")]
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


        /// <summary>
        /// The 600-byte limit on Costom16 comes from the database column, not from this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom16", DbType = "VarChar(600)")]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom17", DbType = "VarChar(600)")]
        public string Costom17
        {
            get
            {
                return this._Costom17;
            }
            set
            {
                if ((this._Costom17 != value))
                {
                    this._Costom17 = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom18", DbType = "VarChar(600)")]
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


        /// <summary>
        /// Costom19 uses the same Storage field mapping as the rest.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom19", DbType = "VarChar(600)")]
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
        /// Costom20 is the last of the twenty, so a twenty-first value has no column in this
        /// mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom20", DbType = "VarChar(600)")]
        public string Costom20
        {
            get
            {
                return this._Costom20;
            }
            set
            {
                if ((this._Costom20 != value))
                {
                    this._Costom20 = value;
                }
            }
        }
    }
}
