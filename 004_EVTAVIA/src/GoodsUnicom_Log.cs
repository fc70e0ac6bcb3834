/*
 * Maps rows of the dbo.GoodsUnicom_Log table to a plain LINQ to SQL entity with one private field
 * per column and pass-through properties. When a DataContext loads rows, it writes the fields
 * directly through each column's Storage name. When it inserts, it reads the properties. The class
 * raises no change notifications, so the DataContext tracks edits against its own copy of the
 * loaded values.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_Log")]
	public class GoodsUnicom_Log
	{
		
		/// <summary>
		/// Holds the identity value. It stays 0 on a new object until SubmitChanges, when
		/// AutoSync.Always makes LINQ to SQL copy the generated number back here.
		/// </summary>
		private long _Id;
		
		private System.Nullable<System.DateTime> _Date_Timer;
		
		private string _Type;
		
		private string _Comment;
		
		private string _SqlString;
		
		private string _Messages;
		
		private System.Nullable<int> _IsHide;
		
		private string _Feld;
		
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		private string _Feld4;
		
		private string _Feld5;
		
		public GoodsUnicom_Log()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The column is database-generated, so it is left out of the insert and a value
				// set here does not choose the new row's Id.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Code can assign Date_Timer before insert. An inserted row sends null for it unless it
		/// is set or the column is filled on the database side, and a loaded row keeps
		/// whatever the database holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Timer", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date_Timer
		{
			get
			{
				return this._Date_Timer;
			}
			set
			{
				// The comparison is lifted, so null over null counts as equal and skips the write.
				// Null over a date, or two different dates, counts as a change.
				if ((this._Date_Timer != value))
				{
					this._Date_Timer = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar is non-Unicode, and this column holds at most 200 characters. The class never
		/// checks length, so an over-long value goes to the database unchanged at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(200)")]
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
		/// SqlString and Messages use NVarChar(1500), so unlike the VarChar columns they keep
		/// Unicode text. Their limit is likewise enforced only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SqlString", DbType="NVarChar(1500)")]
		public string SqlString
		{
			get
			{
				return this._SqlString;
			}
			set
			{
				if ((this._SqlString != value))
				{
					this._SqlString = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Messages", DbType="NVarChar(1500)")]
		public string Messages
		{
			get
			{
				return this._Messages;
			}
			set
			{
				if ((this._Messages != value))
				{
					this._Messages = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHide", DbType="Int")]
		public System.Nullable<int> IsHide
		{
			get
			{
				return this._IsHide;
			}
			set
			{
				if ((this._IsHide != value))
				{
					this._IsHide = value;
				}
			}
		}
		
		/// <summary>
		/// Feld through Feld5 share one VarChar(150) mapping and carry no logic of their own. Each
		/// accepts null or any string and passes it through unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld", DbType="VarChar(150)")]
		public string Feld
		{
			get
			{
				return this._Feld;
			}
			set
			{
				if ((this._Feld != value))
				{
					this._Feld = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(150)")]
		public string Feld4
		{
			get
			{
				return this._Feld4;
			}
			set
			{
				if ((this._Feld4 != value))
				{
					this._Feld4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(150)")]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				if ((this._Feld5 != value))
				{
					this._Feld5 = value;
				}
			}
		}
	}
}
