/*
 * Maps rows of dbo.CommissionStock_Qty to objects through LINQ to SQL attributes, with each
 * property backed by the field named in its Column Storage setting. Beyond the Ptypeid, Btypeid
 * and Stypeid strings and an integer Type, it records an item ID, a combined flag, a goods number,
 * produce and valid dates held as text, and two quantities, Qty and NQty. Every column is nullable
 * and none is marked as a key.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;

	[Table(Name="dbo.CommissionStock_Qty")]
	public class CommissionStock_Qty
	{
		
		private string _Ptypeid;
		
		private string _Btypeid;
		
		private string _Stypeid;
		
		private System.Nullable<int> _Type;
		
		private System.Nullable<int> _ItemID;
		
		/// <summary>
		/// The Bit column is read as bool?, so null, false and true are three distinct states, and
		/// the setter's lifted != treats null and false as different values.
		/// </summary>
		private System.Nullable<bool> _Iscombined;
		
		private string _GoodsNumber;
		
		/// <summary>
		/// These dates are stored as VarChar(50) text, so ordering or filtering on them in queries
		/// compares strings rather than calendar dates.
		/// </summary>
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<decimal> _Qty;
		
		/// <summary>
		/// Uses the same Decimal(24,10) precision as Qty, allowing up to 14 integer digits and 10
		/// fractional digits.
		/// </summary>
		private System.Nullable<decimal> _NQty;
		
		public CommissionStock_Qty()
		{
		}
		
		[Column(Storage="_Ptypeid", DbType="VarChar(50)")]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		
		[Column(Storage="_Btypeid", DbType="VarChar(50)")]
		public string Btypeid
		{
			get
			{
				return this._Btypeid;
			}
			set
			{
				if ((this._Btypeid != value))
				{
					this._Btypeid = value;
				}
			}
		}
		
		[Column(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
		
		[Column(Storage="_Type", DbType="Int")]
		public System.Nullable<int> Type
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
		
		[Column(Storage="_ItemID", DbType="Int")]
		public System.Nullable<int> ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if ((this._ItemID != value))
				{
					this._ItemID = value;
				}
			}
		}
		
		[Column(Storage="_Iscombined", DbType="Bit")]
		public System.Nullable<bool> Iscombined
		{
			get
			{
				return this._Iscombined;
			}
			set
			{
				if ((this._Iscombined != value))
				{
					this._Iscombined = value;
				}
			}
		}
		
		[Column(Storage="_GoodsNumber", DbType="VarChar(100)")]
		public string GoodsNumber
		{
			get
			{
				return this._GoodsNumber;
			}
			set
			{
				if ((this._GoodsNumber != value))
				{
					this._GoodsNumber = value;
				}
			}
		}
		
		[Column(Storage="_ProduceDate", DbType="VarChar(50)")]
		public string ProduceDate
		{
			get
			{
				return this._ProduceDate;
			}
			set
			{
				if ((this._ProduceDate != value))
				{
					this._ProduceDate = value;
				}
			}
		}
		
		[Column(Storage="_ValidDate", DbType="VarChar(50)")]
		public string ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if ((this._ValidDate != value))
				{
					this._ValidDate = value;
				}
			}
		}
		
		[Column(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[Column(Storage="_NQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				// Comparing before assigning raises nothing; it only skips writing a value equal
				// to the current one, for example 2.5m over 2.5m.
				if ((this._NQty != value))
				{
					this._NQty = value;
				}
			}
		}
	}
}
