/*
 * Represents one row of dbo.Belrator_HttpBillindex_list: an identity Num plus thirteen string
 * columns, among them BillId, PTypeid, httpprice and httpqty. Nothing in the class stops several
 * lines from carrying the same BillId. LINQ to SQL loads each row by writing column values into
 * the private fields named in Storage.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps dbo.Belrator_HttpBillindex_list, the line items of a purchase order. There is no
	/// IsPrimaryKey column, so rows are insert and read only through change tracking.
	/// </summary>
	[Table(Name="dbo.Belrator_HttpBillindex_list")]
    /// <summary>
	/// 订货单从表
	/// </summary>
	public class Belrator_HttpBillindex_list
    {


        /// <summary>
        /// Zero on a new line until SubmitChanges inserts it and copies the database identity back
        /// here.
        /// </summary>
        private int _Num;

        private string _BillId;

        private string _PTypeid;

        private string _httpprice;

        private string _httpqty;

        private string _comment;

        private string _deleted;

        private string _isstop;

        private string _obgate1;

        private string _obgate2;

        private string _obgate3;

        private string _obgate4;

        private string _obgate5;

        private string _xiwamaxtime;

        /// <summary>
        /// Parameterless constructor that LINQ to SQL calls when it materializes each row.
        /// </summary>
        public Belrator_HttpBillindex_list()
        {
		}


		/// <summary>
		/// Because the column is IsDbGenerated, the DataContext leaves it out of the INSERT. With
		/// AutoSync.Always, it refreshes the field from the database after each insert or update.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "Int NOT NULL IDENTITY")]
        public int Num
        {
            get { return this._Num; }
            set
            {
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
		}


        /// <summary>
        /// Points to the header through Belrator_HttpBillindex.BillId by string value; nothing here
        /// enforces that the header exists.
        /// </summary>
        [Column(Storage = "_BillId", DbType = "NVarChar(150)")]
        public string BillId
        {
            get { return this._BillId; }
            set
            {
                // Text comparison decides whether the value changed, so reassigning an identical
                // BillId leaves the line unchanged.
                if((this._BillId != value))
                {
                    this._BillId = value;
                }
            }
		}


        [Column(Storage = "_PTypeid", DbType = "NVarChar(150)")]
        public string PTypeid
        {
            get { return this._PTypeid; }
            set
            {
                if((this._PTypeid != value))
                {
                    this._PTypeid = value;
                }
            }
		}


        /// <summary>
        /// httpprice and httpqty are NVarChar strings, so a value such as "12.50" or "3" stays
        /// text. Any arithmetic needs parsing by the caller, and the class accepts text that is not
        /// a number.
        /// </summary>
        [Column(Storage = "_httpprice", DbType = "NVarChar(150)")]
        public string httpprice
        {
            get { return this._httpprice; }
            set
            {
                if((this._httpprice != value))
                {
                    this._httpprice = value;
                }
            }
		}


        /// <summary>
        /// Because httpqty is text, a database sort on it puts "10" before "9".
        /// </summary>
        [Column(Storage = "_httpqty", DbType = "NVarChar(150)")]
        public string httpqty
        {
            get { return this._httpqty; }
            set
            {
                if((this._httpqty != value))
                {
                    this._httpqty = value;
                }
            }
		}


        [Column(Storage = "_comment", DbType = "NVarChar(150)")]
        public string comment
        {
            get { return this._comment; }
            set
            {
                if((this._comment != value))
                {
                    this._comment = value;
                }
            }
		}


        /// <summary>
        /// Null unless set. No default is applied here, so an inserted line without a value gets
        /// NULL in deleted, isstop and the obgate columns.
        /// </summary>
        [Column(Storage = "_deleted", DbType = "NVarChar(150)")]
        public string deleted
        {
            get { return this._deleted; }
            set
            {
                if((this._deleted != value))
                {
                    this._deleted = value;
                }
            }
		}


        [Column(Storage = "_isstop", DbType = "NVarChar(150)")]
        public string isstop
        {
            get { return this._isstop; }
            set
            {
                if((this._isstop != value))
                {
                    this._isstop = value;
                }
            }
		}


        [Column(Storage = "_obgate1", DbType = "NVarChar(150)")]
        public string obgate1
        {
            get { return this._obgate1; }
            set
            {
                if((this._obgate1 != value))
                {
                    this._obgate1 = value;
                }
            }
		}


        [Column(Storage = "_obgate2", DbType = "NVarChar(150)")]
        public string obgate2
        {
            get { return this._obgate2; }
            set
            {
                if((this._obgate2 != value))
                {
                    this._obgate2 = value;
                }
            }
		}


        [Column(Storage = "_obgate3", DbType = "NVarChar(150)")]
        public string obgate3
        {
            get { return this._obgate3; }
            set
            {
                if((this._obgate3 != value))
                {
                    this._obgate3 = value;
                }
            }
		}


        [Column(Storage = "_obgate4", DbType = "NVarChar(150)")]
        public string obgate4
        {
            get { return this._obgate4; }
            set
            {
                if((this._obgate4 != value))
                {
                    this._obgate4 = value;
                }
            }
		}


        [Column(Storage = "_obgate5", DbType = "NVarChar(150)")]
        public string obgate5
        {
            get { return this._obgate5; }
            set
            {
                if((this._obgate5 != value))
                {
                    this._obgate5 = value;
                }
            }
		}


        /// <summary>
        /// Same VarChar(1000) mapping as xiwamaxtime on the header table, so the two can hold
        /// values of equal length.
        /// </summary>
        [Column(Storage = "_xiwamaxtime", DbType = "VarChar(1000)")]
        public string xiwamaxtime
        {
            get { return this._xiwamaxtime; }
            set
            {
                if((this._xiwamaxtime != value))
                {
                    this._xiwamaxtime = value;
                }
            }
		}
    }
}
