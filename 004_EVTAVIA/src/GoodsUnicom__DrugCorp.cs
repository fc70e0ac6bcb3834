/*
 * Maps rows of dbo.GoodsUnicom_#DrugCorp for LINQ to SQL. The table name contains '#', which a C#
 * identifier cannot, so the class name differs from the table name, and only the Table attribute
 * ties them together. Each property only reads or writes its private field. No member is declared
 * IsPrimaryKey, so a DataContext can query this table but throws on any insert, update or delete
 * through it.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace EVTAVIA
{
    [Table(Name = "dbo.GoodsUnicom_#DrugCorp")]
    public class GoodsUnicom__DrugCorp
    {
        /// <summary>
        /// _Num is filled from the Int identity column when rows are read; it is database-generated
        /// and is not the key.
        /// </summary>
        private int _Num;

        /// <summary>
        /// CorpID and PartnerId are nullable NVarChar(100) text, so rows read back may lack either.
        /// </summary>
        private string _CorpID;

        /// <summary>
        /// CorpName, Say and Comment allow up to 200 Unicode characters each and may be null.
        /// </summary>
        private string _CorpName;

        /// <summary>
        /// NamePy has the shortest limit in this table, NVarChar(60), so text that fits in
        /// CorpName's 200 characters may not fit here.
        /// </summary>
        private string _NamePy;

        private string _PartnerId;

        private string _Say;

        private string _Comment;

        public GoodsUnicom__DrugCorp()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "Int NOT NULL IDENTITY")]
        public int Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
        }

        /// <summary>
        /// Every text column in this class is NVarChar, so non-Latin text is stored as Unicode
        /// without depending on a code page.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CorpID", DbType = "NVarChar(100)")]
        public string CorpID
        {
            get
            {
                return this._CorpID;
            }
            set
            {
                // The guard compares string contents and skips only an assignment of equal text;
                // no change events or checks run.
                if ((this._CorpID != value))
                {
                    this._CorpID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CorpName", DbType = "NVarChar(200)")]
        public string CorpName
        {
            get
            {
                return this._CorpName;
            }
            set
            {
                if ((this._CorpName != value))
                {
                    this._CorpName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamePy", DbType = "NVarChar(60)")]
        public string NamePy
        {
            get
            {
                return this._NamePy;
            }
            set
            {
                if ((this._NamePy != value))
                {
                    this._NamePy = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PartnerId", DbType = "NVarChar(100)")]
        public string PartnerId
        {
            get
            {
                return this._PartnerId;
            }
            set
            {
                if ((this._PartnerId != value))
                {
                    this._PartnerId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Say", DbType = "NVarChar(200)")]
        public string Say
        {
            get
            {
                return this._Say;
            }
            set
            {
                if ((this._Say != value))
                {
                    this._Say = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(200)")]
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
#pragma warning restore 1591
