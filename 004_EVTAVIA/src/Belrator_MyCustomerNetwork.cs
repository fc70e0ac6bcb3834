/*
 * Maps one row of dbo.Belrator_MyCustomerNetwork to a plain object whose twenty-two properties
 * each read and write a private backing field, with column details supplied by LINQ to SQL mapping
 * attributes. When a DataContext materializes a query result it fills these fields directly
 * through the Storage names, bypassing the setters, and it reads them back when it builds insert
 * statements. The members hold no shared state and never call each other, so properties can be set
 * in any order.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	/// <summary>
	/// Maps a row of dbo.Belrator_MyCustomerNetwork. The class has no change notification, so LINQ
	/// to SQL compares a snapshot of the original values to find edits. No column is marked
	/// IsPrimaryKey, and LINQ to SQL needs a key to issue updates or deletes for a row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_MyCustomerNetwork")]
	public class Belrator_MyCustomerNetwork
	{
		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create instances when it materializes
		/// rows; every string field starts as null and Nub starts as 0.
		/// </summary>
		public Belrator_MyCustomerNetwork()
		{
		}
		/// <summary>
		/// Holds the identity value; on a new object it stays 0 until the database assigns one on
		/// insert.
		/// </summary>
		private int _Nub;
		
		private string _BillNumberID;
		
		private string _LoginID;
		
		private string _LoginName;
		
		private string _CustomID;
		
		private string _CustomName;
		
		private string _tel;
		
		private string _Typeid;
		
		private string _Person;
		
		private string _address;
		
		private string _longitude;
		
		private string _latitude;
		
		private string _deleted;
		
		private string _isstop;
		
		private string _Comment;
		
		private string _obligate;
		
		private string _obligate1;
		
		private string _obligate2;
		
		private string _obligate3;
		
		private string _obligate4;
		
		private string _obligate5;
		
		private string _obligate6;
		
		/// <summary>
		/// IsDbGenerated keeps Nub out of the INSERT column list, and AutoSync.Always makes LINQ to
		/// SQL read the column back after every insert and update, overwriting whatever the caller
		/// set here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Nub", DbType="Int NOT NULL IDENTITY")]
		public int Nub
		{
			get
			{
				return this._Nub;
			}
			set
			{
				// The guard only skips a redundant write; this type raises no change events, so an
				// equal value leaves the object exactly as it was.
				if ((this._Nub != value))
				{
					this._Nub = value;
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL does not check the VarChar(100) length before sending, so an overlong string
		/// is caught only when the statement runs on the server.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100)")]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// String != compares contents, so assigning a different string instance with the
				// same characters counts as no change.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", DbType="VarChar(100)")]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this._LoginName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomID", DbType="VarChar(100)")]
		public string CustomID
		{
			get
			{
				return this._CustomID;
			}
			set
			{
				if ((this._CustomID != value))
				{
					this._CustomID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomName", DbType="VarChar(100)")]
		public string CustomName
		{
			get
			{
				return this._CustomName;
			}
			set
			{
				if ((this._CustomName != value))
				{
					this._CustomName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel", DbType="VarChar(100)")]
		public string tel
		{
			get
			{
				return this._tel;
			}
			set
			{
				if ((this._tel != value))
				{
					this._tel = value;
				}
			}
		}
		
		/// <summary>
		/// Typeid and Person allow up to 8000 characters, the largest fixed VarChar size, unlike
		/// the 100-character columns around them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typeid", DbType="VarChar(8000)")]
		public string Typeid
		{
			get
			{
				return this._Typeid;
			}
			set
			{
				if ((this._Typeid != value))
				{
					this._Typeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Person", DbType="VarChar(8000)")]
		public string Person
		{
			get
			{
				return this._Person;
			}
			set
			{
				if ((this._Person != value))
				{
					this._Person = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="VarChar(100)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this._address = value;
				}
			}
		}
		
		/// <summary>
		/// Coordinates are kept as text; any parsing to numbers, and its culture and format, is
		/// left to the caller, and an empty or non-numeric string is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_longitude", DbType="VarChar(100)")]
		public string longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				if ((this._longitude != value))
				{
					this._longitude = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_latitude", DbType="VarChar(100)")]
		public string latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				if ((this._latitude != value))
				{
					this._latitude = value;
				}
			}
		}
		
		/// <summary>
		/// deleted and isstop are text columns rather than bits, so whatever string a caller writes
		/// is stored unchanged; nothing here gives a meaning to particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", DbType="VarChar(100)")]
		public string deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if ((this._deleted != value))
				{
					this._deleted = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isstop", DbType="VarChar(100)")]
		public string isstop
		{
			get
			{
				return this._isstop;
			}
			set
			{
				if ((this._isstop != value))
				{
					this._isstop = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(100)")]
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
		/// The seven obligate columns share one shape, nullable VarChar(100) with no logic of their
		/// own, so they differ only in which column they reach.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="VarChar(100)")]
		public string obligate
		{
			get
			{
				return this._obligate;
			}
			set
			{
				if ((this._obligate != value))
				{
					this._obligate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate1", DbType="VarChar(100)")]
		public string obligate1
		{
			get
			{
				return this._obligate1;
			}
			set
			{
				if ((this._obligate1 != value))
				{
					this._obligate1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate2", DbType="VarChar(100)")]
		public string obligate2
		{
			get
			{
				return this._obligate2;
			}
			set
			{
				if ((this._obligate2 != value))
				{
					this._obligate2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate3", DbType="VarChar(100)")]
		public string obligate3
		{
			get
			{
				return this._obligate3;
			}
			set
			{
				if ((this._obligate3 != value))
				{
					this._obligate3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate4", DbType="VarChar(100)")]
		public string obligate4
		{
			get
			{
				return this._obligate4;
			}
			set
			{
				if ((this._obligate4 != value))
				{
					this._obligate4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate5", DbType="VarChar(100)")]
		public string obligate5
		{
			get
			{
				return this._obligate5;
			}
			set
			{
				if ((this._obligate5 != value))
				{
					this._obligate5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate6", DbType="VarChar(100)")]
		public string obligate6
		{
			get
			{
				return this._obligate6;
			}
			set
			{
				if ((this._obligate6 != value))
				{
					this._obligate6 = value;
				}
			}
		}
	}
}
