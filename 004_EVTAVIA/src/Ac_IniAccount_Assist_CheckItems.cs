/*
 * Maps each row of the dbo.Ac_IniAccount_Assist_CheckItems table to one object for LINQ to SQL,
 * with every column bound to a private field through its Storage name. Each property setter
 * compares the incoming value with the stored one and writes only when they differ. No other logic
 * runs, and no change notification is raised.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// The Storage strings on the columns must match the private field names exactly, because LINQ
	/// to SQL finds those fields by name when it reads or writes a row.
	/// </summary>
	[Table(Name = "dbo.Ac_IniAccount_Assist_CheckItems")]
	public class Ac_IniAccount_Assist_CheckItems
	{
		/// <summary>
		/// Together with _ATypeId, this field backs a column declared VarChar(50) NOT NULL. The
		/// setter itself accepts null, so keeping these filled before a save is up to the caller.
		/// </summary>
		private string _STypeId;

		private string _ATypeId;

		private int? _Cid;

		private decimal? _IniYTotal;

		private decimal? _IniYTotalFor;

		private decimal? _FDebit;

		private decimal? _FDebitFor;

		private decimal? _FCredit;

		private decimal? _FCreditFor;

		private decimal? _IniTotal;

		private decimal? _IniTotalFor;

		/// <summary>
		/// These four quantity fields are plain decimals, so they start at 0 on a new instance.
		/// That matches their NOT NULL columns, unlike the nullable amount fields above.
		/// </summary>
		private decimal _IniYqty;

		private decimal _FDebitqty;

		private decimal _FCreditqty;

		private decimal _Iniqty;

		private string _FYear;

		private int? _FPeriod;

		private decimal? _FYTotal;

		private decimal? _FYTotalFor;

		/// <summary>
		/// CanBeNull = false tells the mapping that this column never holds null.
		/// </summary>
		[System.Data.Linq.Mapping.Column(CanBeNull = false, Storage = "_STypeId", DbType = "VarChar(50) NOT NULL")]
		public string STypeId
		{
			get
			{
				return _STypeId;
			}
			set
			{
				// string.Compare treats two nulls as equal, so setting null over null leaves the
				// field untouched. It is also case-sensitive by default, so "a" replacing "A" is
				// written.
				if (string.Compare(_STypeId, value) != 0)
				{
					_STypeId = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(CanBeNull = false, Storage = "_ATypeId", DbType = "VarChar(50) NOT NULL")]
		public string ATypeId
		{
			get
			{
				return _ATypeId;
			}
			set
			{
				if (string.Compare(_ATypeId, value) != 0)
				{
					_ATypeId = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_Cid", DbType = "Int")]
		public int? Cid
		{
			get
			{
				return _Cid;
			}
			set
			{
				int? num = _Cid;
				int? num2 = value;
                // The nullable check needs both parts. If the current value is null and the new
                // value is 0, GetValueOrDefault gives 0 for both, but HasValue differs, so the
                // assignment still happens. If both are null, nothing is written.
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_Cid = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_IniYTotal", DbType = "Decimal(24,10)")]
		public decimal? IniYTotal
		{
			get
			{
				return _IniYTotal;
			}
			set
			{
                decimal? num = _IniYTotal;
                decimal? num2 = value;
                // Decimal equality compares numeric value, not scale. Setting 1.00m over a stored
                // 1.0m counts as equal, so the field keeps 1.0m. The same rule holds in every
                // decimal? setter below.
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_IniYTotal = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_IniYTotalFor", DbType = "Decimal(24,10)")]
		public decimal? IniYTotalFor
		{
			get
			{
				return _IniYTotalFor;
			}
			set
			{
                decimal? num = _IniYTotalFor;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_IniYTotalFor = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FDebit", DbType = "Decimal(24,10)")]
		public decimal? FDebit
		{
			get
			{
				return _FDebit;
			}
			set
			{
                decimal? num = _FDebit;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_FDebit = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FDebitFor", DbType = "Decimal(24,10)")]
		public decimal? FDebitFor
		{
			get
			{
				return _FDebitFor;
			}
			set
			{
                decimal? num = _FDebitFor;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_FDebitFor = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FCredit", DbType = "Decimal(24,10)")]
		public decimal? FCredit
		{
			get
			{
				return _FCredit;
			}
			set
			{
                decimal? num = _FCredit;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_FCredit = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FCreditFor", DbType = "Decimal(24,10)")]
		public decimal? FCreditFor
		{
			get
			{
				return _FCreditFor;
			}
			set
			{
                decimal? num = _FCreditFor;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_FCreditFor = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_IniTotal", DbType = "Decimal(24,10)")]
		public decimal? IniTotal
		{
			get
			{
				return _IniTotal;
			}
			set
			{
                decimal? num = _IniTotal;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_IniTotal = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_IniTotalFor", DbType = "Decimal(24,10)")]
		public decimal? IniTotalFor
		{
			get
			{
				return _IniTotalFor;
			}
			set
			{
                decimal? num = _IniTotalFor;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_IniTotalFor = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_IniYqty", DbType = "Decimal(24,10) NOT NULL")]
		public decimal IniYqty
		{
			get
			{
				return _IniYqty;
			}
			set
			{
				// decimal.Compare returns 0 for 0m against 0.0m, so a value that differs only in
				// trailing zeros never replaces the stored one.
				if (decimal.Compare(_IniYqty, value) != 0)
				{
					_IniYqty = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FDebitqty", DbType = "Decimal(24,10) NOT NULL")]
		public decimal FDebitqty
		{
			get
			{
				return _FDebitqty;
			}
			set
			{
				if (decimal.Compare(_FDebitqty, value) != 0)
				{
					_FDebitqty = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FCreditqty", DbType = "Decimal(24,10) NOT NULL")]
		public decimal FCreditqty
		{
			get
			{
				return _FCreditqty;
			}
			set
			{
				if (decimal.Compare(_FCreditqty, value) != 0)
				{
					_FCreditqty = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_Iniqty", DbType = "Decimal(24,10) NOT NULL")]
		public decimal Iniqty
		{
			get
			{
				return _Iniqty;
			}
			set
			{
				if (decimal.Compare(_Iniqty, value) != 0)
				{
					_Iniqty = value;
				}
			}
		}

        /// <summary>
        /// FYear is the only string column here that may be null. It allows up to ten characters.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_FYear", DbType = "VarChar(10)")]
		public string FYear
		{
			get
			{
				return _FYear;
			}
			set
			{
                // Null and the empty string compare as different here, so changing null to "" (or
                // back) does write the field.
                if (string.Compare(_FYear, value) != 0)
				{
					_FYear = value;
				}
			}
		}

        [System.Data.Linq.Mapping.Column(Storage = "_FPeriod", DbType = "Int")]
		public int? FPeriod
		{
			get
			{
				return _FPeriod;
			}
			set
			{
				int? num = _FPeriod;
				int? num2 = value;
                // FPeriod follows the same nullable rule as Cid: null and 0 count as different,
                // and two nulls count as the same.
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_FPeriod = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FYTotal", DbType = "Decimal(24,10)")]
		public decimal? FYTotal
		{
			get
			{
				return _FYTotal;
			}
			set
			{
                decimal? num = _FYTotal;
                decimal? num2 = value;
                // FYTotal and FYTotalFor follow the same value-based decimal comparison, so a new
                // value equal to the current one is dropped, whatever its scale.
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_FYTotal = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_FYTotalFor", DbType = "Decimal(24,10)")]
		public decimal? FYTotalFor
		{
			get
			{
				return _FYTotalFor;
			}
			set
			{
                decimal? num = _FYTotalFor;
                decimal? num2 = value;
                if ((num.GetValueOrDefault() == num2.GetValueOrDefault() && num.HasValue == num2.HasValue) == false)
				{
					_FYTotalFor = value;
				}
			}
		}
	}
}
