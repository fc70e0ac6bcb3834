/*
 * Maps two SQL Server tables onto plain classes through LINQ to SQL attribute mapping, so a
 * DataContext can read rows of dbo.tbShowSet and dbo.TCBill into objects. Each Column attribute
 * names a private field as its Storage, and LINQ to SQL reads and writes that field directly when
 * loading rows rather than calling the setters. The classes implement no change-notification
 * interfaces, so each setter only compares and assigns.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// No member carries IsPrimaryKey, and LINQ to SQL rejects inserts, updates and deletes on an
	/// entity type without a key, so as mapped this table can only be queried.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbShowSet")]
	public class tbShowSet
	{
		
		private int _No;
		
		private string _FullName;
		
		private string _UserCode;
		
		private string _TypeId;
		
		private System.Nullable<bool> _IfShow;

		public tbShowSet()
		{
		}
		
		/// <summary>
		/// The column is called No in the database, so Name is given explicitly; IsDbGenerated
		/// leaves the value to the IDENTITY column, and AutoSync.Always reloads it after each
		/// insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="No", Storage="_No", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecordNumber
		{
			get
			{
				return this._No;
			}
			set
			{
				if ((this._No != value))
				{
					this._No = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, but nothing here stops a null from being
		/// assigned before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(50)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="VarChar(50)")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfShow", DbType="Bit")]
		public System.Nullable<bool> IfShow
		{
			get
			{
				return this._IfShow;
			}
			set
			{
				// Lifted comparison on bool?: null against null counts as equal, while null
				// against false counts as different.
				if ((this._IfShow != value))
				{
					this._IfShow = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Like tbShowSet, no member is marked as key, so this table is also query-only for LINQ to
	/// SQL.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCBill")]
	public class TCBill
	{
		
		private decimal _BillnumberID;
		
		private string _PtypeID;
		
		private string _EtypeID;
		
		private string _SubName;
		
		private string _Sub;
		
		private int _Row;
		
		private int _ConstFlag;

		public TCBill()
		{
		}
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits, read into decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillnumberID", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillnumberID
		{
			get
			{
				return this._BillnumberID;
			}
			set
			{
				if ((this._BillnumberID != value))
				{
					this._BillnumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeID", DbType="VarChar(50)")]
		public string EtypeID
		{
			get
			{
				return this._EtypeID;
			}
			set
			{
				if ((this._EtypeID != value))
				{
					this._EtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubName", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string SubName
		{
			get
			{
				return this._SubName;
			}
			set
			{
				if ((this._SubName != value))
				{
					this._SubName = value;
				}
			}
		}
		
		/// <summary>
		/// Lengths in DbType are not checked in this code; overlong strings fail only at the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sub", DbType="VarChar(2000) NOT NULL", CanBeNull=false)]
		public string Sub
		{
			get
			{
				return this._Sub;
			}
			set
			{
				if ((this._Sub != value))
				{
					this._Sub = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Row", DbType="Int NOT NULL")]
		public int Row
		{
			get
			{
				return this._Row;
			}
			set
			{
				if ((this._Row != value))
				{
					this._Row = value;
				}
			}
		}
		
		/// <summary>
		/// Row and ConstFlag are non-nullable ints, so a new TCBill starts with both at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConstFlag", DbType="Int NOT NULL")]
		public int ConstFlag
		{
			get
			{
				return this._ConstFlag;
			}
			set
			{
				if ((this._ConstFlag != value))
				{
					this._ConstFlag = value;
				}
			}
		}
	}
}
