/*
 * Maps dbo.DocFilePath rows to objects through LINQ to SQL: four required string identifiers, a
 * FullName of up to 200 characters, and three non-nullable numeric columns. Setters store a value
 * only when it differs, and LINQ to SQL fills the private fields directly through the Storage
 * names, so loading a row triggers no setter logic. No member is marked IsPrimaryKey, so a
 * DataContext has no key to identify an individual row of this class for an update or delete.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocFilePath")]
	public class DocFilePath
	{
		private string _typeid;
		private string _parid;
		private short _leveal;
		private int _sonnum;
		private int _soncount;
		private string _FullName;
		private string _etypeid;
		public DocFilePath()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", CanBeNull=false,DbType="VarChar(50) NOT NULL")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parid", CanBeNull=false,DbType="VarChar(50) NOT NULL")]
		public string parid
		{
			get
			{
				return this._parid;
			}
			set
			{
				if ((this._parid != value))
				{
					this._parid = value;
				}
			}
		}
		/// <summary>
		/// Stored as SmallInt, so leveal is limited to -32768 through 32767; as a value type it
		/// defaults to 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", DbType="SmallInt NOT NULL")]
		public short leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
				if ((this._leveal != value))
				{
					this._leveal = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int NOT NULL")]
		public int sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{
				if ((this._sonnum != value))
				{
					this._sonnum = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int NOT NULL")]
		public int soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
				if ((this._soncount != value))
				{
					this._soncount = value;
				}
			}
		}
		/// <summary>
		/// The widest string column at VarChar(200); a longer value will not fit the column when
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", CanBeNull=false,DbType="VarChar(200) NOT NULL")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", CanBeNull=false,DbType="VarChar(50) NOT NULL")]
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
