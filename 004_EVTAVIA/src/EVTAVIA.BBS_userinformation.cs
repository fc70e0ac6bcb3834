#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No column in this class is marked IsPrimaryKey, so LINQ to SQL can query the table but
	/// refuses to insert, update or delete rows through it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BBS_userinformation")]
	public class BBS_userinformation
	{
		
		private string _typeID;
		
		private int _exp;
		
		private int _store;
		
		private int _articlenumber;
		
		public BBS_userinformation()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeID", DbType="VarChar(50)")]
		public string typeID
		{
			get
			{
				return this._typeID;
			}
			set
			{
				if ((this._typeID != value))
				{
					this._typeID = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL columns map to non-nullable int, so a newly constructed object holds 0 in
		/// each of them until it is set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exp", DbType="Int NOT NULL")]
		public int exp
		{
			get
			{
				return this._exp;
			}
			set
			{
				if ((this._exp != value))
				{
					this._exp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_store", DbType="Int NOT NULL")]
		public int store
		{
			get
			{
				return this._store;
			}
			set
			{
				if ((this._store != value))
				{
					this._store = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_articlenumber", DbType="Int NOT NULL")]
		public int articlenumber
		{
			get
			{
				return this._articlenumber;
			}
			set
			{
				if ((this._articlenumber != value))
				{
					this._articlenumber = value;
				}
			}
		}
	}
	
	/// <summary>
	/// As with the class above, no property is marked IsPrimaryKey, so this class serves queries
	/// only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BBSUpFiles")]
	public class BBSUpFiles
	{
		
		private string _BBSID;
		
		private int _ID;
		
		private string _FileName;
		
		private string _Comment;
		
		private System.Data.Linq.Binary _BinaryContent;
		
		private string _ContentType;
		
		private System.Nullable<int> _ContentLength;
		
		private string _szDate;
		
		public BBSUpFiles()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BBSID", DbType="VarChar(25)")]
		public string BBSID
		{
			get
			{
				return this._BBSID;
			}
			set
			{
				if ((this._BBSID != value))
				{
					this._BBSID = value;
				}
			}
		}
		
		/// <summary>
		/// The database's identity column supplies this value: LINQ to SQL leaves it out of the
		/// insert it sends, and AutoSync.Always makes it read the column back after each write.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="VarChar(256)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this._FileName = value;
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
		/// UpdateCheck.Never keeps this Image column out of the optimistic concurrency check, so a
		/// large binary is not compared against the stored row when other columns change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BinaryContent", UpdateCheck=UpdateCheck.Never, DbType="Image")]
		public System.Data.Linq.Binary BinaryContent
		{
			get
			{
				return this._BinaryContent;
			}
			set
			{
				if ((this._BinaryContent != value))
				{
					this._BinaryContent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentType", DbType="VarChar(100)")]
		public string ContentType
		{
			get
			{
				return this._ContentType;
			}
			set
			{
				if ((this._ContentType != value))
				{
					this._ContentType = value;
				}
			}
		}
		
		/// <summary>
		/// The column allows NULL, hence int?. The != guard uses lifted comparison, so replacing
		/// null with a number, or a number with null, counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentLength", DbType="Int")]
		public System.Nullable<int> ContentLength
		{
			get
			{
				return this._ContentLength;
			}
			set
			{
				if ((this._ContentLength != value))
				{
					this._ContentLength = value;
				}
			}
		}
		
		/// <summary>
		/// The date is kept as text of at most 20 characters; nothing here parses it or checks its
		/// format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_szDate", DbType="VarChar(20)")]
		public string szDate
		{
			get
			{
				return this._szDate;
			}
			set
			{
				if ((this._szDate != value))
				{
					this._szDate = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BeforePromoteIndex")]
	public class BeforePromoteIndex
	{
		
		private decimal _BillNumberId;
		
		private string _BillCode;
		
		public BeforePromoteIndex()
		{
		}
		
		/// <summary>
		/// A Decimal(10,0) identity maps to decimal with no fraction digits, and the database
		/// generates it in the same way as the ID column above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200)")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
