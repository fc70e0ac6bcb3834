/*
 * Maps rows of dbo.voucherChar2 for LINQ to SQL with the same nullable BillType, BillNumberID,
 * voucherChar and TotalInMoney columns as voucherChar1, plus an ATypeID string. The field order
 * differs but has no effect, since each property is bound to its column by name and to its field
 * by Storage.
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
	/// Without an IsPrimaryKey column, this type serves queries only, and a DataContext rejects
	/// inserts, updates and deletes through it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.voucherChar2")]
	public class voucherChar2
	{
		
		private System.Nullable<decimal> _BillType;
		
		private System.Nullable<decimal> _BillNumberID;
		
		private string _voucherChar;
		
		private System.Nullable<decimal> _TotalInMoney;

        private string _ATypeID;

    public voucherChar2()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) limits this string to ten characters in the database, and null is allowed.
		/// </summary>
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

		/// <summary>
		/// ATypeID maps to a nullable VarChar(50) column. The setter compares strings by value and
		/// skips the assignment when they are equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID", DbType="VarChar(50)")]
		public string ATypeID
		{
			get
			{
				return this._ATypeID;
			}
			set
			{
				if ((this._ATypeID != value))
				{
					this._ATypeID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
