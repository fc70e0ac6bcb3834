/*
 * Declares the LINQ to SQL attribute mapping for dbo.Belrator_RegisterUser rows: an identity Num
 * and thirteen string columns. Several of these strings hold flag-like or date-like values.
 * Instances are created through the parameterless constructor and filled through the Storage
 * fields. Any typed use of the flags or dates must convert the strings in the calling code.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Maps dbo.Belrator_RegisterUser; all fields except Num are strings, including flags and the
	/// login date.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_RegisterUser")]
	public class Belrator_RegisterUser
	{
		private int _Num;
		/// <summary>
		/// The column is text, not uniqueidentifier, so values compare as strings. In C#
		/// comparisons, two spellings of one GUID that differ only in letter case are unequal.
		/// </summary>
		private string _Guid;
		private string _Loginid;
		private string _UserName;
		private string _UsePeople;
		private string _Imie;
		private string _PhoneType;
		private string _UniqueNum;
		private string _PhoneTel;
		private string _IsStop;
		private string _Virtual;
		private string _UpID;
		private string _Deleted;
		private string _logindate;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to materialize rows.
		/// </summary>
		public Belrator_RegisterUser()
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
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// Inside this class the simple name Guid binds to this string property, so the System.Guid
		/// type must be written fully qualified here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="NVarChar(100)")]
		public string Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this._Guid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Loginid", DbType="NVarChar(500)")]
		public string Loginid
		{
			get
			{
				return this._Loginid;
			}
			set
			{
				if ((this._Loginid != value))
				{
					this._Loginid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(500)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePeople", DbType="NVarChar(500)")]
		public string UsePeople
		{
			get
			{
				return this._UsePeople;
			}
			set
			{
				if ((this._UsePeople != value))
				{
					this._UsePeople = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imie", DbType="NVarChar(1000)")]
		public string Imie
		{
			get
			{
				return this._Imie;
			}
			set
			{
				if ((this._Imie != value))
				{
					this._Imie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneType", DbType="NVarChar(1000)")]
		public string PhoneType
		{
			get
			{
				return this._PhoneType;
			}
			set
			{
				if ((this._PhoneType != value))
				{
					this._PhoneType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueNum", DbType="NVarChar(1000)")]
		public string UniqueNum
		{
			get
			{
				return this._UniqueNum;
			}
			set
			{
				if ((this._UniqueNum != value))
				{
					this._UniqueNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneTel", DbType="NVarChar(1000)")]
		public string PhoneTel
		{
			get
			{
				return this._PhoneTel;
			}
			set
			{
				if ((this._PhoneTel != value))
				{
					this._PhoneTel = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(3000) for a flag-like value. Setters and queries treat it as free text, so no
		/// set of allowed values is enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStop", DbType="NVarChar(3000)")]
		public string IsStop
		{
			get
			{
				return this._IsStop;
			}
			set
			{
				if ((this._IsStop != value))
				{
					this._IsStop = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar here, while most neighbouring columns are NVarChar; non-Unicode text can lose
		/// characters outside the database code page.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Virtual", DbType="VarChar(1000)")]
		public string Virtual
		{
			get
			{
				return this._Virtual;
			}
			set
			{
				if ((this._Virtual != value))
				{
					this._Virtual = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpID", DbType="VarChar(100)")]
		public string UpID
		{
			get
			{
				return this._UpID;
			}
			set
			{
				if ((this._UpID != value))
				{
					this._UpID = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike Belrator_PtypeGroupSet.Deleted, which is a nullable int, this flag is
		/// VarChar(100), so the two tables cannot share a filter expression.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="VarChar(100)")]
		public string Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
		}
		
		/// <summary>
		/// Kept as text, so sorting or comparing by it follows character order, not time order:
		/// "10/1" sorts before "9/1".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logindate", DbType="VarChar(400)")]
		public string logindate
		{
			get
			{
				return this._logindate;
			}
			set
			{
				// The comparison is ordinal and ignores format, so the same moment written two
				// ways counts as a change.
				if ((this._logindate != value))
				{
					this._logindate = value;
				}
			}
		}
	}
}
