/*
 * Maps dbo.Custom_ColumnType rows for LINQ to SQL; each row holds a database-numbered id and a
 * Comment of up to 100 bytes.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Custom_ColumnType")]
    public class Custom_ColumnType
    {

        private int _id;

        private string _Comment;
        public Custom_ColumnType()
        {

        }

        /// <summary>
        /// The database generates id, and AutoSync.Always copies it back after a submit. The
        /// property is not marked IsPrimaryKey, so LINQ to SQL finds no key on this mapping.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(100)")]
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
