/*
 * Maps rows of the dbo.FactInOut table to objects for LINQ to SQL, using the attributes from
 * System.Data.Linq.Mapping. Each column property has a private field named in its Storage setting.
 * The DataContext reads and writes that field directly when it loads or saves a row, while
 * application code goes through the setters. Every setter compares the incoming value with the
 * stored one and assigns only when they differ; nothing else runs in either branch. No Column sets
 * a Name, so each column name follows its property name, and the DbType strings fix SQL types,
 * sizes and nullability.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// The table name carries its schema, so queries for this type go to dbo.FactInOut rather than
    /// to a table resolved through the connection user's default schema.
    /// </summary>
    [Table(Name = "dbo.FactInOut")]
    public class FactInOut
    {
        // 变量声明 --------------
        #region 变量声明
        private decimal _billNumberID;

        /// <summary>
        /// Holds 0 on a new instance unless code sets it; the database-generated value reaches this
        /// field only through the sync rules on the Id column.
        /// </summary>
        private int _Id;

        private int _billtype;

        /// <summary>
        /// The string fields mirror VarChar columns declared without NOT NULL, so null is a legal
        /// value and is stored as SQL NULL.
        /// </summary>
        private string _Stypeid;

        private string _ptypeid;

        private string _ktypeid;

        /// <summary>
        /// The Nullable&lt;decimal&gt;, Nullable&lt;int&gt; and Nullable&lt;long&gt; fields match
        /// columns without NOT NULL, so null round-trips as SQL NULL instead of being forced to 0.
        /// </summary>
        private System.Nullable<decimal> _qty;

        private System.Nullable<int> _UnitID;

        private System.Nullable<decimal> _NQty;

        private System.Nullable<int> _NUnitID;

        private System.Nullable<long> _ItemID;

        private System.Nullable<int> _IsCombined;

        private System.Nullable<int> _GoodsOrder;

        private string _ProduceDate;

        private string _ValidDate;

        private System.Nullable<int> _CargoID;

        private string _Serial;

        private string _comment;

        private System.Nullable<int> _FromBillNumberID;

        private System.Nullable<int> _FromBillID;

        private System.Nullable<int> _FromBillType;

        private System.Nullable<int> _IsUnit2;

        private string _GoodsNumber;

        private string _NUnitMsg;

        private string _MUnitMsg;

        private string _entryCode;

        private System.Nullable<decimal> _UnitRate;

        private System.Nullable<decimal> _MQty;

        private System.Nullable<decimal> _MUnitRate;

        private System.Nullable<int> _MUnitID;

        private string _Base;

        private System.Nullable<decimal> _Sqty;

        #endregion

        // 属性定义 --------------
        #region 属性定义
        [Column(Storage = "_billNumberID", DbType = "Decimal(18,0) NOT NULL")]
        public decimal billNumberID
        {
            // billNumberID maps to Decimal(18,0) NOT NULL, so the column keeps no fractional
            // digits and at most 18 integer digits; a value such as 12.5 cannot be stored as 12.5.
            get
            {
                return this._billNumberID;
            }
            set
            {
                // The decimal != compares values, not scale, so assigning 5.00m when 5m is held
                // compares equal and the field keeps 5m.
                if ((this._billNumberID != value))
                {
                    this._billNumberID = value;
                }
            }
        }

        /// <summary>
        /// IsDbGenerated tells LINQ to SQL that the database supplies this value, so it is left out
        /// of INSERT statements. AutoSync.Always asks for the column to be read back after both
        /// inserts and updates and written into _Id through Storage.
        /// </summary>
        [Column(IsDbGenerated = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always, Storage = "_Id", DbType = "Int NOT NULL IDENTITY")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            // Setting Id in code changes only the in-memory field; because the column is
            // database-generated, a value assigned before an insert is not what the row receives.
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// billtype, Id and billNumberID are the only NOT NULL columns; as non-nullable value types
        /// they start at 0 on a new object, and that 0 is what gets written if they are never set.
        /// </summary>
        [Column(Storage = "_billtype", DbType = "Int NOT NULL")]
        public int billtype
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

        [Column(Storage = "_Stypeid", DbType = "VarChar(50)")]
        public string Stypeid
        {
            get
            {
                return this._Stypeid;
            }
            set
            {
                if ((this._Stypeid != value))
                {
                    this._Stypeid = value;
                }
            }
        }

        [Column(Storage = "_ptypeid", DbType = "VarChar(50)")]
        public string ptypeid
        {
            get
            {
                return this._ptypeid;
            }
            set
            {
                if ((this._ptypeid != value))
                {
                    this._ptypeid = value;
                }
            }
        }

        [Column(Storage = "_ktypeid", DbType = "VarChar(50)")]
        public string ktypeid
        {
            get
            {
                return this._ktypeid;
            }
            set
            {
                if ((this._ktypeid != value))
                {
                    this._ktypeid = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) keeps 10 fractional and 14 integer digits, so 3.25 is stored as
        /// 3.2500000000 and reads back with that scale.
        /// </summary>
        [Column(Storage = "_qty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                // Nullable<decimal>.Equals resolves to the static object.Equals, which boxes both
                // sides. Two nulls compare equal and null against a value does not. 1.0m against
                // 1.00m compares equal, so assigning 1.00m over 1.0m keeps 1.0m.
                if ((System.Nullable<decimal>.Equals(this._qty, value) == false))
                {
                    this._qty = value;
                }
            }
        }

        [Column(Storage = "_UnitID", DbType = "Int")]
        public System.Nullable<int> UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._UnitID, value) == false))
                {
                    this._UnitID = value;
                }
            }
        }

        [Column(Storage = "_NQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                if ((System.Nullable<decimal>.Equals(this._NQty, value) == false))
                {
                    this._NQty = value;
                }
            }
        }

        [Column(Storage = "_NUnitID", DbType = "Int")]
        public System.Nullable<int> NUnitID
        {
            get
            {
                return this._NUnitID;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._NUnitID, value) == false))
                {
                    this._NUnitID = value;
                }
            }
        }

        /// <summary>
        /// ItemID is the only 64-bit member, matching the BigInt column; keep it long so values
        /// above int's range still fit.
        /// </summary>
        [Column(Storage = "_ItemID", DbType = "BigInt")]
        public System.Nullable<long> ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if ((System.Nullable<long>.Equals(this._ItemID, value) == false))
                {
                    this._ItemID = value;
                }
            }
        }

        [Column(Storage = "_IsCombined", DbType = "Int")]
        public System.Nullable<int> IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._IsCombined, value) == false))
                {
                    this._IsCombined = value;
                }
            }
        }

        [Column(Storage = "_GoodsOrder", DbType = "Int")]
        public System.Nullable<int> GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._GoodsOrder, value) == false))
                {
                    this._GoodsOrder = value;
                }
            }
        }

        /// <summary>
        /// ProduceDate and ValidDate are VarChar(50) text, not SQL dates, so this class does no
        /// parsing or range checking and keeps whatever format the caller supplies.
        /// </summary>
        [Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
        public string ProduceDate
        {
            get
            {
                return this._ProduceDate;
            }
            set
            {
                if ((this._ProduceDate != value))
                {
                    this._ProduceDate = value;
                }
            }
        }

        [Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
        public string ValidDate
        {
            get
            {
                return this._ValidDate;
            }
            set
            {
                if ((this._ValidDate != value))
                {
                    this._ValidDate = value;
                }
            }
        }

        [Column(Storage = "_CargoID", DbType = "Int")]
        public System.Nullable<int> CargoID
        {
            get
            {
                return this._CargoID;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._CargoID, value) == false))
                {
                    this._CargoID = value;
                }
            }
        }

        /// <summary>
        /// Serial is VarChar(MAX), the only unbounded string column here; the others are capped at
        /// 50, 100, 250 or 500 characters.
        /// </summary>
        [Column(Storage = "_Serial", DbType = "VarChar(MAX)")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                // String != compares contents ordinally, and null differs from the empty string,
                // so assigning "" over null does store "".
                if ((this._Serial != value))
                {
                    this._Serial = value;
                }
            }
        }

        [Column(Storage = "_comment", DbType = "VarChar(250)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this._comment = value;
                }
            }
        }

        /// <summary>
        /// FromBillNumberID is Nullable&lt;int&gt; on an Int column while billNumberID is a
        /// Decimal(18,0) decimal, so copying between them needs an explicit conversion, and
        /// 18-digit values exceed int's range.
        /// </summary>
        [Column(Storage = "_FromBillNumberID", DbType = "Int")]
        public System.Nullable<int> FromBillNumberID
        {
            get
            {
                return this._FromBillNumberID;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._FromBillNumberID, value) == false))
                {
                    this._FromBillNumberID = value;
                }
            }
        }

        [Column(Storage = "_FromBillID", DbType = "Int")]
        public System.Nullable<int> FromBillID
        {
            get
            {
                return this._FromBillID;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._FromBillID, value) == false))
                {
                    this._FromBillID = value;
                }
            }
        }

        [Column(Storage = "_FromBillType", DbType = "Int")]
        public System.Nullable<int> FromBillType
        {
            get
            {
                return this._FromBillType;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._FromBillType, value) == false))
                {
                    this._FromBillType = value;
                }
            }
        }

        /// <summary>
        /// IsUnit2 and IsCombined are Int columns rather than bit, so they accept any integer or
        /// null; this class places no limit on their values.
        /// </summary>
        [Column(Storage = "_IsUnit2", DbType = "Int")]
        public System.Nullable<int> IsUnit2
        {
            get
            {
                return this._IsUnit2;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._IsUnit2, value) == false))
                {
                    this._IsUnit2 = value;
                }
            }
        }

        [Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
        public string GoodsNumber
        {
            get
            {
                return this._GoodsNumber;
            }
            set
            {
                if ((this._GoodsNumber != value))
                {
                    this._GoodsNumber = value;
                }
            }
        }

        [Column(Storage = "_NUnitMsg", DbType = "VarChar(50)")]
        public string NUnitMsg
        {
            get
            {
                return this._NUnitMsg;
            }
            set
            {
                if ((this._NUnitMsg != value))
                {
                    this._NUnitMsg = value;
                }
            }
        }

        [Column(Storage = "_MUnitMsg", DbType = "VarChar(50)")]
        public string MUnitMsg
        {
            get
            {
                return this._MUnitMsg;
            }
            set
            {
                if ((this._MUnitMsg != value))
                {
                    this._MUnitMsg = value;
                }
            }
        }

        [Column(Storage = "_entryCode", DbType = "VarChar(50)")]
        public string entryCode
        {
            get
            {
                return this._entryCode;
            }
            set
            {
                if ((this._entryCode != value))
                {
                    this._entryCode = value;
                }
            }
        }

        /// <summary>
        /// UnitRate, MUnitRate, qty, NQty, MQty and Sqty all share Decimal(24,10); this class
        /// neither computes nor enforces any relation between them.
        /// </summary>
        [Column(Storage = "_UnitRate", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> UnitRate
        {
            get
            {
                return this._UnitRate;
            }
            set
            {
                if ((System.Nullable<decimal>.Equals(this._UnitRate, value) == false))
                {
                    this._UnitRate = value;
                }
            }
        }

        [Column(Storage = "_MQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MQty
        {
            get
            {
                return this._MQty;
            }
            set
            {
                if ((System.Nullable<decimal>.Equals(this._MQty, value) == false))
                {
                    this._MQty = value;
                }
            }
        }

        [Column(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MUnitRate
        {
            get
            {
                return this._MUnitRate;
            }
            set
            {
                if ((System.Nullable<decimal>.Equals(this._MUnitRate, value) == false))
                {
                    this._MUnitRate = value;
                }
            }
        }

        [Column(Storage = "_MUnitID", DbType = "Int")]
        public System.Nullable<int> MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                if ((System.Nullable<int>.Equals(this._MUnitID, value) == false))
                {
                    this._MUnitID = value;
                }
            }
        }

        /// <summary>
        /// Base maps to VarChar(500); like every VarChar column here it is non-Unicode on the SQL
        /// side.
        /// </summary>
        [Column(Storage = "_Base", DbType = "VarChar(500)")]
        public string Base
        {
            get
            {
                return this._Base;
            }
            set
            {
                if ((this._Base != value))
                {
                    this._Base = value;
                }
            }
        }

        /// <summary>
        /// Sqty is the last mapped column. A new column needs both a field and a property whose
        /// Storage string names that field exactly, because the mapping finds the field by that
        /// name.
        /// </summary>
        [Column(Storage = "_Sqty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> Sqty
        {
            get
            {
                return this._Sqty;
            }
            set
            {
                if ((System.Nullable<decimal>.Equals(this._Sqty, value) == false))
                {
                    this._Sqty = value;
                }
            }
        }

        #endregion
    }
}
