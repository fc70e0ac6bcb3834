/*
 * Maps one row of dbo.GoodsUnicom_BillCheckAlready to an object for LINQ to SQL. Each column
 * attribute names a private field in Storage, so the DataContext fills and reads those fields
 * directly rather than going through the setters. The properties store a value only when it
 * differs from the current one and raise no change notifications.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillCheckAlready")]
	public class GoodsUnicom_BillCheckAlready
	{
		private int _Num;
		
		private string _BillType;
		
		private string _BillID;
		
		private string _CheckUserList;
		
		private string _CheckNameList;
		
		private string _CheckSay;
		
		private string _Comment;

		public GoodsUnicom_BillCheckAlready()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps this value out of inserts, and AutoSync.Always makes LINQ to SQL
		/// copy the identity SQL Server assigns back into _Num after each insert or update, so a
		/// new object reads 0 until it is submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="NVarChar(100)")]
		public string BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillID", DbType="NVarChar(100)")]
		public string BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				if ((this._BillID != value))
				{
					this._BillID = value;
				}
			}
		}
		
		/// <summary>
		/// Both list columns are plain text of up to 2000 characters; nothing here splits them or
		/// checks that they correspond to each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckUserList", DbType="NVarChar(2000)")]
		public string CheckUserList
		{
			get
			{
				return this._CheckUserList;
			}
			set
			{
				if ((this._CheckUserList != value))
				{
					this._CheckUserList = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNameList", DbType="NVarChar(2000)")]
		public string CheckNameList
		{
			get
			{
				return this._CheckNameList;
			}
			set
			{
				if ((this._CheckNameList != value))
				{
					this._CheckNameList = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckSay", DbType="NVarChar(400)")]
		public string CheckSay
		{
			get
			{
				return this._CheckSay;
			}
			set
			{
				if ((this._CheckSay != value))
				{
					this._CheckSay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(400)")]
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
