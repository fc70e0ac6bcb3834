/*
 * Maps rows of dbo.GoodsUnicom_UpdateConfigType to objects through LINQ to SQL attributes: an
 * identity number, four VarChar(100) text columns and an NVarChar comment. Each property stores
 * into the private field named by its Storage setting, which LINQ to SQL fills directly on load,
 * and setters assign only when the value changes.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_UpdateConfigType")]
	public class GoodsUnicom_UpdateConfigType
	{
		
		private int _Num;
		
		private string _Type;
		
		private string _ConfigType;
		
		private string _ConfigTable;
		
		private string _ConfigName;
		
		private string _Comment;
		
		public GoodsUnicom_UpdateConfigType()
		{
		}
		
		/// <summary>
		/// Num is the identity column. The database assigns it on insert and AutoSync.Always copies
		/// it back, so a new object reads 0 until then.
		/// </summary>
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
		/// Inside this class the simple name Type resolves to this property, so any code added here
		/// that means System.Type has to qualify it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(100)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigType", DbType="VarChar(100)")]
		public string ConfigType
		{
			get
			{
				return this._ConfigType;
			}
			set
			{
				if ((this._ConfigType != value))
				{
					this._ConfigType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigTable", DbType="VarChar(100)")]
		public string ConfigTable
		{
			get
			{
				return this._ConfigTable;
			}
			set
			{
				if ((this._ConfigTable != value))
				{
					this._ConfigTable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigName", DbType="VarChar(100)")]
		public string ConfigName
		{
			get
			{
				return this._ConfigName;
			}
			set
			{
				if ((this._ConfigName != value))
				{
					this._ConfigName = value;
				}
			}
		}
		
		/// <summary>
		/// Comment is NVarChar(150), so it keeps Unicode text, while Type, ConfigType, ConfigTable
		/// and ConfigName are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)")]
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
	}
}
