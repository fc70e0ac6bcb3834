/*
 * Maps rows of the database table dbo.PriceProtectList to objects for LINQ to SQL, one property
 * per column. Each property is backed by a private field that the mapping fills directly. The
 * setters assign a value only when it differs and raise no change notifications.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// No column is marked IsPrimaryKey, so LINQ to SQL cannot insert, update or delete through
    /// this type.
    /// </summary>
    [Table(Name = "dbo.PriceProtectList")]
    public class PriceProtectList
    {
        private string _Serial;
        private string _Ptypeid;
        private string _Btypeid;
        /// <summary>
        /// Nullable so that a database NULL in these Decimal(24,10) columns reads back as null
        /// rather than zero; the type allows 14 digits before the point and 10 after.
        /// </summary>
        private Nullable<decimal> _OldTotal;
        private Nullable<decimal> _CurPrice;
        private Nullable<decimal> _NewPrice;
        private Nullable<int> _BillType;
        private string _Stypeid;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create each row object before filling
        /// its fields.
        /// </summary>
        public PriceProtectList() { }
        /// <summary>
        /// Storage makes LINQ to SQL read and write _Serial directly, so loading rows skips this
        /// setter.
        /// </summary>
        [Column(Storage = "_Serial", DbType = "VarChar(50)")]
        public string Serial
        {
            get { return _Serial; }
            set
            {
                // String != compares contents, so assigning an equal string keeps the existing
                // instance.
                if ((_Serial != value))
                    _Serial = value;
            }
        }

        [Column(Storage = "_Ptypeid", DbType = "VarChar(50)")]
        public string Ptypeid
        {
            get { return _Ptypeid; }
            set
            {
                if ((_Ptypeid != value))
                    _Ptypeid = value;
            }
        }

        [Column(Storage = "_Btypeid", DbType = "VarChar(50)")]
        public string Btypeid
        {
            get { return _Btypeid; }
            set
            {
                if ((_Btypeid != value))
                    _Btypeid = value;
            }
        }

        [Column(Storage = "_OldTotal", DbType = "Decimal(24,10)")]
        public Nullable<decimal> OldTotal
        {
            get { return _OldTotal; }
            set
            {
                // Lifted comparison: null != null is false, null != 5m is true.
                if ((_OldTotal != value))
                    _OldTotal = value;
            }
        }

        [Column(Storage = "_CurPrice", DbType = "Decimal(24,10)")]
        public Nullable<decimal> CurPrice
        {
            get { return _CurPrice; }
            set
            {
                if ((_CurPrice != value))
                    _CurPrice = value;
            }
        }

        [Column(Storage = "_NewPrice", DbType = "Decimal(24,10)")]
        public Nullable<decimal> NewPrice
        {
            get { return _NewPrice; }
            set
            {
                if ((_NewPrice != value))
                    _NewPrice = value;
            }
        }

        [Column(Storage = "_BillType", DbType = "Int")]
        public Nullable<int> BillType
        {
            get { return _BillType; }
            set
            {
                if ((_BillType != value))
                    _BillType = value;
            }
        }

        [Column(Storage = "_Stypeid", DbType = "VarChar(50)")]
        public string Stypeid
        {
            get { return _Stypeid; }
            set
            {
                if ((_Stypeid != value))
                    _Stypeid = value;
            }
        }
    }
}
