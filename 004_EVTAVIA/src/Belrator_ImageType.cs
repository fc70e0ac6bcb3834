/*
 * Represents one row of dbo.Belrator_ImageType: an identity Num plus eight string columns
 * (TypelId, Typeusercode, Typename, COMMENT, deleted, isstop, obgate1 and obgate2). The class only
 * moves values between the database and code. Setters store whatever they receive, and the
 * DataContext fills the private fields named by Storage.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps dbo.Belrator_ImageType. No column is marked IsPrimaryKey, so LINQ to SQL change
	/// tracking cannot update or delete these rows.
	/// </summary>
	[Table(Name="dbo.Belrator_ImageType")]
	public class Belrator_ImageType
    {


        /// <summary>
        /// Default 0 until the row is inserted and the identity comes back from the database.
        /// </summary>
        private int _Num;

        private string _TypelId;

        private string _Typeusercode;

        private string _Typename;

        private string _COMMENT;

        private string _deleted;

        private string _isstop;

        private string _obgate1;

        private string _obgate2;

        public Belrator_ImageType()
        {
		}


		/// <summary>
		/// IsDbGenerated keeps Num out of inserts. AutoSync.Always overwrites this field with the
		/// database value after each insert or update, so any value set beforehand is lost.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "Int NOT NULL IDENTITY")]
        public int Num
        {
            get { return this._Num; }
            set
            {
                if ((this._Num != value))
                {
                    this._Num = value;
                }
            }
		}


        /// <summary>
        /// No Name is given in the Column attribute, so the column name comes from the property and
        /// the database column must also be spelled TypelId.
        /// </summary>
        [Column(Storage = "_TypelId", DbType = "NVarChar(150)")]
        public string TypelId
        {
            get { return this._TypelId; }
            set
            {
                if((this._TypelId != value))
                {
                    this._TypelId = value;
                }
            }
		}


        [Column(Storage = "_Typeusercode", DbType = "NVarChar(150)")]
        public string Typeusercode
        {
            get { return this._Typeusercode; }
            set
            {
                if((this._Typeusercode != value))
                {
                    this._Typeusercode = value;
                }
            }
		}


        /// <summary>
        /// Typename is VarChar, not NVarChar like the other text columns here, so characters
        /// outside the column's code page may not be kept.
        /// </summary>
        [Column(Storage = "_Typename", DbType = "VarChar(200)")]
        public string Typename
        {
            get { return this._Typename; }
            set
            {
                if((this._Typename != value))
                {
                    this._Typename = value;
                }
            }
		}


        /// <summary>
        /// Upper-case COMMENT, unlike the lower-case comment property on the bill classes. The
        /// mapped column name follows the property name exactly.
        /// </summary>
        [Column(Storage = "_COMMENT", DbType = "NVarChar(150)")]
        public string COMMENT
        {
            get { return this._COMMENT; }
            set
            {
                if((this._COMMENT != value))
                {
                    this._COMMENT = value;
                }
            }
		}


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
    }
}
