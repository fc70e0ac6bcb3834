/*
 * Maps rows of dbo.Dtype_CustomColumns for LINQ to SQL: a database-generated ID, a typeid string
 * and twenty nullable VarChar(MAX) columns, Costom1 through Costom20. The Column attributes give
 * no Name, so each column name is the property name. Each Storage value makes LINQ to SQL fill the
 * backing field directly when loading rows, without running the setter. No change notifications
 * are raised, so a DataContext finds edits by comparing against its snapshot of the original
 * values.
 */
namespace EVTAVIA
{
	using DBUtility;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Binds the class to dbo.Dtype_CustomColumns; without this attribute LINQ to SQL does not
	/// treat the class as a mapped entity.
	/// </summary>
	[Table(Name="dbo.Dtype_CustomColumns")]
	public class Dtype_CustomColumns
	{
		/// <summary>
		/// Stays 0 on a new object until the database assigns the identity value.
		/// </summary>
		private long _ID;

		private string _typeid;

		/// <summary>
		/// _Costom1 to _Costom20 each hold one nullable VarChar(MAX) column and start as null on a
		/// new object.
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
		/// LINQ to SQL needs this parameterless constructor to create instances when it loads query
		/// results.
		/// </summary>
		public Dtype_CustomColumns()
		{
		}

		/// <summary>
		/// With IsDbGenerated, an insert leaves ID for the IDENTITY column to fill. AutoSync.Always
		/// reads the stored value back into _ID after each insert or update, so a new object's ID
		/// goes from 0 to, say, 42 once SubmitChanges succeeds.
		/// </summary>
		[Column(AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, Storage="_ID")]
		public long ID
		{
			get
			{
				return this._ID;
			}
			// The != check skips equal values, and no event is raised either way, so tracking
			// relies on the DataContext snapshot.
			set
			{
				if (this._ID != value)
				{
					this._ID = value;
				}
			}
		}

		/// <summary>
		/// The 100-character limit is enforced by the database, not by this setter.
		/// </summary>
		[Column(DbType="VarChar(100)", Storage="_typeid")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			// String != compares contents, so assigning an equal string held in a different
			// instance leaves the field untouched.
			set
			{
				if (this._typeid != value)
				{
					this._typeid = value;
				}
			}
		}

		/// <summary>
		/// Costom1 through Costom20 share this pattern, and no length or content rule is checked on
		/// assignment.
		/// </summary>
		[Column(DbType="VarChar(MAX)", Storage="_Costom1")]
		public string Costom1
		{
			get
			{
				return this._Costom1;
			}
			set
			{
				if (this._Costom1 != value)
				{
					this._Costom1 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom2")]
		public string Costom2
		{
			get
			{
				return this._Costom2;
			}
			set
			{
				if (this._Costom2 != value)
				{
					this._Costom2 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom3")]
		public string Costom3
		{
			get
			{
				return this._Costom3;
			}
			set
			{
				if (this._Costom3 != value)
				{
					this._Costom3 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom4")]
		public string Costom4
		{
			get
			{
				return this._Costom4;
			}
			set
			{
				if (this._Costom4 != value)
				{
					this._Costom4 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom5")]
		public string Costom5
		{
			get
			{
				return this._Costom5;
			}
			set
			{
				if (this._Costom5 != value)
				{
					this._Costom5 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom6")]
		public string Costom6
		{
			get
			{
				return this._Costom6;
			}
			set
			{
				if (this._Costom6 != value)
				{
					this._Costom6 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom7")]
		public string Costom7
		{
			get
			{
				return this._Costom7;
			}
			set
			{
				if (this._Costom7 != value)
				{
					this._Costom7 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom8")]
		public string Costom8
		{
			get
			{
				return this._Costom8;
			}
			set
			{
				if (this._Costom8 != value)
				{
					this._Costom8 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom9")]
		public string Costom9
		{
			get
			{
				return this._Costom9;
			}
			set
			{
				if (this._Costom9 != value)
				{
					this._Costom9 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom10")]
		public string Costom10
		{
			get
			{
				return this._Costom10;
			}
			set
			{
				if (this._Costom10 != value)
				{
					this._Costom10 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom11")]
		public string Costom11
		{
			get
			{
				return this._Costom11;
			}
			set
			{
				if (this._Costom11 != value)
				{
					this._Costom11 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom12")]
		public string Costom12
		{
			get
			{
				return this._Costom12;
			}
			set
			{
				if (this._Costom12 != value)
				{
					this._Costom12 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom13")]
		public string Costom13
		{
			get
			{
				return this._Costom13;
			}
			set
			{
				if (this._Costom13 != value)
				{
					this._Costom13 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom14")]
		public string Costom14
		{
			get
			{
				return this._Costom14;
			}
			set
			{
				if (this._Costom14 != value)
				{
					this._Costom14 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom15")]
		public string Costom15
		{
			get
			{
				return this._Costom15;
			}
			set
			{
				if (this._Costom15 != value)
				{
					this._Costom15 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom16")]
		public string Costom16
		{
			get
			{
				return this._Costom16;
			}
			set
			{
				if (this._Costom16 != value)
				{
					this._Costom16 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom17")]
		public string Costom17
		{
			get
			{
				return this._Costom17;
			}
			set
			{
				if (this._Costom17 != value)
				{
					this._Costom17 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom18")]
		public string Costom18
		{
			get
			{
				return this._Costom18;
			}
			set
			{
				if (this._Costom18 != value)
				{
					this._Costom18 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom19")]
		public string Costom19
		{
			get
			{
				return this._Costom19;
			}
			set
			{
				if (this._Costom19 != value)
				{
					this._Costom19 = value;
				}
			}
		}

		[Column(DbType="VarChar(MAX)", Storage="_Costom20")]
		public string Costom20
		{
			get
			{
				return this._Costom20;
			}
			set
			{
				if (this._Costom20 != value)
				{
					this._Costom20 = value;
				}
			}
		}
	}
}
