/*
 * Maps each row of dbo.GoodsUnicom_BasicInfoToPdaNew to one object for LINQ to SQL. LINQ to SQL
 * fills the private fields named in each Storage setting when it reads rows, and reads those same
 * fields when it writes. Num is a database-generated BigInt identity, and the other six columns
 * are nullable NVarChar(120) strings. Setters copy a new value only when it differs and raise no
 * change events, so a DataContext finds edits by comparing against the values it loaded.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BasicInfoToPdaNew")]
	public class GoodsUnicom_BasicInfoToPdaNew
	{
		private long _Num;
		private string _PdaRegID;
		private string _BasicInfoType;
		private string _BasicInfoTable;
		private string _BasicInfoName;
		private string _TypeID_;
		private string _Comment;
		public GoodsUnicom_BasicInfoToPdaNew()
		{
		}
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means inserts leave this column out, and the
		/// DataContext copies the server's value back into _Num after each submit, so any value
		/// assigned beforehand is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, AutoSync = AutoSync.Always)]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if (((this._Num == value) != true))
				{
					this._Num = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdaRegID", DbType="NVarChar(120)", CanBeNull=true)]
		public string PdaRegID
		{
			get
			{
				return this._PdaRegID;
			}
			set
			{
				// The double-negated test is an ordinal string inequality, so null over null is
				// skipped while empty over null is assigned; the setter does not check the
				// 120-character limit, which the database applies when the row is written.
				if (((this._PdaRegID == value) != true))
				{
					this._PdaRegID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicInfoType", DbType="NVarChar(120)", CanBeNull=true)]
		public string BasicInfoType
		{
			get
			{
				return this._BasicInfoType;
			}
			set
			{
				if (((this._BasicInfoType == value) != true))
				{
					this._BasicInfoType = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicInfoTable", DbType="NVarChar(120)", CanBeNull=true)]
		public string BasicInfoTable
		{
			get
			{
				return this._BasicInfoTable;
			}
			set
			{
				if (((this._BasicInfoTable == value) != true))
				{
					this._BasicInfoTable = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicInfoName", DbType="NVarChar(120)", CanBeNull=true)]
		public string BasicInfoName
		{
			get
			{
				return this._BasicInfoName;
			}
			set
			{
				if (((this._BasicInfoName == value) != true))
				{
					this._BasicInfoName = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID_", DbType="NVarChar(120)", CanBeNull=true)]
		public string TypeID_
		{
			get
			{
				return this._TypeID_;
			}
			set
			{
				if (((this._TypeID_ == value) != true))
				{
					this._TypeID_ = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(120)", CanBeNull=true)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if (((this._Comment == value) != true))
				{
					this._Comment = value;
				}
			}
		}
	}
}
