/*
 * Maps rows of dbo.Sys_InventoryTypePerset to objects for LINQ to SQL: an identity Id, two
 * nullable integer columns and six text columns of up to 200 characters. Values loaded from the
 * database go straight into the backing fields named by Storage. The property setters store a new
 * value only when it differs from the current one, and they raise no change notification.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sys_InventoryTypePerset")]
	public class Sys_InventoryTypePerset
	{
		private int _Id;

		private System.Nullable<int> _SubId;

		private System.Nullable<int> _InventoryType;

		private string _usercode;

		private string _fullname;

		private string _comment;

		private string _Stockfullname;

		private string _Incomefullname;

		private string _Costfullname;

		public Sys_InventoryTypePerset()
		{
		}

		/// <summary>
		/// Id is generated by the database, so any value set before insert is replaced by the
		/// identity that AutoSync.Always reads back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

		/// <summary>
		/// SubId and InventoryType map nullable Int columns, so null here stands for SQL NULL
		/// rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubId", DbType="Int")]
		public System.Nullable<int> SubId
		{
			get
			{
				return this._SubId;
			}
			set
			{
				// The lifted != treats two nulls as equal, so assigning null over null leaves the
				// field untouched, while null against 5 counts as a change.
				if ((this._SubId != value))
				{
					this._SubId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryType", DbType="Int")]
		public System.Nullable<int> InventoryType
		{
			get
			{
				return this._InventoryType;
			}
			set
			{
				if ((this._InventoryType != value))
				{
					this._InventoryType = value;
				}
			}
		}

		/// <summary>
		/// The VarChar(200) columns are non-Unicode, so characters outside the database code page
		/// may not survive a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usercode", DbType="VarChar(200)")]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
				if ((this._usercode != value))
				{
					this._usercode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fullname", DbType="VarChar(200)")]
		public string fullname
		{
			get
			{
				return this._fullname;
			}
			set
			{
				if ((this._fullname != value))
				{
					this._fullname = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(200)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stockfullname", DbType="VarChar(200)")]
		public string Stockfullname
		{
			get
			{
				return this._Stockfullname;
			}
			set
			{
				if ((this._Stockfullname != value))
				{
					this._Stockfullname = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incomefullname", DbType="VarChar(200)")]
		public string Incomefullname
		{
			get
			{
				return this._Incomefullname;
			}
			set
			{
				if ((this._Incomefullname != value))
				{
					this._Incomefullname = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costfullname", DbType="VarChar(200)")]
		public string Costfullname
		{
			get
			{
				return this._Costfullname;
			}
			set
			{
				if ((this._Costfullname != value))
				{
					this._Costfullname = value;
				}
			}
		}
	}
}
