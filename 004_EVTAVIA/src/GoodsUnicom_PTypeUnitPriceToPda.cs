/*
 * Maps each row of the dbo.GoodsUnicom_PTypeUnitPriceToPda table to one object for LINQ to SQL. A
 * DataContext reads the Table and Column attributes, creates an instance with the empty
 * constructor for each row it loads, and fills the private fields named in each Storage setting.
 * The public properties only read and write those fields, and setting one to an equal value does
 * nothing. No property raises change events, so a DataContext finds edits by comparing against the
 * values it loaded. Strings hold the VarChar columns and nullable numbers hold the Int and Decimal
 * columns, with no checks or conversions between them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA
{
    /// <summary>
    /// Binds the class to the table in the dbo schema. No column in this class sets IsPrimaryKey,
    /// and LINQ to SQL only inserts, updates or deletes through a DataContext for entities with a
    /// mapped primary key. As written, rows of this type can be queried but a DataContext cannot
    /// submit changes to them.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_PTypeUnitPriceToPda")]
    public class GoodsUnicom_PTypeUnitPriceToPda
    {
        
        /// <summary>
        /// Holds 0 on a newly constructed object; its real value comes from the database's
        /// IDENTITY, not from any code here.
        /// </summary>
        private long _Id;
        
        private string _UserTypeID;
        
        private string _PTypeID_;
        
        private string _PFullName;
        
        private string _PUserCode;
        
        private string _Standard;
        
        /// <summary>
        /// Null here stands for SQL NULL in the Int column, which a plain int field could not hold;
        /// the same holds for each nullable decimal below.
        /// </summary>
        private System.Nullable<int> _UCode;
        
        private string _UName;
        
        private System.Nullable<decimal> _URate;
        
        private string _BarCode;
        
        private System.Nullable<decimal> _PrepriceSale;
        
        private System.Nullable<decimal> _RetailPrice;
        
        private System.Nullable<decimal> _preprice1;
        
        private System.Nullable<decimal> _preprice2;
        
        private System.Nullable<decimal> _preprice3;
        
        private System.Nullable<decimal> _preprice4;
        
        private System.Nullable<decimal> _recPrice1;
        
        private System.Nullable<decimal> _recPrice;
        
        private System.Nullable<decimal> _minPrice;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an object for each row before
        /// it fills the fields.
        /// </summary>
        public GoodsUnicom_PTypeUnitPriceToPda()
        {
        }

        /// <summary>
        /// IsDbGenerated leaves the value to the IDENTITY column, and AutoSync.Always tells LINQ to
        /// SQL to read the stored value back after a write instead of trusting the property's
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", Storage="_Id")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the value already held is a no-op; since the setter does nothing else,
                // the check only skips a redundant write.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// VarChar(150) holds at most 150 non-Unicode characters. The setter checks neither length
        /// nor characters, so those limits apply only on the database side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="VarChar(150)")]
        public string UserTypeID
        {
            get
            {
                return this._UserTypeID;
            }
            set
            {
                if ((this._UserTypeID != value))
                {
                    this._UserTypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="VarChar(150)")]
        public string PTypeID_
        {
            get
            {
                return this._PTypeID_;
            }
            set
            {
                if ((this._PTypeID_ != value))
                {
                    this._PTypeID_ = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFullName", DbType="VarChar(150)")]
        public string PFullName
        {
            get
            {
                return this._PFullName;
            }
            set
            {
                if ((this._PFullName != value))
                {
                    this._PFullName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PUserCode", DbType="VarChar(150)")]
        public string PUserCode
        {
            get
            {
                return this._PUserCode;
            }
            set
            {
                if ((this._PUserCode != value))
                {
                    this._PUserCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Standard", DbType="VarChar(150)")]
        public string Standard
        {
            get
            {
                return this._Standard;
            }
            set
            {
                if ((this._Standard != value))
                {
                    this._Standard = value;
                }
            }
        }

        /// <summary>
        /// With no Name in the Column attribute, the column name defaults to the property name, so
        /// renaming a property such as UCode changes the column it maps to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UCode", DbType="Int")]
        public System.Nullable<int> UCode
        {
            get
            {
                return this._UCode;
            }
            set
            {
                if ((this._UCode != value))
                {
                    this._UCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UName", DbType="VarChar(100)")]
        public string UName
        {
            get
            {
                return this._UName;
            }
            set
            {
                if ((this._UName != value))
                {
                    this._UName = value;
                }
            }
        }

        /// <summary>
        /// Decimal(28,4) keeps four digits after the point, fewer than the six used by the price
        /// columns below. For example, 1.23456 has more fraction digits than this column stores, so
        /// it does not come back unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URate", DbType="Decimal(28,4)")]
        public System.Nullable<decimal> URate
        {
            get
            {
                return this._URate;
            }
            set
            {
                if ((this._URate != value))
                {
                    this._URate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(150)")]
        public string BarCode
        {
            get
            {
                return this._BarCode;
            }
            set
            {
                if ((this._BarCode != value))
                {
                    this._BarCode = value;
                }
            }
        }

        /// <summary>
        /// Every price column from here to minPrice uses Decimal(28,6): up to 28 digits in all,
        /// with six after the point and 22 before it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrepriceSale", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> PrepriceSale
        {
            get
            {
                return this._PrepriceSale;
            }
            set
            {
                if ((this._PrepriceSale != value))
                {
                    this._PrepriceSale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> RetailPrice
        {
            get
            {
                return this._RetailPrice;
            }
            set
            {
                if ((this._RetailPrice != value))
                {
                    this._RetailPrice = value;
                }
            }
        }

        /// <summary>
        /// The lower-case property names are also the column names, because the attribute gives no
        /// Name. Storage only tells LINQ to SQL which private field to read and write directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice1", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> preprice1
        {
            get
            {
                return this._preprice1;
            }
            set
            {
                if ((this._preprice1 != value))
                {
                    this._preprice1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice2", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> preprice2
        {
            get
            {
                return this._preprice2;
            }
            set
            {
                if ((this._preprice2 != value))
                {
                    this._preprice2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice3", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> preprice3
        {
            get
            {
                return this._preprice3;
            }
            set
            {
                if ((this._preprice3 != value))
                {
                    this._preprice3 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preprice4", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> preprice4
        {
            get
            {
                return this._preprice4;
            }
            set
            {
                if ((this._preprice4 != value))
                {
                    this._preprice4 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recPrice1", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> recPrice1
        {
            get
            {
                return this._recPrice1;
            }
            set
            {
                if ((this._recPrice1 != value))
                {
                    this._recPrice1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recPrice", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> recPrice
        {
            get
            {
                return this._recPrice;
            }
            set
            {
                if ((this._recPrice != value))
                {
                    this._recPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minPrice", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> minPrice
        {
            get
            {
                return this._minPrice;
            }
            set
            {
                // Comparison of nullable decimals is lifted, so null != null is false and null !=
                // 5.0m is true. This lets a setter move between null and a number. 5.0m != 5.00m
                // is false because decimal equality ignores trailing zeros.
                if ((this._minPrice != value))
                {
                    this._minPrice = value;
                }
            }
        }
    }
    
}
