/*
 * Maps rows of the dbo.EType_Picture table to objects through LINQ to SQL attributes. Each record
 * holds a picture as image bytes, with its length, file name, content type, an image URL and a
 * name, under a required ETypeID string. Each property names its private field in Storage, so LINQ
 * to SQL reads and writes the fields directly. Application code goes through the setters. OrderID
 * is filled in by the database, not by callers.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EType_Picture")]
    public class EType_Picture
    {
        
        private string _ETypeID;
        
        private string _Name;
        
        /// <summary>
        /// Stays 0 on a new object until the row is inserted, when AutoSync.Always copies back the
        /// identity value the database assigned.
        /// </summary>
        private decimal _OrderID;
        
        private string _ImgURL;
        
        private System.Data.Linq.Binary _pic;
        
        private System.Nullable<int> _length;
        
        private string _filename;
        
        private string _type;
        
        /// <summary>
        /// Leaves every field at its default: null strings, null Binary and length, and 0 for
        /// OrderID. The three NOT NULL string columns therefore need values before an insert.
        /// </summary>
        public EType_Picture()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string ETypeID
        {
            get
            {
                return this._ETypeID;
            }
            set
            {
                // Assigns only when the value differs; string != compares contents, so assigning
                // an equal string held in another instance leaves the field as it is.
                if ((this._ETypeID != value))
                {
                    this._ETypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        /// Decimal(10,0) holds whole numbers of up to ten digits, at most 9999999999. Because the
        /// column is IsDbGenerated, LINQ to SQL leaves it out of the insert, so a value set here
        /// beforehand is not sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", AutoSync=AutoSync.Always, DbType="Decimal(10,0) NOT NULL IDENTITY", IsDbGenerated=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImgURL", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
        /// Maps the column pic to Picture. UpdateCheck.Never leaves this column out of the
        /// optimistic concurrency comparison LINQ to SQL makes when it updates a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="pic", Storage="_pic", DbType="Image", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary Picture
        {
            get
            {
                return this._pic;
            }
            set
            {
                if ((this._pic != value))
                {
                    this._pic = value;
                }
            }
        }
        
        /// <summary>
        /// The setter's lifted != treats null and null as equal, so assigning null over null skips
        /// the write, while null over 0 is written.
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
        
        /// <summary>
        /// ContentType maps to the column named type through Name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="type", Storage="_type", DbType="VarChar(50)")]
        public string ContentType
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
