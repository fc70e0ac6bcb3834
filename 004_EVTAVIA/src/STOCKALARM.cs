/*
 * Maps rows of the SQL Server table dbo.STOCKALARM to objects for LINQ to SQL, which fills each
 * private field through the Storage name in its Column attribute rather than through the setter.
 * Two VarChar(50) strings and three nullable decimals are stored, and nothing else happens.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// No column carries IsPrimaryKey, so LINQ to SQL can query this table but throws if an insert,
	/// update or delete of these objects is requested.
	/// </summary>
	[Table(Name="dbo.STOCKALARM")]
	public class STOCKALARM
	{
		
		private string _PTypeId;
		
		private string _KTypeId;
		
		private System.Nullable<decimal> _UpLimitQty;
		
		private System.Nullable<decimal> _DownLimitQty;
		
		private System.Nullable<decimal> _OrderQty;
		
		public STOCKALARM()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeId", DbType="VarChar(50)")]
		public string PTypeId
		{
			get
			{
				return this._PTypeId;
			}
			set
			{
				// The inequality test only skips a redundant assignment; no change notification is
				// raised either way.
				if ((this._PTypeId != value))
				{
					this._PTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeId", DbType="VarChar(50)")]
		public string KTypeId
		{
			get
			{
				return this._KTypeId;
			}
			set
			{
				if ((this._KTypeId != value))
				{
					this._KTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 fractional and 14 integer digits, so 12345.6789 round-trips
		/// exactly, while values of 10^14 or more do not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpLimitQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> UpLimitQty
		{
			get
			{
				return this._UpLimitQty;
			}
			set
			{
				if ((this._UpLimitQty != value))
				{
					this._UpLimitQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DownLimitQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DownLimitQty
		{
			get
			{
				return this._DownLimitQty;
			}
			set
			{
				if ((this._DownLimitQty != value))
				{
					this._DownLimitQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OrderQty
		{
			get
			{
				return this._OrderQty;
			}
			set
			{
				if ((this._OrderQty != value))
				{
					this._OrderQty = value;
				}
			}
		}
	}
}
