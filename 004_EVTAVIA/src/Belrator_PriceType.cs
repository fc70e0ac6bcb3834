/*
 * Maps rows of dbo.Belrator_PriceType onto a plain LINQ to SQL entity with one server-generated
 * integer and nine text columns. A Column attribute without a Name maps to the column of the same
 * name as its property. The Storage field is written directly when rows are loaded. Setters store
 * a value only when it differs from the current one and raise no notifications, so nothing outside
 * the object learns of a change. Eight text columns are NVarChar(150), and isDiscount is
 * non-Unicode VarChar(100).
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 价格类型表
    /// </summary>
    [Table(Name = "dbo.Belrator_PriceType")]
    public class Belrator_PriceType
    {
        /// <summary>
        /// Parameterless constructor that LINQ to SQL calls before it fills the storage fields of
        /// each row.
        /// </summary>
        public Belrator_PriceType()
        {

        }

        /// <summary>
        /// Backing field for Num. IsDbGenerated declares the column as supplied by the server, so
        /// generated INSERT statements leave it out. AutoSync.Always asks LINQ to SQL to read the
        /// server value back into this field after it writes the row.
        /// </summary>
        private int _Num;

        [Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "Int NOT NULL IDENTITY")]
        public int Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                // Nothing observes the assignment, so skipping equal values saves only the write
                // itself.
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
        }

        private string _PriceTypeID;

        [Column(Storage = "_PriceTypeID", DbType = "NVarChar(150)")]
        public string PriceTypeID
        {
            get
            {
                return this._PriceTypeID;
            }
            set
            {
                if ((this._PriceTypeID != value))
                {
                    this._PriceTypeID = value;
                }
            }
        }

        private string _PriceType;

        [Column(Storage = "_PriceType", DbType = "NVarChar(150)")]
        public string PriceType
        {
            get
            {
                return this._PriceType;
            }
            set
            {
                if ((this._PriceType != value))
                {
                    this._PriceType = value;
                }
            }
        }

        private string _PriceName;

        [Column(Storage = "_PriceName", DbType = "NVarChar(150)")]
        public string PriceName
        {
            get
            {
                return this._PriceName;
            }
            set
            {
                if ((this._PriceName != value))
                {
                    this._PriceName = value;
                }
            }
        }

        private string _Type;

        [Column(Storage = "_Type", DbType = "NVarChar(150)")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this._Type = value;
                }
            }
        }

        private string _SaleOrBuy;

        [Column(Storage = "_SaleOrBuy", DbType = "NVarChar(150)")]
        public string SaleOrBuy
        {
            get
            {
                return this._SaleOrBuy;
            }
            set
            {
                if ((this._SaleOrBuy != value))
                {
                    this._SaleOrBuy = value;
                }
            }
        }

        private string _FullName;

        [Column(Storage = "_FullName", DbType = "NVarChar(150)")]
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            set
            {
                if ((this._FullName != value))
                {
                    this._FullName = value;
                }
            }
        }

        /// <summary>
        /// IsUsed and isDiscount hold flags as text rather than bit columns. The setters accept any
        /// string, so callers must agree among themselves on the values they store.
        /// </summary>
        private string _IsUsed;

        [Column(Storage = "_IsUsed", DbType = "NVarChar(150)")]
        public string IsUsed
        {
            get
            {
                return this._IsUsed;
            }
            set
            {
                if ((this._IsUsed != value))
                {
                    this._IsUsed = value;
                }
            }
        }

        private string _Comment;

        [Column(Storage = "_Comment", DbType = "NVarChar(150)")]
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

        private string _isDiscount;

        /// <summary>
        /// Unlike the other text columns here, isDiscount maps to non-Unicode VarChar(100), so it
        /// is narrower than the NVarChar(150) columns.
        /// </summary>
        [Column(Storage = "_isDiscount", DbType = "VarChar(100)")]
        public string isDiscount
        {
            get
            {
                return this._isDiscount;
            }
            set
            {
                if (this._isDiscount != value)
                {
                    this._isDiscount = value;
                }
            }
        }
    }

}
