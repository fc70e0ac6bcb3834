/*
 * Declares the LINQ to SQL attribute mapping for dbo.Belrator_SaleBuyTrack rows. Each row carries
 * three text keys, a track type, a text date, a unit name and four nullable decimals: UnitNum,
 * UnitRate, UnitQty and UnitPrice. Unlike the other mapped tables, it has no identity column. The
 * decimals use three different scales, so a value copied between them can be rounded by the server
 * on save.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Maps dbo.Belrator_SaleBuyTrack. No column is marked IsPrimaryKey, so LINQ to SQL can read
	/// these rows but will refuse to update or delete them through a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_SaleBuyTrack")]
	public class Belrator_SaleBuyTrack
	{
		/// <summary>
		/// STypeID_ is VarChar(100), while BTypeID_ and PTypeID_ are NVarChar(60). A PTypeID_
		/// longer than 60 characters from the NVarChar(150) columns elsewhere does not fit here.
		/// </summary>
		private string _STypeID_;
		private string _BTypeID_;
		private string _PTypeID_;
		private string _TrackType;
		/// <summary>
		/// TrackDate is text, so ordering by it follows characters, not time, unless every value
		/// uses a sortable layout such as yyyy-MM-dd.
		/// </summary>
		private string _TrackDate;
		private string _UnitName;
		private System.Nullable<decimal> _UnitNum;
		private System.Nullable<decimal> _UnitRate;
		private System.Nullable<decimal> _UnitQty;
		private System.Nullable<decimal> _UnitPrice;
		private string _Comment;
		
		public Belrator_SaleBuyTrack()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				if ((this._STypeID_ != value))
				{
					this._STypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID_", DbType="NVarChar(60)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(60)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackType", DbType="NVarChar(60)")]
		public string TrackType
		{
			get
			{
				return this._TrackType;
			}
			set
			{
				if ((this._TrackType != value))
				{
					this._TrackType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackDate", DbType="NVarChar(100)")]
		public string TrackDate
		{
			get
			{
				return this._TrackDate;
			}
			set
			{
				if ((this._TrackDate != value))
				{
					this._TrackDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(60)")]
		public string UnitName
		{
			get
			{
				return this._UnitName;
			}
			set
			{
				if ((this._UnitName != value))
				{
					this._UnitName = value;
				}
			}
		}
		
		/// <summary>
		/// Only two decimal places: 1.255 saved here becomes 1.26, while UnitQty and UnitPrice keep
		/// four places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitNum", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> UnitNum
		{
			get
			{
				return this._UnitNum;
			}
			set
			{
				// Lifted nullable comparison: null over a value or a value over null assigns,
				// while null over null is skipped.
				if ((this._UnitNum != value))
				{
					this._UnitNum = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) keeps six fractional digits, so a rate like 0.083333 for one twelfth
		/// survives; the text UnitRate in Belrator_PTypeUnits must be parsed to fill this.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				if ((this._UnitRate != value))
				{
					this._UnitRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitQty", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> UnitQty
		{
			get
			{
				return this._UnitQty;
			}
			set
			{
				if ((this._UnitQty != value))
				{
					this._UnitQty = value;
				}
			}
		}
		
		/// <summary>
		/// A typed decimal, unlike the NVarChar(4000) unitprice text in Belrator_PTypeUnits, which
		/// must be parsed before it can be stored here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> UnitPrice
		{
			get
			{
				return this._UnitPrice;
			}
			set
			{
				if ((this._UnitPrice != value))
				{
					this._UnitPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
	}
}
