/*
 * Maps rows of dbo.GoodsUnicom_BasicInfoType onto objects for LINQ to SQL. When loading and
 * saving, LINQ to SQL reads and writes the private fields named by each Storage setting and
 * bypasses the setters. Num is an Int identity filled in by the database. The eleven other columns
 * are nullable strings: most are VarChar, while EditionName and Comment are NVarChar. Each setter
 * assigns only when the value changes and raises no notification, so a DataContext detects edits
 * by comparing with the values it loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BasicInfoType")]
	public class GoodsUnicom_BasicInfoType
	{
		private int _Num;
		private string _Type;
		private string _BasicInfoType;
		private string _BasicInfoTable;
		private string _BasicInfoName;
		private string _EditionName;
		private string _Comment;
		private string _Feld1;
		private string _Feld2;
		private string _Feld3;
		private string _Feld4;
		private string _Feld5;
		public GoodsUnicom_BasicInfoType()
		{
		}
		/// <summary>
		/// Because the column is IsDbGenerated with AutoSync.Always, inserts omit it and the
		/// DataContext writes the server's value back into _Num after every submit, so a value set
		/// before the insert is overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, AutoSync = AutoSync.Always)]
		public int Num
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
		/// <summary>
		/// VarChar(100) is a non-Unicode column, so characters outside the database code page may
		/// not survive a round trip, unlike the NVarChar EditionName and Comment columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(100)", CanBeNull=true)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if (((this._Type == value) != true))
				{
					this._Type = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicInfoType", DbType="VarChar(100)", CanBeNull=true)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicInfoTable", DbType="VarChar(100)", CanBeNull=true)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicInfoName", DbType="VarChar(100)", CanBeNull=true)]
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
		/// <summary>
		/// At 600 characters this is the widest column in the table. The setter does not enforce
		/// that length; the database applies it when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditionName", DbType="NVarChar(600)", CanBeNull=true)]
		public string EditionName
		{
			get
			{
				return this._EditionName;
			}
			set
			{
				if (((this._EditionName == value) != true))
				{
					this._EditionName = value;
				}
			}
		}
		/// <summary>
		/// Comment is NVarChar(150), shorter than EditionName, and like every text setter here it
		/// compares by ordinal value, so assigning an equal string leaves the field untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)", CanBeNull=true)]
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
		/// <summary>
		/// Feld1 to Feld5 all follow one pattern: a nullable VarChar(300) column whose setter skips
		/// the assignment when the new string is ordinally equal to the stored one, so setting null
		/// over null changes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(300)", CanBeNull=true)]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if (((this._Feld1 == value) != true))
				{
					this._Feld1 = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(300)", CanBeNull=true)]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if (((this._Feld2 == value) != true))
				{
					this._Feld2 = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(300)", CanBeNull=true)]
		public string Feld3
		{
			get
			{
				return this._Feld3;
			}
			set
			{
				if (((this._Feld3 == value) != true))
				{
					this._Feld3 = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(300)", CanBeNull=true)]
		public string Feld4
		{
			get
			{
				return this._Feld4;
			}
			set
			{
				if (((this._Feld4 == value) != true))
				{
					this._Feld4 = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(300)", CanBeNull=true)]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				if (((this._Feld5 == value) != true))
				{
					this._Feld5 = value;
				}
			}
		}
	}
}
