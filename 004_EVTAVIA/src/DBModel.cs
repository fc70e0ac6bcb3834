/*
 * These classes map rows of six database tables to LINQ to SQL entities: each class names its
 * table through TableAttribute, and each property names its backing field and column type through
 * ColumnAttribute. When a DataContext reads rows, it fills the private fields named in Storage, so
 * the property setters are skipped. Code elsewhere sets values through the properties. Each setter
 * writes only when the new value differs from the stored one, and none of them raise change
 * notifications. None of the classes mark a column with IsPrimaryKey, and LINQ to SQL refuses
 * inserts, updates and deletes on such entities.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;



namespace EVTAVIA
{
	/// <summary>
	/// The rows pair a ptypeid with a ktypeid and carry a quantity, a loss quantity and a comment,
	/// and nothing in the mapping makes that pair unique.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CheckStock")]
	public class CheckStock
	{
		
		private string _ptypeid;
		
		private string _ktypeid;
		
		/// <summary>
		/// Both quantity fields are nullable so that a NULL column reads as null rather than zero.
		/// </summary>
		private System.Nullable<decimal> _qty;
		
		private System.Nullable<decimal> _lossQty;
		
		private string _comment;
		
		public CheckStock()
		{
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
				// String != compares by value, so assigning an equal string with a different
				// reference leaves the field unchanged.
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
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
		/// Decimal(24,10) keeps 10 digits after the point and at most 14 before it, so
		/// 12345678901234.5 fits, but an insert or update of a 15-digit whole part would fail in
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				// For nullable decimals, != is false when both sides are null and true when only
				// one side is null, so moving between null and 0 counts as a change.
				if ((this._qty != value))
				{
					this._qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lossQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> lossQty
		{
			get
			{
				return this._lossQty;
			}
			set
			{
				if ((this._lossQty != value))
				{
					this._lossQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(256)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
	}
	
	/// <summary>
	/// All four columns, including the start and end times, are plain VarChar(50) strings, so any
	/// parsing or ordering of times has to happen in calling code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CheckTimeset")]
	public class CheckTimeset
	{
		
		private string _TimeTypeName;
		
		private string _TimeStart;
		
		private string _TimeEnd;
		
		private string _DromedaryName;
		
		public CheckTimeset()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeTypeName", DbType="VarChar(50)")]
		public string TimeTypeName
		{
			get
			{
				return this._TimeTypeName;
			}
			set
			{
				if ((this._TimeTypeName != value))
				{
					this._TimeTypeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStart", DbType="VarChar(50)")]
		public string TimeStart
		{
			get
			{
				return this._TimeStart;
			}
			set
			{
				if ((this._TimeStart != value))
				{
					this._TimeStart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEnd", DbType="VarChar(50)")]
		public string TimeEnd
		{
			get
			{
				return this._TimeEnd;
			}
			set
			{
				if ((this._TimeEnd != value))
				{
					this._TimeEnd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DromedaryName", DbType="VarChar(50)")]
		public string DromedaryName
		{
			get
			{
				return this._DromedaryName;
			}
			set
			{
				if ((this._DromedaryName != value))
				{
					this._DromedaryName = value;
				}
			}
		}
	}
	
	/// <summary>
	/// The class name differs from its table; the mapping relies only on the Name in
	/// TableAttribute, so renaming the class does not affect queries.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.city")]
	public class City2
	{
		
		private int _id;
		
		private System.Nullable<int> _areaid;
		
		private string _Cname;
		
		private System.Nullable<int> _orderid;
		
		public City2()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps id out of INSERT statements, and AutoSync.Always makes LINQ to SQL
		/// read the identity value back after a write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_areaid", DbType="Int")]
		public System.Nullable<int> areaid
		{
			get
			{
				return this._areaid;
			}
			set
			{
				if ((this._areaid != value))
				{
					this._areaid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cname", DbType="VarChar(200)")]
		public string Cname
		{
			get
			{
				return this._Cname;
			}
			set
			{
				if ((this._Cname != value))
				{
					this._Cname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderid", DbType="Int")]
		public System.Nullable<int> orderid
		{
			get
			{
				return this._orderid;
			}
			set
			{
				if ((this._orderid != value))
				{
					this._orderid = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Platenumber and Cartype are mapped NOT NULL with CanBeNull=false, while Receptiondate and
	/// Driver may be NULL.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CM_CarInfo")]
	public class CM_CarInfo
	{
		
		private int _TypeId;
		
		private string _Platenumber;
		
		private string _Cartype;
		
		private System.Nullable<System.DateTime> _Receptiondate;
		
		private string _Driver;
		
		public CM_CarInfo()
		{
		}
		
		/// <summary>
		/// TypeId is an identity column, so its value comes from the database and any value
		/// assigned before an insert is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Platenumber", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string Platenumber
		{
			get
			{
				return this._Platenumber;
			}
			set
			{
				if ((this._Platenumber != value))
				{
					this._Platenumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cartype", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string Cartype
		{
			get
			{
				return this._Cartype;
			}
			set
			{
				if ((this._Cartype != value))
				{
					this._Cartype = value;
				}
			}
		}
		
		/// <summary>
		/// Receptiondate maps to a SQL DateTime, which cannot store dates before 1753, so an
		/// earlier DateTime would be rejected when written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receptiondate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Receptiondate
		{
			get
			{
				return this._Receptiondate;
			}
			set
			{
				if ((this._Receptiondate != value))
				{
					this._Receptiondate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver", DbType="VarChar(50)")]
		public string Driver
		{
			get
			{
				return this._Driver;
			}
			set
			{
				if ((this._Driver != value))
				{
					this._Driver = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CM_FeeBill")]
	public class CM_FeeBill
	{
		
		/// <summary>
		/// Decimal(11,0) stores whole numbers of up to 11 digits, so a decimal holding a fraction
		/// such as 5.5 cannot be stored exactly in this column.
		/// </summary>
		private decimal _BillNumberId;
		
		private int _ID;
		
		private string _Comment;
		
		private int _FeetypeId;
		
		private System.Nullable<decimal> _Total;
		
		public CM_FeeBill()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(11,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// The property name differs from the column: Name="ID" maps FeeBillId to the identity
		/// column ID, so queries use FeeBillId while the generated SQL uses ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int FeeBillId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
		
		/// <summary>
		/// FeetypeId is a plain NOT NULL int, so an unset value is 0, not NULL; no association to
		/// CM_FeeType is declared here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeetypeId", DbType="Int NOT NULL")]
		public int FeetypeId
		{
			get
			{
				return this._FeetypeId;
			}
			set
			{
				if ((this._FeetypeId != value))
				{
					this._FeetypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Total uses the same Decimal(24,10) range as the stock quantities and reads NULL as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Both Usercode and Fullname are required strings, with Fullname allowing up to 100
	/// characters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CM_FeeType")]
	public class CM_FeeType
	{
		
		private int _FeeTypeId;
		
		private string _Usercode;
		
		private string _Fullname;
		
		private string _Comment;
		
		public CM_FeeType()
		{
		}
		
		/// <summary>
		/// FeeTypeId is generated by the database and synced back after writes in the same way as
		/// the other identity keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTypeId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int FeeTypeId
		{
			get
			{
				return this._FeeTypeId;
			}
			set
			{
				if ((this._FeeTypeId != value))
				{
					this._FeeTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Usercode", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string Usercode
		{
			get
			{
				return this._Usercode;
			}
			set
			{
				if ((this._Usercode != value))
				{
					this._Usercode = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that null is not a valid value for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fullname", CanBeNull=false, DbType="VarChar(100) NOT NULL")]
		public string Fullname
		{
			get
			{
				return this._Fullname;
			}
			set
			{
				if ((this._Fullname != value))
				{
					this._Fullname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
#pragma warning restore 1591
