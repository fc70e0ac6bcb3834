/*
 * Maps rows of dbo.Belrator_TrackPrice for LINQ to SQL: nine nullable columns, each property
 * backed by the private field named in its Storage setting. Unlike change-notifying entities, its
 * setters only store the value and raise no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace EVTAVIA
{
	/// <summary>
	/// No column is marked IsPrimaryKey, so LINQ to SQL can query this table but refuses to insert,
	/// update or delete its rows through a DataContext.
	/// </summary>
	[Table(Name="dbo.Belrator_TrackPrice")]
	public class Belrator_TrackPrice
	{
		
		private string _BTypeID_;
		
		private string _PTypeID_;
		
		private System.Nullable<int> _Ucode;
		
		private System.Nullable<decimal> _CostPrice;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _BuyDiscount;
		
		private System.Nullable<decimal> _SaleDiscount;
		
		private string _BuyDate;
		
		private string _SaleDate;
		
    public Belrator_TrackPrice()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID_", DbType="VarChar(150)")]
		public string BTypeID_
		{
			get
			{
				return this._BTypeID_;
			}
			set
			{
				if ((this._BTypeID_ != value))
				{
					this._BTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="VarChar(150)")]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
			set
			{
				if ((this._PTypeID_ != value))
				{
					this._PTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ucode", DbType="Int")]
		public System.Nullable<int> Ucode
		{
			get
			{
				return this._Ucode;
			}
			set
			{
				// The lifted != on int? treats null as distinct from every number, so null to 0 is
				// stored while null to null is skipped.
				if ((this._Ucode != value))
				{
					this._Ucode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CostPrice
		{
			get
			{
				return this._CostPrice;
			}
			set
			{
				// Decimal equality ignores trailing zeros: with 1.5 stored, assigning 1.50
				// compares equal, so the field keeps 1.5 with its original scale.
				if ((this._CostPrice != value))
				{
					this._CostPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				if ((this._SalePrice != value))
				{
					this._SalePrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyDiscount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BuyDiscount
		{
			get
			{
				return this._BuyDiscount;
			}
			set
			{
				if ((this._BuyDiscount != value))
				{
					this._BuyDiscount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleDiscount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SaleDiscount
		{
			get
			{
				return this._SaleDiscount;
			}
			set
			{
				if ((this._SaleDiscount != value))
				{
					this._SaleDiscount = value;
				}
			}
		}
		
		/// <summary>
		/// Dates are kept as VarChar(150) text rather than a date type, so SQL ordering and
		/// comparison on this column go character by character: a string beginning "10" sorts
		/// before one beginning "9".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyDate", DbType="VarChar(150)")]
		public string BuyDate
		{
			get
			{
				return this._BuyDate;
			}
			set
			{
				if ((this._BuyDate != value))
				{
					this._BuyDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleDate", DbType="VarChar(150)")]
		public string SaleDate
		{
			get
			{
				return this._SaleDate;
			}
			set
			{
				if ((this._SaleDate != value))
				{
					this._SaleDate = value;
				}
			}
		}
	}
}
