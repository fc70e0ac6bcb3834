/*
 * Maps rows of the database table dbo.AddPrintCountRecord to objects through LINQ to SQL
 * attributes. Each public property is one column and is backed by the private field named in its
 * Storage setting. Setters assign only when the value differs, and no change notification is
 * raised.
 */
namespace EVTAVIA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.AddPrintCountRecord")]
    public class AddPrintCountRecord
    {
        private decimal _BillType;
        private decimal _BillNumberId;
        private string _etypeid;
        private int _addprintcount;

        public AddPrintCountRecord()
        {
        }

        /// <summary>
        /// Storage makes LINQ to SQL fill the backing field directly when loading rows, bypassing
        /// the setter; Decimal(4,0) holds whole numbers up to 9999.
        /// </summary>
        [Column(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
        public decimal BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                // Without change notifications, the DataContext finds edits by comparing against
                // the original values it loaded.
                if (this._BillType != value)
                {
                    this._BillType = value;
                }
            }
        }

        /// <summary>
        /// Decimal(10,0) allows whole numbers of up to ten digits.
        /// </summary>
        [Column(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                if (this._BillNumberId != value)
                {
                    this._BillNumberId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false mirrors NOT NULL, though the string can still be null on a new instance.
        /// </summary>
        [Column(Storage="_etypeid", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
        public string etypeid
        {
            get
            {
                return this._etypeid;
            }
            set
            {
                if (this._etypeid != value)
                {
                    this._etypeid = value;
                }
            }
        }

        /// <summary>
        /// A new instance starts at 0 until it is set or loaded.
        /// </summary>
        [Column(Storage="_addprintcount", DbType="Int NOT NULL")]
        public int addprintcount
        {
            get
            {
                return this._addprintcount;
            }
            set
            {
                if (this._addprintcount != value)
                {
                    this._addprintcount = value;
                }
            }
        }
    }
}
