/*
 * Maps rows of dbo.FactStocks for LINQ to SQL using the same pattern as FactInOut. Each Column's
 * Storage names a private field, and each setter stores a value only when it differs from the
 * current one. Every column here is nullable, including the value-type ones. No member is marked
 * database-generated or carries a Name, so column names follow the property names.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name = "dbo.FactStocks")]
    public class FactStocks
    {
        // 变量声明 --------------
        #region 变量声明

        private string _PtypeId;

        private string _KtypeId;

        private string _JobNumber;

        /// <summary>
        /// _OutFactoryDate is the only date-typed field; SQL DateTime has a narrower range than
        /// System.DateTime, so DateTime.MinValue cannot be stored in it.
        /// </summary>
        private System.Nullable<System.DateTime> _OutFactoryDate;

        private System.Nullable<decimal> _Qty;

        private System.Nullable<int> _GoodsOrder;

        private string _GoodsNumber;

        private string _ProduceDate;

        private string _ValidDate;

        #endregion

        // 属性定义 --------------
        #region 属性定义

        [Column(Storage = "_PtypeId", DbType = "VarChar(50)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                if ((this._PtypeId != value))
                {
                    this._PtypeId = value;
                }
            }
        }

        [Column(Storage = "_KtypeId", DbType = "VarChar(50)")]
        public string KtypeId
        {
            get
            {
                return this._KtypeId;
            }
            set
            {
                if ((this._KtypeId != value))
                {
                    this._KtypeId = value;
                }
            }
        }

        /// <summary>
        /// JobNumber is capped at 20 characters, shorter than the 50 allowed for PtypeId and
        /// KtypeId.
        /// </summary>
        [Column(Storage = "_JobNumber", DbType = "VarChar(20)")]
        public string JobNumber
        {
            get
            {
                return this._JobNumber;
            }
            set
            {
                if ((this._JobNumber != value))
                {
                    this._JobNumber = value;
                }
            }
        }

        /// <summary>
        /// Because Storage names _OutFactoryDate, LINQ to SQL fills the field when it loads a row;
        /// code assigns it through the setter.
        /// </summary>
        [Column(Storage = "_OutFactoryDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> OutFactoryDate
        {
            get
            {
                return this._OutFactoryDate;
            }
            set
            {
                // Two nulls compare equal here, so assigning null over null changes nothing. Two
                // set values are compared by ticks, and DateTime.Kind is ignored.
                if ((System.Nullable<System.DateTime>.Equals(this._OutFactoryDate, value) == false))
                {
                    this._OutFactoryDate = value;
                }
            }
        }

        /// <summary>
        /// Qty uses the same Decimal(24,10) type as qty in FactInOut, so 0.5 is kept as
        /// 0.5000000000.
        /// </summary>
        [Column(Storage = "_Qty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                if ((System.Nullable<decimal>.Equals(this._Qty, value) == false))
                {
                    this._Qty = value;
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

        /// <summary>
        /// ProduceDate and ValidDate stay text while OutFactoryDate is a real DateTime, so
        /// comparing them with it needs parsing outside this class.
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

        #endregion
    }
}
