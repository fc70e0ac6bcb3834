/*
 * Maps each row of the dbo.SaleBill table to a SaleBill object for LINQ to SQL, with one private
 * field and one public property per column. Each ColumnAttribute names its field through Storage,
 * so LINQ to SQL fills and reads those fields directly when it loads or saves a row, while
 * application code goes through the properties. Every setter writes the new value only when it
 * differs from the current one, and a move between null and a value counts as a difference. No
 * property reads or changes another, so prices, quantities and totals stay consistent only as far
 * as callers set them together.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 销货清单。
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SaleBill")]
    public class SaleBill
    {
        /// <summary>
        /// Only this decimal and the int fields _ID, _IsUnit2, _IsGift, _BeforePromoID, _PriceStyle
        /// and _PromoType are non-nullable; they back NOT NULL columns, so a new instance holds 0
        /// in each of them rather than a missing value.
        /// </summary>
        private decimal _BillNumberId;

        /// <summary>
        /// String fields start as null, which stands for SQL NULL in a nullable VarChar column; an
        /// empty string is a separate value, and the setters treat a move between the two as a
        /// change.
        /// </summary>
        private string _PtypeId;

        /// <summary>
        /// Nullable decimals back the nullable Decimal columns; HasValue false stands for SQL NULL
        /// and is kept apart from 0, so a column holding NULL and one holding 0 read back as
        /// different values.
        /// </summary>
        private System.Nullable<decimal> _Qty;

        private System.Nullable<decimal> _SalePrice;

        private System.Nullable<decimal> _discount;

        private System.Nullable<decimal> _DiscountPrice;

        private System.Nullable<decimal> _costprice;

        private string _jobnumber;

        private System.Nullable<decimal> _goodsno;

        private System.Nullable<decimal> _total;

        /// <summary>
        /// Nullable DateTime, so a NULL in the DateTime column loads as null instead of
        /// DateTime.MinValue, which lies outside the range the SQL datetime type accepts.
        /// </summary>
        private System.Nullable<System.DateTime> _OutFactoryDate;

        private System.Nullable<decimal> _TaxPrice;

        private System.Nullable<decimal> _TaxTotal;

        private string _comment;

        private System.Nullable<int> _OrderID;

        private System.Nullable<int> _TeamNo;

        /// <summary>
        /// _ID backs the only IDENTITY column, so its value is produced by the database, not by the
        /// code that builds a SaleBill.
        /// </summary>
        private int _ID;

        private System.Nullable<int> _TeamNO1;

        /// <summary>
        /// _IsUnit2 backs an Int NOT NULL column; as a plain int it cannot express absence, and 0
        /// is both its default and an ordinary stored value.
        /// </summary>
        private int _IsUnit2;

        /// <summary>
        /// _Serial is the one string field whose column is VarChar(MAX); every other string column
        /// here has a fixed maximum length between 20 and 255 characters.
        /// </summary>
        private string _Serial;

        private System.Nullable<decimal> _InputCostPrice;

        private System.Nullable<int> _GoodsOrder;

        private System.Nullable<decimal> _BackQty;

        private string _GoodsNumber;

        /// <summary>
        /// _ProduceDate and _ValidDate are text because their columns are VarChar(50); nothing in
        /// this class parses, validates or orders them as dates, so their format is whatever the
        /// writer chose.
        /// </summary>
        private string _ProduceDate;

        private string _ValidDate;

        private string _GoodsBTypeID;

        private System.Nullable<decimal> _GoodsCostPrice;

        private System.Nullable<decimal> _GoodsCostTotal;

        private System.Nullable<int> _HandZeroCost;

        private System.Nullable<decimal> _CompleteQTY;

        private System.Nullable<decimal> _SaleTotal;

        private System.Nullable<decimal> _Tax;

        private string _KTypeID;

        private string _Stypeid;

        private System.Nullable<decimal> _ShareFee;

        private System.Nullable<decimal> _TaxMoney;

        private System.Nullable<decimal> _NSalePrice;

        private System.Nullable<decimal> _NSaleTotal;

        private System.Nullable<decimal> _NDiscountPrice;

        private System.Nullable<decimal> _NTotal;

        private System.Nullable<decimal> _NTaxPrice;

        private System.Nullable<decimal> _NTaxTotal;

        private System.Nullable<decimal> _NTaxMoney;

        private System.Nullable<int> _UnitID;

        private System.Nullable<int> _NUnitID;

        private System.Nullable<decimal> _NQty;

        private System.Nullable<decimal> _UnitRate;

        private string _NUnitMsg;

        private System.Nullable<int> _MUnitID;

        private System.Nullable<decimal> _MQty;

        private System.Nullable<decimal> _MUnitRate;

        private string _MUnitMsg;

        private System.Nullable<decimal> _MSalePrice;

        private System.Nullable<decimal> _MDiscountPrice;

        private System.Nullable<decimal> _MTaxPrice;

        private System.Nullable<decimal> _CurMSalePrice;

        private System.Nullable<decimal> _CurMDiscountPrice;

        private System.Nullable<decimal> _CurMTaxPrice;

        private System.Nullable<int> _CargoID;

        /// <summary>
        /// _ItemID is the only long field, matching the one BigInt column in the table.
        /// </summary>
        private System.Nullable<long> _ItemID;

        private System.Nullable<int> _IsCombined;

        private string _entryCode;

        private System.Nullable<decimal> _InvoiceQty;

        private System.Nullable<decimal> _InvoiceMoney;

        private System.Nullable<decimal> _NInvoiceMoney;

        /// <summary>
        /// _IsGift is an int, not a bool, because its column is Int NOT NULL; the class places no
        /// limit on which ints it may hold.
        /// </summary>
        private int _IsGift;

        private int _BeforePromoID;

        private System.Nullable<decimal> _ReferPrice;

        private int _PriceStyle;

        private int _PromoType;

        private System.Nullable<int> _ShowOrder;

        private System.Nullable<int> _DiyID;

        private string _ETypeID;

        private System.Nullable<decimal> _ClearQty;

        private System.Nullable<decimal> _SendedQty;

        private System.Nullable<decimal> _PickedQty;

        private System.Nullable<decimal> _OutFactQty;

        private string _PriceSource;

        private System.Nullable<decimal> _CompleteTotal;

        private System.Nullable<decimal> _NCompleteTotal;

        private System.Nullable<int> _OMBillID;

        /// <summary>
        /// _LendBillNumberID and _LendBillID share the Decimal(10,0) type of _BillNumberId but are
        /// nullable, so they may be missing while _BillNumberId always holds a number.
        /// </summary>
        private System.Nullable<decimal> _LendBillNumberID;

        private System.Nullable<decimal> _LendBillID;

        /// <summary>
        /// The constructor sets nothing, so a new SaleBill carries CLR defaults: null in each
        /// string and Nullable field and 0 in the seven non-nullable ones. The class implements no
        /// change-notification interface, so a DataContext that tracks it finds edits by comparing
        /// the fields against a copy of the values taken when the row was loaded; the setter checks
        /// only decide whether a field is written.
        /// </summary>
        public SaleBill()
        {
        }

        /// <summary>
        /// The attribute gives a Storage field but no column Name, so LINQ to SQL binds this
        /// property to a column called BillNumberId; the same holds for every property here, so
        /// renaming a property changes the column it maps to. Decimal(10,0) takes whole numbers of
        /// up to ten digits, at most 9,999,999,999.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            // Getters return the field as it is; no property in this class computes its value from
            // another field.
            get
            {
                return this._BillNumberId;
            }
            set
            {
                // decimal != compares numeric value, not scale: with the field at 100m, assigning
                // 100.00m is no change, the assignment is skipped and the field keeps scale 0.
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) limits the column to 50 characters; the property accepts a string of any
        /// length, so the limit is met only by the database when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PtypeId", DbType = "VarChar(50)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                // String != compares content ordinally: "ab" against "AB" is a change, null
                // against "" is a change, and a null field given null again is left untouched.
                if ((this._PtypeId != value))
                {
                    this._PtypeId = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) keeps ten digits after the point and up to fourteen before it, so a
        /// magnitude must stay below 10^14: 12345678901234.5 fits, 123456789012345 does not. A C#
        /// decimal can carry more fractional digits than the column's ten.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._Qty;
                System.Nullable<decimal> v_new = value;
                // Two tests decide a change: differing HasValue catches any move between null and
                // a number, and only when v_new has a value, and therefore both do, are the values
                // compared. Traces: null to 3 is true by the first test; 3 to null is true by the
                // first test; 3 to 3.00 is false, since HasValue agrees and 3 == 3.00; null to
                // null is false at both tests.
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    // Reached only on a real change, so an equal value in another scale never
                    // replaces the stored one: after Qty = 2.5m, assigning 2.50m leaves 2.5m in
                    // the field, and its ToString still prints 2.5.
                    this._Qty = value;
                }
            }
        }

        /// <summary>
        /// SalePrice is stored on its own; no setter here derives total, TaxTotal or SaleTotal from
        /// it, so changing it leaves those columns as they were until a caller sets them too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> SalePrice
        {
            get
            {
                return this._SalePrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._SalePrice;
                System.Nullable<decimal> v_new = value;
                // The left test runs first, so the casts on the right execute only when v_new has
                // a value and both sides agree on HasValue; casting a null Nullable<decimal> would
                // throw InvalidOperationException, and the && order keeps that from happening.
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._SalePrice = value;
                }
            }
        }

        /// <summary>
        /// The column name comes from the property name, so this lower-case property binds to a
        /// column spelled discount; the Storage field name _discount only says where the value is
        /// kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_discount", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                System.Nullable<decimal> v_old = this._discount;
                System.Nullable<decimal> v_new = value;
                // Example: with the field at 0.9, assigning 0.90 is no change; assigning 0.85
                // passes both tests and replaces it; assigning null passes the HasValue test and
                // clears it.
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._discount = value;
                }
            }
        }

        /// <summary>
        /// DiscountPrice, SalePrice and discount are independent columns; nothing here checks that
        /// one agrees with the others, so a loaded row can hold any mix of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> DiscountPrice
        {
            get
            {
                return this._DiscountPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._DiscountPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._DiscountPrice = value;
                }
            }
        }

        /// <summary>
        /// Like discount, this lower-case property fixes the column name costprice; InputCostPrice
        /// and GoodsCostPrice are separate Decimal(24,10) columns with their own fields, unaffected
        /// by it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_costprice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> costprice
        {
            get
            {
                return this._costprice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._costprice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._costprice = value;
                }
            }
        }

        /// <summary>
        /// VarChar(20) is the shortest string column in this table, so a 21-character value fits
        /// the property but not the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_jobnumber", DbType = "VarChar(20)")]
        public string jobnumber
        {
            get
            {
                return this._jobnumber;
            }
            set
            {
                // No trimming or length check happens before the assignment; the string is stored
                // exactly as given, trailing spaces included.
                if ((this._jobnumber != value))
                {
                    this._jobnumber = value;
                }
            }
        }

        /// <summary>
        /// goodsno is typed Decimal(24,10) rather than an integer type, so fractional values such
        /// as 1.5 are representable and compared by value like any other decimal here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_goodsno", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> goodsno
        {
            get
            {
                return this._goodsno;
            }
            set
            {
                System.Nullable<decimal> v_old = this._goodsno;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._goodsno = value;
                }
            }
        }

        /// <summary>
        /// total, TaxTotal, SaleTotal and their N-prefixed partners are separate columns; no setter
        /// updates one when another changes, so keeping them in step is up to the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_total", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> total
        {
            get
            {
                return this._total;
            }
            set
            {
                System.Nullable<decimal> v_old = this._total;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._total = value;
                }
            }
        }

        /// <summary>
        /// LINQ to SQL fills it from the row through the _OutFactoryDate storage field. New
        /// instances leave it null until a value is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactoryDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> OutFactoryDate
        {
            get
            {
                return this._OutFactoryDate;
            }
            set
            {
                System.Nullable<System.DateTime> v_old = this._OutFactoryDate;
                System.Nullable<System.DateTime> v_new = value;
                // DateTime != compares tick counts only and ignores Kind, so a Local and a Utc
                // value with equal ticks count as equal and the stored Kind is kept. The SQL
                // datetime type keeps time to about a three-hundredth of a second, so 12:00:00.001
                // written to the column reads back as 12:00:00.000.
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((System.DateTime)(v_old)) != ((System.DateTime)(v_new)))));
                if (vc_IsModified)
                {
                    this._OutFactoryDate = value;
                }
            }
        }

        /// <summary>
        /// TaxPrice sits beside NTaxPrice, MTaxPrice and CurMTaxPrice, four separate Decimal(24,10)
        /// columns; setting any one of them changes only its own field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> TaxPrice
        {
            get
            {
                return this._TaxPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._TaxPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._TaxPrice = value;
                }
            }
        }

        /// <summary>
        /// TaxTotal follows the same null rules as every nullable decimal here: null and 0 differ,
        /// so assigning 0 to a fresh instance stores 0 rather than leaving NULL for the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> TaxTotal
        {
            get
            {
                return this._TaxTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._TaxTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._TaxTotal = value;
                }
            }
        }

        /// <summary>
        /// VarChar(255) rather than NVarChar, so the column keeps characters in the code page of
        /// its collation and text outside that code page is not stored as given; the property
        /// itself holds any .NET string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_comment", DbType = "VarChar(255)")]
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

        /// <summary>
        /// int? uses the same two-step test with int casts: null to 0 is a change, 0 to 0 is not,
        /// and 5 to 7 passes both tests and stores 7.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderID", DbType = "Int")]
        public System.Nullable<int> OrderID
        {
            get
            {
                return this._OrderID;
            }
            set
            {
                System.Nullable<int> v_old = this._OrderID;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._OrderID = value;
                }
            }
        }

        /// <summary>
        /// TeamNo and TeamNO1 are two properties with two fields and, since names come from the
        /// properties, two columns; their names differ in letter case as well as in the suffix.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNo", DbType = "Int")]
        public System.Nullable<int> TeamNo
        {
            get
            {
                return this._TeamNo;
            }
            set
            {
                System.Nullable<int> v_old = this._TeamNo;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._TeamNo = value;
                }
            }
        }

        /// <summary>
        /// IsDbGenerated marks ID as produced by the database's IDENTITY, so LINQ to SQL does not
        /// send it when inserting, and AutoSync.Always has it read the column back into _ID after
        /// an insert or update it submits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // A value assigned here lives only in memory; because the column is generated, the
                // database, not this setter, decides the number the row carries.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNO1", DbType = "Int")]
        public System.Nullable<int> TeamNO1
        {
            get
            {
                return this._TeamNO1;
            }
            set
            {
                System.Nullable<int> v_old = this._TeamNO1;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._TeamNO1 = value;
                }
            }
        }

        /// <summary>
        /// IsUnit2 is an int because its column is NOT NULL; absence cannot be expressed, so a
        /// SaleBill that never sets it is written with 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsUnit2", DbType = "Int NOT NULL")]
        public int IsUnit2
        {
            get
            {
                return this._IsUnit2;
            }
            set
            {
                // On a fresh instance, assigning 0 is no change, since the field already holds the
                // default 0.
                if ((this._IsUnit2 != value))
                {
                    this._IsUnit2 = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) lifts the fixed length of the other string columns, so long text fits;
        /// equality is still checked by a full string comparison before the field is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Serial", DbType = "VarChar(MAX)")]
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
        /// InputCostPrice keeps its own value; no setter relates it to costprice or GoodsCostPrice.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InputCostPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> InputCostPrice
        {
            get
            {
                return this._InputCostPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._InputCostPrice;
                System.Nullable<decimal> v_new = value;
                // Since decimal equality ignores trailing zeros, this check cannot tell 10.5 from
                // 10.50; only a numerically different value, or a switch to or from null, reaches
                // the assignment.
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._InputCostPrice = value;
                }
            }
        }

        /// <summary>
        /// GoodsOrder is a nullable Int kept as assigned; nothing in this class uses it to order
        /// rows or objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsOrder", DbType = "Int")]
        public System.Nullable<int> GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                System.Nullable<int> v_old = this._GoodsOrder;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._GoodsOrder = value;
                }
            }
        }

        /// <summary>
        /// BackQty, CompleteQTY, ClearQty, SendedQty, PickedQty and OutFactQty are independent
        /// Decimal(24,10) columns; none is checked against Qty here, so a value larger than Qty or
        /// a negative one is stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BackQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> BackQty
        {
            get
            {
                return this._BackQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._BackQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._BackQty = value;
                }
            }
        }

        /// <summary>
        /// GoodsNumber is text of up to 100 characters; being a string, "007" and "7" are different
        /// values to the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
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

        /// <summary>
        /// ProduceDate is VarChar(50), so the setter compares text: two spellings of the same
        /// moment, such as ones with different separators, count as a change and are both stored as
        /// written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProduceDate", DbType = "VarChar(50)")]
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

        /// <summary>
        /// ValidDate follows the same text rules as ProduceDate; any ordering or comparison of the
        /// two as dates has to parse them first, since nothing here does.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValidDate", DbType = "VarChar(50)")]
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
        /// GoodsBTypeID is a VarChar(50) string compared ordinally; this class does not check its
        /// value against any other table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsBTypeID", DbType = "VarChar(50)")]
        public string GoodsBTypeID
        {
            get
            {
                return this._GoodsBTypeID;
            }
            set
            {
                if ((this._GoodsBTypeID != value))
                {
                    this._GoodsBTypeID = value;
                }
            }
        }

        /// <summary>
        /// GoodsCostPrice and GoodsCostTotal are separate columns; setting the price to 4 beside a
        /// GoodsCostTotal of 20 leaves 20 in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostPrice
        {
            get
            {
                return this._GoodsCostPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._GoodsCostPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._GoodsCostPrice = value;
                }
            }
        }

        /// <summary>
        /// A total is bounded by Decimal(24,10) just like a price: multiplying two large values in
        /// C# can give 10^14 or more, which a C# decimal holds but the column does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsCostTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostTotal
        {
            get
            {
                return this._GoodsCostTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._GoodsCostTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._GoodsCostTotal = value;
                }
            }
        }

        /// <summary>
        /// HandZeroCost is an int? with three states the setter tells apart: null, 0 and any other
        /// number; moving between null and 0 in either direction is a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HandZeroCost", DbType = "Int")]
        public System.Nullable<int> HandZeroCost
        {
            get
            {
                return this._HandZeroCost;
            }
            set
            {
                System.Nullable<int> v_old = this._HandZeroCost;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._HandZeroCost = value;
                }
            }
        }

        /// <summary>
        /// Because the column name comes from the property, the spelling CompleteQTY, upper-case
        /// QTY included, is part of the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteQTY", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CompleteQTY
        {
            get
            {
                return this._CompleteQTY;
            }
            set
            {
                System.Nullable<decimal> v_old = this._CompleteQTY;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._CompleteQTY = value;
                }
            }
        }

        /// <summary>
        /// SaleTotal is a stored value, not computed: with Qty 3 and SalePrice 2 it still holds
        /// whatever was assigned or loaded, not 6.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return this._SaleTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._SaleTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._SaleTotal = value;
                }
            }
        }

        /// <summary>
        /// Tax is a plain Decimal(24,10) value; nothing here applies it to a price, so TaxPrice,
        /// TaxTotal and TaxMoney stay as set whatever Tax holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tax", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                System.Nullable<decimal> v_old = this._Tax;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._Tax = value;
                }
            }
        }

        /// <summary>
        /// KTypeID is a VarChar(50) string held and compared like the other identifiers here; this
        /// class does not resolve it to any other object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KTypeID", DbType = "VarChar(50)")]
        public string KTypeID
        {
            get
            {
                return this._KTypeID;
            }
            set
            {
                if ((this._KTypeID != value))
                {
                    this._KTypeID = value;
                }
            }
        }

        /// <summary>
        /// The property is spelled Stypeid with a lower-case id, and that spelling is the column
        /// name LINQ to SQL uses for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stypeid", DbType = "VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShareFee", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> ShareFee
        {
            get
            {
                return this._ShareFee;
            }
            set
            {
                System.Nullable<decimal> v_old = this._ShareFee;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._ShareFee = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> TaxMoney
        {
            get
            {
                return this._TaxMoney;
            }
            set
            {
                System.Nullable<decimal> v_old = this._TaxMoney;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._TaxMoney = value;
                }
            }
        }

        /// <summary>
        /// The N-prefixed prices and totals from here to NTaxMoney are columns distinct from their
        /// unprefixed counterparts; assigning SalePrice does not touch NSalePrice, and the reverse
        /// holds too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NSalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NSalePrice
        {
            get
            {
                return this._NSalePrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NSalePrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NSalePrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NSaleTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NSaleTotal
        {
            get
            {
                return this._NSaleTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NSaleTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NSaleTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NDiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NDiscountPrice
        {
            get
            {
                return this._NDiscountPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NDiscountPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NDiscountPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTotal
        {
            get
            {
                return this._NTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTaxPrice
        {
            get
            {
                return this._NTaxPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NTaxPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NTaxPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTaxTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTaxTotal
        {
            get
            {
                return this._NTaxTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NTaxTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NTaxTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTaxMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTaxMoney
        {
            get
            {
                return this._NTaxMoney;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NTaxMoney;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NTaxMoney = value;
                }
            }
        }

        /// <summary>
        /// UnitID, NUnitID and MUnitID are nullable Int columns; the class keeps them as numbers
        /// only and does not look up or check what they refer to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitID", DbType = "Int")]
        public System.Nullable<int> UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                System.Nullable<int> v_old = this._UnitID;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._UnitID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NUnitID", DbType = "Int")]
        public System.Nullable<int> NUnitID
        {
            get
            {
                return this._NUnitID;
            }
            set
            {
                System.Nullable<int> v_old = this._NUnitID;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._NUnitID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NQty = value;
                }
            }
        }

        /// <summary>
        /// No property applies UnitRate or MUnitRate: setting UnitRate to 6 leaves Qty, NQty and
        /// MQty exactly as they were, and a rate of 0 or null raises nothing here because nothing
        /// divides by it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitRate", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> UnitRate
        {
            get
            {
                return this._UnitRate;
            }
            set
            {
                System.Nullable<decimal> v_old = this._UnitRate;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._UnitRate = value;
                }
            }
        }

        /// <summary>
        /// NUnitMsg and MUnitMsg are free text of up to 50 characters, kept apart from the numeric
        /// unit ID fields and not derived from them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NUnitMsg", DbType = "VarChar(50)")]
        public string NUnitMsg
        {
            get
            {
                return this._NUnitMsg;
            }
            set
            {
                if ((this._NUnitMsg != value))
                {
                    this._NUnitMsg = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MUnitID", DbType = "Int")]
        public System.Nullable<int> MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                System.Nullable<int> v_old = this._MUnitID;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._MUnitID = value;
                }
            }
        }

        /// <summary>
        /// MQty, like NQty, is a separate Decimal(24,10) column; assigning 5 to Qty leaves MQty
        /// null on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MQty
        {
            get
            {
                return this._MQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._MQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._MQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MUnitRate
        {
            get
            {
                return this._MUnitRate;
            }
            set
            {
                System.Nullable<decimal> v_old = this._MUnitRate;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._MUnitRate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MUnitMsg", DbType = "VarChar(50)")]
        public string MUnitMsg
        {
            get
            {
                return this._MUnitMsg;
            }
            set
            {
                if ((this._MUnitMsg != value))
                {
                    this._MUnitMsg = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MSalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MSalePrice
        {
            get
            {
                return this._MSalePrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._MSalePrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._MSalePrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MDiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MDiscountPrice
        {
            get
            {
                return this._MDiscountPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._MDiscountPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._MDiscountPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MTaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MTaxPrice
        {
            get
            {
                return this._MTaxPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._MTaxPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._MTaxPrice = value;
                }
            }
        }

        /// <summary>
        /// The Cur-prefixed prices are separate columns from MSalePrice, MDiscountPrice and
        /// MTaxPrice; setting MSalePrice to 8 leaves CurMSalePrice at its previous value or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurMSalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CurMSalePrice
        {
            get
            {
                return this._CurMSalePrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._CurMSalePrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._CurMSalePrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurMDiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CurMDiscountPrice
        {
            get
            {
                return this._CurMDiscountPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._CurMDiscountPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._CurMDiscountPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurMTaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CurMTaxPrice
        {
            get
            {
                return this._CurMTaxPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._CurMTaxPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._CurMTaxPrice = value;
                }
            }
        }

        /// <summary>
        /// CargoID is stored as a plain nullable number; no association attribute links it to
        /// another table here, so loading a SaleBill loads no related row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CargoID", DbType = "Int")]
        public System.Nullable<int> CargoID
        {
            get
            {
                return this._CargoID;
            }
            set
            {
                System.Nullable<int> v_old = this._CargoID;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._CargoID = value;
                }
            }
        }

        /// <summary>
        /// BigInt maps to long; a value such as 3,000,000,000 fits here though it exceeds
        /// int.MaxValue (2,147,483,647) and would not fit the Int columns beside it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemID", DbType = "BigInt")]
        public System.Nullable<long> ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                System.Nullable<long> v_old = this._ItemID;
                System.Nullable<long> v_new = value;
                // The same two-step test as the other setters, with casts to long; those casts run
                // only after the HasValue checks, so a null never reaches them.
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((long)(v_old)) != ((long)(v_new)))));
                if (vc_IsModified)
                {
                    this._ItemID = value;
                }
            }
        }

        /// <summary>
        /// IsCombined, unlike IsGift, is nullable, so it can be null as well as 0; the class gives
        /// no meaning to either value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCombined", DbType = "Int")]
        public System.Nullable<int> IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                System.Nullable<int> v_old = this._IsCombined;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._IsCombined = value;
                }
            }
        }

        /// <summary>
        /// entryCode is VarChar(200); like discount and costprice, its lower-case spelling is also
        /// the name of the column it maps to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_entryCode", DbType = "VarChar(200)")]
        public string entryCode
        {
            get
            {
                return this._entryCode;
            }
            set
            {
                if ((this._entryCode != value))
                {
                    this._entryCode = value;
                }
            }
        }

        /// <summary>
        /// InvoiceQty, InvoiceMoney and NInvoiceMoney are stored independently; changing InvoiceQty
        /// from 2 to 3 leaves InvoiceMoney unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceQty
        {
            get
            {
                return this._InvoiceQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._InvoiceQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._InvoiceQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceMoney
        {
            get
            {
                return this._InvoiceMoney;
            }
            set
            {
                System.Nullable<decimal> v_old = this._InvoiceMoney;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._InvoiceMoney = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NInvoiceMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NInvoiceMoney
        {
            get
            {
                return this._NInvoiceMoney;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NInvoiceMoney;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NInvoiceMoney = value;
                }
            }
        }

        /// <summary>
        /// IsGift is an Int NOT NULL column held in a plain int; any int is accepted, so values
        /// other than 0 and 1, such as 2 or -1, are stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGift", DbType = "Int NOT NULL")]
        public int IsGift
        {
            get
            {
                return this._IsGift;
            }
            set
            {
                if ((this._IsGift != value))
                {
                    this._IsGift = value;
                }
            }
        }

        /// <summary>
        /// BeforePromoID is non-nullable, so 0 is what a new instance writes when it is left unset;
        /// there is no null to show that no value was chosen.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforePromoID", DbType = "Int NOT NULL")]
        public int BeforePromoID
        {
            get
            {
                return this._BeforePromoID;
            }
            set
            {
                if ((this._BeforePromoID != value))
                {
                    this._BeforePromoID = value;
                }
            }
        }

        /// <summary>
        /// ReferPrice is kept apart from SalePrice and DiscountPrice; assigning it changes no other
        /// price.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReferPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> ReferPrice
        {
            get
            {
                return this._ReferPrice;
            }
            set
            {
                System.Nullable<decimal> v_old = this._ReferPrice;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._ReferPrice = value;
                }
            }
        }

        /// <summary>
        /// PriceStyle and PromoType are plain ints for NOT NULL columns; the class defines no named
        /// values for them and checks no range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceStyle", DbType = "Int NOT NULL")]
        public int PriceStyle
        {
            get
            {
                return this._PriceStyle;
            }
            set
            {
                if ((this._PriceStyle != value))
                {
                    this._PriceStyle = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PromoType", DbType = "Int NOT NULL")]
        public int PromoType
        {
            get
            {
                return this._PromoType;
            }
            set
            {
                if ((this._PromoType != value))
                {
                    this._PromoType = value;
                }
            }
        }

        /// <summary>
        /// ShowOrder is kept as a number only; nothing here sorts SaleBill objects by it, so any
        /// ordering must be requested in the query.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowOrder", DbType = "Int")]
        public System.Nullable<int> ShowOrder
        {
            get
            {
                return this._ShowOrder;
            }
            set
            {
                System.Nullable<int> v_old = this._ShowOrder;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._ShowOrder = value;
                }
            }
        }

        /// <summary>
        /// DiyID is a nullable Int compared with the same null-aware test; null and 0 are distinct
        /// states for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiyID", DbType = "Int")]
        public System.Nullable<int> DiyID
        {
            get
            {
                return this._DiyID;
            }
            set
            {
                System.Nullable<int> v_old = this._DiyID;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._DiyID = value;
                }
            }
        }

        /// <summary>
        /// ETypeID allows 100 characters, twice the 50 of KTypeID and Stypeid, though all three are
        /// compared the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID", DbType = "VarChar(100)")]
        public string ETypeID
        {
            get
            {
                return this._ETypeID;
            }
            set
            {
                if ((this._ETypeID != value))
                {
                    this._ETypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClearQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> ClearQty
        {
            get
            {
                return this._ClearQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._ClearQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._ClearQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SendedQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> SendedQty
        {
            get
            {
                return this._SendedQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._SendedQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._SendedQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PickedQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> PickedQty
        {
            get
            {
                return this._PickedQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._PickedQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._PickedQty = value;
                }
            }
        }

        /// <summary>
        /// OutFactQty is a Decimal(24,10) column separate from the DateTime OutFactoryDate; setting
        /// one never sets the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> OutFactQty
        {
            get
            {
                return this._OutFactQty;
            }
            set
            {
                System.Nullable<decimal> v_old = this._OutFactQty;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._OutFactQty = value;
                }
            }
        }

        /// <summary>
        /// PriceSource is text of up to 200 characters; nothing in this class reads it to choose or
        /// change any price.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceSource", DbType = "VarChar(200)")]
        public string PriceSource
        {
            get
            {
                return this._PriceSource;
            }
            set
            {
                if ((this._PriceSource != value))
                {
                    this._PriceSource = value;
                }
            }
        }

        /// <summary>
        /// CompleteTotal and NCompleteTotal are independent columns; neither is derived from
        /// CompleteQTY, so a CompleteQTY of 0 can sit beside a nonzero CompleteTotal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CompleteTotal
        {
            get
            {
                return this._CompleteTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._CompleteTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._CompleteTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NCompleteTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NCompleteTotal
        {
            get
            {
                return this._NCompleteTotal;
            }
            set
            {
                System.Nullable<decimal> v_old = this._NCompleteTotal;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._NCompleteTotal = value;
                }
            }
        }

        /// <summary>
        /// OMBillID is a nullable Int reference held as a number; no association attribute ties it
        /// to another entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OMBillID", DbType = "Int")]
        public System.Nullable<int> OMBillID
        {
            get
            {
                return this._OMBillID;
            }
            set
            {
                System.Nullable<int> v_old = this._OMBillID;
                System.Nullable<int> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((int)(v_old)) != ((int)(v_new)))));
                if (vc_IsModified)
                {
                    this._OMBillID = value;
                }
            }
        }

        /// <summary>
        /// Decimal(10,0) on a nullable value: whole numbers of up to ten digits, or null; it shares
        /// BillNumberId's column type, so the two can be compared directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LendBillNumberID", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> LendBillNumberID
        {
            get
            {
                return this._LendBillNumberID;
            }
            set
            {
                System.Nullable<decimal> v_old = this._LendBillNumberID;
                System.Nullable<decimal> v_new = value;
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._LendBillNumberID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LendBillID", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> LendBillID
        {
            get
            {
                return this._LendBillID;
            }
            set
            {
                System.Nullable<decimal> v_old = this._LendBillID;
                System.Nullable<decimal> v_new = value;
                // The last setter uses the same change test: with LendBillID at 42, assigning 42.0
                // is skipped and assigning null clears it.
                bool vc_IsModified = ((v_old.HasValue != v_new.HasValue) || (v_new.HasValue && (((decimal)(v_old)) != ((decimal)(v_new)))));
                if (vc_IsModified)
                {
                    this._LendBillID = value;
                }
            }
        }
    }
}
