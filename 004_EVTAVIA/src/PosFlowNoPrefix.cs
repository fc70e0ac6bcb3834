/*
 * Maps rows of dbo.PosFlowNoPrefix to objects for LINQ to SQL. Each row holds a FlowNoConfigID, an
 * integer prefix code, type and length, a PrefixVal string of up to 20 characters, and an
 * IsEnabled flag, all nullable. The class only stores these values and has no other logic.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosFlowNoPrefix")]
	public class PosFlowNoPrefix
	{
		
		private int _ID;
		
		private System.Nullable<int> _FlowNoConfigID;
		
		private System.Nullable<int> _PrefixCode;
		
		private System.Nullable<int> _PrefixType;
		
		private System.Nullable<int> _PrefixLen;
		
		private string _PrefixVal;
		
		private System.Nullable<int> _IsEnabled;
		
		public PosFlowNoPrefix()
		{
		}
		
		/// <summary>
		/// ID is generated by the database with AutoSync.Always, so its value is only meaningful
		/// after the row has been inserted or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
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
		
		/// <summary>
		/// No AssociationAttribute ties this column to another table, so any join to
		/// PosFlowNoConfig.ID must be written in the query itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlowNoConfigID", DbType="Int")]
		public System.Nullable<int> FlowNoConfigID
		{
			get
			{
				return this._FlowNoConfigID;
			}
			set
			{
				if ((this._FlowNoConfigID != value))
				{
					this._FlowNoConfigID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefixCode", DbType="Int")]
		public System.Nullable<int> PrefixCode
		{
			get
			{
				return this._PrefixCode;
			}
			set
			{
				if ((this._PrefixCode != value))
				{
					this._PrefixCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefixType", DbType="Int")]
		public System.Nullable<int> PrefixType
		{
			get
			{
				return this._PrefixType;
			}
			set
			{
				if ((this._PrefixType != value))
				{
					this._PrefixType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefixLen", DbType="Int")]
		public System.Nullable<int> PrefixLen
		{
			get
			{
				return this._PrefixLen;
			}
			set
			{
				if ((this._PrefixLen != value))
				{
					this._PrefixLen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefixVal", DbType="VarChar(20)")]
		public string PrefixVal
		{
			get
			{
				return this._PrefixVal;
			}
			set
			{
				if ((this._PrefixVal != value))
				{
					this._PrefixVal = value;
				}
			}
		}
		
		/// <summary>
		/// IsEnabled is an int, not a bool, so readers must compare it against a value and also
		/// handle null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnabled", DbType="Int")]
		public System.Nullable<int> IsEnabled
		{
			get
			{
				return this._IsEnabled;
			}
			set
			{
				if ((this._IsEnabled != value))
				{
					this._IsEnabled = value;
				}
			}
		}
	}
}
