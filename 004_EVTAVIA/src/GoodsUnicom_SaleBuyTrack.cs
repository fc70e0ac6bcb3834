/*
 * Maps rows of dbo.GoodsUnicom_SaleBuyTrack to objects for LINQ to SQL. Each object holds three ID
 * strings, a track type and a date kept as text, a unit name, four nullable decimals for unit
 * figures and a comment. No column is an identity or marked IsPrimaryKey, so a DataContext can
 * read these rows but will not insert, update or delete them. Properties only copy values into
 * their fields, and no code here relates the quantity, rate and price values to each other.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_SaleBuyTrack")]
    public class GoodsUnicom_SaleBuyTrack
    {
        
        /// <summary>
        /// STypeID_ maps to VarChar (non-Unicode), while the other ID columns are NVarChar. The CLR
        /// type is the same string, but characters outside the column's code page cannot be stored
        /// in this one.
        /// </summary>
        private string _STypeID_;
        
        private string _BTypeID_;
        
        private string _PTypeID_;
        
        private string _TrackType;
        
        private string _TrackDate;
        
        private string _UnitName;
        
        private System.Nullable<decimal> _UnitNum;
        
        private System.Nullable<decimal> _UnitRate;
        
        private System.Nullable<decimal> _UnitQty;
        
        private System.Nullable<decimal> _UnitPrice;
        
        private string _Comment;

        public GoodsUnicom_SaleBuyTrack()
        {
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

        /// <summary>
        /// NVarChar(60) limits the value to 60 UTF-16 code units; the setter does not check this.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID_", DbType="NVarChar(60)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(60)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackType", DbType="NVarChar(60)")]
        public string TrackType
        {
            get
            {
                return this._TrackType;
            }
            set
            {
                if ((this._TrackType != value))
                {
                    this._TrackType = value;
                }
            }
        }

        /// <summary>
        /// The date is a plain string, not a DateTime, and nothing here parses it. Sorting or
        /// comparing TrackDate in a query works on the text, so for example "9" sorts after "10".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackDate", DbType="NVarChar(100)")]
        public string TrackDate
        {
            get
            {
                return this._TrackDate;
            }
            set
            {
                if ((this._TrackDate != value))
                {
                    this._TrackDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(60)")]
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
        /// Scales differ across the unit columns: UnitNum keeps two fraction digits, UnitRate and
        /// UnitQty four, and UnitPrice six. A value with more fraction digits than its column
        /// allows does not round-trip unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitNum", DbType="Decimal(28,2)")]
        public System.Nullable<decimal> UnitNum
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(28,4)")]
        public System.Nullable<decimal> UnitRate
        {
            get
            {
                return this._UnitRate;
            }
            set
            {
                if ((this._UnitRate != value))
                {
                    this._UnitRate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitQty", DbType="Decimal(28,4)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(28,6)")]
        public System.Nullable<decimal> UnitPrice
        {
            get
            {
                return this._UnitPrice;
            }
            set
            {
                // With UnitPrice null, assigning null leaves the field as it is, while assigning 0
                // stores 0, because the lifted comparison null != 0 is true.
                if ((this._UnitPrice != value))
                {
                    this._UnitPrice = value;
                }
            }
        }

        /// <summary>
        /// Unlike the VarChar(500) comment in the registration table, this one is NVarChar, so it
        /// can hold Unicode text up to 500 code units.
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
    }
    
}
