/*
 * Represents one row of dbo.Belrator_HttpBillindex: an identity Num plus fifteen string columns,
 * from BillId through xiwamaxtime. A LINQ to SQL DataContext reads and inserts it. When rows are
 * loaded, the DataContext fills the private fields named by Storage. Num is the only value the
 * database supplies.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps rows of dbo.Belrator_HttpBillindex. No column is marked IsPrimaryKey, so change
	/// tracking cannot build UPDATE or DELETE statements for it; inserts still work.
	/// </summary>
	[Table(Name="dbo.Belrator_HttpBillindex")]
    /// <summary>
	/// 订货单
	/// </summary>
	public class Belrator_HttpBillindex
    {


        /// <summary>
        /// Stays 0 on a new object until SubmitChanges inserts the row and reads the identity value
        /// back into this field.
        /// </summary>
        private int _Num;

        private string _BillId;

        private string _Billhttpname;

        private string _BTypeid;

        private string _BillDate;

        private string _BillArriveDate;

        private string _Etypeid;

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
        /// Needed by LINQ to SQL to create each row object before assigning its fields.
        /// </summary>
        public Belrator_HttpBillindex()
        {
		}


		/// <summary>
		/// IsDbGenerated keeps Num out of the INSERT statement, so a value set before insert is not
		/// sent. AutoSync.Always makes the DataContext read the column back after each insert or
		/// update and overwrite the field.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "Int NOT NULL IDENTITY")]
        public int Num
        {
            get { return this._Num; }
            set
            {
                // Ints compare by value, so assigning the current number changes nothing.
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
		}


        /// <summary>
        /// Text key shared with Belrator_HttpBillindex_list.BillId; no association is declared, so
        /// lines must be queried by matching this string.
        /// </summary>
        [Column(Storage = "_BillId", DbType = "NVarChar(150)")]
        public string BillId
        {
            get { return this._BillId; }
            set
            {
                // Setting BillId does not touch any line rows, so lines already saved keep holding
                // the old string.
                if((this._BillId != value))
                {
                    this._BillId = value;
                }
            }
		}


        [Column(Storage = "_Billhttpname", DbType = "NVarChar(150)")]
        public string Billhttpname
        {
            get { return this._Billhttpname; }
            set
            {
                if((this._Billhttpname != value))
                {
                    this._Billhttpname = value;
                }
            }
		}


        [Column(Storage = "_BTypeid", DbType = "NVarChar(150)")]
        public string BTypeid
        {
            get { return this._BTypeid; }
            set
            {
                if((this._BTypeid != value))
                {
                    this._BTypeid = value;
                }
            }
		}


        /// <summary>
        /// BillDate is held as NVarChar text, so queries that sort or compare it do so character by
        /// character rather than as dates. The class accepts any string here.
        /// </summary>
        [Column(Storage = "_BillDate", DbType = "NVarChar(150)")]
        public string BillDate
        {
            get { return this._BillDate; }
            set
            {
                if((this._BillDate != value))
                {
                    this._BillDate = value;
                }
            }
		}


        /// <summary>
        /// Uses the same text storage as BillDate. Nothing here checks that the value parses or how
        /// it relates to BillDate.
        /// </summary>
        [Column(Storage = "_BillArriveDate", DbType = "NVarChar(150)")]
        public string BillArriveDate
        {
            get { return this._BillArriveDate; }
            set
            {
                if((this._BillArriveDate != value))
                {
                    this._BillArriveDate = value;
                }
            }
		}


        [Column(Storage = "_Etypeid", DbType = "NVarChar(150)")]
        public string Etypeid
        {
            get { return this._Etypeid; }
            set
            {
                if((this._Etypeid != value))
                {
                    this._Etypeid = value;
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
        /// deleted and isstop are free strings with no default set in this class, so a new object
        /// inserts them as NULL unless they are assigned.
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


        /// <summary>
        /// obgate1 through obgate5 share the same NVarChar(150) mapping and plain setter. The class
        /// gives them no meaning beyond the column mapping.
        /// </summary>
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
        /// xiwamaxtime is VarChar(1000) here, unlike the VarChar(100) column of the same name in
        /// Belrator_ERight. VarChar is not Unicode, so characters outside the column's code page
        /// may not be kept.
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
