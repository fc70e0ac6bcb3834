/*
 * Maps one row of the dbo.PType_STypePrice table onto a plain LINQ to SQL entity that pairs two
 * varchar identifiers with twenty-five nullable decimal columns, two integer columns and a
 * rowversion. A DataContext creates instances with the parameterless constructor and writes each
 * private field directly, using the Storage name in its Column attribute, so the public setters
 * run only when application code assigns values. Every setter just compares and assigns, with no
 * validation, no change notification and no effect on other fields, so properties can be set in
 * any order. Every column is marked UpdateCheck.Never, so none takes part in optimistic
 * concurrency checks.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// Each instance stands for one row of the named table. No member is marked IsPrimaryKey, so
    /// LINQ to SQL has no identity for these objects and will not insert, update or delete them
    /// through SubmitChanges; they are used as query results.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_STypePrice")]
    public class PType_STypePrice
    {
        /// <summary>
        /// Backing fields are what the mapping reads and writes, named by each attribute's Storage
        /// value. Renaming one without updating its Storage string breaks materialization at run
        /// time, not at compile time.
        /// </summary>
        private string _STypeID;
        private string _PTypeID;
        /// <summary>
        /// The five buy-price slots and the ten sale-price slots below are separate columns with
        /// identical handling; nothing here links one slot to another or requires any slot to be
        /// filled.
        /// </summary>
        private System.Nullable<decimal> _PreBuyPrice1;
        private System.Nullable<decimal> _PreBuyPrice2;
        private System.Nullable<decimal> _PreBuyPrice3;
        private System.Nullable<decimal> _PreBuyPrice4;
        private System.Nullable<decimal> _PreBuyPrice5;
        private System.Nullable<decimal> _PreSalePrice1;
        private System.Nullable<decimal> _PreSalePrice2;
        private System.Nullable<decimal> _PreSalePrice3;
        private System.Nullable<decimal> _PreSalePrice4;
        private System.Nullable<decimal> _PreSalePrice5;
        private System.Nullable<decimal> _PreSalePrice6;
        private System.Nullable<decimal> _PreSalePrice7;
        private System.Nullable<decimal> _PreSalePrice8;
        private System.Nullable<decimal> _PreSalePrice9;
        private System.Nullable<decimal> _PreSalePrice10;
        /// <summary>
        /// These four prices map like the slots above, and no code here enforces an order between
        /// LowSalePrice, RecPrice and TopSalePrice, so a row may hold a low price above the top
        /// price.
        /// </summary>
        private System.Nullable<decimal> _RetailPrice;
        private System.Nullable<decimal> _TopSalePrice;
        private System.Nullable<decimal> _LowSalePrice;
        private System.Nullable<decimal> _RecPrice;
        /// <summary>
        /// Non-nullable ints default to 0 on a fresh instance, so 0 is indistinguishable from unset
        /// until a row is loaded.
        /// </summary>
        private int _UnitID;
        private int _IsDefaultUnit;
        /// <summary>
        /// The only decimal column with scale 0, so values read from it are whole numbers up to 18
        /// digits.
        /// </summary>
        private System.Nullable<decimal> _IxveRixMaxNumber;
        /// <summary>
        /// Filled from the server's rowversion; a new instance holds null here until a row is read.
        /// </summary>
        private System.Data.Linq.Binary _PosDataVersion;
        private System.Nullable<decimal> _TopBuyPrice;
        /// <summary>
        /// Lower-case property name is kept as the column name, and queries must use it as written.
        /// </summary>
        private System.Nullable<decimal> _referprice;
        private System.Nullable<decimal> _RecSalePrice;
        private System.Nullable<decimal> _RecAppraisalPrice;
        private System.Nullable<decimal> _RecSendPrice;
        /// <summary>
        /// Leaves every field at its default: null for strings, nullable decimals and the Binary, 0
        /// for both ints. LINQ to SQL needs this constructor to materialize rows.
        /// </summary>
        public PType_STypePrice()
        {
        }
        /// <summary>
        /// CanBeNull=false and NOT NULL describe the column, but the property itself accepts null;
        /// a new instance holds null until assigned or loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string STypeID
        {
            get
            {
                return this._STypeID;
            }
            set
            {
                // String != compares contents, so assigning an equal string with a different
                // reference keeps the existing instance.
                if ((this._STypeID != value))
                {
                    this._STypeID = value;
                }
            }
        }
        /// <summary>
        /// Second identifier, stored alongside STypeID; together they plus UnitID describe the row,
        /// though no key is declared.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", UpdateCheck=UpdateCheck.Never, DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string PTypeID
        {
            get
            {
                return this._PTypeID;
            }
            set
            {
                if ((this._PTypeID != value))
                {
                    this._PTypeID = value;
                }
            }
        }
        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after, so 12345678901234.5 fits
        /// while 123456789012345 does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice1", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreBuyPrice1
        {
            get
            {
                return this._PreBuyPrice1;
            }
            set
            {
                // Lifted != on Nullable<decimal> treats two nulls as equal and null versus any
                // number as different. Decimal equality ignores scale, so if 3.5000000000 is held
                // and 3.5 is assigned, the guard sees them as equal and the stored scale of 10
                // stays.
                if ((this._PreBuyPrice1 != value))
                {
                    this._PreBuyPrice1 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice2", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreBuyPrice2
        {
            get
            {
                return this._PreBuyPrice2;
            }
            set
            {
                if ((this._PreBuyPrice2 != value))
                {
                    this._PreBuyPrice2 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice3", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreBuyPrice3
        {
            get
            {
                return this._PreBuyPrice3;
            }
            set
            {
                if ((this._PreBuyPrice3 != value))
                {
                    this._PreBuyPrice3 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice4", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreBuyPrice4
        {
            get
            {
                return this._PreBuyPrice4;
            }
            set
            {
                if ((this._PreBuyPrice4 != value))
                {
                    this._PreBuyPrice4 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice5", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreBuyPrice5
        {
            get
            {
                return this._PreBuyPrice5;
            }
            set
            {
                if ((this._PreBuyPrice5 != value))
                {
                    this._PreBuyPrice5 = value;
                }
            }
        }
        /// <summary>
        /// First of ten sale-price slots; its setter follows the same compare-then-assign pattern
        /// as the buy prices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice1", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice1
        {
            get
            {
                return this._PreSalePrice1;
            }
            set
            {
                if ((this._PreSalePrice1 != value))
                {
                    this._PreSalePrice1 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice2", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice2
        {
            get
            {
                return this._PreSalePrice2;
            }
            set
            {
                if ((this._PreSalePrice2 != value))
                {
                    this._PreSalePrice2 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice3", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice3
        {
            get
            {
                return this._PreSalePrice3;
            }
            set
            {
                if ((this._PreSalePrice3 != value))
                {
                    this._PreSalePrice3 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice4", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice4
        {
            get
            {
                return this._PreSalePrice4;
            }
            set
            {
                if ((this._PreSalePrice4 != value))
                {
                    this._PreSalePrice4 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice5", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice5
        {
            get
            {
                return this._PreSalePrice5;
            }
            set
            {
                if ((this._PreSalePrice5 != value))
                {
                    this._PreSalePrice5 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice6", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice6
        {
            get
            {
                return this._PreSalePrice6;
            }
            set
            {
                if ((this._PreSalePrice6 != value))
                {
                    this._PreSalePrice6 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice7", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice7
        {
            get
            {
                return this._PreSalePrice7;
            }
            set
            {
                if ((this._PreSalePrice7 != value))
                {
                    this._PreSalePrice7 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice8", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice8
        {
            get
            {
                return this._PreSalePrice8;
            }
            set
            {
                if ((this._PreSalePrice8 != value))
                {
                    this._PreSalePrice8 = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice9", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice9
        {
            get
            {
                return this._PreSalePrice9;
            }
            set
            {
                if ((this._PreSalePrice9 != value))
                {
                    this._PreSalePrice9 = value;
                }
            }
        }
        /// <summary>
        /// Highest numbered sale slot; there is no array or indexer over the slots, so code
        /// choosing a slot by number must branch to the matching property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice10", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> PreSalePrice10
        {
            get
            {
                return this._PreSalePrice10;
            }
            set
            {
                if ((this._PreSalePrice10 != value))
                {
                    this._PreSalePrice10 = value;
                }
            }
        }
        /// <summary>
        /// Nullable, so a missing retail price reads as null rather than 0; callers doing
        /// arithmetic must handle null, since adding null to a decimal? yields null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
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
        /// Like every price column, a value with more than 10 fractional digits cannot be held at
        /// this precision in the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopSalePrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TopSalePrice
        {
            get
            {
                return this._TopSalePrice;
            }
            set
            {
                if ((this._TopSalePrice != value))
                {
                    this._TopSalePrice = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LowSalePrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> LowSalePrice
        {
            get
            {
                return this._LowSalePrice;
            }
            set
            {
                if ((this._LowSalePrice != value))
                {
                    this._LowSalePrice = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecPrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> RecPrice
        {
            get
            {
                return this._RecPrice;
            }
            set
            {
                if ((this._RecPrice != value))
                {
                    this._RecPrice = value;
                }
            }
        }
        /// <summary>
        /// Mapped as Int NOT NULL to a plain int, so a database NULL here could not be read into
        /// this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", UpdateCheck=UpdateCheck.Never, DbType="Int NOT NULL")]
        public int UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                if ((this._UnitID != value))
                {
                    this._UnitID = value;
                }
            }
        }
        /// <summary>
        /// Stored as an int rather than a bit, so this class places no limit on its values; nothing
        /// here restricts them to 0 and 1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultUnit", UpdateCheck=UpdateCheck.Never, DbType="Int NOT NULL")]
        public int IsDefaultUnit
        {
            get
            {
                return this._IsDefaultUnit;
            }
            set
            {
                if ((this._IsDefaultUnit != value))
                {
                    this._IsDefaultUnit = value;
                }
            }
        }
        /// <summary>
        /// Decimal(18,0) is a whole-number type held in a decimal, so a fractional value assigned
        /// in code has no place in the column's scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", UpdateCheck=UpdateCheck.Never, DbType="Decimal(18,0)")]
        public System.Nullable<decimal> IxveRixMaxNumber
        {
            get
            {
                return this._IxveRixMaxNumber;
            }
            set
            {
                if ((this._IxveRixMaxNumber != value))
                {
                    this._IxveRixMaxNumber = value;
                }
            }
        }
        /// <summary>
        /// IsVersion, IsDbGenerated and AutoSync.Always mark this as the server-maintained row
        /// version, refreshed from the database by LINQ to SQL rather than set by code; its own
        /// UpdateCheck.Never has no bearing on that version role.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosDataVersion", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary PosDataVersion
        {
            get
            {
                return this._PosDataVersion;
            }
            set
            {
                // Binary's != compares byte contents, so reassigning an equal version leaves the
                // held instance unchanged.
                if ((this._PosDataVersion != value))
                {
                    this._PosDataVersion = value;
                }
            }
        }
        /// <summary>
        /// The buy-side counterpart to TopSalePrice; nothing here compares it with the PreBuyPrice
        /// slots.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopBuyPrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TopBuyPrice
        {
            get
            {
                return this._TopBuyPrice;
            }
            set
            {
                if ((this._TopBuyPrice != value))
                {
                    this._TopBuyPrice = value;
                }
            }
        }
        /// <summary>
        /// Holds whatever decimal was loaded or assigned, with the same Decimal(24,10) range as the
        /// other prices.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_referprice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> referprice
        {
            get
            {
                return this._referprice;
            }
            set
            {
                if ((this._referprice != value))
                {
                    this._referprice = value;
                }
            }
        }
        /// <summary>
        /// RecSalePrice, RecAppraisalPrice and RecSendPrice are independent of RecPrice; setting
        /// one never changes the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecSalePrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> RecSalePrice
        {
            get
            {
                return this._RecSalePrice;
            }
            set
            {
                if ((this._RecSalePrice != value))
                {
                    this._RecSalePrice = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecAppraisalPrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> RecAppraisalPrice
        {
            get
            {
                return this._RecAppraisalPrice;
            }
            set
            {
                if ((this._RecAppraisalPrice != value))
                {
                    this._RecAppraisalPrice = value;
                }
            }
        }
        /// <summary>
        /// Last mapped column; adding a column means adding a field, a property with a matching
        /// Storage name and the attribute, in any position.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecSendPrice", UpdateCheck=UpdateCheck.Never, DbType="Decimal(24,10)")]
        public System.Nullable<decimal> RecSendPrice
        {
            get
            {
                return this._RecSendPrice;
            }
            set
            {
                // As in every setter, skipping equal assignments means a value such as 2.50
                // assigned over a held 2.5 does not replace it.
                if ((this._RecSendPrice != value))
                {
                    this._RecSendPrice = value;
                }
            }
        }
    }
}
