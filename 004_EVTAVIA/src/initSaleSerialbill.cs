#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.initSaleSerialbill")]
	public class initSaleSerialbill
	{
		
		private decimal _ID;

        private System.Nullable<int> _BillNumerID;
		
        private string _Serial;
		
        private string _KtypeID;
		
        private string _PtypeID;
		
        private string _BTypeID1;
		
        private string _BtypeID2;
		
        private System.Nullable<System.DateTime> _InKtypeTime;
		
        private System.Nullable<System.DateTime> _OutKTypeTime;
		
        private System.Nullable<int> _State;
		
		public initSaleSerialbill()
		{
		}
		
        /// <summary>
        /// The database assigns this identity value (IsDbGenerated), and AutoSync.Always makes LINQ
        /// to SQL read it back into _ID after each insert or update. Assigning it in code before an
        /// insert therefore has no lasting effect.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(10,0) NOT NULL IDENTITY", IsDbGenerated=true)]
        public decimal ID
        {
			get
			{
				return this._ID;
			}
			set
			{
				// Setting an equal value skips the assignment; since nothing else happens here,
				// either path leaves the same state.
				if ((this._ID != value))
				{
					this._ID = value;
                }
            }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumerID", DbType="Int")]
		public System.Nullable<int> BillNumerID
		{
			get
			{
				return this._BillNumerID;
			}
			set
			{
				// Lifted comparison on int?: null versus 5 counts as different, so changing
				// between null and a number always assigns.
				if ((this._BillNumerID != value))
				{
					this._BillNumerID = value;
				}
			}
		}
		
        /// <summary>
        /// Both the column and the mapping forbid null, so give Serial a value before inserting a
        /// row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Serial
        {
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this._Serial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeID", DbType="VarChar(50)")]
		public string KtypeID
		{
			get
			{
				return this._KtypeID;
			}
			set
			{
				if ((this._KtypeID != value))
				{
					this._KtypeID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID1", DbType="VarChar(50)")]
		public string BTypeID1
		{
			get
			{
				return this._BTypeID1;
			}
			set
			{
				if ((this._BTypeID1 != value))
				{
					this._BTypeID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeID2", DbType="VarChar(50)")]
		public string BtypeID2
		{
			get
			{
				return this._BtypeID2;
			}
			set
			{
				if ((this._BtypeID2 != value))
				{
					this._BtypeID2 = value;
				}
			}
		}
		
		/// <summary>
		/// There is no setter, so only LINQ to SQL can fill this value, through _InKtypeTime, when
		/// a row is loaded. OutKTypeTime below works the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InKtypeTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> InKtypeTime
		{
			get
			{
				return this._InKtypeTime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutKTypeTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutKTypeTime
		{
			get
			{
				return this._OutKTypeTime;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
		public System.Nullable<int> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this._State = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
