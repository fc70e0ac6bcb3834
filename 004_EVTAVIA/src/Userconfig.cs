/*
 * Maps rows of dbo.Userconfig onto objects for a LINQ to SQL DataContext; each row holds a named
 * text setting with an EtypeId and an IsAll value. ConfigNo is the only column the database fills
 * in itself.
 */
namespace EVTAVIA
{
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.Userconfig")]
    public class Userconfig
    {
        private int _ConfigNo;

        private string _ConfigName;

        private string _Value;

        private string _EtypeId;

        private string _IsAll;

        public Userconfig()
        {
        }

        /// <summary>
        /// IsDbGenerated with IDENTITY means the database assigns ConfigNo on insert.
        /// AutoSync.Always makes LINQ to SQL read it back after each insert or update, replacing
        /// whatever value was set here.
        /// </summary>
        [Column(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ConfigNo", DbType="Int NOT NULL IDENTITY")]
        public int ConfigNo
        {
            get
            {
                return this._ConfigNo;
            }
            set
            {
                if ((this._ConfigNo != value))
                {
                    this._ConfigNo = value;
                }
            }
        }

        [Column(Storage="_ConfigName", DbType="VarChar(50)")]
        public string ConfigName
        {
            get
            {
                return this._ConfigName;
            }
            set
            {
                if ((this._ConfigName != value))
                {
                    this._ConfigName = value;
                }
            }
        }

        [Column(Storage="_Value", DbType="VarChar(5000)")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this._Value = value;
                }
            }
        }

        [Column(Storage="_EtypeId", DbType="VarChar(50)")]
        public string EtypeId
        {
            get
            {
                return this._EtypeId;
            }
            set
            {
                if ((this._EtypeId != value))
                {
                    this._EtypeId = value;
                }
            }
        }

        /// <summary>
        /// Char(10) is fixed-length, so SQL Server pads shorter values with spaces: storing "Y"
        /// reads back as "Y" followed by nine spaces, so comparisons in C# must trim first.
        /// </summary>
        [Column(Storage="_IsAll", DbType="Char(10)")]
        public string IsAll
        {
            get
            {
                return this._IsAll;
            }
            set
            {
                if ((this._IsAll != value))
                {
                    this._IsAll = value;
                }
            }
        }
    }
}
