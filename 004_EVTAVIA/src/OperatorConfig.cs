/*
 * Maps rows of dbo.OperatorConfig to a LINQ to SQL entity with three string columns, read and
 * written through their private storage fields.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name = "dbo.OperatorConfig")]
    public class OperatorConfig
    {

        private string _ETYpeID;

        private string _Associate;

        private string _price;

        /// <summary>
        /// Name = "ETYpeID" binds the column to the property EntryTypeId, so queries use the
        /// property name and the generated SQL uses the column name.
        /// </summary>
        [Column(Name = "ETYpeID", Storage = "_ETYpeID", DbType = "VarChar(50)")]
        public string EntryTypeId
        {
            get
            {
                return this._ETYpeID;
            }
            set
            {
                if ((this._ETYpeID != value))
                {
                    this._ETYpeID = value;
                }
            }
        }



        [Column(Storage = "_Associate", DbType = "VarChar(10)")]
        public string Associate
        {
            get
            {
                return this._Associate;
            }
            set
            {
                if ((this._Associate != value))
                {
                    this._Associate = value;
                }
            }
        }

        /// <summary>
        /// price is held as a VarChar(10) string, and this class does no numeric conversion or
        /// validation on it.
        /// </summary>
        [Column(Storage = "_price", DbType = "VarChar(10)")]
        public string price
        {
            get
            {
                return this._price;
            }
            set
            {
                if ((this._price != value))
                {
                    this._price = value;
                }
            }
        }
    }
}
