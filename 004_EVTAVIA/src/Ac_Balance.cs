/*
 * Maps rows of dbo.Ac_Balance to objects through LINQ to SQL attributes: two VarChar(50) strings,
 * a company number, a year and period, and many Decimal(24,10) figures. The amount group is
 * nullable, so NULL stays distinct from zero, while the quantity group is declared NOT NULL and
 * uses plain decimal. Each setter writes its field only when the value differs. No property
 * computes one figure from others, so any relation among the begin, debit, credit and end values
 * depends on the code that fills them.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// No column below carries IsPrimaryKey, so with this attribute mapping a DataContext can query
    /// these rows but throws if asked to insert, update or delete them.
    /// </summary>
    [Table(Name="dbo.Ac_Balance")]
	public class Ac_Balance
	{
		public Ac_Balance()
		{
		}

        private string _STypeId;

        /// <summary>
        /// Null and the empty string are distinct values here, and != compares string contents, so
        /// assigning an equal string held in another instance changes nothing.
        /// </summary>
        [Column(Storage = "_STypeId", DbType = "VarChar(50)")]
        public string STypeId
        {
            get
            {
                return this._STypeId;
            }
            set
            {
                if ((this._STypeId != value))
                {
                    this._STypeId = value;
                }
            }
        }

        private string _ATypeId;

        /// <summary>
        /// The VarChar(50) limit is not enforced by this setter.
        /// </summary>
        [Column(Storage = "_ATypeId", DbType = "VarChar(50)")]
        public string ATypeId
        {
            get
            {
                return this._ATypeId;
            }
            set
            {
                if ((this._ATypeId != value))
                {
                    this._ATypeId = value;
                }
            }
        }

        private System.Nullable<decimal> _FBeginBalance;

        /// <summary>
        /// Decimal(24,10) leaves 14 digits before the point and 10 after it. So 12345678901234.5
        /// fits, but 123456789012345 does not, although a C# decimal holds both and the setter
        /// checks neither.
        /// </summary>
        [Column(Storage = "_FBeginBalance", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FBeginBalance
        {
            get
            {
                return this._FBeginBalance;
            }
            set
            {
                // Lifted != on a nullable decimal treats null and 0 as different but 1.0m and
                // 1.00m as equal. Assigning 1.00m over a stored 1.0m therefore keeps 1.0m along
                // with its scale.
                if ((this._FBeginBalance != value))
                {
                    this._FBeginBalance = value;
                }
            }
        }

        private System.Nullable<decimal> _FBeginBalanceFor;

        [Column(Storage = "_FBeginBalanceFor", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FBeginBalanceFor
        {
            get
            {
                return this._FBeginBalanceFor;
            }
            set
            {
                if ((this._FBeginBalanceFor != value))
                {
                    this._FBeginBalanceFor = value;
                }
            }
        }

        private System.Nullable<decimal> _FDebit;

        [Column(Storage = "_FDebit", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FDebit
        {
            get
            {
                return this._FDebit;
            }
            set
            {
                if ((this._FDebit != value))
                {
                    this._FDebit = value;
                }
            }
        }

        private System.Nullable<decimal> _FDebitFor;

        /// <summary>
        /// FDebit and FDebitFor map to separate columns of the same type, and nothing here keeps
        /// them in step.
        /// </summary>
        [Column(Storage = "_FDebitFor", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FDebitFor
        {
            get
            {
                return this._FDebitFor;
            }
            set
            {
                if ((this._FDebitFor != value))
                {
                    this._FDebitFor = value;
                }
            }
        }

        private System.Nullable<decimal> _FCredit;

        [Column(Storage = "_FCredit", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FCredit
        {
            get
            {
                return this._FCredit;
            }
            set
            {
                if ((this._FCredit != value))
                {
                    this._FCredit = value;
                }
            }
        }

        private System.Nullable<decimal> _FCreditFor;

        [Column(Storage = "_FCreditFor", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FCreditFor
        {
            get
            {
                return this._FCreditFor;
            }
            set
            {
                if ((this._FCreditFor != value))
                {
                    this._FCreditFor = value;
                }
            }
        }

        private System.Nullable<int> _Cid;

        /// <summary>
        /// The field and column keep the name Cid while the property is CompanyId; Name in this
        /// attribute ties them, so queries written against CompanyId become SQL on Cid.
        /// </summary>
        [Column(Name = "Cid", Storage = "_Cid", DbType = "Int")]
        public System.Nullable<int> CompanyId
        {
            get
            {
                return this._Cid;
            }
            set
            {
                // The comparison is lifted, so changing from null to 0 or from 0 to null both
                // assign.
                if ((this._Cid != value))
                {
                    this._Cid = value;
                }
            }
        }

        private System.Nullable<decimal> _FEndBalance;

        /// <summary>
        /// Stored as read or set, not derived from FBeginBalance, FDebit and FCredit, so changing
        /// those leaves this value as it was.
        /// </summary>
        [Column(Storage = "_FEndBalance", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FEndBalance
        {
            get
            {
                return this._FEndBalance;
            }
            set
            {
                if ((this._FEndBalance != value))
                {
                    this._FEndBalance = value;
                }
            }
        }

        private System.Nullable<decimal> _FEndBalanceFor;

        [Column(Storage = "_FEndBalanceFor", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FEndBalanceFor
        {
            get
            {
                return this._FEndBalanceFor;
            }
            set
            {
                if ((this._FEndBalanceFor != value))
                {
                    this._FEndBalanceFor = value;
                }
            }
        }

        private System.Nullable<decimal> _FYtdDebit;

        /// <summary>
        /// Like the other amounts it may be null, and lifted arithmetic then yields null, e.g. 5m +
        /// null gives null rather than 5.
        /// </summary>
        [Column(Storage = "_FYtdDebit", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FYtdDebit
        {
            get
            {
                return this._FYtdDebit;
            }
            set
            {
                if ((this._FYtdDebit != value))
                {
                    this._FYtdDebit = value;
                }
            }
        }

        private System.Nullable<decimal> _FYtdDebitFor;

        [Column(Storage = "_FYtdDebitFor", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FYtdDebitFor
        {
            get
            {
                return this._FYtdDebitFor;
            }
            set
            {
                if ((this._FYtdDebitFor != value))
                {
                    this._FYtdDebitFor = value;
                }
            }
        }

        private System.Nullable<decimal> _FYtdCredit;

        [Column(Storage = "_FYtdCredit", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FYtdCredit
        {
            get
            {
                return this._FYtdCredit;
            }
            set
            {
                if ((this._FYtdCredit != value))
                {
                    this._FYtdCredit = value;
                }
            }
        }

        private System.Nullable<decimal> _FYtdCreditFor;

        [Column(Storage = "_FYtdCreditFor", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> FYtdCreditFor
        {
            get
            {
                return this._FYtdCreditFor;
            }
            set
            {
                if ((this._FYtdCreditFor != value))
                {
                    this._FYtdCreditFor = value;
                }
            }
        }

        private System.Nullable<int> _FYear;

        /// <summary>
        /// Plain nullable ints with no range check, so the setters accept any int, including zero
        /// and negatives.
        /// </summary>
        [Column(Storage = "_FYear", DbType = "Int")]
        public System.Nullable<int> FYear
        {
            get
            {
                return this._FYear;
            }
            set
            {
                if ((this._FYear != value))
                {
                    this._FYear = value;
                }
            }
        }

        private System.Nullable<int> _FPeriod;

        [Column(Storage = "_FPeriod", DbType = "Int")]
        public System.Nullable<int> FPeriod
        {
            get
            {
                return this._FPeriod;
            }
            set
            {
                if ((this._FPeriod != value))
                {
                    this._FPeriod = value;
                }
            }
        }

        private decimal _FBeginqty;

        /// <summary>
        /// Unlike the amounts above, the quantity columns are NOT NULL and use plain decimal, so a
        /// new object holds 0 in each. A NULL coming from the database would make LINQ to SQL throw
        /// while reading the row, because it cannot assign null to a decimal.
        /// </summary>
        [Column(Storage = "_FBeginqty", DbType = "Decimal(24,10) NOT NULL")]
        public decimal FBeginqty
        {
            get
            {
                return this._FBeginqty;
            }
            set
            {
                if ((this._FBeginqty != value))
                {
                    this._FBeginqty = value;
                }
            }
        }

        private decimal _FDebitqty;

        [Column(Storage = "_FDebitqty", DbType = "Decimal(24,10) NOT NULL")]
        public decimal FDebitqty
        {
            get
            {
                return this._FDebitqty;
            }
            set
            {
                if ((this._FDebitqty != value))
                {
                    this._FDebitqty = value;
                }
            }
        }

        private decimal _FCreditqty;

        [Column(Storage = "_FCreditqty", DbType = "Decimal(24,10) NOT NULL")]
        public decimal FCreditqty
        {
            get
            {
                return this._FCreditqty;
            }
            set
            {
                if ((this._FCreditqty != value))
                {
                    this._FCreditqty = value;
                }
            }
        }

        private decimal _FEndqty;

        /// <summary>
        /// As with FEndBalance, nothing here derives this from FBeginqty, FDebitqty and FCreditqty.
        /// </summary>
        [Column(Storage = "_FEndqty", DbType = "Decimal(24,10) NOT NULL")]
        public decimal FEndqty
        {
            get
            {
                return this._FEndqty;
            }
            set
            {
                if ((this._FEndqty != value))
                {
                    this._FEndqty = value;
                }
            }
        }

        private decimal _FYtdDebitqty;

        /// <summary>
        /// This column has the same limit of 14 digits before the point and 10 after it. A value
        /// with more decimal places, e.g. 0.12345678901m, has more precision than the column can
        /// keep.
        /// </summary>
        [Column(Storage = "_FYtdDebitqty", DbType = "Decimal(24,10) NOT NULL")]
        public decimal FYtdDebitqty
        {
            get
            {
                return this._FYtdDebitqty;
            }
            set
            {
                if ((this._FYtdDebitqty != value))
                {
                    this._FYtdDebitqty = value;
                }
            }
        }

        private decimal _FYtdCreditqty;

        /// <summary>
        /// Storage names the field that LINQ to SQL writes, so any further column needs its own
        /// field and a property whose Column attribute points at that field.
        /// </summary>
        [Column(Storage = "_FYtdCreditqty", DbType = "Decimal(24,10) NOT NULL")]
        public decimal FYtdCreditqty
        {
            get
            {
                return this._FYtdCreditqty;
            }
            set
            {
                if ((this._FYtdCreditqty != value))
                {
                    this._FYtdCreditqty = value;
                }
            }
        }
    }
}
