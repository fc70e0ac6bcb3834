/*
 * Maps each row of dbo.Yapi_SaleData to a LINQ to SQL object that holds a text bill date, a
 * whole-number Decimal(20,0) onlineid and three Decimal(24,10) amounts: price, qty and total. No
 * member is marked as primary key, so LINQ to SQL only reads these rows and rejects submitted
 * inserts, updates or deletes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Yapi_SaleData")]
	public class Yapi_SaleData
	{
		
		/// <summary>
		/// The date is kept as text of up to 20 characters, so comparisons on it follow string
		/// order, not date order.
		/// </summary>
		private string _billdate;
		
		private System.Nullable<decimal> _onlineid;
		
		private System.Nullable<decimal> _price;
		
		private System.Nullable<decimal> _qty;
		
		private System.Nullable<decimal> _total;
		public Yapi_SaleData()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billdate", DbType="VarChar(20)")]
		public string billdate
		{
			get
			{
				return this._billdate;
			}
			set
			{
				if ((this._billdate != value))
				{
					this._billdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onlineid", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> onlineid
		{
			get
			{
				return this._onlineid;
			}
			set
			{
				if ((this._onlineid != value))
				{
					this._onlineid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this._price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				if ((this._qty != value))
				{
					this._qty = value;
				}
			}
		}
		
		/// <summary>
		/// total is a separate stored column and is not computed from price and qty here. For price
		/// 2.5 and qty 4, this class accepts any total, not just 10.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> total
		{
			get
			{
				return this._total;
			}
			set
			{
				if ((this._total != value))
				{
					this._total = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
