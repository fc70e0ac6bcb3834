/*
 * Maps each row of the dbo.Sys_BaseInfoUsing_Tables table to an object through LINQ to SQL
 * attributes: an identity key and three short text columns. When a DataContext loads rows, it
 * fills the private fields named in each Storage setting directly, so the setters run only when
 * application code assigns values.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_BaseInfoUsing_Tables")]
	public class Sys_BaseInfoUsing_Tables
	{
		private int _ID;

		private string _tblName;

		private string _fldName;

		private string _basType;

		public Sys_BaseInfoUsing_Tables()
		{
		}

		/// <summary>
		/// The database assigns ID on insert, and AutoSync.Always makes LINQ to SQL read the
		/// generated value back into _ID after each submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tblName", DbType="VarChar(50)")]
		public string tblName
		{
			get
			{
				return this._tblName;
			}
			set
			{
				if ((this._tblName != value))
				{
					this._tblName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fldName", DbType="VarChar(50)")]
		public string fldName
		{
			get
			{
				return this._fldName;
			}
			set
			{
				if ((this._fldName != value))
				{
					this._fldName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_basType", DbType="VarChar(50)")]
		public string basType
		{
			get
			{
				return this._basType;
			}
			set
			{
				if ((this._basType != value))
				{
					this._basType = value;
				}
			}
		}
	}
}
