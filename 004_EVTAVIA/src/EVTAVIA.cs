/*
 * Maps three SQL Server tables, dbo.Ac_RateAdjust, dbo.Ac_ReceiptBill_VoucherBill and
 * dbo.Ac_SubsidiaryEquipment, onto LINQ to SQL entity classes. Each class keeps one private field
 * per column, and the Storage name in each ColumnAttribute lets LINQ to SQL read and write that
 * field directly when it loads or saves a row, without going through the setter. Each public
 * setter stores a value only when it differs from the current one and raises no change events. The
 * classes share no state and need no order of calls beyond construction and then property
 * assignment.
 */
namespace EVTAVIA
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Only ATypeId and FYear are reference types; the other seven columns are Nullable, so a SQL
	/// NULL loads as null rather than as zero.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_RateAdjust")]
	public class Ac_RateAdjust
	{
		private string _ATypeId;

		private System.Nullable<int> _Cid;

		private System.Nullable<int> _AscIds;

		private System.Nullable<decimal> _FDifference;

		private System.Nullable<decimal> _FEndBalance;

		private System.Nullable<decimal> _FEndBalanceFor;

		private System.Nullable<decimal> _Rate;

		private System.Nullable<int> _FPeriod;

		private string _FYear;

		public Ac_RateAdjust()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeId", DbType="VarChar(50)")]
		public string ATypeId
		{
			get
			{
				return this._ATypeId;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal but distinct string
				// instance keeps the existing reference.
				if ((this._ATypeId != value))
				{
					this._ATypeId = value;
				}
			}
		}

		/// <summary>
		/// The column Cid is bound to the property CustomerId, so LINQ queries name CustomerId
		/// while the generated SQL names Cid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cid", Storage="_Cid", DbType="Int")]
		public System.Nullable<int> CustomerId
		{
			get
			{
				return this._Cid;
			}
			set
			{
				if ((this._Cid != value))
				{
					this._Cid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIds", DbType="Int")]
		public System.Nullable<int> AscIds
		{
			get
			{
				return this._AscIds;
			}
			set
			{
				if ((this._AscIds != value))
				{
					this._AscIds = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after; the setter checks neither
		/// limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDifference", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FDifference
		{
			get
			{
				return this._FDifference;
			}
			set
			{
				// The lifted != treats null and null as equal and compares numeric value, not
				// scale, so changing 1.0 to 1.00 is skipped and the field keeps 1.0.
				if ((this._FDifference != value))
				{
					this._FDifference = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FEndBalance", DbType="Decimal(24,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FEndBalanceFor", DbType="Decimal(24,10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this._Rate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPeriod", DbType="Int")]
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

		/// <summary>
		/// VarChar(10) bounds the stored year text in the database; the setter accepts a string of
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FYear", DbType="VarChar(10)")]
		public string FYear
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_ReceiptBill_VoucherBill")]
	public class Ac_ReceiptBill_VoucherBill
	{
		private int _Agvbid;

		private System.Nullable<decimal> _GoodsBillId;

		private System.Nullable<decimal> _VourchBillId;

		private int _IsCost;

		public Ac_ReceiptBill_VoucherBill()
		{
		}

		/// <summary>
		/// The column Agvbid surfaces as Id. IsDbGenerated makes LINQ to SQL leave it out of
		/// inserts, and AutoSync.Always reloads it from the database after each insert or update,
		/// replacing any value assigned in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Agvbid", Storage="_Agvbid", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Agvbid;
			}
			set
			{
				if ((this._Agvbid != value))
				{
					this._Agvbid = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,0) holds only whole numbers of up to 18 digits, even though the property type
		/// is decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> GoodsBillId
		{
			get
			{
				return this._GoodsBillId;
			}
			set
			{
				if ((this._GoodsBillId != value))
				{
					this._GoodsBillId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VourchBillId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> VourchBillId
		{
			get
			{
				return this._VourchBillId;
			}
			set
			{
				if ((this._VourchBillId != value))
				{
					this._VourchBillId = value;
				}
			}
		}

		/// <summary>
		/// IsCost is a plain int on a NOT NULL column, so an instance that never sets it carries 0,
		/// not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCost", DbType="Int NOT NULL")]
		public int IsCost
		{
			get
			{
				return this._IsCost;
			}
			set
			{
				if ((this._IsCost != value))
				{
					this._IsCost = value;
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_SubsidiaryEquipment")]
	public class Ac_SubsidiaryEquipment
	{
		private int _Id;

		private System.Nullable<int> _CardId;

		private string _FullName;

		private System.Nullable<int> _LocationId;

		private string _Size;

		private System.Nullable<int> _Qty;

		private string _Units;

		private System.Nullable<decimal> _Value;

		private System.Nullable<System.DateTime> _UseDate;

		private string _Comment;

		public Ac_SubsidiaryEquipment()
		{
		}

		/// <summary>
		/// The column Id surfaces as EquipmentId and follows the same identity pattern as Agvbid:
		/// the database assigns it, and it is refreshed after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int EquipmentId
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardId", DbType="Int")]
		public System.Nullable<int> CardId
		{
			get
			{
				return this._CardId;
			}
			set
			{
				if ((this._CardId != value))
				{
					this._CardId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationId", DbType="Int")]
		public System.Nullable<int> LocationId
		{
			get
			{
				return this._LocationId;
			}
			set
			{
				if ((this._LocationId != value))
				{
					this._LocationId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="VarChar(200)")]
		public string Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this._Size = value;
				}
			}
		}

		/// <summary>
		/// Qty is nullable, so an unrecorded quantity reads as null and stays distinct from an
		/// explicit 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public System.Nullable<int> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="VarChar(200)")]
		public string Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this._Units = value;
				}
			}
		}

		/// <summary>
		/// Value uses the same Decimal(24,10) range as the rate columns, with 14 integer and 10
		/// fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this._Value = value;
				}
			}
		}

		/// <summary>
		/// Code can read and assign this date; LINQ to SQL fills
		/// _UseDate directly through Storage when it loads a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UseDate
		{
			get
			{
				return this._UseDate;
			}
			set
			{
				if ((this._UseDate != value))
				{
					this._UseDate = value;
				}
			}
		}

		/// <summary>
		/// As with FullName, Size and Units, VarChar(200) limits the column, but this setter does
		/// no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(200)")]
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
	}
}
