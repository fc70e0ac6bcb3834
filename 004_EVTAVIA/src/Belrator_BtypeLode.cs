/*
 * Maps dbo.Belrator_BtypeLode rows to plain LINQ to SQL objects whose columns, apart from the Num
 * identity, are all text with fixed maximum lengths. No property is marked as primary key, so a
 * DataContext can read these rows but will neither track changes to them nor submit inserts,
 * updates or deletes. Setters store a value only when it differs and raise no events, so nothing
 * outside the object learns of an edit.
 */
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace EVTAVIA
{
	/// <summary>
	/// Route master rows. The Lodeid values in Belrator_BtypeCusLode refer to routes by text, not
	/// through a mapped association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BtypeLode")]
	public class Belrator_BtypeLode
	{
		
		private int _Num;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;
		
		private string _ETypeId;
		
		private string _obligate1;
		
		private string _obligate2;
		
		private string _obligate3;
		
		private string _obligate4;
		
		private string _obligate5;
		
		private string _obligate6;
		
		private string _Date;
		
		private string _xiwamaxtime;
		
		public Belrator_BtypeLode()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at _Num, so loaded values bypass this setter. IsDbGenerated
		/// keeps Num out of any INSERT, and AutoSync.Always would re-read it after inserts and
		/// updates.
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
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// UserCode and FullName are NVarChar, so they keep Unicode text, while ETypeId, the
		/// obligate columns, Date and xiwamaxtime below are VarChar and hold only characters of the
		/// database's code page.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeId", DbType="VarChar(100)")]
		public string ETypeId
		{
			get
			{
				return this._ETypeId;
			}
			set
			{
				if ((this._ETypeId != value))
				{
					this._ETypeId = value;
				}
			}
		}
		
		/// <summary>
		/// The six obligate columns share one mapping: a nullable VarChar(100) column with its own
		/// backing field.
		/// </summary>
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
		
		/// <summary>
		/// Date is text of up to 150 characters, and queries compare it character by character. It
		/// orders as a date only if every row uses one fixed-width layout with the most significant
		/// part first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="VarChar(150)")]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this._Date = value;
				}
			}
		}
		
		/// <summary>
		/// This column has the same name and VarChar(1000) type as the one in
		/// Belrator_BtypeCusLode, but is a separate column of this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(1000)")]
		public string xiwamaxtime
		{
			get
			{
				return this._xiwamaxtime;
			}
			set
			{
				// As in the other setters, the string comparison is by content, so assigning an
				// equal but separate string leaves the field unchanged.
				if ((this._xiwamaxtime != value))
				{
					this._xiwamaxtime = value;
				}
			}
		}
	}
}
