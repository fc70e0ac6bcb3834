/*
 * LINQ to SQL turns rows of dbo.Ac_CashMoneyItems into this class, with one property per column.
 * Each property is backed by the private field named in its Storage setting, so the mapper reads
 * and writes that field directly and skips the setter. No column is marked as a primary key, so a
 * DataContext can query these rows but treats them as read-only for updates and deletes.
 */
namespace EVTAVIA
{
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_CashMoneyItems")]
	public class Ac_CashMoneyItems
	{
		private string _TypeId;
		private string _ParId;
		private int _Leveal;
		private int _SonNum;
		private int _SonCount;
		private string _UserCode;
		private string _FullName;
		private string _PyCode;
		private int _Sysrow;
		public Ac_CashMoneyItems()
		{
		}
		/// <summary>
		/// The column is NOT NULL: the CLR property still accepts null, but a row whose TypeId is
		/// null cannot be stored in this column.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				// The field is written only when the new value differs under an ordinal,
				// case-sensitive comparison. A null paired with a non-null value also counts as
				// different.
				if (((string.Equals(_TypeId, value, System.StringComparison.Ordinal) == false) 
							|| ((_TypeId == null) 
							!= (value == null))))
				{
					this._TypeId = value;
				}
			}
		}
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParId", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string ParId
		{
			get
			{
				return this._ParId;
			}
			set
			{
				if (((string.Equals(_ParId, value, System.StringComparison.Ordinal) == false) 
							|| ((_ParId == null) 
							!= (value == null))))
				{
					this._ParId = value;
				}
			}
		}
		/// <summary>
		/// The int columns are NOT NULL and hold zero on a new instance until they are set or
		/// loaded.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leveal", DbType="Int NOT NULL")]
		public int Leveal
		{
			get
			{
				return this._Leveal;
			}
			set
			{
				if ((this._Leveal != value))
				{
					this._Leveal = value;
				}
			}
		}
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_SonNum", DbType="Int NOT NULL")]
		public int SonNum
		{
			get
			{
				return this._SonNum;
			}
			set
			{
				if ((this._SonNum != value))
				{
					this._SonNum = value;
				}
			}
		}
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_SonCount", DbType="Int NOT NULL")]
		public int SonCount
		{
			get
			{
				return this._SonCount;
			}
			set
			{
				if ((this._SonCount != value))
				{
					this._SonCount = value;
				}
			}
		}
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", CanBeNull=false, DbType="VarChar(200) NOT NULL")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if (((string.Equals(_UserCode, value, System.StringComparison.Ordinal) == false) 
							|| ((_UserCode == null) 
							!= (value == null))))
				{
					this._UserCode = value;
				}
			}
		}
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", CanBeNull=false, DbType="VarChar(200) NOT NULL")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if (((string.Equals(_FullName, value, System.StringComparison.Ordinal) == false) 
							|| ((_FullName == null) 
							!= (value == null))))
				{
					this._FullName = value;
				}
			}
		}
		/// <summary>
		/// PyCode is the only string column here that allows null, so it may come back null from a
		/// query.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_PyCode", DbType="VarChar(200)")]
		public string PyCode
		{
			get
			{
				return this._PyCode;
			}
			set
			{
				if (((string.Equals(_PyCode, value, System.StringComparison.Ordinal) == false) 
							|| ((_PyCode == null) 
							!= (value == null))))
				{
					this._PyCode = value;
				}
			}
		}
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sysrow", DbType="Int NOT NULL")]
		public int Sysrow
		{
			get
			{
				return this._Sysrow;
			}
			set
			{
				if ((this._Sysrow != value))
				{
					this._Sysrow = value;
				}
			}
		}
	}
}
