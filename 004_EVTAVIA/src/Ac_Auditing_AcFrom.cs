/*
 * Maps each row of the dbo.Ac_Auditing_AcFrom table to one object through LINQ to SQL attribute
 * mapping, with every property backed by the private field named in its Storage setting. The class
 * holds no logic beyond setters that store only changed values and raise no change notifications.
 * No member is marked as primary key, so a DataContext can query these rows but will refuse to
 * insert, update or delete them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Data.Linq.SqlClient;

namespace EVTAVIA
{
	[Table(Name="dbo.Ac_Auditing_AcFrom")]
	public class Ac_Auditing_AcFrom
	{
		
		private int _NID;
		
		private System.Nullable<int> _AcFromId;
		
		private string _FullName;
		
		private bool _IsAssets;
		
		private System.Nullable<int> _IxveRixMaxNumber;
		
		public Ac_Auditing_AcFrom()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.Always makes LINQ to SQL read it
		/// back into _NID after each insert or update, overwriting whatever was set here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int NID
		{
			get
			{
				return this._NID;
			}
			set
			{
				if ((this._NID != value))
				{
					this._NID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcFromId", DbType="Int")]
		public System.Nullable<int> AcFromId
		{
			get
			{
				return this._AcFromId;
			}
			set
			{
				if ((this._AcFromId != value))
				{
					this._AcFromId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAssets", DbType="Bit NOT NULL")]
		public bool IsAssets
		{
			get
			{
				return this._IsAssets;
			}
			set
			{
				if ((this._IsAssets != value))
				{
					this._IsAssets = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", DbType="Int")]
		public System.Nullable<int> IxveRixMaxNumber
		{
			get
			{
				return this._IxveRixMaxNumber;
			}
			set
			{
				if ((this._IxveRixMaxNumber != value))
				{
					this._IxveRixMaxNumber = value;
				}
			}
		}
	}
}
