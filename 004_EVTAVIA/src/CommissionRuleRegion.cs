/*
 * Maps rows of dbo.CommissionRuleRegion to objects for LINQ to SQL. Each row carries a bill number
 * id, the EtypeID and PtypeID strings and four optional decimal amounts: a MinRegion and MaxRegion
 * pair, plus Proportion and Percentage. Every property wraps a backing field, and its setter skips
 * the assignment when the value is unchanged and raises no change events. ID is filled in by the
 * database.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommissionRuleRegion")]
	public class CommissionRuleRegion
	{
		
		private decimal _BillNumberId;
		
		private decimal _ID;
		
		private string _EtypeID;
		
		private string _PtypeID;
		
		/// <summary>
		/// The four amount fields are nullable because their columns allow NULL, so a NULL read
		/// from the database stays null here rather than becoming zero.
		/// </summary>
		private System.Nullable<decimal> _MinRegion;
		
		private System.Nullable<decimal> _MaxRegion;
		
		private System.Nullable<decimal> _Proportion;
		
		private System.Nullable<decimal> _Percentage;
		
		public CommissionRuleRegion()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL")]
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
		/// ID is an identity column, so LINQ to SQL leaves it out of inserts and, because of
		/// AutoSync.Always, reads it back after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EtypeID
		{
			get
			{
				return this._EtypeID;
			}
			set
			{
				if ((this._EtypeID != value))
				{
					this._EtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows at most ten digits after the point and fourteen before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinRegion", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MinRegion
		{
			get
			{
				return this._MinRegion;
			}
			set
			{
				// With Nullable<decimal>, != treats null as unequal to any number, so setting null
				// over 5, or 5 over null, still assigns.
				if ((this._MinRegion != value))
				{
					this._MinRegion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRegion", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MaxRegion
		{
			get
			{
				return this._MaxRegion;
			}
			set
			{
				if ((this._MaxRegion != value))
				{
					this._MaxRegion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proportion", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Proportion
		{
			get
			{
				return this._Proportion;
			}
			set
			{
				if ((this._Proportion != value))
				{
					this._Proportion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Percentage
		{
			get
			{
				return this._Percentage;
			}
			set
			{
				if ((this._Percentage != value))
				{
					this._Percentage = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
