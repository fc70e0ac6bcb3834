/*
 * Maps one row of the dbo.GoodsUnicom_BillIndex table to a LINQ to SQL entity. Each value lives in
 * a private field that a Column attribute names as its storage. A DataContext fills those fields
 * directly when it loads rows and reads them when it builds insert or update statements, while
 * other code goes through the public properties. The identity column Num is produced by the
 * database and read back after writes. Every other column holds a string, a nullable decimal or a
 * nullable int. Instances share no state, and BillNumberID must be set before a new row is
 * inserted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// The Table attribute binds the class to the schema-qualified table name. The class implements
	/// no change-notification interface, so a DataContext that tracks an instance finds edits on
	/// SubmitChanges by comparing the current values with a saved copy of the originals, not
	/// through property events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillIndex")]
	public class GoodsUnicom_BillIndex 
	{
		/// <summary>
		/// Holds 0 on a newly constructed object and keeps 0 until the insert has been submitted
		/// and the generated identity is read back into it.
		/// </summary>
		private int _Num;

		/// <summary>
		/// Mapped NOT NULL, unlike every other field except Num. It starts as null, so code that
		/// creates a row must assign it before SubmitChanges, or the database refuses the insert.
		/// </summary>
		private string _BillNumberID;

		private string _STypeID_;

		private string _STypeID2_;

		private string _LoginID;

		private string _LoginName;

		private string _UserTypeID;

		private string _UserFullName;

		private string _CreateDate;

		private string _DeviceName;

		private string _BillType;

		private string _BillTypeID;

		private string _BillName;

		private string _BillDate;

		private string _BillCode;

		private string _BillCheckID;

		private string _BillCheckCode;

		private string _BTypeID_;

		private string _BTypeName;

		private string _KTypeID_;

		private string _KTypeName;

		private string _KTypeID2_;

		private string _KTypeName2;

		private string _ETypeID_;

		private string _ETypeName;

		private string _DTypeID_;

		private string _DTypeName;

		private string _VipCardID;

		private string _VipCardNO;

		private string _VipPerson;

		private string _ArriveDate;

		/// <summary>
		/// Null here means database NULL, which is not the same as zero. Lifted arithmetic carries
		/// the null through, so BillSumTotal - PreferenceMoney is null whenever either operand is
		/// null, not a number.
		/// </summary>
		private System.Nullable<decimal> _BillSumQty;

		private System.Nullable<decimal> _BillSumTotal;

		private System.Nullable<decimal> _PreferenceMoney;

		private string _PayATypeID_;

		private string _PayATypeName;

		private System.Nullable<decimal> _PayMoney;

		private string _Comment;

		/// <summary>
		/// These nullable ints follow lifted comparison rules. When the value is null, Deleted == 1
		/// and Deleted != 1 do not both behave like a plain int: the first is false and the second
		/// is true, so a filter written as Deleted != 1 also matches rows where the column is NULL.
		/// </summary>
		private System.Nullable<int> _Deleted;

		private System.Nullable<decimal> _State;

		private System.Nullable<int> _AlreadySubmit;

		private System.Nullable<int> _Complete;

		private System.Nullable<int> _Sameness;

		private System.Nullable<decimal> _Counts;

		private string _Vchcode;

		private string _PriceTrack;

		private string _Feld1;

		private string _Feld2;

		private string _Feld3;

		private string _Feld4;

		private string _Feld5;

		/// <summary>
		/// Leaves every field at its default: the strings and nullable numbers are null, and Num is
		/// 0.
		/// </summary>
		public GoodsUnicom_BillIndex()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps Num out of the INSERT statement. AutoSync.Always makes the
		/// DataContext re-read the column after an insert or an update, so the property reflects
		/// the database's value. Assigning Num on a new object therefore does not choose the stored
		/// identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The guard only skips an assignment of an identical value. It raises no event, so
				// it does not count as a change signal for tracking; any detection of changes
				// still comes from the DataContext's comparison with the original values.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}

		/// <summary>
		/// CanBeNull=false together with NOT NULL in DbType declares that this column never holds
		/// NULL. Null is only a valid state before the object is first saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// The string != operator compares contents ordinally. A different string instance
				// with the same characters counts as equal and is not stored, while "a" and "A"
				// differ and replace the field.
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID2_", DbType="VarChar(100)")]
		public string STypeID2_
		{
			get
			{
				return this._STypeID2_;
			}
			set
			{
				if ((this._STypeID2_ != value))
				{
					this._STypeID2_ = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="VarChar(100)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this._LoginID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", DbType="VarChar(100)")]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this._LoginName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="VarChar(100)")]
		public string UserTypeID
		{
			get
			{
				return this._UserTypeID;
			}
			set
			{
				if ((this._UserTypeID != value))
				{
					this._UserTypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFullName", DbType="VarChar(100)")]
		public string UserFullName
		{
			get
			{
				return this._UserFullName;
			}
			set
			{
				if ((this._UserFullName != value))
				{
					this._UserFullName = value;
				}
			}
		}

		/// <summary>
		/// CreateDate, BillDate and ArriveDate are stored as VarChar, not as date types.
		/// Comparisons and ORDER BY on them follow character order, so a range query returns the
		/// right rows only if the stored text sorts the same way its dates do.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="VarChar(100)")]
		public string CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this._CreateDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceName", DbType="VarChar(100)")]
		public string DeviceName
		{
			get
			{
				return this._DeviceName;
			}
			set
			{
				if ((this._DeviceName != value))
				{
					this._DeviceName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", DbType="VarChar(100)")]
		public string BillTypeID
		{
			get
			{
				return this._BillTypeID;
			}
			set
			{
				if ((this._BillTypeID != value))
				{
					this._BillTypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillName", DbType="VarChar(100)")]
		public string BillName
		{
			get
			{
				return this._BillName;
			}
			set
			{
				if ((this._BillName != value))
				{
					this._BillName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="VarChar(100)")]
		public string BillDate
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCheckID", DbType="VarChar(100)")]
		public string BillCheckID
		{
			get
			{
				return this._BillCheckID;
			}
			set
			{
				if ((this._BillCheckID != value))
				{
					this._BillCheckID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCheckCode", DbType="VarChar(100)")]
		public string BillCheckCode
		{
			get
			{
				return this._BillCheckCode;
			}
			set
			{
				if ((this._BillCheckCode != value))
				{
					this._BillCheckCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID_", DbType="VarChar(100)")]
		public string BTypeID_
		{
			get
			{
				return this._BTypeID_;
			}
			set
			{
				if ((this._BTypeID_ != value))
				{
					this._BTypeID_ = value;
				}
			}
		}

		/// <summary>
		/// The name columns allow 300 characters, while the ID columns allow 100. VarChar is
		/// non-Unicode, so characters outside the database's code page may not round-trip. Text
		/// longer than the limit does not fit the column when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeName", DbType="VarChar(300)")]
		public string BTypeName
		{
			get
			{
				return this._BTypeName;
			}
			set
			{
				if ((this._BTypeName != value))
				{
					this._BTypeName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID_", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeName", DbType="VarChar(300)")]
		public string KTypeName
		{
			get
			{
				return this._KTypeName;
			}
			set
			{
				if ((this._KTypeName != value))
				{
					this._KTypeName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID2_", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeName2", DbType="VarChar(300)")]
		public string KTypeName2
		{
			get
			{
				return this._KTypeName2;
			}
			set
			{
				if ((this._KTypeName2 != value))
				{
					this._KTypeName2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID_", DbType="VarChar(100)")]
		public string ETypeID_
		{
			get
			{
				return this._ETypeID_;
			}
			set
			{
				if ((this._ETypeID_ != value))
				{
					this._ETypeID_ = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeName", DbType="VarChar(300)")]
		public string ETypeName
		{
			get
			{
				return this._ETypeName;
			}
			set
			{
				if ((this._ETypeName != value))
				{
					this._ETypeName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeID_", DbType="VarChar(100)")]
		public string DTypeID_
		{
			get
			{
				return this._DTypeID_;
			}
			set
			{
				if ((this._DTypeID_ != value))
				{
					this._DTypeID_ = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeName", DbType="VarChar(300)")]
		public string DTypeName
		{
			get
			{
				return this._DTypeName;
			}
			set
			{
				if ((this._DTypeName != value))
				{
					this._DTypeName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="VarChar(100)")]
		public string VipCardID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardNO", DbType="VarChar(100)")]
		public string VipCardNO
		{
			get
			{
				return this._VipCardNO;
			}
			set
			{
				if ((this._VipCardNO != value))
				{
					this._VipCardNO = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipPerson", DbType="VarChar(100)")]
		public string VipPerson
		{
			get
			{
				return this._VipPerson;
			}
			set
			{
				if ((this._VipPerson != value))
				{
					this._VipPerson = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArriveDate", DbType="VarChar(100)")]
		public string ArriveDate
		{
			get
			{
				return this._ArriveDate;
			}
			set
			{
				if ((this._ArriveDate != value))
				{
					this._ArriveDate = value;
				}
			}
		}

		/// <summary>
		/// Scale 2 keeps at most two fractional digits. A quantity such as 3.456 assigned here will
		/// not read back as 3.456 after a reload. The money columns below use scale 6 and would
		/// keep it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillSumQty", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> BillSumQty
		{
			get
			{
				return this._BillSumQty;
			}
			set
			{
				// With lifted != the guard handles null on either side. If the field holds null
				// and 0 is assigned, null != 0 is true and the field becomes 0. Assigning null to
				// a field that already holds null gives false, and nothing is written.
				if ((this._BillSumQty != value))
				{
					this._BillSumQty = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillSumTotal", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> BillSumTotal
		{
			get
			{
				return this._BillSumTotal;
			}
			set
			{
				if ((this._BillSumTotal != value))
				{
					this._BillSumTotal = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferenceMoney", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> PreferenceMoney
		{
			get
			{
				return this._PreferenceMoney;
			}
			set
			{
				if ((this._PreferenceMoney != value))
				{
					this._PreferenceMoney = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayATypeID_", DbType="VarChar(100)")]
		public string PayATypeID_
		{
			get
			{
				return this._PayATypeID_;
			}
			set
			{
				if ((this._PayATypeID_ != value))
				{
					this._PayATypeID_ = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayATypeName", DbType="VarChar(300)")]
		public string PayATypeName
		{
			get
			{
				return this._PayATypeName;
			}
			set
			{
				if ((this._PayATypeName != value))
				{
					this._PayATypeName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMoney", DbType="Decimal(28,6)")]
		public System.Nullable<decimal> PayMoney
		{
			get
			{
				return this._PayMoney;
			}
			set
			{
				if ((this._PayMoney != value))
				{
					this._PayMoney = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(300)")]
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
		/// The database allows NULL here as well as any int, so code reading the value must decide
		/// how to treat null apart from 0 or 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
		public System.Nullable<int> Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
		}

		/// <summary>
		/// Decimal(5,0) stores whole numbers of at most five digits, from -99999 to 99999. Any
		/// fractional part assigned in C# is not kept by the column.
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
				// Decimal equality ignores scale, so 2m and 2.0m compare equal. If the field holds
				// 2m and 2.0m is assigned, the guard skips the write and the field keeps 2m.
				if ((this._State != value))
				{
					this._State = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlreadySubmit", DbType="Int")]
		public System.Nullable<int> AlreadySubmit
		{
			get
			{
				return this._AlreadySubmit;
			}
			set
			{
				if ((this._AlreadySubmit != value))
				{
					this._AlreadySubmit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complete", DbType="Int")]
		public System.Nullable<int> Complete
		{
			get
			{
				return this._Complete;
			}
			set
			{
				if ((this._Complete != value))
				{
					this._Complete = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sameness", DbType="Int")]
		public System.Nullable<int> Sameness
		{
			get
			{
				return this._Sameness;
			}
			set
			{
				if ((this._Sameness != value))
				{
					this._Sameness = value;
				}
			}
		}

		/// <summary>
		/// Decimal(20,0) holds whole numbers of up to twenty digits. That exceeds the range of
		/// long, and C# decimal can represent any value the column stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counts", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> Counts
		{
			get
			{
				return this._Counts;
			}
			set
			{
				if ((this._Counts != value))
				{
					this._Counts = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vchcode", DbType="VarChar(100)")]
		public string Vchcode
		{
			get
			{
				return this._Vchcode;
			}
			set
			{
				if ((this._Vchcode != value))
				{
					this._Vchcode = value;
				}
			}
		}

		/// <summary>
		/// The column takes at most two characters. Values written here must be one or two
		/// characters long, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTrack", DbType="VarChar(2)")]
		public string PriceTrack
		{
			get
			{
				return this._PriceTrack;
			}
			set
			{
				if ((this._PriceTrack != value))
				{
					this._PriceTrack = value;
				}
			}
		}

		/// <summary>
		/// Feld1 through Feld5 share one shape: nullable VarChar(300) text with the same guarded
		/// setter. Nothing in this class gives any of them a meaning beyond storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(300)")]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				// As in every setter above, only a different value is written. Assigning null over
				// a stored string writes the null, which is sent as NULL if the row is submitted.
				if ((this._Feld5 != value))
				{
					this._Feld5 = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
