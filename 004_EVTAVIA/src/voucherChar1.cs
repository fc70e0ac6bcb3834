/*
 * Maps rows of dbo.voucherChar1 for LINQ to SQL. Every column is nullable, so the numeric columns
 * use Nullable<decimal> and the string may hold null.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Without an IsPrimaryKey column, a DataContext can read these rows but not insert, update or
	/// delete them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.voucherChar1")]
	public class voucherChar1
	{
		
		private System.Nullable<decimal> _BillNumberID;
		
		private System.Nullable<decimal> _BillType;
		
		private string _voucherChar;
		
		private System.Nullable<decimal> _TotalInMoney;
		
    public voucherChar1()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// The lifted != treats two nulls as equal, so assigning null over null changes
				// nothing, while null against 0 counts as a change.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_voucherChar", DbType="VarChar(10)")]
		public string voucherChar
		{
			get
			{
				return this._voucherChar;
			}
			set
			{
				if ((this._voucherChar != value))
				{
					this._voucherChar = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps no fractional digits, so amounts stored here are whole numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalInMoney", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> TotalInMoney
		{
			get
			{
				return this._TotalInMoney;
			}
			set
			{
				if ((this._TotalInMoney != value))
				{
					this._TotalInMoney = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
