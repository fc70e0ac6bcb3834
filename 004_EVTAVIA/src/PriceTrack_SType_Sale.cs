/*
 * Gives LINQ to SQL an object shape for rows of dbo.PriceTrack_SType_Sale. The Table attribute
 * names the table, and the Column attribute on each of the eleven properties names its backing
 * field and SQL type. Query results fill the private fields, while the setters change only the
 * in-memory object. The class carries no logic tying prices, rates and taxes together.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Since no member is marked IsPrimaryKey, LINQ to SQL can query this table through the type
	/// but cannot submit inserts, updates or deletes for it.
	/// </summary>
	[Table(Name="dbo.PriceTrack_SType_Sale")]
	public class PriceTrack_SType_Sale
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
		
		public PriceTrack_SType_Sale()
		{
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column holds no nulls; it does not stop this
		/// property from being set to null in code.
		/// </summary>
		[Column(CanBeNull=false, Storage="_BTypeID", DbType="VarChar(100) NOT NULL")]
		public string BTypeID
		{
			get
			{
				return this._BTypeID;
			}
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// BTypeFlag is a plain int with no enumeration behind it here, so any value the column
		/// holds passes through unchanged.
		/// </summary>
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
		
		/// <summary>
		/// TaxPrice is not derived from Price and Tax in this class; it is read and written as an
		/// independent column.
		/// </summary>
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
