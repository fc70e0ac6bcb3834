/*
 * Maps rows of dbo.GoodsUnicom_SysdataType to objects through LINQ to SQL attributes. Its columns
 * match GoodsUnicom_Sysdata, except that it has the text column STypeID_ and lacks Sort and the
 * rowversion column. Properties store into the private fields named by Storage, which LINQ to SQL
 * fills directly when loading rows, and setters write only when the value differs. Unlike
 * GoodsUnicom_Sysdata, no column here sets UpdateCheck, so each keeps LINQ to SQL's default of
 * UpdateCheck.Always.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_SysdataType")]
	public class GoodsUnicom_SysdataType
	{
		
		private int _SysID;
		
		private string _STypeID_;
		
		private string _TypeClass;
		
		private System.Nullable<int> _SysValues;
		
		private string _ValueType;
		
		private System.Nullable<int> _Deleted;
		
		private string _TypeName;
		
		private string _FullName;
		
		private string _TypeValues;
		
		private string _Comment;
		
		private string _Say;
		
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		public GoodsUnicom_SysdataType()
		{
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.Always copies it back into
		/// _SysID, so a new object reads 0 until then.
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
		
		/// <summary>
		/// STypeID_ is a plain VarChar(100) column, not generated by the database. It stays null on
		/// a new object until the caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				if ((this._STypeID_ != value))
				{
					this._STypeID_ = value;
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
		
		/// <summary>
		/// SysValues and Deleted are nullable Int columns. The setters' != treats two nulls as
		/// equal but null and 0 as different, so switching between null and 0 counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysValues", DbType="Int")]
		public System.Nullable<int> SysValues
		{
			get
			{
				return this._SysValues;
			}
			set
			{
				if ((this._SysValues != value))
				{
					this._SysValues = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueType", DbType="VarChar(120)")]
		public string ValueType
		{
			get
			{
				return this._ValueType;
			}
			set
			{
				if ((this._ValueType != value))
				{
					this._ValueType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
		public System.Nullable<int> Deleted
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200)")]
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
		/// TypeValues is VarChar(200) text and is separate from the integer SysValues column. No
		/// conversion between the two happens in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeValues", DbType="VarChar(200)")]
		public string TypeValues
		{
			get
			{
				return this._TypeValues;
			}
			set
			{
				if ((this._TypeValues != value))
				{
					this._TypeValues = value;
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
		/// Say is VarChar(500), matching GoodsUnicom_Sysdata but far narrower than the column of
		/// the same name in GoodsUnicom_SysGuide.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(100)")]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if ((this._Feld1 != value))
				{
					this._Feld1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(100)")]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if ((this._Feld2 != value))
				{
					this._Feld2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(100)")]
		public string Feld3
		{
			get
			{
				return this._Feld3;
			}
			set
			{
				if ((this._Feld3 != value))
				{
					this._Feld3 = value;
				}
			}
		}
	}
}
