/*
 * Maps each row of the dbo.GoodsUnicom_BillCheckIndex_List table to one object through LINQ to SQL
 * attributes, so a DataContext can turn query results into instances and read their properties.
 * Every column is a private field wrapped by a property whose ColumnAttribute names that field in
 * Storage, which lets LINQ to SQL write the field directly when loading a row and leaves the
 * setter for application code. Setters store a value only when it differs from the current one and
 * raise no change events. No column is marked as the primary key, so LINQ to SQL can read these
 * rows but refuses to insert, update or delete them through this type.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// The name carries the dbo schema, so generated SQL targets that schema explicitly instead of
	/// relying on the connection's default schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillCheckIndex_List")]
	public class GoodsUnicom_BillCheckIndex_List
	{
		
		/// <summary>
		/// Holds 0 on a new object until a row loaded from the database supplies the identity
		/// value.
		/// </summary>
		private int _Num;
		
		private string _BillNumberID;
		
		private string _STypeID_;
		
		private string _BillType;
		
		private string _BarCode;
		
		private string _PTypeID_;
		
		private string _PUserCode;
		
		private string _PFullName;
		
		private string _KTypeID_;
		
		private string _KFullName;
		
		private string _KTypeID2_;
		
		private string _KFullName2;
		
		private string _UnitNum;
		
		private string _UnitName;
		
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<decimal> _UnitQty;
		
		private System.Nullable<decimal> _PassQty;
		
		private System.Nullable<decimal> _UnitPrice;
		
		private System.Nullable<decimal> _Total;
		
		private string _BigUnitName;
		
		private System.Nullable<decimal> _BigUnitRate;
		
		private System.Nullable<decimal> _BigUnitQty;
		
		private string _InOutFactoryDate;
		
		private string _GoodsNumber;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private string _Serial;
		
		private string _ColorID;
		
		private string _ColorName;
		
		private string _SizeID;
		
		private string _SizeName;
		
		private System.Nullable<decimal> _State;
		
		private string _Comment;
		
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		private string _Feld4;
		
		private string _Feld5;
		
		/// <summary>
		/// Leaves every field at its default (Num 0, strings and nullable decimals null) until LINQ
		/// to SQL fills them from a row.
		/// </summary>
		public GoodsUnicom_BillCheckIndex_List()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means the value comes from the IDENTITY column, and AutoSync.Always makes
		/// LINQ to SQL read it back after writes; Num is not IsPrimaryKey, so it does not identify
		/// rows for change tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Num", DbType="Int NOT NULL IDENTITY")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// An equal value is skipped, so assigning the current number changes nothing.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// The property does no length check, so the 100-character limit is enforced only by the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="NVarChar(100)")]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// String != compares characters, not references, so assigning a different string
				// instance with the same text leaves the field untouched.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// STypeID_ maps to VarChar, unlike the NVarChar columns around it, so characters outside
		/// the database code page may not survive a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				if ((this._STypeID_ != value))
				{
					this._STypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="NVarChar(100)")]
		public string BillType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="NVarChar(100)")]
		public string BarCode
		{
			get
			{
				return this._BarCode;
			}
			set
			{
				if ((this._BarCode != value))
				{
					this._BarCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(100)")]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
			set
			{
				if ((this._PTypeID_ != value))
				{
					this._PTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PUserCode", DbType="NVarChar(100)")]
		public string PUserCode
		{
			get
			{
				return this._PUserCode;
			}
			set
			{
				if ((this._PUserCode != value))
				{
					this._PUserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFullName", DbType="NVarChar(100)")]
		public string PFullName
		{
			get
			{
				return this._PFullName;
			}
			set
			{
				if ((this._PFullName != value))
				{
					this._PFullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="NVarChar(100)")]
		public string KTypeID_
		{
			get
			{
				return this._KTypeID_;
			}
			set
			{
				if ((this._KTypeID_ != value))
				{
					this._KTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KFullName", DbType="NVarChar(100)")]
		public string KFullName
		{
			get
			{
				return this._KFullName;
			}
			set
			{
				if ((this._KFullName != value))
				{
					this._KFullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID2_", DbType="NVarChar(100)")]
		public string KTypeID2_
		{
			get
			{
				return this._KTypeID2_;
			}
			set
			{
				if ((this._KTypeID2_ != value))
				{
					this._KTypeID2_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KFullName2", DbType="NVarChar(100)")]
		public string KFullName2
		{
			get
			{
				return this._KFullName2;
			}
			set
			{
				if ((this._KFullName2 != value))
				{
					this._KFullName2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitNum", DbType="NVarChar(100)")]
		public string UnitNum
		{
			get
			{
				return this._UnitNum;
			}
			set
			{
				if ((this._UnitNum != value))
				{
					this._UnitNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(100)")]
		public string UnitName
		{
			get
			{
				return this._UnitName;
			}
			set
			{
				if ((this._UnitName != value))
				{
					this._UnitName = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(20,0) has no fractional digits, so a rate of 2.5 converted to this column
		/// becomes 3 in SQL Server; only whole numbers come back unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				// Lifted != on decimal?: null against null counts as equal and is skipped, null
				// against 0 counts as different, and 1.0 against 1.00 is equal, so the field keeps
				// whichever scale it held first.
				if ((this._UnitRate != value))
				{
					this._UnitRate = value;
				}
			}
		}
		
		/// <summary>
		/// Two decimal places: a quantity of 1.235 converted to this column is rounded to 1.24, so
		/// values read back carry at most two decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> UnitQty
		{
			get
			{
				return this._UnitQty;
			}
			set
			{
				if ((this._UnitQty != value))
				{
					this._UnitQty = value;
				}
			}
		}
		
		/// <summary>
		/// PassQty uses the same Decimal(28,2) scale as UnitQty, so the two hold values with
		/// matching precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> PassQty
		{
			get
			{
				return this._PassQty;
			}
			set
			{
				if ((this._PassQty != value))
				{
					this._PassQty = value;
				}
			}
		}
		
		/// <summary>
		/// Prices carry six decimal places, finer than the two of the quantities.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> UnitPrice
		{
			get
			{
				return this._UnitPrice;
			}
			set
			{
				if ((this._UnitPrice != value))
				{
					this._UnitPrice = value;
				}
			}
		}
		
		/// <summary>
		/// Total is not computed here from UnitQty and UnitPrice; it holds whatever the column
		/// holds, and nothing in this class keeps them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(28,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BigUnitName", DbType="NVarChar(100)")]
		public string BigUnitName
		{
			get
			{
				return this._BigUnitName;
			}
			set
			{
				if ((this._BigUnitName != value))
				{
					this._BigUnitName = value;
				}
			}
		}
		
		/// <summary>
		/// BigUnitRate has the same whole-number Decimal(20,0) scale as UnitRate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BigUnitRate", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> BigUnitRate
		{
			get
			{
				return this._BigUnitRate;
			}
			set
			{
				if ((this._BigUnitRate != value))
				{
					this._BigUnitRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BigUnitQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> BigUnitQty
		{
			get
			{
				return this._BigUnitQty;
			}
			set
			{
				if ((this._BigUnitQty != value))
				{
					this._BigUnitQty = value;
				}
			}
		}
		
		/// <summary>
		/// Dates are kept as NVarChar(120) text, not date types, so no parsing or validation
		/// happens here and any database comparison on them is textual, where '9' sorts after '10'.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOutFactoryDate", DbType="NVarChar(120)")]
		public string InOutFactoryDate
		{
			get
			{
				return this._InOutFactoryDate;
			}
			set
			{
				if ((this._InOutFactoryDate != value))
				{
					this._InOutFactoryDate = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as free text up to 120 characters with no format check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="NVarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="NVarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="NVarChar(120)")]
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
		/// 8000 is the largest length a non-max VarChar allows, and as VarChar the column holds
		/// non-Unicode text only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(8000)")]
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
		
		/// <summary>
		/// ID and name columns are stored side by side, and this class does nothing to keep one
		/// matching the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="NVarChar(100)")]
		public string ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(100)")]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this._ColorName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="NVarChar(100)")]
		public string SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this._SizeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeName", DbType="NVarChar(100)")]
		public string SizeName
		{
			get
			{
				return this._SizeName;
			}
			set
			{
				if ((this._SizeName != value))
				{
					this._SizeName = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,0) holds whole numbers from -99999 to 99999, and null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> State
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
		
		/// <summary>
		/// The 500-character limit is enforced only by the database, not by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
		
		/// <summary>
		/// Feld1 to Feld5 are five identical NVarChar(200) columns, and nothing in this class gives
		/// them distinct roles.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="NVarChar(200)")]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if ((this._Feld1 != value))
				{
					this._Feld1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="NVarChar(200)")]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if ((this._Feld2 != value))
				{
					this._Feld2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="NVarChar(200)")]
		public string Feld3
		{
			get
			{
				return this._Feld3;
			}
			set
			{
				if ((this._Feld3 != value))
				{
					this._Feld3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="NVarChar(200)")]
		public string Feld4
		{
			get
			{
				return this._Feld4;
			}
			set
			{
				if ((this._Feld4 != value))
				{
					this._Feld4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="NVarChar(200)")]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				if ((this._Feld5 != value))
				{
					this._Feld5 = value;
				}
			}
		}
	}
}
