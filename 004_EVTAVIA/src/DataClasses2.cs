#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No column here or in the other classes sets IsPrimaryKey, so LINQ to SQL gives these rows no
	/// identity and cannot track them for update or delete through a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceTrackConfig")]
	public class PriceTrackConfig
	{
		
		private string _Name;
		
		private System.Nullable<int> _Value;
		
		public PriceTrackConfig()
		{
		}
		
		/// <summary>
		/// The VarChar(100) DbType is used when LINQ to SQL creates the table or sends parameters,
		/// so it does not limit what the property accepts in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// An equal value is ignored, and string inequality compares contents, so assigning
				// a new but equal string leaves the field unchanged.
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Int")]
		public System.Nullable<int> Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				// The lifted Nullable comparison treats null and 5 as different but null and null
				// as equal, so clearing an already null Value does nothing.
				if ((this._Value != value))
				{
					this._Value = value;
				}
			}
		}
	}
    
	/// <summary>
	/// Holds four nullable columns, and all four setters follow the same compare-then-assign
	/// pattern as PriceTrackConfig.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceTrackNameBillSet")]
	public class PriceTrackNameBillSet
	{
		
		private string _TrackTableName;
		
		private System.Nullable<int> _BuySaleType;
		
		private System.Nullable<int> _GetSetType;
		
		private System.Nullable<int> _BillType;
		
		public PriceTrackNameBillSet()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackTableName", DbType="VarChar(100)")]
		public string TrackTableName
		{
			get
			{
				return this._TrackTableName;
			}
			set
			{
				if ((this._TrackTableName != value))
				{
					this._TrackTableName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuySaleType", DbType="Int")]
		public System.Nullable<int> BuySaleType
		{
			get
			{
				return this._BuySaleType;
			}
			set
			{
				if ((this._BuySaleType != value))
				{
					this._BuySaleType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetSetType", DbType="Int")]
		public System.Nullable<int> GetSetType
		{
			get
			{
				return this._GetSetType;
			}
			set
			{
				if ((this._GetSetType != value))
				{
					this._GetSetType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceTypeConfig")]
	public class PriceTypeConfig
	{
		
		private string _PriceType;
		
		private System.Nullable<int> _IsEnable;
		
		private System.Nullable<int> _PRIORITY;
		
		public PriceTypeConfig()
		{
		}
		
		/// <summary>
		/// PriceType is limited to 30 characters in the column, a tighter limit than the other
		/// string columns in this file.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceType", DbType="VarChar(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnable", DbType="Int")]
		public System.Nullable<int> IsEnable
		{
			get
			{
				return this._IsEnable;
			}
			set
			{
				if ((this._IsEnable != value))
				{
					this._IsEnable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRIORITY", DbType="Int")]
		public System.Nullable<int> PRIORITY
		{
			get
			{
				return this._PRIORITY;
			}
			set
			{
				if ((this._PRIORITY != value))
				{
					this._PRIORITY = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProduceModel")]
	public class ProduceModel
	{
		
		private System.Nullable<int> _ProduceModelID;
		
		private string _PtypeID;
		
		private System.Nullable<decimal> _Qty;
		
		/// <summary>
		/// The field is not nullable, so a new object holds 0 until the database supplies the
		/// identity value.
		/// </summary>
		private int _ID;
		
		private System.Nullable<int> _ShowOrder;
		
		public ProduceModel()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceModelID", DbType="Int")]
		public System.Nullable<int> ProduceModelID
		{
			get
			{
				return this._ProduceModelID;
			}
			set
			{
				if ((this._ProduceModelID != value))
				{
					this._ProduceModelID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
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
		/// Decimal(24,10) keeps ten digits after the point and fourteen before it, so
		/// 12345678901234.0123456789 fits, and the C# decimal type carries all 24 digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		/// <summary>
		/// Because the column is database-generated, LINQ to SQL leaves it out of the INSERT, and
		/// AutoSync.Always makes it read the value back after each insert and update, which
		/// overwrites any ID set in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Int NOT NULL IDENTITY")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
		public System.Nullable<int> ShowOrder
		{
			get
			{
				return this._ShowOrder;
			}
			set
			{
				if ((this._ShowOrder != value))
				{
					this._ShowOrder = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.productpic")]
	public class productpic
	{
		
		/// <summary>
		/// The Binary wrapper holds the raw image bytes loaded from the pic column.
		/// </summary>
		private System.Data.Linq.Binary _pic;
		
		private System.Nullable<int> _length;
		
		private string _filename;
		
		private string _type;
		
		private string _ptypeid;
		
		private string _etypeid;
		
		public productpic()
		{
		}

        /// <summary>
        /// Name maps this property to the pic column. UpdateCheck.Never keeps the image out of
        /// optimistic-concurrency comparisons, because SQL Server cannot compare Image values in a
        /// WHERE clause.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "pic", Storage = "_pic", UpdateCheck = UpdateCheck.Never, DbType = "Image")]
		public System.Data.Linq.Binary Picture
		{
			get
			{
				return this._pic;
			}
			set
			{
				// Binary defines its own inequality operator that compares contents byte by byte,
				// so assigning an identical byte array leaves the field unchanged.
				if ((this._pic != value))
				{
					this._pic = value;
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class keeps length equal to the byte count of Picture, so code that
		/// writes one of them must set the other as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_length", DbType="Int")]
		public System.Nullable<int> length
		{
			get
			{
				return this._length;
			}
			set
			{
				if ((this._length != value))
				{
					this._length = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filename", DbType="VarChar(200)")]
		public string filename
		{
			get
			{
				return this._filename;
			}
			set
			{
				if ((this._filename != value))
				{
					this._filename = value;
				}
			}
		}
		
		/// <summary>
		/// The property is exposed as ContentType, and the Name setting ties it to the database
		/// column named type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="type", Storage="_type", DbType="VarChar(50)")]
		public string ContentType
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this._type = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50)")]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
