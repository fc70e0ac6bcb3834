/*
 * Maps dbo.Custom_DisplayColumn rows for LINQ to SQL: a database-generated id and three text
 * fields, DataField, Comment and BaseInfo. The database fills id on insert, and AutoSync.Always
 * reads it back. The id is not marked as primary key, so the mapping has no key.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Custom_DisplayColumn")]
    public class Custom_DisplayColumn
    {

        private int _id;

        private string _DataField;

        private string _Comment;

        private string _BaseInfo;
        /// <summary>
        /// LINQ to SQL calls this parameterless constructor for each row before it writes the
        /// Storage fields.
        /// </summary>
        public Custom_DisplayColumn()
        {

        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// DataField and BaseInfo are limited to 100 bytes and Comment to 200 bytes. Only the
        /// database enforces these limits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataField", DbType = "VarChar(100)")]
        public string DataField
        {
            get
            {
                return this._DataField;
            }
            set
            {
                if ((this._DataField != value))
                {
                    this._DataField = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(200)")]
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

        /// <summary>
        /// As with the other text properties, the setter stores a new value only when it differs
        /// under ordinal string comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaseInfo", DbType = "VarChar(100)")]
        public string BaseInfo
        {
            get
            {
                return this._BaseInfo;
            }
            set
            {
                if ((this._BaseInfo != value))
                {
                    this._BaseInfo = value;
                }
            }
        }
    }
}
