/*
 * Maps rows of dbo.PosFlowNoConfig to objects for LINQ to SQL. Each row carries a PosCode string,
 * nullable integer settings IsDiy, FlowNoLen and FlowNoStartVal, and a short SplitSign text. Apart
 * from ID, every column is nullable, so code that reads these values must handle null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosFlowNoConfig")]
	public class PosFlowNoConfig
	{
		
		private int _ID;
		
		private string _PosCode;
		
		private System.Nullable<int> _IsDiy;
		
		private System.Nullable<int> _FlowNoLen;
		
		private System.Nullable<int> _FlowNoStartVal;
		
		private string _SplitSign;
		
		public PosFlowNoConfig()
		{
		}
		
		/// <summary>
		/// IsDbGenerated marks ID as filled by the IDENTITY column on insert, so a value set in
		/// code is not written. AutoSync.Always reads the stored value back after each insert or
		/// update.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosCode", DbType="VarChar(200)")]
		public string PosCode
		{
			get
			{
				return this._PosCode;
			}
			set
			{
				if ((this._PosCode != value))
				{
					this._PosCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDiy", DbType="Int")]
		public System.Nullable<int> IsDiy
		{
			get
			{
				return this._IsDiy;
			}
			set
			{
				// The comparison is lifted on Nullable<int>: null against null counts as equal and
				// skips the store, while null against 5 counts as different and stores 5.
				if ((this._IsDiy != value))
				{
					this._IsDiy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlowNoLen", DbType="Int")]
		public System.Nullable<int> FlowNoLen
		{
			get
			{
				return this._FlowNoLen;
			}
			set
			{
				if ((this._FlowNoLen != value))
				{
					this._FlowNoLen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlowNoStartVal", DbType="Int")]
		public System.Nullable<int> FlowNoStartVal
		{
			get
			{
				return this._FlowNoStartVal;
			}
			set
			{
				if ((this._FlowNoStartVal != value))
				{
					this._FlowNoStartVal = value;
				}
			}
		}
		
		/// <summary>
		/// SplitSign can hold at most three characters in the database, and the setter does not
		/// check this.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SplitSign", DbType="VarChar(3)")]
		public string SplitSign
		{
			get
			{
				return this._SplitSign;
			}
			set
			{
				if ((this._SplitSign != value))
				{
					this._SplitSign = value;
				}
			}
		}
	}
}
