/*
 * Maps rows of the dbo.LoginManageInfo table onto a LINQ to SQL entity with one required string
 * column, six optional ManageType columns and a ManageValue column, all VarChar(50). It follows
 * the same pattern as LocalIndex: a DataContext fills the Storage fields directly, and setters
 * store only changed values without raising events.
 */
namespace EVTAVIA
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	
	/// <summary>
	/// No column sets IsPrimaryKey, so LINQ to SQL treats this table as read-only; ETypeID is NOT
	/// NULL but is not declared as a key, so nothing in this mapping stops it from repeating.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginManageInfo")]
	public class LoginManageInfo
	{
		
		private string _ETypeID;
		
		private string _ManageType;
		
		private string _ManageType1;
		
		private string _ManageType2;
		
		private string _ManageType3;
		
		private string _ManageType4;
		
		private string _ManageType5;
		
		private string _ManageValue;
		
		public LoginManageInfo()
		{
		}
		
		/// <summary>
		/// CanBeNull=false makes a null ETypeID invalid to LINQ to SQL, while every other column in
		/// this class accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType", DbType="VarChar(50)")]
		public string ManageType
		{
			get
			{
				return this._ManageType;
			}
			set
			{
				if ((this._ManageType != value))
				{
					this._ManageType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType1", DbType="VarChar(50)")]
		public string ManageType1
		{
			get
			{
				return this._ManageType1;
			}
			set
			{
				if ((this._ManageType1 != value))
				{
					this._ManageType1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType2", DbType="VarChar(50)")]
		public string ManageType2
		{
			get
			{
				return this._ManageType2;
			}
			set
			{
				if ((this._ManageType2 != value))
				{
					this._ManageType2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType3", DbType="VarChar(50)")]
		public string ManageType3
		{
			get
			{
				return this._ManageType3;
			}
			set
			{
				if ((this._ManageType3 != value))
				{
					this._ManageType3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType4", DbType="VarChar(50)")]
		public string ManageType4
		{
			get
			{
				return this._ManageType4;
			}
			set
			{
				if ((this._ManageType4 != value))
				{
					this._ManageType4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType5", DbType="VarChar(50)")]
		public string ManageType5
		{
			get
			{
				return this._ManageType5;
			}
			set
			{
				if ((this._ManageType5 != value))
				{
					this._ManageType5 = value;
				}
			}
		}
		
		/// <summary>
		/// Like the ManageType columns, this maps to a VarChar(50) column, so strings longer than
		/// 50 characters do not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageValue", DbType="VarChar(50)")]
		public string ManageValue
		{
			get
			{
				return this._ManageValue;
			}
			set
			{
				if ((this._ManageValue != value))
				{
					this._ManageValue = value;
				}
			}
		}
	}
}
