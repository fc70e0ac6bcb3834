/*
 * Maps rows of the dbo.Ktype_CustomColumns table onto objects for LINQ to SQL. Each object holds a
 * database-generated ID, a typeid string and twenty nullable strings, Costom1 through Costom20. A
 * DataContext creates each object with the parameterless constructor, then fills the private
 * fields named by each Column's Storage, so loading rows bypasses the property setters. The class
 * has no logic of its own: every property is a plain get and a set that stores only a changed
 * value.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// No column here sets IsPrimaryKey, so LINQ to SQL can query these rows but rejects inserts,
	/// updates and deletes of them through SubmitChanges.
	/// </summary>
	[Table(Name = "dbo.Ktype_CustomColumns")]
	public class Ktype_CustomColumns
	{
		/// <summary>
		/// LINQ to SQL writes this field directly through Storage = "_ID". On an object built in
		/// code it stays 0 until a loaded row fills it.
		/// </summary>
		private long _ID;

		private string _typeid;

		/// <summary>
		/// Each of the twenty _Costom fields starts as null. Like the column it backs, it may stay
		/// null, because no Column sets CanBeNull = false.
		/// </summary>
		private string _Costom1;

		private string _Costom2;

		private string _Costom3;

		private string _Costom4;

		private string _Costom5;

		private string _Costom6;

		private string _Costom7;

		private string _Costom8;

		private string _Costom9;

		private string _Costom10;

		private string _Costom11;

		private string _Costom12;

		private string _Costom13;

		private string _Costom14;

		private string _Costom15;

		private string _Costom16;

		private string _Costom17;

		private string _Costom18;

		private string _Costom19;

		private string _Costom20;

		/// <summary>
		/// IsDbGenerated makes the IDENTITY column the source of this value, so code should not set
		/// it for an insert. AutoSync.Always tells LINQ to SQL to read the column back after each
		/// insert or update it performs.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_ID", DbType = "BigInt NOT NULL IDENTITY")]
		public long ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Strings compare by value, so assigning an equal but distinct string leaves the
				// field untouched. No change notification is raised in either case.
				if (_ID != value)
				{
					_ID = value;
				}
			}
		}

		/// <summary>
		/// This column is a nullable VarChar(100), unlike the VarChar(200) NOT NULL typeid column
		/// of ktype_l.
		/// </summary>
		[Column(Storage = "_typeid", DbType = "VarChar(100)")]
		public string typeid
		{
			get
			{
				return _typeid;
			}
			set
			{
				if (_typeid != value)
				{
					_typeid = value;
				}
			}
		}

		/// <summary>
		/// Each Costom column is VarChar(600), but nothing in this class checks length, so any
		/// limit is enforced only by the database.
		/// </summary>
		[Column(Storage = "_Costom1", DbType = "VarChar(600)")]
		public string Costom1
		{
			get
			{
				return _Costom1;
			}
			set
			{
				if (_Costom1 != value)
				{
					_Costom1 = value;
				}
			}
		}

		[Column(Storage = "_Costom2", DbType = "VarChar(600)")]
		public string Costom2
		{
			get
			{
				return _Costom2;
			}
			set
			{
				if (_Costom2 != value)
				{
					_Costom2 = value;
				}
			}
		}

		[Column(Storage = "_Costom3", DbType = "VarChar(600)")]
		public string Costom3
		{
			get
			{
				return _Costom3;
			}
			set
			{
				if (_Costom3 != value)
				{
					_Costom3 = value;
				}
			}
		}

		[Column(Storage = "_Costom4", DbType = "VarChar(600)")]
		public string Costom4
		{
			get
			{
				return _Costom4;
			}
			set
			{
				if (_Costom4 != value)
				{
					_Costom4 = value;
				}
			}
		}

		[Column(Storage = "_Costom5", DbType = "VarChar(600)")]
		public string Costom5
		{
			get
			{
				return _Costom5;
			}
			set
			{
				if (_Costom5 != value)
				{
					_Costom5 = value;
				}
			}
		}

		[Column(Storage = "_Costom6", DbType = "VarChar(600)")]
		public string Costom6
		{
			get
			{
				return _Costom6;
			}
			set
			{
				if (_Costom6 != value)
				{
					_Costom6 = value;
				}
			}
		}

		[Column(Storage = "_Costom7", DbType = "VarChar(600)")]
		public string Costom7
		{
			get
			{
				return _Costom7;
			}
			set
			{
				if (_Costom7 != value)
				{
					_Costom7 = value;
				}
			}
		}

		[Column(Storage = "_Costom8", DbType = "VarChar(600)")]
		public string Costom8
		{
			get
			{
				return _Costom8;
			}
			set
			{
				if (_Costom8 != value)
				{
					_Costom8 = value;
				}
			}
		}

		[Column(Storage = "_Costom9", DbType = "VarChar(600)")]
		public string Costom9
		{
			get
			{
				return _Costom9;
			}
			set
			{
				if (_Costom9 != value)
				{
					_Costom9 = value;
				}
			}
		}

		[Column(Storage = "_Costom10", DbType = "VarChar(600)")]
		public string Costom10
		{
			get
			{
				return _Costom10;
			}
			set
			{
				if (_Costom10 != value)
				{
					_Costom10 = value;
				}
			}
		}

		[Column(Storage = "_Costom11", DbType = "VarChar(600)")]
		public string Costom11
		{
			get
			{
				return _Costom11;
			}
			set
			{
				if (_Costom11 != value)
				{
					_Costom11 = value;
				}
			}
		}

		[Column(Storage = "_Costom12", DbType = "VarChar(600)")]
		public string Costom12
		{
			get
			{
				return _Costom12;
			}
			set
			{
				if (_Costom12 != value)
				{
					_Costom12 = value;
				}
			}
		}

		[Column(Storage = "_Costom13", DbType = "VarChar(600)")]
		public string Costom13
		{
			get
			{
				return _Costom13;
			}
			set
			{
				if (_Costom13 != value)
				{
					_Costom13 = value;
				}
			}
		}

		[Column(Storage = "_Costom14", DbType = "VarChar(600)")]
		public string Costom14
		{
			get
			{
				return _Costom14;
			}
			set
			{
				if (_Costom14 != value)
				{
					_Costom14 = value;
				}
			}
		}

		[Column(Storage = "_Costom15", DbType = "VarChar(600)")]
		public string Costom15
		{
			get
			{
				return _Costom15;
			}
			set
			{
				if (_Costom15 != value)
				{
					_Costom15 = value;
				}
			}
		}

		[Column(Storage = "_Costom16", DbType = "VarChar(600)")]
		public string Costom16
		{
			get
			{
				return _Costom16;
			}
			set
			{
				if (_Costom16 != value)
				{
					_Costom16 = value;
				}
			}
		}

		[Column(Storage = "_Costom17", DbType = "VarChar(600)")]
		public string Costom17
		{
			get
			{
				return _Costom17;
			}
			set
			{
				if (_Costom17 != value)
				{
					_Costom17 = value;
				}
			}
		}

		[Column(Storage = "_Costom18", DbType = "VarChar(600)")]
		public string Costom18
		{
			get
			{
				return _Costom18;
			}
			set
			{
				if (_Costom18 != value)
				{
					_Costom18 = value;
				}
			}
		}

		[Column(Storage = "_Costom19", DbType = "VarChar(600)")]
		public string Costom19
		{
			get
			{
				return _Costom19;
			}
			set
			{
				if (_Costom19 != value)
				{
					_Costom19 = value;
				}
			}
		}

		[Column(Storage = "_Costom20", DbType = "VarChar(600)")]
		public string Costom20
		{
			get
			{
				return _Costom20;
			}
			set
			{
				if (_Costom20 != value)
				{
					_Costom20 = value;
				}
			}
		}

		/// <summary>
		/// LINQ to SQL needs this constructor: it creates each entity with it before filling the
		/// fields.
		/// </summary>
		public Ktype_CustomColumns()
		{
		}
	}
}
