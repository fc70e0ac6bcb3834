/*
 * Maps rows of dbo.PriceTrack_SType_BuyOrder to objects for LINQ to SQL. It uses the same eleven
 * columns, types and constraints as the other price-tracking classes in this document, and only
 * the table name differs. Queries fill the private fields through the Storage names in each Column
 * attribute. The public properties only read or assign those fields, with no validation or
 * calculation between them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Without any IsPrimaryKey column, LINQ to SQL cannot identify a row, so SubmitChanges cannot
	/// insert, update or delete objects of this type.
	/// </summary>
	[Table(Name="dbo.PriceTrack_SType_BuyOrder")]
	public class PriceTrack_SType_BuyOrder
	{
		private string _BTypeID;
		
		private int _BTypeFlag;
		
		private string _PTypeID;
		
		private decimal _Price;
		
		private decimal _DiscountRate;
		
		private decimal _DiscountPrice;
		
		private int _UID;
		
		private int _CID;
		
		private decimal _Tax;
		
		private decimal _TaxPrice;
		
		private System.DateTime _TrackTime;
		
		/// <summary>
		/// The constructor leaves every field at its default: the strings null, the numbers zero
		/// and TrackTime at DateTime.MinValue.
		/// </summary>
		public PriceTrack_SType_BuyOrder()
		{
		}
		
		[Column(CanBeNull=false, Storage="_BTypeID", DbType="VarChar(100) NOT NULL")]
		public string BTypeID
		{
			get
			{
				return this._BTypeID;
			}
			set
			{
				// The equality check only skips a redundant assignment; no property-changing or
				// property-changed event is raised either way.
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
		}
		
		[Column(Storage="_BTypeFlag", DbType="Int NOT NULL")]
		public int BTypeFlag
		{
			get
			{
				return this._BTypeFlag;
			}
			set
			{
				if ((this._BTypeFlag != value))
				{
					this._BTypeFlag = value;
				}
			}
		}
		
		[Column(CanBeNull=false, Storage="_PTypeID", DbType="VarChar(50) NOT NULL")]
		public string PTypeID
		{
			get
			{
				return this._PTypeID;
			}
			set
			{
				if ((this._PTypeID != value))
				{
					this._PTypeID = value;
				}
			}
		}
		
		[Column(Storage="_Price", DbType="Decimal(24,10) NOT NULL")]
		public decimal Price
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
		
		[Column(Storage="_DiscountRate", DbType="Decimal(24,10) NOT NULL")]
		public decimal DiscountRate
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
		
		[Column(Storage="_DiscountPrice", DbType="Decimal(24,10) NOT NULL")]
		public decimal DiscountPrice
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
		
		[Column(Storage="_UID", DbType="Int NOT NULL")]
		public int UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this._UID = value;
				}
			}
		}
		
		[Column(Storage="_CID", DbType="Int NOT NULL")]
		public int CID
		{
			get
			{
				return this._CID;
			}
			set
			{
				if ((this._CID != value))
				{
					this._CID = value;
				}
			}
		}
		
		[Column(Storage="_Tax", DbType="Decimal(24,10) NOT NULL")]
		public decimal Tax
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
		
		[Column(Storage="_TaxPrice", DbType="Decimal(24,10) NOT NULL")]
		public decimal TaxPrice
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
		/// default(DateTime) lies below the lower bound of the SQL Server datetime type, so
		/// TrackTime must be set before a row built in code reaches this NOT NULL column.
		/// </summary>
		[Column(Storage="_TrackTime", DbType="DateTime NOT NULL")]
		public System.DateTime TrackTime
		{
			get
			{
				return this._TrackTime;
			}
			set
			{
				if ((this._TrackTime != value))
				{
					this._TrackTime = value;
				}
			}
		}
	}
}
