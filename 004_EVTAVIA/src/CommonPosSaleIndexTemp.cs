/*
 * Maps each row of the dbo.CommonPosSaleIndexTemp table to an object for LINQ to SQL, with one
 * property per column. Its fields, column names and DbType strings match
 * CommonPosSaleIndexFreezeTemp type for type, so a row can move between the two classes by
 * assigning each property with no conversion. LINQ to SQL writes the private fields through their
 * Storage names when it materializes rows, while other code uses the properties. The class holds
 * no logic and no state beyond its fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Because no change-notification interface is implemented, a DataContext detects edits to
	/// these objects by comparing each one with the original copy it kept when the row was loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommonPosSaleIndexTemp")]
	public class CommonPosSaleIndexTemp
	{
		
		private int _PosVchCode;
		
		private string _BillCode;
		
		private string _BtypeID;
		
		private string _KtypeID;
		
		private string _Cashier;
		
		private string _Salesman;
		
		private int _VipCardID;
		
		private decimal _Total;
		
		private decimal _BillDiscount;
		
		private decimal _Efface;
		
		private decimal _FinallyTotal;
		
		private string _PosID;
		
		private string _SaleDate;
		
		private string _SaleTime;
		
		private int _Draft;
		
		private int _DraftVchcode;
		
		private decimal _CashSum;
		
		private decimal _CreditSum;
		
		private decimal _ReplaceCashSum;
		
		private decimal _SaveAccountSum;
		
		private decimal _ChangeSum;
		
		private decimal _VipIntegral;
		
		private int _BackGoodsVchCode;
		
		private decimal _SGCXBillID;
		
		private decimal _RetReplaceCashSum;
		
		private int _IsUpSend;
		
		private int _UpLoadPosVchCode;
		
		private string _UniqueID;

    /// <summary>
    /// LINQ to SQL calls this empty constructor for each row it reads and then sets the fields
    /// directly. Until then, strings are null and numeric fields are 0.
    /// </summary>
    public CommonPosSaleIndexTemp()
    {
    }
		
		/// <summary>
		/// The database assigns this identity value. LINQ to SQL omits it when writing and, because
		/// of AutoSync.Always, reloads it after an insert or update, which overwrites whatever was
		/// set in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_PosVchCode", DbType="Int NOT NULL IDENTITY")]
		public int PosVchCode
		{
			get
			{
				return this._PosVchCode;
			}
			set
			{
				// The inequality check only avoids reassigning an identical value. Change
				// detection still relies on the DataContext snapshot, not on this setter.
				if ((this._PosVchCode != value))
				{
					this._PosVchCode = value;
				}
			}
		}
		
		/// <summary>
		/// Because the column is NOT NULL and CanBeNull=false, a freshly constructed object must
		/// have BillCode set before its row is written. The column fits no more than 30 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				// String != compares content, so an equal string from another instance causes no
				// assignment.
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL text column of up to 50 characters. KtypeID, Cashier and Salesman share this
		/// same type and rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BtypeID
		{
			get
			{
				return this._BtypeID;
			}
			set
			{
				if ((this._BtypeID != value))
				{
					this._BtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cashier", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Cashier
		{
			get
			{
				return this._Cashier;
			}
			set
			{
				if ((this._Cashier != value))
				{
					this._Cashier = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salesman", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Salesman
		{
			get
			{
				return this._Salesman;
			}
			set
			{
				if ((this._Salesman != value))
				{
					this._Salesman = value;
				}
			}
		}
		
		/// <summary>
		/// The int field defaults to 0, so an unassigned VipCardID is written as 0 rather than
		/// NULL. The same applies to the other Int columns here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="Int NOT NULL")]
		public int VipCardID
		{
			get
			{
				return this._VipCardID;
			}
			set
			{
				if ((this._VipCardID != value))
				{
					this._VipCardID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 14 integer digits and 10 fractional digits. A value such as 99.25
		/// is therefore held as 99.2500000000, and all the money-type columns in this class share
		/// that precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10) NOT NULL")]
		public decimal Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDiscount", DbType="Decimal(24,10) NOT NULL")]
		public decimal BillDiscount
		{
			get
			{
				return this._BillDiscount;
			}
			set
			{
				if ((this._BillDiscount != value))
				{
					this._BillDiscount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Efface", DbType="Decimal(24,10) NOT NULL")]
		public decimal Efface
		{
			get
			{
				return this._Efface;
			}
			set
			{
				if ((this._Efface != value))
				{
					this._Efface = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinallyTotal", DbType="Decimal(24,10) NOT NULL")]
		public decimal FinallyTotal
		{
			get
			{
				return this._FinallyTotal;
			}
			set
			{
				if ((this._FinallyTotal != value))
				{
					this._FinallyTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosID", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string PosID
		{
			get
			{
				return this._PosID;
			}
			set
			{
				if ((this._PosID != value))
				{
					this._PosID = value;
				}
			}
		}
		
		/// <summary>
		/// SaleDate is stored as text of up to 10 characters, so comparisons on it are string
		/// comparisons rather than date comparisons.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleDate", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string SaleDate
		{
			get
			{
				return this._SaleDate;
			}
			set
			{
				if ((this._SaleDate != value))
				{
					this._SaleDate = value;
				}
			}
		}
		
		/// <summary>
		/// SaleTime is likewise text, limited to 8 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTime", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string SaleTime
		{
			get
			{
				return this._SaleTime;
			}
			set
			{
				if ((this._SaleTime != value))
				{
					this._SaleTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="Int NOT NULL")]
		public int Draft
		{
			get
			{
				return this._Draft;
			}
			set
			{
				if ((this._Draft != value))
				{
					this._Draft = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DraftVchcode", DbType="Int NOT NULL")]
		public int DraftVchcode
		{
			get
			{
				return this._DraftVchcode;
			}
			set
			{
				if ((this._DraftVchcode != value))
				{
					this._DraftVchcode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashSum", DbType="Decimal(24,10) NOT NULL")]
		public decimal CashSum
		{
			get
			{
				return this._CashSum;
			}
			set
			{
				if ((this._CashSum != value))
				{
					this._CashSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditSum", DbType="Decimal(24,10) NOT NULL")]
		public decimal CreditSum
		{
			get
			{
				return this._CreditSum;
			}
			set
			{
				if ((this._CreditSum != value))
				{
					this._CreditSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceCashSum", DbType="Decimal(24,10) NOT NULL")]
		public decimal ReplaceCashSum
		{
			get
			{
				return this._ReplaceCashSum;
			}
			set
			{
				if ((this._ReplaceCashSum != value))
				{
					this._ReplaceCashSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveAccountSum", DbType="Decimal(24,10) NOT NULL")]
		public decimal SaveAccountSum
		{
			get
			{
				return this._SaveAccountSum;
			}
			set
			{
				if ((this._SaveAccountSum != value))
				{
					this._SaveAccountSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeSum", DbType="Decimal(24,10) NOT NULL")]
		public decimal ChangeSum
		{
			get
			{
				return this._ChangeSum;
			}
			set
			{
				if ((this._ChangeSum != value))
				{
					this._ChangeSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipIntegral", DbType="Decimal(24,10) NOT NULL")]
		public decimal VipIntegral
		{
			get
			{
				return this._VipIntegral;
			}
			set
			{
				if ((this._VipIntegral != value))
				{
					this._VipIntegral = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackGoodsVchCode", DbType="Int NOT NULL")]
		public int BackGoodsVchCode
		{
			get
			{
				return this._BackGoodsVchCode;
			}
			set
			{
				if ((this._BackGoodsVchCode != value))
				{
					this._BackGoodsVchCode = value;
				}
			}
		}
		
		/// <summary>
		/// With Decimal(9,0) there are no digits after the point and at most 9 before it, so only
		/// whole numbers up to 999999999 round-trip unchanged through this decimal property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SGCXBillID", DbType="Decimal(9,0) NOT NULL")]
		public decimal SGCXBillID
		{
			get
			{
				return this._SGCXBillID;
			}
			set
			{
				if ((this._SGCXBillID != value))
				{
					this._SGCXBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetReplaceCashSum", DbType="Decimal(24,10) NOT NULL")]
		public decimal RetReplaceCashSum
		{
			get
			{
				return this._RetReplaceCashSum;
			}
			set
			{
				if ((this._RetReplaceCashSum != value))
				{
					this._RetReplaceCashSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUpSend", DbType="Int NOT NULL")]
		public int IsUpSend
		{
			get
			{
				return this._IsUpSend;
			}
			set
			{
				if ((this._IsUpSend != value))
				{
					this._IsUpSend = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpLoadPosVchCode", DbType="Int NOT NULL")]
		public int UpLoadPosVchCode
		{
			get
			{
				return this._UpLoadPosVchCode;
			}
			set
			{
				if ((this._UpLoadPosVchCode != value))
				{
					this._UpLoadPosVchCode = value;
				}
			}
		}
		
		/// <summary>
		/// Like every string column in this class, UniqueID must be non-null and no longer than 50
		/// characters when its row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string UniqueID
		{
			get
			{
				return this._UniqueID;
			}
			set
			{
				if ((this._UniqueID != value))
				{
					this._UniqueID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
