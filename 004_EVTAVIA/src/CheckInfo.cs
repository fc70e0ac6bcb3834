/*
 * Maps rows of the dbo.CheckInfo table to objects for LINQ to SQL through six string columns with
 * no generated or identity column. Every value comes either from a row the DataContext reads into
 * the Storage fields or from code assigning a property. The setters store a value only when it
 * differs from the current one. Dates and times are held as text, so any ordering or comparison in
 * queries works on characters, not on calendar values.
 */
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Common;
using System.Data.Linq.SqlClient;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CheckInfo")]
    public class CheckInfo
    {

        private string _CheckTime;

        private string _InOROut;

        private string _CheckDate;

        private string _CheckTerm;

        private string _StoreName;

        private string _ETypeID;

        /// <summary>
        /// LINQ to SQL uses this parameterless constructor to create an object for each row before
        /// it fills the fields.
        /// </summary>
        public CheckInfo()
        {
        }

        /// <summary>
        /// CheckTime is VarChar(50) text, so in a query "9:05" sorts after "10:00" because '9'
        /// follows '1'.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckTime", DbType = "VarChar(50)")]
        public string CheckTime
        {
            get
            {
                return this._CheckTime;
            }
            set
            {
                if ((this._CheckTime != value))
                {
                    this._CheckTime = value;
                }
            }
        }

        /// <summary>
        /// InOROut allows at most five characters, and a longer string makes SQL Server refuse the
        /// change when it is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InOROut", DbType = "VarChar(5)")]
        public string InOROut
        {
            get
            {
                return this._InOROut;
            }
            set
            {
                if ((this._InOROut != value))
                {
                    this._InOROut = value;
                }
            }
        }

        /// <summary>
        /// CheckDate is text as well, so its ordering depends on how the strings are written, not
        /// on the dates they hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckDate", DbType = "VarChar(50)")]
        public string CheckDate
        {
            get
            {
                return this._CheckDate;
            }
            set
            {
                if ((this._CheckDate != value))
                {
                    this._CheckDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckTerm", DbType = "VarChar(50)")]
        public string CheckTerm
        {
            get
            {
                return this._CheckTerm;
            }
            set
            {
                if ((this._CheckTerm != value))
                {
                    this._CheckTerm = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StoreName", DbType = "VarChar(50)")]
        public string StoreName
        {
            get
            {
                return this._StoreName;
            }
            set
            {
                if ((this._StoreName != value))
                {
                    this._StoreName = value;
                }
            }
        }

        /// <summary>
        /// ETypeID, like every column here, is VarChar(50) and nullable, since no NOT NULL appears
        /// in its DbType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID", DbType = "VarChar(50)")]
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
    }
}
#pragma warning restore 1591
