/*
 * Maps rows of dbo.Ac_BalanceType to objects through LINQ to SQL attributes; each Column attribute
 * names a private Storage field, which LINQ to SQL fills directly when reading rows, so the
 * setters run only when code assigns the properties.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.Ac_BalanceType")]
	public class Ac_BalanceType
	{
		private int _BtId;

		private string _UserCode;

		private string _FullName;

		private string _ATypeId;

		public Ac_BalanceType()
		{
		}

		/// <summary>
		/// The database assigns this IDENTITY value, and AutoSync.Always makes LINQ to SQL read it
		/// back after every insert and update.
		/// </summary>
		[Column(Storage = "_BtId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
		public int BtId
		{
			get
			{
				return this._BtId;
			}
			set
			{
				if ((this._BtId != value))
				{
					this._BtId = value;
				}
			}
		}

		[Column(Storage = "_UserCode", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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

		[Column(Storage = "_FullName", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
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

		/// <summary>
		/// Unlike UserCode and FullName, this column allows null.
		/// </summary>
		[Column(Storage = "_ATypeId", DbType = "VarChar(50)")]
		public string ATypeId
		{
			get
			{
				return this._ATypeId;
			}
			set
			{
				if ((this._ATypeId != value))
				{
					this._ATypeId = value;
				}
			}
		}
	}
}
