/*
 * Maps rows of the dbo.Chat_vrecord table to objects for LINQ to SQL. When it reads rows, the
 * DataContext fills the private field named in each ColumnAttribute's Storage directly, and it
 * reads those fields back when it writes. The properties expose the fields, and each setter skips
 * a value equal to the current one.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Common;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Chat_vrecord")]
    public class Chat_vrecord
    {

        private int _ID;

        private string _username;

        private System.Nullable<int> _votetype;

        private System.Nullable<System.DateTime> _end_time;

        private System.Nullable<int> _temp_level;

        public Chat_vrecord()
        {
        }

        /// <summary>
        /// The database assigns ID on insert. AutoSync.Always makes the DataContext copy the
        /// identity value back into _ID after each insert or update, so any value set before then
        /// is replaced.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_ID", DbType = "Int NOT NULL IDENTITY")]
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

        /// <summary>
        /// Char(200) is fixed width, so SQL Server pads shorter names with trailing spaces. A name
        /// read back can then differ from the one written under the setter's ordinal comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_username", DbType = "Char(200)")]
        public string username
        {
            get
            {
                return this._username;
            }
            set
            {
                if ((this._username != value))
                {
                    this._username = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_votetype", DbType = "Int")]
        public System.Nullable<int> votetype
        {
            get
            {
                return this._votetype;
            }
            set
            {
                // The comparison is lifted: null against null counts as equal and skips the write,
                // while null against 3 counts as a change.
                if ((this._votetype != value))
                {
                    this._votetype = value;
                }
            }
        }

        /// <summary>
        /// end_time has no setter, so code cannot assign it, but query results still fill it
        /// through the _end_time field named in Storage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_end_time", DbType = "DateTime")]
        public System.Nullable<System.DateTime> end_time
        {
            get
            {
                return this._end_time;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_temp_level", DbType = "Int")]
        public System.Nullable<int> temp_level
        {
            get
            {
                return this._temp_level;
            }
            set
            {
                if ((this._temp_level != value))
                {
                    this._temp_level = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
