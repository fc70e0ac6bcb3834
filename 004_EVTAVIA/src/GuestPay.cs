/*
 * Maps rows of the dbo.GuestPay table for LINQ to SQL. The Table attribute names the table, and
 * each Column attribute ties one public property to a private backing field and a SQL type. Every
 * Column names its Storage field, so LINQ to SQL writes those fields directly when it loads rows,
 * and the setters run only when application code assigns a value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name = "dbo.GuestPay")]
    public class GuestPay
    {
        private decimal _BillNumberId;

        private string _AtypeId;

        private decimal? _total;

        private string _Comment;

        private int? _ID;

        private int? _TeamNO1;

        public GuestPay()
        {
        }

        /// <summary>
        /// Decimal(10,0) holds whole numbers of up to ten digits; the property is non-nullable, so
        /// a new instance starts at 0.
        /// </summary>
        [Column(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                // decimal.Equals ignores scale: with 5.0 stored, assigning 5.00 compares equal, so
                // the stored value keeps one decimal place.
                if ((decimal.Equals(this._BillNumberId, value) == false))
                {
                    this._BillNumberId = value;
                }
            }
        }

        [Column(Storage = "_AtypeId", DbType = "VarChar(50)")]
        public string AtypeId
        {
            get
            {
                return this._AtypeId;
            }
            set
            {
                if ((string.Equals(this._AtypeId, value) == false))
                {
                    this._AtypeId = value;
                }
            }
        }

        /// <summary>
        /// Nullable to match the column; Decimal(24,10) leaves 14 digits before the point and 10
        /// after.
        /// </summary>
        [Column(Storage = "_total", DbType = "Decimal(24,10)")]
        public decimal? total
        {
            get
            {
                return this._total;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against any number as
                // different, so clearing the value to null is stored.
                if ((this._total != value))
                {
                    this._total = value;
                }
            }
        }

        [Column(Storage = "_Comment", DbType = "VarChar(256)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((string.Equals(this._Comment, value) == false))
                {
                    this._Comment = value;
                }
            }
        }

        [Column(Storage = "_ID", DbType = "Int")]
        public int? ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// ID and TeamNO1 are nullable Int columns; ID has no key or generation settings, so its
        /// value comes only from the loaded row or from code.
        /// </summary>
        [Column(Storage = "_TeamNO1", DbType = "Int")]
        public int? TeamNO1
        {
            get
            {
                return this._TeamNO1;
            }
            set
            {
                if ((this._TeamNO1 != value))
                {
                    this._TeamNO1 = value;
                }
            }
        }
    }
}
