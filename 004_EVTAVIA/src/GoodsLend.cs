/*
 * Maps each row of the dbo.GoodsLend table onto a GoodsLend object for LINQ to SQL queries. Every
 * mapped property names a private field as its Storage, so the library reads and writes those
 * fields directly when it builds an object from a row, while calling code goes through the
 * property setters. The class holds no logic beyond storing column values, and instances share no
 * state.
 */
using System;
using System.Data.Linq; 
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;

namespace EVTAVIA 
{
	/// <summary>
	/// The Table attribute binds the class to dbo.GoodsLend; since no Column attribute here sets
	/// IsPrimaryKey, a DataContext can query these rows but rejects inserts, updates and deletes of
	/// them through SubmitChanges.
	/// </summary>
	[Table(Name="dbo.GoodsLend")]
	public class GoodsLend
	{
		/// <summary>
		/// Each string field is null when its column holds SQL NULL, and assigning a longer string
		/// does not check it against the VarChar length named in the attribute.
		/// </summary>
		private string _BtypeId;

		private string _PtypeId;

		private string _KtypeId;

		private string _JobNumber;

		private System.Nullable<System.DateTime> _OutFactoryDate;

		private System.Nullable<decimal> _Qty;

		private System.Nullable<decimal> _Price;

		private System.Nullable<decimal> _Total;

		private System.Nullable<int> _GoodsOrder;

		private string _GoodsNumber;

		private System.Nullable<int> _ItemID;

		private System.Nullable<bool> _Iscombined;

		private System.Nullable<decimal> _NQty;

		private string _ProduceDate;

		private string _ValidDate;

		private System.Nullable<decimal> _LendQty;

		private System.Nullable<decimal> _NLendQty;

		private System.Nullable<decimal> _BorrowQty;

		private System.Nullable<decimal> _NBorrowQty;

    /// <summary>
    /// LINQ to SQL needs this parameterless constructor, because it creates each instance first and
    /// then fills the Storage fields from the row.
    /// </summary>
    public GoodsLend()
    {
    }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(50)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				// The inequality check only skips storing an equal value; no change notification
				// is raised in either case.
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumber", DbType="VarChar(20)")]
		public string JobNumber
		{
			get
			{
				return this._JobNumber;
			}
			set
			{
				if ((this._JobNumber != value))
				{
					this._JobNumber = value;
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL fills this value from the column through its Storage field, and calling code
		/// can read it and assign it through the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and up to fourteen before it, so
		/// 12345.6789012345 fits exactly, while System.Decimal can hold values the column cannot.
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
				// For nullable decimals the lifted != treats null and 0 as different, so setting
				// Qty from null to 0 does store the zero.
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
				}
			}
		}
		
		/// <summary>
		/// Total is a column of its own, and nothing in this class computes it from Qty and Price,
		/// so a row can hold a Total that differs from Qty times Price.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
		public System.Nullable<int> GoodsOrder
		{
			get
			{
				return this._GoodsOrder;
			}
			set
			{
				if ((this._GoodsOrder != value))
				{
					this._GoodsOrder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iscombined", DbType="Bit")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				if ((this._NQty != value))
				{
					this._NQty = value;
				}
			}
		}
		
		/// <summary>
		/// ProduceDate and ValidDate are text columns, unlike the DateTime OutFactoryDate, so they
		/// come back as the stored strings with no parsing or format check here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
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

    /// <summary>
    /// LendQty, NLendQty, BorrowQty and NBorrowQty use the same nullable Decimal(24,10) mapping as
    /// Qty, and each setter reads and writes only its own field.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LendQty", DbType = "Decimal(24,10)")]
    public System.Nullable<decimal> LendQty
    {
      get
      {
        return this._LendQty;
      }
      set
      {
        if ((this._LendQty != value))
        {
          this._LendQty = value;
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NLendQty", DbType = "Decimal(24,10)")]
    public System.Nullable<decimal> NLendQty
    {
      get
      {
        return this._NLendQty;
      }
      set
      {
        if ((this._NLendQty != value))
        {
          this._NLendQty = value;
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BorrowQty", DbType = "Decimal(24,10)")]
    public System.Nullable<decimal> BorrowQty
    {
      get
      {
        return this._BorrowQty;
      }
      set
      {
        if ((this._BorrowQty != value))
        {
          this._BorrowQty = value;
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NBorrowQty", DbType = "Decimal(24,10)")]
    public System.Nullable<decimal> NBorrowQty
    {
      get
      {
        return this._NBorrowQty;
      }
      set
      {
        // As in every setter here, assigning null over a stored value counts as a change, because
        // null != 3.5m evaluates to true.
        if ((this._NBorrowQty != value))
        {
          this._NBorrowQty = value;
        }
      }
    }

	}
}
