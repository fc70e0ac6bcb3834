/*
 * Maps rows of the dbo.LendCheck table to objects that LINQ to SQL can fill and query, with one
 * property per column. Each property reads and writes a private backing field named by the Storage
 * setting of its Column attribute. The class raises no change notifications and holds no logic
 * beyond copying values in and out.
 */
namespace EVTAVIA
{
	using System;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// No column is marked IsPrimaryKey, so a DataContext can query these rows but cannot insert,
	/// update or delete them through SubmitChanges.
	/// </summary>
	[Table(Name="dbo.LendCheck")]
	public class LendCheck
	{
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create one instance per row it reads;
		/// every field starts as null.
		/// </summary>
		public LendCheck()
		{
		}

		[Column(Storage="_bTypeID", DbType="VarChar(50)")]
		public string bTypeID
		{
			get
			{
				return this._bTypeID;
			}
			set
			{
				// The comparison only skips writing an equal value; strings compare by content, so
				// setting "A" over "A" leaves the field as it was.
				if (this._bTypeID != value)
				{
					this._bTypeID = value;
				}
			}
		}

		[Column(Storage="_BillCode", DbType="VarChar(200)")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if (this._BillCode != value)
				{
					this._BillCode = value;
				}
			}
		}

		/// <summary>
		/// Because the column names a Storage field, LINQ to SQL fills _BillDate directly when a row
		/// is loaded; code can also assign it through the property.
		/// </summary>
		[Column(Storage="_BillDate", DbType="DateTime")]
		public DateTime? BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if (this._BillDate != value)
				{
					this._BillDate = value;
				}
			}
		}

		/// <summary>
		/// Decimal(10,0) has no digits after the point, so values read back are whole numbers of up
		/// to ten digits, such as 1234567890.
		/// </summary>
		[Column(Storage="_BillNumberID", DbType="Decimal(10,0)")]
		public decimal? BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if (this._BillNumberID != value)
				{
					this._BillNumberID = value;
				}
			}
		}

		/// <summary>
		/// Int columns map to int?, so a NULL in the database reads back as null, not zero.
		/// </summary>
		[Column(Storage="_BillType", DbType="Int")]
		public int? BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if (this._BillType != value)
				{
					this._BillType = value;
				}
			}
		}

		[Column(Storage="_Comment", DbType="VarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if (this._Comment != value)
				{
					this._Comment = value;
				}
			}
		}

		[Column(Storage="_CustomdetailID", DbType="Int")]
		public int? CustomdetailID
		{
			get
			{
				return this._CustomdetailID;
			}
			set
			{
				if (this._CustomdetailID != value)
				{
					this._CustomdetailID = value;
				}
			}
		}

		[Column(Storage="_DealBtypeId", DbType="VarChar(50)")]
		public string DealBtypeId
		{
			get
			{
				return this._DealBtypeId;
			}
			set
			{
				if (this._DealBtypeId != value)
				{
					this._DealBtypeId = value;
				}
			}
		}

		[Column(Storage="_ETypeId", DbType="VarChar(50)")]
		public string ETypeId
		{
			get
			{
				return this._ETypeId;
			}
			set
			{
				if (this._ETypeId != value)
				{
					this._ETypeId = value;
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
				if (this._GoodsNumber != value)
				{
					this._GoodsNumber = value;
				}
			}
		}

		[Column(Storage="_IsCombined", DbType="Int")]
		public int? IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				if (this._IsCombined != value)
				{
					this._IsCombined = value;
				}
			}
		}

		/// <summary>
		/// BigInt maps to long?, so ItemID can hold values beyond the Int32 range used by the Int
		/// columns.
		/// </summary>
		[Column(Storage="_ItemID", DbType="BigInt")]
		public long? ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if (this._ItemID != value)
				{
					this._ItemID = value;
				}
			}
		}

		[Column(Storage="_kTypeId", DbType="VarChar(50)")]
		public string kTypeId
		{
			get
			{
				return this._kTypeId;
			}
			set
			{
				if (this._kTypeId != value)
				{
					this._kTypeId = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) keeps fourteen digits before the point and ten after it, so a quantity of
		/// 2.5 reads back as 2.5000000000.
		/// </summary>
		[Column(Storage="_NQty", DbType="Decimal(24,10)")]
		public decimal? NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				if (this._NQty != value)
				{
					this._NQty = value;
				}
			}
		}

		[Column(Storage="_pEntryCode", DbType="VarChar(200)")]
		public string pEntryCode
		{
			get
			{
				return this._pEntryCode;
			}
			set
			{
				if (this._pEntryCode != value)
				{
					this._pEntryCode = value;
				}
			}
		}

		[Column(Storage="_pTypeId", DbType="VarChar(50)")]
		public string pTypeId
		{
			get
			{
				return this._pTypeId;
			}
			set
			{
				if (this._pTypeId != value)
				{
					this._pTypeId = value;
				}
			}
		}

		/// <summary>
		/// The column is VarChar(50) text, not DateTime, so no date parsing or checking happens
		/// here.
		/// </summary>
		[Column(Storage="_Producedate", DbType="VarChar(50)")]
		public string Producedate
		{
			get
			{
				return this._Producedate;
			}
			set
			{
				if (this._Producedate != value)
				{
					this._Producedate = value;
				}
			}
		}

		[Column(Storage="_Qty", DbType="Decimal(24,10)")]
		public decimal? Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if (this._Qty != value)
				{
					this._Qty = value;
				}
			}
		}

		[Column(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if (this._STypeID != value)
				{
					this._STypeID = value;
				}
			}
		}

		/// <summary>
		/// Like Producedate, this is text of up to 50 characters, so any ordering on it in a query
		/// is string ordering, not date ordering.
		/// </summary>
		[Column(Storage="_ValidDate", DbType="VarChar(50)")]
		public string ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if (this._ValidDate != value)
				{
					this._ValidDate = value;
				}
			}
		}

		/// <summary>
		/// The Storage names in the Column attributes must match these field names exactly, or LINQ
		/// to SQL cannot build the mapping.
		/// </summary>
		private string _bTypeID;

		private string _BillCode;

		private DateTime? _BillDate;

		private decimal? _BillNumberID;

		private int? _BillType;

		private string _Comment;

		private int? _CustomdetailID;

		private string _DealBtypeId;

		private string _ETypeId;

		private string _GoodsNumber;

		private int? _IsCombined;

		private long? _ItemID;

		private string _kTypeId;

		private decimal? _NQty;

		private string _pEntryCode;

		private string _pTypeId;

		private string _Producedate;

		private decimal? _Qty;

		private string _STypeID;

		private string _ValidDate;
	}
}
