#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq.Mapping;
	
	
	/// <summary>
	/// Each instance holds one row of dbo.GoodsUnicom_PTypeADD. No column here, or in the other two
	/// classes, is marked IsPrimaryKey, so LINQ to SQL can read these rows but SubmitChanges will
	/// refuse to insert, update or delete them through a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_PTypeADD")]
	public class GoodsUnicom_PTypeADD
	{
		
		/// <summary>
		/// Backing field written straight from the reader during materialization; it stays 0 on
		/// instances built in code, because the database owns this value.
		/// </summary>
		private int _Num;
		
		private string _BillID;
		
		private string _STypeID;
		
		private string _LoginID;
		
		private string _DeviceID;
		
		private string _PTypeID;
		
		private string _ParID;
		
		private string _BTypeID;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _NamePy;
		
		private string _BarCode;
		
		private string _Standard;
		
		private string _Type;
		
		private string _Area;
		
		private string _Unit1;
		
		private string _Unit2;
		
		private System.Nullable<decimal> _UnitRate2;
		
		private string _Unit3;
		
		private System.Nullable<decimal> _UnitRate3;
		
		private System.Nullable<decimal> _SalePrice1;
		
		private System.Nullable<decimal> _SalePrice2;
		
		private System.Nullable<decimal> _SalePrice3;
		
		private System.Nullable<decimal> _SalePrice4;
		
		private System.Nullable<decimal> _SalePrice5;
		
		private System.Nullable<decimal> _SalePrice6;
		
		private System.Nullable<decimal> _SalePrice7;
		
		private System.Nullable<decimal> _SalePrice8;
		
		private System.Nullable<decimal> _SalePrice9;
		
		private System.Nullable<decimal> _SalePrice10;
		
		private System.Nullable<decimal> _RetailPrice;
		
		private string _Comment;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create an instance for each row
		/// before filling its fields.
		/// </summary>
		public GoodsUnicom_PTypeADD()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means SQL Server's IDENTITY supplies the number, so a value set here is
		/// not sent as a column value. AutoSync.Always asks the mapper to copy the stored value
		/// back after each submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Num", DbType="Int NOT NULL IDENTITY")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The check only skips writing an equal value; no change notification is raised
				// either way, so any DataContext tracking relies on comparing against its own copy
				// of the row.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar is non-Unicode in SQL Server, unlike the NVarChar columns further down. The
		/// length is used only when LINQ to SQL types parameters or creates the schema; nothing in
		/// this class stops a longer string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillID", DbType="VarChar(100)")]
		public string BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				if ((this._BillID != value))
				{
					this._BillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(100)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this._STypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="VarChar(100)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this._LoginID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", DbType="VarChar(100)")]
		public string DeviceID
		{
			get
			{
				return this._DeviceID;
			}
			set
			{
				if ((this._DeviceID != value))
				{
					this._DeviceID = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(160) holds up to 160 UTF-16 characters; no length check is made on assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="NVarChar(160)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParID", DbType="NVarChar(60)")]
		public string ParID
		{
			get
			{
				return this._ParID;
			}
			set
			{
				if ((this._ParID != value))
				{
					this._ParID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID", DbType="NVarChar(160)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="NVarChar(60)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(60)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamePy", DbType="NVarChar(60)")]
		public string NamePy
		{
			get
			{
				return this._NamePy;
			}
			set
			{
				if ((this._NamePy != value))
				{
					this._NamePy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="NVarChar(60)")]
		public string BarCode
		{
			get
			{
				return this._BarCode;
			}
			set
			{
				if ((this._BarCode != value))
				{
					this._BarCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Standard", DbType="NVarChar(60)")]
		public string Standard
		{
			get
			{
				return this._Standard;
			}
			set
			{
				if ((this._Standard != value))
				{
					this._Standard = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(60)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="NVarChar(60)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this._Area = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit1", DbType="NVarChar(60)")]
		public string Unit1
		{
			get
			{
				return this._Unit1;
			}
			set
			{
				if ((this._Unit1 != value))
				{
					this._Unit1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit2", DbType="NVarChar(60)")]
		public string Unit2
		{
			get
			{
				return this._Unit2;
			}
			set
			{
				if ((this._Unit2 != value))
				{
					this._Unit2 = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable because the column allows NULL: a NULL cell reads back as null, not 0.
		/// Decimal(28,2) keeps two decimal places, so a stored value such as 12.345 is rounded by
		/// SQL Server to 12.35.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate2", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> UnitRate2
		{
			get
			{
				return this._UnitRate2;
			}
			set
			{
				// For Nullable<decimal> the lifted != compares values: null against null counts as
				// equal, and 1.0m against 1.00m counts as equal too, so that assignment leaves the
				// old value and its scale in place.
				if ((this._UnitRate2 != value))
				{
					this._UnitRate2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit3", DbType="NVarChar(60)")]
		public string Unit3
		{
			get
			{
				return this._Unit3;
			}
			set
			{
				if ((this._Unit3 != value))
				{
					this._Unit3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate3", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> UnitRate3
		{
			get
			{
				return this._UnitRate3;
			}
			set
			{
				if ((this._UnitRate3 != value))
				{
					this._UnitRate3 = value;
				}
			}
		}
		
		/// <summary>
		/// SalePrice1 to SalePrice10 are ten independent nullable price columns with the same
		/// Decimal(28,2) type; no rule in this class orders them or fills one from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice1", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice1
		{
			get
			{
				return this._SalePrice1;
			}
			set
			{
				if ((this._SalePrice1 != value))
				{
					this._SalePrice1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice2", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice2
		{
			get
			{
				return this._SalePrice2;
			}
			set
			{
				if ((this._SalePrice2 != value))
				{
					this._SalePrice2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice3", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice3
		{
			get
			{
				return this._SalePrice3;
			}
			set
			{
				if ((this._SalePrice3 != value))
				{
					this._SalePrice3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice4", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice4
		{
			get
			{
				return this._SalePrice4;
			}
			set
			{
				if ((this._SalePrice4 != value))
				{
					this._SalePrice4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice5", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice5
		{
			get
			{
				return this._SalePrice5;
			}
			set
			{
				if ((this._SalePrice5 != value))
				{
					this._SalePrice5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice6", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice6
		{
			get
			{
				return this._SalePrice6;
			}
			set
			{
				if ((this._SalePrice6 != value))
				{
					this._SalePrice6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice7", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice7
		{
			get
			{
				return this._SalePrice7;
			}
			set
			{
				if ((this._SalePrice7 != value))
				{
					this._SalePrice7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice8", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice8
		{
			get
			{
				return this._SalePrice8;
			}
			set
			{
				if ((this._SalePrice8 != value))
				{
					this._SalePrice8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice9", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice9
		{
			get
			{
				return this._SalePrice9;
			}
			set
			{
				if ((this._SalePrice9 != value))
				{
					this._SalePrice9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice10", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> SalePrice10
		{
			get
			{
				return this._SalePrice10;
			}
			set
			{
				if ((this._SalePrice10 != value))
				{
					this._SalePrice10 = value;
				}
			}
		}
		
		/// <summary>
		/// Same nullable Decimal(28,2) mapping as the SalePrice columns, read separately from them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(28,2)")]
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
		
		/// <summary>
		/// Comment has the same property name and NVarChar(150) type as the Comment column of
		/// GoodsUnicom_PTypeBar, but each maps to its own table.
		/// </summary>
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
	
	/// <summary>
	/// Each instance holds one row of dbo.GoodsUnicom_PTypeBar, which pairs a FullBarCode string
	/// with a PTypeID_ value and colour and size fields. As with GoodsUnicom_PTypeADD, there is no
	/// primary key, so rows are read-only to the change tracker.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_PTypeBar")]
	public class GoodsUnicom_PTypeBar
	{
		
		private string _FullBarCode;
		
		private string _PTypeID_;
		
		private System.Nullable<int> _Ucode;
		
		private string _ColorID;
		
		private string _ColorName;
		
		private string _ColorBar;
		
		private string _SizeID;
		
		private string _SizeName;
		
		private string _SizeBar;
		
		private string _SysRow;
		
		private string _Comment;
		
		public GoodsUnicom_PTypeBar()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullBarCode", DbType="NVarChar(160)")]
		public string FullBarCode
		{
			get
			{
				return this._FullBarCode;
			}
			set
			{
				if ((this._FullBarCode != value))
				{
					this._FullBarCode = value;
				}
			}
		}
		
		/// <summary>
		/// The ColumnAttribute gives no Name, so the column name is taken from the property name as
		/// it stands, trailing underscore included; renaming the property changes which column is
		/// queried.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(160)")]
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
		
		/// <summary>
		/// Nullable&lt;int&gt; because the Int column allows NULL; a missing value comes back as
		/// null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ucode", DbType="Int")]
		public System.Nullable<int> Ucode
		{
			get
			{
				return this._Ucode;
			}
			set
			{
				// The lifted comparison treats null and a number as different, so setting 0 on a
				// null Ucode does store 0.
				if ((this._Ucode != value))
				{
					this._Ucode = value;
				}
			}
		}
		
		/// <summary>
		/// ColorID, ColorName and ColorBar are three separate NVarChar(60) columns; nothing here
		/// checks that they agree with each other, and the Size columns below work the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="NVarChar(60)")]
		public string ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(60)")]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this._ColorName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorBar", DbType="NVarChar(60)")]
		public string ColorBar
		{
			get
			{
				return this._ColorBar;
			}
			set
			{
				if ((this._ColorBar != value))
				{
					this._ColorBar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="NVarChar(60)")]
		public string SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this._SizeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeName", DbType="NVarChar(60)")]
		public string SizeName
		{
			get
			{
				return this._SizeName;
			}
			set
			{
				if ((this._SizeName != value))
				{
					this._SizeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeBar", DbType="NVarChar(60)")]
		public string SizeBar
		{
			get
			{
				return this._SizeBar;
			}
			set
			{
				if ((this._SizeBar != value))
				{
					this._SizeBar = value;
				}
			}
		}
		
		/// <summary>
		/// Plain NVarChar(60) column; despite the name, the class treats it as ordinary text and
		/// gives it no generated or key behaviour.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysRow", DbType="NVarChar(60)")]
		public string SysRow
		{
			get
			{
				return this._SysRow;
			}
			set
			{
				if ((this._SysRow != value))
				{
					this._SysRow = value;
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
	
	/// <summary>
	/// Each instance holds one row of dbo.GoodsUnicom_PTypeRight: a UserID, a RightID and an RState
	/// value. It has no key or associations, so joining it to other rows is left to the LINQ
	/// queries that read it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_PTypeRight")]
	public class GoodsUnicom_PTypeRight
	{
		
		private string _UserID;
		
		private string _RightID;
		
		private System.Nullable<int> _RState;
		
		public GoodsUnicom_PTypeRight()
		{
		}
		
		/// <summary>
		/// NVarChar(150), wider than the 60-character ID columns of the other two classes, so
		/// values read here may be longer than those columns would store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="NVarChar(150)")]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this._UserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightID", DbType="NVarChar(150)")]
		public string RightID
		{
			get
			{
				return this._RightID;
			}
			set
			{
				if ((this._RightID != value))
				{
					this._RightID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; so a NULL state reads back as null; the class assigns no meaning to
		/// particular numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RState", DbType="Int")]
		public System.Nullable<int> RState
		{
			get
			{
				return this._RState;
			}
			set
			{
				if ((this._RState != value))
				{
					this._RState = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
