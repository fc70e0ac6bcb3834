/*
 * Maps each row of the dbo.Belrator_DealersRegisterUser table to one object for LINQ to SQL, with
 * one private backing field per column and a public property carrying that column's mapping. When
 * the data context reads rows it fills the fields directly through each Storage name, so the
 * property setters run only when application code assigns values. Every column except Num is a
 * nullable string, including logindate, IsStop and Deleted, so callers read and compare them as
 * text.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// The Name must match the schema-qualified table, because queries through the context's Table
	/// of this class are translated against it.
	/// </summary>
	[Table(Name="dbo.Belrator_DealersRegisterUser")]
	public class Belrator_DealersRegisterUser
	{
		
		/// <summary>
		/// Backs the identity column and stays 0 on a newly constructed object until a value is
		/// loaded from the database.
		/// </summary>
		private int _Num;
		
		private string _Guid;
		
		private string _Loginid;
		
		private string _UserName;
		
		private string _UsePeople;
		
		private string _Imie;
		
		private string _PhoneType;
		
		private string _UniqueNum;
		
		private string _PhoneTel;
		
		private string _IsStop;
		
		private string _Virtual;
		
		private string _UpID;
		
		private string _Deleted;
		
		private string _logindate;
		
		/// <summary>
		/// Leaves every field at its default, so a new object has Num 0 and all strings null, and
		/// null strings map to NULL in these nullable columns.
		/// </summary>
		public Belrator_DealersRegisterUser()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always tells LINQ to SQL that the database produces this
		/// value and to read it back after an insert or update, so a number set here is not what a
		/// new row stores. No column in the class is marked IsPrimaryKey, which LINQ to SQL needs
		/// before it submits inserts, updates or deletes for it.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="NVarChar(100)")]
		public string Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				// String inequality compares contents ordinally, so a null value and an empty
				// string count as different and both get assigned.
				if ((this._Guid != value))
				{
					this._Guid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Loginid", DbType="NVarChar(500)")]
		public string Loginid
		{
			get
			{
				return this._Loginid;
			}
			set
			{
				if ((this._Loginid != value))
				{
					this._Loginid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(500)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePeople", DbType="NVarChar(500)")]
		public string UsePeople
		{
			get
			{
				return this._UsePeople;
			}
			set
			{
				if ((this._UsePeople != value))
				{
					this._UsePeople = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imie", DbType="NVarChar(1000)")]
		public string Imie
		{
			get
			{
				return this._Imie;
			}
			set
			{
				if ((this._Imie != value))
				{
					this._Imie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneType", DbType="NVarChar(1000)")]
		public string PhoneType
		{
			get
			{
				return this._PhoneType;
			}
			set
			{
				if ((this._PhoneType != value))
				{
					this._PhoneType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueNum", DbType="NVarChar(1000)")]
		public string UniqueNum
		{
			get
			{
				return this._UniqueNum;
			}
			set
			{
				if ((this._UniqueNum != value))
				{
					this._UniqueNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneTel", DbType="NVarChar(1000)")]
		public string PhoneTel
		{
			get
			{
				return this._PhoneTel;
			}
			set
			{
				if ((this._PhoneTel != value))
				{
					this._PhoneTel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStop", DbType="NVarChar(3000)")]
		public string IsStop
		{
			get
			{
				return this._IsStop;
			}
			set
			{
				if ((this._IsStop != value))
				{
					this._IsStop = value;
				}
			}
		}
		
		/// <summary>
		/// Virtual, UpID, Deleted and logindate are non-Unicode VarChar while the earlier text
		/// columns are NVarChar, so characters outside the column's code page may not round-trip
		/// through these four.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Virtual", DbType="VarChar(1000)")]
		public string Virtual
		{
			get
			{
				return this._Virtual;
			}
			set
			{
				if ((this._Virtual != value))
				{
					this._Virtual = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpID", DbType="VarChar(100)")]
		public string UpID
		{
			get
			{
				return this._UpID;
			}
			set
			{
				if ((this._UpID != value))
				{
					this._UpID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="VarChar(100)")]
		public string Deleted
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
		
		/// <summary>
		/// Because the login date is stored as VarChar(400), sorting or comparing it in a query
		/// orders by characters, not by date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logindate", DbType="VarChar(400)")]
		public string logindate
		{
			get
			{
				return this._logindate;
			}
			set
			{
				if ((this._logindate != value))
				{
					this._logindate = value;
				}
			}
		}
	}
}
