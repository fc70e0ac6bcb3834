/*
 * Two classes map rows of the tables dbo.PriceTrack_AskPrice and dbo.PriceTrack_Buy for LINQ to
 * SQL. Both have the same twelve nullable columns and the same property shapes. A DataContext
 * query fills the private fields and the properties hand them back. No column carries
 * IsPrimaryKey, so LINQ to SQL can read these rows but cannot insert, update or delete them
 * through a DataContext.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// The Table name binds this class to dbo.PriceTrack_AskPrice. Each property below binds to a
	/// column through its Column attribute, and its Storage names the private field that LINQ to
	/// SQL reads and writes directly when it loads a row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceTrack_AskPrice")]
	public class PriceTrack_AskPrice
	{
		
		/// <summary>
		/// Every field is a string or a Nullable, so a database NULL in any column loads as null
		/// instead of failing the read.
		/// </summary>
		private string _BtypeId;
		
		private global::System.Nullable<int> _BtypeFlag;
		
		private string _PtypeId;
		
		private string _StypeId;
		
		private global::System.Nullable<int> _UId;
		
		private global::System.Nullable<int> _CId;
		
		private global::System.Nullable<decimal> _Price;
		
		private global::System.Nullable<decimal> _DiscountRate;
		
		private global::System.Nullable<decimal> _DiscountPrice;
		
		private global::System.Nullable<decimal> _Tax;
		
		private global::System.Nullable<decimal> _TaxPrice;
		
		private global::System.Nullable<System.DateTime> _TrackTime;
		
		/// <summary>
		/// LINQ to SQL needs this public parameterless constructor to create an instance for each
		/// row before it fills the fields.
		/// </summary>
		public PriceTrack_AskPrice()
		{
		}
		
		/// <summary>
		/// VarChar(100) matters when the database is created from this mapping or parameters are
		/// typed from it. Assigning a longer string here is not rejected by the property itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(100)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				// The class has no change notifications, so this comparison only skips assigning
				// the same value again. String != compares contents, so an equal but separate
				// string leaves the field untouched.
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeFlag", DbType="Int")]
		public global::System.Nullable<int> BtypeFlag
		{
			get
			{
				return this._BtypeFlag;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null against any
				// number as different. So null to 0 assigns, and null to null does nothing.
				if ((this._BtypeFlag != value))
				{
					this._BtypeFlag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(100)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeId", DbType="VarChar(100)")]
		public string StypeId
		{
			get
			{
				return this._StypeId;
			}
			set
			{
				if ((this._StypeId != value))
				{
					this._StypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Name="UId" maps this property to the column UId, so the C# name UserId differs from the
		/// column name in queries that LINQ to SQL translates. Without Name, the column name would
		/// default to the property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UId", Name="UId", DbType="Int")]
		public global::System.Nullable<int> UserId
		{
			get
			{
				return this._UId;
			}
			set
			{
				if ((this._UId != value))
				{
					this._UId = value;
				}
			}
		}
		
		/// <summary>
		/// Like UserId, this maps the column CId under the property name CustomerId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CId", Name="CId", DbType="Int")]
		public global::System.Nullable<int> CustomerId
		{
			get
			{
				return this._CId;
			}
			set
			{
				if ((this._CId != value))
				{
					this._CId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) holds 14 digits before the point and 10 after. For example, 12.5 is
		/// stored as 12.5000000000, and the largest value is 99999999999999.9999999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountRate", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> DiscountRate
		{
			get
			{
				return this._DiscountRate;
			}
			set
			{
				if ((this._DiscountRate != value))
				{
					this._DiscountRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				if ((this._DiscountPrice != value))
				{
					this._DiscountPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				if ((this._Tax != value))
				{
					this._Tax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPrice", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> TaxPrice
		{
			get
			{
				return this._TaxPrice;
			}
			set
			{
				if ((this._TaxPrice != value))
				{
					this._TaxPrice = value;
				}
			}
		}
		
		/// <summary>
		/// TrackTime has only a getter, so code cannot set it. Because Storage names _TrackTime,
		/// LINQ to SQL still fills the field when it loads a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackTime", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> TrackTime
		{
			get
			{
				return this._TrackTime;
			}
		}
	}
	
	/// <summary>
	/// PriceTrack_Buy repeats the AskPrice mapping field for field but is bound to
	/// dbo.PriceTrack_Buy. A change to one class's columns does not carry over to the other, so
	/// both must be kept in step by hand.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceTrack_Buy")]
	public class PriceTrack_Buy
	{
		
		private string _BtypeId;
		
		private global::System.Nullable<int> _BtypeFlag;
		
		private string _PtypeId;
		
		private string _StypeId;
		
		private global::System.Nullable<int> _UId;
		
		private global::System.Nullable<int> _CId;
		
		private global::System.Nullable<decimal> _Price;
		
		private global::System.Nullable<decimal> _DiscountRate;
		
		private global::System.Nullable<decimal> _DiscountPrice;
		
		private global::System.Nullable<decimal> _Tax;
		
		private global::System.Nullable<decimal> _TaxPrice;
		
		private global::System.Nullable<System.DateTime> _TrackTime;
		
		public PriceTrack_Buy()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(100)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeFlag", DbType="Int")]
		public global::System.Nullable<int> BtypeFlag
		{
			get
			{
				return this._BtypeFlag;
			}
			set
			{
				if ((this._BtypeFlag != value))
				{
					this._BtypeFlag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(100)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeId", DbType="VarChar(100)")]
		public string StypeId
		{
			get
			{
				return this._StypeId;
			}
			set
			{
				if ((this._StypeId != value))
				{
					this._StypeId = value;
				}
			}
		}
		
		/// <summary>
		/// As in the AskPrice class, UserId here reads and writes the column UId through the field
		/// _UId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UId", Name="UId", DbType="Int")]
		public global::System.Nullable<int> UserId
		{
			get
			{
				return this._UId;
			}
			set
			{
				if ((this._UId != value))
				{
					this._UId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CId", Name="CId", DbType="Int")]
		public global::System.Nullable<int> CustomerId
		{
			get
			{
				return this._CId;
			}
			set
			{
				if ((this._CId != value))
				{
					this._CId = value;
				}
			}
		}
		
		/// <summary>
		/// Price and the other decimal columns here share the Decimal(24,10) precision and scale
		/// used in PriceTrack_AskPrice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountRate", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> DiscountRate
		{
			get
			{
				return this._DiscountRate;
			}
			set
			{
				if ((this._DiscountRate != value))
				{
					this._DiscountRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				if ((this._DiscountPrice != value))
				{
					this._DiscountPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				if ((this._Tax != value))
				{
					this._Tax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPrice", DbType="Decimal(24,10)")]
		public global::System.Nullable<decimal> TaxPrice
		{
			get
			{
				return this._TaxPrice;
			}
			set
			{
				if ((this._TaxPrice != value))
				{
					this._TaxPrice = value;
				}
			}
		}
		
		/// <summary>
		/// As in the AskPrice class, this getter-only property is filled through its Storage field
		/// when a row loads and cannot be assigned from code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackTime", DbType="DateTime")]
		public global::System.Nullable<System.DateTime> TrackTime
		{
			get
			{
				return this._TrackTime;
			}
		}
	}
}
#pragma warning restore 1591
