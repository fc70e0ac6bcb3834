/*
 * Maps rows of dbo.GoodsUnicom_RegInFo for LINQ to SQL: an identity column, three VarChar(300)
 * text columns, a VarChar(500) comment and a rowversion. The properties only store values in their
 * private fields and skip assignments of an equal value. The concurrency settings on the Column
 * attributes decide which columns LINQ to SQL compares when it writes a changed row.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_RegInFo")]
    public class GoodsUnicom_RegInFo
    {
        
        private int _SysID;
        
        private string _RegSysID;
        
        private string _RegSysModule;
        
        private string _RegActivationCode;
        
        /// <summary>
        /// Binary wraps the eight-byte rowversion that SQL Server changes on every insert or update
        /// of the row.
        /// </summary>
        private System.Data.Linq.Binary _DBTimesTamp;
        
        private string _Comment;

        public GoodsUnicom_RegInFo()
        {
        }

        /// <summary>
        /// UpdateCheck.Never on this column and on each text column keeps them out of the
        /// optimistic-concurrency comparison, leaving the rowversion below to detect conflicting
        /// writes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
        public int SysID
        {
            get
            {
                return this._SysID;
            }
            set
            {
                if ((this._SysID != value))
                {
                    this._SysID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(300) stores non-Unicode text of at most 300 characters; the setter does not
        /// check length, so the limit is met only on the database side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegSysID", DbType="VarChar(300)", UpdateCheck=UpdateCheck.Never)]
        public string RegSysID
        {
            get
            {
                return this._RegSysID;
            }
            set
            {
                if ((this._RegSysID != value))
                {
                    this._RegSysID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegSysModule", DbType="VarChar(300)", UpdateCheck=UpdateCheck.Never)]
        public string RegSysModule
        {
            get
            {
                return this._RegSysModule;
            }
            set
            {
                if ((this._RegSysModule != value))
                {
                    this._RegSysModule = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegActivationCode", DbType="VarChar(300)", UpdateCheck=UpdateCheck.Never)]
        public string RegActivationCode
        {
            get
            {
                return this._RegActivationCode;
            }
            set
            {
                if ((this._RegActivationCode != value))
                {
                    this._RegActivationCode = value;
                }
            }
        }

        /// <summary>
        /// IsVersion makes this the column LINQ to SQL compares to detect that another writer
        /// changed the row since it was read. AutoSync.Always reloads the new rowversion after each
        /// insert and update. CanBeNull=false matches the NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never, CanBeNull=false)]
        public System.Data.Linq.Binary DBTimesTamp
        {
            get
            {
                return this._DBTimesTamp;
            }
            set
            {
                if ((this._DBTimesTamp != value))
                {
                    this._DBTimesTamp = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
