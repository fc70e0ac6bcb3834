/*
 * Maps rows of the dbo.GoodsUnicom_SysGuide table to objects through LINQ to SQL attributes, so a
 * DataContext can load this type and insert it. Each property is backed by the private field named
 * in its Storage setting, and LINQ to SQL fills those fields directly when it reads a row. The
 * setters write a field only when the new value differs from the current one, and no other logic
 * runs.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_SysGuide")]
	public class GoodsUnicom_SysGuide
	{
		
		private int _SysID;
		
		private string _Sort;
		
		private string _TypeClass;
		
		private string _TypeName;
		
		private string _FullName;
		
		private string _Say;
		
		private string _Comment;
		
		private System.Nullable<int> _IsComplete;
		
		public GoodsUnicom_SysGuide()
		{
		}
		
		/// <summary>
		/// The database generates SysID as an identity value, so a newly constructed object holds 0
		/// until it is inserted. AutoSync.Always then makes LINQ to SQL read the generated number
		/// back into _SysID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int SysID
		{
			get
			{
				return this._SysID;
			}
			set
			{
				if ((this._SysID != value))
				{
					this._SysID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="VarChar(120)")]
		public string Sort
		{
			get
			{
				return this._Sort;
			}
			set
			{
				if ((this._Sort != value))
				{
					this._Sort = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeClass", DbType="VarChar(120)")]
		public string TypeClass
		{
			get
			{
				return this._TypeClass;
			}
			set
			{
				if ((this._TypeClass != value))
				{
					this._TypeClass = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(200)")]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this._TypeName = value;
				}
			}
		}
		
		/// <summary>
		/// FullName is NVarChar, so it keeps Unicode text, whereas the other text columns of this
		/// table are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(200)")]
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
		
		/// <summary>
		/// VarChar(8000) is the largest length a non-MAX varchar can declare. Nothing in this class
		/// checks length, so the size limits on Say and the other columns rest with the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="VarChar(8000)")]
		public string Say
		{
			get
			{
				return this._Say;
			}
			set
			{
				if ((this._Say != value))
				{
					this._Say = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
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
		/// The column is nullable, so a NULL loads as null. The setter's != treats null and null as
		/// equal and null and 0 as different, so reassigning null changes nothing while switching
		/// between null and 0 does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsComplete", DbType="Int")]
		public System.Nullable<int> IsComplete
		{
			get
			{
				return this._IsComplete;
			}
			set
			{
				if ((this._IsComplete != value))
				{
					this._IsComplete = value;
				}
			}
		}
	}
}
