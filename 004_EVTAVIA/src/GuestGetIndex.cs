/*
 * Maps each row of dbo.GuestGetIndex onto one GuestGetIndex object for LINQ to SQL, each column
 * bound to a private Storage field. BillNumberId is the primary key and is generated by the
 * database, so a DataContext can track, insert, update and delete these rows and reads the new key
 * back after an insert. Every other property simply stores a changed value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name="dbo.GuestGetIndex")]
	public class GuestGetIndex
	{
		/// <summary>
		/// On a new object this stays zero until SubmitChanges inserts the row and copies the
		/// generated identity value in.
		/// </summary>
		private decimal _BillNumberId;

		private DateTime _BillDate;

		private string _BillCode;

		private decimal _BillType;

		private string _Comment;

		private string _atypeid;

		private string _ptypeid;

		private string _btypeid;

		private string _etypeid;

		private string _ktypeid;

		private string _ktypeid2;

		private char? _ifcheck;

		private string _checke;

		private decimal? _totalmoney;

		private decimal? _totalinmoney;

		private decimal? _totalqty;

		private decimal? _tax;

		private short? _period;

		private string _explain;

		private bool _RedWord;

		private bool _draft;

		private decimal? _OrderId;

		
		/// <summary>
		/// The empty constructor leaves strings and nullable fields null, decimals zero and flags
		/// false until they are assigned or loaded.
		/// </summary>
		public GuestGetIndex()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of the INSERT, so a value assigned before insertion
		/// is not sent, and AutoSync.Always refreshes it from the database after both inserts and
		/// updates. As the primary key it identifies the row for updates and deletes, and the
		/// DataContext returns one object for repeated queries of the same row.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL IDENTITY")]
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
		
		[Column(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column never holds NULL, matching NOT NULL in
		/// DbType, yet the string field still starts null on a new object.
		/// </summary>
		[Column(CanBeNull=false, Storage="_BillCode", DbType="VarChar(200) NOT NULL")]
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
		
		/// <summary>
		/// BillType holds a whole number of at most four digits, stored in a decimal.
		/// </summary>
		[Column(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
		public decimal BillType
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
		
		[Column(Storage="_Comment", DbType="VarChar(256)")]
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
		
		[Column(Storage="_atypeid", DbType="VarChar(50)")]
		public string atypeid
		{
			get
			{
				return this._atypeid;
			}
			set
			{
				if ((this._atypeid != value))
				{
					this._atypeid = value;
				}
			}
		}
		
		[Column(Storage="_ptypeid", DbType="VarChar(50)")]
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
		
		[Column(Storage="_btypeid", DbType="VarChar(50)")]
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
		
		[Column(Storage="_etypeid", DbType="VarChar(50)")]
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
		
		[Column(Storage="_ktypeid", DbType="VarChar(50)")]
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
		
		[Column(Storage="_ktypeid2", DbType="VarChar(50)")]
		public string ktypeid2
		{
			get
			{
				return this._ktypeid2;
			}
			set
			{
				if ((this._ktypeid2 != value))
				{
					this._ktypeid2 = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a nullable char, so the column holds one character or null.
		/// </summary>
		[Column(Storage="_ifcheck", DbType="Char(1)")]
		public char? ifcheck
		{
			get
			{
				return this._ifcheck;
			}
			set
			{
				if ((this._ifcheck != value))
				{
					this._ifcheck = value;
				}
			}
		}
		
		[Column(Storage="_checke", DbType="VarChar(50)")]
		public string checke
		{
			get
			{
				return this._checke;
			}
			set
			{
				if ((this._checke != value))
				{
					this._checke = value;
				}
			}
		}
		
		[Column(Storage="_totalmoney", DbType="Decimal(24,10)")]
		public decimal? totalmoney
		{
			get
			{
				return this._totalmoney;
			}
			set
			{
				if ((this._totalmoney != value))
				{
					this._totalmoney = value;
				}
			}
		}
		
		[Column(Storage="_totalinmoney", DbType="Decimal(24,10)")]
		public decimal? totalinmoney
		{
			get
			{
				return this._totalinmoney;
			}
			set
			{
				if ((this._totalinmoney != value))
				{
					this._totalinmoney = value;
				}
			}
		}
		
		[Column(Storage="_totalqty", DbType="Decimal(24,10)")]
		public decimal? totalqty
		{
			get
			{
				return this._totalqty;
			}
			set
			{
				if ((this._totalqty != value))
				{
					this._totalqty = value;
				}
			}
		}
		
		[Column(Storage="_tax", DbType="Decimal(24,10)")]
		public decimal? tax
		{
			get
			{
				return this._tax;
			}
			set
			{
				if ((this._tax != value))
				{
					this._tax = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short?, giving a range of -32768 to 32767 or null.
		/// </summary>
		[Column(Storage="_period", DbType="SmallInt")]
		public short? period
		{
			get
			{
				return this._period;
			}
			set
			{
				if ((this._period != value))
				{
					this._period = value;
				}
			}
		}
		
		[Column(Storage="_explain", DbType="VarChar(256)")]
		public string explain
		{
			get
			{
				return this._explain;
			}
			set
			{
				if ((this._explain != value))
				{
					this._explain = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so this reads false on a new object until set.
		/// </summary>
		[Column(Storage="_RedWord", DbType="Bit NOT NULL")]
		public bool RedWord
		{
			get
			{
				return this._RedWord;
			}
			set
			{
				if ((this._RedWord != value))
				{
					this._RedWord = value;
				}
			}
		}
		
		[Column(Storage="_draft", DbType="Bit NOT NULL")]
		public bool draft
		{
			get
			{
				return this._draft;
			}
			set
			{
				if ((this._draft != value))
				{
					this._draft = value;
				}
			}
		}
		
		/// <summary>
		/// This is a Decimal(10,0) held as decimal?, unlike GuestGet.OrderID, which is int?.
		/// </summary>
		[Column(Storage="_OrderId", DbType="Decimal(10,0)")]
		public decimal? OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				// With no change events raised, the DataContext detects edits by comparing values
				// against a copy taken when the row was loaded, so this check only avoids a
				// needless store.
				if ((this._OrderId != value))
				{
					this._OrderId = value;
				}
			}
		}
	}
}
