/*
 * Maps each row of the dbo.Ini_GOODSSTOCKS_QTY table to one object through LINQ to SQL attributes,
 * holding identifiers, batch and date text, quantities, cost price and a lock amount. Each
 * property wraps a private field named in its Column Storage setting, so the mapper reads and
 * writes those fields directly, and the property setters run only for code that assigns the
 * properties. Setters store a value only when it differs and raise no change events.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 商品库存表
    /// </summary>
    [Table(Name = "dbo.Ini_GOODSSTOCKS_QTY")]
    public class Ini_GOODSSTOCKS_QTY
    {
        /// <summary>
        /// Each backing field is named by a Column Storage value below, so renaming a field without
        /// updating its attribute breaks the mapping.
        /// </summary>
        private int _ID;
        private string _PTypeID;
        private string _KTypeID;
        /// <summary>
        /// These are nullable because their columns are declared without NOT NULL, so a database
        /// NULL comes back as null rather than 0 or false.
        /// </summary>
        private Nullable<int> _CargoID;
        private Nullable<int> _ItemID;
        private Nullable<bool> _Iscombined;
        private string _GoodsNumber;
        /// <summary>
        /// Production and valid dates are kept as VarChar(50) text, and nothing here parses or
        /// checks their format.
        /// </summary>
        private string _ProduceDate;
        private string _ValidDate;
        private Nullable<decimal> _Qty;
        private Nullable<decimal> _NQty;
        private Nullable<decimal> _GoodsCostPrice;
        private Nullable<decimal> _LockNumber;

        /// <summary>
        /// The empty constructor lets LINQ to SQL create instances when it materializes query rows.
        /// </summary>
        public Ini_GOODSSTOCKS_QTY()
        {
        }

        /// <summary>
        /// The database assigns the identity value. AutoSync.Always makes LINQ to SQL read the
        /// generated value back into _ID after insert and update, so a value set here before an
        /// insert is not the one stored.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // The equality check skips the assignment when the value is unchanged, and no
                // notification follows either way.
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// The VarChar(50) limit is declared for the database only, and this class accepts strings
        /// of any length.
        /// </summary>
        [Column(Storage = "_PTypeID", DbType = "VarChar(50)")]
        public string PTypeID
        {
            get { return this._PTypeID; }
            set
            {
                if (this._PTypeID != value)
                {
                    this._PTypeID = value;
                }
            }
        }

        [Column(Storage = "_KTypeID", DbType = "VarChar(50)")]
        public string KTypeID
        {
            get { return this._KTypeID; }
            set
            {
                if (this._KTypeID != value)
                {
                    this._KTypeID = value;
                }
            }
        }

        [Column(Storage = "_CargoID", DbType = "Int")]
        public Nullable<int> CargoID
        {
            get { return this._CargoID; }
            set
            {
                if (this._CargoID != value)
                {
                    this._CargoID = value;
                }
            }
        }

        [Column(Storage = "_ItemID", DbType = "Int")]
        public Nullable<int> ItemID
        {
            get { return this._ItemID; }
            set
            {
                if (this._ItemID != value)
                {
                    this._ItemID = value;
                }
            }
        }

        [Column(Storage = "_Iscombined", DbType = "Bit")]
        public Nullable<bool> Iscombined
        {
            get { return this._Iscombined; }
            set
            {
                // Lifted != on Nullable<bool> treats two nulls as equal but null versus false as
                // different, so changing null to false still assigns.
                if (this._Iscombined != value)
                {
                    this._Iscombined = value;
                }
            }
        }

        [Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
        public string GoodsNumber
        {
            get { return this._GoodsNumber; }
            set
            {
                // String != compares text rather than references, so assigning an equal but
                // separate string instance is skipped.
                if (this._GoodsNumber != value)
                {
                    this._GoodsNumber = value;
                }
            }
        }

        [Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
        public string ProduceDate
        {
            get { return this._ProduceDate; }
            set
            {
                if (this._ProduceDate != value)
                {
                    this._ProduceDate = value;
                }
            }
        }

        [Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
        public string ValidDate
        {
            get { return this._ValidDate; }
            set
            {
                if (this._ValidDate != value)
                {
                    this._ValidDate = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) keeps 10 digits after the point and 14 before it, so
        /// 12345678901234.0123456789 is as wide as a value can be.
        /// </summary>
        [Column(Storage = "_Qty", DbType = "Decimal(24,10)")]
        public Nullable<decimal> Qty
        {
            get { return this._Qty; }
            set
            {
                if (this._Qty != value)
                {
                    this._Qty = value;
                }
            }
        }

        [Column(Storage = "_NQty", DbType = "Decimal(24,10)")]
        public Nullable<decimal> NQty
        {
            get { return this._NQty; }
            set
            {
                if (this._NQty != value)
                {
                    this._NQty = value;
                }
            }
        }

        [Column(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]
        public Nullable<decimal> GoodsCostPrice
        {
            get { return this._GoodsCostPrice; }
            set
            {
                if (this._GoodsCostPrice != value)
                {
                    this._GoodsCostPrice = value;
                }
            }
        }

        /// <summary>
        /// LockNumber has the same scale as Qty and NQty, but this class does not relate it to them
        /// or check it against either.
        /// </summary>
        [Column(Storage = "_LockNumber", DbType = "Decimal(24,10)")]
        public Nullable<decimal> LockNumber
        {
            get { return this._LockNumber; }
            set
            {
                if (this._LockNumber != value)
                {
                    this._LockNumber = value;
                }
            }
        }
    }
}
