/*
 * Maps rows of dbo.Belrator_PigeonConfig onto a plain LINQ to SQL entity with one server-generated
 * integer column and five string columns. Two properties carry names that differ from their
 * columns: Id maps to Nub, and Status maps to zt. Column attributes point at private storage
 * fields, so loading rows fills the fields without going through the setters. The setters store a
 * value only when it differs from the current one and raise no notifications.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 鸽子运营配置表
    /// </summary>
    [Table(Name = "dbo.Belrator_PigeonConfig")]
    public class Belrator_PigeonConfig
    {
        /// <summary>
        /// Parameterless constructor that LINQ to SQL calls to create each row object before it
        /// writes the storage fields.
        /// </summary>
        public Belrator_PigeonConfig()
        {

        }

        private int _Nub;

        /// <summary>
        /// IsDbGenerated declares that the server supplies Nub, so a value assigned to Id is not
        /// part of generated INSERT statements. AutoSync.Always asks LINQ to SQL to copy the server
        /// value back into _Nub after it writes the row.
        /// </summary>
        [Column(Name = "Nub", IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Nub", DbType = "Int NOT NULL IDENTITY")]
        public int Id
        {
            get
            {
                return this._Nub;
            }
            set
            {
                if ((this._Nub != value))
                {
                    this._Nub = value;
                }
            }
        }

        private string _BillType;

        [Column(Storage = "_BillType", DbType = "VarChar(1000)")]
        public string BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if ((this._BillType != value))
                {
                    this._BillType = value;
                }
            }
        }

        private string _BillName;

        [Column(Storage = "_BillName", DbType = "VarChar(1000)")]
        public string BillName
        {
            get
            {
                return this._BillName;
            }
            set
            {
                if ((this._BillName != value))
                {
                    this._BillName = value;
                }
            }
        }

        private string _zt;

        /// <summary>
        /// Status is the C# name for the zt column: LINQ queries must use Status, and raw SQL text
        /// must use zt.
        /// </summary>
        [Column(Name = "zt", Storage = "_zt", DbType = "VarChar(1000)")]
        public string Status
        {
            get
            {
                return this._zt;
            }
            set
            {
                if ((this._zt != value))
                {
                    this._zt = value;
                }
            }
        }

        private string _loginname;

        /// <summary>
        /// Both login columns allow up to 500 characters, half the VarChar(1000) of the other text
        /// columns. Nothing in this class checks lengths against DbType.
        /// </summary>
        [Column(Storage = "_loginname", DbType = "VarChar(500)")]
        public string loginname
        {
            get
            {
                return this._loginname;
            }
            set
            {
                if (this._loginname != value)
                {
                    this._loginname = value;
                }
            }
        }

        private string _loginid;

        [Column(Storage = "_loginid", DbType = "VarChar(500)")]
        public string loginid
        {
            get
            {
                return this._loginid;
            }
            set
            {
                if (this._loginid != value)
                {
                    this._loginid = value;
                }
            }
        }
    }
}
