/*
 * Maps each row of the dbo.HR_TaskStatus table to one object for LINQ to SQL, with one private
 * field and one public property per column. Each Column attribute names its backing field through
 * Storage, so LINQ to SQL reads and writes that field directly when it loads rows or builds change
 * sets. The property setters only assign when the value differs and raise no change notifications.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// @report：该类是用来操作HR_TaskStatus表的
    /// </summary>
    [Table(Name = "dbo.HR_TaskStatus")]
    public class HR_TaskStatus
    {
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance for each row it
        /// loads.
        /// </summary>
        public HR_TaskStatus()
        {
        }

        private string _typeID;

        private string _parID;

        /// <summary>
        /// The nullable int fields let a SQL NULL in an Int column load as null instead of failing
        /// or turning into 0.
        /// </summary>
        private int? _level;

        private int? _sonnum;

        private int? _soncount;

        private bool? _delete;

        /// <summary>
        /// A non-nullable int, so a new instance holds 0 here until ID is set.
        /// </summary>
        private int _ID;

        private string _Name;

        private string _Remark;

        [Column(Storage = "_typeID", DbType = "VarChar(MAX)")]
        public string typeID
        {
            get
            {
                return this._typeID;
            }
            set
            {
                // The setters compare before assigning, but nothing else happens either way, so
                // the check never changes the outcome.
                if ((this._typeID != value))
                {
                    this._typeID = value;
                }
            }
        }

        [Column(Storage = "_parID", DbType = "VarChar(MAX)")]
        public string parID
        {
            get
            {
                return this._parID;
            }
            set
            {
                if ((this._parID != value))
                {
                    this._parID = value;
                }
            }
        }

        /// <summary>
        /// The brackets quote the column name so SQL Server reads it as an identifier rather than a
        /// keyword.
        /// </summary>
        [Column(Storage = "_level", Name = "[level]", DbType = "Int")]
        public int? level
        {
            get
            {
                return this._level;
            }
            set
            {
                // With lifted nullable comparison, null != 5 is true and null != null is false, so
                // reassigning null to a null field is skipped.
                if ((this._level != value))
                {
                    this._level = value;
                }
            }
        }

        [Column(Storage = "_sonnum", DbType = "Int")]
        public int? sonnum
        {
            get
            {
                return this._sonnum;
            }
            set
            {
                if ((this._sonnum != value))
                {
                    this._sonnum = value;
                }
            }
        }

        [Column(Storage = "_soncount", DbType = "Int")]
        public int? soncount
        {
            get
            {
                return this._soncount;
            }
            set
            {
                if ((this._soncount != value))
                {
                    this._soncount = value;
                }
            }
        }

        /// <summary>
        /// DELETE is a T-SQL statement keyword, so this column must be bracketed to be used as a
        /// name.
        /// </summary>
        [Column(Storage = "_delete", Name = "[delete]", DbType = "Bit")]
        public bool? delete
        {
            get
            {
                return this._delete;
            }
            set
            {
                if ((this._delete != value))
                {
                    this._delete = value;
                }
            }
        }

        /// <summary>
        /// DbType Int NOT NULL matches the non-nullable int property, so this column can never load
        /// as null.
        /// </summary>
        [Column(Storage = "_ID", DbType = "Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [Column(Storage = "_Name", DbType = "VarChar(MAX)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }

        /// <summary>
        /// Like the other VarChar(MAX) columns, a NULL in the database loads as a null string.
        /// </summary>
        [Column(Storage = "_Remark", DbType = "VarChar(MAX)")]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if ((this._Remark != value))
                {
                    this._Remark = value;
                }
            }
        }
    }
}
