/*
 * Maps dbo.Custom_DisplayColumnOrder rows for LINQ to SQL; each row holds a database-generated id,
 * an OrderName of up to 100 bytes and a Comment of up to 200 bytes.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Custom_DisplayColumnOrder")]
    public class Custom_DisplayColumnOrder
    {

        private int _id;

        private string _OrderName;

        private string _Comment;
        public Custom_DisplayColumnOrder()
        {

        }

        /// <summary>
        /// IsDbGenerated leaves id out of inserts, and AutoSync.Always copies the new value back. A
        /// fresh object shows 0 until then. Without IsPrimaryKey, the mapping has no key.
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

        /// <summary>
        /// OrderName can load as null, because its column is not declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderName", DbType = "VarChar(100)")]
        public string OrderName
        {
            get
            {
                return this._OrderName;
            }
            set
            {
                if ((this._OrderName != value))
                {
                    this._OrderName = value;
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
    }
}
