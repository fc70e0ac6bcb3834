/*
 * Declares the LINQ to SQL attribute mapping for dbo.Belrator_PTypePrice rows. Each row has a
 * database-generated int, three NVarChar(150) text keys, a nullable decimal price and a comment. A
 * DataContext loads and saves each column through the private field named in its Storage setting.
 * The property setters therefore run only when application code assigns a value, and they raise no
 * change notification.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Maps dbo.Belrator_PTypePrice: one price per product, unit and price type combination as
	/// stored in text columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_PTypePrice")]
	public class Belrator_PTypePrice
	{
		/// <summary>
		/// The database identity writes this value, and AutoSync.Always reads it back here after
		/// insert or update. A value assigned before insert is not sent, because IsDbGenerated
		/// excludes it.
		/// </summary>
		private int _Num;
		private string _PTypeID_;
		private string _UnitID_;
		private string _PriceType;
		/// <summary>
		/// Nullable, so a NULL price column loads as null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Price;
		private string _Comment;
		
		public Belrator_PTypePrice()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The setter only skips an assignment of an equal value; it checks neither range
				// nor sign.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID_", DbType="NVarChar(150)")]
		public string UnitID_
		{
			get
			{
				return this._UnitID_;
			}
			set
			{
				if ((this._UnitID_ != value))
				{
					this._UnitID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceType", DbType="NVarChar(150)")]
		public string PriceType
		{
			get
			{
				return this._PriceType;
			}
			set
			{
				if ((this._PriceType != value))
				{
					this._PriceType = value;
				}
			}
		}
		
		/// <summary>
		/// Holds four decimal places: 12.34567 is rounded by the server to 12.3457 when saved, and
		/// more than 14 integer digits overflow the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 is skipped
				// and the old scale stays.
				if ((this._Price != value))
				{
					this._Price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)")]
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
