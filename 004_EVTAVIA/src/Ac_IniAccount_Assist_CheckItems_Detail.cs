/*
 * Maps rows of the dbo.Ac_IniAccount_Assist_CheckItems_Detail table onto objects for LINQ to SQL,
 * one private field and one public property per column. When rows are read, LINQ to SQL fills the
 * private fields named in each Storage setting directly, so materialized objects skip the property
 * setters. Code that builds or edits an instance goes through the setters instead. Each setter
 * only writes when the new value differs and raises no change notification, so instances carry no
 * shared state or ordering rules beyond plain field storage.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// No column here is marked IsPrimaryKey, so LINQ to SQL cannot identify individual rows of
	/// this type, and a DataContext will not submit inserts, updates or deletes for it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_IniAccount_Assist_CheckItems_Detail")]
	public class Ac_IniAccount_Assist_CheckItems_Detail
	{
		/// <summary>
		/// The two string key columns are declared NOT NULL with CanBeNull=false, yet a freshly
		/// constructed instance leaves them null until a caller sets them.
		/// </summary>
		private string _STypeId;
		
		private string _ATypeId;
		
		/// <summary>
		/// Nullable int fields map Int columns that allow NULL; a missing database value arrives as
		/// null rather than 0.
		/// </summary>
		private System.Nullable<int> _Cid;
		
		private System.Nullable<int> _Ascids;
		
		private string _FieldValue;
		
		/// <summary>
		/// All the Decimal(24,10) amounts keep up to 14 digits before the point and 10 after; a
		/// .NET decimal can hold more digits than that on either side.
		/// </summary>
		private System.Nullable<decimal> _IniYTotal;
		
		private System.Nullable<decimal> _IniYTotalFor;
		
		private System.Nullable<decimal> _FDebit;
		
		private System.Nullable<decimal> _FDebitFor;
		
		private System.Nullable<decimal> _FCredit;
		
		private System.Nullable<decimal> _FCreditFor;
		
		private System.Nullable<decimal> _IniTotal;
		
		private System.Nullable<decimal> _IniTotalFor;
		
		private System.Nullable<int> _GroupId;
		
		/// <summary>
		/// The four quantity fields are plain decimals because their columns are NOT NULL, so a new
		/// instance starts them at 0 rather than null.
		/// </summary>
		private decimal _IniYqty;
		
		private decimal _FDebitqty;
		
		private decimal _FCreditqty;
		
		private decimal _iniqty;
		
		private string _FYear;
		
		private System.Nullable<int> _FPeriod;
		
		private System.Nullable<decimal> _FYTotal;
		
		private System.Nullable<decimal> _FYTotalFor;
		
		/// <summary>
		/// The constructor does nothing, so every field keeps its default: null for strings and
		/// nullable fields, 0 for the quantity decimals.
		/// </summary>
		public Ac_IniAccount_Assist_CheckItems_Detail()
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
				// The inequality check only skips a redundant assignment; with no notification
				// hooks, assigning an equal value and assigning a new one leave the same
				// observable state. For strings, != compares contents, so an equal but separate
				// string instance is not stored.
				if ((this._STypeId != value))
				{
					this._STypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cid", DbType="Int")]
		public System.Nullable<int> Cid
		{
			get
			{
				return this._Cid;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and is skipped,
				// while null against 5 counts as different, so the field changes to 5.
				if ((this._Cid != value))
				{
					this._Cid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ascids", DbType="Int")]
		public System.Nullable<int> Ascids
		{
			get
			{
				return this._Ascids;
			}
			set
			{
				if ((this._Ascids != value))
				{
					this._Ascids = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldValue", DbType="VarChar(50)")]
		public string FieldValue
		{
			get
			{
				return this._FieldValue;
			}
			set
			{
				if ((this._FieldValue != value))
				{
					this._FieldValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniYTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> IniYTotal
		{
			get
			{
				return this._IniYTotal;
			}
			set
			{
				if ((this._IniYTotal != value))
				{
					this._IniYTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniYTotalFor", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> IniYTotalFor
		{
			get
			{
				return this._IniYTotalFor;
			}
			set
			{
				if ((this._IniYTotalFor != value))
				{
					this._IniYTotalFor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDebit", DbType="Decimal(24,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDebitFor", DbType="Decimal(24,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCredit", DbType="Decimal(24,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCreditFor", DbType="Decimal(24,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> IniTotal
		{
			get
			{
				return this._IniTotal;
			}
			set
			{
				if ((this._IniTotal != value))
				{
					this._IniTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniTotalFor", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> IniTotalFor
		{
			get
			{
				return this._IniTotalFor;
			}
			set
			{
				if ((this._IniTotalFor != value))
				{
					this._IniTotalFor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="Int")]
		public System.Nullable<int> GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this._GroupId = value;
				}
			}
		}
		
		/// <summary>
		/// The column's DbType carries NOT NULL, matching the non-nullable decimal here, so a NULL
		/// coming back from the database for this column cannot be stored in the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniYqty", DbType="Decimal(24,10) NOT NULL")]
		public decimal IniYqty
		{
			get
			{
				return this._IniYqty;
			}
			set
			{
				if ((this._IniYqty != value))
				{
					this._IniYqty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDebitqty", DbType="Decimal(24,10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCreditqty", DbType="Decimal(24,10) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_iniqty", DbType="Decimal(24,10) NOT NULL")]
		public decimal iniqty
		{
			get
			{
				return this._iniqty;
			}
			set
			{
				if ((this._iniqty != value))
				{
					this._iniqty = value;
				}
			}
		}
		
		/// <summary>
		/// FYear is stored as text of at most 10 characters rather than as a number, so comparisons
		/// in queries on it are string comparisons.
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
		
		/// <summary>
		/// FPeriod allows NULL, so a row may carry a year without a period.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FYTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FYTotal
		{
			get
			{
				return this._FYTotal;
			}
			set
			{
				if ((this._FYTotal != value))
				{
					this._FYTotal = value;
				}
			}
		}
		
		/// <summary>
		/// The last mapped column; adding a column means adding both a field and a property whose
		/// Storage name matches that field exactly, since LINQ to SQL fills rows through the field
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FYTotalFor", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FYTotalFor
		{
			get
			{
				return this._FYTotalFor;
			}
			set
			{
				if ((this._FYTotalFor != value))
				{
					this._FYTotalFor = value;
				}
			}
		}
	}
}
