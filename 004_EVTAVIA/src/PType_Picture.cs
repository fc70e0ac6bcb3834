/*
 * Maps dbo.PType_Picture rows for LINQ to SQL. Each row ties a PTypeID and a Name to an image,
 * given both as an ImgURL string and as raw bytes in the Image column pic, with optional length,
 * filename and type columns. OrderID comes from an IDENTITY column. Fields are loaded through
 * their Storage names, which bypasses the setters. No member is marked IsPrimaryKey, so the
 * DataContext can read these rows but not change them.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_Picture")]
    public class PType_Picture
    {
        
        private string _PTypeID;
        
        private string _Name;
        
        /// <summary>
        /// The field is a decimal because its column is Decimal(10,0), which holds whole numbers of
        /// up to 10 digits.
        /// </summary>
        private decimal _OrderID;
        
        private string _ImgURL;
        
        private System.Data.Linq.Binary _pic;
        
        private System.Nullable<int> _length;
        
        private string _filename;
        
        private string _type;
        
        public PType_Picture()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_PTypeID", DbType="VarChar(50) NOT NULL")]
        public string PTypeID
        {
            get
            {
                return this._PTypeID;
            }
            set
            {
                if ((this._PTypeID != value))
                {
                    this._PTypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_Name", DbType="VarChar(50) NOT NULL")]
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
        /// The database assigns this IDENTITY value. AutoSync.Always asks LINQ to SQL to refresh
        /// the field from the database after inserts and updates, in place of the value set in
        /// code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_OrderID", DbType="Decimal(10,0) NOT NULL IDENTITY")]
        public decimal OrderID
        {
            get
            {
                return this._OrderID;
            }
            set
            {
                if ((this._OrderID != value))
                {
                    this._OrderID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ImgURL", DbType="VarChar(200) NOT NULL")]
        public string ImgURL
        {
            get
            {
                return this._ImgURL;
            }
            set
            {
                if ((this._ImgURL != value))
                {
                    this._ImgURL = value;
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this column out of optimistic concurrency checks, because Image
        /// columns cannot be compared in a SQL WHERE clause.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pic", UpdateCheck=UpdateCheck.Never, DbType="Image")]
        public System.Data.Linq.Binary pic
        {
            get
            {
                return this._pic;
            }
            set
            {
                // Binary defines its own != that compares contents, so assigning a new Binary with
                // the same bytes does not count as a change.
                if ((this._pic != value))
                {
                    this._pic = value;
                }
            }
        }
        
        /// <summary>
        /// length is a separate nullable column and is not computed from pic.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_length", DbType="Int")]
        public System.Nullable<int> length
        {
            get
            {
                return this._length;
            }
            set
            {
                if ((this._length != value))
                {
                    this._length = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filename", DbType="VarChar(200)")]
        public string filename
        {
            get
            {
                return this._filename;
            }
            set
            {
                if ((this._filename != value))
                {
                    this._filename = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="VarChar(50)")]
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                if ((this._type != value))
                {
                    this._type = value;
                }
            }
        }
    }
}
