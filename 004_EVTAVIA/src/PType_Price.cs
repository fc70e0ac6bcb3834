/*
 * Maps rows of the dbo.PType_Price table to objects through LINQ to SQL attributes, one column per
 * property. Each property is backed by a private field named in the Column attribute's Storage.
 * LINQ to SQL fills that field directly when it loads a row and reads it back when it writes. The
 * setters do only an inequality check before assigning, so they add no validation, events or
 * change notifications. Every column is marked UpdateCheck.Never, which leaves the rowversion
 * column PosDataVersion as the only value LINQ to SQL can compare for optimistic concurrency.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// The Table attribute binds the class to dbo.PType_Price by name, so renaming the class does
    /// not change the table it reads and writes.
    /// </summary>
    [Table(Name = "dbo.PType_Price")]
    public class PType_Price
    {
        /// <summary>
        /// The Storage strings in the Column attributes name these fields exactly, so renaming a
        /// field without updating its Storage breaks the mapping.
        /// </summary>
        private string _PTypeID;
        /// <summary>
        /// Five nullable buy-price slots; null means the column holds SQL NULL, which differs from
        /// zero.
        /// </summary>
        private decimal? _PreBuyPrice1;
        private decimal? _PreBuyPrice2;
        private decimal? _PreBuyPrice3;
        private decimal? _PreBuyPrice4;
        private decimal? _PreBuyPrice5;
        /// <summary>
        /// Ten nullable sale-price slots, numbered 1 to 10, each mapped independently.
        /// </summary>
        private decimal? _PreSalePrice1;
        private decimal? _PreSalePrice2;
        private decimal? _PreSalePrice3;
        private decimal? _PreSalePrice4;
        private decimal? _PreSalePrice5;
        private decimal? _PreSalePrice6;
        private decimal? _PreSalePrice7;
        private decimal? _PreSalePrice8;
        private decimal? _PreSalePrice9;
        private decimal? _PreSalePrice10;
        private decimal? _RetailPrice;
        private decimal? _TopSalePrice;
        private decimal? _LowSalePrice;
        /// <summary>
        /// A new instance holds 0 here until it is set or loaded, because this column is a
        /// non-nullable int.
        /// </summary>
        private int _UnitID;
        private int _IsDefaultUnit;
        /// <summary>
        /// Holds the rowversion bytes that the database assigns; an object built in code has null
        /// here until it is inserted or loaded.
        /// </summary>
        private Binary _PosDataVersion;
        private decimal? _IxveRixMaxNumber;
        private decimal? _RecAmgSTypeBuyPrice;
        private decimal? _RecAmgSTypeSalePrice;
        private decimal? _TopBuyPrice;
        private decimal? _ReferPrice;

        /// <summary>
        /// Leaves every field at its default: null for the string, the Binary and every decimal?,
        /// and 0 for both ints.
        /// </summary>
        public PType_Price()
        {
        }

        /// <summary>
        /// CanBeNull = false and VarChar(50) NOT NULL mean the database rejects null here, yet a
        /// newly constructed object has null until PTypeID is assigned.
        /// </summary>
        [Column(CanBeNull = false, Storage = "_PTypeID", UpdateCheck = UpdateCheck.Never, DbType = "VarChar(50) NOT NULL")]
        public string PTypeID
        {
            get => this._PTypeID;
            set
            {
                // String inequality is ordinal and case-sensitive, so changing "ab" to "AB" counts
                // as a difference and is assigned.
                if (this._PTypeID != value)
                    this._PTypeID = value;
            }
        }

        /// <summary>
        /// Decimal(24,10) keeps 10 fractional and 14 integer digits, so the largest magnitude is
        /// 99999999999999.9999999999. The same mapping applies to every price column below except
        /// IxveRixMaxNumber.
        /// </summary>
        [Column(Storage = "_PreBuyPrice1", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreBuyPrice1
        {
            get => this._PreBuyPrice1;
            set
            {
                // The lifted decimal? comparison treats null and null as equal but null and 0 as
                // different. It also treats 1.50m and 1.5m as equal, so setting 1.5m over a stored
                // 1.50m keeps the 1.50m value and its scale.
                if (this._PreBuyPrice1 != value)
                    this._PreBuyPrice1 = value;
            }
        }

        [Column(Storage = "_PreBuyPrice2", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreBuyPrice2
        {
            get => this._PreBuyPrice2;
            set
            {
                if (this._PreBuyPrice2 != value)
                    this._PreBuyPrice2 = value;
            }
        }

        [Column(Storage = "_PreBuyPrice3", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreBuyPrice3
        {
            get => this._PreBuyPrice3;
            set
            {
                if (this._PreBuyPrice3 != value)
                    this._PreBuyPrice3 = value;
            }
        }

        [Column(Storage = "_PreBuyPrice4", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreBuyPrice4
        {
            get => this._PreBuyPrice4;
            set
            {
                if (this._PreBuyPrice4 != value)
                    this._PreBuyPrice4 = value;
            }
        }

        [Column(Storage = "_PreBuyPrice5", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreBuyPrice5
        {
            get => this._PreBuyPrice5;
            set
            {
                if (this._PreBuyPrice5 != value)
                    this._PreBuyPrice5 = value;
            }
        }

        [Column(Storage = "_PreSalePrice1", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice1
        {
            get => this._PreSalePrice1;
            set
            {
                // Each price setter accepts any value, including negatives, with no check against
                // the other price columns.
                if (this._PreSalePrice1 != value)
                    this._PreSalePrice1 = value;
            }
        }

        [Column(Storage = "_PreSalePrice2", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice2
        {
            get => this._PreSalePrice2;
            set
            {
                if (this._PreSalePrice2 != value)
                    this._PreSalePrice2 = value;
            }
        }

        [Column(Storage = "_PreSalePrice3", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice3
        {
            get => this._PreSalePrice3;
            set
            {
                if (this._PreSalePrice3 != value)
                    this._PreSalePrice3 = value;
            }
        }

        [Column(Storage = "_PreSalePrice4", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice4
        {
            get => this._PreSalePrice4;
            set
            {
                if (this._PreSalePrice4 != value)
                    this._PreSalePrice4 = value;
            }
        }

        [Column(Storage = "_PreSalePrice5", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice5
        {
            get => this._PreSalePrice5;
            set
            {
                if (this._PreSalePrice5 != value)
                    this._PreSalePrice5 = value;
            }
        }

        [Column(Storage = "_PreSalePrice6", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice6
        {
            get => this._PreSalePrice6;
            set
            {
                if (this._PreSalePrice6 != value)
                    this._PreSalePrice6 = value;
            }
        }

        [Column(Storage = "_PreSalePrice7", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice7
        {
            get => this._PreSalePrice7;
            set
            {
                if (this._PreSalePrice7 != value)
                    this._PreSalePrice7 = value;
            }
        }

        [Column(Storage = "_PreSalePrice8", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice8
        {
            get => this._PreSalePrice8;
            set
            {
                if (this._PreSalePrice8 != value)
                    this._PreSalePrice8 = value;
            }
        }

        [Column(Storage = "_PreSalePrice9", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice9
        {
            get => this._PreSalePrice9;
            set
            {
                if (this._PreSalePrice9 != value)
                    this._PreSalePrice9 = value;
            }
        }

        [Column(Storage = "_PreSalePrice10", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? PreSalePrice10
        {
            get => this._PreSalePrice10;
            set
            {
                if (this._PreSalePrice10 != value)
                    this._PreSalePrice10 = value;
            }
        }

        /// <summary>
        /// The retail price is stored on its own and is not derived from the numbered sale prices.
        /// </summary>
        [Column(Storage = "_RetailPrice", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? RetailPrice
        {
            get => this._RetailPrice;
            set
            {
                if (this._RetailPrice != value)
                    this._RetailPrice = value;
            }
        }

        /// <summary>
        /// TopSalePrice and LowSalePrice are set independently, so nothing here keeps LowSalePrice
        /// at or below TopSalePrice; for example, Top 5 and Low 8 would both be stored.
        /// </summary>
        [Column(Storage = "_TopSalePrice", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? TopSalePrice
        {
            get => this._TopSalePrice;
            set
            {
                if (this._TopSalePrice != value)
                    this._TopSalePrice = value;
            }
        }

        [Column(Storage = "_LowSalePrice", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? LowSalePrice
        {
            get => this._LowSalePrice;
            set
            {
                if (this._LowSalePrice != value)
                    this._LowSalePrice = value;
            }
        }

        /// <summary>
        /// Declared Int NOT NULL and typed as int, so this value can never be null on the object
        /// side.
        /// </summary>
        [Column(Storage = "_UnitID", UpdateCheck = UpdateCheck.Never, DbType = "Int NOT NULL")]
        public int UnitID
        {
            get => this._UnitID;
            set
            {
                if (this._UnitID != value)
                    this._UnitID = value;
            }
        }

        /// <summary>
        /// Typed as int rather than bool, so any integer is accepted and stored; the code does not
        /// limit it to 0 and 1.
        /// </summary>
        [Column(Storage = "_IsDefaultUnit", UpdateCheck = UpdateCheck.Never, DbType = "Int NOT NULL")]
        public int IsDefaultUnit
        {
            get => this._IsDefaultUnit;
            set
            {
                if (this._IsDefaultUnit != value)
                    this._IsDefaultUnit = value;
            }
        }

        /// <summary>
        /// IsVersion marks this column as the concurrency token. IsDbGenerated keeps LINQ to SQL
        /// from sending it on insert, and AutoSync.Always reads the new value back after every
        /// insert and update.
        /// </summary>
        [Column(DbType = "rowversion NOT NULL", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always, Storage = "_PosDataVersion", CanBeNull = false)]
        public Binary PosDataVersion
        {
            get => this._PosDataVersion;
            set
            {
                // The Binary comparison checks the byte contents, so assigning an equal array of
                // bytes leaves the stored instance in place.
                if (this._PosDataVersion != value)
                    this._PosDataVersion = value;
            }
        }

        /// <summary>
        /// Decimal(18,0) has no fractional digits, so unlike the price columns it holds whole
        /// numbers of up to 18 digits, the largest being 999999999999999999.
        /// </summary>
        [Column(Storage = "_IxveRixMaxNumber", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(18,0)")]
        public decimal? IxveRixMaxNumber
        {
            get => this._IxveRixMaxNumber;
            set
            {
                if (this._IxveRixMaxNumber != value)
                    this._IxveRixMaxNumber = value;
            }
        }

        /// <summary>
        /// Uses the same Decimal(24,10) mapping as the numbered buy prices, but as a separate
        /// column with its own value.
        /// </summary>
        [Column(Storage = "_RecAmgSTypeBuyPrice", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? RecAmgSTypeBuyPrice
        {
            get => this._RecAmgSTypeBuyPrice;
            set
            {
                if (this._RecAmgSTypeBuyPrice != value)
                    this._RecAmgSTypeBuyPrice = value;
            }
        }

        /// <summary>
        /// This is the sale-side counterpart of RecAmgSTypeBuyPrice. It is set and stored
        /// independently of it.
        /// </summary>
        [Column(Storage = "_RecAmgSTypeSalePrice", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? RecAmgSTypeSalePrice
        {
            get => this._RecAmgSTypeSalePrice;
            set
            {
                if (this._RecAmgSTypeSalePrice != value)
                    this._RecAmgSTypeSalePrice = value;
            }
        }

        /// <summary>
        /// Nothing in the setter compares TopBuyPrice with the PreBuyPrice columns, so values above
        /// it are still accepted.
        /// </summary>
        [Column(Storage = "_TopBuyPrice", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? TopBuyPrice
        {
            get => this._TopBuyPrice;
            set
            {
                if (this._TopBuyPrice != value)
                    this._TopBuyPrice = value;
            }
        }

        /// <summary>
        /// Like the other price columns, this one is nullable; leaving it null writes SQL NULL
        /// rather than zero.
        /// </summary>
        [Column(Storage = "_ReferPrice", UpdateCheck = UpdateCheck.Never, DbType = "Decimal(24,10)")]
        public decimal? ReferPrice
        {
            get => this._ReferPrice;
            set
            {
                if (this._ReferPrice != value)
                    this._ReferPrice = value;
            }
        }
    }
}
