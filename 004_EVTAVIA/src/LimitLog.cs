 /*
  * Maps rows of the dbo.LimitLog table to objects through LINQ to SQL attributes, so a DataContext
  * can query or insert records of limit changes. Each Column attribute names a private Storage
  * field, so LINQ to SQL reads and fills the fields directly instead of going through the property
  * accessors.
  */
 using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
    [Table(Name = @"dbo.LimitLog")]
    public class LimitLog
    {
        private string _Operator;

        private string _Etypeid;

        private string _oldlim;

        private string _newlim;

        /// <summary>
        /// Nullable because the DateTime column may hold NULL, and such a row reads back as null
        /// rather than a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _ChangeDatetime;

        private string _ChangeEvent;

        public LimitLog()
        {
        }

        [Column(Storage = "_Operator", DbType = "VarChar(100)")]
        public string Operator
        {
            get
            {
                return this._Operator;
            }
            set
            {
                // Assigns only when the value differs, and string inequality compares contents, so
                // an equal string leaves the field untouched. No change notification is raised
                // either way.
                if ((this._Operator != value))
                {
                    this._Operator = value;
                }
            }
        }

        [Column(Storage = "_Etypeid", DbType = "VarChar(100)")]
        public string Etypeid
        {
            get
            {
                return this._Etypeid;
            }
            set
            {
                if ((this._Etypeid != value))
                {
                    this._Etypeid = value;
                }
            }
        }

        /// <summary>
        /// Same VarChar(5000) size as newlim, so the old and new limit texts share one maximum
        /// length.
        /// </summary>
        [Column(Storage = "_oldlim", DbType = "VarChar(5000)")]
        public string oldlim
        {
            get
            {
                return this._oldlim;
            }
            set
            {
                if ((this._oldlim != value))
                {
                    this._oldlim = value;
                }
            }
        }

        [Column(Storage = "_newlim", DbType = "VarChar(5000)")]
        public string newlim
        {
            get
            {
                return this._newlim;
            }
            set
            {
                if ((this._newlim != value))
                {
                    this._newlim = value;
                }
            }
        }

        /// <summary>
        /// There is no setter, so application code cannot set this value. LINQ to SQL fills it from
        /// the database through the Storage field when rows are loaded.
        /// </summary>
        [Column(Storage = "_ChangeDatetime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ChangeDatetime
        {
            get
            {
                return this._ChangeDatetime;
            }
        }

        [Column(Storage = "_ChangeEvent", DbType = "VarChar(200)")]
        public string ChangeEvent
        {
            get
            {
                return this._ChangeEvent;
            }
            set
            {
                if ((this._ChangeEvent != value))
                {
                    this._ChangeEvent = value;
                }
            }
        }
    }
}
