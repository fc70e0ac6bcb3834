/*
 * Maps rows of the dbo.PosVipMoneyList table for LINQ to SQL, each linking a PosVchcode and VipID
 * to a SaveAccountSum under a database-generated BillnumberID.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name = "dbo.PosVipMoneyList")]
    public class PosVipMoneyList
    {
        private decimal _BillnumberID;
        private int _PosVchcode;
        private int _VipID;
        private decimal _SaveAccountSum;

        /// <summary>
        /// Decimal(9,0) holds whole numbers of up to nine digits, such as 999999999, so
        /// BillnumberID has no fractional part; the database sets it and it is read back after
        /// insert.
        /// </summary>
        [Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_BillnumberID", DbType = "Decimal(9,0) NOT NULL IDENTITY")]
        public decimal BillnumberID
        {
            get { return _BillnumberID; }
            set { if (_BillnumberID != value) { _BillnumberID = value; } }
        }

        [Column(Storage = "_PosVchcode", DbType = "Int NOT NULL")]
        public int PosVchcode
        {
            get { return _PosVchcode; }
            set { if (_PosVchcode != value) { _PosVchcode = value; } }
        }

        [Column(Storage = "_VipID", DbType = "Int NOT NULL")]
        public int VipID
        {
            get { return _VipID; }
            set { if (_VipID != value) { _VipID = value; } }
        }

        /// <summary>
        /// Decimal(24,10) keeps ten fractional digits and at most 14 integer digits, for example
        /// 12345678901234.0123456789.
        /// </summary>
        [Column(Storage = "_SaveAccountSum", DbType = "Decimal(24,10) NOT NULL")]
        public decimal SaveAccountSum
        {
            get { return _SaveAccountSum; }
            set { if (_SaveAccountSum != value) { _SaveAccountSum = value; } }
        }


    }
}
