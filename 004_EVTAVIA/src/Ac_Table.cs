/*
 * Maps rows of the SQL Server table dbo.Ac_Table to objects for LINQ to SQL, one property per
 * column. The Column attributes point LINQ to SQL at the private backing fields through Storage,
 * so rows loaded from the database fill those fields without going through the setters. Setters
 * only assign when the new value differs and raise no change events. There is no call order to
 * keep: a new instance is usable as soon as it is constructed.
 */
using System;
using System.Data;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.Ac_Table")]
	public class Ac_Table
	{



		/// <summary>
		/// Backing fields named in the Storage settings below; a field renamed without updating its
		/// attribute breaks the mapping.
		/// </summary>
		private int _AcId;
		private string _UserCode;
		private string _FullName;
		private string _Comment;
		private int? _Len1;
		private int? _Len2;
		private int? _Len3;
		private int? _Len4;
		private int? _Len5;
		private int? _Len6;
		private int? _Len7;
		private int? _Len8;
		private int? _Len9;
		private int? _Len10;
		private string _EType;
		private DateTime? _CreateDateTime;
		private int _IsUsed;
		private string _SetFullName;
		private int? _SetId;

		/// <summary>
		/// Leaves every field at its default: nulls for strings and nullable ints, and 0 for AcId
		/// and IsUsed.
		/// </summary>
		public Ac_Table()
		{
		}
		/// <summary>
		/// AcId
		/// </summary>		
		[Column(Name = "AcId", IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_AcId", DbType = "Int NOT NULL IDENTITY")]
		public int AccountId
		{
			// The property is called AccountId but maps to the column AcId through the attribute's
			// Name. Because the value is generated by the database and AutoSync is Always, LINQ to
			// SQL writes the identity value back into _AcId after a submit, so any value set
			// before inserting is replaced.
			get
			{
				return this._AcId;
			}
			set
			{
				if ((this._AcId != value))
				{
					this._AcId = value;
				}
			}
		}

		/// <summary>
		/// UserCode
		/// </summary>		
		[Column(CanBeNull = false, Storage = "_UserCode", DbType = "VarChar(200) NOT NULL")]
		public string UserCode
		{
			// CanBeNull is false and the column is VarChar(200) NOT NULL, so a null here cannot be
			// stored in the table. FullName below follows the same rule.
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value; ;
				}
			}
		}

		/// <summary>
		/// FullName
		/// </summary>		
		[Column(CanBeNull = false, Storage = "_FullName", DbType = "VarChar(200) NOT NULL")]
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
					this._FullName = value; ;
				}
			}
		}

		/// <summary>
		/// Comment
		/// </summary>		
		[Column(Storage = "_Comment", DbType = "VarChar(200)")]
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
					this._Comment = value; ;
				}
			}
		}

		/// <summary>
		/// Len1
		/// </summary>		
		[Column(Storage = "_Len1", DbType = "Int")]
		public int? Len1
		{
			// Len1 through Len10 are nullable, matching nullable Int columns, and a null value
			// stands for a database NULL.
			get
			{
				return this._Len1;
			}
			set
			{
				if ((this._Len1 != value))
				{
					this._Len1 = value;
				}
			}
		}

		/// <summary>
		/// Len2
		/// </summary>		
		[Column(Storage = "_Len2", DbType = "Int")]
		public int? Len2
		{
			get
			{
				return this._Len2;
			}
			set
			{
				if ((this._Len2 != value))
				{
					this._Len2 = value;
				}
			}
		}

		/// <summary>
		/// Len3
		/// </summary>		
		[Column(Storage = "_Len3", DbType = "Int")]
		public int? Len3
		{
			get
			{
				return this._Len3;
			}
			set
			{
				if ((this._Len3 != value))
				{
					this._Len3 = value;
				}
			}
		}

		/// <summary>
		/// Len4
		/// </summary>		
		[Column(Storage = "_Len4", DbType = "Int")]
		public int? Len4
		{
			get
			{
				return this._Len4;
			}
			set
			{
				if ((this._Len4 != value))
				{
					this._Len4 = value;
				}
			}
		}

		/// <summary>
		/// Len5
		/// </summary>		
		[Column(Storage = "_Len5", DbType = "Int")]
		public int? Len5
		{
			get
			{
				return this._Len5;
			}
			set
			{
				if ((this._Len5 != value))
				{
					this._Len5 = value;
				}
			}
		}

		/// <summary>
		/// Len6
		/// </summary>		
		[Column(Storage = "_Len6", DbType = "Int")]
		public int? Len6
		{
			get
			{
				return this._Len6;
			}
			set
			{
				if ((this._Len6 != value))
				{
					this._Len6 = value;
				}
			}
		}

		/// <summary>
		/// Len7
		/// </summary>		
		[Column(Storage = "_Len7", DbType = "Int")]
		public int? Len7
		{
			get
			{
				return this._Len7;
			}
			set
			{
				if ((this._Len7 != value))
				{
					this._Len7 = value;
				}
			}
		}

		/// <summary>
		/// Len8
		/// </summary>		
		[Column(Storage = "_Len8", DbType = "Int")]
		public int? Len8
		{
			get
			{
				return this._Len8;
			}
			set
			{
				if ((this._Len8 != value))
				{
					this._Len8 = value;
				}
			}
		}

		/// <summary>
		/// Len9
		/// </summary>		
		[Column(Storage = "_Len9", DbType = "Int")]
		public int? Len9
		{
			get
			{
				return this._Len9;
			}
			set
			{
				if ((this._Len9 != value))
				{
					this._Len9 = value;
				}
			}
		}

		/// <summary>
		/// Len10
		/// </summary>		
		[Column(Storage = "_Len10", DbType = "Int")]
		public int? Len10
		{
			get
			{
				return this._Len10;
			}
			set
			{
				if ((this._Len10 != value))
				{
					this._Len10 = value;
				}
			}
		}

		/// <summary>
		/// EType
		/// </summary>		
		[Column(Storage = "_EType", DbType = "VarChar(50)")]
		public string EType
		{
			// EType, SetFullName and SetId are nullable columns with no NOT NULL constraint, so
			// null values are stored as NULL.
			get
			{
				return this._EType;
			}
			set
			{
				if ((this._EType != value))
				{

					this._EType = value; ;
				}
			}
		}

		/// <summary>
		/// CreateDateTime
		/// </summary>		
		[Column(Storage = "_CreateDateTime", DbType = "DateTime")]
		public DateTime? CreateDateTime
		{
			// The property has only a getter, so its value comes only from rows LINQ to SQL loads
			// into _CreateDateTime. The shown class offers no way to set it.
			get
			{
				return this._CreateDateTime;
			}
		}

		/// <summary>
		/// IsUsed
		/// </summary>		
		[Column(Storage = "_IsUsed", DbType = "Int NOT NULL")]
		public int IsUsed
		{
			// IsUsed is NOT NULL and is a non-nullable int, so a new instance carries 0 unless it
			// is assigned.
			get
			{
				return this._IsUsed;
			}
			set
			{
				if ((this._IsUsed != value))
				{
					this._IsUsed = value;
				}
			}
		}

		/// <summary>
		/// SetFullName
		/// </summary>		
		[Column(Storage = "_SetFullName", DbType = "VarChar(200)")]
		public string SetFullName
		{
			get
			{
				return this._SetFullName;
			}
			set
			{
				if ((this._SetFullName != value))
				{
					this._SetFullName = value; ;
				}
			}
		}

		/// <summary>
		/// SetId
		/// </summary>		
		[Column(Storage = "_SetId", DbType = "Int")]
		public int? SetId
		{
			get
			{
				return this._SetId;
			}
			// Comparing the old and new int? values with != treats two nulls as equal, so
			// assigning null over null skips the assignment.
			set
			{
				if ((this._SetId != value))
				{
					this._SetId = value;
				}
			}
		}

	}

}
