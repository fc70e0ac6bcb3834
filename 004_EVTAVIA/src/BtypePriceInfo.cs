/*
 * Maps each row of the dbo.BtypePriceInfo table to one object through LINQ to SQL attributes. Each
 * row pairs a database-generated integer id with five VarChar(50) id strings and five nullable
 * Decimal(24,10) price columns. A DataContext creates instances through the empty constructor and
 * fills them by writing the private fields named in each Storage setting, so loading a row never
 * runs the setters. Code that builds or edits an instance goes through the properties, whose
 * setters store a value only when it differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BtypePriceInfo")]
	public class BtypePriceInfo
	{
		
		private int _id;
		
		private string _stypeid;
		
		private string _ptypeid;
		
		private string _btypeid;
		
		private string _areatypeid;
		
		private string _ktypeid;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _RetailPrice;
		
		private System.Nullable<decimal> _TopbuyPrice;
		
		private System.Nullable<decimal> _BuyPrice;
		
		private System.Nullable<decimal> _LowSalePrice;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create rows; every field starts as
		/// null or 0 until it is set or loaded.
		/// </summary>
		public BtypePriceInfo()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT statements, and AutoSync.Always reads the
		/// identity value back into _id after each insert and update, so a value assigned before
		/// submitting an insert does not reach the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="id", IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_id", DbType="Int NOT NULL IDENTITY")]
		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stypeid", DbType="VarChar(50)")]
		public string stypeid
		{
			get
			{
				return this._stypeid;
			}
			set
			{
				if ((this._stypeid != value))
				{
					this._stypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_btypeid", DbType="VarChar(50)")]
		public string btypeid
		{
			get
			{
				return this._btypeid;
			}
			set
			{
				if ((this._btypeid != value))
				{
					this._btypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_areatypeid", DbType="VarChar(50)")]
		public string areatypeid
		{
			get
			{
				return this._areatypeid;
			}
			set
			{
				if ((this._areatypeid != value))
				{
					this._areatypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid", DbType="VarChar(50)")]
		public string ktypeid
		{
			get
			{
				return this._ktypeid;
			}
			set
			{
				if ((this._ktypeid != value))
				{
					this._ktypeid = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after it, so 12345678901234.5
		/// fits but 100000000000000 does not; null stands for no price rather than a zero price.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				// The != on Nullable<decimal> is lifted: null to null is no change, null to 0 is a
				// change, and 1.50 compares equal to a stored 1.5, so the field keeps 1.5 with its
				// original scale.
				if ((this._SalePrice != value))
				{
					this._SalePrice = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if ((this._RetailPrice != value))
				{
					this._RetailPrice = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopbuyPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TopbuyPrice
		{
			get
			{
				return this._TopbuyPrice;
			}
			set
			{
				if ((this._TopbuyPrice != value))
				{
					this._TopbuyPrice = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> BuyPrice
		{
			get
			{
				return this._BuyPrice;
			}
			set
			{
				if ((this._BuyPrice != value))
				{
					this._BuyPrice = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LowSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> LowSalePrice
		{
			get
			{
				return this._LowSalePrice;
			}
			set
			{
				if ((this._LowSalePrice != value))
				{
					this._LowSalePrice = value;
				}
			}
		}
	}
}
