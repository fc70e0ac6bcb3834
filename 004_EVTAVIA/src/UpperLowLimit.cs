/*
 * Maps rows of dbo.UpperLowLimit to objects that pair two VarChar(50) text columns, Ptypeid and
 * Ktypeid, with an optional upper and lower decimal limit, for use through a LINQ to SQL
 * DataContext.
 */
namespace EVTAVIA
{
    using System;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.UpperLowLimit")]
    public class UpperLowLimit
    {
        private string _Ptypeid;

        private string _Ktypeid;

        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after, up to
        /// 99999999999999.9999999999. Null means no limit is stored, and nothing here checks that
        /// UpperLimit is at least LowLimit.
        /// </summary>
        private decimal? _UpperLimit;

        private decimal? _LowLimit;

        public UpperLowLimit()
        {
        }

        [Column(Storage="_Ptypeid", DbType="VarChar(50)")]
        public string Ptypeid
        {
            get
            {
                return this._Ptypeid;
            }
            set
            {
                if ((this._Ptypeid != value))
                {
                    this._Ptypeid = value;
                }
            }
        }

        [Column(Storage="_Ktypeid", DbType="VarChar(50)")]
        public string Ktypeid
        {
            get
            {
                return this._Ktypeid;
            }
            set
            {
                if ((this._Ktypeid != value))
                {
                    this._Ktypeid = value;
                }
            }
        }

        [Column(Storage="_UpperLimit", DbType="Decimal(24,10)")]
        public decimal? UpperLimit
        {
            get
            {
                return this._UpperLimit;
            }
            // The lifted != on decimal? treats null and any number as different, so changing from
            // null to 0 assigns, while changing from 2.0m to 2.00m does not, because those compare
            // equal.
            set
            {
                if ((this._UpperLimit != value))
                {
                    this._UpperLimit = value;
                }
            }
        }

        [Column(Storage="_LowLimit", DbType="Decimal(24,10)")]
        public decimal? LowLimit
        {
            get
            {
                return this._LowLimit;
            }
            set
            {
                if ((this._LowLimit != value))
                {
                    this._LowLimit = value;
                }
            }
        }
    }
}
