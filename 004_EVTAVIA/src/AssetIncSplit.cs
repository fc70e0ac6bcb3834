/*
 * Maps rows of the dbo.AssetIncSplit table to plain objects for LINQ to SQL. Each private field is
 * the storage named in a ColumnAttribute, and each public property reads or writes that field. The
 * DataContext fills the fields through Storage when it materializes a row, and reads them when it
 * builds inserts or updates. Setters only skip assigning an equal value. The class declares no
 * change notification, so change tracking rests on the DataContext's own snapshot. No column is
 * marked as primary key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AssetIncSplit")]
	public class AssetIncSplit
	{
		
		private decimal _BillNumberId;
		
		private string _checke;
		
		private string _checker;
		
		private System.DateTime _BillDate;
		
		private string _BillCode;
		
		private string _Stypeid;
		
		private string _etypeid;
		
		private string _DTypeId;
		
		private System.Nullable<decimal> _Qty;
		
		private decimal _SplitType;
		
		private string _comment;
		
		private decimal _SplitRule;
		
		private bool _draft;
		
		private string _OldCardId;
		
		private string _NewCardIds;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create instances for query
		/// results; fields keep their C# defaults until it fills them.
		/// </summary>
		public AssetIncSplit()
		{
		}
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits, so the value must lie within plus
		/// or minus 9,999,999,999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// Decimal equality ignores scale: if the field holds 1.0 and 1.00 is assigned, the
				// values compare equal and the stored value keeps its scale of one.
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checke", DbType="VarChar(50)")]
		public string checke
		{
			get
			{
				return this._checke;
			}
			set
			{
				if ((this._checke != value))
				{
					this._checke = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checker", DbType="VarChar(50)")]
		public string checker
		{
			get
			{
				return this._checker;
			}
			set
			{
				if ((this._checker != value))
				{
					this._checker = value;
				}
			}
		}
		
		/// <summary>
		/// default(DateTime) falls below the range SQL datetime accepts, so BillDate must be
		/// assigned before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors NOT NULL, but the field starts null in C#, so BillCode has to be
		/// assigned before a row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50)")]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeId", DbType="VarChar(50)")]
		public string DTypeId
		{
			get
			{
				return this._DTypeId;
			}
			set
			{
				if ((this._DTypeId != value))
				{
					this._DTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten fractional digits and leaves fourteen for the integer part; the
		/// column may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against a value as unequal, so
				// assigning null over 5 does store null.
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		/// <summary>
		/// SplitType and SplitRule are both Decimal(4,0), so each must be a whole number from -9999
		/// to 9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SplitType", DbType="Decimal(4,0) NOT NULL")]
		public decimal SplitType
		{
			get
			{
				return this._SplitType;
			}
			set
			{
				if ((this._SplitType != value))
				{
					this._SplitType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(255)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SplitRule", DbType="Decimal(4,0) NOT NULL")]
		public decimal SplitRule
		{
			get
			{
				return this._SplitRule;
			}
			set
			{
				if ((this._SplitRule != value))
				{
					this._SplitRule = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_draft", DbType="Bit NOT NULL")]
		public bool draft
		{
			get
			{
				return this._draft;
			}
			set
			{
				if ((this._draft != value))
				{
					this._draft = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldCardId", DbType="VarChar(50)")]
		public string OldCardId
		{
			get
			{
				return this._OldCardId;
			}
			set
			{
				if ((this._OldCardId != value))
				{
					this._OldCardId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewCardIds", DbType="VarChar(MAX)")]
		public string NewCardIds
		{
			get
			{
				return this._NewCardIds;
			}
			set
			{
				if ((this._NewCardIds != value))
				{
					this._NewCardIds = value;
				}
			}
		}
	}
}
