/*
 * Maps each row of dbo.GOODSSTOCKS_QTY to an object for LINQ to SQL. A DataContext loads each
 * column into the private field named by that property's Storage setting, and writes the field
 * back on insert or update. Every property is a plain get/set pair over one field, with no events
 * and no validation, so any value the C# type can hold is accepted until the database receives it.
 * ID is the only key. The other members are data columns whose C# nullability follows their SQL
 * definition.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace EVTAVIA
{
    [Table(Name = "dbo.GOODSSTOCKS_QTY")]
    public class GOODSSTOCKS_QTY   
    {
        /// <summary>
        /// _ID is 0 on a new object until SubmitChanges inserts the row; the identity value the
        /// database assigns is then written back into this field.
        /// </summary>
        private int _ID;

        private string _PTypeID;

        private string _KTypeID;

        private System.Nullable<int> _CargoID;

        private System.Nullable<int> _ItemID;

        private System.Nullable<bool> _Iscombined;

        private string _GoodsNumber;

        private string _ProduceDate;

        private string _ValidDate;

        /// <summary>
        /// Qty, NQty and GoodsCostPrice are nullable, so null is saved as SQL NULL rather than 0,
        /// and arithmetic on them must handle a missing value.
        /// </summary>
        private System.Nullable<decimal> _Qty;

        private System.Nullable<decimal> _NQty;

        private System.Nullable<decimal> _GoodsCostPrice;

        /// <summary>
        /// LockNumber is a plain decimal, so a new object carries 0 here and an insert writes 0
        /// unless the property is set.
        /// </summary>
        private decimal _LockNumber;

        public GOODSSTOCKS_QTY()
        {
        }

        /// <summary>
        /// AutoSync.Always makes LINQ to SQL read ID back after each insert and update; as the
        /// primary key, ID also forms the WHERE clause that locates the row when saving.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Int NOT NULL IDENTITY")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The comparison only skips a redundant assignment; change tracking does not
                // depend on it, because the class raises no change events and LINQ to SQL compares
                // against the values it originally read.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// PTypeID, KTypeID and every other column except ID keep the default UpdateCheck, and the
        /// class has no version column. An update therefore also compares their original values and
        /// reports a change conflict if another writer altered the row after it was read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="VarChar(50)")]
        public string PTypeID
        {
            get
            {
                return this._PTypeID;
            }
            set
            {
                if ((this._PTypeID != value))
                {
                    this._PTypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
        public System.Nullable<int> CargoID
        {
            get
            {
                return this._CargoID;
            }
            set
            {
                if ((this._CargoID != value))
                {
                    this._CargoID = value;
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
        
        /// <summary>
        /// ProduceDate and ValidDate are VarChar text, not date columns, so ordering or range
        /// filters on them in a query compare characters rather than calendar values.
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
        /// Decimal(24,10) keeps 10 digits after the point and at most 14 before it; a value of
        /// 1e14, which has 15 integer digits, is rejected on save even though a C# decimal holds
        /// it.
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
                if ((this._Qty != value))
                {
                    this._Qty = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostPrice
        {
            get
            {
                return this._GoodsCostPrice;
            }
            set
            {
                if ((this._GoodsCostPrice != value))
                {
                    this._GoodsCostPrice = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL matches the non-nullable decimal type, so this column always receives a value
        /// on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockNumber", DbType="Decimal(24,10) NOT NULL")]
        public decimal LockNumber
        {
            get
            {
                return this._LockNumber;
            }
            set
            {
                if ((this._LockNumber != value))
                {
                    this._LockNumber = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
