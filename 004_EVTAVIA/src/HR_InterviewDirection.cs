/*
 * Maps rows of the dbo.HR_InterviewDirection table to objects for LINQ to SQL, which reads and
 * writes them through the Column attributes on the properties. Each attribute names a private
 * field as Storage, so LINQ to SQL can fill that field directly when it loads a row. Every setter
 * assigns only when the new value differs and raises no change events.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace EVTAVIA
{
	/// <summary>
	/// Without this Table attribute LINQ to SQL would not treat the class as mapped to
	/// dbo.HR_InterviewDirection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HR_InterviewDirection")]
	public class HR_InterviewDirection
	{
		
		private string _typeID;
		
		private string _parID;
		
		private System.Nullable<int> _level;
		
		private System.Nullable<int> _sonnum;
		
		private System.Nullable<int> _soncount;
		
		private System.Nullable<bool> _delete;
		
		/// <summary>
		/// Stays 0 on a new object until the database assigns the identity value.
		/// </summary>
		private int _ID;
		
		private string _Name;
		
		private string _Remark;
		public HR_InterviewDirection()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeID", DbType="VarChar(MAX)")]
		public string typeID
		{
			get
			{
				return this._typeID;
			}
			set
			{
				if ((this._typeID != value))
				{
					this._typeID = value;
				}
			}
		}
		
		/// <summary>
		/// Name="parID" keeps the database column name while the property is called ParentId, so
		/// queries on ParentId are translated to parID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parID", Name="parID", DbType="VarChar(MAX)")]
		public string ParentId
		{
			get
			{
				return this._parID;
			}
			set
			{
				if ((this._parID != value))
				{
					this._parID = value;
				}
			}
		}
		
		/// <summary>
		/// The brackets quote the column name in the generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_level", Name="[level]", DbType="Int")]
		public System.Nullable<int> level
		{
			get
			{
				return this._level;
			}
			set
			{
				if ((this._level != value))
				{
					this._level = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int")]
		public System.Nullable<int> sonnum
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int")]
		public System.Nullable<int> soncount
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
		/// DELETE is a reserved word in T-SQL, so the brackets keep the generated SQL valid; null
		/// here is stored as NULL, not as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delete", Name="[delete]", DbType="Bit")]
		public System.Nullable<bool> delete
		{
			get
			{
				return this._delete;
			}
			set
			{
				if ((this._delete != value))
				{
					this._delete = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated leaves this column out of INSERT statements, and AutoSync.Always reads the
		/// identity value back into _ID after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", Name="ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecordId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(MAX)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(MAX)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this._Remark = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
