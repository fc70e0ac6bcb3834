#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The class has no base type and implements no notification interface, so LINQ to SQL tracks
	/// it by keeping a copy of each loaded instance's original values and diffing at submit time.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Voucher")]
	public class Ac_Voucher
	{
		
		/// <summary>
		/// The column is NOT NULL, yet the field starts as null after construction, so a value must
		/// be assigned before the row is written.
		/// </summary>
		private string _STypeId;
		
		private System.Nullable<int> _VgId;
		
		private decimal _BillNumberId;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _BillCode;
		
		private System.Nullable<decimal> _FlowNo;
		
		private System.Nullable<int> _AttachFileCount;
		
		private string _TallyId;
		
		private System.Nullable<int> _FChecked;
		
		private string _AuditId;
		
		private string _ETypeId;
		
		private string _FYear;
		
		private System.Nullable<int> _FPeriod;
		
		private string _MarkError;
		
		private System.Nullable<decimal> _FCreditTotal;
		
		private System.Nullable<decimal> _FDebitTotal;
		
		private System.Nullable<int> _FEntryCount;
		
		private System.Nullable<System.DateTime> _FModifyTime;
		
		private string _FComment;
		
		private string _FFootNote;
		
		private System.Nullable<int> _Audited;
		
		private System.Nullable<int> _FSerialNum;
		
		private string _Teller;
		
		private System.Nullable<int> _IsSelect;
		
		private string _ReCheckId;
		
		private string _IfCheck;
		
		private System.Nullable<System.DateTime> _posttime;
		
		private System.Nullable<int> _RedWord;
		
		private System.Nullable<int> _VoucherType;
		
		private System.Nullable<int> _IsCommission;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create instances while reading rows;
		/// every field keeps its default here, so strings and nullable values are null and
		/// BillNumberId is 0.
		/// </summary>
		public Ac_Voucher()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string STypeId
		{
			get
			{
				return this._STypeId;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string leaves
				// the field unchanged.
				if ((this._STypeId != value))
				{
					this._STypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VgId", DbType="Int")]
		public System.Nullable<int> VgId
		{
			get
			{
				return this._VgId;
			}
			set
			{
				// For Nullable<int> the lifted != treats null against 5 as different and null
				// against null as equal, so assigning null to a null field does nothing.
				if ((this._VgId != value))
				{
					this._VgId = value;
				}
			}
		}
		
		/// <summary>
		/// The server assigns this identity value on insert; with AutoSync.Always, LINQ to SQL
		/// reads the column back into _BillNumberId after each insert or update, replacing whatever
		/// a caller had set. A new, unsaved instance therefore reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// The value comes in through the _BillDate storage field when rows are loaded, and code can
		/// also assign it through the property before a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(400)")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) allows no fractional digits, so only whole numbers fit this column even
		/// though the property type is decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlowNo", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> FlowNo
		{
			get
			{
				return this._FlowNo;
			}
			set
			{
				if ((this._FlowNo != value))
				{
					this._FlowNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachFileCount", DbType="Int")]
		public System.Nullable<int> AttachFileCount
		{
			get
			{
				return this._AttachFileCount;
			}
			set
			{
				if ((this._AttachFileCount != value))
				{
					this._AttachFileCount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TallyId", DbType="VarChar(50)")]
		public string TallyId
		{
			get
			{
				return this._TallyId;
			}
			set
			{
				if ((this._TallyId != value))
				{
					this._TallyId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FChecked", DbType="Int")]
		public System.Nullable<int> FChecked
		{
			get
			{
				return this._FChecked;
			}
			set
			{
				if ((this._FChecked != value))
				{
					this._FChecked = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditId", DbType="VarChar(50)")]
		public string AuditId
		{
			get
			{
				return this._AuditId;
			}
			set
			{
				if ((this._AuditId != value))
				{
					this._AuditId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeId", DbType="VarChar(50)")]
		public string ETypeId
		{
			get
			{
				return this._ETypeId;
			}
			set
			{
				if ((this._ETypeId != value))
				{
					this._ETypeId = value;
				}
			}
		}
		
		/// <summary>
		/// The year is kept as text of at most 10 characters while the period beside it is an int,
		/// so comparisons that combine the two need a conversion.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkError", DbType="VarChar(200)")]
		public string MarkError
		{
			get
			{
				return this._MarkError;
			}
			set
			{
				if ((this._MarkError != value))
				{
					this._MarkError = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) leaves 14 digits before the point and 10 after it, for example
		/// 12345678901234.0123456789; a C# decimal can hold any such value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCreditTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FCreditTotal
		{
			get
			{
				return this._FCreditTotal;
			}
			set
			{
				if ((this._FCreditTotal != value))
				{
					this._FCreditTotal = value;
				}
			}
		}
		
		/// <summary>
		/// The debit total is stored on its own; nothing in this class compares it with
		/// FCreditTotal or keeps the two equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDebitTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FDebitTotal
		{
			get
			{
				return this._FDebitTotal;
			}
			set
			{
				if ((this._FDebitTotal != value))
				{
					this._FDebitTotal = value;
				}
			}
		}
		
		/// <summary>
		/// The entry count is a stored column and is not derived from any data inside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FEntryCount", DbType="Int")]
		public System.Nullable<int> FEntryCount
		{
			get
			{
				return this._FEntryCount;
			}
			set
			{
				if ((this._FEntryCount != value))
				{
					this._FEntryCount = value;
				}
			}
		}
		
		/// <summary>
		/// Read-only: callers cannot change the modify time, and only materialization through the
		/// storage field fills it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> FModifyTime
		{
			get
			{
				return this._FModifyTime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FComment", DbType="VarChar(400)")]
		public string FComment
		{
			get
			{
				return this._FComment;
			}
			set
			{
				if ((this._FComment != value))
				{
					this._FComment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FFootNote", DbType="VarChar(400)")]
		public string FFootNote
		{
			get
			{
				return this._FFootNote;
			}
			set
			{
				if ((this._FFootNote != value))
				{
					this._FFootNote = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Audited", DbType="Int")]
		public System.Nullable<int> Audited
		{
			get
			{
				return this._Audited;
			}
			set
			{
				if ((this._Audited != value))
				{
					this._Audited = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FSerialNum", DbType="Int")]
		public System.Nullable<int> FSerialNum
		{
			get
			{
				return this._FSerialNum;
			}
			set
			{
				if ((this._FSerialNum != value))
				{
					this._FSerialNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Teller", DbType="VarChar(50)")]
		public string Teller
		{
			get
			{
				return this._Teller;
			}
			set
			{
				if ((this._Teller != value))
				{
					this._Teller = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelect", DbType="Int")]
		public System.Nullable<int> IsSelect
		{
			get
			{
				return this._IsSelect;
			}
			set
			{
				if ((this._IsSelect != value))
				{
					this._IsSelect = value;
				}
			}
		}
		
		/// <summary>
		/// Like STypeId, this NOT NULL column is null in a freshly constructed instance and needs a
		/// value before the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReCheckId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ReCheckId
		{
			get
			{
				return this._ReCheckId;
			}
			set
			{
				if ((this._ReCheckId != value))
				{
					this._ReCheckId = value;
				}
			}
		}
		
		/// <summary>
		/// Also NOT NULL with CanBeNull=false, so a null here conflicts with the column's
		/// declaration when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfCheck", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string IfCheck
		{
			get
			{
				return this._IfCheck;
			}
			set
			{
				if ((this._IfCheck != value))
				{
					this._IfCheck = value;
				}
			}
		}
		
		/// <summary>
		/// With no setter, the value seen by callers is whatever the storage field received when
		/// the row was loaded, and it stays null on instances created in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_posttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> posttime
		{
			get
			{
				return this._posttime;
			}
		}
		
		/// <summary>
		/// Stored as a nullable int, so a column value of NULL reads back as null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedWord", DbType="Int")]
		public System.Nullable<int> RedWord
		{
			get
			{
				return this._RedWord;
			}
			set
			{
				if ((this._RedWord != value))
				{
					this._RedWord = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherType", DbType="Int")]
		public System.Nullable<int> VoucherType
		{
			get
			{
				return this._VoucherType;
			}
			set
			{
				if ((this._VoucherType != value))
				{
					this._VoucherType = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other int columns in this class, the value is passed through unchanged, and any
		/// allowed range is left to the database or to callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCommission", DbType="Int")]
		public System.Nullable<int> IsCommission
		{
			get
			{
				return this._IsCommission;
			}
			set
			{
				if ((this._IsCommission != value))
				{
					this._IsCommission = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
