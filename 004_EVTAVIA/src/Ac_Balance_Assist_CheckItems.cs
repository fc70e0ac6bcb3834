/*
 * Maps rows of the dbo.Ac_Balance_Assist_CheckItems table to objects through LINQ to SQL
 * attributes. The table attribute names the source table, and each column attribute ties a public
 * property to its private backing field by the Storage name. When a DataContext reads rows, LINQ
 * to SQL writes those fields directly, so the setters run only when code assigns a property. No
 * column is marked IsPrimaryKey and no change notification is raised, so the type carries values
 * without giving the DataContext an identity to track rows by.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;


namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Balance_Assist_CheckItems")]
	public class Ac_Balance_Assist_CheckItems
	{
		
		/// <summary>
		/// Each backing field is named in a Storage setting below, so renaming a field without
		/// updating its attribute breaks the mapping when a query runs.
		/// </summary>
		private string _STypeId;
		
		private string _ATypeId;
		
		/// <summary>
		/// The Int column has no NOT NULL, so a database NULL arrives here as null rather than 0.
		/// </summary>
		private System.Nullable<int> _Cid;
		
		private System.Nullable<decimal> _IniYTotal;
		
		private System.Nullable<decimal> _IniYTotalFor;
		
		private System.Nullable<decimal> _FDebit;
		
		private System.Nullable<decimal> _FDebitFor;
		
		private System.Nullable<decimal> _FCredit;
		
		private System.Nullable<decimal> _FCreditFor;
		
		private System.Nullable<decimal> _IniTotal;
		
		private System.Nullable<decimal> _IniTotalFor;
		
		/// <summary>
		/// These four quantity fields are plain decimals because their columns are NOT NULL, so a
		/// newly constructed object holds 0 in each until assigned.
		/// </summary>
		private decimal _IniYqty;
		
		private decimal _FDebitqty;
		
		private decimal _FCreditqty;
		
		private decimal _Iniqty;
		
		private string _FYear;
		
		private string _FPeriod;
		
		private System.Nullable<decimal> _FEndBalance;
		
		private System.Nullable<decimal> _FEndBalanceFor;
		
		/// <summary>
		/// Unlike the other quantity fields, this one is nullable and maps to Decimal(24,10), so it
		/// can be null and keeps ten decimal places.
		/// </summary>
		private System.Nullable<decimal> _FEndqty;
		
		/// <summary>
		/// LINQ to SQL creates instances through this parameterless constructor. It leaves strings
		/// and nullable values null and the four quantity fields at 0.
		/// </summary>
		public Ac_Balance_Assist_CheckItems()
		{
		}
		
		/// <summary>
		/// The column is declared NOT NULL with CanBeNull=false, but the setter itself does not
		/// reject a null assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string STypeId
		{
			get
			{
				return this._STypeId;
			}
			set
			{
				// String != compares contents, so assigning an equal string such as "A" over "A"
				// skips the write and keeps the existing reference.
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
				// Comparison on nullable values is lifted: null against null counts as equal and
				// skips the write, while null against 5 counts as unequal and stores the new
				// value.
				if ((this._Cid != value))
				{
					this._Cid = value;
				}
			}
		}
		
		/// <summary>
		/// The amount columns from here on are nullable Decimal(24,10), allowing fourteen digits
		/// before the point and ten after.
		/// </summary>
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
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places, so a value such as 1.005 written to this column
		/// is rounded by SQL Server when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IniYqty", DbType="Decimal(18,2) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FDebitqty", DbType="Decimal(18,2) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCreditqty", DbType="Decimal(18,2) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iniqty", DbType="Decimal(18,2) NOT NULL")]
		public decimal Iniqty
		{
			get
			{
				return this._Iniqty;
			}
			set
			{
				if ((this._Iniqty != value))
				{
					this._Iniqty = value;
				}
			}
		}
		
		/// <summary>
		/// Year and period are held as VarChar(10) strings, not numbers, so sorting or comparing
		/// them follows string order, where "10" comes before "2".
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPeriod", DbType="VarChar(10)")]
		public string FPeriod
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
		/// The end balance columns are only read and written here. Nothing in this class computes
		/// them from the opening, debit and credit columns.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FEndqty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> FEndqty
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
	}
}
