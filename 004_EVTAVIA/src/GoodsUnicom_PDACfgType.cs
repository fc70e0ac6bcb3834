/*
 * Maps rows of dbo.GoodsUnicom_PDACfgType to a LINQ to SQL entity with one private field per
 * column and pass-through properties. Loads write the fields through Storage, and change tracking
 * relies on the DataContext's copy of the original values. The class applies no rules to the
 * values it carries.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_PDACfgType")]
	public class GoodsUnicom_PDACfgType
	{
		
		private long _Num;
		
		private System.Nullable<int> _SysType;
		
		private System.Nullable<int> _UserCfg;
		
		private string _ValueType;
		
		private string _CfgType;
		
		private string _CfgName;
		
		private string _DefaultValue;
		
		private string _CfgRem;
		
		private System.Nullable<int> _Deleted;
		
		public GoodsUnicom_PDACfgType()
		{
		}
		
		/// <summary>
		/// Num is the database identity and is left out of inserts. AutoSync.Always copies the
		/// generated value back, so a new object reads 0 here until SubmitChanges completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long Num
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysType", DbType="Int")]
		public System.Nullable<int> SysType
		{
			get
			{
				return this._SysType;
			}
			set
			{
				// The int? setters compare with lifted operators. Setting null over null, or 5
				// over 5, leaves the field untouched, while 5 over null writes it.
				if ((this._SysType != value))
				{
					this._SysType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCfg", DbType="Int")]
		public System.Nullable<int> UserCfg
		{
			get
			{
				return this._UserCfg;
			}
			set
			{
				if ((this._UserCfg != value))
				{
					this._UserCfg = value;
				}
			}
		}
		
		/// <summary>
		/// The five text columns are all NVarChar(120) and keep Unicode. Their length is checked
		/// only by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueType", DbType="NVarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CfgType", DbType="NVarChar(120)")]
		public string CfgType
		{
			get
			{
				return this._CfgType;
			}
			set
			{
				if ((this._CfgType != value))
				{
					this._CfgType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CfgName", DbType="NVarChar(120)")]
		public string CfgName
		{
			get
			{
				return this._CfgName;
			}
			set
			{
				if ((this._CfgName != value))
				{
					this._CfgName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="NVarChar(120)")]
		public string DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				if ((this._DefaultValue != value))
				{
					this._DefaultValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CfgRem", DbType="NVarChar(120)")]
		public string CfgRem
		{
			get
			{
				return this._CfgRem;
			}
			set
			{
				if ((this._CfgRem != value))
				{
					this._CfgRem = value;
				}
			}
		}
		
		/// <summary>
		/// Deleted is an ordinary nullable int here, and nothing in the class filters or hides rows
		/// by it.
		/// </summary>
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
	}
}
