#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Only members carrying ColumnAttribute take part in the mapping, and every public property
	/// below has one, so each backing field corresponds to exactly one column of this table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Voucher_Bill_Log")]
	public class Ac_Voucher_Bill_Log
	{
		
		/// <summary>
		/// Every backing field is nullable, so a NULL in the database loads as null rather than as
		/// 0 or some other default, and a new object starts with every column null.
		/// </summary>
		private int? _billnumberid;
		
		private string _explain;
		
		private string _atypeid;
		
		private string _atypeid2;
		
		private int? _Fdc;
		
		private int? _f_exchid;
		
		private int? _f_exchidfor;
		
		private decimal? _lendprice;
		
		private decimal? _loanprice;
		
		private decimal? _lendpricefor;
		
		private decimal? _loanpricefor;
		
		private int? _FCashFlowItem;
		
		private string _ascids;
		
		private string _FSettleNo;
		
		private int? _FSettleTypeID;

		private string _comment;

        private int? _cid;

        private decimal? _rate;

        private int? _fadc;

        private string _stypeid;

        private int? _fyear;

        private int? _fperiod;

        private int? _atid;

        private int? _atdid;

        private int? _addebtid;

        private int? _billid;

        private int? _CardId;

        private int? _credenceId;

        private int? _capitalid;



		/// <summary>
		/// LINQ to SQL creates entities through this parameterless constructor before filling in
		/// the fields, so it must stay public and argument-free; it sets nothing, leaving every
		/// field null.
		/// </summary>
		public Ac_Voucher_Bill_Log()
		{
		}

		/// <summary>
		/// Storage names the private field LINQ to SQL reads and writes directly, bypassing the
		/// property; DbType Int is the 32-bit SQL Server integer, matching int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billnumberid", DbType="Int")]
		public int? billnumberid
		{
			get
			{
				return this._billnumberid;
			}
			set
			{
				// The comparison is lifted over nullables: null != null is false, so assigning
				// null to a null field skips the store, while null != 5 is true and 5 is stored.
				if ((this._billnumberid != value))
				{
                    this._billnumberid = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar holds non-Unicode text of at most 400 characters; the setter does not check
		/// length, so that limit applies only when the row reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_explain", DbType="VarChar(400)")]
		public string explain
		{
			get
			{
				return this._explain;
			}
			set
			{
				// For strings != compares contents, not references, so assigning a different
				// string instance with the same characters leaves the field untouched.
				if ((this._explain != value))
				{
                    this._explain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atypeid", DbType="VarChar(50)")]
		public string atypeid
		{
			get
			{
				return this._atypeid;
			}
			set
			{
				if ((this._atypeid != value))
				{
                    this._atypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atypeid2", DbType="VarChar(50)")]
		public string atypeid2
		{
			get
			{
				return this._atypeid2;
			}
			set
			{
				if ((this._atypeid2 != value))
				{
                    this._atypeid2 = value;
				}
			}
		}
		
		/// <summary>
		/// Fdc and the two int? columns after it use the same null-aware compare-and-store setter
		/// as billnumberid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fdc", DbType="Int")]
		public int? Fdc
		{
			get
			{
				return this._Fdc;
			}
			set
			{
				if ((this._Fdc != value))
				{
                    this._Fdc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_f_exchid", DbType="Int")]
		public int? f_exchid
		{
			get
			{
				return this._f_exchid;
			}
			set
			{
				if ((this._f_exchid != value))
				{
                   this._f_exchid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_f_exchidfor", DbType="Int")]
		public int? f_exchidfor
		{
			get
			{
				return this._f_exchidfor;
			}
			set
			{
				if ((this._f_exchidfor != value))
				{
                    this._f_exchidfor = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 24 digits in all, 10 of them after the point, leaving 14 before
		/// it; for example 12345678901234.0123456789 fits, but a value of 10^14 or more does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lendprice", DbType="Decimal(24,10)")]
		public decimal? lendprice
		{
			get
			{
				return this._lendprice;
			}
			set
			{
				// Decimal comparison is by numeric value, so 1.50m and 1.5m count as equal and the
				// second assignment keeps the field as it was.
				if ((this._lendprice != value))
				{
                    this._lendprice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loanprice", DbType="Decimal(24,10)")]
		public decimal? loanprice
		{
			get
			{
				return this._loanprice;
			}
			set
			{
				if ((this._loanprice != value))
				{
                    this._loanprice = value;
				}
			}
		}
		
		/// <summary>
		/// lendpricefor and loanpricefor share the Decimal(24,10) column type and range of
		/// lendprice and loanprice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lendpricefor", DbType="Decimal(24,10)")]
		public decimal? lendpricefor
		{
			get
			{
				return this._lendpricefor;
			}
			set
			{
				if ((this._lendpricefor != value))
				{
                    this._lendpricefor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loanpricefor", DbType="Decimal(24,10)")]
		public decimal? loanpricefor
		{
			get
			{
				return this._loanpricefor;
			}
			set
			{
				if ((this._loanpricefor != value))
				{
                    this._loanpricefor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCashFlowItem", DbType="Int")]
		public int? FCashFlowItem
		{
			get
			{
				return this._FCashFlowItem;
			}
			set
			{
				if ((this._FCashFlowItem != value))
				{
                    this._FCashFlowItem = value;
				}
			}
		}
		
		/// <summary>
		/// At 4000 characters this is the widest text column in the table; like the other strings,
		/// the property accepts any length and leaves enforcement to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ascids", DbType="VarChar(4000)")]
		public string ascids
		{
			get
			{
				return this._ascids;
			}
			set
			{
				if ((this._ascids != value))
				{
                    this._ascids = value;
				}
			}
		}
		
		/// <summary>
		/// FSettleNo is text up to 200 characters, while FSettleTypeID below is a separate Int
		/// column; the two are not tied together in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FSettleNo", DbType="VarChar(200)")]
		public string FSettleNo
		{
			get
			{
				return this._FSettleNo;
			}
			set
			{
				if ((this._FSettleNo != value))
				{
                    this._FSettleNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FSettleTypeID", DbType="Int")]
		public int? FSettleTypeID
		{
			get
			{
				return this._FSettleTypeID;
			}
			set
			{
				if ((this._FSettleTypeID != value))
				{
                    this._FSettleTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// comment is capped at 500 characters by its VarChar(500) column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(500)")]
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
        /// The remaining properties write their attribute arguments with spaces around the equals
        /// signs; the mapping rules are the same as for the properties above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_cid", DbType = "Int")]
        public int? cid
        {
            get
            {
                return this._cid;
            }
            set
            {
                if ((this._cid != value))
                {
                    this._cid = value;
                }
            }
        }

        /// <summary>
        /// rate uses the same Decimal(24,10) type as the amount columns, so it holds at most 10
        /// fractional digits and 14 integer digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_rate", DbType = "Decimal(24,10)")]
        public decimal? rate
        {
            get
            {
                return this._rate;
            }
            set
            {
                if ((this._rate != value))
                {
                    this._rate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fadc", DbType = "Int")]
        public int? fadc
        {
            get
            {
                return this._fadc;
            }
            set
            {
                if ((this._fadc != value))
                {
                    this._fadc = value;
                }
            }
        }

        /// <summary>
        /// stypeid is VarChar(50) like atypeid and atypeid2, the only other 50-character columns
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_stypeid", DbType = "VarChar(50)")]
        public string stypeid
        {
            get
            {
                return this._stypeid;
            }
            set
            {
                if ((this._stypeid != value))
                {
                    this._stypeid = value;
                }
            }
        }

        /// <summary>
        /// fyear and fperiod are plain Int columns; nothing in this class checks their range or
        /// relates one to the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fyear", DbType = "Int")]
        public int? fyear
        {
            get
            {
                return this._fyear;
            }
            set
            {
                if ((this._fyear != value))
                {
                    this._fyear = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fperiod", DbType = "Int")]
        public int? fperiod
        {
            get
            {
                return this._fperiod;
            }
            set
            {
                if ((this._fperiod != value))
                {
                    this._fperiod = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_atid", DbType = "Int")]
        public int? atid
        {
            get
            {
                return this._atid;
            }
            set
            {
                if ((this._atid != value))
                {
                    this._atid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_atdid", DbType = "Int")]
        public int? atdid
        {
            get
            {
                return this._atdid;
            }
            set
            {
                if ((this._atdid != value))
                {
                    this._atdid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_addebtid", DbType = "Int")]
        public int? addebtid
        {
            get
            {
                return this._addebtid;
            }
            set
            {
                if ((this._addebtid != value))
                {
                    this._addebtid = value;
                }
            }
        }

        /// <summary>
        /// billid is mapped independently of billnumberid; this class keeps no link or consistency
        /// rule between the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billid", DbType = "Int")]
        public int? billid
        {
            get
            {
                return this._billid;
            }
            set
            {
                if ((this._billid != value))
                {
                    this._billid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CardId", DbType = "Int")]
        public int? CardId
        {
            get
            {
                return this._CardId;
            }
            set
            {
                if ((this._CardId != value))
                {
                    this._CardId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_credenceId", DbType = "Int")]
        public int? credenceId
        {
            get
            {
                return this._credenceId;
            }
            set
            {
                if ((this._credenceId != value))
                {
                    this._credenceId = value;
                }
            }
        }

        /// <summary>
        /// capitalid is the last mapped column; any column added to the table needs its own field
        /// and ColumnAttribute property here to be loaded or saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_capitalid", DbType = "Int")]
        public int? capitalid
        {
            get
            {
                return this._capitalid;
            }
            set
            {
                if ((this._capitalid != value))
                {
                    this._capitalid = value;
                }
            }
        }
	}
}
#pragma warning restore 1591
